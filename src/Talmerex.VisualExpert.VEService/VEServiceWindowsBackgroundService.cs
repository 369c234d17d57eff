/*
 * Runs the VE main worker inside a Windows service and reports its lifecycle to a per-start trace
 * log and the Windows event log. The constructor prepares the log file and the event source.
 * ExecuteAsync writes the account the service runs under to a config file, starts the worker, then
 * waits until either the host stops or Stop is called. Both paths feed one linked token, and which
 * path fired decides whether the worker is cancelled here and how the process ends.
 */
using Microsoft.Extensions.Hosting;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.VEService;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VEBackgroundWorker;
using System.Diagnostics;
using System.Security.Principal;


namespace Talmerex.VisualExpert.VEService
{
    internal class VEServiceWindowsBackgroundService : BackgroundService
    {
        public TimeSpan TimerStartTime { get; set; }
        public TimeSpan TimeOutPeriod { get; set; }
        public TimeSpan RefreshProjectsTime { get; set; }
        public Uri BaseUri { get; set; }
        /// <summary>
        /// Log file name
        /// </summary>
        public string LogFileName { get; set; }

        /// <summary>
        /// Path to the Log File
        /// </summary>
        private string LogFile { get => Path.Combine(VEFileSystemHelper.GetLogFolder(), LogFileName); }
        private string ServiceFolder { get => Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "Service"); }

        /// <summary>
        /// Assigned only in ExecuteAsync, as a link of the host's stopping token and
        /// StopTokenSource, so it is null before then.
        /// </summary>
        private CancellationTokenSource GlobalTokenSource;
        /// <summary>
        /// Cancelled only by Stop. This is the service's own way to end the wait loop without the
        /// host stopping.
        /// </summary>
        private readonly CancellationTokenSource StopTokenSource = new CancellationTokenSource();
        private EventLog _eventLog = new EventLog();
        public VEMainWorker? _worker;

        public VEServiceWindowsBackgroundService()
        {
            try
            {
                // The name carries the start time to the second, so each start gets its own log
                // file unless two starts fall within the same second.
                LogFileName = "VEService_" + DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss") + ".txt";

                if (!Directory.Exists(ServiceFolder)) Directory.CreateDirectory(ServiceFolder);
                // SetFileSecurity runs only for a log file that does not exist yet. Any failure in
                // this block is swallowed, so the trace log may be left unset while the service
                // still starts.
                if (!File.Exists(LogFile))
                {
                    VEFileSystemHelper.SetFileSecurity(LogFile);
                }

                VETraceHelper.SetLogFile(LogFile);
            }
            catch (Exception)
            {

            }

            try
            {
                _eventLog.Source = VEServiceCommand.ServiceName;
            }
            catch (Exception ex)
            {
                // A failure to set the event source is reported to the trace log and, where
                // possible, also to the event log.
                LogException(ex);
                _eventLog.WriteEntry(ex.Message);
            }
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            try
            {
                GlobalTokenSource = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, StopTokenSource.Token);
                WriteLog("VE Starting", true);

                try
                {
                    _worker = new VEMainWorker(true);

                    #region compute the current user

                    try
                    {
                        string configFolder = Path.Combine(ServiceFolder, "Config");
                        if (!Directory.Exists(configFolder)) Directory.CreateDirectory(configFolder);
                        string pathSID = Path.Combine(configFolder, "VEService_CurrentUser.txt");
                        if (File.Exists(pathSID))
                        {
                            File.Delete(pathSID);
                        }

                        // Deleting the file first and then appending leaves exactly two lines: the
                        // account SID and then the account name. Errors here are only traced, so
                        // the worker still starts.
                        WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
                        string winInfo = currentUser.User.Value + Environment.NewLine + currentUser.Name;
                        File.AppendAllText(pathSID, winInfo);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    #endregion

                    _worker.Start();

                    string msg = $"Sonata service Started" + Environment.NewLine;
                    msg += $"Log file: {VETraceHelper.LogFile}" + Environment.NewLine;
                    msg += $"TimerStartTime: {TimerStartTime.ToString()} TimeOutPeriod: {TimeOutPeriod}" + Environment.NewLine;
                    WriteLog(msg, true);

                }
                catch (Exception exc)
                {
                    LogException(exc);
                    // A startup failure calls Stop. That cancels the linked token, so the loop
                    // below exits at once and the process ends with code 0.
                    Stop();
                }

                // The loop only waits, checking for cancellation in 10-second delays. The worker
                // runs on its own after Start.
                while (!GlobalTokenSource.IsCancellationRequested)
                {
                    // On cancellation Delay throws; that is caught here so the loop simply ends.
                    try
                    {
                        await Task.Delay(TimeSpan.FromSeconds(10), GlobalTokenSource.Token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
                // The worker is cancelled here only when the host is stopping. A call to Stop has
                // already cancelled it.
                if (stoppingToken.IsCancellationRequested)
                {
                    _worker?.Cancel();
                }
            }
            catch (Exception ex)
            {
                _eventLog.WriteEntry(ex.Message);
                // Any unexpected failure ends the process with exit code 1 after writing the
                // message to the event log.
                Environment.Exit(1);
            }
            // When the wait ended through Stop rather than through the host, the service ends the
            // process itself with code 0.
            if (!stoppingToken.IsCancellationRequested)
            {
                Environment.Exit(0);
            }
        }

        private void WriteLog(string message, bool inEventlog = false)
        {
            VETraceHelper.Write(message);
            if (inEventlog)
            {
                _eventLog.WriteEntry(message, EventLogEntryType.Information);
            }
        }
        /// <summary>
        /// Log Exception in VEService log and in EventLog.
        /// </summary>
        /// <param name="ex">Exception.</param>
        private void LogException(Exception ex)
        {
            if (ex == null) return;
            // Errors from logging are swallowed, so reporting an exception never throws a new one.
            try
            {
                VETraceHelper.WriteException(ex);
                _eventLog.WriteEntry($"More information in Log:{VETraceHelper.LogFile}\n\rMessage: {ex.Message}\n\rStackTrace:\n\r{ex.StackTrace}", EventLogEntryType.Error);
            }
            catch
            {

            }
        }

        /// <summary>
        /// This can be called from outside as well as after a startup failure. It ends the wait
        /// loop in ExecuteAsync.
        /// </summary>
        public void Stop()
        {
            StopTokenSource.Cancel();
            // If the worker was never created, there is nothing further to cancel.
            _worker?.Cancel();
        }
    }
}
