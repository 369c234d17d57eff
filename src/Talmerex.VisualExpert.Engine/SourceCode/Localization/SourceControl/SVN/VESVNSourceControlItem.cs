using System;
using System.Runtime.Serialization;
using ProtoBuf;
using SharpSvn;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN
{
	[ProtoContract]
	[Serializable]
	public class VESVNSourceControlItem : VESourceControlItem, ISerializable
	{
		/// <summary>
		///   Contructeur par défaut soutenant la sérialisation binaire
		/// </summary>
		public VESVNSourceControlItem()
		{
		}

		/// <summary>
		///   Contructeur à partir d'un élément SVN
		/// </summary>
		/// <param name = "target">Élément SVN listé</param>
		public VESVNSourceControlItem(SvnListEventArgs target)
		{
			Name = target.Name;
			// Only a directory node counts as a folder. Every other node kind, including files,
			// leaves IsFolder false.
			IsFolder = target.Entry.NodeKind == SvnNodeKind.Directory;
			// An empty listing path gives just the entry name, and any other path gives the full
			// repository address as text. So Path holds two different forms depending on where the
			// entry sits in the listing.
			Path = string.IsNullOrEmpty(target.Path) ? target.Name : target.Uri.ToString();
			// Keeps the listing entry object itself, so later callers can reach any listing detail
			// not copied into this item.
			SvnItem = target;
			LastModification = target.Entry.Time;
			Size = target.Entry.FileSize;
		}

		/// <summary>
		///   Constructeur privé soutenant la sérialisation binaire
		/// </summary>
		/// <param name = "info">La collection contenant les données sérialisées</param>
		/// <param name = "context">Le contexte de sérialisation</param>
		private VESVNSourceControlItem(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (Talmerex.VisualExpert.Engine.Tools.VESerializeHelper.IsSerializationInfoContainsField(info, "LastModification"))
				LastModification = info.GetDateTime("LastModification");
			if (Talmerex.VisualExpert.Engine.Tools.VESerializeHelper.IsSerializationInfoContainsField(info, "Size"))
				Size = info.GetInt64("Size");
		}

		/// <summary>
		///   Méthode admise dans la sérialisation binaire
		/// </summary>
		/// <param name = "info">Collection des données pour la sérialisation binaire</param>
		/// <param name = "context">Contexte de sérialisation</param>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Writes what the base class serializes, then this item's own data.
			base.GetObjectData(info, context);
			info.AddValue("LastModification", LastModification);
			info.AddValue("Size", Size);
		}

		#region Get/Set

		/// <summary>
		///   Accesseur de l'élément SVN
		/// </summary>
		public SvnListEventArgs SvnItem
		{
			get;
			set;
		}

		/// <summary>
		///   Accesseur de la dernière modification de l'élément SVN
		/// </summary>
		public DateTime LastModification
		{
			get;
			set;
		}

		/// <summary>
		///   Accesseur de la taille de l'élément SVN
		/// </summary>
		public long Size
		{
			get;
			set;
		}
		#endregion
	}
}
