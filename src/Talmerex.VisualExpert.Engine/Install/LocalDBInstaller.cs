using Microsoft.Data.SqlClient;
using Microsoft.Win32;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Threading;

namespace Talmerex.VisualExpert.Engine.Install
{
    /// <summary>
    /// Class Local DB installer.
    /// </summary>
    public class LocalDBInstaller
    {
        /// <summary>
        /// Gets or sets a value indicating whether the localDB installation is successed.
        /// </summary>
        private bool localDBInstallationSuccessed;

        /// <summary>
        /// name of localDb setup file.
        /// </summary>
        private static string LocalDbSetup64 = "SqlLocalDB_64.MSI";

        /// <summary>
        /// setup file name as per os
        /// </summary>
        private static string SetupFileAsPerOS = string.Empty;

        /// <summary>
        /// Path of loaclDb.
        /// </summary>
        private static string LocalDBExe = string.Empty;

        /// <summary>
        /// The taskType of localDb.
        /// </summary>
        private enum TaskType
        {
            Create,
            Delete,
            Share,
            Start,
            Stop,
            Info,
            InfoInstance,
        }

        /// <summary>
        /// The Dotnet framework 4.5.2 version.
        /// </summary>
        private static Version Dotnet_Framework_4_5_2 = new Version(4, 0, 30319, 34209);

        /// <summary>
        /// Gets le nom de l'instance ce VisualExpert qui est en cours d'éxécution
        /// </summary>
        public static string VEInstance
        {
            get
            {
                string sid = string.Empty;
                try
                {
                    // recuperation du rid du SID du windows user ce VisualExpert
                    string sids = WindowsIdentity.GetCurrent().User.Value;
                    // RemoveEmptyEntries stops a trailing or doubled dash from making Last()
                    // return an empty part.
                    string[] allsid = sids.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    sid = allsid.Last();
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }

                // creation du nom de l'instance VisualExpert
                if (!string.IsNullOrEmpty(sid))
                {
                    // The instance name ends with the last dash-separated part of the current
                    // user's SID. For "S-1-5-21-1-2-3-1001" the name is "VISUALEXPERT_1001", so
                    // each Windows user gets a separate instance.
                    return string.Format("VISUALEXPERT_{0}", sid);
                }
                else
                {
                    // This fallback is used when the SID lookup throws or gives nothing. Users on
                    // that path all share one instance name.
                    return "VISUALEXPERT";
                }
            }
        }

        /// <summary>
        /// Install a new LocalDB.
        /// </summary>
        /// <returns>The ADO.net connection string</returns>
        public string InstallNewLocalDb(IVEProgress progress)
        {
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_InstallNewLocalDb_Begin, "", false);

            // Install the LocalDB installer
            if (!IsLocalDbInstalled())
            {
                InstallLocalDb(progress);
            }

