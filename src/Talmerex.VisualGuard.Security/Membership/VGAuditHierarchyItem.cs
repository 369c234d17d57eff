/*
 * Represents one node in an audit tree of applications, roles, shared roles, groups, permissions,
 * permission sets, sub-permission sets and users, holding child nodes in Items and optional entity
 * data. Each node carries a HierarchyCode path built from a type prefix and id per level, joined
 * with "|". Construction computes a node's own code. AddItem stores a shallow copy of a child
 * whose code is prefixed with the parent's code. FindAll searches all descendants recursively.
 * Serialization passes named values through VGSerializationVersionning, and HierarchyCode is not
 * among them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
namespace Talmerex.VisualGuard.Security.Membership
{
	[DebuggerDisplayAttribute("Name = {Name}, Type = {Type}, HierarchyCode = {HierarchyCode} ")]
	[Serializable()]
	public sealed class VGAuditHierarchyItem : ISerializable
	{
		[NonSerialized]
		private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
		private string _id;
		private string _name;
		private string _description;
		/// <summary>
		/// The empty default matters: the constructor computes the code while this is still empty,
		/// so a new node gets no "|" prefix. A deserialized node also keeps this empty value, since
		/// the code is not stored.
		/// </summary>
		private string _hierarchyCode = string.Empty;
		private string _parentId;
		private VGAuditHierarchyItemType _type;
		private VGIAuditInformation _entityInformation;
		private List<VGAuditHierarchyItem> _items;
		public string Name
		{
			get { return _name; }
			internal set { _name = value; }
		}
		public string Id
		{
			get { return _id; }
			internal set { _id = value; }
		}
		public string Description
		{
			get { return _description; }
			internal set { _description = value; }
		}
		public VGAuditHierarchyItemType Type
		{
			get { return _type; }
			internal set { _type = value; }
		}
		public string ParentId
		{
			get { return _parentId; }
			internal set { _parentId = value; }
		}
		internal VGIAuditInformation EntityInformation
		{
			get { return _entityInformation; }
			private set { _entityInformation = value; }
		}
		internal List<VGAuditHierarchyItem> Items => _items;
		internal string HierarchyCode
		{
			get { return _hierarchyCode; }
			set { _hierarchyCode = value; }
		}
		internal VGAuditHierarchyItem( string id, string name, string description, VGAuditHierarchyItemType type, string parentId )
		{
			_items = new List<VGAuditHierarchyItem>();
			this.Id = id;
			this.Name = name;
			this.Description = description;
			this.Type = type;
			this.ParentId = parentId;
			// For a node of type Role with id "42" this yields "Role_42". An unsupported type
			// throws here, so such a node cannot be constructed.
			this.HierarchyCode = PrepareHierarchyCode( this );
		}
		internal VGAuditHierarchyItem( string id, string name, string description, VGAuditHierarchyItemType type, string parentId, VGIAuditInformation entityInfo )
			: this( id, name, description, type, parentId )
		{
			this.EntityInformation = entityInfo;
		}
		private VGAuditHierarchyItem( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			_serializationValues = new VGSerializationVersionning( info );
			_id = _serializationValues.GetValue<string>( "id" );
			_name = _serializationValues.GetValue<string>( "name" );
			_description = _serializationValues.GetValue<string>( "description" );
			_parentId = _serializationValues.GetValue<string>( "parentId" );
			_type = _serializationValues.GetValue<VGAuditHierarchyItemType>( "type" );
			_entityInformation = _serializationValues.GetValue<VGIAuditInformation>( "entityInformation" );
			VGAuditHierarchyItem[] items = _serializationValues.GetValue<VGAuditHierarchyItem[]>( "items" );
			// Children are restored as a new list from the stored array; their HierarchyCode
			// values come back empty.
			_items = new List<VGAuditHierarchyItem>( items );
		}
		[System.Security.SecurityCritical]
		public void GetObjectData( SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			 // Each field is set on the versioning helper first, and LoadSerializationInfo then
			 // passes the collected values to info, so the order of these calls must not change.
			 _serializationValues.SetValue< string >( "id", _id );
			 _serializationValues.SetValue< string >( "name", _name );
			 _serializationValues.SetValue< string >( "description", _description );
			 _serializationValues.SetValue< string >( "parentId", _parentId );
			 _serializationValues.SetValue< VGAuditHierarchyItemType >( "type", _type );
			 _serializationValues.SetValue< VGIAuditInformation >( "entityInformation", _entityInformation );
			 // Children are stored as an array and serialized through their own GetObjectData,
			 // which stores the whole subtree.
			 _serializationValues.SetValue< VGAuditHierarchyItem[] >( "items", _items.ToArray() );
			_serializationValues.LoadSerializationInfo( info );
		}
		internal void AddItem( VGAuditHierarchyItem item )
		{
			// The shallow copy shares the child's Items list and entity data with the passed item;
			// only its HierarchyCode is replaced. With this code "App_7" and a Role child with id
			// 42, the copy gets "App_7|Role_42".
			VGAuditHierarchyItem newItem = (VGAuditHierarchyItem)item.MemberwiseClone();
			newItem.HierarchyCode = this.PrepareHierarchyCode( item );
		    // Duplicates are detected by Id among direct children only, ignoring case, and are
		    // dropped without error.
		    if (!this.Contains(item.Id)) this.Items.Add(newItem);
		}
		internal bool Contains( string itemId )
		{
			// Compares ids case-insensitively; a child with a null Id makes this throw.
			VGAuditHierarchyItem foundItem = Items.Find( x => x.Id.Equals( itemId, StringComparison.InvariantCultureIgnoreCase ) );
			if( foundItem != null )
				return true;
			return false;
		}
		/// <summary>
		/// Returns all matching direct children, then, for each child in turn, that child's matches
		/// found recursively. This node itself is never tested. With children A and B matching, and
		/// A1 under A also matching, the result is [A, B, A1].
		/// </summary>
		internal List<VGAuditHierarchyItem> FindAll( Predicate<VGAuditHierarchyItem> searching )
		{
			List<VGAuditHierarchyItem> list = Items.FindAll( searching );
			foreach( VGAuditHierarchyItem item in Items )
			{
				list.AddRange( item.FindAll( searching ) );
			}
			return list;
		}
		/// <summary>
		/// Builds the code for item as seen from this node: "prefix_id", preceded by this node's
		/// code and "|" when that code is not empty.
		/// </summary>
		internal string PrepareHierarchyCode( VGAuditHierarchyItem item )
		{
			string prefix = GetItemPrefix( item );
			string itemId = GetItemHierarchyId( prefix, item.Id );
			if( !string.IsNullOrEmpty( this.HierarchyCode ) )
				itemId = String.Format( "{0}|{1}", this.HierarchyCode, itemId );
			return itemId;
		}
		private static string GetItemPrefix( VGAuditHierarchyItem item )
		{
			string result = string.Empty;
			// Each supported type maps to a fixed prefix; any other type throws
			// VGInvalidOperationException.
			switch( item.Type )
			{
				case VGAuditHierarchyItemType.Application:
					result = "App";
					break;
				case VGAuditHierarchyItemType.Role:
					result = "Role";
					break;
				case VGAuditHierarchyItemType.SharedRole:
					result = "ShRole";
					break;
				case VGAuditHierarchyItemType.Group:
					result = "Group";
					break;
				case VGAuditHierarchyItemType.Permission:
					result = "Per";
					break;
				case VGAuditHierarchyItemType.PermissionSet:
					result = "Ps";
					break;
				case VGAuditHierarchyItemType.SubPermissionSet:
					result = "SubPs";
					break;
				case VGAuditHierarchyItemType.User:
					result = "User";
					break;
				default:
					throw new VGInvalidOperationException( "not supported" );
			}
			return result;
		}
		private static string GetItemHierarchyId( string prefix, string id )
		{
			string itemId = String.Format( "{0}_{1}", prefix, id );
			return itemId;
		}
	}
}
