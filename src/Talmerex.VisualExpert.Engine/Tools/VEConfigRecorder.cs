/*
 * Keeps the application's settings in static fields: the static constructor loads them once, and
 * callers write them back through explicit Save calls. Each kind of setting has its own file. Most
 * of these files sit in a PersonalInfo subfolder, while the guided tour, analysis history and
 * project configuration files sit directly in the config folder. A load reads the protobuf file
 * when it exists; recent projects, registration details and general settings can also convert
 * older XML files to protobuf and then delete them. Each Load and Save method catches and traces
 * its own exceptions, so callers get defaults or stale values instead of errors.
 */
using System;
using System.Data.Odbc;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Talmerex.VisualExpert.Engine.ADO;

using ActiproSoftware.Windows.Extensions;
using ProtoBuf;
using VECommonSerializeHelper = Talmerex.VisualExpert.Common.Tools.VECommonSerializeHelper;
using Project = Talmerex.VisualExpert.Engine.ADO.Project;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Static only: the first use of any member runs the static constructor, which assigns every
    /// path before any Load runs.
    /// </summary>
    public class VEConfigRecorder
    {
		#region Cache path

		/// <summary>
		/// Root for the PersonalInfo files and for every key passed to the Legacy methods.
		/// </summary>
		private static string _pathMaster;

		#endregion

		#region General application settings

		// File
		private const string GeneralAppSettingFileName = "GeneralApplicationSettings.data";
		/// <summary>
		/// Each *ProtoPath field stays null until the static constructor sets it, and the matching
		/// Load reads that field rather than taking a parameter, so a path must be assigned before
		/// its Load.
		/// </summary>
		private static string GeneralAppSettingProtoPath = null;

		/// <summary>
		/// Shared mutable instance: callers edit it in place and then call
		/// SaveGeneralApplicationSettings, which writes the whole object.
		/// </summary>
		static public GeneralApplicationSettings GeneralApplicationSettings = null;

		#endregion

		#region Old registration information

		/// <summary>
		/// Replaces the older XML file named RegistrationInfo, which LoadRegistrationDetails
		/// converts once.
		/// </summary>
		private const string RegistrationDetailsFileName = "RegistrationDetails.data";
		private static string RegistrationDetailsProtoPath = null;
		static public RegInfo RegistrationDetails = null;

		#endregion

		#region Recent projects

		private const string RecentProjectsFileName = "RecentProjects.data";
		private static string RecentProjectsProtoPath = null;
		/// <summary>
		/// SaveRecentProjects replaces this reference with the caller's collection, so both point
		/// to the same list afterwards.
		/// </summary>
		static public ObservableCollection<Project> RecentProjects = null;

		#endregion

		#region Diagram Zoom Setting

		/// <summary>
		/// Diagram zoom setting.
		/// </summary>
		private const string DiagramZoomSettingFileName = "DiagramZoomSettings.data";
		private static string DiagramZoomSettingProtoPath = null;
		/// <summary>
		/// Loaded only from protobuf; there is no older format for this kind to convert.
		/// </summary>
		static public DiagramZoomSettings DiagramZoomSettings = null;

		#endregion

		#region Auto update settings

		/// <summary>
		/// Auto update setting.
		/// </summary>
		private const string AutoUpdateFileName = "AutoUpdateSettings.data";
		private static string AutoUpdateSettingProtoPath = null;
		/// <summary>
		/// Falls back to AutoUpdateOptions.DownloadAndAsk when the file is missing or unreadable.
		/// </summary>
		static public AutoUpdateSettings AutoUpdateSettings = null;

		#endregion

		#region Guided Tour

		private const string GuidedTourFileName = "GuidedTourSettings.data";
		/// <summary>
		/// Built from the config folder itself, not _pathMaster, as the static constructor shows.
		/// </summary>
		static private string GuidedTourSettingProtoPath = null;
		static public GuidedTourSettings GuidedTourSettings = null;

		#endregion

		#region Analysis History Settings

		private const string AnalysisHistorySettingsFileName = "AnalysisHistorySettings.data";
		static private string AnalysisHistorySettingsProtoPath = null;
		/// <summary>
		/// Its default ticks all five status filters; see LoadAnalysisHistorySettings.
		/// </summary>
		static public AnalysisHistorySettings AnalysisHistorySettings = null;

		#endregion

		#region Project Analysis settings

		private const string ProjectConfigurationSettingsFileName = "ProjectConfigurationSettings.data";
		static private string ProjectConfigurationSettingsProtoPath = null;
		static public ProjectConfigurationSettings ProjectConfigurationSettings = null;

		#endregion

		/// <summary>
		/// Creates the folder and applies SetFolderSecurity only when the folder is missing, so an
		/// existing folder keeps whatever access it already had.
		/// </summary>
		static VEConfigRecorder()
		{

			// Initialization of the master path
			_pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "PersonalInfo");

			// One try covers every load, so an exception from the folder steps or from path
			// building skips all later loads and leaves their fields and paths null; the Load
			// methods catch their own errors and do not cut the sequence short.
			try
			{
				if (!Directory.Exists(_pathMaster))
				{
					Directory.CreateDirectory(_pathMaster);
					VEFileSystemHelper.SetFolderSecurity(_pathMaster);
				}

				#region General application settings

				// Assigns the path before calling the load, because each Load method reads this
				// static field.
				GeneralAppSettingProtoPath = Path.Combine(_pathMaster, GeneralAppSettingFileName);
				LoadGeneralApplicationSettings();

				#endregion


				#region Registration details

				RegistrationDetailsProtoPath = Path.Combine(_pathMaster, RegistrationDetailsFileName);
				LoadRegistrationDetails();

				#endregion

				//
				// Project History
				//
				RecentProjectsProtoPath = Path.Combine(_pathMaster, RecentProjectsFileName);
				LoadRecentProjects();


				#region Diagram Zoom Setting
				DiagramZoomSettingProtoPath = Path.Combine(_pathMaster, DiagramZoomSettingFileName);
				LoadDiagramZoomSetting();

				#endregion

				#region Auto update settings

				AutoUpdateSettingProtoPath = Path.Combine(_pathMaster, AutoUpdateFileName);
				LoadAutoUpdateSettings();

				#endregion

				#region Guided tour settings

				// Unlike the entries above, these three files are combined with the config folder
				// instead of _pathMaster.
				GuidedTourSettingProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), GuidedTourFileName);
				LoadGuidedTourSetting();

				AnalysisHistorySettingsProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), AnalysisHistorySettingsFileName);
				LoadAnalysisHistorySettings();

				ProjectConfigurationSettingsProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), ProjectConfigurationSettingsFileName);
				LoadProjectConfigurationSettings();
				#endregion
			}
			catch (Exception e)
			{
				// Errors in the block are only traced, so they do not surface as a type
				// initialization failure.
				VETraceHelper.WriteException(e);
			}
		}

		#region Project History

		/// <summary>
		/// Chooses a source in this order: the protobuf file, then the older XML file named
		/// RecentProjects, then an empty collection. After an XML read the list is rewritten as
		/// protobuf and the XML file is deleted. If that conversion fails, the loaded list is still
		/// used and the XML file stays for the next start.
		/// </summary>
		private static void LoadRecentProjects()
		{
			try
			{
				string filepath;
				filepath = Path.Combine(_pathMaster, "RecentProjects");

				if (File.Exists(RecentProjectsProtoPath))
				{
					RecentProjects = VECommonSerializeHelper.ProtobufDeserialize<ObservableCollection<Project>>(RecentProjectsProtoPath);
				}
				else if (File.Exists(filepath))
				{
					RecentProjects = VECommonSerializeHelper.XmlDeserializeFile<ObservableCollection<Project>>(filepath);
					try
					{
						VECommonSerializeHelper.ProtobufSerialize(RecentProjectsProtoPath, RecentProjects);
						VEFileSystemHelper.SetFileSecurity(RecentProjectsProtoPath);
						File.Delete(filepath);
					}
					catch (Exception ex)
					{
						VETraceHelper.WriteException(ex);
					}
				}
				else
				{
					RecentProjects = new ObservableCollection<Project>();
				}

				// Runs after whichever source was chosen, so nameless projects are dropped from
				// protobuf, XML and new lists alike.
				RecentProjects.RemoveAll(x => VECommonHelper.IsNullOrEmpty(x.Name));
			}
			catch (Exception e)
			{
				// Any failure, such as a corrupt protobuf file, removes that file and starts from
				// an empty list, so the same bad file is not read again on the next start.
				SetRecentProjects();
				VETraceHelper.WriteException(e);
			}
		}


		/// <summary>
		/// Deleting the protobuf file before the reset means the next load falls back to the XML
		/// file if one still exists, or otherwise to an empty list.
		/// </summary>
		private static void SetRecentProjects()
		{
			try
			{
				if (File.Exists(RecentProjectsProtoPath))
				{
					File.Delete(RecentProjectsProtoPath);
				}

				RecentProjects = new ObservableCollection<Project>();
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		/// <summary>
		/// Nameless entries are removed only after serializing, so they still reach the file but
		/// leave memory; the next load filters them out again.
		/// </summary>
		public static void SaveRecentProjects(ObservableCollection<Project> recentProjects)
		{
			try
			{
				RecentProjects = recentProjects;
				VECommonSerializeHelper.ProtobufSerialize(RecentProjectsProtoPath, RecentProjects);
				VEFileSystemHelper.SetFileSecurity(RecentProjectsProtoPath);
				RecentProjects.RemoveAll(x => VECommonHelper.IsNullOrEmpty(x.Name));
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		#endregion

		#region Registration Details

		/// <summary>
		/// Reads protobuf first; otherwise it converts the RegistrationInfo XML file to protobuf
		/// and deletes the XML file. If the protobuf write fails, RegistrationDetails keeps the
		/// value read from XML and the XML file stays. Unlike recent projects, no file is deleted
		/// on error.
		/// </summary>
		private static void LoadRegistrationDetails()
		{
			try
			{
				try
				{
					string filepath = Path.Combine(_pathMaster, "RegistrationInfo");

					if (File.Exists(RegistrationDetailsProtoPath))
					{
						RegistrationDetails = VECommonSerializeHelper.ProtobufDeserialize<RegInfo>(RegistrationDetailsProtoPath);
					}
					else if (File.Exists(filepath))
					{
						RegistrationDetails = VECommonSerializeHelper.XmlDeserializeFile<RegInfo>(filepath);
						VECommonSerializeHelper.ProtobufSerialize(RegistrationDetailsProtoPath, RegistrationDetails);
						VEFileSystemHelper.SetFileSecurity(RegistrationDetailsProtoPath);
						File.Delete(filepath);
					}
				}
				catch (Exception e)
				{
					VETraceHelper.WriteException(e);
				}

				// Placed after the inner catch so that a missing file and a failed read both end
				// with an empty RegInfo.
				if (RegistrationDetails == null)
				{
					RegistrationDetails = new RegInfo();
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		/// <summary>
		/// The shared instance is replaced before the write, so memory holds the new details even
		/// if the write fails.
		/// </summary>
		public static void SaveRegistrationDetails(RegInfo registrationInfo)
		{
			try
			{
				RegistrationDetails = registrationInfo;
				VECommonSerializeHelper.ProtobufSerialize(RegistrationDetailsProtoPath, RegistrationDetails);
				VEFileSystemHelper.SetFileSecurity(RegistrationDetailsProtoPath);

			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		#endregion

		#region General Application Settings

		/// <summary>
		/// Reads the protobuf file first. Otherwise, if either older XML bool file exists, both are
		/// read into a new object, written as protobuf and deleted. Gaps are then filled:
		/// statistics turned on, the default export folder, and caching turned on with the default
		/// cache folder.
		/// </summary>
		private static void LoadGeneralApplicationSettings()
		{
			try
			{
				var oldDisplayWarningAndErrorAnalysePath = Path.Combine(_pathMaster, "DisplayWarningAndErrorAnalyse");
				var oldSaveUIContextPath = Path.Combine(_pathMaster, "SaveUIContext");

				if (File.Exists(GeneralAppSettingProtoPath))
				{
					GeneralApplicationSettings = VECommonSerializeHelper.ProtobufDeserialize<GeneralApplicationSettings>(GeneralAppSettingProtoPath);
				}
				else if (File.Exists(oldDisplayWarningAndErrorAnalysePath) || File.Exists(oldSaveUIContextPath))
				{
					var DisplayWarningAndErrorAnalyse = VECommonSerializeHelper.XmlDeserializeFile<bool>(oldDisplayWarningAndErrorAnalysePath);
					var SaveUIContext = VECommonSerializeHelper.XmlDeserializeFile<bool>(oldSaveUIContextPath);

					// The older files only cover the first two properties; the rest come from the
					// gap filling below.
					GeneralApplicationSettings = new GeneralApplicationSettings()
					{
						DisplayWarningAndErrorAnalyse = DisplayWarningAndErrorAnalyse,
						SaveUIContext = SaveUIContext

					};

					try
					{
						VECommonSerializeHelper.ProtobufSerialize(GeneralAppSettingProtoPath, GeneralApplicationSettings);
						VEFileSystemHelper.SetFileSecurity(GeneralAppSettingProtoPath);
						File.Delete(oldDisplayWarningAndErrorAnalysePath);
						File.Delete(oldSaveUIContextPath);
					}
					catch (Exception ex)
					{
						VETraceHelper.WriteException(ex);
					}

				}
				else
				{
					GeneralApplicationSettings = new GeneralApplicationSettings();
				}

				// The property is nullable so that a value never stored can be told apart from an
				// explicit false; only null becomes true.
				if (!GeneralApplicationSettings.SendStatisticInformation.HasValue)
				{
					GeneralApplicationSettings.SendStatisticInformation = true;
				}
	
				if(string.IsNullOrEmpty(GeneralApplicationSettings.GeneralSettingsExportFilesFolder))
				{
					GeneralApplicationSettings.GeneralSettingsExportFilesFolder = VEFileSystemHelper.GetDefaultExportFolder(); 
				}

				// Caching is forced on only when no cache folder is stored, so a user who turned
				// caching off but kept a folder keeps it off.
				if (string.IsNullOrEmpty(GeneralApplicationSettings.CacheBaseDirectory))
				{
					GeneralApplicationSettings.IsCachingEnabled = true;
					GeneralApplicationSettings.CacheBaseDirectory = VEFileSystemHelper.GetCacheBaseDirectory(); 
				}


			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				// Full defaults are built only if nothing was loaded; if the error came during gap
				// filling, the loaded object is kept as it is, possibly partly filled.
				if (GeneralApplicationSettings == null)
				{
					GeneralApplicationSettings = new GeneralApplicationSettings();
					GeneralApplicationSettings.SendStatisticInformation = true;
					GeneralApplicationSettings.GeneralSettingsExportFilesFolder = VEFileSystemHelper.GetDefaultExportFolder();
					GeneralApplicationSettings.IsCachingEnabled = true;
					GeneralApplicationSettings.CacheBaseDirectory = VEFileSystemHelper.GetCacheBaseDirectory();
				}
			}
		}

		/// <summary>
		/// Writes whatever the shared object currently holds; callers change
		/// GeneralApplicationSettings first and then call this.
		/// </summary>
		public static void SaveGeneralApplicationSettings()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(GeneralAppSettingProtoPath, GeneralApplicationSettings);
				VEFileSystemHelper.SetFileSecurity(GeneralAppSettingProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		#endregion

		#region Diagram Zoom Setting

		/// <summary>
		/// A missing or unreadable file gives a new object with RememberZoomPreference false and
		/// DiagramZoomPercentage 0.
		/// </summary>
		static void LoadDiagramZoomSetting()
		{
			try
			{
				if (File.Exists(DiagramZoomSettingProtoPath))
				{
					DiagramZoomSettings = VECommonSerializeHelper.ProtobufDeserialize<DiagramZoomSettings>(DiagramZoomSettingProtoPath);
				}
				else
				{
					DiagramZoomSettings = new DiagramZoomSettings();
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				DiagramZoomSettings = new DiagramZoomSettings();
			}
		}

		public static void SaveDiagramZoomSetting()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(DiagramZoomSettingProtoPath, DiagramZoomSettings);
				VEFileSystemHelper.SetFileSecurity(DiagramZoomSettingProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		#endregion

		#region Auto update Settings

		/// <summary>
		/// A missing file gets DownloadAndAsk directly; an unreadable file goes through
		/// SetAutoUpdateDefaultSettings, which also deletes it.
		/// </summary>
		private static void LoadAutoUpdateSettings()
		{
			try
			{
				if (File.Exists(AutoUpdateSettingProtoPath))
				{
					AutoUpdateSettings = VECommonSerializeHelper.ProtobufDeserialize<AutoUpdateSettings>(AutoUpdateSettingProtoPath);
				}
				else
				{
					AutoUpdateSettings = new AutoUpdateSettings();
					AutoUpdateSettings.AutoUpdateOption = AutoUpdateOptions.DownloadAndAsk;
				}
			}
			catch (Exception e)
			{
				SetAutoUpdateDefaultSettings();
				VETraceHelper.WriteException(e);
			}
		}

		/// <summary>
		/// Deletes the stored file so later loads do not hit the same error, then sets the
		/// DownloadAndAsk default.
		/// </summary>
		private static void SetAutoUpdateDefaultSettings()
		{
			try
			{
				if (File.Exists(AutoUpdateSettingProtoPath))
				{
					File.Delete(AutoUpdateSettingProtoPath);
				}

				AutoUpdateSettings = new AutoUpdateSettings();
				AutoUpdateSettings.AutoUpdateOption = AutoUpdateOptions.DownloadAndAsk;
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		public static void SaveAutoUpdateSettings()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(AutoUpdateSettingProtoPath, AutoUpdateSettings);
				VEFileSystemHelper.SetFileSecurity(AutoUpdateSettingProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		#endregion

		#region Guided Tour Settings

		/// <summary>
		/// Unlike auto update, a bad guided tour file is not deleted; it stays until a later save
		/// overwrites it.
		/// </summary>
		private static void LoadGuidedTourSetting()
		{
			try
			{
				if (File.Exists(GuidedTourSettingProtoPath))
				{
					GuidedTourSettings = VECommonSerializeHelper.ProtobufDeserialize<GuidedTourSettings>(GuidedTourSettingProtoPath);
				}
				else
				{
					GuidedTourSettings = new GuidedTourSettings();
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				GuidedTourSettings = new GuidedTourSettings();
			}
		}

		/// <summary>
		/// Returns early only after a successful read; a missing file and a read error both fall
		/// through to the defaults below.
		/// </summary>
		private static void LoadAnalysisHistorySettings()
		{
			try
			{
				if (File.Exists(AnalysisHistorySettingsProtoPath))
				{
					AnalysisHistorySettings = VECommonSerializeHelper.ProtobufDeserialize<AnalysisHistorySettings>(AnalysisHistorySettingsProtoPath);
					return;
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
			// Set outside the try, so even a deserializer failure ends with a usable object that
			// has every status filter ticked.
			AnalysisHistorySettings = new AnalysisHistorySettings();
			AnalysisHistorySettings.IsAbortedChecked = true;
			AnalysisHistorySettings.IsCompletedChecked = true;
			AnalysisHistorySettings.IsDeletedChecked = true;
			AnalysisHistorySettings.IsErrorChecked = true;
			AnalysisHistorySettings.IsOngoingChecked = true;
		}

		/// <summary>
		/// A missing or bad file gives an object whose LastSelectedProjectSubTab is null.
		/// </summary>
		private static void LoadProjectConfigurationSettings()
		{
			try
			{
				if (File.Exists(ProjectConfigurationSettingsProtoPath))
				{
					ProjectConfigurationSettings = VECommonSerializeHelper.ProtobufDeserialize<ProjectConfigurationSettings>(ProjectConfigurationSettingsProtoPath);
				}
				else
				{
					ProjectConfigurationSettings = new ProjectConfigurationSettings();
				}
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				ProjectConfigurationSettings = new ProjectConfigurationSettings();
			}
		}

		/// <summary>
		/// Writes to the config folder path, not PersonalInfo, matching where LoadGuidedTourSetting
		/// reads.
		/// </summary>
		public static void SaveGuidedTourSetting()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(GuidedTourSettingProtoPath, GuidedTourSettings);
				VEFileSystemHelper.SetFileSecurity(GuidedTourSettingProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		public static void SaveAnalysisHistorySettings()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(AnalysisHistorySettingsProtoPath, AnalysisHistorySettings);
				VEFileSystemHelper.SetFileSecurity(AnalysisHistorySettingsProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}

		public static void SaveProjectConfigurationSettings()
		{
			try
			{
				VECommonSerializeHelper.ProtobufSerialize(ProjectConfigurationSettingsProtoPath, ProjectConfigurationSettings);
				VEFileSystemHelper.SetFileSecurity(ProjectConfigurationSettingsProtoPath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
			}
		}
		#endregion


		#region Legacy

		/// <summary>
		/// The key is used as a file name in PersonalInfo, so Read with "RecentProjects" reads the
		/// same XML file that LoadRecentProjects converts. Any exception is traced and returns
		/// default(T), which is null for reference types.
		/// </summary>
		static public T Read<T>(string key)
		{
			try
			{
				var filepath = Path.Combine(_pathMaster, key);

				return VECommonSerializeHelper.XmlDeserializeFile<T>(filepath);
			}
			catch (Exception e)
			{
				VETraceHelper.WriteException(e);
				return default(T);
			}
		}


		/// <summary>
		/// Unlike the other writers, this lets exceptions reach the caller. SetFileSecurity runs
		/// only after a successful write.
		/// </summary>
		static public void Write(string key, object value)
		{
			var filepath = Path.Combine(_pathMaster, key);

			VECommonSerializeHelper.XmlSerializeFile(filepath, value);
			VEFileSystemHelper.SetFileSecurity(filepath);
		}


		/// <summary>
		/// Checks only the file named by key in PersonalInfo; passing a protobuf file name such as
		/// RecentProjects.data checks that file too.
		/// </summary>
		static public bool FileExists(string key)
		{
			var filepath = Path.Combine(_pathMaster, key);

			if (File.Exists(filepath))
				return true;
			return false;
		}

		#endregion
	}

	[Serializable]
	[ProtoContract]

	public class GeneralApplicationSettings
	{
		/// <summary>
		/// ProtoMember numbers identify the fields in the stored files; renumbering or reusing one
		/// makes existing files map values onto the wrong property.
		/// </summary>
		[ProtoMember(1)]
		public bool DisplayWarningAndErrorAnalyse { get; set; }

		[ProtoMember(2)]
		public bool SaveUIContext { get; set; }

		[ProtoMember(3)]
		public bool? SendStatisticInformation { get; set; }

		[ProtoMember(4)]
		public string GeneralSettingsExportFilesFolder { get; set; }

		[ProtoMember(5)]
		public bool IsCachingEnabled { get; set; }

		[ProtoMember(6)]
		public string CacheBaseDirectory { get; set; }
	}

	/// <summary>
	/// Diagram zoom setting.
	/// </summary>
	[Serializable]
	[ProtoContract]
	public class DiagramZoomSettings
	{
		[ProtoMember(1)]
		public bool RememberZoomPreference { get; set; }

		[ProtoMember(2)]
		public double DiagramZoomPercentage { get; set; }
	}

	/// <summary>
	/// Auto update settings.
	/// </summary>
	[Serializable]
	[ProtoContract]
	public class AutoUpdateSettings
	{
		[ProtoMember(1)]
		public bool IsNewUpdateAvailable { get; set; }

		[ProtoMember(2)]
		public AutoUpdateOptions AutoUpdateOption { get; set; }
	}

	[Serializable]
	[ProtoContract]
	public class GuidedTourSettings
	{
		[ProtoMember(1)]
		public bool GuidedTourStarted { get; set; }

		[ProtoMember(2)]
		public bool FindReferencesTourStarted { get; set; }

		[ProtoMember(3)]
		public bool CodeInspectionTourStarted { get; set; }
	}

	[Serializable]
	[ProtoContract]
	public class AnalysisHistorySettings
	{
		[ProtoMember(1)]
		public bool IsOngoingChecked { get; set; }

		[ProtoMember(2)]
		public bool IsAbortedChecked { get; set; }

		[ProtoMember(3)]
		public bool IsErrorChecked { get; set; }

		[ProtoMember(4)]
		public bool IsCompletedChecked { get; set; }

		[ProtoMember(5)]
		public bool IsDeletedChecked { get; set; }
	}

	[Serializable]
	[ProtoContract]
	public class ProjectConfigurationSettings
	{
		[ProtoMember(1)]
		public string LastSelectedProjectSubTab{ get; set; }

	}

	/// <summary>
	/// XmlElement names match the property names so the older RegistrationInfo XML reads into the
	/// same type; the property users maps to the element Users.
	/// </summary>
	[Serializable]
	[ProtoContract]
	public class RegInfo
	{
		[ProtoMember(1)]
		[XmlElement("Email")]
		public string Email { get; set; }

		[ProtoMember(2)]
		[XmlElement("Fname")]
		public string Fname { get; set; }

		[ProtoMember(3)]
		[XmlElement("Lname")]
		public string Lname { get; set; }

		[ProtoMember(4)]
		[XmlElement("Company")]
		public string Company { get; set; }

		[ProtoMember(5)]
		[XmlElement("Phnum")]
		public string Phnum { get; set; }

		[ProtoMember(6)]
		[XmlElement("Country")]
		public string Country { get; set; }

		[ProtoMember(7)]
		[XmlElement("State")]
		public string State { get; set; }

		[ProtoMember(8)]
		[XmlElement("Vendor")]
		public string Vendor { get; set; }

		[ProtoMember(9)]
		[XmlElement("AdditionalInfo")]
		public string AdditionalInfo { get; set; }

		[ProtoMember(10)]
		[XmlElement("IsPersonalProject")]
		public bool? IsPersonalProject { get; set; }

		[ProtoMember(11)]
		[XmlElement("IsCompanyProject")]
		public bool? IsCompanyProject { get; set; }

		[ProtoMember(12)]
		[XmlElement("Users")]
		public string users { get; set; }
	}
}
