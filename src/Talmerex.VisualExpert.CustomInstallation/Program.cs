/*
 * Installer custom action for VisualExpert. Main opens the config folder to everyone and sets the
 * edition and language, then runs the background job step. When IsTrialEdition is false, it
 * reinstalls the Windows service and runs the after-install setup. Last, it makes sure a recent
 * Microsoft.SqlServer.Types.dll is present and starts the notification center. Every method but
 * Main catches its own exceptions and logs or tracks them, so a failing step does not stop the
 * steps after it.
 */
using Talmerex.VisualExpert.Common.VEService;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.Common;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows;
using Talmerex.VisualExpert.Common.Tools;
using System.Security.Principal;
using System.Security.AccessControl;

namespace Talmerex.VisualExpert.CustomInstallation;

public class Program
{
    /// <summary>
    /// Written only by SetApplicationEdition, so Main must call that before it tests this flag.
    /// </summary>
    public static bool IsTrialEdition { get; private set; }

    public static void Main(string[] args)
    {
        // Set first so the switch holds for every later call in the process; it lets files be
        // written while a deserialization is in progress.
        AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);

        SetApplicationEdition();
        VEServiceHelper.ProcessBackgroundJobService();

        // Install VEService only if its mode is Full
        if (!IsTrialEdition)
        {
            // Install VisualExpert BackGround Job service from Serivce folder.
            ProcessVEService();
            AfterInstallationAction();
        }

