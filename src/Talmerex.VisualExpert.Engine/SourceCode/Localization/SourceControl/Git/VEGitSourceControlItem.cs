using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git
{
	/// <summary>
	///   File or folder of a Git repository (GitHub or Azure DevOps)
	/// </summary>
	[ProtoContract]
	[Serializable]
	public class VEGitSourceControlItem : VESourceControlItem
	{
		public VEGitSourceControlItem()
		{
		}

		private VEGitSourceControlItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#region Get/Set

		/// <summary>
		///   Identifier of the item on the server (repository id or object id)
		/// </summary>
		public string ID
		{
			get;
			set;
		}

		/// <summary>
		///   Date of the last change of the item
		/// </summary>
		public DateTime LastModification
		{
			get;
			set;
		}

		/// <summary>
		///   Size of the item in bytes
		/// </summary>
		public long Size
		{
			get;
			set;
		}
		#endregion
	}
}
