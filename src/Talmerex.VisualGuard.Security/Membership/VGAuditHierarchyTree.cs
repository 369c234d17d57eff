/*
 * Holds the top-level nodes of an audit hierarchy and searches them by type, id or predicate.
 * Every FindAll overload ends in the list-based one, which tests the given items and then recurses
 * into each item's descendants. Serialization stores only the top-level array through
 * VGSerializationVersionning. Each node serializes its own subtree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
namespace Talmerex.VisualGuard.Security.Membership
{
	[Serializable()]
	public class VGAuditHierarchyTree : ISerializable
	{
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
		private List<VGAuditHierarchyItem> _items;
		public VGAuditHierarchyTree()
		{
			_items = new List<VGAuditHierarchyItem>();
		}
		private VGAuditHierarchyTree( SerializationInfo info, StreamingContext context )
		{
			_serializationValues = new VGSerializationVersionning( info );
			VGAuditHierarchyItem[] items = _serializationValues.GetValue<VGAuditHierarchyItem[]>( "items" );
			_items = new List<VGAuditHierarchyItem>( items );
		}
		[System.Security.SecurityCritical]
		public void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			_serializationValues.SetValue<VGAuditHierarchyItem[]>( "items", _items.ToArray() );
			_serializationValues.LoadSerializationInfo( info );
		}
		internal List<VGAuditHierarchyItem> Items
		{
			get { return _items; }
			// The setter replaces the whole top-level list, and later searches run on the new
			// list.
			set { _items = value; }
		}
		internal List<VGAuditHierarchyItem> FindAll( VGAuditHierarchyItemType type )
		{ 
			return FindAll( this.Items, type );
		}
		internal List<VGAuditHierarchyItem> FindAll( string itemId )
		{
			// Ids are compared ignoring case; a null itemId throws when the predicate runs.
			Predicate<VGAuditHierarchyItem> searcher = (X => X.Id.Equals( itemId.ToString(), StringComparison.InvariantCultureIgnoreCase ));
			return FindAll( this.Items, searcher );
		}
		internal List<VGAuditHierarchyItem> FindAll( Predicate<VGAuditHierarchyItem> searching )
		{
			return FindAll( this.Items, searching );
		}
		internal List<VGAuditHierarchyItem> FindAll( List<VGAuditHierarchyItem> items, VGAuditHierarchyItemType type )
		{
			Predicate<VGAuditHierarchyItem> searcher = (X => X.Type == type);
			return FindAll( items, searcher );
		}
		internal List<VGAuditHierarchyItem> FindAll( List<VGAuditHierarchyItem> items, string itemId )
		{
			Predicate<VGAuditHierarchyItem> searcher = (X => X.Id.Equals( itemId.ToString(), StringComparison.InvariantCultureIgnoreCase ));
			return FindAll( items, searcher );
		}
		/// <summary>
		/// Unlike VGAuditHierarchyItem.FindAll, the items in the given list are tested themselves.
		/// Matches from the list come first, followed by each item's descendant matches in list
		/// order.
		/// </summary>
		internal List<VGAuditHierarchyItem> FindAll( List<VGAuditHierarchyItem> items, Predicate<VGAuditHierarchyItem> searching )
		{
			List<VGAuditHierarchyItem> list = items.FindAll( searching );
			foreach( VGAuditHierarchyItem item in items )
			{
				list.AddRange( item.FindAll( searching ) );
			}
			return list;
		}
	}
}
