/*
 * Runs one workflow server cycle per call to Run. A lazily created singleton gets a runtime acting
 * as a Master Administrator. It then checks the persisted server data to decide whether this
 * process, named by machine plus process id, holds the server role or may take it over. If so, it
 * runs the workflow processes that are due. Ownership works like a heartbeat: the owner rewrites
 * StartTime on each cycle it runs, and another process takes over only once that timestamp is more
 * than two minutes old. Due work is found in three passes over active processes: event log
 * triggers, interval triggers and schedule triggers.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Triggers;
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Security.Principal;
using System.Diagnostics;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.WorkFlow
{
    /// <summary>
    /// VisualGuard class to control the workflow server.
    /// </summary>
    public class VGWorkFlowServer
    {
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// Local time of the last run of each interval-triggered process, keyed by process Id. A
        /// process seen for the first time runs at once.
        /// </summary>
        private static Dictionary<Guid, DateTime> _lastExecutorOfIntervalProcess = new Dictionary<Guid, DateTime>();

        /// <summary>
        /// Records each schedule-triggered process once it has run. RunServer skips any process
        /// present here, and nothing in this class removes entries.
        /// </summary>
        private static Dictionary<Guid, DateTime> _lastExecutorOfSchedularProcess = new Dictionary<Guid, DateTime>();

        private static List<VGWorkFlowServer> _servers = new List<VGWorkFlowServer>();

        private VGWorkFlowServerData _serverData = new VGWorkFlowServerData();
        /// <summary>
        /// Heartbeat period in milliseconds for Execute. A cycle launches only once more than this
        /// value minus one second has passed since the stored StartTime.
        /// </summary>
        private int _interval = 60000;

        /// <summary>
        /// Lower bound of the event log query in RunServer, reset to UTC now at the end of each
        /// cycle.
        /// </summary>
        private static DateTime LastCheck { get; set; }

        /// <summary>
        /// Event timestamp cutoff: only events strictly newer than this trigger a workflow.
        /// </summary>
        private static DateTime LastEventCheck { get; set; }

        private VGWorkFlowServer()
        {
            // Both cutoffs start when the singleton is built, so events logged before the first
            // Run are never picked up.
            LastCheck = DateTime.UtcNow;
            LastEventCheck = DateTime.UtcNow;
        }

        private static VGWorkFlowServer _server = null;

        /// <summary>
        /// Run a WorkFlowServer
        /// </summary>
        public static void Run()
        {
            // The singleton is created outside the lock, and every cycle then shares its runtime
            // and the static state.
            if (_server == null)
            {
                _server = new VGWorkFlowServer();
            }

            try
            {
                // Identical string literals are interned, so this lock makes every caller in the
                // process run Execute one at a time.
                lock ("VG_VGWorkFlowServer_Workflow_Run")
                {
                    _server.Execute();
                }
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
            }
        }

        private VGSecurityRuntime GetRuntime()
        {
            if (_runtime == null)
            {
                VGSecurityRuntime vgRuntimeTemp = VGSecurityManager.DefaultRuntime;
                // Built once from the default runtime with the console application Id, then reused
                // by every cycle.
                _runtime = new VGSecurityRuntime(vgRuntimeTemp, VGApplicationInformation.VisualGuardConsoleId);
            }


            // Impersonation and the workflow permission check run on every call, not only on
            // creation, so a principal that has lost its rights makes the cycle throw.
            ImpersonateUserToExecuteWorkFlow(_runtime);
            _runtime.Administration.AdministrationInternal.CheckExecuteWorkFlowProcess();
            return _runtime;
        }

        /// <summary>
        /// Impersonate user to execute workflow
        /// </summary>
        /// <param name="runtime"></param>
        private void ImpersonateUserToExecuteWorkFlow(VGSecurityRuntime runtime)
        {
            // Starts as a failure with user not found, so that when there is no principal token
            // the code falls through to the configured impersonated identity.
            VGAuthorizationState state = new VGAuthorizationState((VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound));


            if (runtime.Principal != null && runtime.Principal.Token != null)
            {
                state = runtime.LoadSecurity(runtime.Principal.Token);
            }

            // Unkown user.
            IIdentity wfimpIdentity = null;
            string userName = "<#EMPTY>";
            // HasFlag with the combined value needs both Failure and UserNotFound. A failure for
            // another reason skips impersonation and is thrown below.
            if (state.Status.HasFlag((VGAuthorizationStatus.Failure | VGAuthorizationStatus.UserNotFound)))
            {
                wfimpIdentity = runtime.WorkFlow.GetWorkFlowImpersonatedUserIdentity();

                if (wfimpIdentity == null)
                {
                    throw new VGInvalidOperationException("VGWorkFlowServer.ImpersonateUserToExecuteWorkFlow > Could not find user to impersonate.");
                }
                userName = wfimpIdentity?.Name ?? userName;
                state = runtime.LoadSecurity(wfimpIdentity, null);
            }
            else if (runtime.Principal != null)
            {
                userName = runtime.Principal.RepositoryId;
            }

            if (state.IsFailed)
            {
                throw new VGInvalidOperationException("VGWorkFlowServer.ImpersonateUserToExecuteWorkFlow > Authorization failure. Could not impersonate user " + userName + " to execute workflow.");
            }

            if (runtime.Principal == null)
            {
                throw new VGInvalidOperationException("VGWorkFlowServer.ImpersonateUserToExecuteWorkFlow > VGRuntime Principal for user " + userName + " is null");
            }

            // A successful load is still rejected unless the resulting principal holds the Master
            // Administrator role.
            if (!runtime.Principal.IsInRole(VGSecurityAdministrationBase.Role_MasterAdministrator))
            {
                throw new VGInvalidOperationException("VGWorkFlowServer.ImpersonateUserToExecuteWorkFlow > The impersonated userid " + runtime.Principal.RepositoryId + " does not have Master Administrator Role to run the workflow.");
            }
        }

        private void Execute()
        {
            // A server cannot throw an unhandled exception. If we do, the console crashes and nobody is noticed.
            try
            {
                // GetRuntime throws if impersonation or the permission check fails; the catch
                // below traces the error and the cycle ends without launching.
                VGSecurityRuntime var_SecurityEntityRuntime = GetRuntime();
                bool LaunchServer = false;

                VGWorkFlowServerData serverData = var_SecurityEntityRuntime.WorkFlow.GetWorkFlowServerData();

                var hasNoServer = string.IsNullOrEmpty(serverData.ServerName);
                //Create a new server name for the current process.
                String machineName = Environment.MachineName + "-" + Process.GetCurrentProcess().Id;
                DateTime currentTime = DateTime.UtcNow;

                Console.WriteLine("============================================================================================ " + currentTime.ToString());

                if (hasNoServer)
                {
                    LaunchServer = true;
                }
                else
                {
                    DateTime serverStartTime = serverData.StartTime;
                    string currentServerName = serverData.ServerName;
                    TimeSpan timeVariation = TimeSpan.FromMilliseconds(-1000);

                    // Subtracting one second allows for timer drift. With the default 60000 ms, a
                    // cycle launches once more than 59 seconds have passed.
                    TimeSpan interval = TimeSpan.FromMilliseconds(_interval).Add(timeVariation);
                    TimeSpan timeSpanToCheck = TimeSpan.FromMilliseconds((currentTime - serverStartTime).TotalMilliseconds);

                    Console.WriteLine(string.Format("============================================================================================ {0} > {1}", timeSpanToCheck.ToString(), interval.ToString()));
                    // if delta superior to interval
                    // interval default value is 1 minute
                    if (timeSpanToCheck > interval)
                    {
                        // if serverdown is more than 2 minutes launch new server
                        // if serverdonw is less than 2 minut pass this
                        if (!machineName.Equals(currentServerName,StringComparison.OrdinalIgnoreCase))
                        {
                            // Another process takes over only when the owner's StartTime is more
                            // than two minutes old. Example: a StartTime 90 s ago gives 90 > 59
                            // but not > 120, so nothing runs; at 130 s this process switches the
                            // server and launches.
                            interval = TimeSpan.FromMinutes(2);
                            if (timeSpanToCheck > interval)
                            {
                                // delta is more than 2 minutes
                                // force to switch workflow server.
                                _runtime.Cache.WorkFlowManager.SwitchServer();
                                LaunchServer = true;
                            }
                        }
                        else
                        {
                            // The current owner relaunches on every cycle past the interval, which
                            // refreshes StartTime.
                            LaunchServer = true;
                        }
                    }
                }

                if (LaunchServer)
                {
                    // Writing the name and start time before running is the heartbeat that other
                    // processes compare against.
                    serverData.ServerName = machineName;
                    serverData.StartTime = currentTime;
                    var_SecurityEntityRuntime.WorkFlow.UpdateWorkFlowServerData(serverData);
                    RunServer(var_SecurityEntityRuntime);
                }
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
            }
        }

        private void RunServer(VGSecurityRuntime runtime)
        {
            List<VGWorkFlowProcess> allWorkFlowProcesses = runtime.WorkFlow.GetAllWorkFlowProcesses();
            // Processes with no trigger or that are inactive are dropped, so the later casts on
            // Trigger see only active, triggered processes.
            allWorkFlowProcesses.RemoveAll(X => X.Trigger == null || !X.IsActive);

            int totalCount;
            // Fetches every log from the previous cycle's LastCheck onward; totalCount is not used
            // here.
            List<VGEventLog> eventsLogs = runtime.EventLogs.GetAllEventLogForWorkflow(LastCheck, DateTime.MaxValue, out totalCount);
            
            List<VGWorkFlowProcess> eventWorkFlowProcesses = allWorkFlowProcesses.FindAll(X => X.Trigger.TriggerType == VGWorkFlowTriggerType.EventLogId);

            List<int> eventNeedToBeScan = eventWorkFlowProcesses.ConvertAll(X => ((VGWorkFlowTriggerByEventLogId)X.Trigger).EventId);
            // Keeps only logs whose EventId is watched by some event-triggered process.
            eventsLogs.RemoveAll(X => !eventNeedToBeScan.Contains(X.EventId));

            bool notify = false;
            // Every process of this cycle filters on the cutoff the cycle started with.
            DateTime lastEventCheck = LastEventCheck;
            foreach (VGWorkFlowProcess workFlowProcess in eventWorkFlowProcesses)
            {
                VGWorkFlowTriggerByEventLogId trigger = (VGWorkFlowTriggerByEventLogId)workFlowProcess.Trigger;
                // Filters by the snapshot, so when one process moves LastEventCheck forward, later
                // processes watching the same id still see the same events.
                IEnumerable<VGEventLog> eventLogs = eventsLogs.FindAll(X => X.EventId == trigger.EventId 
                        && X.TimeStamp > lastEventCheck).Distinct();
                foreach (VGEventLog eventLog in eventLogs)
                {
                    // Each matching log becomes workflow variables, and the process sequence runs
                    // once per event.
                    VGWorkFlowVariables variables = new VGWorkFlowConversionManager(runtime, eventLog).ConvertToWorkFlowVariables();
                    runtime.WorkFlow.RunWorkFlowProcessSequence(workFlowProcess, variables);
                }

                if (eventLogs.Count() > 0)
                {
                    // LastEventCheck moves to the newest event handled so far; the next cycle
                    // starts from it.
                    DateTime newestEvent = eventLogs.OrderByDescending(x => x.TimeStamp).FirstOrDefault().TimeStamp;
                    // Only moves the cutoff forward, so a process whose newest event is older than
                    // one already handled leaves it unchanged.
                    if (newestEvent > LastEventCheck)
                        LastEventCheck = newestEvent;
                    notify = true;
                }
            }
            
            List<VGWorkFlowProcess> intervalWorkFlowProcesses = allWorkFlowProcesses.FindAll(X => X.Trigger.TriggerType == VGWorkFlowTriggerType.Interval);
            // Interval timing uses local time, and the dictionary stores local times as well.
            DateTime currentTIme = DateTime.Now;
            foreach (VGWorkFlowProcess workFlowProcess in intervalWorkFlowProcesses)
            {
                bool addToExecutionList=false;                
                TimeSpan interval = ((VGWorkFlowTriggerByInterval)workFlowProcess.Trigger).Interval;
                if (_lastExecutorOfIntervalProcess.ContainsKey(workFlowProcess.Id))
                {
                    DateTime lastTimeRun = _lastExecutorOfIntervalProcess[workFlowProcess.Id];
                    // Example: a last run at 10:00 with a 15 minute interval runs again on the
                    // first cycle at or after 10:15.
                    if (lastTimeRun.Add(interval) <= currentTIme)  
                        addToExecutionList = true;
                }
                else
                {
                    _lastExecutorOfIntervalProcess.Add(workFlowProcess.Id, currentTIme);
                    addToExecutionList = true;
                }

                if (addToExecutionList)
                {
                    _lastExecutorOfIntervalProcess[workFlowProcess.Id] = currentTIme;
                    runtime.WorkFlow.RunWorkFlowProcessSequence(workFlowProcess);
                }
            }

            List<VGWorkFlowProcess> schedularWorkFlowProcesses = allWorkFlowProcesses.FindAll(X => X.Trigger.TriggerType == VGWorkFlowTriggerType.Schedule);
            DateTime utcCurrentTIme = DateTime.Now;
            // Drops processes already recorded, so each scheduled process runs at most once while
            // the dictionary keeps its entry.
            schedularWorkFlowProcesses.RemoveAll(X => _lastExecutorOfSchedularProcess.ContainsKey(X.Id));
            String currentDay = utcCurrentTIme.DayOfWeek.ToString();
            // Enum.Parse needs VGDaysOfWeek to have a member named like each DayOfWeek value and
            // throws otherwise; the catch in Execute traces that.
            VGDaysOfWeek vgDay = (VGDaysOfWeek)Enum.Parse(typeof(VGDaysOfWeek), currentDay);
            var daySchedularWorkFlowProcesses = schedularWorkFlowProcesses.FindAll(X => ((VGWorkFlowTriggerBySchedule)X.Trigger).HasDayOfTheWeek(vgDay));
            foreach (VGWorkFlowProcess workFlowProcess in daySchedularWorkFlowProcesses)
            {
                VGWorkFlowTriggerBySchedule trigger = (VGWorkFlowTriggerBySchedule)workFlowProcess.Trigger;
                // Runs once the time of day passes the scheduled time. With ScheduleOn at 08:30, a
                // cycle at 09:00 runs the process and a cycle at 08:00 waits.
                if (utcCurrentTIme > utcCurrentTIme.Date.Add(trigger.ScheduleOn.ScheduleTimeSpan))
                {
                    _lastExecutorOfSchedularProcess.Add(workFlowProcess.Id, utcCurrentTIme);
                    runtime.WorkFlow.RunWorkFlowProcessSequence(workFlowProcess);
                }
            }

            if (!notify)
            {
                // With no events handled this cycle, the event cutoff jumps to now.
                LastEventCheck = DateTime.UtcNow;
            }
            // The next cycle's event log query starts from this time.
            LastCheck = DateTime.UtcNow;
        }

        /// <summary>
        /// Gets and sets Server persisted data.
        /// </summary>
        VGWorkFlowServerData ServerData
        {
            get { return _serverData; }
            set { _serverData = value; }
        }
    }
}
