/*
 * Points the Oracle managed client's TNS_ADMIN setting in the console executable's .config file at
 * a folder under the all-users application data directory, and makes sure that folder exists.
 * Setup finds the console executable in the installation directory, loads its config as XML,
 * overwrites the value attribute of the TNS_ADMIN setting, saves the file, then creates the
 * folder. Progress and failures go to CustomLogHelper through WriteLog, and Setup reports the
 * outcome as a bool instead of throwing.
 */
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Specialized;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace Talmerex.VisualExpert.CustomInstallation
{
    class AppConfigManager
    {
        /// <summary>
        /// XPath to the setting element named TNS_ADMIN under the Oracle managed client's version
        /// settings; Setup rewrites its value attribute.
        /// </summary>
        private const string TNS_ADMIN_CONFIG_STRING = "//oracle.manageddataaccess.client/version/settings/setting[@name='TNS_ADMIN']";
        /// <summary>
        /// Relative path combined with CommonApplicationData to form the folder that TNS_ADMIN is
        /// set to.
        /// </summary>
        private const string VEOracleAppDirectoryName = @"Talmerex\VisualExpert\OracleConnection";
        private const string VisualExpertConsole = "Talmerex.VisualExpert.Console.exe";
        /// <summary>
        /// Holds the running assembly's location after construction; Setup replaces it with the
        /// console executable's path.
        /// </summary>
        private string assemblyPath = string.Empty;

        public AppConfigManager()
        {
            assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
        }

        /// <summary>
        /// Returns true only when the config was rewritten and saved; any exception, such as the
        /// one raised when SelectSingleNode finds no TNS_ADMIN setting and returns null, is logged
        /// and gives false.
        /// </summary>
        internal bool Setup()
        {
            try
            {
                if (string.IsNullOrEmpty(assemblyPath))
                {
                    WriteLog("'assemblypath' not existing in context parameters");
                    return false;
                }

                string installationPath = Program.GetInstallationDirectory();
                assemblyPath = Path.Combine(installationPath, VisualExpertConsole);
                // The config file is named after the executable, giving
                // Talmerex.VisualExpert.Console.exe.config.
                string appConfigFilePath = assemblyPath + ".config";

                if (!File.Exists(appConfigFilePath))
                {
                    WriteLog($"{appConfigFilePath} file does not exists in installation directory");
                    installationPath = Program.GetInstallationDirectory();
                    assemblyPath = Path.Combine(installationPath, VisualExpertConsole);
                    appConfigFilePath = assemblyPath + ".config";
                    if (!File.Exists(appConfigFilePath))
                    {
                        WriteLog($"{appConfigFilePath} file does not exists in installation directory");
                        return false;
                    }
                }

                string appDataFilePath = GetOracleAppConfigFileDirectory(VEOracleAppDirectoryName);
                XmlDocument appConfigXmlDoc = new XmlDocument();

                appConfigXmlDoc.Load(appConfigFilePath);
                // The setting is written before the folder exists, because the directory is only
                // created after the save.
                appConfigXmlDoc.SelectSingleNode(TNS_ADMIN_CONFIG_STRING).Attributes["value"].Value = appDataFilePath;
                appConfigXmlDoc.Save(appConfigFilePath);
                // A failure here is only logged, so Setup still returns true.
                CreateDirectoryIfNotExists(appDataFilePath);

                WriteLog($"TNS_ADMIN in app.config set to : {appDataFilePath}{Environment.NewLine}at:{appConfigFilePath}");
                return true;
            }
            catch (Exception ex)
            {
                WriteLog(new Exception("Failed to set TNS_ADMIN in app.config", ex).ToString());
            }

            return false;
        }

        /// <summary>
        /// Logs every key and value as one line of a single entry; a null dictionary logs a notice
        /// instead.
        /// </summary>
        private void LogAllParameters(StringDictionary parameters)
        {
            if (parameters == null)
            {
                WriteLog("NULL context parameters");
                return;
            }

            StringBuilder parametersLog = new StringBuilder();

            parametersLog.AppendLine("Installation Context Parameters");

            foreach (System.Collections.DictionaryEntry param in parameters)
            {
                parametersLog.AppendLine($"Key: {param.Key}, Value: {param.Value}");
            }

            WriteLog(parametersLog.ToString());
        }

        private static void WriteLog(string data)
        {
            CustomLogHelper.WriteLog(data);
        }

        public static string GetOracleAppConfigFileDirectory(string appDirectoryPath)
        {
            // Only builds the path; nothing is created on disk here.
            string directoryPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appDirectoryPath); ;
            return directoryPath;
        }

        /// <summary>
        /// Catches and logs any exception, so a failed creation never reaches the caller.
        /// </summary>
        private static void CreateDirectoryIfNotExists(string directory)
        {
            try
            {
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
            }
            catch (Exception ex)
            {
                WriteLog(new Exception($"Failed to create directory :{directory}", ex).ToString());
            }
        }
    }
}
