/*
 * Works out where the application keeps its data on disk (configuration, logs, licences, plug-ins,
 * tracking, caches, exports, per-analysis web output), creates those folders when first asked for,
 * and wraps a few Windows attribute and ACL operations. Most locations hang off a root under the
 * machine-wide common application data folder. A private property builds each path without
 * creating it, and a matching public Get method creates the folder if missing, then adds an
 * allow-FullControl rule for the world SID through SetFolderSecurity. SetFolderSecurity and
 * SetFileSecurity first pass the ACL through CanonicalizeDacl so the rule can be added. Static
 * caches hold the export root, the analysis storage root (saved with protobuf in the Config
 * folder) and the web console root derived from it. Many helpers log errors to VETraceHelper and
 * return an empty string or false, while others let exceptions reach the caller.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;
using System.Security.Principal;


namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Classe de base d'accès au système de fichier:
    /// </summary>
    public class VEFileSystemHelper
    {
        #region Constants

        /// <summary>
        /// Folder and file names that the properties and Get methods join onto the common data
        /// root, or onto the UIContext, tracking, Config or CodeRules folder. Changing one moves
        /// where data is looked for, so data already written under the old name is no longer found.
        /// </summary>
        public const string ConfigFolderName = "Config";
        public const string PlugingFolderName = "Pluging";
        public const string ServiceFolderName = "Service";
        public const string LogFolderName = "Log";
        public const string LicenseFolderName = "License";
        public const string SchedulerFolderName = "Scheduler";
        public const string MacroParametersFolderName = "MacroParameters";
        public const string LongMacroExecuteFolderName = "MacroExecution";
        public const string ApplicationLayoutFileName = "VisualExpertLayout.xml";
        public const string ApplicationStartUpFileName = "VisualExpertStartup.data";
        public const string TrackingFolderName = "Tracking";
        public const string InstallationFolderName = "Installation";
        public const string TempFolderName = "Temp";
        public const string LocalDatabaseFolderName = "LocalDatabase";
        public const string CodeRules = "CodeRules";
        public const string CodeRulesSummaryFile = "CodeRulesSummary.html";
        public const string CodeRulesSummaryNotAvailableFile = "CodeRulesSummaryNotAvailable.html";
        /// <summary>
        /// Used as the name of the folder that GetProjectsFolder returns and that holds
        /// ProjectList.txt.
        /// </summary>
        public const string Jenkins = "Jenkins";
        public const string ProjectListFile = "ProjectList.txt";
        /// <summary>
        /// Joined to the tracking folder by GetMacroExecutionCountFile.
        /// </summary>
        public const string MacroExecutionCount = "MacroExecutionCount.data";
        /// <summary>
        /// Joined to the Config folder by GetProxySettingsFile.
        /// </summary>
        public const string ProxyFileName = "ProxySettings.xml";
        public const string PerformanceProfiler = "PerformanceProfiler";

        #endregion

        #region variables privées

        /// <summary>
        /// Used for the shared Cache folder and for the Macro child that GetMacroCacheDirectory
        /// adds under it. MacroFolderName is also the per-analysis macro subfolder of the web
        /// console storage.
        /// </summary>
        public const string CacheFolderName = "Cache";
        public const string MacroFolderName = "Macro";
        public const string WebConsoleFolderName = "WebConsole";
        /// <summary>
        /// Lazy caches for the storage roots that can change at run time. They are static, so the
        /// process has one value for each. A null or empty value makes the getter compute it again
        /// on its next read.
        /// </summary>
        private static string GlobalExportFolderCache = null;
        private static string GlobalAnalyseStorageCache = null;
        private static string VEWebGlobalAnalyseStorageCache = null;
        #endregion variables privées

        #region Propriétés de base sur les repertoires internes

        /// <summary>
        /// Variable privée contenant le répertoire commun 
        /// </summary>
        private static string VECommonData
        {
            // Recomputed on every read from the all-users application data folder. Reading it
            // creates nothing; GetCommonDataFolder is what creates the root.
            get
            {
                string mes_donnes = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(mes_donnes, "Talmerex", "VisualExpert");
            }
        }

        /// <summary>
        /// Like the other private folder properties below, this only builds a path. Reading it
        /// calls GetCommonDataFolder, though, which creates the root as a side effect. The leaf
        /// folder is created by the matching public Get method.
        /// </summary>
        private static string VEConfigFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), ConfigFolderName);
            }
        }

        private static string VEPerformanceProfiler
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), PerformanceProfiler);
            }
        }


        private static string VEPlugingFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), PlugingFolderName);
            }
        }


        private static string VEServiceFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), ServiceFolderName);
            }
        }

        private static string VELogFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), LogFolderName);
            }
        }

        private static string VELicenseFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), LicenseFolderName);
            }
        }

        /// <summary>
        /// Sits beside the VisualExpert root, as Talmerex\VEDocs, not inside it. Like VECommonData,
        /// it reads the special folder directly, so reading it creates nothing.
        /// </summary>
        private static string VEDocFolder
        {
            get
            {
                string mes_donnes = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(mes_donnes, "Talmerex", "VEDocs");
            }
        }

        private static string VEDocumentationConfigFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), "Documentation");
            }
        }

        /// <summary>
        /// Nests two levels down, as Documentation\Translation. CreateDirectory also builds
        /// Documentation if this is requested first, but SetFolderSecurity then adds its rule only
        /// to the leaf.
        /// </summary>
        private static string VEDocTranslationFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), "Documentation", "Translation");
            }
        }

        private static string VEDocSettingsFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), "Documentation", "Settings");
            }
        }

        private static string VESchedulerFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), SchedulerFolderName);
            }
        }

        /// <summary>
        /// Parent of the macro parameters, macro execution and application layout folders. Those
        /// three properties go through GetContextUIFolder, so reading any of them creates UIContext
        /// first.
        /// </summary>
        private static string VEContextUIFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), "UIContext");
            }
        }

        private static string VEMacroParametersFolder
        {
            get
            {
                return Path.Combine(GetContextUIFolder(), MacroParametersFolderName);
            }
        }

        private static string VEMacroExecutionFolder
        {
            get
            {
                return Path.Combine(GetContextUIFolder(), LongMacroExecuteFolderName);
            }
        }

        private static string VEApplicationLayoutFolder
        {
            get
            {
                return Path.Combine(GetContextUIFolder(), "ApplicationLayout");
            }
        }

        private static string VETrackingFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), TrackingFolderName);
            }
        }

        private static string VEInstallationFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), InstallationFolderName);
            }
        }

        private static string VETempFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), TempFolderName);
            }
        }

        /// <summary>
        /// A fixed absolute path under C:\temp. It depends neither on the common data root nor on
        /// the process temp path.
        /// </summary>
        private static string VEHTMLTemplateFolder
        {
            get
            {
                return Path.Combine(@"C:\temp", "HTMLTemplate");
            }
        }

        /// <summary>
        /// GlobalAnalyseStorage falls back to this folder when no stored location can be read.
        /// </summary>
        private static string VEAnalyseTmpFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), "AnalyseTmp");
            }
        }

        private static string VECacheFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), CacheFolderName);
            }
        }

        /// <summary>
        /// Gives each Windows account its own subfolder, named after the last dash-separated part
        /// of its SID, so different users on one machine get different local database folders.
        /// </summary>
        private static string VELocalDatabaseFolder
        {
            get
            {
                string userSid = string.Empty;
                try
                {
                    // Example: the SID string S-1-5-21-1-2-3-1001 splits into S, 1, 5, 21, 1, 2, 3
                    // and 1001. Last gives 1001, so the path becomes <root>\LocalDatabase\1001.
                    string mySID = System.Security.Principal.WindowsIdentity.GetCurrent().User.Value;
                    var model = mySID.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    userSid = model.Last();
                }
                catch (System.Exception exp)
                {
                    // If the identity or its User SID cannot be read, the error is logged and
                    // userSid stays empty, which selects the shared LocalDatabase folder below.
                    VETraceHelper.WriteException(exp);
                }
                // The whole lookup runs again on every read of this property, so
                // GetLocalDatabaseFolder queries the current identity once for each of its three
                // reads.
                if (!string.IsNullOrEmpty(userSid))
                {
                    return Path.Combine(GetCommonDataFolder(), LocalDatabaseFolderName, userSid);
                }
                else
                {
                    return Path.Combine(GetCommonDataFolder(), LocalDatabaseFolderName);
                }
            }
        }

        private static string VECodeRulesFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), CodeRules);
            }
        }

        /// <summary>
        /// The folder is named by the Jenkins constant and holds the project list file that
        /// GetProjctsFilePath points to.
        /// </summary>
        private static string VEProjectsFolder
        {
            get
            {
                return Path.Combine(GetCommonDataFolder(), Jenkins);
            }
        }

        #endregion Propriétés de base sur les repertoires internes


        #region methodes public

        /// <summary>
        /// Builds the path only. GetVETrackingFolder creates the tracking folder, but the file
        /// itself is left to whoever writes it.
        /// </summary>
        public static string GetInternalTrackingFile()
        {
            return Path.Combine(GetVETrackingFolder(), "InternalTracking.data");
        }

        /// <summary>
        /// Resolved from the folder of the assembly holding this class, not from the common data
        /// root, so it points at a help file next to the binaries.
        /// </summary>
        public static string GetCHMPath()
        {
            return Path.Combine(GetFolderInstallation(), "Documentation", "Visual Expert Help.chm");
        }

        /// <summary>
        /// Settable export root. The getter fills the cache from GetDefaultExportFolder on first
        /// read, and the setter replaces it without checking the value. The value lives only in the
        /// static cache, unlike GlobalAnalyseStorage, which is saved to a file.
        /// </summary>
        public static string GlobalExportFolder
        {
            get
            {
                // An empty result, as when both the Documents and the Desktop attempt failed, is
                // not kept as final, so the next read tries again.
                if (string.IsNullOrEmpty(GlobalExportFolderCache))
                {
                    try
                    {
                        GlobalExportFolderCache = GetDefaultExportFolder();
                    }
                    catch (System.Exception exp)
                    {
                        VETraceHelper.WriteException(exp);
                    }
                }
                return GlobalExportFolderCache;
            }
            set
            {
                // The value is cached before the folder is created, so a path that cannot be
                // created is still returned by later reads; the creation error is only logged. A
                // null value makes CreateDirectory throw, and that is logged the same way.
                GlobalExportFolderCache = value;
                if (!Directory.Exists(GlobalExportFolderCache))
                {
                    try
                    {
                        Directory.CreateDirectory(GlobalExportFolderCache);
                        VEFileSystemHelper.SetFolderSecurity(GlobalExportFolderCache);
                    }
                    catch (System.Exception exp)
                    {
                        VETraceHelper.WriteException(exp);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the default final export folder
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultExportFolder()
        {
            // Builds <Documents>\Visual-expert\Export, or <Desktop>\Visual-expert\Export when
            // Documents is unavailable. The folder is created and given the extra rule the first
            // time.
            string result = string.Empty;
            try
            {
                string baseDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                // GetFolderPath returns an empty string for a special folder that does not exist,
                // and Directory.Exists is false for that as well, so both cases switch to the
                // Desktop.
                if (!Directory.Exists(baseDocumentsFolder))
                {
                    baseDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                }
                result = Path.Combine(baseDocumentsFolder, "Visual-expert", "Export");
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                    SetFolderSecurity(result);
                }
            }
            catch (System.Exception exp)
            {
                // Any failure while building or creating the path falls back to
                // GetDesktopExportFolderPath. That can itself return an empty string if it fails
                // too.
                VETraceHelper.WriteException(exp);
                result = GetDesktopExportFolderPath();
            }
            return result;
        }

        /// <summary>
        /// Returns the export folder on the desktop
        /// </summary>
        /// <returns></returns>
        public static string GetDesktopExportFolderPath()
        {
            // Returns an empty string instead of throwing when the Desktop path cannot be used or
            // created, so callers must allow for that.
            string result = string.Empty;
            try
            {
                string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                result = Path.Combine(desktopPath, "Visual-expert", "Export");
                if (!Directory.Exists(result))
                {
                    Directory.CreateDirectory(result);
                    SetFolderSecurity(result);
                }
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
            return result;
        }

        /// <summary>
        /// Renvoi le nom du repertoire commun VE en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetCommonDataFolder()
        {
            // No try block: if the root cannot be created, for example without rights on the
            // common data folder, the exception reaches the caller. It also reaches callers of
            // every Get method and private property built on this one. VECommonData is recomputed
            // for each of its three reads here.
            if (!System.IO.Directory.Exists(VECommonData))
            {
                System.IO.Directory.CreateDirectory(VECommonData);
                VEFileSystemHelper.SetFolderSecurity(VECommonData);
            }
            return VECommonData;
        }

        /// <summary>
        /// GlobalAnalyseStorage uses this as its fallback root. Reading VEAnalyseTmpFolder also
        /// runs GetCommonDataFolder, so the root exists before AnalyseTmp is created.
        /// </summary>
        public static string GetAnalyseTmpFolder()
        {
            if (!System.IO.Directory.Exists(VEAnalyseTmpFolder))
            {
                System.IO.Directory.CreateDirectory(VEAnalyseTmpFolder);
                VEFileSystemHelper.SetFolderSecurity(VEAnalyseTmpFolder);
            }
            return VEAnalyseTmpFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de configuration en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetConfigFolder()
        {
            // Also reached through StorageLocationFilename and GetProxySettingsFile, so reading or
            // saving the analysis storage location creates the Config folder.
            if (!System.IO.Directory.Exists(VEConfigFolder))
            {
                System.IO.Directory.CreateDirectory(VEConfigFolder);
                VEFileSystemHelper.SetFolderSecurity(VEConfigFolder);
            }
            return VEConfigFolder;
        }


        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de service en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetServiceFolder()
        {
            // Same check, create and secure sequence as the other Get methods. The property is
            // evaluated three times, but each evaluation yields the same path.
            if (!System.IO.Directory.Exists(VEServiceFolder))
            {
                System.IO.Directory.CreateDirectory(VEServiceFolder);
                VEFileSystemHelper.SetFolderSecurity(VEServiceFolder);
            }
            return VEServiceFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire des fichiers Log en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetLogFolder()
        {
            // Creates Log under the common data root on first use. It throws when creation fails,
            // so a logging routine that calls it during start-up sees the exception.
            if (!System.IO.Directory.Exists(VELogFolder))
            {
                System.IO.Directory.CreateDirectory(VELogFolder);
                VEFileSystemHelper.SetFolderSecurity(VELogFolder);
            }
            return VELogFolder;
        }

        /// <summary>
        /// Scheduler folder under the common data root, created and given the world SID rule on
        /// first use.
        /// </summary>
        public static string GetSchedulerFolder()
        {
            if (!System.IO.Directory.Exists(VESchedulerFolder))
            {
                System.IO.Directory.CreateDirectory(VESchedulerFolder);
                VEFileSystemHelper.SetFolderSecurity(VESchedulerFolder);
            }
            return VESchedulerFolder;
        }

        /// <summary>
        /// The private UIContext child properties call this method, so it must read only
        /// VEContextUIFolder and never those children. That keeps the call chain free of cycles.
        /// </summary>
        public static string GetContextUIFolder()
        {
            if (!System.IO.Directory.Exists(VEContextUIFolder))
            {
                System.IO.Directory.CreateDirectory(VEContextUIFolder);
                VEFileSystemHelper.SetFolderSecurity(VEContextUIFolder);
            }
            return VEContextUIFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de licences en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetLicenseFolder()
        {
            // Licence folder under the common data root. Like the others, it is created only if
            // missing, and an existing folder keeps its current ACL.
            if (!System.IO.Directory.Exists(VELicenseFolder))
            {
                System.IO.Directory.CreateDirectory(VELicenseFolder);
                VEFileSystemHelper.SetFolderSecurity(VELicenseFolder);
            }
            return VELicenseFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de l'enregistreur en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetRecorderFolder()
        {
            // Nests Talmerex\VisualExpert\Recorder under the analysis storage root, so a root <S>
            // gives <S>\Talmerex\VisualExpert\Recorder. With no stored root, GlobalAnalyseStorage
            // falls back to AnalyseTmp, which puts this inside the common data root. A creation
            // failure is not caught here.
            string recorderFolder = Path.Combine(GlobalAnalyseStorage, "Talmerex", "VisualExpert", "Recorder");
            if (!Directory.Exists(recorderFolder))
            {
                Directory.CreateDirectory(recorderFolder);
                VEFileSystemHelper.SetFolderSecurity(recorderFolder);
            }
            return recorderFolder;
        }
        
        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de plugin en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetPlugingFolder()
        {
            // Plug-in folder under the common data root, created and secured on first use.
            if (!System.IO.Directory.Exists(VEPlugingFolder))
            {
                System.IO.Directory.CreateDirectory(VEPlugingFolder);
                VEFileSystemHelper.SetFolderSecurity(VEPlugingFolder);
            }
            return VEPlugingFolder;
        }
        /// <summary>
        /// Renvoi le nom du repertoire du profileur de performance en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetVEPerformanceProfiler()
        {
            // PerformanceProfiler folder under the common data root, created and secured on first
            // use.
            if (!System.IO.Directory.Exists(VEPerformanceProfiler))
            {
                System.IO.Directory.CreateDirectory(VEPerformanceProfiler);
                VEFileSystemHelper.SetFolderSecurity(VEPerformanceProfiler);
            }
            return VEPerformanceProfiler;
        }

        /// <summary>
        /// Renvoi le nom du répertoire de plugin SQL Server, en le créant si nécessaire.
        /// </summary>
        /// <returns></returns>
        public static string GetSqlPlugingFolder()
        {
            // The SqlPluging path is built inline, not through a private property. It follows the
            // same check, create and secure sequence.
            string sqlPlugingFolder = Path.Combine(GetCommonDataFolder(), "SqlPluging");
            if (!System.IO.Directory.Exists(sqlPlugingFolder))
            {
                System.IO.Directory.CreateDirectory(sqlPlugingFolder);
                VEFileSystemHelper.SetFolderSecurity(sqlPlugingFolder);
            }
            return sqlPlugingFolder;
        }

        public static string GetPBPerformanceFolder()
        {
            // PbPerformance under the common data root, built inline like the SqlPluging folder.
            string pbPerformanceFolder = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "PbPerformance");

            if (!System.IO.Directory.Exists(pbPerformanceFolder))
            {
                System.IO.Directory.CreateDirectory(pbPerformanceFolder);
                VEFileSystemHelper.SetFolderSecurity(pbPerformanceFolder);
            }
            return pbPerformanceFolder;
        }

        public static string GetFolderInstallation()
        {
            // Location is the file path of the loaded assembly that contains this class.
            // GetDirectoryName strips the file name and leaves its folder.
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            return Path.GetDirectoryName(assemblyPath);
        }

        /// <summary>
        /// Renvoi le nom du repertoire commun de doc VE en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetVEDocFolder()
        {
            if (!System.IO.Directory.Exists(VEDocFolder))
            {
                System.IO.Directory.CreateDirectory(VEDocFolder);
                VEFileSystemHelper.SetFolderSecurity(VEDocFolder);
            }
            return VEDocFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire de configuration de la documentation en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetVEDocumentationConfigFolder()
        {
            // Documentation under the common data root. It is the parent of the Translation and
            // Settings folders returned by the next two methods.
            if (!System.IO.Directory.Exists(VEDocumentationConfigFolder))
            {
                System.IO.Directory.CreateDirectory(VEDocumentationConfigFolder);
                VEFileSystemHelper.SetFolderSecurity(VEDocumentationConfigFolder);
            }
            return VEDocumentationConfigFolder;
        }


        public static string GetVEDocTranslationFolder()
        {
            if (!System.IO.Directory.Exists(VEDocTranslationFolder))
            {
                System.IO.Directory.CreateDirectory(VEDocTranslationFolder);
                VEFileSystemHelper.SetFolderSecurity(VEDocTranslationFolder);
            }
            return VEDocTranslationFolder;
        }

        public static string GetVEDocSettingFolder()
        {
            if (!System.IO.Directory.Exists(VEDocSettingsFolder))
            {
                System.IO.Directory.CreateDirectory(VEDocSettingsFolder);
                VEFileSystemHelper.SetFolderSecurity(VEDocSettingsFolder);
            }
            return VEDocSettingsFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire des fichiers de paramètres de macro en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetMacroParametersFolder()
        {
            // VEMacroParametersFolder goes through GetContextUIFolder, so UIContext is created and
            // secured before its MacroParameters child.
            if (!System.IO.Directory.Exists(VEMacroParametersFolder))
            {
                System.IO.Directory.CreateDirectory(VEMacroParametersFolder);
                VEFileSystemHelper.SetFolderSecurity(VEMacroParametersFolder);
            }
            return VEMacroParametersFolder;
        }

        /// <summary>
        /// MacroExecution under UIContext, which is created first through the property's call to
        /// GetContextUIFolder.
        /// </summary>
        public static string GetMacroExecutionFolder()
        {
            if (!System.IO.Directory.Exists(VEMacroExecutionFolder))
            {
                System.IO.Directory.CreateDirectory(VEMacroExecutionFolder);
                VEFileSystemHelper.SetFolderSecurity(VEMacroExecutionFolder);
            }
            return VEMacroExecutionFolder;
        }

        /// <summary>
        /// ApplicationLayout under UIContext, created the same way as the two macro folders above.
        /// </summary>
        public static string GetApplicationLayoutFolder()
        {
            if (!System.IO.Directory.Exists(VEApplicationLayoutFolder))
            {
                System.IO.Directory.CreateDirectory(VEApplicationLayoutFolder);
                VEFileSystemHelper.SetFolderSecurity(VEApplicationLayoutFolder);
            }
            return VEApplicationLayoutFolder;
        }

        /// <summary>
        /// Parent folder for the InternalTracking.data and MacroExecutionCount.data paths built
        /// elsewhere in this class.
        /// </summary>
        public static string GetVETrackingFolder()
        {
            if (!System.IO.Directory.Exists(VETrackingFolder))
            {
                System.IO.Directory.CreateDirectory(VETrackingFolder);
                VEFileSystemHelper.SetFolderSecurity(VETrackingFolder);
            }
            return VETrackingFolder;
        }

        /// <summary>
        /// An Installation folder inside the data root. This is not where the binaries live;
        /// GetFolderInstallation returns that.
        /// </summary>
        public static string GetInstallationFolder()
        {
            if (!System.IO.Directory.Exists(VEInstallationFolder))
            {
                System.IO.Directory.CreateDirectory(VEInstallationFolder);
                VEFileSystemHelper.SetFolderSecurity(VEInstallationFolder);
            }
            return VEInstallationFolder;
        }

        /// <summary>
        /// A Temp folder inside the common data root. It is distinct from the process temp path
        /// that GetTempSourceCode uses.
        /// </summary>
        public static string GetTempFolder()
        {
            if (!System.IO.Directory.Exists(VETempFolder))
            {
                System.IO.Directory.CreateDirectory(VETempFolder);
                VEFileSystemHelper.SetFolderSecurity(VETempFolder);
            }
            return VETempFolder;
        }

        public static string GetHTMLTemplateFolder()
        {
            if (!System.IO.Directory.Exists(VEHTMLTemplateFolder))
            {
                // CreateDirectory also makes C:\temp when it is missing, but only HTMLTemplate
                // receives the added rule.
                System.IO.Directory.CreateDirectory(VEHTMLTemplateFolder);
                VEFileSystemHelper.SetFolderSecurity(VEHTMLTemplateFolder);
            }
            return VEHTMLTemplateFolder;
        }
        public static string GetLocalDatabaseFolder()
        {
            // Each of the three reads of VELocalDatabaseFolder repeats the SID lookup and the
            // GetCommonDataFolder check.
            if (!System.IO.Directory.Exists(VELocalDatabaseFolder))
            {
                System.IO.Directory.CreateDirectory(VELocalDatabaseFolder);
                VEFileSystemHelper.SetFolderSecurity(VELocalDatabaseFolder);
            }
            return VELocalDatabaseFolder;
        }

        /// <summary>
        /// Holds the code rules summary files whose paths the methods below build.
        /// </summary>
        public static string GetCodeRulesFolder()
        {
            if (!System.IO.Directory.Exists(VECodeRulesFolder))
            {
                System.IO.Directory.CreateDirectory(VECodeRulesFolder);
                VEFileSystemHelper.SetFolderSecurity(VECodeRulesFolder);
            }
            return VECodeRulesFolder;
        }

        /// <summary>
        /// File to count number of time user runs the macro in visual expert
        /// </summary>
        /// <returns>file path</returns>
        public static string GetMacroExecutionCountFile()
        {
            // Path only: the tracking folder is created, but the count file is left to the code
            // that writes it.
            return Path.Combine(GetVETrackingFolder(), MacroExecutionCount);
        }


        public static string GetProjectsFolder()
        {
            if (!System.IO.Directory.Exists(VEProjectsFolder))
            {
                System.IO.Directory.CreateDirectory(VEProjectsFolder);
                VEFileSystemHelper.SetFolderSecurity(VEProjectsFolder);
            }
            return VEProjectsFolder;
        }

        /// <summary>
        /// Returns tracking files path
        /// </summary>
        /// <returns>tracking files path</returns>
        public static string GetTrackingFilesFolder()
        {
            // Unlike the Get methods above, this neither uses the VisualExpert root nor creates
            // anything. It only returns Talmerex\PACS\Obs\Events under the common application data
            // folder, so callers must check that it exists.
            string specFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string folderPath = Path.Combine(specFolder, "Talmerex", "PACS", "Obs", "Events");
            return folderPath;
        }

        /// <summary>
        /// Path only; the summary file is not created here.
        /// </summary>
        public static string GetCodeRulesSummaryFilePath()
        {
            return Path.Combine(GetCodeRulesFolder(), CodeRulesSummaryFile);
        }

        public static string GetCodeRulesSummaryFilePathForApplication(string hierarchyId)
        {
            // Example: hierarchyId "12/34" gives CodeRulesSummary_1234.html in the CodeRules
            // folder. Slashes are dropped so the id fits into one file name, and other characters
            // are kept as they are. hierarchyId must not be null, since Replace is called on it.
            string summaryFile = Path.GetFileNameWithoutExtension(CodeRulesSummaryFile);
            string appliSummaryFile = summaryFile + "_" + hierarchyId.Replace("/", "") + ".html";
            return Path.Combine(GetCodeRulesFolder(), appliSummaryFile);
        }

        /// <summary>
        /// ProjectList.txt in the folder named by the Jenkins constant. The folder is created, the
        /// file is not.
        /// </summary>
        public static string GetProjctsFilePath()
        {
            return Path.Combine(GetProjectsFolder(), ProjectListFile);
        }

        public static string CodeRulesSummaryNotAvailableFilePath()
        {
            return Path.Combine(GetCodeRulesFolder(), CodeRulesSummaryNotAvailableFile);
        }

        /// <summary>
        /// Root for analysis data. The getter loads a path that the setter saved in
        /// AnalyseStorage.data, and otherwise falls back to the AnalyseTmp folder.
        /// </summary>
        public static string GlobalAnalyseStorage
        {
            get
            {
                if (string.IsNullOrEmpty(GlobalAnalyseStorageCache))
                {
                    try
                    {
                        // The stored value is one protobuf-serialized string. If deserialization
                        // throws, the error is logged and the fallback below applies.
                        GlobalAnalyseStorageCache = VECommonSerializeHelper.ProtobufDeserialize<string>(StorageLocationFilename);
                        // A stored path that no longer exists on disk is recreated and given the
                        // extra rule instead of being discarded.
                        if (!string.IsNullOrEmpty(GlobalAnalyseStorageCache) && !System.IO.Directory.Exists(GlobalAnalyseStorageCache))
                        {
                            Directory.CreateDirectory(GlobalAnalyseStorageCache);
                            VEFileSystemHelper.SetFolderSecurity(GlobalAnalyseStorageCache);
                        }
                    }
                    catch (System.Exception exp)
                    {
                        VETraceHelper.WriteException(exp);
                    }
                }
                // The fallback is cached too, so later reads keep returning AnalyseTmp until the
                // setter stores a location. The fallback is never written to the file.
                if (string.IsNullOrEmpty(GlobalAnalyseStorageCache))
                    GlobalAnalyseStorageCache = GetAnalyseTmpFolder();
                return GlobalAnalyseStorageCache;
            }
            set
            {
                // Null or empty values are ignored without notice, so the saved location cannot be
                // cleared this way.
                if (string.IsNullOrEmpty(value))
                    return;
                // No try block here: a path that cannot be created throws to the caller before
                // anything is saved.
                if (!System.IO.Directory.Exists(value))
                {
                    System.IO.Directory.CreateDirectory(value);
                    VEFileSystemHelper.SetFolderSecurity(value);
                }

                // The location is written to the file before the cache is updated, so the cached
                // value changes only after the save succeeds.
                VECommonSerializeHelper.ProtobufSerialize(StorageLocationFilename, value);
                GlobalAnalyseStorageCache = value;
            }
        }

        public static string StorageLocationFilename
        {
            get
            {
                // Reading this creates the Config folder through GetConfigFolder.
                return Path.Combine(GetConfigFolder(), "AnalyseStorage.data");
            }
        }

        /// <summary>
        /// Fonction permettant de récupéré un stream à partir d'une assembly:
        /// </summary>
        /// <param name="assembly"></param>
        /// <param name="fileName"></param>
        public static System.IO.Stream GetStreamFromAssembly(System.Reflection.Assembly assembly, string fileName)
        {
            // GetManifestResourceStream expects the full manifest resource name and returns null
            // when the assembly has no such resource. The caller owns the returned stream and must
            // dispose it.
            System.IO.Stream Result = null;
            Result = assembly.GetManifestResourceStream(fileName);

            return Result;
        }

        /// <summary>
        /// Creates the file empty if it is missing, then adds an allow-FullControl rule for the
        /// world SID to its ACL. Any failure is logged, not thrown.
        /// </summary>
        public static void SetFileSecurity(string FileName)
        {
            try
            {
                FileInfo f = new FileInfo(FileName);
                if (!f.Exists)
                {
                    // The stream is closed at once, so the new file is not held open while its ACL
                    // is read and written.
                    FileStream fs = f.Create();
                    fs.Close();

                }
                SecurityIdentifier everyoneIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                FileSecurity fSecurity = f.GetAccessControl();
                // AddAccessRule refuses to modify a DACL that is not in canonical order, so the
                // DACL is reordered first.
                CanonicalizeDacl(fSecurity);
                fSecurity.AddAccessRule(new FileSystemAccessRule(everyoneIdentifier, FileSystemRights.FullControl, AccessControlType.Allow));
                // The in-memory security object is only applied to the file at this call.
                f.SetAccessControl(fSecurity);
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        /// <summary>
        /// Almost every folder creation in this class calls this. It creates the folder itself when
        /// missing, so it also works on its own. The three-argument FileSystemAccessRule carries no
        /// inheritance flags, so the rule covers this folder only; that is why each subfolder gets
        /// its own call.
        /// </summary>
        public static void SetFolderSecurity(string FolderPath)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(FolderPath);
                if (!di.Exists)
                    di.Create();

                // WorldSid is the well-known Everyone group, S-1-1-0.
                SecurityIdentifier everyoneIdentifier = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                DirectorySecurity dSecurity = di.GetAccessControl();
                CanonicalizeDacl(dSecurity);
                dSecurity.AddAccessRule(new FileSystemAccessRule(everyoneIdentifier, FileSystemRights.FullControl, AccessControlType.Allow));
                di.SetAccessControl(dSecurity);
            }
            catch (System.Exception exp)
            {
                // Failures, such as lacking the right to change the ACL, are only logged, so the
                // folder can exist without the added rule.
                VETraceHelper.WriteException(exp);
            }
        }

        /// <summary>
        /// Reorders the specified access control list of a NativeObjectSecurity object into canonical order and merges ACEs
        /// if this is possible without changing the effects of the ACEs.
        /// If necessary, all inherited ACEs are moved past all non-inherited ACEs without changing the relative order of the ACEs
        /// within each group.
        /// Canonical order is defined as:
        /// 1.All the non-inherited ACEs come before all the inherited ACEs.
        /// 2.Within the non-inherited group the access denied ACEs (ACCESS_DENIED_ACE_TYPE,
        /// ACCESS_DENIED_OBJECT_ACE_TYPE) come before:
        /// 3.Access allowed (ACCESS_ALLOWED_ACE_TYPE, ACCESS_ALLOWED_OBJECT_ACE_TYPE) or access audit (SYSTEM_AUDIT_ACE_TYPE,
        /// SYSTEM_AUDIT_OBJECT_ACE_TYPE) ACEs.
        /// </summary>
        /// <param name="objectSecurity">The NativeObjectSecurity instance reference that contains the access control list to be reordered and merged.</param>
        public static void CanonicalizeDacl(NativeObjectSecurity objectSecurity)
        {
            // A null argument throws, unlike the logging style of the rest of the class. Both
            // callers pass an ACL they have just read.
            if (objectSecurity == null)
            {
                throw new ArgumentNullException("objectSecurity");
            }
            // An ACL already in canonical order is left as it is.
            if (objectSecurity.AreAccessRulesCanonical)
            {
                return;
            }

            // A canonical ACL must have ACES sorted according to the following order:
            //   1. Access-denied on the object
            //   2. Access-denied on a property
            //   3. Access-denied for properties or objects
            //   4. Accessed-allowed on the object
            //   5. Access-allowed on a property
            //   6. Access-allowed for properties or objects
            // If we find that the ACL is not canonical we will fix it, and re-apply the DACL back into the objectSecurity parameter
            RawSecurityDescriptor x = new RawSecurityDescriptor(objectSecurity.GetSecurityDescriptorSddlForm(AccessControlSections.Access));

            // Fix the order of the ACEs in the DACL
            List<CommonAce> aceCD = new List<CommonAce>();       // Access-denied on the object
            // The ACEs go into five lists in the order they appear in the DACL. Four lists take
            // the non-inherited AccessDenied, AccessDeniedObject, AccessAllowed and
            // AccessAllowedObject ACEs; the fifth takes every inherited ACE, whatever its type.
            List<CommonAce> aceODO = new List<CommonAce>();      // Access-denied for properties or objects
            List<CommonAce> aceOD = new List<CommonAce>();       // Access-allowed or audit on the object
            List<CommonAce> aceI = new List<CommonAce>();        // Inherited ACEs - do not have to be in canonical order
            List<CommonAce> aceA = new List<CommonAce>();        // Access-allowed or audit on the object or a property

            // Construct the lists:
            foreach (CommonAce ace in x.DiscretionaryAcl)
            {
                // Inherited ACEs are tested first, so their type is never examined, and they keep
                // their original relative order at the end.
                if (((AceFlags.Inherited & ace.AceFlags) == AceFlags.Inherited))
                {
                    aceI.Add(ace);
                }
                else
                {
                    // A non-inherited ACE of any other type matches no case and is left out of
                    // every list. The count check below then stops the rewrite.
                    switch (ace.AceType)
                    {
                        case AceType.AccessAllowed:
                            aceOD.Add(ace);
                            break;
                        case AceType.AccessDenied:
                            aceCD.Add(ace);
                            break;
                        case AceType.AccessAllowedObject:
                            aceA.Add(ace);
                            break;
                        case AceType.AccessDeniedObject:
                            aceODO.Add(ace);
                            break;
                    }
                }
            }

            // Completes the construction of the new DACL
            int i = 0;
            // The new ACL keeps the original revision. The second argument is only an initial
            // capacity.
            RawAcl newDacl = new RawAcl(x.DiscretionaryAcl.Revision, x.DiscretionaryAcl.Count);
            // A shared counter appends the lists in order: denied, denied-object, allowed,
            // allowed-object, then inherited. Example: [Allow A, Deny B, inherited Allow C]
            // becomes [Deny B, Allow A, inherited Allow C], with i ending at 3.
            aceCD.ForEach((x) => { newDacl.InsertAce(i++, x); });
            aceODO.ForEach((x) => { newDacl.InsertAce(i++, x); });
            aceOD.ForEach((x) => { newDacl.InsertAce(i++, x); });
            aceA.ForEach((x) => { newDacl.InsertAce(i++, x); });
            aceI.ForEach((x) => { newDacl.InsertAce(i++, x); });

            // Replaces the DACL to the ObjectSecurity instance
            if (i == x.DiscretionaryAcl.Count)
            {
                // The DACL is replaced only when every original ACE was placed, that is when i
                // equals the old count. Otherwise objectSecurity is left untouched, and a
                // following AddAccessRule may throw; the callers' catch blocks log that.
                x.DiscretionaryAcl = newDacl;
                // The reordered DACL goes back through SDDL into the same object. The caller still
                // has to call SetAccessControl to write it to disk.
                objectSecurity.SetSecurityDescriptorSddlForm(x.GetSddlForm(AccessControlSections.Access), AccessControlSections.Access);
            }
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars lists for this platform with
        /// an underscore. On Windows, "a:b?c" becomes "a_b_c".
        /// </summary>
        public static string GetProperNamefile(string filename)
        {
            string result = filename;
            char[] forbiddenChars = Path.GetInvalidFileNameChars();
            foreach (char c in forbiddenChars)
            {
                result = result.Replace(c, '_');
            }
            return result;
        }

        /// <summary>
        /// Decides from the folder's explicit and inherited rules, read as SIDs, whether the
        /// current user may write data. The first rule that names the user or one of the user's
        /// groups and includes WriteData settles it.
        /// </summary>
        public static bool CanWrite(string folderPath)
        {
            if (string.IsNullOrEmpty(folderPath))
                return false;
            try
            {
                // Any exception, such as a missing folder or no right to read the ACL, ends in the
                // catch below, and the method returns false.
                AuthorizationRuleCollection collection = new DirectoryInfo(folderPath).GetAccessControl().GetAccessRules(true, true, typeof(SecurityIdentifier));
                WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
                foreach (FileSystemAccessRule rule in collection)
                {
                    // User can be null, hence the null-conditional that falls back to false. Group
                    // membership is compared against the token's group SIDs, which matches because
                    // the rules were requested as SecurityIdentifier.
                    if ((currentUser.User?.Equals(rule.IdentityReference) ?? false) || currentUser.Groups.Contains(rule.IdentityReference))
                    {
                        // Rules without the WriteData bit are skipped, so a deny on other rights
                        // does not end the search. Example: [Allow Users Read, Allow Users Modify]
                        // returns true on the second rule, because Modify includes WriteData.
                        if ((FileSystemRights.WriteData & rule.FileSystemRights) == FileSystemRights.WriteData)
                        {
                            if (rule.AccessControlType == AccessControlType.Deny)
                                return false;
                            if (rule.AccessControlType == AccessControlType.Allow)
                                return true;
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when no matching rule carries WriteData, or after an error.
            return false;
        }

        #region copy/delete folders
        /// <summary>
        /// Returns true when the folder already existed or was created, and false only when
        /// creation throws. SetFolderSecurity logs its own errors, so a failed rule update still
        /// returns true.
        /// </summary>
        public static bool CreateFolder(string folderPath)
        {
            try
            {
                if (!System.IO.Directory.Exists(folderPath))
                {
                    System.IO.Directory.CreateDirectory(folderPath);
                    VEFileSystemHelper.SetFolderSecurity(folderPath);
                }
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A missing folder counts as success. With recursive false, a non-empty folder makes
        /// Directory.Delete throw, which is logged and returns false. With the default true, a file
        /// that cannot be removed can leave the tree partly deleted and return false.
        /// </summary>
        public static bool DeleteFolder(string folderPath, bool recursive = true)
        {
            try
            {
                if (System.IO.Directory.Exists(folderPath))
                {
                    Directory.Delete(folderPath, recursive);
                }
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
                return false;
            }
            return true;
        }

        #endregion copy/delete folders


        /// <summary>
        /// Lives under the process temp path from Path.GetTempPath, not under the common data root,
        /// and is created and secured on first use.
        /// </summary>
        public static string GetTempSourceCode()
        {
            string folderSource = Path.Combine(Path.GetTempPath(), "SourceCode");
            if (!Directory.Exists(folderSource))
            {
                Directory.CreateDirectory(folderSource);
                SetFolderSecurity (folderSource);
            }
            return folderSource;
        }

        #region ProxySettings

        public static string GetProxySettingsFile()
        {
            string fileName = string.Empty;
            try
            {
                // GetConfigFolder throws when the Config folder cannot be created. This wrapper
                // logs that and returns an empty string, so callers should test for it.
                fileName = Path.Combine(GetConfigFolder(), ProxyFileName);
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }

            return fileName;
        }
        #endregion //ProxySettings

        /// <summary>
        /// ORs Hidden into the current attributes, so flags such as ReadOnly are kept. A missing
        /// file is ignored without logging.
        /// </summary>
        public static void HideFile(string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    File.SetAttributes(filePath, File.GetAttributes(filePath) | FileAttributes.Hidden);
                }
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        public static void RemoveHideFileAttribute (string filePath)
        {
            try
            {
                if (File.Exists(filePath))
                {
                    var fileInfo = new FileInfo(filePath);
                    // Clears only the Hidden bit through the FileInfo.Attributes setter and leaves
                    // the other attributes as they were.
                    fileInfo.Attributes &= ~FileAttributes.Hidden;
                }
            }
            catch (System.Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }
        /// <summary>
        /// Unlike CanWrite, a path that is neither a file nor a folder throws FileNotFoundException
        /// instead of returning false.
        /// </summary>
        public static bool CheckReadPermission(string path)
        {
            if (!System.IO.File.Exists(path) && !System.IO.Directory.Exists(path))
            {
                throw new FileNotFoundException("The path '" + path + "' does not exist.");
            }

            try
            {
                FileSystemSecurity fileSecurity;
                // Files are tested first, so a path naming a file reads the file's ACL; otherwise
                // the folder's ACL is read.
                if (System.IO.File.Exists(path))
                    fileSecurity = new FileInfo(path).GetAccessControl();
                else
                    fileSecurity = new DirectoryInfo(path).GetAccessControl();

                WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
                // The principal's IsInRole checks a rule's SID against the groups in the current
                // user's token.
                WindowsPrincipal principal = new WindowsPrincipal(currentUser);

                var rules = fileSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier));

                foreach (FileSystemAccessRule rule in rules)
                {
                    if ((currentUser.User?.Equals(rule.IdentityReference) ?? false) ||
                        principal.IsInRole(rule.IdentityReference as SecurityIdentifier))
                    {
                        // A Deny rule counts if it shares any bit with Read, while an Allow rule
                        // must contain every Read bit. The first matching rule that passes either
                        // test decides. Example: Deny ReadData alone returns false, but Allow
                        // ReadData alone does not return true, and the loop goes on.
                        if (rule.AccessControlType == AccessControlType.Deny && (rule.FileSystemRights & FileSystemRights.Read) != 0)
                        {
                            return false;
                        }
                        if ((rule.FileSystemRights & FileSystemRights.Read) == FileSystemRights.Read)
                        {
                            if (rule.AccessControlType == AccessControlType.Allow)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                // Si on n'arrive pas a accéder à l'info, on considère comme si il n'a pas les droits
            }

            // Only UnauthorizedAccessException is caught; any other error while reading the ACL
            // reaches the caller. When no rule decides, or the ACL could not be read, the result
            // is false.
            return false;
        }
        #region VEWeb
        /// <summary>
        /// WebConsole folder under the analysis storage root. It is computed and created once, on
        /// first read, then served from the cache, so a later change to GlobalAnalyseStorage does
        /// not move it.
        /// </summary>
        public static string VEWebGlobalAnalyseStorage
        {
            get
            {
                if (VECommonHelper.IsNullOrEmpty(VEWebGlobalAnalyseStorageCache))
                {
                    // Reading GlobalAnalyseStorage here may load the stored location or fall back
                    // to AnalyseTmp, giving <AnalyseTmp>\WebConsole.
                    VEWebGlobalAnalyseStorageCache = Path.Combine(GlobalAnalyseStorage, WebConsoleFolderName); 
                    if (!System.IO.Directory.Exists(VEWebGlobalAnalyseStorageCache))
                    {
                        System.IO.Directory.CreateDirectory(VEWebGlobalAnalyseStorageCache);
                        VEFileSystemHelper.SetFolderSecurity(VEWebGlobalAnalyseStorageCache);
                    }
                }
                return VEWebGlobalAnalyseStorageCache;
            }
        }

        /// <summary>
        /// Renvoi le nom du repertoire dans lequel sont stoké les fichiers geenérés par la webconsole pour les analyses en ligne
        /// </summary>
        /// <returns></returns>
        public static string GetVEWebAnalysisTempFolder(string masterDatabaseId, int projectId, int analyseId)
        {
            // One folder per analysis, named from the three ids joined by underscores: "db1", 4
            // and 17 give <WebConsole>\db1_4_17. The ids are not cleaned, so masterDatabaseId must
            // be usable in a file name.
            string analysisMetadataFolder = Path.Combine(VEWebGlobalAnalyseStorage, $"{masterDatabaseId}_{projectId}_{analyseId}");
            if (!System.IO.Directory.Exists(analysisMetadataFolder))
            {
                System.IO.Directory.CreateDirectory(analysisMetadataFolder);
                VEFileSystemHelper.SetFolderSecurity(analysisMetadataFolder);
            }
            return analysisMetadataFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire dans lequel sont stoké les fichiers genéré par la webconsole pour les analyses en ligne du reportType en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetVEWebDocTempFolder(string masterDatabaseId, int projectId, int analyseId, string reportType)
        {
            string mainDir = GetVEWebAnalysisTempFolder(masterDatabaseId, projectId, analyseId);

            // The separator is written as a backslash inside the string, so reportType "Html"
            // gives <analysis>\Doc\Html on Windows. Path.Combine adds a separator only between
            // mainDir and Doc.
            string analysisMetadataFolder = Path.Combine(mainDir, "Doc\\" + reportType);
            if (!System.IO.Directory.Exists(analysisMetadataFolder))
            {
                System.IO.Directory.CreateDirectory(analysisMetadataFolder);
                VEFileSystemHelper.SetFolderSecurity(analysisMetadataFolder);
            }
            return analysisMetadataFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire dans lequel sont stoké les fichiers geenérés par la webconsole pour les analyses en ligne des macros de l'analyse en le creant si necessaire
        /// </summary>
        /// <returns></returns>
        public static string GetVEWebMacroTempFolder(string masterDatabaseId, int projectId, int analyseId)
        {
            // Calls GetVEWebAnalysisTempFolder first, which creates the analysis folder, then adds
            // Macro under it.
            string mainDir = GetVEWebAnalysisTempFolder(masterDatabaseId, projectId, analyseId);

            string analysisMetadataFolder = Path.Combine(mainDir, MacroFolderName);
            if (!System.IO.Directory.Exists(analysisMetadataFolder))
            {
                System.IO.Directory.CreateDirectory(analysisMetadataFolder);
                VEFileSystemHelper.SetFolderSecurity(analysisMetadataFolder);
            }
            return analysisMetadataFolder;
        }

        /// <summary>
        /// Renvoi le nom du repertoire dans lequel les macros développeurs peuvent stocker les resultats de calculs intermédiaires pour les réutiliser.
        /// </summary>
        /// <returns></returns>
        public static string GetCacheBaseDirectory()
        {
            // The shared Cache root under the common data folder. GetMacroCacheDirectory uses it
            // when no base folder is given.
            if (!System.IO.Directory.Exists(VECacheFolder))
            {
                System.IO.Directory.CreateDirectory(VECacheFolder);
                VEFileSystemHelper.SetFolderSecurity(VECacheFolder);
            }
            return VECacheFolder;
        }

        /// <summary>
        /// Répertoire de cache par macro en ligne par défaut.
        /// </summary>
        /// <param name="cacheBaseFolder">Dossier de cache de base (si vide, on utilise celui par défaut).</param>
        /// <returns></returns>
        public static string GetMacroCacheDirectory(string cacheBaseFolder)
        {
            // A null or empty base selects the default Cache root. Any other base is used as
            // given, and its Macro child is created if missing, so base <B> returns <B>\Macro.
            if (string.IsNullOrEmpty(cacheBaseFolder))
            {
                cacheBaseFolder = GetCacheBaseDirectory();
            }

            string macroCacheFolder = System.IO.Path.Combine(cacheBaseFolder, MacroFolderName);
            if (!System.IO.Directory.Exists(macroCacheFolder))
            {
                System.IO.Directory.CreateDirectory(macroCacheFolder);
                VEFileSystemHelper.SetFolderSecurity(macroCacheFolder);
            }
            return macroCacheFolder;
        }
        #endregion //VEWeb
    }

    #endregion
}
