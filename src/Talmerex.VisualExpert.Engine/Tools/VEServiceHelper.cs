/*
 * Installs, removes, starts and stops Windows services and their processes, mostly by running
 * sc.exe through cmd.exe and by using ServiceController. One group of methods takes a service name
 * and executable and is used for the background job service. The other group works on the fixed
 * "VisualExpertScheduling" service and the Talmerex.VisualExpert.VEService.exe that sits beside
 * the executing assembly. When Start or Stop through ServiceController fails, the code falls back
 * to an elevated sc.exe command. Errors are logged through VETraceHelper and swallowed, and
 * several paths sleep five seconds after installing or removing a service so the change can
 * register before the next step.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.VEService;
using Talmerex.VisualExpert.Engine.Install;
using System;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public class VEServiceHelper
    {
        /// <summary>
        /// Returns the folder of the executing assembly, or an empty string if reading it throws.
        /// </summary>
        public static string GetInstallationDirectory()
        {
            string folderInstallation = string.Empty;

            try
            {
                string assemblyPath = Assembly.GetExecutingAssembly().Location;
                string assemblyFolder = Path.GetDirectoryName(assemblyPath);
                folderInstallation = assemblyFolder;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return folderInstallation;
        }

        /// <summary>
        /// Strips double quotes and line breaks so a value cannot close its quoted argument or
        /// split the cmd.exe command line. For example, My"Svc becomes MySvc. Null and empty values
        /// pass through unchanged.
        /// </summary>
        private static string SanitizeCommandValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            return value.Replace("\"", string.Empty).Replace("\r", string.Empty).Replace("\n", string.Empty);
        }

        public static void InstallService(string serviceName, string serviceExePath, string serviceDisplayName, bool startService = false)
        {
            try
            {
                // The executable path is wrapped in escaped quotes inside binpath, so a path with
                // spaces such as C:\Program Files\x.exe is stored as one quoted path.
                // start=delayed-auto makes the service start automatically after boot, with a
                // delay.
                string stringCommand = $"sc.exe create \"{SanitizeCommandValue(serviceName)}\" binpath=\"\\\"{SanitizeCommandValue(serviceExePath)}\\\"\" displayname=\"{SanitizeCommandValue(serviceDisplayName)}\" start=delayed-auto";

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                // The runas verb takes effect only when UseShellExecute is true, and it asks for
                // elevation when the caller is not already elevated.
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;

                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    // Waits for cmd.exe to finish so the service is registered before
                    // EnsureServiceRunning runs. The exit code is not read.
                    p.WaitForExit();
                }

                if (startService)
                {
                    VEServiceHelper.EnsureServiceRunning(serviceName);
                }

                VETraceHelper.Write(serviceName + " service install successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Stops the service first if it is installed and running, allowing 30 seconds and passing
        /// processName so StopService can kill leftover processes. sc.exe delete then runs whether
        /// or not the service was found.
        /// </summary>
        public static void UninstallService(string serviceName, string processName = null)
        {
            try
            {
                bool isInstalled = false;

                VEServiceHelper.IsInstalledServiceExist(out isInstalled, serviceName);

                if (isInstalled)
                {
                    if (VEServiceHelper.GetStatus(serviceName) == ServiceControllerStatus.Running)
                    {
                        VEServiceHelper.StopService(serviceName, 30000, processName);
                    }
                }

                string unInstallStringCommand = "sc.exe delete \"" + SanitizeCommandValue(serviceName) + "\"";

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + unInstallStringCommand);

                psi.Verb = "runas";
                psi.UseShellExecute = true;

                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                VETraceHelper.Write(serviceName + " uninstall successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Any exception, including the one raised when no service has this name, returns Stopped.
        /// A missing service and a stopped one therefore look the same to callers.
        /// </summary>
        public static ServiceControllerStatus GetStatus(string serviceName)
        {
            try
            {
                using (ServiceController serviceController = new ServiceController(serviceName))
                {
                    return serviceController.Status;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return ServiceControllerStatus.Stopped;
            }
        }

        /// <summary>
        /// StartService logs and swallows its own errors, so success is judged from a fresh
        /// controller afterwards. The result is true only when the service reports Running at that
        /// moment.
        /// </summary>
        public static bool EnsureServiceRunning(string serviceName, int timeoutMs = 30000)
        {
            try
            {
                StartService(serviceName, timeoutMs);

                using (ServiceController serviceController = new ServiceController(serviceName))
                {
                    serviceController.Refresh();
                    if (serviceController.Status == ServiceControllerStatus.Running) return true;
                    else return false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Reading Status throws InvalidOperationException when no such service exists. That case,
        /// and any other error, sets both the return value and the out parameter to false, so the
        /// two always agree.
        /// </summary>
        public static bool IsInstalledServiceExist(out bool isServiceInstalled, string serviceName)
        {
            bool ret = false;

            try
            {
                using (ServiceController serviceController = new ServiceController(serviceName))
                {
                    serviceController.Refresh();
                    ServiceControllerStatus statut = serviceController.Status;

                    ret = true;
                    isServiceInstalled = true;
                }
            }
            catch (InvalidOperationException ex)
            {
                VETraceHelper.WriteException(ex);
                isServiceInstalled = false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                isServiceInstalled = false;
            }

            return ret;
        }

        /// <summary>
        /// Returns at once if the service is already running. Otherwise it starts the service and
        /// waits up to timeoutMs, 30 seconds by default.
        /// </summary>
        public static void StartService(string serviceName, int timeoutMs = 30000)
        {
            try
            {
                try
                {
                    using (ServiceController serviceController = new ServiceController(serviceName))
                    {
                        if (serviceController.Status == ServiceControllerStatus.Running) return;
                        serviceController.Start();
                        serviceController.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeoutMs));
                    }
                }
                catch (Exception ex)
                {
                    // Any failure above, such as missing rights or the wait timing out, falls back
                    // to an elevated sc.exe start. The outcome of that command is not checked.
                    VETraceHelper.WriteException(ex);

                    string stringCommand = "sc.exe start \"" + SanitizeCommandValue(serviceName) + "\"";
                    ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                    psi.Verb = "runas";
                    psi.UseShellExecute = true;
                    psi.CreateNoWindow = true;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    using (Process p = new Process())
                    {
                        p.StartInfo = psi;
                        p.Start();
                        p.WaitForExit();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns at once if the service is already Stopped. Otherwise it stops the service and
        /// waits up to timeoutMs.
        /// </summary>
        public static void StopService(string serviceName, int timeoutMs = 30000, string processName = null)
        {
            try
            {
                try
                {
                    using (ServiceController serviceController = new ServiceController(serviceName))
                    {
                        if (serviceController.Status == ServiceControllerStatus.Stopped) return;
                        serviceController.Stop();
                        serviceController.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromMilliseconds(timeoutMs));
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);

                    string stringCommand = "sc.exe stop \"" + SanitizeCommandValue(serviceName) + "\"";
                    ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                    psi.Verb = "runas";
                    psi.UseShellExecute = true;
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    using (Process p = new Process())
                    {
                        p.StartInfo = psi;
                        p.Start();
                        p.WaitForExit();
                    }

                    // Processes are killed only on this fallback path, after sc.exe stop has run.
                    if (!VECommonHelper.IsNullOrEmpty(processName))
                    {
                        // GetProcessesByName takes a name without extension, so "Tool.exe" (in any
                        // case) becomes "Tool"; other names are used as given. Kill(true) ends
                        // each match together with its child processes.
                        string lookupName = processName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? Path.GetFileNameWithoutExtension(processName) : processName;
                        var processes = Process.GetProcessesByName(lookupName);
                        if (processes != null)
                        {
                            foreach (var item in processes)
                            {
                                item.Kill(true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// This parameterless overload works on the fixed scheduling service and its executable
        /// rather than on a named service.
        /// </summary>
        public static void StartService()
        {
            try
            {
                // Ends every running VEService process and its children before relaunching, so no
                // earlier instance is left running alongside the new one.
                var processes = Process.GetProcessesByName("Talmerex.VisualExpert.VEService");
                if (processes != null)
                {
                    foreach (var item in processes)
                    {
                        item.Kill(true);
                    }
                }

                string assemblyPath = Assembly.GetExecutingAssembly().Location;
                string assemblyFolder = Path.GetDirectoryName(assemblyPath);
                string servicePath = Path.Combine(assemblyFolder, "Talmerex.VisualExpert.VEService.exe");

                ProcessStartInfo psi = new ProcessStartInfo(servicePath);
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    // The launched executable is not waited on, so the method goes straight on to
                    // the sc.exe command below.
                    p.Start();
                }

                string stringCommand = "sc.exe start \"VisualExpertScheduling\"";

                ProcessStartInfo psiTest = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psiTest.Verb = "runas";
                psiTest.UseShellExecute = true;
                psiTest.CreateNoWindow = true;
                psiTest.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = new Process())
                {
                    p.StartInfo = psiTest;
                    p.Start();
                    p.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Issues sc.exe stop for VisualExpertScheduling first. It then kills any
        /// Talmerex.VisualExpert.VEService processes still running, whether or not the stop worked.
        /// </summary>
        public static void StopService()
        {
            try
            {
                string stringCommand = "sc.exe stop \"VisualExpertScheduling\"";

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                var processes = Process.GetProcessesByName("Talmerex.VisualExpert.VEService");
                if (processes != null)
                {
                    foreach (var item in processes)
                    {
                        item.Kill(true);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Installs only when the service is not found. Counting the five-second sleep inside
        /// InstallServiceResolver and the one here, a fresh install normally takes about ten
        /// seconds to return.
        /// </summary>
        public static void CheckAndInstallService()
        {
            try
            {
                bool isInstalled = false;
                bool isServiceInstalled = VEServiceHelper.IsInstalledServiceExist(out isInstalled, VEServiceCommand.ServiceName);

                if (isInstalled == false)
                {
                    VEServiceHelper.InstallServiceResolver();
                    // wait for the time which required by system to install the service
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        ///     Runs as admin.
        /// </summary>
        private static void RunAsAdminUnInstallService()
        {
            // Stops the service through the parameterless StopService, then runs sc.exe delete
            // with the runas verb. InstallServiceResolver uses this variant when the current user
            // is not an administrator.
            try
            {
                bool isInstalled = false;

                VEServiceHelper.IsInstalledServiceExist(out isInstalled, VEServiceCommand.ServiceName);

                if (isInstalled)
                {
                    if (VEServiceHelper.GetStatus(VEServiceCommand.ServiceName) == ServiceControllerStatus.Running)
                    {
                        VEServiceHelper.StopService();
                    }
                }

                string stringCommand = "sc.exe delete \"VisualExpertScheduling\"";

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;

                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                VETraceHelper.Write("VisualExpertScheduling service uninstall successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        ///     Runs as admin.
        /// </summary>
        private static void RunAsAdminInstallService()
        {
            // Uses the same create command as InstallService(bool) but launches it with the runas
            // verb, so a non-administrator gets an elevation prompt. start=auto starts the service
            // at boot with no delay.
            try
            {
                string assemblyPath = Assembly.GetExecutingAssembly().Location;
                string assemblyFolder = Path.GetDirectoryName(assemblyPath);
                string servicePath = Path.Combine(assemblyFolder, "Talmerex.VisualExpert.VEService.exe");

                string stringCommand = string.Format("sc.exe create \"VisualExpertScheduling\" binpath=\"\\\"{0}\\\"\" displayname=\"Visual-Expert scheduler\" start=auto", servicePath, Path.GetDirectoryName(servicePath));

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psi.Verb = "runas";
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                VETraceHelper.Write("VisualExpertScheduling service install successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// No runas verb is set, so sc.exe runs with the caller's rights; InstallServiceResolver
        /// calls this only when IsAdministrator is true. The console line is printed only when
        /// isConsoleCall is set. The trace line is written whenever the command runs without an
        /// exception.
        /// </summary>
        public static void UnInstallService(bool isConsoleCall = false)
        {
            try
            {
                bool isInstalled = false;
                VEServiceHelper.IsInstalledServiceExist(out isInstalled, VEServiceCommand.ServiceName);

                if (isInstalled)
                {
                    if (VEServiceHelper.GetStatus(VEServiceCommand.ServiceName) == ServiceControllerStatus.Running)
                    {
                        VEServiceHelper.StopService();
                    }
                }

                string stringCommand = "sc.exe delete \"VisualExpertScheduling\"";

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;

                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                if (isConsoleCall)
                {
                    Console.WriteLine("VisualExpertScheduling service uninstall successfully.");
                }

                VETraceHelper.Write("VisualExpertScheduling service uninstall successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Registers the fixed scheduling service, pointing at the VEService executable beside the
        /// executing assembly, with the caller's rights. The quoted binpath keeps a path with
        /// spaces intact.
        /// </summary>
        public static void InstallService(bool isConsoleCall = false)
        {
            try
            {
                string assemblyPath = Assembly.GetExecutingAssembly().Location;
                string assemblyFolder = Path.GetDirectoryName(assemblyPath);
                string servicePath = Path.Combine(assemblyFolder, "Talmerex.VisualExpert.VEService.exe");

                string stringCommand = string.Format("sc.exe create \"VisualExpertScheduling\" binpath=\"\\\"{0}\\\"\" displayname=\"Visual-Expert scheduler\" start=auto", servicePath, Path.GetDirectoryName(servicePath));

                ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", "/c " + stringCommand);
                psi.UseShellExecute = true;
                psi.CreateNoWindow = true;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                using (Process p = new Process())
                {
                    p.StartInfo = psi;
                    p.Start();
                    p.WaitForExit();
                }

                if (isConsoleCall)
                {
                    Console.WriteLine("VisualExpertScheduling service install successfully.");
                }

                VETraceHelper.Write("VisualExpertScheduling service install successfully.");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Returns early when the service is already found. Otherwise it uses the plain install
        /// methods for an administrator and the runas variants for anyone else, sleeping five
        /// seconds after each sc.exe step so the service control manager can register it.
        /// </summary>
        private static void InstallServiceResolver()
        {
            try
            {
                bool isInstalled = false;

                bool isServiceInstalled = VEServiceHelper.IsInstalledServiceExist(out isInstalled, VEServiceCommand.ServiceName);

                if (isServiceInstalled == true)
                {
                    return;
                }

                bool isAdmin = VEWindowsUserHelper.IsAdministrator();

                if (isAdmin)
                {
                    if (isInstalled == true)
                    {
                        VEServiceHelper.UnInstallService();
                        Thread.Sleep(new TimeSpan(0, 0, 5));
                    }

                    VEServiceHelper.InstallService();
                    // wait for the time which required by system to install the service
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                }
                else
                {
                    if (isInstalled == true)
                    {
                        VEServiceHelper.RunAsAdminUnInstallService();
                        Thread.Sleep(new TimeSpan(0, 0, 5));
                    }

                    VEServiceHelper.RunAsAdminInstallService();
                    // wait for the time which required by system to install the service
                    Thread.Sleep(new TimeSpan(0, 0, 5));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Only checks that the service executable file sits beside the executing assembly. It does
        /// not check whether the service is registered.
        /// </summary>
        public static bool IsServiceExist()
        {
            bool ret = false;

            try
            {
                string filename = "Talmerex.VisualExpert.VEService.exe";
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly != null)
                {
                    string assemblyPath = assembly.Location;
                    string assemblyFolder = Path.GetDirectoryName(assemblyPath);
                    string filePath = Path.Combine(assemblyFolder, filename);

                    if (File.Exists(filePath))
                    {
                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Queries WMI Win32_Service for the named service and calls ChangeStartMode with
        /// "Automatic", or "Manual" for any other VEServiceStartupType. returnValue starts at 1, so
        /// the method returns false when no service matches. When services match, the last call's
        /// ReturnValue decides the result, with 0 meaning success.
        /// </summary>
        public static bool SetServiceStartUpMode(VEServiceStartupType startMode)
        {
            uint returnValue = 1;
            string wmipath = string.Format("SELECT * FROM Win32_Service WHERE Name = '{0}'", VEServiceCommand.ServiceName);

            using (ManagementObjectSearcher objMOS = new ManagementObjectSearcher(wmipath))
            {
                if (objMOS == null)
                    return false;

                using ManagementObjectCollection objMOC = objMOS.Get();
                foreach (ManagementObject mo in objMOC)
                {
                    using ManagementObject serviceObject = mo;
                    using ManagementBaseObject inputParameters = mo.GetMethodParameters("ChangeStartMode");
                    string strMode = string.Empty;

                    // Manual,
                    // Automatic,
                    if (startMode == VEServiceStartupType.Automatic)
                    {
                        strMode = "Automatic";
                    }
                    else
                    {
                        strMode = "Manual";
                    }
                    inputParameters["startmode"] = strMode;

                    using ManagementBaseObject outp = mo.InvokeMethod("ChangeStartMode", inputParameters, null);

                    returnValue = Convert.ToUInt16(outp.Properties["ReturnValue"].Value);

                    VETraceHelper.Write("Service : {0}", mo.Path);
                    VETraceHelper.Write("Sucess :{0}", returnValue);
                }

                return returnValue == 0;
            }
        }

        /// <summary>
        /// Runs only when the background job service executable exists in the installation folder.
        /// It removes the old notification service and the current one, each with its process name
        /// for the kill fallback, then creates and starts the current one. Removing first matters
        /// because sc.exe create fails when a service with that name already exists.
        /// </summary>
        public static void ProcessBackgroundJobService()
        {
            try
            {
                string serviceExePath = Path.Combine(VEServiceHelper.GetInstallationDirectory(), Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceExe);

                if (File.Exists(serviceExePath))
                {
                    VEServiceHelper.UninstallService(Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.OldNotificationServiceName, Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.OldNotificationServiceExe);
                    VEServiceHelper.UninstallService(Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceName, Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceExe);
                    VEServiceHelper.InstallService(Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceName, serviceExePath, Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceDisplayName, true);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Removes the background job service, stopping it first if it is running and killing its
        /// process if that stop has to fall back to sc.exe.
        /// </summary>
        public static void UninstallBackgroundJobService()
        {
            try
            {
                VEServiceHelper.UninstallService(Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceName, Talmerex.VisualExpert.Common.BackgroundJobService.VEBackgroundJobServiceCommand.ServiceExe);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
