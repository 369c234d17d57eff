/*
 * Controls the background task scheduler, which runs either as a Windows service or as a separate
 * notification-center process, chosen by a flag in the background-worker configuration. Start and
 * Stop first persist the NeedtoExecuteTask setting, then start or stop the host for the chosen
 * mode. When the service must be controlled without administrator rights, they relaunch the engine
 * executable elevated. State combines that setting, whether the host is alive and a static
 * progress flag into one status. Abort only drops a marker file in the scheduler folder, and
 * RestartNotificationService acts in the process mode only.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using Talmerex.VisualExpert.Common.VEService;

namespace Talmerex.VisualExpert.Engine.API
{
    public class VEAPISchedulerInstance
    {
        /// <summary>
        /// Bit flags: ExecutingTask is Running and Executing together (2 | 4 = 6); State returns
        /// only Stopped, Running or Executing.
        /// </summary>
        [Flags]
        public enum Status
        {
            //==============================================================================
            // Description: Le service est arrêté. 
            // La boucle du service est off, il n'execute plus aucune tache.
            //==============================================================================
            Stopped = 1,

            //==============================================================================
            // Description: Le service est en cours d'execution.
            // La boucle du service tourne en tache de fond et execute des queues de taches.
            //==============================================================================
            Running = 2,

            //==============================================================================
            // Description: La queue de tâche est en cours d'exécution.
            //==============================================================================
            Executing = 4,

            //==============================================================================
            // Description: Le service est en cours d'execution.
            // le service execute acutellement une queue de taches.
            //==============================================================================
            ExecutingTask = 6,
        }

        /// <summary>
        /// Created with the instance and returned as is by Progress; State reads the static
        /// HasProgress, not this instance.
        /// </summary>
        private VEProgressReportingHelper _progress = new VEProgressReportingHelper();

        public VEAPISchedulerInstance(VEEngine engine)
        {
            this.Engine = engine;
        }

        private VEEngine Engine { get; set; }

        /// <summary>
        /// Each get and set reads the configuration afresh, and the setter writes the whole
        /// configuration back, so a change applies to later calls.
        /// </summary>
        public bool RunByVGService
        {
            get
            {
                return VEBackgroundWorkerConfig.Get().RunByVEService;
            }

            set
            {
                var config = VEBackgroundWorkerConfig.Get();
                config.RunByVEService = value;
                VEBackgroundWorkerConfig.Set(config);
            }
        }

        public Status State
        {
            get
            {
                var config = VEBackgroundWorkerConfig.Get();
                // A cleared NeedtoExecuteTask reports Stopped even while the service or process is
                // still alive, which is the state Stop leaves in process mode.
                if (!config.NeedtoExecuteTask) return Status.Stopped;

                // Service mode needs the service in Running; process mode needs at least one
                // notification-center process.
                if (RunByVGService)
                {
                    var status = Engine.Service.GetStatus();
                    if (status != System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        return Status.Stopped;
                    }
                }
                else
                {
                    var vegProcess = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
                    if (vegProcess.Count() == 0)
                    {
                        return Status.Stopped;
                    }
                }

                // A live host with progress reported counts as Executing, otherwise as Running.
                if (VEProgressReportingHelper.HasProgress) return Status.Executing;

                return Status.Running;
            }
        }

        public void Start()
        {
            var config = VEBackgroundWorkerConfig.Get();
            // The setting is written before any check, so State stops reporting Stopped even when
            // the host was already up.
            if (!config.NeedtoExecuteTask)
            {
                config.NeedtoExecuteTask = true;
                VEBackgroundWorkerConfig.Set(config);
            }

            // HasFlag(Running) is true only for Running: Executing is 4 and lacks the 2 bit, so an
            // executing host passes this check and is caught by the status or process checks
            // below.
            if (State.HasFlag(Status.Running))
            {
                return;
            }

            // The service is checked and installed in either mode, before the mode is read.
            VEServiceHelper.CheckAndInstallService();

            if (RunByVGService)
            {
                var status = VEServiceHelper.GetStatus(VEServiceCommand.ServiceName);
                if (status == ServiceControllerStatus.Running)
                {
                    return;
                }

                if (VEWindowsUserHelper.IsAdministrator())
                {
                    VEServiceHelper.StartService();
                }
                else
                {
                    // restart as administrator in order to start VE Service.

                    var processStartInfo = new ProcessStartInfo();
                    // The engine executable is taken from the folder of the assembly holding
                    // VEEngine; the runas verb only takes effect with UseShellExecute true, and
                    // WaitForExit blocks this call until the elevated process ends.
                    var path = Path.GetDirectoryName(typeof(VEEngine).Assembly.Location);
                    var pathEngine = Path.Combine(path, "Talmerex.VisualExpert.Engine.exe");
                    processStartInfo.FileName = pathEngine;
                    processStartInfo.Verb = "runas";
                    processStartInfo.UseShellExecute = true;

                    processStartInfo.Arguments = "-VEService start";

                    using (var process = new Process())
                    {
                        process.StartInfo = processStartInfo;
                        process.Start();
                        process.WaitForExit();
                    }
                }
            }
            else
            {
                var vegProcess = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
                if (vegProcess.Length > 0)
                {
                    return;
                }

                var vegPath = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), "Talmerex.VisualExpert.VENotificationCenter.exe");

                // A missing executable throws InvalidOperationException, while the setting written
                // above stays in place.
                if (!File.Exists(vegPath))
                {
                    throw new InvalidOperationException("Error in start system tray scheduler: file not found");
                }

                Process.Start(vegPath);
            }
        }

        public void RestartNotificationService()
        {
            try
            {
                // In service mode nothing is restarted.
                if (RunByVGService)
                {
                    return;
                }

                var vegProcesses = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
                if (vegProcesses.Length > 0)
                {
                    foreach (var vegProcess in vegProcesses)
                    {
                        try
                        {
                            // A failure to kill one process, such as one that has already exited,
                            // is ignored so the others are still tried.
                            vegProcess.Kill();
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                // After a one-second wait, any process still found means a kill did not finish, so
                // the method logs and returns without starting a second copy.
                System.Threading.Thread.Sleep(1000);
                var vegProcesses_other = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
                if (vegProcesses_other.Length > 0)
                {
                    VETraceHelper.Write("VENotificationCenter running !!");
                    return;
                }

                var notificationCenterProcesses = Process.GetProcessesByName("Talmerex.VisualExpert.VENotificationCenter");
                if (notificationCenterProcesses.Length == 0)
                {
                    var appPath = Path.Combine(VEFileSystemHelper.GetFolderInstallation(), "Talmerex.VisualExpert.VENotificationCenter.exe");
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    // The new instance is started with the runas verb, which requests elevation.
                    startInfo.Verb = "runas";
                    startInfo.UseShellExecute = true;
                    startInfo.FileName = appPath;

                    Process.Start(startInfo);
                    VETraceHelper.Write("Notification : {0}", appPath);
                }

                VETraceHelper.Write("VENotificationCenter application restarted successfully.");

            }
            catch (Exception e)
            {
                // All errors are traced and swallowed.
                VETraceHelper.WriteException(e);
            }
        }

        public void Stop()
        {
            // The setting is cleared first, so State reports Stopped at once; in process mode this
            // is all Stop does, and the process keeps running.
            var config = VEBackgroundWorkerConfig.Get();
            config.NeedtoExecuteTask = false;
            VEBackgroundWorkerConfig.Set(config);

            if (RunByVGService)
            {
                var status = VEServiceHelper.GetStatus(VEServiceCommand.ServiceName);
                if (status == ServiceControllerStatus.Stopped)
                {
                    return;
                }

                // As in Start, a non-administrator relaunches the engine executable elevated with
                // "-VEService stop" and waits for it to exit.
                if (VEWindowsUserHelper.IsAdministrator())
                {
                    VEServiceHelper.StopService();
                }
                else
                {
                    // restart as administrator in order to stop VE Service.

                    var path = Path.GetDirectoryName(typeof(VEEngine).Assembly.Location);
                    var pathEngine = Path.Combine(path, "Talmerex.VisualExpert.Engine.exe");
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = pathEngine;
                    processStartInfo.Verb = "runas";
                    processStartInfo.UseShellExecute = true;
                    processStartInfo.Arguments = "-VEService stop";

                    using (var process = new Process())
                    {
                        process.StartInfo = processStartInfo;
                        process.Start();
                        process.WaitForExit();
                    }
                }
            }
        }

        public void Abort()
        {
            string cancelFilePath = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "cancel.data");

            // An existing marker makes the call a no-op, so repeated aborts leave one file.
            if (File.Exists(cancelFilePath)) return;

            // The file is created empty and closed at once, then SetFileSecurity is applied to it.
            using (FileStream fileStream = File.Create(cancelFilePath))
            {
                fileStream.Close();
            }

            VEFileSystemHelper.SetFileSecurity(cancelFilePath);
        }

        public VEProgressReportingHelper Progress
        {
            get
            {
                return _progress;
            }
        }
    }
}
