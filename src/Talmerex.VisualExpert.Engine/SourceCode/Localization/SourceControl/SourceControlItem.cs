/*
 * Defines serializable models for source control: connection settings, and a tree of items
 * (folders and files) whose file paths can be collected through an extension mask. Both types
 * persist in two ways, protobuf-net through numbered ProtoMember attributes and .NET ISerializable
 * through named fields, and their deserializing constructors tolerate some missing fields.
 * VESourceControlItem is the base for provider-specific item types registered through
 * ProtoInclude. GetSourceControlFileList first fills the unpersisted MaskActive and Extensions
 * state, then walks folder children with a recursive helper that reads that same state from the
 * item it is called on.
 */
using Microsoft.TeamFoundation.SourceControl.WebApi;
using Talmerex.VisualExpert.Engine.Repository.Model;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.Tools;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl
{
	/// <summary>
	/// Contains the connection settings of a source control repository.
	/// </summary>
	
	[Serializable]
	[ProtoContract]
	public class VESourceControlConnection : ISerializable
	{
		/// <summary>
		/// Gets or sets the user name required to open the database.
		/// </summary>
		/// <value>The user name.</value>
		[ProtoMember(1)]
		public string UserName { get; set; }

		/// <summary>
		/// Gets or sets the password required to open the database.
		/// </summary>
		/// <value>The password.</value>
		[ProtoMember(2)]
		public string Password { get; set; }

		/// <summary>
		/// Gets or sets the server URL required to open the database.
		/// </summary>
		/// <value>The server URL.</value>
		[ProtoMember(3)]
		public string ServerURL { get; set; }

		[ProtoMember(4)]
		public ConnectionType ConnectionType { get; set; }

		/// <summary>
		/// Return if the user's windows authentication should be used to authenticate with the source control repository.
		/// </summary>
		[ProtoMember(5)]
		public bool IsWindowsAuthentication { get; set; }

		/// <summary>
		/// Gets or sets the AWS Region Endpoint, used by VECodeCommitSourceControl.
		/// </summary>
		[ProtoMember(6)]
		public string AWS_RegionEndpoint { get; set; }

		public VESourceControlConnection() { }
		/// <summary>
		/// Reads the fields written by GetObjectData; the first four must be present, while a
		/// missing IsWindowsAuthentication falls back to false and a missing AWS_RegionEndpoint
		/// leaves the property null.
		/// </summary>
		public VESourceControlConnection(SerializationInfo info, StreamingContext context)
		{
			UserName = info.GetString("UserName");
			Password = info.GetString("Password");
			ServerURL = info.GetString("ServerURL");
			ConnectionType = (ConnectionType)info.GetValue("ConnectionType", typeof(ConnectionType));

			try
			{
				IsWindowsAuthentication = info.GetBoolean("IsWindowsAuthentication");
			}
			catch
			{
				IsWindowsAuthentication = false;
			}

			try { AWS_RegionEndpoint = info.GetString("AWS_RegionEndpoint"); } catch { }
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("UserName", UserName);
			info.AddValue("Password", Password);
			info.AddValue("ServerURL", ServerURL);
			info.AddValue("ConnectionType", ConnectionType);
			info.AddValue("IsWindowsAuthentication", IsWindowsAuthentication);
			info.AddValue("AWS_RegionEndpoint", AWS_RegionEndpoint);
		}
	}

	/// <summary>
	/// Node of a source control tree: a file or folder with its Children, plus the mask, subfolder
	/// and encoding options used when collecting files. The ProtoInclude tags identify each derived
	/// item type in protobuf data, so they must stay unchanged for stored data to load.
	/// </summary>
	[Serializable]
	[ProtoContract]
	[ProtoInclude(10100, typeof(VETFSSourceControlItem))]
	[ProtoInclude(11100, typeof(VEGitSourceControlItem))]
	[ProtoInclude(12100, typeof(VESVNSourceControlItem))]
	[ProtoInclude(13100, typeof(VECodeCommitSourceControlItem))]
	public class VESourceControlItem : ISerializable
	{
		private List<VESourceControlItem> child;
		private string name;
		public const string MaskSeparator = ",";

		public string ImagePath
		{
			get
			{
				if (IsFolder)
					return @"/Talmerex.VisualExpert.Console;component/Images/FileSystem/folder.gif";
				else return @"/Talmerex.VisualExpert.Console;component/Images/FileSystem/file.jpg";
			}
		}
		/// <summary>
		/// Neither a proto member nor written by GetObjectData, so neither serializer persists it.
		/// </summary>
		public string LocalFileName { get; set; }
		[ProtoMember(1)]
		public bool ScanSubFolder { get; set; }

		private string _path;
		[ProtoMember(2)]
		public string Path
		{
			get
			{
				return _path;
			}
			set
			{
				_path = value;
			}
		}

		[ProtoMember(3)]
		public string Mask { get; set; }
		/// <summary>
		/// Persisted only by protobuf; the ISerializable path writes the code page of Encoding
		/// under the EncodingCode key instead and never reads or writes this property.
		/// </summary>
		[ProtoMember(4)]
		public int EncodingCode { get; set; }
		private bool _isFolder;
		[ProtoMember(5)]
		public bool IsFolder
		{
			get
			{
				return _isFolder;
			}
			set
			{
				_isFolder = value;
			}
		}
		[ProtoMember(6)]
		public List<VESourceControlItem> Children
		{ get { return child; } set { child = value; } }
		[ProtoMember(7)]
		public string Name
		{
			get
			{
				// The file name is derived lazily from Path and cached, so a Path set after the
				// first read is not reflected; for example Path "$/Proj/src/a.cs" yields "a.cs".
				if (string.IsNullOrEmpty(name))
				{
					name = System.IO.Path.GetFileName(Path);
				}
				return name;
			}
			set { name = value; }
		}

		[ProtoMember(8)]
		public VESpecialProcessing SpecialProcessing { get; set; }

		/// <summary>
		/// Working state set by GetSourceControlFileList and read by GetSourceControlChildFileList;
		/// it is not persisted.
		/// </summary>
		[ProtoIgnore]
		bool MaskActive { get; set; }
		[ProtoIgnore]
		List<string> Extensions { get; set; }
		[ProtoIgnore]
		public Encoding Encoding { get; set; }

		/// <summary>
		/// Default construction uses the system default encoding and an empty child list; the
		/// ISerializable constructor does not run this, so there Encoding stays null unless a
		/// stored value is read.
		/// </summary>
		public VESourceControlItem()
		{
			Encoding = Encoding.Default;
			Children = new List<VESourceControlItem>();
		}

		/// <summary>
		/// Returns the distinct, non-empty file paths under this item. Files directly in Children
		/// are filtered by the mask, and subfolders are walked only when ScanSubFolder is set, in
		/// which case every descendant folder is walked regardless of its own ScanSubFolder. A
		/// non-folder item adds its own Path unfiltered. Any exception, such as a null Mask, is
		/// traced and the paths collected before it are returned.
		/// </summary>
		public List<string> GetSourceControlFileList()
		{
			var result = new List<string>();

			try
			{
				// Mask entries are upper-cased and compared with upper-cased extensions including
				// the dot, so ".cs,.Vb" gives [".CS", ".VB"] and matches "Main.cs" and "form.vb";
				// empty entries from ",," are dropped.
				var splitMask = Mask.ToUpperInvariant().Split(new string[] { MaskSeparator }, StringSplitOptions.RemoveEmptyEntries);
				Extensions = new List<string>(splitMask);
				// An ".*" entry turns filtering off, so every child file is taken.
				MaskActive = !Extensions.Contains(".*");

				var folder = Children.Where(x => x.IsFolder);
				if (ScanSubFolder && folder.Count() > 0)
				{
					foreach (var folderChild in folder)
					{
						var childFiles = GetSourceControlChildFileList(folderChild);
						result.AddRange(childFiles);
					}
				}

				if (MaskActive)
				{
					var properFile = Children.Where(x => !x.IsFolder && Extensions.Contains(System.IO.Path.GetExtension(x.Path).ToUpperInvariant())).Select(x => x.Path).ToList();
					result.AddRange(properFile);
				}
				else
				{
					var properFile = Children.Where(x => !x.IsFolder).Select(x => x.Path).ToList();
					result.AddRange(properFile);
				}

				if (!IsFolder)
				{
					result.Add(this.Path);
				}
				// Items sharing a Path would add it twice, so duplicates are removed, then null or
				// empty paths are dropped.
				result = result.Distinct().ToList();
				result.RemoveAll(x => string.IsNullOrEmpty(x));
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}

			return result;
		}

		/// <summary>
		/// Encoding is stored as its code page under EncodingCode and skipped when null; Name goes
		/// through its getter, so a name derived from Path is stored.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ScanSubFolder", ScanSubFolder);
			info.AddValue("Path", Path);
			info.AddValue("Mask", Mask);
			if (Encoding != null)
			{
				info.AddValue("EncodingCode", Encoding.CodePage);
			}
			info.AddValue("IsFolder", IsFolder);
			info.AddValue("Children", Children);
			info.AddValue("Name", Name);
			info.AddValue("SpecialProcessing", SpecialProcessing);
		}

		public VESourceControlItem(SerializationInfo info, StreamingContext context)
		{
			ScanSubFolder = info.GetBoolean("ScanSubFolder");
			Path = info.GetString("Path");
			Mask = info.GetString("Mask");
			// An "Encoding" entry holding one of the VE encoding types is mapped to ASCII, UTF-8
			// or code page 932; a later EncodingCode read may replace it.
			try
			{
				if (VESerializeHelper.IsSerializationInfoContainsField(info, "Encoding"))
				{
					var encoging = info.GetValue("Encoding", typeof(object));
					if (encoging != null)
					{
						if (encoging is VEASCIIEncoding)
							Encoding = Encoding.ASCII;
						else if (encoging is VEUTF8Encoding)
							Encoding = Encoding.UTF8;
						else if (encoging is VEDBCSCodePageEncoding)
							Encoding = Encoding.GetEncoding(932);
					}
				}
			}
			catch (Exception) { }
			// An EncodingCode above zero overrides the mapping above; failing to read or resolve
			// it leaves Encoding null, discarding any mapped value.
			try
			{
				if (VESerializeHelper.IsSerializationInfoContainsField(info, "EncodingCode"))
				{
					var encodingCode = (int)info.GetValue("EncodingCode", typeof(int));
					if (encodingCode > 0)
						Encoding = Encoding.GetEncoding(encodingCode);
				}
			}
			catch (Exception) { Encoding = null; }
			IsFolder = info.GetBoolean("IsFolder");
			Children = (List<VESourceControlItem>)info.GetValue("Children", typeof(List<VESourceControlItem>));
			// A missing Name entry falls back to the file name part of Path.
			try
			{
				Name = info.GetString("Name");
			}
			catch (Exception) { Name = System.IO.Path.GetFileName(Path); }
			// A missing SpecialProcessing entry leaves the property at its default value; only a
			// failed read sets None explicitly.
			try
			{
				if (VESerializeHelper.IsSerializationInfoContainsField(info, "SpecialProcessing"))
				{
					SpecialProcessing = (VESpecialProcessing)info.GetValue("SpecialProcessing", typeof(VESpecialProcessing));
				}
			}
			catch (Exception) { SpecialProcessing = VESpecialProcessing.None; }
		}

		/// <summary>
		/// Recursively gathers file paths under folderChild, descending into subfolders before
		/// adding its own files, using this item's MaskActive and Extensions, so it is only
		/// meaningful after GetSourceControlFileList has set them. Exceptions are traced and the
		/// paths gathered so far at that level are returned.
		/// </summary>
		private List<string> GetSourceControlChildFileList(VESourceControlItem folderChild)
		{
			var result = new List<string>();
			try
			{
				var folderChildChild = folderChild.Children.Where(x => x.IsFolder);
				foreach (var folder in folderChildChild)
				{
					result.AddRange(GetSourceControlChildFileList(folder));
				}
				if (MaskActive)
				{
					var properFile = folderChild.Children.Where(x => !x.IsFolder && Extensions.Contains(System.IO.Path.GetExtension(x.Path).ToUpperInvariant())).Select(x => x.Path).ToList();
					result.AddRange(properFile);
				}
				else
				{
					var properFile = folderChild.Children.Where(x => !x.IsFolder).Select(x => x.Path).ToList();
					result.AddRange(properFile);
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
			return result;
		}
	}
}
