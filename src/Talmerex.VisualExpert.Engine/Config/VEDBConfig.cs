    /*
     * Loads, caches and saves three pieces of configuration in static state: the last project
     * selection, the local project database settings and the master database connection string.
     * Each is stored as a protobuf .data file in the config folder. When only the older XML file
     * exists, it is read, written back as protobuf, and the XML file is deleted. The static
     * constructor builds the paths and runs the three loaders, so all fields are set on first use
     * of the class. The property setters write changes straight back to disk.
     */
    using System;
    using System.CodeDom.Compiler;
    using System.IO;
    using System.Xml;
using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.Config
{
    public class VEDBConfig
    {
        /// <summary>
        /// These file names are combined with the config folder; each setting has an XML name and a
        /// protobuf name.
        /// </summary>
        public const string MasterDbFileNameXml = "CurrentMasterDatabase.xml";
        public const string LastProjectFileNameXml = "LastProject.xml";
        public const string LocalDatabaseProjectSettingFileNameXml= "LocalDatabaseProjectSettings.xml";

        public const string MasterDbFileNameProto = "CurrentMasterDatabase.data";
        public const string LastProjectFileNameProto = "LastProject.data";
        public const string LocalDatabaseProjectSettingFileNameProto = "LocalDatabaseProjectSettings.data";

        

        /// <summary>
        /// Set once in the static constructor; they stay null if the config folder lookup throws
        /// there.
        /// </summary>
        private static string MasterDbConfigProtoPath = null;
        private static string LastProjectConfigProtoPath = null;
        private static string LocalDatabaseProjectSettingsProtoPath = null;

        private static string MasterDbConfigXMLPath = null;
        private static string LastProjectConfigXMLPath = null;
        private static string LocalDatabaseProjectSettingsXMLPath = null;
        


        /// <summary>
        /// These are public and writable, so outside code can replace them; the Save methods write
        /// whichever instance is current.
        /// </summary>
        public static LocalDatabaseProjectSettings LocalDatabaseProjectSettings = null;
        public static Config.LastProjectConfig LastProjectConfig = null;
        public static MasterDbSettings MasterDBSettings = null;

        public const string VERepositoryConnectionDefaultFileName = "VE_Repository_Connection";
        public const string VERepositoryConnectionFileExtension = ".vemcs";
        public const string VERepositoryConnectionFilter = "Visual Expert Master Repository Connection File (.vemcs)|*.vemcs;";

        /// <summary>
        /// Each loader catches its own exceptions, so one failing file does not stop the others.
        /// The outer catch only covers path building.
        /// </summary>
        static VEDBConfig()
        {
            try
            {
                MasterDbConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), MasterDbFileNameXml);
                LastProjectConfigXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), LastProjectFileNameXml);
                LocalDatabaseProjectSettingsXMLPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), LocalDatabaseProjectSettingFileNameXml);


                MasterDbConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), MasterDbFileNameProto);
                LastProjectConfigProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), LastProjectFileNameProto);
                LocalDatabaseProjectSettingsProtoPath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), LocalDatabaseProjectSettingFileNameProto);

                LoadProjectConfig();
                LoadLocalDatabaseProjectSettings();
                LoadMasterDBSettings();
                
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Fills masterDatabaseCS directly, bypassing the saving setter, so loading does not
        /// rewrite the file.
        /// </summary>
        public static void LoadMasterDBSettings()
        {
            try
            {
                masterDatabaseCS = GetMasterDatabaseCS();
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Order: the protobuf file, then the XML file to migrate, then a new instance pointing at
        /// the default local database folder. On an exception the instance is new with a null path,
        /// unlike the no-file case.
        /// </summary>
        public static void LoadLocalDatabaseProjectSettings()
        {
            try
            {
                if (File.Exists(LocalDatabaseProjectSettingsProtoPath))
                {
                    LocalDatabaseProjectSettings = VECommonSerializeHelper.ProtobufDeserialize<LocalDatabaseProjectSettings>(LocalDatabaseProjectSettingsProtoPath);
                }
                else if (File.Exists(LocalDatabaseProjectSettingsXMLPath))
                {

                    LocalDatabaseProjectSettings = VECommonSerializeHelper.XmlDeserializeFile<LocalDatabaseProjectSettings>(LocalDatabaseProjectSettingsXMLPath);
                    // Saving writes the protobuf copy before the XML file is deleted. If saving
                    // throws, the XML file remains and the catch below resets the settings.
                    SaveLocalDatabaseProjectSettings();
                    File.Delete(LocalDatabaseProjectSettingsXMLPath);
                 
                }
                else
                {
                    LocalDatabaseProjectSettings = new LocalDatabaseProjectSettings();
                    LocalDatabaseProjectSettings.ProjectDatabaseFilePath = VEFileSystemHelper.GetLocalDatabaseFolder();
                   
                }

            }
            catch (Exception exc)
            {
                LocalDatabaseProjectSettings = new LocalDatabaseProjectSettings();
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Writes the current static instance; exceptions propagate to the caller.
        /// </summary>
        public static void SaveLocalDatabaseProjectSettings()
        {
            VECommonSerializeHelper.ProtobufSerialize(LocalDatabaseProjectSettingsProtoPath, VEDBConfig.LocalDatabaseProjectSettings);
            VEFileSystemHelper.SetFileSecurity(LocalDatabaseProjectSettingsProtoPath);
        }

        /// <summary>
        /// Same order as LoadLocalDatabaseProjectSettings. A new LastProjectConfig starts with all
        /// ids at -1.
        /// </summary>
        public static void LoadProjectConfig()
        {
            try
            {
                if (File.Exists(LastProjectConfigProtoPath))
                {
                    LastProjectConfig = VECommonSerializeHelper.ProtobufDeserialize<Config.LastProjectConfig>(LastProjectConfigProtoPath);
                }
                else if (File.Exists(LastProjectConfigXMLPath))
                {
                    LastProjectConfig = VECommonSerializeHelper.XmlDeserializeFile<Config.LastProjectConfig>(LastProjectConfigXMLPath);
                    SaveCurrentProjectConfig();
                    File.Delete(LastProjectConfigXMLPath);
                    
                }

                else
                    LastProjectConfig = new Config.LastProjectConfig();


            }
            catch (Exception exc)
            {
                LastProjectConfig = new Config.LastProjectConfig();
                VETraceHelper.WriteException(exc);
            }
        }

        private static void SaveCurrentProjectConfig()
        {
            VECommonSerializeHelper.ProtobufSerialize(LastProjectConfigProtoPath, VEDBConfig.LastProjectConfig);
            VEFileSystemHelper.SetFileSecurity(LastProjectConfigProtoPath);
        }
        /// <summary>
        /// Points at the legacy XML file name, not the protobuf file, so HasFileConfig reports
        /// whether unmigrated XML remains.
        /// </summary>
        public static string GetPathFileConfig
        {
            get
            {
                return Path.Combine(VEFileSystemHelper.GetConfigFolder(), MasterDbFileNameXml);
            }
        }

        public static bool HasFileConfig
        {
            get
            {
                return File.Exists(GetPathFileConfig);
            }
        }

        public static string GetMasterDatabaseConfigPath
        {
            get
            {
                return Path.Combine(VEFileSystemHelper.GetConfigFolder(), MasterDbFileNameProto);
            }
        }

        /// <summary>
        /// Uses the path cached at startup, while GetMasterDatabaseConfigPath recomputes it from
        /// the config folder on each call.
        /// </summary>
        public static bool HasMasterDatabaseConfig
        {
            get
            {
                return File.Exists(MasterDbConfigProtoPath);
            }
        }

        /// <summary>
        /// Public backing field: assigning it directly skips the save done by the MasterDatabaseCS
        /// setter.
        /// </summary>
        public static string masterDatabaseCS = null;
        /// <summary>
        /// The private setter both caches the value and persists it through SaveMasterDB, so each
        /// assignment rewrites the .data file.
        /// </summary>
        public static string MasterDatabaseCS
        {
            get
            {
                return masterDatabaseCS;
            }
            private set
            {
                masterDatabaseCS = value;
                SaveMasterDB(value);
            }
        }

        /// <summary>
        /// Looks in three places in order: a Config folder beside the executing assembly, the user
        /// config protobuf file, then the legacy XML file. A file in the installed location wins
        /// and is not copied to the user path. Any exception, including a missing XML node, is
        /// logged and null is returned.
        /// </summary>
        private static string GetMasterDatabaseCS()
        {
            try
            {
               
                string currentExecutablePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                string currentLocation = System.IO.Path.GetDirectoryName(currentExecutablePath);
                string installedConfigPath = System.IO.Path.Combine(currentLocation, "Config", MasterDbFileNameProto);
                if (System.IO.File.Exists(installedConfigPath))
                {
                    MasterDBSettings = VECommonSerializeHelper.ProtobufDeserialize<MasterDbSettings>(installedConfigPath);
                    return MasterDBSettings.ConnectionString;
                }
                else if (File.Exists(MasterDbConfigProtoPath))
                {
                    MasterDBSettings = VECommonSerializeHelper.ProtobufDeserialize<MasterDbSettings>(MasterDbConfigProtoPath);
                    return MasterDBSettings.ConnectionString;

                }
                else  if (File.Exists(MasterDbConfigXMLPath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(MasterDbConfigXMLPath);
                    // Selects the document's root element named Connectionstring. If it is absent,
                    // node is null and the next line throws into the catch.
                    XmlNode node = doc.SelectSingleNode("Connectionstring");
                    // SaveMasterDB replaces MasterDBSettings, which is why the return below yields
                    // the migrated string.
                    SaveMasterDB(node.InnerText);
                    File.Delete(MasterDbConfigXMLPath);
                    return MasterDBSettings.ConnectionString;
                    
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

            return null;
            
        }
        /// <summary>
        /// Creates a fresh MasterDbSettings rather than editing the current one, then writes and
        /// secures the user .data file. Exceptions propagate to the caller.
        /// </summary>
        private static void SaveMasterDB(string value)
        {

            MasterDBSettings = new MasterDbSettings();
            MasterDBSettings.ConnectionString = value;
            VECommonSerializeHelper.ProtobufSerialize(MasterDbConfigProtoPath, MasterDBSettings);
            VEFileSystemHelper.SetFileSecurity(MasterDbConfigProtoPath);
        }

        /// <summary>
        /// Writes the cached connection string, not one re-read from disk, to the chosen path.
        /// Errors are only logged.
        /// </summary>
        public static void ExportMasterDB(string filePath)
        {
            try
            {
                MasterDbSettings obj = new MasterDbSettings();
                obj.ConnectionString = MasterDatabaseCS;
                VECommonSerializeHelper.ProtobufSerialize(filePath, obj);
                VEFileSystemHelper.SetFileSecurity(filePath);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        /// <summary>
        /// Assigning MasterDatabaseCS also saves to the user .data file, so an imported file
        /// becomes the active master database setting.
        /// </summary>
        public static void ImportMasterDB(string filePath)
        {
            try
            {
                MasterDBSettings = VECommonSerializeHelper.ProtobufDeserialize<MasterDbSettings>(filePath);
                MasterDatabaseCS = MasterDBSettings.ConnectionString;
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

        }

        internal static void SetMasterDatabaseCS(string connectionString)
        {
            MasterDatabaseCS = connectionString;
        }

        /// <summary>
        /// Setting 0 first clears LastAnalysis, which saves if the analysis changed, and then saves
        /// again. Unlike the other setters, this one writes even when the value is unchanged.
        /// Example: project 0 with analysis 5 gives analysis 0 and two writes.
        /// </summary>
        public static int LastProjectId
        { 
            get
            {
                return VEDBConfig.LastProjectConfig.ProjectId;
            }
            set
            {
                VEDBConfig.LastProjectConfig.ProjectId = value;
                if (value == 0)
                    LastAnalysis = 0;
                SaveCurrentProjectConfig();
            }
        }

        public static int LastAnalysis
        {
            get
            {
                return VEDBConfig.LastProjectConfig.AnalyseId;
            }
            set
            {
                if (VEDBConfig.LastProjectConfig.AnalyseId != value)
                {
                    VEDBConfig.LastProjectConfig.AnalyseId = value;
                    SaveCurrentProjectConfig();

                }
            }
        }

        /// <summary>
        /// A compare id greater than LastAnalysis is stored as 0 instead. Example: with
        /// LastAnalysis 7, value 9 stores 0 and value 5 stores 5. The change test compares against
        /// the requested value, so setting 9 again writes again.
        /// </summary>
        public static int LastCompareAnalysis
        {
            get
            {
                return VEDBConfig.LastProjectConfig.CompareAnalyseId;
            }
            set
            {
                if (VEDBConfig.LastProjectConfig.CompareAnalyseId != value)
                {
                    if (VEDBConfig.LastAnalysis < value)
                    {
                        VEDBConfig.LastProjectConfig.CompareAnalyseId = 0;
                    }else
                    {
                        VEDBConfig.LastProjectConfig.CompareAnalyseId = value;
                    }

                    SaveCurrentProjectConfig();
                }
            }
        }

        /// <summary>
        /// The setter only changes the in-memory value and deletes the legacy XML file. The new
        /// value reaches LastProject.data only when another setter saves.
        /// </summary>
        public static string LastMasterDB
        {
            get
            {
                return VEDBConfig.LastProjectConfig.MasterDB;
            }
            set
            {
                VEDBConfig.LastProjectConfig.MasterDB = value;
                File.Delete(LastProjectConfigXMLPath);
            }
        }
    }
}