        ReplaceSQLServerTypeDLL();
        StartVETray();
    }

    private static void SetApplicationEdition()
    {
        // Give the right to everybody for config, log and connection files
        try
        {
            DirectoryInfo dirInfo = new DirectoryInfo(VEFileSystemHelper.GetConfigFolder());
            DirectorySecurity acl = dirInfo.GetAccessControl();

            // Grants full control to the Everyone (World) SID, inherited by subfolders and files.
            // NoPropagateInherit limits the inheritance to the folder's direct children. A failure
            // is only tracked, and setup continues.
            acl.AddAccessRule(new FileSystemAccessRule(new
          SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl,
          InheritanceFlags.ContainerInherit |
          InheritanceFlags.ObjectInherit, PropagationFlags.NoPropagateInherit,
          AccessControlType.Allow));
            dirInfo.SetAccessControl(acl);
        }
        catch (Exception ex)
        {
            VETracking.Obs.AddEvent(VETrackingEventId.Setup_Step1_Error_SetAccessControl, ex.Message);
        }

        VETracking.Obs.AddEvent(VETrackingEventId.Setup_Step1_ConfigFolderSetup);
        try
        {
            VEEditionTools.CleanupFiles();

            VELanguage lang = VELanguage.Unknown;
            IsTrialEdition = false;
            IsTrialEdition = true;
            lang = VELanguage.Unknown;
            VEEditionTools.SetTrialLanguage(lang);

            VETracking.Obs.AddEvent(VETrackingEventId.Setup_Step1_LanguageSet);
        }
        catch (Exception ex)
        {
            VETracking.Obs.AddEvent(VETrackingEventId.Setup_Step1_Error_LanguageSet, ex.Message);
            // A failure here is shown to the user in a message box as well as tracked.
            MessageBox.Show(ex.Message, "Error");
        }
    }

    public static string GetInstallationDirectory()
    {
        // Stays empty when the location cannot be read. Path.Combine then yields a bare file name
        // that resolves against the current directory.
        string directory = string.Empty; 
        try
        {
            string executablePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string executableDirectory = Path.GetDirectoryName(executablePath);
            directory = executableDirectory;
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
        return directory;
    }

    private static void StartVETray()
    {
        try
        {
            Thread.Sleep(1000);

            Process[] pName = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");

            // Starts the program only when no process with that name runs, so a second instance is
            // not launched. runas with UseShellExecute asks Windows to start it elevated.
            if (pName.Length == 0)
            {
                string processPath = Path.Combine(GetInstallationDirectory(), "Talmerex.VisualExpert.VENotificationCenter.exe");

                ProcessStartInfo info = new ProcessStartInfo();

                info.Verb = "runas";
                info.UseShellExecute = true;
                info.FileName = processPath;

                Process.Start(info);
            }

            VETraceHelper.Write("VENotificationCenter application start successfully.");
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private static void StopVETray()
    {

        try
        {
            //Wait for few millisecond before execution of commands to fetch later and kill the process...
            Thread.Sleep(1000);

            Process[] pName = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");

            if (pName.Length != 0)
            {
                foreach (var process in pName)
                {
                    process.Kill();
                }
            }

            VETraceHelper.Write("VENotificationCenter application stops successfully.");
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private static void ProcessVEService()
    {
        try
        {
            string serviceExePath = Path.Combine(GetInstallationDirectory(), "Talmerex.VisualExpert.VEService.exe");

            // The service is reinstalled only when its executable sits beside this program. The
            // old registration is removed first because sc create fails on a name already in use.
            if (File.Exists(serviceExePath))
            {
                UninstallVEService();
                InstallVEService(serviceExePath);
                VEServiceInstaller_AfterInstall();
            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private static void VEServiceInstaller_AfterInstall()
    {
        try
        {
            // Setting the imagePath of VEService in Registry Key
            using RegistryKey sysKey = Registry.LocalMachine.OpenSubKey("System");
            using RegistryKey ccs = sysKey.OpenSubKey("CurrentControlSet");
            using RegistryKey services = ccs.OpenSubKey("Services");
            using RegistryKey veServiceKey = services.OpenSubKey(VEServiceCommand.ServiceName, true);
            // Appends a space and the service name to the existing ImagePath, so the service
            // starts with its own name as a command-line argument. For example, a quoted exe path
            // becomes that quoted path followed by the name.
            string imagePathValue = $"{veServiceKey.GetValue("ImagePath")} {VEServiceCommand.ServiceName}";

            veServiceKey.SetValue("ImagePath", imagePathValue);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
            MessageBox.Show(ex.Message, "<ServiceInstaller>AfterInstallation Error");
        }
    }

    private static void UninstallVEService()
    {
        try
        {
            bool details = false;
            VEServiceHelper.IsInstalledServiceExist(out details, VEServiceCommand.ServiceName);

            // The service is stopped first when IsInstalledServiceExist reports it installed and
            // it is running.
            if (details && VEServiceHelper.GetStatus(VEServiceCommand.ServiceName) == ServiceControllerStatus.Running)
            {
                VEServiceHelper.StopService();
            }

            // Runs sc delete through cmd /c, elevated, and waits for it to exit, so
            // InstallVEService only starts once the deletion command has finished. A failing
            // sc.exe stays inside its own process and raises no exception here.
            string argument = $"sc.exe delete \"{ VEServiceCommand.ServiceName }\"";

            ProcessStartInfo info = new ProcessStartInfo("cmd.exe", "/c " + argument);
            info.Verb = "runas";
            info.UseShellExecute = true;
            using (Process process = new Process())
            {
                process.StartInfo = info;
                process.Start();
                process.WaitForExit();
            }

            VETraceHelper.Write($"{ VEServiceCommand.ServiceName } service uninstall successfully.");
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private static void InstallVEService(string serviceExe)
    {
        // Install VEService
        try
        {
            // The executable path sits in escaped quotes inside binpath, so an install folder with
            // spaces stays one path. The service is set to delayed automatic start.
            string argument = $"create \"{VEServiceCommand.ServiceName}\" binpath=\"\\\"{serviceExe}\\\"\" displayname=\"Visual-Expert scheduler\" start=delayed-auto";

            ProcessStartInfo info = new ProcessStartInfo("sc.exe", argument);
            info.Verb = "runas";
            info.UseShellExecute = true;
            info.CreateNoWindow = true;
            using (Process process = new Process())
            {
                process.StartInfo = info;
                process.Start();
                process.WaitForExit();
            }

            VETraceHelper.Write($"{VEServiceCommand.ServiceName} service install successfully.");
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }

    private static void AfterInstallationAction()
    {
        try
        {
            // Setup_Success is tracked only when AppConfigManager.Setup returns without throwing.
            new AppConfigManager().Setup();

            bool ok = false;
            VEServiceHelper.IsInstalledServiceExist(out ok, VEServiceCommand.ServiceName);
            VETracking.Obs.AddEvent(VETrackingEventId.Setup_Success);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
    private static void ReplaceSQLServerTypeDLL()
    {
        try
        {
            var encodingProvider = System.Text.CodePagesEncodingProvider.Instance;
            Encoding.RegisterProvider(encodingProvider);

            string installationDirectory = GetInstallationDirectory();
            string sqlServerTypeDLLPath = Path.Combine(installationDirectory, "Microsoft.SqlServer.Types.dll");
            
            if (File.Exists(sqlServerTypeDLLPath))
            {
                FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(sqlServerTypeDLLPath);
                if (fileInfo.ProductVersion != null && new Version(fileInfo.ProductVersion) > new Version("10.51.0.0"))
                {
                    VETraceHelper.Write("Microsoft.SqlServer.Types version : {0}", fileInfo.ProductVersion);
                    return;
                }
            }

            string zipFilepath = Path.Combine(installationDirectory, "Assemblies.zip");

            if (File.Exists(zipFilepath))
            {
                // Extracts into the installation folder itself. When the zip is absent as well,
                // the method does nothing.
                StorageHelper.UnzipFile(zipFilepath, installationDirectory);
                VETraceHelper.Write("File Paths : {0}, {1} ", zipFilepath, installationDirectory);

            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }
    }
}
