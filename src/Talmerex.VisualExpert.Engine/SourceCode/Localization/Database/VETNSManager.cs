using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;
using Oracle.ManagedDataAccess.Client;


namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Helper class to perform saving/retriving tnsnames.ora file at specified location. Location of tnsnames.ora file to be saved is decided based upon following assumptions:
    /// 
    /// ASSUMPTIONS
    /// 
    /// 1. "bin" folder of Oracle Client and "Network\Admin" folder contains tnsnames.ora file. For Example, the "bin" folder present at 
    /// C:\Oracle\OraClient19_x64\bin and the "admin" folder present at "C:\Oracle\OraClient19_x64\Network\Admin\tnsnames.ora"
    /// 
    /// OracleClient has already been installed in system
    /// </summary>
    public class VETNSManager
    {
        #region Const
        /// <summary>
        /// Relative folder under CommonApplicationData where the tool keeps its own copy of the
        /// Oracle connection files.
        /// </summary>
        public const string VEOracleAppDirectoryName = @"Talmerex\VisualExpert\OracleConnection";
        public const string TNSNAMESFILENAME = "tnsnames.ora";
        public const string VETNSNAMESFILENAME = "VE_tnsnames.ora";
        private const string SQLNETFILENAME = "sqlnet.ora";
        public const string VESQLNETFILENAME = "VE_sqlnet.ora";
        private const string LDAPFILENAME = "ldap.ora";
        private const string ORACLEKEYFILENAME = "oracle.key";
        private const string APPCONFIGLOGSFILENAME = "AppConfigLogs.txt";
        private const string SQLPLUSEXENAME = "sqlplus.exe";
        private const string OCIDLLNAME = "oci.dll";
        private const string TNS_ADMIN_VARIABLE_NAME = "TNS_ADMIN";
        private const string ORACLE_HOME_VARIABLE_NAME = "ORACLE_HOME";
        private const string PATH_VARIABLE_NAME = "PATH";
        private const string NET_ADMIN = @"NETWORK\ADMIN";
        private const string LDAP_ADMIN = @"LDAP\ADMIN";
        private const string BINFOLDER = "bin";
        private const string SOFT_WOW6432_ORACLE = @"SOFTWARE\WOW6432NODE\ORACLE";
        private const string SOFT_ORACLE = @"SOFTWARE\ORACLE";
        #endregion

        #region Private Static variables

        /// <summary>
        /// Empty until SetOracleTNSDirectoryPath runs. FindTNSNAMESORAFiles returns null while it
        /// is still empty.
        /// </summary>
        public static string VETNS_ADMIN_DIR = string.Empty;
        public static char[] PATHSEPERATORCHAR = new[] { ';' };
        #endregion


        /// <summary>
        /// Combines the machine-wide application data folder with the given relative path, for
        /// example ProgramData\Talmerex\VisualExpert\OracleConnection.
        /// </summary>
        public static string GetOracleAppConfigFileDirectory(string appDirectoryPath)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), appDirectoryPath);  
        }
        

        /// <summary>
        /// Sets VETNS_ADMIN_DIR to the Oracle connection folder under the common application data folder and creates it if needed
        /// </summary>
        private static void SetOracleTNSDirectoryPath()
        {
            // The folder is created before the security change is applied. Creation failures are
            // only traced, so later file calls may still fail on a missing folder.
            VETNS_ADMIN_DIR = GetOracleAppConfigFileDirectory(VEOracleAppDirectoryName);
            CreateDirectoryIfNotExists(VETNS_ADMIN_DIR);

            //try to fix security
            try
            {
                // Failing to change the security settings is traced but does not stop the setup.
                VEFileSystemHelper.SetFolderSecurity(VETNS_ADMIN_DIR);
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        private static void CreateDirectoryIfNotExists(string directory)
        {
            try
            {
                //create folder if not exists
                if (!Directory.Exists(directory))
                    Directory.CreateDirectory(directory);
                
            }
            catch (Exception ioex)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> Failed to create directory :" + directory, ioex));
            }
        }

        //these files are the connection strings files, 
        private static bool ValidOracleConnectionFiles(List<string> oraFilesCollection)
        {
            // An empty collection counts as not found.
            if (!(oraFilesCollection.Count > 0))
                return false;

            //some tools (like Toad) creates an other connection file in ORACLE_HOME (remove extra configurations to specefic environments).             
            return oraFilesCollection.Any(file => IsSameFileName(file, TNSNAMESFILENAME)); //return only true if a tnsnames.ora is in the collection and not only the sqlnet, ldap, ...

           
        }

        /// <summary>
        /// Compares the name of the file with other without considering the path
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <param name="fileNameWithoutpath"></param>
        /// <returns></returns>
        private static bool IsSameFileName(string fileFullName, string fileNameWithoutpath)
        {
            //fail comparison with null strings
            if (String.IsNullOrEmpty(fileFullName)) return false;

            // Matches by suffix, so a name such as "my_tnsnames.ora" also matches "tnsnames.ora".
            return fileFullName.EndsWith(fileNameWithoutpath, StringComparison.OrdinalIgnoreCase);
        }


        public static bool CopyALLFiles(List<string> allFiles)
        {
            return CopyTNSNAMESFiles(allFiles, VETNS_ADMIN_DIR);
        }

        /// <summary>
        /// Copy list of files to the given directory
        /// </summary>
        /// <param name="allFiles">Collection of files to be copied</param>
        /// <param name="targetDirectory">File destination path</param>
        /// <returns></returns>
        public static bool CopyTNSNAMESFiles(List<string> allFiles, string targetDirectory)
        {
            // Returns false without copying anything if the target folder is missing or the file
            // list is empty.
            if (!Directory.Exists(targetDirectory))
                return false;

            if (!(allFiles.Count > 0))
                return false;

            // Every file is attempted even after one fails. The result is false if any single copy
            // failed.
            bool result = true;
            for (int index = 0; index < allFiles.Count; index++)
            {
                string file = allFiles[index];
                if (!CopyFile(file, targetDirectory)) result = false;
            }

            return result;

        }

        /// <summary>
        /// Copy file to the given target directory
        /// </summary>
        /// <param name="file">file path</param>
        /// <param name="targetDirectory">copy destination folder path</param>
        /// <returns></returns>
        private static bool CopyFile(string file, string targetDirectory)
        {
            try
            {
                string destinationFile = String.Empty;

                // The destination keeps only the standard file name, so a file found in another
                // folder overwrites the copy already in the target. Any other name leaves
                // destinationFile empty, which makes File.Copy throw, and the method then returns
                // false.
                if (IsSameFileName(file, TNSNAMESFILENAME))
                    destinationFile = Path.Combine(targetDirectory, TNSNAMESFILENAME);
                else if (IsSameFileName(file, SQLNETFILENAME))
                    destinationFile = Path.Combine(targetDirectory, SQLNETFILENAME);
                else if (IsSameFileName(file, LDAPFILENAME))
                    destinationFile = Path.Combine(targetDirectory, LDAPFILENAME);
                

                //no copy needed
                if (String.Equals(file, destinationFile, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                File.Copy(file, destinationFile, true);
                return true;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Get oracle installation under ORACLE_HOME.
        /// </summary>
        /// <param name="oracleHomeDirectory">ORACLE_HOME path</param>
        /// <returns></returns>
        private static string GetOracleHomeAdminDirectory(string oracleHomeDirectory)
        {
            if (oracleHomeDirectory == null) return null;
            return Path.Combine(oracleHomeDirectory, NET_ADMIN);
        }

        /// <summary>
        /// Returns the trimmed content of the oracle.key file, which is read as a registry key
        /// path. Returns null if the file cannot be read.
        /// </summary>
        private static string ReadOrackeKey(string oraclekey)
        {
            string oraclePath = null;
            try
            {
                using (var oraclekeyContent = new StreamReader(new FileStream(oraclekey, FileMode.Open, FileAccess.Read)))
                {
                    oraclePath = oraclekeyContent.ReadToEnd();
                }
            }
            catch
            {
            } 
            if(!String.IsNullOrEmpty(oraclePath))
                oraclePath = oraclePath.Trim();
            return oraclePath;
                
            
        }

        private static string GetOracleHomeLDAPAdminDirectory(string oracleHomeDirectory)
        {
            if (oracleHomeDirectory == null) return null;
            return Path.Combine(oracleHomeDirectory, LDAP_ADMIN);
        }

        /// <summary>
        /// Gets environment variable value
        /// </summary>
        /// <param name="environmentVariable">Environment variable</param>
        /// <returns></returns>
        private static string GetEnvironmentVariable(string environmentVariable)
        {
            // Any failure while reading the variable results in null, the same as an undefined
            // variable.
            string path;
            try
            {
                path = Environment.GetEnvironmentVariable(environmentVariable);

            }
            catch
            {
                return null;

            }
            return path;
        }

        /// <summary>
        /// Gets TNSNAMES.ORA from TNS_ADMIN
        /// </summary>
        /// <param name="directory"></param>
        /// <param name="oraFilesCollection"></param>;
        private static void Get_TNSNAMESORA_FROM_TNSADMIN(string directory, ref List<string> oraFilesCollection)
        {
            AddTNSFilesInCollection(directory, ref oraFilesCollection);
        }

        /// <summary>
        /// Gets TNSNAMES.ORA from ORACLE_HOME
        /// </summary>
        /// <param name="directory"></param>
        /// <returns></returns>
        private static void Get_TNSNAMESORA_FROM_ORACLEHOME(string directory, ref List<string> oraFilesCollection)
        {
            // Looks first in bin through oracle.key or the registry, then falls back to
            // ORACLE_HOME\NETWORK\ADMIN.
            try
            {
                if (string.IsNullOrEmpty(directory)) return;

                //1. Get the oracle's installation BIN folder path
                string oracleBinDir = Path.Combine(directory, BINFOLDER);

                // The true argument marks this path as a bin folder, so the registry fallback
                // compares ORACLE_HOME against its parent folder.
                Find_TNSADMIN_UsingOracleKey(oracleBinDir, true, ref oraFilesCollection);

                //check if file found
                if (ValidOracleConnectionFiles(oraFilesCollection))
                {
                    return;
                }

                //get home admin dir
                AddTNSFilesInCollection(GetOracleHomeAdminDirectory(directory), ref oraFilesCollection);


            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> Get_TNSNAMESORA_FROM_ORACLEHOME:", exc));

            }


        }

        /// <summary>
        /// A PATH entry counts as an Oracle install only if it contains sqlplus.exe or oci.dll.
        /// </summary>
        private static bool IsOracleInstallationFound(string directory)
        {
            string sqlplusFile = Path.Combine(directory, SQLPLUSEXENAME);
            if (File.Exists(sqlplusFile))
                return true;

            sqlplusFile = Path.Combine(directory, OCIDLLNAME);
            if (File.Exists(sqlplusFile))
                return true;
            
            return false;
        }

        /// <summary>
        /// Gets TNSNAMES.ORA from PATH variable
        /// </summary>
        /// <param name="path"></param>;
        /// <param name="oraFilesCollection"></param>;
        private static void Get_TNSNAMESORA_FROM_PATH(string path, ref List<string> oraFilesCollection)
        {
            try
            {
                if (string.IsNullOrEmpty(path)) return;

                // PATH entries are separated by ';'. Empty entries such as a trailing ';' are
                // dropped.
                string[] paths = path.Split(PATHSEPERATORCHAR, StringSplitOptions.RemoveEmptyEntries);

                foreach (string directory in paths)
                {
                    //ignore folders without an Oracle installation
                    if(!IsOracleInstallationFound(directory))
                    {
                        continue;
                    }

                    //1. check if the given directory folder is BIN;
                    bool isBinFolder = string.Equals(Path.GetFileName(directory), BINFOLDER, StringComparison.OrdinalIgnoreCase);


                    Find_TNSADMIN_UsingOracleKey(directory, isBinFolder, ref oraFilesCollection);

                    //check if file found
                    if (ValidOracleConnectionFiles(oraFilesCollection))
                    {
                        return;
                    }

                    //2. get parent directory
                    string parentDirectoryPath = isBinFolder ? Directory.GetParent(directory).FullName : directory;

                    //3. find for the NETWORK/ADMIN folder

                    string homeAdmin = Path.Combine(parentDirectoryPath, NET_ADMIN);

                    // we dont check if oraFilesCollection contains any file because the files exist in network/admin and binfolder types
                    AddTNSFilesInCollection(homeAdmin, ref oraFilesCollection);

                    //4. Check if we found TNSNAMES.ORA
                    if (ValidOracleConnectionFiles(oraFilesCollection)) return;
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> Get_TNSNAMESORA_FROM_PATH:", exc));
            }
        }

        /// <summary>
        /// Resolves TNS_ADMIN from the registry, either from the key path stored in oracle.key or
        /// by matching ORACLE_HOME values under the Oracle registry key.
        /// </summary>
        private static void Find_TNSADMIN_UsingOracleKey(string oracleHomeDirectory, bool isBinDirectory, ref List<string> oraFilesCollection)
        {
            try
            {
                //1. try to find orakle key;

                if (string.IsNullOrEmpty(oracleHomeDirectory)) return;

                string oraclekey = Path.Combine(oracleHomeDirectory, ORACLEKEYFILENAME);

                if (File.Exists(oraclekey))
                {
                    string homekey = ReadOrackeKey(oraclekey);

                    //get the registry key regarding the oraclekey (all variables as : ora_home, tns_admin);
                    string directoryPathTnsAdmin = GetTNSADMINFromRegistory(homekey);

                    AddTNSFilesInCollection(directoryPathTnsAdmin, ref oraFilesCollection);


                }
                else {//still check the oracle registry ....

                    //remove bin folder in order to get the parent directory (oracle_home values)
                    var parentDirectoryPath = isBinDirectory ? Directory.GetParent(oracleHomeDirectory).FullName : oracleHomeDirectory;


                    //registry key
                    string directoryPathTnsAdmin = GetTNSNamesFromOracleHomeKey(parentDirectoryPath, ref oraFilesCollection);

                    AddTNSFilesInCollection(directoryPathTnsAdmin, ref oraFilesCollection);
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> Find_TNSADMIN_UsingOracleKey:", exc));

            }
        }

        /// <summary>
        /// Adds files in a fixed order: tnsnames.ora, then sqlnet.ora, then ldap.ora. The validity
        /// check looks for a tnsnames.ora anywhere in the collection.
        /// </summary>
        private static void AddTNSFilesInCollection(string directoryPathTnsAdmin, ref List<string> oraFilesCollection)
        {            
            if (string.IsNullOrEmpty(directoryPathTnsAdmin)) return;
            //tnsnames.ora
            var tnsnames = Path.Combine(directoryPathTnsAdmin, TNSNAMESFILENAME);
            if (File.Exists(tnsnames)) oraFilesCollection.Add(tnsnames);
            

            //sqlnet.ora
            string sqlnet = Path.Combine(directoryPathTnsAdmin, SQLNETFILENAME);
            if (File.Exists(sqlnet)) oraFilesCollection.Add(sqlnet);
            

            //ldap.ora
            string ldap= Path.Combine(directoryPathTnsAdmin, LDAPFILENAME);
            if (File.Exists(ldap)) oraFilesCollection.Add(ldap);
            

        } 

        /// <summary>
        /// Gets the TNSNAMES.ORA corresponding to the given Netwrok Path
        /// </summary>
        /// <param name="parentDirectoryPath"></param>
        /// <param name="oraFilesCollection"></param>
        /// <returns></returns>
        public static string GetTNSNamesFromOracleHomeKey(string parentDirectoryPath, ref List<string> oraFilesCollection)
        {

            try
            {
                if (string.IsNullOrEmpty(parentDirectoryPath)) return null;

                // Opens the registry view that matches the operating system's bitness.
                using (var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
                {
                    string orakey ;

                    //64 bit
                    if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                        orakey = SOFT_WOW6432_ORACLE;
                    else
                        orakey = SOFT_ORACLE;

                    using (RegistryKey oracleKey = localMachine.OpenSubKey(orakey))
                    {
                        if (oracleKey != null)
                        {
                            string[] subKeys = oracleKey.GetSubKeyNames();
                            foreach (string subKeyName in subKeys)
                            {
                                // Only subkeys whose names start with "KEY_" are treated as Oracle
                                // homes. The first one whose ORACLE_HOME matches, ignoring case,
                                // and that has TNS_ADMIN set wins.
                                if (subKeyName.StartsWith("KEY_"))
                                {
                                    using (RegistryKey homekey = oracleKey.OpenSubKey(subKeyName))
                                    {
                                        object val = homekey.GetValue(ORACLE_HOME_VARIABLE_NAME);
                                        if (val != null)
                                            if (string.Equals(val.ToString(), parentDirectoryPath,
                                                              StringComparison.OrdinalIgnoreCase))
                                            {
                                                object filePath = homekey.GetValue(TNS_ADMIN_VARIABLE_NAME);
                                                if (filePath != null)
                                                {
                                                    //Found tnsnames in HKLM registry key.
                                                    return filePath.ToString();
                                                }
                                            }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> GetTNSNamesFromOracleHomeKey:", exc));

            }
            return null;
        }


        /// <summary>
        /// Gets the directory path from tnsadmin from the given registry key
        /// </summary>
        /// <param name="homekey"></param>
        private static string GetTNSADMINFromRegistory(string homekey)
        {
            try
            {
                if (string.IsNullOrEmpty(homekey)) return null;

                using (var localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
                {

                    string key;
                    // Keeps the last segment of the key path, including its leading backslash, and
                    // moves it under WOW6432Node. If the path contains no backslash, LastIndexOf
                    // returns -1 and Substring throws; the exception is caught and the method
                    // returns null.
                    if (Environment.Is64BitOperatingSystem && !Environment.Is64BitProcess)
                        key = SOFT_WOW6432_ORACLE + homekey.Substring(homekey.LastIndexOf("\\"), homekey.Length - homekey.LastIndexOf("\\"));
                    //"SOFTWARE\\Wow6432Node\\Oracle\\KEY_OraClient19Home1"  
                    else
                        key = homekey;

                    using (RegistryKey oracleKey = localMachine.OpenSubKey(key))
                    {
                        if (oracleKey != null)
                        {
                            object val = oracleKey.GetValue(TNS_ADMIN_VARIABLE_NAME);
                            if (val != null)
                            {
                                //Found TNSNAMES.ORA in HKLM Oracle registry KEY. 
                                return val.ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> GetTNSADMINFromRegistory:", exc));

            }
            return null;
        }


        /// <summary>
        /// Find the TNSNAMES.ORA file at different location
        /// </summary>
        /// <returns>Collection of files (at least: tnsnames.ora, sqlnet.ora and ldap.ora)</returns>
        public static List<string> FindTNSNAMESORAFiles()
        {
            // Searches three locations in order of precedence: the TNS_ADMIN variable, then
            // ORACLE_HOME, then PATH. Results accumulate in one collection across the steps.
            try
            {
                List<string> oraFilesCollection = new List<string>();

                //check directory
                if (string.IsNullOrEmpty(VETNS_ADMIN_DIR))
                {
                    WriteLog("TNS_ADMIN directory entry not found in App.Config");
                    return null;
                }

                //1. Get TNSNAMES.ORA from TNS_ADMIN
                Get_TNSNAMESORA_FROM_TNSADMIN(GetEnvironmentVariable(TNS_ADMIN_VARIABLE_NAME), ref oraFilesCollection);
                if (ValidOracleConnectionFiles(oraFilesCollection))
                {
                    WriteLog(" 1. TNSNames.ORA found in TNS_ADMIN environment variable location");
                    return oraFilesCollection;
                }

                //2. Get file from the ORACLE_HOME (Network/Admin, Bin/Network/Admin)
                Get_TNSNAMESORA_FROM_ORACLEHOME(GetEnvironmentVariable(ORACLE_HOME_VARIABLE_NAME), ref oraFilesCollection);
                if (ValidOracleConnectionFiles(oraFilesCollection))
                {
                    WriteLog(" 2. TNSNames.ORA found in ORACLE_HOME environmente variable location OR NETWORK_ADMIN location");
                    return oraFilesCollection;
                }

                //3. Get file from the PATH
                Get_TNSNAMESORA_FROM_PATH(GetEnvironmentVariable(PATH_VARIABLE_NAME), ref oraFilesCollection);
                if (ValidOracleConnectionFiles(oraFilesCollection))
                {
                    WriteLog(" 3. TNSNames.ORA found in PATH environment variable location");
                    return oraFilesCollection;
                }


                WriteLog("TNSNames.ORA not found");
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(new Exception("Oracle VETNSManager --> FindTNSNAMESORAFiles:", exc));
            }

            return new List<string>();
        }



        public static void WriteLog(string logMessage)
        {
            VETraceHelper.Write("Oracle VETNSManager:" + logMessage);
        }

        /// <summary>
        /// Helper class to perform saving/retriving tnsnames.ora file at specified location. Location of tnsnames.ora file to be saved is decided based upon following assumptions:
        /// 
        /// ASSUMPTIONS
        /// 
        /// 1. "bin" folder of Oracle Client and "Network\Admin" folder contains tnsnames.ora file. For Example, the "bin" folder present at 
        /// C:\Oracle\OraClient19_x64\bin and the "admin" folder present at "C:\Oracle\OraClient19_x64\Network\Admin\tnsnames.ora"
        /// 
        /// OracleClient has already been installed in system
        /// </summary>
        public static void SetupOracleTNSResolver()
        {
            // The target folder has to be set before the built-in files are created in it or the
            // found files are copied into it.
            SetOracleTNSDirectoryPath();

            //First, create the builtin VE_TNSNAMES.ORA file
            CreateBuiltInVETNSFile();

            //First, create the builtin VE_SQLNET.ORA file
            CreateBuiltInVESQLNETFile();

            // 2. Get tnsnames.ora file
            List<string> allTNSNamesFiles = FindTNSNAMESORAFiles();

            //copy all files
            if (!CopyALLFiles(allTNSNamesFiles))
            {
                WriteLog("Failed to copy *.ORA files");
            }

            //inject VE_TNSNAMES.ORA in TNSNAMES.ORA
            InsertContentOfVETNSFile();

            //inject VE_SQLNET.ORA in SQLNET.ORA
            InsertContentOfVESQLNETFile();

            //use new tnsnames.ora location
            OracleConfiguration.TnsAdmin = VETNS_ADMIN_DIR;
        }


        #region VISUAL EXPERT PARSING


        /// <summary>
        /// Returns the path of the first found file named exactly tnsnames.ora (case-sensitive),
        /// not its content. Returns empty if none is found.
        /// </summary>
        public static string GetOrignalTNSNamesOraFile ()
        {
            string content = string.Empty;

            try
            {
                List<string> allTNSNamesFiles = FindTNSNAMESORAFiles();
                foreach (var file in allTNSNamesFiles)
                {
                    if (Path.GetFileName(file) == TNSNAMESFILENAME)
                    {
                        content = file;
                        break;
                    }
                }

            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
                return string.Empty;
            }
            return content;
        }

        public static string GetOrignalSqlNetOraFile()
        {
            string content = string.Empty;

            try
            {
                List<string> allTNSNamesFiles = FindTNSNAMESORAFiles();
                foreach (var file in allTNSNamesFiles)
                {
                    if (Path.GetFileName(file) == SQLNETFILENAME)
                    {
                        content = file;
                        break;
                    }
                }

            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
                return string.Empty;
            }
            return content;
        }

        public static void InsertContentOfVETNSFile()
        {
            try
            {
                string tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                string vetnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, VETNSNAMESFILENAME);
                string orignalTnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, "tnsnames_orignal.ora");

                // If all lines are begin with #, Do not do the switch.
                var lines = File.ReadAllLines(vetnsnamesOraFile).Where(arg => !string.IsNullOrWhiteSpace(arg));
                bool isFileAllComments = lines.All(x => x.StartsWith("#", StringComparison.InvariantCultureIgnoreCase));

                if (isFileAllComments)
                    return;

                // If no tnsnames.ora was copied, nothing is written here. UpdateContentOfTNSFile
                // is the method that creates it.
                if (File.Exists(tnsnamesOraFile))
                {
                    //get orignal content
                    string orignalContent = File.ReadAllText(tnsnamesOraFile);
                    //get VE content;
                    string veContent = File.ReadAllText(vetnsnamesOraFile);
                    // Delete the content if the previous file is found 
                    if(File.Exists(orignalTnsnamesOraFile))
                    {
                        File.Delete(orignalTnsnamesOraFile);

                    }
                    //move the existing file ( tnsnames.ora) to (tnsnames_orignal.ora)
                    File.Move(tnsnamesOraFile, orignalTnsnamesOraFile);
                    // write the content to new blank file.
                    string _tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                    // The built-in content is written before the original content.
                    using (StreamWriter unusedWriter = new StreamWriter(_tnsnamesOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.WriteLine(orignalContent);
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        public static void InsertContentOfVESQLNETFile()
        {
            try
            {
                string sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                string vesqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, VESQLNETFILENAME);
                string orignalsqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, "sqlnet_orignal.ora");

                // If all lines are begin with #, Do not do the switch.
                var lines = File.ReadAllLines(vesqlnetOraFile).Where(arg => !string.IsNullOrWhiteSpace(arg));
                bool isFileAllComments = lines.All(x => x.StartsWith("#", StringComparison.InvariantCultureIgnoreCase));

                if (isFileAllComments)
                    return;

                if (File.Exists(sqlnetOraFile))
                {
                    //get orignal content
                    string orignalContent = File.ReadAllText(sqlnetOraFile);
                    //get VE content;
                    string veContent = File.ReadAllText(vesqlnetOraFile);
                    // Delete the content if the previous file is found 
                    if (File.Exists(orignalsqlnetOraFile))
                    {
                        File.Delete(orignalsqlnetOraFile);

                    }
                    //move the existing file ( sqlnet.ora) to (sqlnet_orignal.ora)
                    File.Move(sqlnetOraFile, orignalsqlnetOraFile);
                    // write the content to new blank file.
                    string _sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                    using (StreamWriter unusedWriter = new StreamWriter(_sqlnetOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.WriteLine(orignalContent);
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }
        #endregion

        #region VISUAL EXPERT CUSTOM TNS

        /// <summary>
        /// Rewrite tnsnames file if Aliases are updated. 
        /// </summary>
        public static void UpdateContentOfTNSFile()
        {
            try
            {
                string tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                string vetnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, VETNSNAMESFILENAME);
                string orignalTnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, "tnsnames_orignal.ora");


                // If all lines are begin with #, Do not do the switch.
                var lines = File.ReadAllLines(vetnsnamesOraFile).Where(arg => !string.IsNullOrWhiteSpace(arg));
                bool isFileAllComments = lines.All(x => x.StartsWith("#", StringComparison.InvariantCultureIgnoreCase));

                if (isFileAllComments)
                    return;

                //as VE has done a switch, tnsnames.ora file will be in VE path and orignal content will be in #tnsnames_orignal.ora.
                if (File.Exists(tnsnamesOraFile))
                {
                    //as it is updated, we need to write the orignal content again in the VE_tnsnames.ora content.
                    if (!File.Exists(orignalTnsnamesOraFile))
                    {
                        // Without a backup the original entries cannot be separated from the
                        // built-in ones, so the file is left untouched.
                        return;
                    }
                    //in this file should have orignal tns names content.
                    string orignalContent = File.ReadAllText(orignalTnsnamesOraFile);
                    //get VE content;
                    string veContent = File.ReadAllText(vetnsnamesOraFile);

                    string _tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                    using (StreamWriter unusedWriter = new StreamWriter(_tnsnamesOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.WriteLine(orignalContent);
                        unusedWriter.Flush();
                    }
                }
                else // some clients doesnt have TNSNAMES.ora, so when updating we should create it.
                {
                    // get the datasources to be saved in file tnsnames.ora if VETnsNames.ora is updated.
                    string veContent = File.ReadAllText(vetnsnamesOraFile);
                    string _tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                    using (StreamWriter unusedWriter = new StreamWriter(_tnsnamesOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.Flush();
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        public static void UpdateContentOfSQLNETFile()
        {
            try
            {
                string sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                string vesqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, VESQLNETFILENAME);
                string orignalSQLNETsOraFile = Path.Combine(VETNS_ADMIN_DIR, "sqlnet_orignal.ora");


                // If all lines are begin with #, Do not do the switch.
                var lines = File.ReadAllLines(vesqlnetOraFile).Where(arg => !string.IsNullOrWhiteSpace(arg));
                bool isFileAllComments = lines.All(x => x.StartsWith("#", StringComparison.InvariantCultureIgnoreCase));

                if (isFileAllComments)
                    return;

                //as VE has done a switch, sqlnet.ora file will be in VE path and orignal content will be in #sqlnet_orignal.ora.
                if (File.Exists(sqlnetOraFile))
                {
                    //as it is updated, we need to write the orignal content again in the VE_sqlnet.ora content.
                    if (!File.Exists(orignalSQLNETsOraFile))
                    {
                        return;
                    }
                    //in this file should have orignal sqlnet content.
                    string orignalContent = File.ReadAllText(orignalSQLNETsOraFile);
                    //get VE content;
                    string veContent = File.ReadAllText(vesqlnetOraFile);

                    string _sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                    using (StreamWriter unusedWriter = new StreamWriter(_sqlnetOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.WriteLine(orignalContent);
                        unusedWriter.Flush();
                    }
                }
                else // some clients doesnt have sqlnet.ora, so when updating we should create it.
                {
                    // get the settings to be saved in file sqlnet.ora if VE_sqlnet.ora is updated.
                    string veContent = File.ReadAllText(vesqlnetOraFile);
                    string _tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                    using (StreamWriter unusedWriter = new StreamWriter(_tnsnamesOraFile))
                    {
                        unusedWriter.WriteLine(veContent);
                        unusedWriter.Flush();
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }
        #endregion
        #region VE_TNSNAMES.ORA and VE_SQLNET.ORA builtin file management
        private static void CreateBuiltInVETNSFile()
        {
            try
            {
                string tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, VETNSNAMESFILENAME);

                // If VE_tnsnames.ora file doesnt exists(when file is deleted), write the default content otherwise dont write
                if (!File.Exists(tnsnamesOraFile))
                {
                    // The template is fully commented out, so InsertContentOfVETNSFile does not
                    // merge it until a user adds an uncommented entry.
                    const string fileConent = "#<TNS_Alias> =\r\n" +
                                           "#  (DESCRIPTION =\r\n" +
                                           "#    (ADDRESS_LIST =\r\n" +
                                           "#      (ADDRESS = (PROTOCOL = TCP)(HOST = <Server IP>)(PORT = <Port Number>))\r\n" +
                                           "#    )\r\n" +
                                           "#    (CONNECT_DATA =\r\n" +
                                           "#      (SERVICE_NAME = <Service Name>)\r\n" +
                                           "#    )\r\n" +
                                           "#  )\r\n";
                    using (StreamWriter unusedWriter = new StreamWriter(tnsnamesOraFile))
                    {
                        unusedWriter.WriteLine(fileConent);
                        unusedWriter.Flush();
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }
        private static void CreateBuiltInVESQLNETFile()
        {
            try
            {
                string sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, VESQLNETFILENAME);

                // If VE_sqlnet.ora file doesnt exists(when file is deleted), write the default content otherwise don't write
                if (!File.Exists(sqlnetOraFile))
                {
                    // Commented out by default, for the same reason as the built-in tnsnames
                    // template.
                    const string fileContent = "#WALLET_LOCATION = (SOURCE = (METHOD = file) (METHOD_DATA = (DIRECTORY=\"<WALLET_ZIP_LOCATION>\")))\r\n" +
                                               "#SSL_SERVER_DN_MATCH = yes";
                    using (StreamWriter unusedWriter = new StreamWriter(sqlnetOraFile))
                    {
                        unusedWriter.WriteLine(fileContent);
                        unusedWriter.Flush();
                    }
                }
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }
        }

        public static bool IsTNSFilePresent()
        {
            bool fileExists = false;
            try
            {
                string tnsnamesOraFile = Path.Combine(VETNS_ADMIN_DIR, TNSNAMESFILENAME);
                fileExists = File.Exists(tnsnamesOraFile);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

            return fileExists;
        }

        public static bool IsSQLNETFilePresent()
        {
            bool fileExists = false;
            try
            {
                string sqlnetOraFile = Path.Combine(VETNS_ADMIN_DIR, SQLNETFILENAME);
                fileExists = File.Exists(sqlnetOraFile);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
            }

            return fileExists;
        }

        #endregion

    }
}
