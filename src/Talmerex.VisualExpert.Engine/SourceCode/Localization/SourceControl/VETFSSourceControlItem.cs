/*
 * Adapts a Team Foundation version control item (TfvcItem) to the VESourceControlItem tree. The
 * constructor copies its folder flag and server path into the base fields, and the read-only
 * properties read the wrapped item on each access.
 */
using Microsoft.TeamFoundation.SourceControl.WebApi;
using Talmerex.VisualExpert.Engine.Repository.Model;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
	[Serializable]
	[ProtoContract]
	public class VETFSSourceControlItem : VESourceControlItem
	{
		/// <summary>
		/// Neither a proto member nor written by GetObjectData, so after either kind of
		/// deserialization only base fields are restored and this stays null.
		/// </summary>
		public TfvcItem Item { get; set; }

		public string DisplayName { get { return System.IO.Path.GetFileName(Item.Path); } }

		public DateTime LastModification
		{
			get { return Item.ChangeDate; }
		}

		/// <summary>
		/// Zero for folders and for files whose Content was not loaded, otherwise the length of the
		/// loaded content.
		/// </summary>
		public long Size
		{
			get
			{
				if (Item.IsFolder)
				{
					return 0;
				}
				else
				{
					if (Item.Content != null)
					{
						return Item.Content.Length;
					}
				}
				return 0;
			}
		}

		public string ArtifactUri { get { return Item.Url.ToString(); } }
		public int ChangesetId { get { return Item.ChangesetVersion; } }
		public DateTime CheckinDate { get { return Item.ChangeDate; } }
		public int ItemId { get { return Item.Id; } }
		public VESourceControlItemType ItemType { get { var type = GetVETFSItemType(Item); return type; } }
		public string ServerItem { get { return Item.Path; } }

		/// <summary>
		/// Sets IsFolder and Path from the wrapped item so base-class file collection works on it;
		/// Name is later derived from that server path.
		/// </summary>
		public VETFSSourceControlItem(TfvcItem item)
		{
			this.Item = item;
			var type = GetVETFSItemType(Item);
			if (type == VESourceControlItemType.Folder)
			{
				IsFolder = true;
			}
			Path = ServerItem;
		}
		protected VETFSSourceControlItem() { }
		private VETFSSourceControlItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{

		}
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>
		/// Maps TfvcItem.IsFolder to Folder or File, so Any is never returned.
		/// </summary>
		private VESourceControlItemType GetVETFSItemType(TfvcItem item)
		{
			VESourceControlItemType type = VESourceControlItemType.Any;

			if (item.IsFolder)
			{
				type = VESourceControlItemType.Folder;
			}
			else
			{
				type = VESourceControlItemType.File;
			}
			return type;
		}
	}
}
