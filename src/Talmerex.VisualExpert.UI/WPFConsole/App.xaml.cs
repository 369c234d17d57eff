/*
 * Sets up and runs the WPF desktop shell. A static constructor runs before the application object
 * is used: it starts a timestamped trace log, records runtime, disk, RAM and build details, and
 * applies the theme and a crash handler. Application_Startup then parses the command line, may
 * show a splash screen, records tracking events, prepares encodings and an SQL Server types
 * assembly, and passes control to VEStartupEx, which hands the arguments to the command-line
 * manager. Static helpers relaunch the process, either elevated or as the 32-bit executable. Two
 * handlers keep a ComboBoxEdit in sync with a sibling comma-separated TextBox.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Policy;
using System.Security.Principal;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Threading;
using System.Management;
using ActiproSoftware.Products;
using DevExpress.Mvvm;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using TraceHelper = Talmerex.VisualExpert.Engine.Tools.VETraceHelper;
using ExecutingAssemblyPath = System.Reflection.Assembly;
using GetApplicationTopDirectory = System.IO.Path;

namespace WPFConsole
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Runs once, before Application_Startup. The trace log name is set before the first Write
        /// so that every startup line lands in this session's file. Any failure here is logged and
        /// shown in a message box, and the rest of the setup is skipped.
        /// </summary>
        static App()
        {
            try
            {
                string logFolder = VEFileSystemHelper.GetLogFolder();
                // The timestamp goes down to hundredths of a second, so each launch gets its own
                // log file.
                string logFile = "VEConsole_" + DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss.ff") + ".txt";
                TraceHelper.SetLogName(logFile);
                TraceHelper.Write("DOTNET FRAMEWORK USED->" + Environment.Version);
                // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so this logs 32 or
                // 64.
                int bits = IntPtr.Size * 8;
                TraceHelper.Write("Process execute to ->" + bits + " bits");
                AddTotalAndAvailableSpaceInMainDrive();
                AddTotalAndAvailableRAM();
                var deploymentVersion = GetVEBuildNumber();
                TraceHelper.Write(String.Format("Visual-Expert Version : {0}", deploymentVersion));
                VETNSManager.SetupOracleTNSResolver();

                BarManager.CheckBarItemNames = false;
                ActiproLicenseManager.RegisterLicense("Talmerex", "YOUR-ACTIPRO-LICENSE-KEY");
                UIManager.SetApplicationTheme(UIManager.VEThemeVersion.Office2007Silver);
                // Only logs the crash through CurrentDomain_UnhandledException. That handler does
                // not stop the process from ending.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Queries WMI Win32_OperatingSystem, which reports memory in kilobytes, and logs it in
        /// megabytes. For example, 16777216 KB is logged as 16384 MB. A failed query or parse is
        /// logged and ignored.
        /// </summary>
        private static void AddTotalAndAvailableRAM()
        {
            try
            {
                ObjectQuery winQuery = new ObjectQuery("SELECT * FROM Win32_OperatingSystem");
                var searcher = new ManagementObjectSearcher(winQuery);
                var searchResults = searcher.Get();

                foreach (ManagementObject result in searchResults)
                {
                    TraceHelper.Write("Total RAM ->" + ConvertKBytesToMegabytes(long.Parse(result["TotalVisibleMemorySize"].ToString())) + " MB");
                    TraceHelper.Write("Available Free RAM ->" + ConvertKBytesToMegabytes(long.Parse(result["FreePhysicalMemory"].ToString())) + " MB");
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
        }

        private static string GetVEBuildNumber()
        {
            var deploymentVersion = String.Empty;
            try
            {
                var assembly = Assembly.GetEntryAssembly();
                var info = FileVersionInfo.GetVersionInfo(assembly.Location);
                if (info != null)
                {
                    var version = info.ProductVersion;
                    if (!string.IsNullOrEmpty(version))
                    {
                        var versions = version.Split('.');
                        if (versions.Count() > 3)
                        {
                            var majorversion = versions[0]+"."+versions[1];
                            var minorversion = versions[2] + "." + versions[3];
                            deploymentVersion = majorversion + "." + minorversion;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
            return deploymentVersion;
        }

        /// <summary>
        /// Logs the volume that holds the entry assembly. GetPathRoot turns a path such as
        /// C:\Apps\x.exe into "C:\", and DriveInfo is then read for size and free space. A drive
        /// that is not ready throws, and the exception is logged.
        /// </summary>
        private static void AddTotalAndAvailableSpaceInMainDrive()
        {
            try
            {
                string driveRoot = GetApplicationTopDirectory.GetPathRoot(ExecutingAssemblyPath.GetEntryAssembly().Location);
                System.IO.DriveInfo driveinfo = new System.IO.DriveInfo(driveRoot);
                TraceHelper.Write("Drive : " + driveinfo.Name + ", Volumn Label :" + driveinfo.VolumeLabel);
                TraceHelper.Write("Total Size ->" + ConvertBytesToMegabytes(driveinfo.TotalSize) + " MB");
                TraceHelper.Write("Available Free Space ->" + ConvertBytesToMegabytes(driveinfo.AvailableFreeSpace) + " MB");
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Divides in float and widens to double. For example, 2048 KB gives 2 MB.
        /// </summary>
        static double ConvertKBytesToMegabytes(long Kbytes)
        {
            return (Kbytes / 1024f);
        }

        /// <summary>
        /// Divides by 1024 twice. For example, 1073741824 bytes gives 1024 MB.
        /// </summary>
        static double ConvertBytesToMegabytes(long bytes)
        {
            return (bytes / 1024f) / 1024f;
        }

        public static void SubscribeAssemblyResolver()
        {
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
        }

        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            try
            {
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Every dispatcher exception is recorded as an application-crash tracking event and
        /// traced. A NullReferenceException whose Source is the Ribbon assembly gets extra
        /// handling: the saved ribbon settings are removed and the main window's ApplicationManager
        /// restarts the app, so the next run starts without that ribbon state.
        /// </summary>
        private void Current_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ApplicationCrashed, e.Exception.Message);
            if ((e.Exception.Source == "DevExpress.Xpf.Ribbon.v21.2") && (e.Exception is NullReferenceException))
            {
                VEContextUI.RemoveRibbonControlSettings();
                // MainWindow may not exist yet, or may be another type, so the as-cast can yield
                // null and no restart happens.
                var window = (Application.Current.MainWindow as MainWindow);
                if (window != null)
                    window.ApplicationManager.Restart();
            }
            TraceHelper.WriteException(e.Exception);
        }

        /// <summary>
        /// Uses ExceptionObject.ToString() because ExceptionObject is typed as object and is not
        /// always an Exception.
        /// </summary>
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ApplicationCrashed, e.ExceptionObject.ToString());
            TraceHelper.TraceError(e.ExceptionObject.ToString());
        }

        /// <summary>
        /// The splash view model is built before the try block, so the finally block can always
        /// close it, even when argument parsing throws.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            var executingAssembly = Assembly.GetExecutingAssembly();
            DevExpress.Mvvm.DXSplashScreenViewModel viewModel = new DevExpress.Mvvm.DXSplashScreenViewModel();
            viewModel.Copyright = "Copyright © 2026 Talmerex.\r\n                All rights reserved.";
            viewModel.IsIndeterminate = true;
            viewModel.Logo = new Uri("pack://application:,,,/Talmerex.VisualExpert.Console;component/Images/LogoVE2015_white_bkg_50x50.png");
            viewModel.Status = "Starting Visual Expert...";
            viewModel.Title = TranslationManager.Instance.Translate("VEU_TitleVE7").ToString();
            SplashScreenManager splashScreen = SplashScreenManager.Create(() => new CustomSplashScreen(), viewModel);

            try
            {
				VECommandLineManagerSetting commandLineSettings = new VECommandLineManagerSetting();
                VECommandLineManager commandLineManager = new VECommandLineManager();
                // Parses the arguments into commandLineSettings first, because the splash decision
                // below depends on them. VEStartupEx later runs the commands.
                commandLineManager.ProcessArguments(e.Args, commandLineSettings);
                // The splash is shown when there are no arguments, when a diagram file is given,
                // or when a repository connection file is given. It is skipped only when arguments
                // are present with neither of those two files.
                if (!((e.Args.Count() > 0) && string.IsNullOrEmpty(commandLineSettings.DiagramFile)) 
                    || !string.IsNullOrEmpty(commandLineSettings.RepositoryConnectionFile))
				{
					splashScreen.ShowOnStartup(false);
				}
				TreeListDataController.DisableThreadingProblemsDetection = true;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_ApplicationStarted);
                var appType = GetApplicationType();
                VETracking.Obs.AddEvent(VETrackingEventId.ApplicationType, appType);
                TraceHelper.Write(String.Format("Visual-Expert Edition : {0}", appType));
                var file = VEFileSystemHelper.GetInternalTrackingFile();
                // Debug mode is flagged when a debugger is attached or when the internal tracking
                // file exists on disk.
                if (Debugger.IsAttached || (!string.IsNullOrEmpty(file) && File.Exists(file)))
                {
                    VETracking.Obs.AddEvent(VETrackingEventId.DebugMode);
                }
                AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);
                // Registering CodePagesEncodingProvider lets Encoding.GetEncoding return legacy
                // code pages such as 1252. Without it, .NET Core and later only provide a small
                // built-in set.
                var provider = System.Text.CodePagesEncodingProvider.Instance;
                System.Text.Encoding.RegisterProvider(provider);
                // Runs before VEStartupEx, so the extracted DLL is in place before any command
                // runs.
                ReplaceSQLServerTypeDLL();
                VEStartupEx(e.Args, commandLineManager, commandLineSettings, splashScreen);
            }
            catch (Exception ex)
            {
                // The stack trace is appended to the event text, and Send pushes the tracking data
                // out before the error window is shown.
                var msg = ex.Message + Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ApplicationCrashed, msg);
                VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
            finally
            {
                // VEStartupEx also closes the splash in its own finally block, so this close runs
                // after that one.
                splashScreen.Close(true);
            }
        }

        private static void ReplaceSQLServerTypeDLL()
        {
            try
            {
                string executingAssemblyDirectory = System.IO.Path.GetDirectoryName(ExecutingAssemblyPath.GetExecutingAssembly().Location);
                string sqlServerTypesDestinationFile = System.IO.Path.Combine(executingAssemblyDirectory, "Microsoft.SqlServer.Types.dll");
                if (System.IO.File.Exists(sqlServerTypesDestinationFile))
                {
                    var version = FileVersionInfo.GetVersionInfo(sqlServerTypesDestinationFile);
                    if ((version.ProductVersion != null) && (new Version(version.ProductVersion) > new Version("10.51.0.0")))
                    {
                        TraceHelper.Write("Microsoft.SqlServer.Types version : {0}", version.ProductVersion);
                        return;
                    }
                }
                var zipfile = System.IO.Path.Combine(executingAssemblyDirectory, "Assemblies.zip");
                
                if (System.IO.File.Exists(zipfile))
                {
                    StorageHelper.UnzipFile(zipfile, executingAssemblyDirectory);
                    TraceHelper.Write("File Paths : {0}, {1} ", zipfile, executingAssemblyDirectory);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
        }

        public static string GetApplicationType()
        {
            var appType = string.Empty;
            try
            {
                var deploymentVersion = GetVEBuildNumber();
                if (VEEditionTools.IsTrial)
                {
                    var editionType = "Trial";
                    var language = "";
                    switch (VEEditionTools.Language)
                    {
                        case VELanguage.CSharp:
                            language = ".Net";
                            break;
                        case VELanguage.Pl_Sql:
                            language = "Oracle";
                            break;
                        case VELanguage.SqlServer:
                            language = "SqlServer";
                            break;
                        case VELanguage.PowerBuilder:
                            language = "PowerBuilder";
                            break;
                    }
                    appType = String.Format("{0} {1} Edition - {2}", language, editionType, deploymentVersion);
                }
                else if (VEEditionTools.IsTrialEnterprise)
                {
                    appType = String.Format("Advanced Trial - {0}", deploymentVersion);
                }
                else if (VEEditionTools.IsBasic)
                {
                    appType = String.Format("Starter Edition - {0}", deploymentVersion);
                }
                else if (VEEditionTools.IsProfessional)
                {
                    appType = String.Format("Standard Edition - {0}", deploymentVersion);
                }
                else if (VEEditionTools.IsEnterprise)
                {
                    appType = String.Format("Advanced Edition - {0}",deploymentVersion);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
            return appType;
        }

		/// <summary>
		/// Logs the argument count and the arguments, then hands everything, including the splash
		/// screen, to ProcessCommands. Any exception is tracked, sent and shown. The splash is
		/// closed in the finally block whether or not the commands succeed.
		/// </summary>
		public void VEStartupEx(string[] args, VECommandLineManager commandLineManager, VECommandLineManagerSetting commandLineSettings, SplashScreenManager splashScreen)
        {
            try
            {
                if (args.Count() > 0)
                {
                    TraceHelper.Write("Total Argument -> " + args.Length);
                    LogArgumentDetails(args);
                }
                else
                {
                    TraceHelper.Write("Total Argument -> " + "0");
                }
                commandLineManager.ProcessCommands(args, commandLineSettings, splashScreen);
            }
            catch (Exception ex)
            {
                var msg = ex.Message + Environment.NewLine + ex.StackTrace;
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ApplicationCrashed, msg);
                VETracking.Obs.Send();
                ExceptionWindow.ShowError(ex);
            }
            finally
            {
                splashScreen.Close(true);
            }
        }

        /// <summary>
        /// Joins the arguments with commas for one log line. Nothing is logged when the result is
        /// empty, for example when the only argument is an empty string.
        /// </summary>
        public static void LogArgumentDetails(string[] args)
        {
            try
            {
                var arguments = string.Join(",", args);
                if (!string.IsNullOrEmpty(arguments))
                {
                    TraceHelper.Write("Arguments : {0}", arguments);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Always asks for elevation, whatever the current user's rights.
        /// </summary>
        internal static void RestartOnAdmininitrator()
        {
            Restart(true);
        }
        /// <summary>
        /// Keeps the current privilege level: the new process is elevated only if the current user
        /// is an administrator.
        /// </summary>
        internal static void Restart()
        {
			var isAdministrator = VEWindowsUserHelper.IsAdministrator();
            Restart(isAdministrator);
        }

        /// <summary>
        /// Starts a new copy of the current executable and then shuts this application down. The
        /// "runas" verb asks Windows for elevation, and it only takes effect because
        /// UseShellExecute is true. Disposing the Process object only releases this side's handle;
        /// the new process keeps running.
        /// </summary>
        internal static void Restart(bool onAdministrator)
        {
            var processInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = Process.GetCurrentProcess().MainModule.FileName,
                UseShellExecute = true,
                Verb = onAdministrator ? "runas" : string.Empty
            };

            using (Process process = new Process())
            {
                process.StartInfo = processInfo;
                process.Start();
            }

            Current.Shutdown();
        }

        private void OnAppDeactivated(object sender, EventArgs e)
        {
            PopupHelper.ClosePopups();
        }

        /// <summary>
        /// Sets the localizer so the "select all" entry is translated, and fills the list with PBL
        /// names from the main window's engine macro. It then restores the selection from the
        /// sibling TextBox "txtValue", which holds item Ids separated by commas. For example,
        /// "3,7," splits into 3 and 7, because RemoveEmptyEntries drops the trailing empty entry.
        /// The displayed text lists the matching item Values in list order, while the selected
        /// items are added in Id order. Ids with no matching item are skipped.
        /// </summary>
        private void ComboBoxEdit_Loaded(object sender, RoutedEventArgs e)
        {
            EditorLocalizer.Active = (EditorLocalizer)new MyLocalizer();
            var lstItem = new List<FilterItem>();
            // Without a main window or an engine, the list stays empty, so the control shows no
            // items and the text becomes empty.
            var window = (MainWindow)Application.Current.MainWindow;
            if (window is not null && window.Engine is not null)
            {
                lstItem = window.Engine.Macro.GetAllPBLNamesForMacroPropertyGrid();
            }

            var ceValue = sender as ComboBoxEdit;
            ceValue.ItemsSource = lstItem;

            if (ceValue.Parent is System.Windows.Controls.Grid)
            {
                var parent = (System.Windows.Controls.Grid)ceValue.Parent;
                if (parent is not null)
                {
                    var tbValue = parent.FindName("txtValue") as System.Windows.Controls.TextBox;
                    if (tbValue is not null)
                    {
                        var pblvalue = string.Empty;
                        if (!string.IsNullOrWhiteSpace(tbValue.Text))
                        {
                            var IdArr = tbValue.Text.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                            var items = lstItem.Where(x => IdArr.Contains(x.Id));

                            if (items is not null)
                            {
                                pblvalue = string.Join(",", items.Select(x => x.Value).ToArray());
                                foreach (var id in IdArr)
                                {
                                    var filterItem = lstItem.FirstOrDefault(x => x.Id == id);
                                    if (filterItem is not null)
                                        ceValue.SelectedItems.Add(filterItem);
                                }
                            }
                        }
                        ceValue.Text = pblvalue;
                    }
                }
            }

        }

        /// <summary>
        /// Writes the selected items' Ids back to "txtValue", each followed by a comma. For
        /// example, selecting Ids 3 and 7 gives "3,7,", which ComboBoxEdit_Loaded can read back. An
        /// empty selection clears the text box.
        /// </summary>
        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var ceValue = sender as ComboBoxEdit;
            if (ceValue.Parent is System.Windows.Controls.Grid)
            {
                var parent = (System.Windows.Controls.Grid)ceValue.Parent;
                if (parent is not null)
                {
                    var tbValue = parent.FindName("txtValue") as System.Windows.Controls.TextBox;
                    if (tbValue is not null)
                    {
                        var strBuilder = new System.Text.StringBuilder();
                        if (ceValue.SelectedItems.Count > 0)
                        {
                            foreach (var item in ceValue.SelectedItems)
                            {
                                strBuilder.AppendFormat("{0},", (item as FilterItem).Id);
                            }
                        }
                        tbValue.Text = strBuilder.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Starts Talmerex.VisualExpert.Console32.exe from this executable's folder, passing the
        /// arguments re-quoted, and then shuts the current application down. It returns true once
        /// the process has been started. If the file is missing, the IOException is logged and the
        /// method returns false; this application keeps running in that case.
        /// </summary>
        public static bool Restart32bitVersion(string[] args)
        {
            try
            {
                string executingAssemblyDirectory = System.IO.Path.GetDirectoryName(ExecutingAssemblyPath.GetExecutingAssembly().Location);

                var processInfo = new System.Diagnostics.ProcessStartInfo();
                processInfo.FileName = System.IO.Path.Combine(executingAssemblyDirectory, "Talmerex.VisualExpert.Console32.exe");

                if (args.Length > 0)
                {
                    var doubleQuotedParameters = string.Join(" ", GetDoubleQuotedString(args));
                    processInfo.Arguments = doubleQuotedParameters;
                }
                TraceHelper.Write("Launching Talmerex.VisualExpert.Console32.exe args: " + (String.IsNullOrEmpty(processInfo.Arguments) ? "<NULL>" : processInfo.Arguments));
                if (!File.Exists(processInfo.FileName))
                    throw new IOException("Don't find the file Talmerex.VisualExpert.Console32.exe");
                using (Process process = new Process())
                {
                    process.StartInfo = processInfo;
                    process.Start();
                }
                if (Application.Current != null)
                    Application.Current.Shutdown();
                return true;
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
            return false;
        }

        /// <summary>
        /// Wraps each argument in double quotes so it reaches the new process as a single argument.
        /// Empty, blank and already-quoted arguments are passed unchanged. Trailing backslashes are
        /// doubled so they do not escape the closing quote. For example, C:\dir\ becomes
        /// "C:\dir\\", and Windows argument parsing reads that back as C:\dir\.
        /// </summary>
        private static string[] GetDoubleQuotedString(string[] args)
        {
            List<string> strings = new List<string>();
            try
            {
                foreach (var arg in args)
                {
                    if (string.IsNullOrWhiteSpace(arg))
                    {
                        strings.Add(arg);
                        continue;
                    }

                    if (arg[0] == '\"')
                    {
                        strings.Add(arg);
                    }
                    else
                    {
                        strings.Add('\"' + arg + new string('\\', arg.Length - arg.TrimEnd('\\').Length) + '\"');
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHelper.WriteException(ex);
            }
            return strings.ToArray();
        }
    }

    /// <summary>
    /// Keeps the editor's standard strings and replaces only the "select all" text of the checked
    /// combo box with the translated string.
    /// </summary>
    public class MyLocalizer : EditorLocalizer
    {
        protected override void PopulateStringTable()
        {
            base.PopulateStringTable();
            base.AddString(EditorStringId.CheckedComboBoxSelectAll, TranslationManager.Instance.Translate("VEU_SelAll").ToString());
        }
    }
}