            // The success event is sent only when an install ran in this call and succeeded. It is
            // not sent when LocalDB was already present.
            if (this.localDBInstallationSuccessed)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_InstallNewLocalDb_Success, "", false);
            }

            // Create and config instance of local DB.
            return ConfigureDefaultInstance(progress);
        }

        /// <summary>
        /// Install Local Db.
        /// </summary>
        /// <param name="progress">The information about progress.</param>
        private void InstallLocalDb(IVEProgress progress)
        {
            this.localDBInstallationSuccessed = false;

            // Get the client OS Plateform.
            int os = VETools.CheckClientOSPlateform();
            string localizedSetup = string.Empty;

            // set the setupfile name.
            SetupFileAsPerOS = LocalDbSetup64;
            localizedSetup = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), LocalDbSetup64);

            // If it is not found the localizedSetup file.
            if (!File.Exists(localizedSetup))
            {
                string msg = string.Format("Visual-Expert could not found a SqlServer setup at location : {0}", localizedSetup);
                throw new VEExceptionDBInstallerNotFound(msg);
            }

            // If the DB is installed.
            if (IsLocalDbInstalled())
            {
                this.localDBInstallationSuccessed = true;
                progress.Title = VEResourceManagerHelper.GetResourceValue("VEE_LocalDBInstalled");
                return;
            }

            // [DOTNET] Check the Dotnet version
            if (!VETools.IsDotNetInstalled(new Version(4, 0), false))
            {
                progress.Title = "Please install or activate .NET Framework 4.0, see the Help Manual for more information";
                throw new VEOpenDocumentationException("Problem occured during installation. Please install .NET Framework 4.0.", "/TroubleShooting/Dotnet Framework alert for Installing new SQL Server instance.html");
            }

            // If the file is not found
            if (!File.Exists(localizedSetup))
            {
                string msgi = string.Format("Visual-Expert could not found a SqlServer setup at location : {0}", localizedSetup);
                throw new VEExceptionDBInstallerNotFound(msgi);
            }

            // The -1 starting value stays in place when StartInstallation throws. That sends the
            // code down the recheck path instead of treating the install as a success.
            int resultCode = -1;
            try
            {
                // process to install the localdb.
                resultCode = this.StartInstallation(localizedSetup, progress);
            }
            catch (Exception ex)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_LocalDBInstallationFails, ex.Message, false);
                this.localDBInstallationSuccessed = false;
                VETraceHelper.WriteException(ex);
            }

            if (resultCode == 0)
            {
                this.localDBInstallationSuccessed = true;
            }
            else
            {
                // When the installer gives a nonzero code or throws, the code waits five seconds
                // and then checks for the instance before failing. An instance that already exists
                // counts as success even if msiexec reported an error.
                Thread.Sleep(5000);
                if (SqlOperationsFunctions.IsVisualExpertInstanceExists())
                {
                    this.localDBInstallationSuccessed = true;
                    progress.Title = VEResourceManagerHelper.GetResourceValue("VEE_SqlserverInstanceFound");
                }
                else if (resultCode != 0)
                {
                    string msg = "SQL Server Local DB is not installed successfully due to some reason, You can manually install it to run the application successfully.";
                    throw new VEExceptionDBInstallationFails(msg, localizedSetup);
                }
            }
        }

        /// <summary>
        /// Starts the installation.
        /// </summary>
        /// <param name="sqlSetupFile">SQL Server Setup file.</param>
        /// <param name="progress">The information about progress.</param>
        /// <returns>The exit code of the installer (0 : success).</returns>
        private int StartInstallation(string sqlSetupFile, IVEProgress progress)
        {
            if (!File.Exists(sqlSetupFile))
                throw new InvalidOperationException(string.Format("Cannot find the file: {0}", sqlSetupFile));

            // Si on est pas en administrateur.
            if (!VEWindowsUserHelper.IsAdministrator())
            {
            }

            // execute external process to install sql server local db setup file
            using (Process process = new Process())
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                bool executing = true;
                // UseShellExecute must be true for the "runas" verb to take effect and ask for
                // elevation. In exchange, no output can be redirected from msiexec.
                processInfo.UseShellExecute = true;

                processInfo.FileName = "MSIEXEC.EXE";
                // /qn runs the MSI with no UI. The license-acceptance property is required for an
                // unattended SqlLocalDB install.
                processInfo.Arguments = string.Format("/i \"{0}\" /qn IACCEPTSQLLOCALDBLICENSETERMS=YES", sqlSetupFile);
                processInfo.Verb = "runas";
                // Without EnableRaisingEvents the Exited event never fires, and the polling loop
                // below would never end.
                process.EnableRaisingEvents = true;

                // fonction lambda pour detecter la fin du process
                process.Exited += new EventHandler((s, e) => executing = false);

                string info = string.Empty;

                process.StartInfo = processInfo;
                string msg = VEResourceManagerHelper.GetResourceValue("VEE_StartingStorageVERepository");
                progress.Title =  msg;

                // le process
                process.Start();
                process.Refresh();

                string intMsg = VEResourceManagerHelper.GetResourceValue("VEE_InstallingStorageVERepository");

                // Set the progress.
                progress.Title = intMsg;
                IVEProgressReporterHelper.SetProgress(progress, 0, 20);

                // Attend la fin du DL du DBinstall
                while (executing)
                {
                    // Progress is reset to step 0 of 20 each time it fills up, so the bar keeps
                    // cycling while msiexec runs for an unknown time.
                    if (progress.CurrentStep >= 20)
                    {
                        progress.Title = intMsg;
                        IVEProgressReporterHelper.SetProgress(progress, 0, 20);
                    }

                    process.Refresh();
                    progress.Title = progress.Title + ".";
                    IVEProgressReporterHelper.SetIncrease(progress);
                    // The loop checks about five times a second. Each pass adds a dot to the title
                    // and moves the bar one step.
                    Thread.Sleep(200);
                }

                progress.Title = VEResourceManagerHelper.GetResourceValue("VEE_CheckingVERepoStorage");
                Thread.Sleep(5000);
                // This makes sure the exit has been fully processed before ExitCode is read.
                // Reading ExitCode on a process that has not exited throws.
                process.WaitForExit();

                return process.ExitCode;
            }
        }
        /// <summary>
        /// Configures the default instance.
        /// </summary>
        /// <param name="progress">The information about progress.</param>
        /// <returns>Connection string.</returns>
        public string ConfigureDefaultInstance(IVEProgress progress)
        {
            try
            {
                // Create the instance
                if (!HasVisualExpertInstance())
                {
                    this.RunProcessForVEInstance(TaskType.Create);
                }

                IVEProgressReporterHelper.SetProgress(progress, 0, 5);
                IVEProgressReporterHelper.SetIncrease(progress, string.Format("{0} instance created successfully", VEInstance));

                // Share the instance
                this.RunProcessForVEInstance(TaskType.Share);
                IVEProgressReporterHelper.SetIncrease(progress, string.Format("{0} instance shared successfully", VEInstance));

                // start the instance
                this.RunProcessForVEInstance(TaskType.Start);
                IVEProgressReporterHelper.SetIncrease(progress, string.Format("{0} instance started successfully", VEInstance));

                // Check instance
                string retour = this.RunProcessForVEInstance(TaskType.InfoInstance);
                IVEProgressReporterHelper.SetIncrease(progress, string.Format("{0} instance checking", VEInstance));
                // The output is split on Environment.NewLine because RunProcessForVEInstance joins
                // the captured lines with that separator.
                List<string> ret = retour.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
                // Looks for the "State:" line of "info <instance>" without regard to case. If no
                // such line exists, isRunning stays false.
                string stateLine = ret.FirstOrDefault(X => X.ToUpperInvariant().StartsWith("STATE"));
                bool isRunning = false;
                // Test if we have the State- XXXX and test if it is running.
                if (!string.IsNullOrEmpty(stateLine))
                {
                    VETraceHelper.Write("The sqlLocal state->" + stateLine);
                    isRunning = stateLine.ToUpperInvariant().Contains("RUNNING");
                    if (!isRunning)
                    {
                        VETraceHelper.Write("The sqlLocal don't have RUNNING state->" + stateLine);
                    }
                }

                // if the sql local is not started, Inform the user about the version of the framework.
                if (!isRunning)
                {
                    progress.Title = "The SqlLocalDb is not started !";
                    this.CheckDotnetFrameworkVersion();
                }

                string connectionString = GetDefaultConnectionString();
                var builder = new SqlConnectionStringBuilder(connectionString);
                // The connection test targets the server with no database, so it succeeds even
                // before the VEMASTER database exists. The returned string still names VEMASTER.
                builder.InitialCatalog = string.Empty;

                IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_CheckDatabaseConnection"));
                var needCheck = false;

                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    try
                    {
                        connection.Open();
                        needCheck = true;
                    }
                    catch (Exception e)
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_DefaultInstanceConfigurationFails, e.Message, false);
                        VETraceHelper.WriteException(e);
                    }
                }

                // if  not connected try to recheck the framework version
                if (!needCheck)
                {
                    IVEProgressReporterHelper.SetIncrease(progress, VEResourceManagerHelper.GetResourceValue("VEE_DatabaseConnectionFailed"));
                    this.CheckDotnetFrameworkVersion();
                }

                return connectionString;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                // The exception is logged and then rethrown unchanged, so callers still see the
                // original exception type, including framework and installer errors.
                throw;
            }
        }

        /// <summary>
        /// Checks the version of the dotnet framework.
        /// </summary>
        internal void CheckDotnetFrameworkVersion()
        {
            // Check the version of dotnet framework.
            Version current = Environment.Version;
            try
            {
                using (RegistryKey ndpKey = RegistryKey
                    .OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32)
                    .OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                {
                    // When the key is missing, ndpKey is null and this line throws. The empty
                    // catch then keeps Environment.Version as the value to compare.
                    int releaseKey = Convert.ToInt32(ndpKey.GetValue("Release"));
                    // The thresholds are checked from highest to lowest, so the first match wins.
                    // For example, a Release value of 379893 maps to 4.5.2.
                    if (393295 <= releaseKey)
                    {
                        current = new Version(4, 6);
                    }
                    else if (379893 <= releaseKey)
                    {
                        current = new Version(4, 5, 2);
                    }
                    else if (378675 <= releaseKey)
                    {
                        current = new Version(4, 5, 1);
                    }
                    else if (378389 <= releaseKey)
                    {
                        current = new Version(4, 5);
                    }
                }
            }
            catch (Exception)
            {
            }

            // Anything below 4.5.2 fails, and that includes a Release value that maps to 4.5
            // or 4.5.1.
            if (current < new Version(4, 5, 2))
            {
                throw new VEExceptionNeedComponent(
                    "You need to install the DotNet Framework 4.5.2",
                    "Dotnet Framework 4.5.2",
                    "https://www.microsoft.com/en-US/download/details.aspx?id=42642");
            }
        }

        /// <summary>
        /// Gets the SQL connectionString.
        /// </summary>
        /// <returns>connection string instance</returns>
        public static string GetDefaultConnectionString()
        {
            var connectionBuilder = new SqlConnectionStringBuilder();
            // "(localdb)\<name>" is the SqlClient syntax for a LocalDB instance. This name must
            // match the one used for create, share and start.
            connectionBuilder.DataSource = @"(localdb)\" + VEInstance;
            connectionBuilder.IntegratedSecurity = true;
            connectionBuilder.InitialCatalog = "VEMASTER";
            return connectionBuilder.ConnectionString;
        }

        /// <summary>
        /// Runs the localDB Process.
        /// </summary>
        /// <param name="taskType">The task type.</param>
        /// <returns>Sortie RunProcessForVEInstance.</returns>
        private string RunProcessForVEInstance(TaskType taskType)
        {
            // execute external process to create VISUALEXPERT instance
            using (Process process = new Process())
            {
                ProcessStartInfo processInfo = new ProcessStartInfo();
                processInfo.WindowStyle = ProcessWindowStyle.Minimized;
                processInfo.CreateNoWindow = true;
                processInfo.UseShellExecute = false;
                processInfo.FileName = GetLocalDbExe();
                processInfo.RedirectStandardOutput = true;
                // GetLocalDbExe returns null when LocalDB is not found. File.Exists(null) returns
                // false, so this throws instead of trying to start a process with no file name.
                if (!File.Exists(processInfo.FileName)) { throw new InvalidProgramException(string.Format("Can't found the file:{0}", processInfo.FileName)); }

                switch (taskType)
                {
                    case TaskType.Create:
                        processInfo.Arguments = string.Format(" create {0}", VEInstance);
                        break;

                    case TaskType.Delete:
                        processInfo.Arguments = string.Format(" delete {0}", VEInstance);
                        break;

                    case TaskType.Share:
                        // The share command takes the owner SID in brackets, then the private
                        // instance name and the shared name. Both names are VEInstance here, so
                        // the shared name is the same as the per-user instance name.
                        processInfo.Arguments = string.Format(" share [S-1-5-18] {0} {1}", VEInstance, VEInstance);
                        break;

                    case TaskType.Start:
                        processInfo.Arguments = string.Format(" start {0}", VEInstance);
                        break;

                    case TaskType.Stop:
                        processInfo.Arguments = string.Format(" stop {0}", VEInstance);
                        break;

                    case TaskType.Info:
                        processInfo.Arguments = " info";
                        break;

                    case TaskType.InfoInstance:
                        processInfo.Arguments = string.Format(" info {0}", VEInstance);
                        break;
                }

                // fonction lambda pour recuperer la sortie standard
                string msg = string.Empty;
                process.OutputDataReceived += new DataReceivedEventHandler((x, y) =>
                {
                    try
                    {
                        VETraceHelper.Write(y.Data);
                        // Output lines arrive on a thread-pool thread through OutputDataReceived,
                        // so this string is built up from that thread. The empty catch means a
                        // failing trace write never breaks the process run; it only drops the
                        // line.
                        msg += y.Data + Environment.NewLine;
                    }
                    catch (Exception)
                    {
                    }
                });

                process.StartInfo = processInfo;

                VETraceHelper.Write(string.Concat("Message from Start RunProcessForVEInstance->", taskType));
                process.Start();
                process.BeginOutputReadLine();
                // WaitForExit with no arguments also waits for the redirected output to reach end
                // of stream. That means msg is complete once it returns, and the caller can parse
                // it straight away.
                process.WaitForExit();
                VETraceHelper.Write(string.Format("Message from End RunProcessForVEInstance: {0} TaskType: {1}", msg, taskType.ToString()));

                return msg;
            }
        }

        /// <summary>
        /// Indique si il existe une instance VisualExpert
        /// </summary>
        /// <returns>True si il y a une instance.</returns>
        private bool HasVisualExpertInstance()
        {
            string retour = this.RunProcessForVEInstance(TaskType.Info);

            List<string> ret = retour.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).ToList();
            // Each line of "info" is one instance name. The match is exact and case-sensitive, and
            // trailing spaces on a line would make it miss.
            return ret.Any(X => X.Equals(VEInstance));
        }

        /// <summary>
        /// Deletes all.
        /// </summary>
        /// <param name="dir">The direcvtory info.</param>
        private static void DeleteAll(DirectoryInfo dir)
        {
            // Files are deleted before subdirectories, and children before the parent, because
            // Directory.Delete with no recursive flag only removes an empty directory.
            foreach (FileInfo fs in dir.GetFiles())
                fs.Delete();

            foreach (DirectoryInfo subDir in dir.GetDirectories())
                DeleteAll(subDir);
            dir.Delete();
        }

        /// <summary>
        /// Determines whether [is local database installed].
        /// </summary>
        /// <returns>True if it's installed.</returns>
        public static bool IsLocalDbInstalled()
        {
            try
            {
                // Any exception from the registry or the file system is reported as "not
                // installed". InstallNewLocalDb then tries the MSI install.
                return GetLocalDbExe() != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the local database exe file.
        /// </summary>
        /// <returns>The file of localDb, or null if not found.</returns>
        private static string GetLocalDbExe()
        {
            // Already found the file.
            if (!string.IsNullOrEmpty(LocalDBExe) && File.Exists(LocalDBExe))
            {
                return LocalDBExe;
            }

            string result = string.Empty;
            // Search in the Registry
            VETraceHelper.Write("Find the LocalDb.exe");

            // HKEY_LOCAL_MACHINE\Software\Microsoft\Microsoft SQL Server Local DB\Installed Versions 11.0
            List<string> versions = FoundVersion(@"SOFTWARE\Microsoft\Microsoft SQL Server Local DB\Installed Versions\");
            if (versions != null && versions.Count > 0)
            {
                // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL11.LOCALDB3\Tools\ClientSetup Path
                using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Default))
                {
                    result = FoundVersionPath(baseKey, versions);
                }
                if (!string.IsNullOrEmpty(result))
                {
                    if (File.Exists(result))
                    {
                        LocalDBExe = result;
                        return result;
                    }
                }
            }

            // For plateform with 64 bits, we need to check
            if (Environment.Is64BitOperatingSystem)
            {
                // Version alternative.
                versions = FoundVersion(@"SOFTWARE\Wow6432Node\Microsoft\Microsoft SQL Server Local DB\Installed Versions\");
                if (versions != null && versions.Count > 0)
                {
                    // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Microsoft SQL Server\MSSQL11.LOCALDB3\Tools\ClientSetup Path
                    using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    {
                        result = FoundVersionPath(baseKey, versions);
                    }
                    if (!string.IsNullOrEmpty(result))
                    {
                        if (File.Exists(result))
                        {
                            LocalDBExe = result;
                            return result;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Founds the version.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <returns>List versions found on keys.</returns>
        private static List<string> FoundVersion(string key)
        {
            // Version compatible avec toutes les plateforms.
            RegistryKey mssqllocaldb = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(key);
            // A missing key, a key with no subkeys, or an empty name list all return null. Callers
            // treat every one of these the same way: no versions found.
            if (mssqllocaldb == null)
            {
                VETraceHelper.TraceError(string.Format("(1000) We don't find the SqlLocalDB registry in your computer.(Key: {0})", key));
                return null;
            }

            using (mssqllocaldb)
            {
                string itemName = mssqllocaldb.Name;
                if (mssqllocaldb.SubKeyCount == 0)
                {
                    VETraceHelper.TraceError(string.Format("(1001) We don't find a subKey the SqlLocalDB registry in your computer.(Key: {0})", key));
                    return null;
                }

                // on recupere la version de localdb presente
                string[] versionLocalDb = mssqllocaldb.GetSubKeyNames();
                if (versionLocalDb.Length == 0)
                {
                    VETraceHelper.TraceError(string.Format("(1002) We don't find the SqlLocalDB registry in your computer.(Key: {0})", key));
                    return null;
                }

                return versionLocalDb.ToList();
            }
        }

        /// <summary>
        /// Founds the version path.
        /// </summary>
        /// <param name="keyBase">The registry path.</param>
        /// <param name="versions">The versions.</param>
        /// <returns>The file name Path for SqlLocalDb.exe.</returns>
        private static string FoundVersionPath(RegistryKey keyBase, List<string> versions)
        {
            // On va tester toutes les versions enregistres.
            foreach (string item in versions)
            {
                // The dots are removed from the version key name, so a subkey named "11.0" is
                // looked up as the "110" segment under Microsoft SQL Server.
                string version = item.Replace(".", string.Empty);

                // on recupere le path de localdb
                string registryKeyPathLocalDB = string.Format(@"SOFTWARE\Microsoft\Microsoft SQL Server\{0}\Tools\ClientSetup", version);
                RegistryKey localdb = keyBase.OpenSubKey(registryKeyPathLocalDB);
                if (localdb == null)
                {
                    VETraceHelper.TraceError("(2002) We don't found the registryKey: " + registryKeyPathLocalDB);
                    continue;
                }

                using (localdb)
                {
                    // The cast assumes Path is a string value. A value of another type would throw
                    // InvalidCastException here, and IsLocalDbInstalled turns that into false.
                    string installdir = (string)localdb.GetValue("Path", null);
                    if (string.IsNullOrEmpty(installdir))
                    {
                        VETraceHelper.TraceError("(2001) We don't found the registryKey with Path value: " + registryKeyPathLocalDB);
                        continue;
                    }

                    string sqlLocalDB = Path.Combine(installdir, "SqlLocalDB.exe");
                    if (!File.Exists(sqlLocalDB))
                    {
                        VETraceHelper.TraceError("(2002) We found the registryKey: " + registryKeyPathLocalDB + " the path isn't correct:" + sqlLocalDB);
                        continue;
                    }

                    // The first registered version whose SqlLocalDB.exe exists is used, in the order
                    // the registry returned the subkey names.
                    return sqlLocalDB;
                }
            }

            return null;
        }
    }
}
