/*
 * Installs a named SQL Server Express instance for the application and builds the connection
 * string used to reach it. The public entry point checks that the bundled setup file and .NET
 * Framework 3.5 are present, then clears an extraction folder and, unless the instance already
 * exists, runs the setup package to extract the installer files. It then runs the extracted
 * SETUP.exe silently. If that fails and the instance is still missing, it raises
 * InstallSqlServerManually so a subscriber can ask for a retry with the setup UI. Both runs poll
 * the child process and advance the caller's progress reporter until the process exits.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Threading;
using Microsoft.Data.SqlClient;



namespace Talmerex.VisualExpert.Engine.Install
{
    /// <summary>
    /// Event data for InstallSqlServerManually; a handler sets StartManualInstallation to true to
    /// request a second setup run with its UI shown.
    /// </summary>
    public class ManualInstallationEventArgs : EventArgs
    {
        #region Properties
        public bool StartManualInstallation { get; set; }
        #endregion

        #region Constructors
        public ManualInstallationEventArgs()
            : base()
        {
        }
        #endregion
    }

    public class DatabaseInstaller
    {       
        /// <summary>
        /// Constant defining the instance name for Sql Server.
        /// </summary>
        public const string SqlVEInstanceName = "VisualExpert";
        /// <summary>
        /// Raised only after the silent install returns a nonzero exit code and the instance is
        /// still not found; with no subscriber, installation ends in the exception at the end of
        /// the private installer method.
        /// </summary>
        public event EventHandler<ManualInstallationEventArgs> InstallSqlServerManually;


        /// <summary>
        /// To start the Installation Process of sql server.
        /// </summary>
        /// <param name="progress">Progress reporter</param>
        /// <param name="isManualInstallation">Whether the installation runs with the setup UI</param>
        public void InstallNewVisualExpertSQLServerInstance(Talmerex.VisualExpert.Common.IVEProgress progress, bool isManualInstallation)
        {
            // The success event is logged only when installation returns without throwing, so a
            // begin event with no matching success marks a failed attempt.
            Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Init_InstallNewVisualExpertSQLServerInstance_Begin, "", false);
            string setupPath = Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetCommonDataFolder(), SqlServerSetup);
            // The setup package must already sit in the common data folder; nothing here downloads
            // it.
            if (!File.Exists(setupPath)) throw new InvalidOperationException(string.Format("Cannot find the file: {0}", setupPath));
            this.InstallNewVisualExpertSQLServerInstance(progress, setupPath, isManualInstallation);
            Talmerex.VisualExpert.Engine.Tools.Tracking.VETracking.Obs.AddEvent(Talmerex.VisualExpert.Engine.Tools.Tracking.VETrackingEventId.Software_Init_InstallNewVisualExpertSQLServerInstance_Success, "", false);
        }
        private void InstallNewVisualExpertSQLServerInstance(Talmerex.VisualExpert.Common.IVEProgress progress, string setupPath, bool isManualInstallation)
        {
            Version version = new Version(3, 5);
            bool result = Talmerex.VisualExpert.Engine.Tools.VETools.IsDotNetInstalled(version, false);
            if (!result)
            {
                // The title is set before throwing so the progress UI shows the reason as well as
                // the caller.
                progress.Title = "Please install or activate .NET Framework 3.5, see the Help Manual for more information";
                throw new InvalidOperationException("Please install or activate .NET Framework 3.5, see the Help Manual for more information");
            }
            
            if (!File.Exists(setupPath)) throw new InvalidOperationException(string.Format("Cannot find the file: {0}", setupPath));
            // Extraction target for the setup package; it is emptied first so files left by an
            // earlier run cannot mix with the new extraction.
            string sourcePath = Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetCommonDataFolder(), "SqlServerInstall");
            var dir = new DirectoryInfo(sourcePath);
            if (dir.Exists)
            {
                // DeleteAll removes the folder itself as well, so extraction recreates it.
                DeleteAll(dir);
            }
            progress.Title = Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper.GetResourceValue("VEE_CheckingLocalInstance");
            // Check for an existing local instance
            if (SqlOperationsFunctions.IsVisualExpertInstanceExists())
            {
                // An existing instance skips extraction and setup entirely; the method then
                // returns with nothing installed.
                progress.Title = Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper.GetResourceValue("VEE_LocalInstanceFound");
            }
            else
            {            
                // Start extraction
                using (var extractProcess = new Process())
                {
                    var extractStartInfo = new ProcessStartInfo();
                    extractStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    extractProcess.StartInfo = extractStartInfo;
                    extractStartInfo.FileName = setupPath;
                    var arguments = string.Empty;
                    // Extracts the package quietly into sourcePath, which is where SETUP.exe is
                    // looked up afterwards.
                    arguments += $" /X:\"{sourcePath}\" /Q /IACCEPTSQLSERVERLICENSETERMS /INDICATEPROGRESS";
                    extractStartInfo.Arguments = arguments;
                    extractProcess.Start();
                    // Extraction time is unknown, so the bar is moved one step every 50 ms and
                    // reset once it passes 999 rather than tracking real progress.
                    Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetProgress(progress, 0, 1000, "Extracting database files");
                    while (!extractProcess.HasExited)
                    {
                        Thread.Sleep(50);
                        if (progress.CurrentStep > 999)
                        {
                            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetProgress(progress, 0, 1);
                        }
                        Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(progress);
                    }
                    // Called after HasExited is already true, so it only ensures the process has
                    // been fully reaped before Close.
                    extractProcess.WaitForExit();
                    extractProcess.Close();
                }
                var sqlSetupFile = Path.Combine(sourcePath, "SETUP.exe");
                int returnResult = -1;
                // The silent install always runs first unless the caller asked for the UI from the
                // start; returnResult is therefore set by the time the final check runs.
                if (!isManualInstallation)
                {
                    returnResult = StartInstallation(sqlSetupFile, progress);                
                    // Exit code 0 is taken as success without checking that the instance now
                    // exists.
                    if (returnResult == 0)
                        return;

                    // A nonzero exit code does not always mean failure, so after a pause the
                    // instance is checked directly and its presence counts as success.
                    System.Threading.Thread.Sleep(5000);

                    if (SqlOperationsFunctions.IsVisualExpertInstanceExists())
                    {
                        progress.Title = "The sqlServer instance of VISUALEXPERT found.";
                        return;
                    }
                    else
                    {
                        if (InstallSqlServerManually != null)
                        {
                            ManualInstallationEventArgs eventArgs = new ManualInstallationEventArgs();
                            InstallSqlServerManually(this, eventArgs);
                            // Only the handler's answer decides whether a UI run follows; if it
                            // leaves the flag false, control falls to the exception below.
                            isManualInstallation = eventArgs.StartManualInstallation;
                        }
                    }
                }
                if (isManualInstallation)
                {
                    // withUI true drops the /Q and /HIDECONSOLE switches so the user can step
                    // through setup.
                    returnResult = StartInstallation(sqlSetupFile, progress, isManualInstallation);
                    if (returnResult == 0)
                        return;

                    System.Threading.Thread.Sleep(5000);
                    if (SqlOperationsFunctions.IsVisualExpertInstanceExists())
                    {
                        progress.Title = "The sqlServer instance of VISUALEXPERT found.";
                        return;
                    }
                }

                if (returnResult != 0)
                {
                    // Reached when every attempt ended with a nonzero exit code and no instance
                    // was found; the message gives the extracted SETUP.exe path for a manual
                    // install.
                    throw new InvalidOperationException("SQL Server 2008 R2 Express is not installed successfully due to some reason, You can manually install it to run the application successfully. You can find the Setup at following path:" + sqlSetupFile);
                }
            }
        }

        /// <summary>
        /// Runs SETUP.exe with a fixed install command line and returns its exit code, showing its
        /// latest output line as the progress title while it runs.
        /// </summary>
        private int StartInstallation(string sqlSetupFile, Talmerex.VisualExpert.Common.IVEProgress progress, bool withUI = false)
        {
            if (!File.Exists(sqlSetupFile)) throw new InvalidOperationException(string.Format("Cannot find the file: {0}", sqlSetupFile));
            using (var installProcess = new Process())
            {
                var installStartInfo = new ProcessStartInfo();
                installStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                installStartInfo.FileName = sqlSetupFile;
                var strArgument = @" ";
                strArgument += @"/ACTION=Install ";
                // Instance ID and name both use SqlVEInstanceName, which
                // GetDefaultConnectionString and the existence check rely on.
                strArgument += string.Format(@"/INSTANCEID=""{0}"" ",SqlVEInstanceName);
                strArgument += string.Format(@"/INSTANCENAME=""{0}"" ", SqlVEInstanceName);
                strArgument += @"/FEATURES=SQLEngine ";				
                if (!withUI)
                {
                    strArgument += @"/Q ";
                }
                strArgument += @"/IACCEPTSQLSERVERLICENSETERMS ";
                strArgument += @"/SQLSVCSTARTUPTYPE=Automatic  ";
                strArgument += @"/SQLSVCACCOUNT=""NT AUTHORITY\NETWORK SERVICE"" ";
                strArgument += @"/SQLSYSADMINACCOUNTS=""BUILTIN\ADMINISTRATORS"" ";
                strArgument += @"/AGTSVCACCOUNT=""NT AUTHORITY\NETWORK SERVICE"" ";
                strArgument += @"/ADDCURRENTUSERASSQLADMIN=true  ";
                strArgument += @"/INDICATEPROGRESS  ";
                strArgument += @"/TCPENABLED=1  ";
                strArgument += @"/NPENABLED=1  ";
                // SQL authentication mode is needed because GetDefaultConnectionString signs in as
                // sa with the password given by /SAPWD, so those two password literals must stay
                // equal.
                strArgument += @"/SECURITYMODE=SQL  ";
                strArgument += @"/SAPWD=""<SA_PASSWORD>""  ";
                strArgument += @"/SQMREPORTING=False "; 

                if (!withUI)
                    strArgument += @"/HIDECONSOLE ";

                installStartInfo.Arguments = strArgument;
                installStartInfo.Verb = "runas";


                // UseShellExecute must be false for RedirectStandardOutput to be allowed.
                installStartInfo.UseShellExecute = false;
                installStartInfo.RedirectStandardOutput = true;
                string titleBar = string.Empty;
                // Each output line is traced and stored; the polling loop copies the latest one to
                // the title, so the user sees setup's own progress text.
                installProcess.OutputDataReceived += (x, y) =>
                {
                    Talmerex.VisualExpert.Engine.Tools.VETraceHelper.Write(y.Data);
                    titleBar = y.Data;
                };
                installProcess.EnableRaisingEvents = true;
                installProcess.StartInfo = installStartInfo;
                progress.Title = Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper.GetResourceValue("VEE_StartingSQLInstallation");
                installProcess.Start();
                // Asynchronous reading can only start after Start, and it keeps the output pipe
                // drained so setup does not block on a full buffer.
                installProcess.BeginOutputReadLine();
                
                while (!installProcess.HasExited)
                {
                    progress.Title = titleBar;
                    if (progress.CurrentStep > 999)
                    {
                        Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetProgress(progress, 0, 1);
                    }
                    Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(progress);
                    // Unlike the extraction loop, this one sleeps after updating, polling every
                    // 200 ms.
                    Thread.Sleep(200);
                }

                progress.Title = Talmerex.VisualExpert.Engine.API.Helper.VEResourceManagerHelper.GetResourceValue("VEE_WaitForExit");
                // The parameterless WaitForExit also waits for the redirected output handlers to
                // finish, so no output events arrive after this returns.
                installProcess.WaitForExit();

                return installProcess.ExitCode;
            }
        }
        /// <summary>
        /// Method to get the instance connection string.
        /// </summary>
        /// <returns>Instance connection string.</returns>
        public string GetDefaultConnectionString()
        {
            // Targets the named instance on the local machine (".\" plus SqlVEInstanceName) with
            // the sa login created by the install command line.
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = @".\" + SqlVEInstanceName;
            builder.UserID = "sa";
            builder.Password = "<SA_PASSWORD>";
            builder.IntegratedSecurity = false;
            return builder.ConnectionString;
        }
        
        /// <summary>
        /// Method to uninstall local Sql Server instance.
        /// </summary>
        /// <param name="InstanceName">Name of the instance name deleted</param>
        internal static void UnInstallVisualExpertSQLServerInstance(string InstanceName)
        {
            try
            {
                using (var process = new Process())
                {
                    var startInfo = new ProcessStartInfo();
                    // The setup file is named without a folder, unlike the install path, which is
                    // built from the common data folder.
                    startInfo.FileName = "SQLServer2012Express_Setup.exe";
                    startInfo.Arguments = " /ACTION=Uninstall /INSTANCENAME=" + InstanceName + " /FEATURES=SQL /QS /ADDCURRENTUSERASSQLADMIN=true /TCPENABLED=1 /HIDECONSOLE";
                    startInfo.RedirectStandardError = true;
                    startInfo.UseShellExecute = false;
                    process.StartInfo = startInfo;
                    process.Start();
                    var output = process.StandardError;
                    var msgLines = new StringBuilder();
                    // Only the first line of standard error is examined; a non-empty line is
                    // written to the Windows event log.
                    var msgLine = output.ReadLine();
                    if (!String.IsNullOrEmpty(msgLine))
                    {
                        msgLines.AppendLine("Error : ");
                        msgLines.Append(msgLine);
                        msgLines.AppendLine();
                        msgLines.AppendLine(DateTime.Now.ToString());
                        msgLines.AppendLine("=======================================");
                        EventLog.WriteEntry("SonataInstaller", msgLine);
                    }
                    // The rest of standard error is drained before WaitForExit so the child cannot
                    // stall writing to a full pipe.
                    output.ReadToEnd();
                    process.WaitForExit();
                    process.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes files first, then recurses into subfolders, so each folder is empty when
        /// DirectoryInfo.Delete without the recursive flag runs on it; a locked file stops it with
        /// an exception.
        /// </summary>
        private static void DeleteAll(System.IO.DirectoryInfo dir)
        {
            foreach (FileInfo file in dir.GetFiles()) file.Delete();
            foreach (DirectoryInfo subDirectory in dir.GetDirectories()) DeleteAll(subDirectory);
            dir.Delete();
        }

        /// <summary>
        /// File name of the setup package, joined to the common data folder by the public installer
        /// method.
        /// </summary>
        private static string SqlServerSetup = "SQLServerExpress_Setup.exe";
    }
}
