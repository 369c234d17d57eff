using System;
using System.Runtime.Serialization;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit
{
	/// <summary>
	///   File or folder of a AWS CodeCommit repository
	/// </summary>
	[ProtoContract]
	[Serializable]
	public class VECodeCommitSourceControlItem : VESourceControlItem
	{
		public VECodeCommitSourceControlItem()
		{
		}

		private VECodeCommitSourceControlItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		#region Get/Set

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
