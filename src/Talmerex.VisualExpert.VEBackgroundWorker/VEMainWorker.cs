/*
 * Runs a scheduler for project analysis and documentation. A one-minute timer and an initial
 * thread-pool call drive Run, which takes a lock, picks up changes signalled by notifier files,
 * and rebuilds the shared Tasks collection from the master database through
 * GetAllProjectsForSchedular. It then starts a worker thread for the earliest due task, but only
 * when no worker is alive. Start must have been called, and only the host chosen by the
 * configuration (service or tray) launches work. The worker (DoAnalyse or GenerateDocumentation)
 * runs beside a reporter thread that sends progress each second and watches a cancel file; on
 * completion it removes its task, forces a list reload and queues another Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Talmerex.VisualExpert.VEBackgroundWorker.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using System.Timers;
using System.Diagnostics;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.Analysis;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.VEBackgroundWorker
{
    /// <summary>
    /// Keeps one master-database engine plus one engine per scheduled project, and exposes the
    /// scheduled tasks as an observable collection so a tray UI can bind to them.
    /// </summary>
    public class VEMainWorker :INotifyPropertyChanged
    {
        #region Private Members
        /// <summary>
        /// Interval of the polling timer. The constructor reads it once when creating the timer, so
        /// changing it afterwards does not change the polling rate.
        /// </summary>
        public TimeSpan WorkerTimeOutPeriod { get; set; }
        /// <summary>
        /// Minimum gap between two reloads of the project list from the database, unless a notifier
        /// file is present or the watch below has been reset.
        /// </summary>
        public TimeSpan RefreshProjectsTime { get; set; }
        System.Timers.Timer _thread_updateTaskList;
        /// <summary>
        /// UTC time of the last project-list reload. Setting it to MinValue forces the next Run to
        /// reload, because UtcNow minus MinValue is far larger than the five-minute default gap.
        /// </summary>
        DateTime refreshProjectsWatch = DateTime.MinValue;
        /// <summary>
        /// Connection string last applied to Engine. When it is empty or differs from the
        /// configured one, Run swaps the engine and clears the task list.
        /// </summary>
        private string _masterConnectionString = string.Empty;
        /// <summary>
        /// Serialises Run, which is entered both from timer Elapsed callbacks and from thread-pool
        /// work items queued by Refresh.
        /// </summary>
        object LOCK = new object();
        /// <summary>
        /// Source of the token handed to the running worker. Cancel and the worker launch both
        /// replace it, so a token always belongs to the source that was current when the worker
        /// read it.
        /// </summary>
        CancellationTokenSource CancellationTokenSourceInstance = new CancellationTokenSource();
        /// <summary>
        /// Dispatcher of the thread that constructed the worker. In tray mode, Invoke marshals
        /// every change to Tasks onto it.
        /// </summary>
        System.Windows.Threading.Dispatcher _dispacher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
        EventLog _eventLog;
        /// <summary>
        /// Holds the documentation manager of the most recent documentation run.
        /// </summary>
        VEDocumentationManagerV3 objdocMana;
        #endregion Private Members

        #region Constructors
        /// <summary>
        /// Sets the defaults and notifier paths, then starts the timer. It ends by queuing a first
        /// Run, so scheduling does not wait a full timer interval.
        /// </summary>
        public VEMainWorker(bool isService)
        {
            // Sets the runtime switch that lets file writes proceed while a deserialization is in
            // progress.
            AppContext.SetSwitch("Switch.System.Runtime.Serialization.SerializationGuard.AllowFileWrites", true);
            IsService = isService;
            if (IsService)
            {
                // The event-log source name tells the service host and the tray host apart in the
                // Application log.
                _eventLog = new EventLog("Application", ".", "VE Service");
            }
            else
            {
                _eventLog = new EventLog("Application", ".", "VE Traybar");
            }
            // Defaults: poll every minute and reload the project list at most every five minutes.
            WorkerTimeOutPeriod = new TimeSpan(0, 1, 0);
            RefreshProjectsTime = new TimeSpan(0, 5, 0);
            Tasks = new ObservableCollection<VEBackgroundTask>();

            try
            {
                // A failure to build the engine here is ignored and Engine stays null; Run tries
                // again on each pass.
                if (VEDBConfig.HasMasterDatabaseConfig == true)
                {
                    Engine = VEEngine.GetBackGroundEngine(VEDBConfig.MasterDatabaseCS);
                }
            }
            catch { }

            if (isService)
            {
                // Other processes signal changes by creating these files. Run deletes each file
                // once it has acted on it, so every signal is handled once. The service and the
                // tray watch different folders.
                SchedulingChangedNotifierFilePath = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "SchedulingDetailsChanged.data");
                MasterDbChangedNotifierFilePath = Path.Combine(VEFileSystemHelper.GetServiceFolder(), "MasterDbConnectionChanged.data");
            }
            else
            {
                SchedulingChangedNotifierFilePath = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "SchedulingDetailsChanged.data");
                MasterDbChangedNotifierFilePath = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "MasterDbConnectionChanged.data");
            }

            try
            {
                InitializeConfigValues();
            }
            catch
            {
            }
            try
            {
                // System.Timers.Timer repeats by default and raises Elapsed on thread-pool
                // threads. Overlapping ticks therefore wait on LOCK inside Run instead of running
                // together.
                _thread_updateTaskList = new System.Timers.Timer(WorkerTimeOutPeriod.TotalMilliseconds);
                _thread_updateTaskList.Elapsed += Run;
                _thread_updateTaskList.Start();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // Queues the first pass at once instead of waiting one timer interval.
            Refresh();
        }
        #endregion
        #region Public Members
        public bool IsService { get; private set; }
        public VEEngine Engine { get; private set; }
        public ObservableCollection<VEBackgroundTask> Tasks { get; private set; }  
        public VEProgressReportingHelper AnalyseProgress { get; set; }
        public VEProgressReportingHelper DocumentationProgress { get; set; }    
        public string SchedulingChangedNotifierFilePath { get; private set; }
        public string MasterDbChangedNotifierFilePath { get; private set; }
        public bool IsRunning { get; private set; }         
        /// <summary>
        /// True only while a worker thread has been created and has not finished. Run checks it so
        /// that it never starts a second worker.
        /// </summary>
        public bool IsTaskRunning
        {
            get
            {
                if (_task != null && _task.IsAlive)
                {
                    return true;
                }
                else return false;
            }
        }
        /// <summary>
        /// Only raises the IsRunning gate. The task list is still refreshed while the gate is down;
        /// only launching new work depends on it.
        /// </summary>
        public void Start()
        {
            IsRunning = true;
            if (IsService)
            {
            }
            else
            {
            }             
        }    
        /// <summary>
        /// Does not stop the timer or a worker that is already running; it only keeps Run from
        /// starting new work.
        /// </summary>
        public void Stop()
        {
            IsRunning = false;
        }
        #endregion Public Members

        #region Public Methods

        public event EventHandler EngineChanged;

        /// <summary>
        /// This allows to cancel the current analysis
        /// </summary>
        public void Cancel()
        {
            // Deleting the cancel file first keeps the reporter loop from calling Cancel again for
            // the same request.
            string cancelNotifier = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "cancel.data");
            if (File.Exists(cancelNotifier))
            {
                File.Delete(cancelNotifier);
            }
            // The source is swapped before the old one is cancelled. The running worker holds the
            // old token, so it is cancelled, while later readers get a fresh, uncancelled source.
            var oldCTS = CancellationTokenSourceInstance;
            CancellationTokenSourceInstance = new CancellationTokenSource();
            oldCTS.Cancel();
        }
        #endregion

        #region Private Methods
        Thread _task;
        /// <summary>
        /// Queues Run on the thread pool and returns at once. A failure to queue is ignored, and
        /// the next timer tick covers it.
        /// </summary>
        private void Refresh()
        {
            try            
            {
                ThreadPool.QueueUserWorkItem(new WaitCallback(Run));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adapts the timer's Elapsed signature to the single-argument Run used by the thread pool.
        /// </summary>
        private void Run(object sender, ElapsedEventArgs e)
        {
            Run(sender);
        }

        /// <summary>
        /// One scheduling pass. It applies connection changes, refreshes the task list, checks the
        /// Start gate and host role, evaluates which tasks are due, and starts at most one worker.
        /// Every exception is logged and stops only the current pass.
        /// </summary>
        private void Run(object sender)
        {
            lock (LOCK)
            {
                try
                {
                    #region Database
                   
                    try
                    {
                        // A notifier file forces the engine to be rebuilt even when the connection
                        // string text is unchanged. On failure, the remembered string is cleared
                        // so the comparison below rebuilds the engine again.
                        if (File.Exists(MasterDbChangedNotifierFilePath))
                        {
                            try
                            {
                                File.Delete(MasterDbChangedNotifierFilePath);                                 
                                if (string.IsNullOrEmpty(VEDBConfig.MasterDatabaseCS))
                                {
                                    VEDBConfig.LoadMasterDBSettings();
                                }
                                Engine = VEEngine.GetBackGroundEngine(VEDBConfig.MasterDatabaseCS);                                
                            }
                            catch(Exception ex)
                            {
                                _masterConnectionString = string.Empty;
                                VETraceHelper.TraceError($"Could not apply the Master DB Connection Changed - Exception: {ex.Message}");
                            }                            
                        }

                        // Settings are loaded lazily, only when no connection string is held in
                        // memory yet.
                        if (string.IsNullOrEmpty(VEDBConfig.MasterDatabaseCS))
                        {
                            VEDBConfig.LoadMasterDBSettings();                            
                        }

                        // Without a master database configuration, nothing else can run. The pass
                        // logs and ends, and the timer retries a minute later.
                        if (VEDBConfig.HasMasterDatabaseConfig == false)
                        {
                            LogException(new InvalidProgramException($"The Visual-Expert don't found {VEDBConfig.GetMasterDatabaseConfigPath}"));
                            return;
                        }
                        string masterDbConnectionString = VEDBConfig.MasterDatabaseCS;
                        // This branch runs only when the connection string is not empty, so the engine
                        // swap, the list clear and the forced reload happen whenever the string
                        // differs from the one last applied, with or without the notifier file above.
                        if (!string.IsNullOrEmpty(masterDbConnectionString))
                        {                            
                            if (_masterConnectionString != masterDbConnectionString)
                            {
                                Engine = VEEngine.GetBackGroundEngine(masterDbConnectionString);
                                // Tasks built with the old engine belong to the old database, so
                                // the list is emptied on the dispatcher. The watch reset then
                                // forces it to be rebuilt in this same pass.
                                Invoke(() =>
                                {
                                    Tasks.Clear();
                                });
                                refreshProjectsWatch = DateTime.MinValue;
                                OnEngineChanged();
                                _masterConnectionString = masterDbConnectionString;
                            }
                        }                        
                        // Stops here when no master engine could be built, because the task reload
                        // below reads projects through Engine.
                        if (Engine == null) return;
                        #endregion                                              
                        
                        // While a worker is alive, the list is reloaded on every pass so the shown
                        // NextAction dates stay current.
                        if (IsTaskRunning == true)
                        {
                            refreshProjectsWatch = DateTime.MinValue;
                        }
                        GetAllProjectsForSchedular(); // Thank to this, we have the list of task with already set Next Action dates                                                                        
                                                                        
                        // The list has already been refreshed above, so a stopped worker still
                        // shows up-to-date schedules but launches nothing.
                        if (IsRunning == false)
                        {
                            return;
                        }

                        #region  Cheking if the Scheduling is run by this program?
                        // Exactly one host launches work. RunByVEService true lets only the
                        // service continue; false lets only the tray continue.
                        VEBackgroundWorkerConfig cfg = VEBackgroundWorkerConfig.Get();
                        if (cfg.RunByVEService)
                        {
                            if (IsService == false)
                            {
                                return;
                            }
                        }
                        else
                        {
                            if (IsService == true)
                            {
                                return;
                            }
                        }
                        #endregion
                        #region Checking if the ProgressReporter can detroy
                        // Called on every pass that reaches this point, whether or not a worker is
                        // running.
                        VEProgressReportingHelper.Detroy();
                        #endregion

                        #region Checking if we have any tasks?
                        string message = string.Empty;                        
                        // An empty list ends the pass before any due-date evaluation.
                        if (Tasks.Count == 0)
                        {
                            message += "No project are schedule";
                            Trace.TraceInformation(message);
                            return;
                        }
                        #endregion
                                                        
                        #region Seperate the tasks by for Analysis and for documentation generation
                        // The running state and the tasks are snapshotted, so the loops below are
                        // not affected by Invoke calls from other threads changing Tasks.
                        bool isTaskRunning = this.IsTaskRunning;
                        var allTasks = Tasks.ToList();
                        var tasksForStart = new List<VEBackgroundTask>();


                        // Analysis tasks are evaluated first. Documentation tasks are looked at
                        // only when no analysis is due.
                        var tasksForAnalysis = allTasks.FindAll(X => X.ForDocumentation == false);                        
                        DateTime nextAnalysis = DateTime.MinValue;
                        foreach (VEBackgroundTask currentTask in tasksForAnalysis)
                        {
                            // With no worker alive, any InProcess flag left from an earlier run is
                            // stale and is cleared.
                            if (isTaskRunning == false)
                            {
                                currentTask.InProcess = false;
                            }

                            if (tasksForAnalysis.Count == 0)
                            {
                                Trace.TraceInformation("No scheduling analysis task.");
                            }
                            else
                            {
                                message += "===============================================";
                                message += $"Evaluate the project: {currentTask.Project.Name} \r\n";
                                // The scheduler returns whether the analysis is due now and gives
                                // the next date through the out value. Both branches store that
                                // date, so sorting by NextAction reflects the latest evaluation.
                                if (currentTask.Engine.Schedular.CanStartSchedulingAnalysisNow(currentTask.Scheduling, currentTask.Engine, out nextAnalysis) == true)
                                {                                    
                                    currentTask.NextAction = nextAnalysis;
                                    tasksForStart.Add(currentTask);
                                    message += $"This project '{currentTask.Project.Name}' can start";
                                    message += $"Next time project '{currentTask.Project.Name}' will start analysis on {nextAnalysis.ToString()}";                                    
                                }
                                else
                                {
                                    currentTask.NextAction = nextAnalysis;
                                    message += $"This project '{currentTask.Project.Name}' analysis is scheduled.\n";
                                    message += $"Next time analysis will start on {nextAnalysis.ToString()}. \n";
                                    message += currentTask.Scheduling.GetInformation();
                                }
                            }
                        }

                        // Trace only. The documentation block below runs under the same condition.
                        if (tasksForStart.Count <= 0)
                        {
                            Trace.TraceInformation("We donot have any project for analysis.");
                        }
                        #endregion

                        #region Evaluate the project for generate the documentation
                        // Documentation is considered only when no analysis is due. For example,
                        // if one analysis and one documentation task are both due at 10:00, only
                        // the analysis is added, and the documentation waits for a later pass.
                        if (tasksForStart.Count <= 0)
                        {
                            var tasksForDocumentation = allTasks.FindAll(X => X.ForDocumentation == true);
                            if (tasksForDocumentation.Count == 0)
                            {
                                Trace.TraceInformation("No scheduling documentation task.");
                            }
                            else
                            {
                                DateTime nextDocumentation = DateTime.MinValue;
                                foreach (VEBackgroundTask currentTask in tasksForDocumentation)
                                {
                                    if (isTaskRunning == false)
                                    {
                                        currentTask.InProcess = false;
                                    }

                                    //LicencePart Analysis - Generate documentation
                                    if (currentTask.Engine.Rights.CanGenerateDocumentation == false)
                                    { }
                                    else if (currentTask.Engine.Schedular.CanStartDocumenationBySchedulingNow(currentTask.Scheduling, currentTask.Engine, out nextDocumentation))
                                    {
                                        // Tasks whose engine lacks documentation rights fall into
                                        // the empty branch above. They are never started and keep
                                        // their previous NextAction.
                                        currentTask.NextAction = nextDocumentation;
                                        tasksForStart.Add(currentTask);
                                        message += "The Documentation can be start for this Project";
                                        message += $"Next time project '{currentTask.Project.Name}' will start documentation on {nextDocumentation.ToString()}";
                                    }
                                    else
                                    {
                                        currentTask.NextAction = nextDocumentation;
                                        message += $"This project '{currentTask.Project.Name}' documentation is scheduled.\n";
                                        message += $"Next time documentation generation will start on {nextDocumentation.ToString()}. \n";
                                        message += currentTask.Scheduling.GetInformation();
                                    }
                                }                                
                            }
                        }

                        message += "===============================================";
                        // Nothing is due, so the collected evaluation text is traced and the pass
                        // ends.
                        if (tasksForStart.Count <= 0)
                        {
                            message += "No project or documentation is selected to start now !";
                            Trace.TraceInformation(message);
                            return;
                        }
                        #endregion

                        #region Start progress bar delgate
                        try
                        {
                            // The live state is checked again because a worker may have started
                            // since the snapshot. Due tasks found while a worker runs wait for a
                            // later pass.
                            if (IsTaskRunning == false)
                            {
                                // The earliest NextAction wins. For example, analyses with
                                // NextAction 10:00 and 10:05 are both due; the 10:00 one starts
                                // and the other waits for a pass after this worker is no longer
                                // alive.
                                VEBackgroundTask sortedForStart = tasksForStart.OrderBy(X => X.NextAction).First();
                                sortedForStart.InProcess = true;
                                ParameterizedThreadStart ptst = null;

                                if (sortedForStart.ForDocumentation == true)
                                {
                                    ptst = new ParameterizedThreadStart(GenerateDocumentation);
                                }
                                else
                                {
                                    ptst = new ParameterizedThreadStart(DoAnalyse);
                                }
                                _task = new Thread(ptst);
                                // A fresh source ensures that a cancel requested before this
                                // launch does not immediately cancel the new worker.
                                CancellationTokenSourceInstance = new CancellationTokenSource();
                                // The worker receives its task as the thread argument; DoAnalyse
                                // and GenerateDocumentation ignore any other type.
                                _task.Start(sortedForStart);
                            }
                        }
                        //It's thrown only when the calling thread has invoked ThrowIfCancellationRequested and the token in has IsCancellationRequested==true                  
                        catch (OperationCanceledException ex)
                        { //Write the message
                            VETraceHelper.WriteException(ex); }
                        catch (Exception ex)
                        { VETraceHelper.WriteException(ex); }
                        finally
                        {

                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    finally
                    {

                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// Raised on the thread running Run, which is a timer or thread-pool thread, not the
        /// dispatcher. UI handlers must marshal their own work.
        /// </summary>
        private void OnEngineChanged()
        {
            try
            {
            }
            catch
            {

            }
            EngineChanged?.Invoke(this, EventArgs.Empty);
        }
        #endregion        

        #region Helper Execute Methods

        private void InitializeConfigValues()
        {

        }

        /// <summary>
        /// This methode allows to get list of scheduled project to do or to generate documentation
        /// </summary>
        private void GetAllProjectsForSchedular()
        {
            // Rebuilds the task list from the database when a scheduling notifier file exists or
            // the reload gap has passed; otherwise it leaves Tasks untouched. It then merges the
            // fresh tasks into Tasks, keeping existing objects, and reorders them by NextAction.
            try
            {
                #region The SchedulingChangedNotifier exists we refresh the list of project
                // Example: the last reload was at 10:00 and the gap is five minutes. At 10:03 the
                // method returns early; at 10:06, or at once when the notifier file exists, it
                // reloads. If the file cannot be deleted, the reload still happens and the file
                // triggers another one on the next pass.
                if (File.Exists(SchedulingChangedNotifierFilePath))
                {
                    try
                    {
                        File.Delete(SchedulingChangedNotifierFilePath);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.TraceError($"Could not delete the SchedulingChangeNotifierFile - Exception: {ex.Message}");
                    }
                }
                else if (DateTime.UtcNow - refreshProjectsWatch < RefreshProjectsTime)
                {
                    return;
                }
                #endregion
                // The stamp is set before the database is read, so a failure further down still
                // waits a full gap before the next try.
                refreshProjectsWatch = DateTime.UtcNow;
                List<VEBackgroundTask> tasks = new List<VEBackgroundTask>();
                List<Talmerex.VisualExpert.Engine.ADO.Project> projects = Engine.Projects.GetAllProjects();
                DateTime nextAnalysis = DateTime.MinValue;
                DateTime nextDocumentation = DateTime.MinValue;
                foreach (Talmerex.VisualExpert.Engine.ADO.Project project in projects)
                {

                    // Each project gets its own engine so its task keeps that project open. A
                    // project that fails to open is logged and skipped, and produces no tasks.
                    VEEngine engine = VEEngine.GetBackGroundEngine(Engine.MasterDatabaseCS);
                    try
                    {
                        engine.OpenProject(project);
                    }
                    catch(Exception ex)
                    {
                        LogException(ex);
                        continue;
                    }
                    if (engine == null)
                    { continue; }
                    #region Get analysis details and set
                    // A project can yield two tasks, one for analysis and one for documentation. A
                    // task is identified by the pair of project Id and ForDocumentation.
                    if (engine.Schedular.HasAnalysisScheduling)
                    {
                        VEBackgroundTask task = new VEBackgroundTask();
                        task.Engine = engine;
                        task.Project = project;
                        task.ForDocumentation = false;
                        task.Scheduling = engine.Schedular.GetAnalysisSchedulingDetails();
                        // Only the out date is used here; whether the task is due is decided later
                        // in Run.
                        task.Engine.Schedular.CanStartSchedulingAnalysisNow(task.Scheduling, task.Engine, out nextAnalysis);
                        task.NextAction = nextAnalysis;
                        tasks.Add(task);
                    }
                    #endregion
                    #region Get Document generate details and set
                    if (engine.Schedular.HasDocumentationScheduling)
                    {
                        VEBackgroundTask documentationTask = new VEBackgroundTask();
                        documentationTask.Engine = engine;                        
                        documentationTask.ForDocumentation = true;
                        documentationTask.Project = project;
                        documentationTask.Scheduling = engine.Schedular.GetDocumentationSchedulingDetails();
                        documentationTask.Engine.Schedular.CanStartDocumenationBySchedulingNow(documentationTask.Scheduling, documentationTask.Engine, out nextDocumentation);
                        documentationTask.NextAction = nextDocumentation;
                        tasks.Add(documentationTask);
                    }
                    #endregion
                }
                int projectIdBeingExecuted = -1;
                bool isForDocumentation = false; 
                // When a job's progress is recorded, its project Id and IsAnalyse flag are loaded
                // so the matching task can be moved to the front below.
                if (VEProgressReportingHelper.HasProgress)
                {
                   Engine.Scheduler.Progress.Load();
                   projectIdBeingExecuted = Engine.Scheduler.Progress.ProjectId;
                   isForDocumentation = Engine.Scheduler.Progress.IsAnalyse;
                }
                var tempTasks = Tasks.ToList();

                foreach (VEBackgroundTask currentTask in tasks)
                {
                    // Finds the existing entry in Tasks with the same project Id and the same
                    // kind.
                    VEBackgroundTask task = tempTasks.Find(X => currentTask.Project.Id == X.Project.Id && X.ForDocumentation == currentTask.ForDocumentation);

                    // Example: progress for project 7 with IsAnalyse true. The project 7 task
                    // whose ForDocumentation is false differs from true, so its NextAction becomes
                    // MinValue and it sorts first.
                    if (currentTask.Project.Id == projectIdBeingExecuted && currentTask.ForDocumentation != isForDocumentation)
                    {
                        currentTask.NextAction = DateTime.MinValue;
                    }
                    // New tasks are added. Existing ones are updated in place, so objects already
                    // bound in a UI or held by a worker stay the same instances.
                    if (task == null)
                    {
                        Invoke(() =>
                        {
                            Tasks.Add(currentTask);
                        });
                    }
                    else
                    {
                        Invoke(() =>
                        {
                            task.NextAction = currentTask.NextAction;
                            task.Scheduling = currentTask.Scheduling;
                        });
                    }
                }
                // Removes entries that are no longer scheduled in the database, and copies the
                // fresh NextAction onto the entries that remain.
                foreach (VEBackgroundTask currentTask in Tasks.ToList())
                {
                    VEBackgroundTask task = tasks.Find(X => currentTask.Project.Id == X.Project.Id && X.ForDocumentation == currentTask.ForDocumentation);
                    if (task == null)
                    {
                        Invoke(() =>
                        {
                            Tasks.Remove(currentTask);
                        });
                    }
                    else
                        currentTask.NextAction = task.NextAction;
                }
                // Sorts a snapshot, then moves each item to its index, so Tasks ends up ordered
                // without being rebuilt. Example: [B 10:05, A 10:00] sorts to [A, B]; moving A to
                // 0 gives the final order.
                List<VEBackgroundTask> sorted = Tasks.OrderBy(x => x.NextAction).ToList();
                for (int i = 0; i < sorted.Count(); i++)
                {
                    Invoke(() =>
                    {
                        Tasks.Move(Tasks.IndexOf(sorted[i]), i);
                    });
                }

                // Logs one line per task with its project name and kind.
                string msg = string.Empty;
                Tasks.ToList().ForEach(X=>
                {
                    msg += Environment.NewLine + string.Format("{0} ForDocumentation:{1}", X.Project.Name, X.ForDocumentation);
                });
                LogInformation(msg);
            }
            catch (Exception ex)
            {
                LogException(ex);
            }
        }
        private void _thread_UpdateProgressbar_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// In the service, the action runs on the calling thread. In the tray, Dispatcher.Invoke
        /// runs it on the UI thread and blocks the caller until it has finished.
        /// </summary>
        private void Invoke(Action action)
        {
            if (IsService == true)
            {
                action.Invoke();
            }
            else
            {
                _dispacher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, action);
            }
        }
        #endregion

        #region Analysis
        /// <summary>
        /// Create the analysis from scheduling details. All configuration is already provide by scheduler
        /// </summary>
        /// <param name="obj"></param>
        private void DoAnalyse(object obj)
        {
            // Runs on the worker thread started by Run. Any argument other than a VEBackgroundTask
            // makes it return without doing anything.
            if (obj is VEBackgroundTask)
            {                
                Thread updateReporter = new Thread(UpdateReporter);
                VEBackgroundTask project = (VEBackgroundTask)obj;
                int projectId = project.Project.Id;
                // The using block disposes the progress helper only after the finally block below
                // has run.
                using (VEProgressReportingHelper progressHelper = new VEProgressReportingHelper())
                {
                    progressHelper.IsAnalyse = true;
                    progressHelper.ProjectName = project.Project.Name;
                    progressHelper.ProjectId = project.Project.Id;
                    try
                    { 
                        AnalyseProgress = progressHelper;
                        // The reporter loops while the helper's TaskExecuting flag is true. The
                        // finally block clears that flag, which lets the Join below return.
                        updateReporter.Start(progressHelper);
                        VEAnalysePerformanceConfig analysePref = project.Engine.Config.ServiceAnalysePerf;
                        VEAnalyseSetup setup = new VEAnalyseSetup();
                        // Token read at launch time. A later Cancel cancels this source, since
                        // Cancel replaces the source before cancelling the old one.
                        setup.CancelToken = CancellationTokenSourceInstance.Token;
                        setup.FolderStorage = project.Engine.Config.AnalyseStorage;
                        setup.SimultaneousOperation = analysePref.SimultaneousOperations;
                        setup.EntityMemoryLimit = analysePref.MemoryEntitiesRecording;

                        long analyseId = 0;
                        // Runs the whole analysis on this thread and reports progress through
                        // AnalyseProgress.
                        project.Engine.CreateNewAnalyze(AnalyseProgress, setup, out analyseId);
                    }
                    catch (Exception ex)
                    {                        
                        VETraceHelper.WriteException(ex);
                        // Errors go to both the trace log and the Windows event log of this host.
                        _eventLog.WriteEntry($"Error occured in DoAnalyse: {ex.ToString()}", EventLogEntryType.Error);
                    }
                    finally
                    {
                        // Resetting the watch makes the next pass reload the project list. The
                        // removed task then comes back with a new NextAction if it is still
                        // scheduled.
                        refreshProjectsWatch = DateTime.MinValue;
                        project.InProcess = false;
                        progressHelper.TaskExecuting = false;
                        Invoke(() =>
                        {
                            Tasks.Remove(project);
                        });
                        updateReporter.Join();
                        // Refresh is queued before this thread ends, so that pass may still see
                        // the worker as alive and start nothing. The following timer tick then
                        // starts the next due task.
                        Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Generate the documentation from scheduling details. All configuration is already provide by scheduler
        /// </summary>
        /// <param name="obj"></param>
        private void GenerateDocumentation(object obj)
        {
            // Documentation counterpart of DoAnalyse. It selects the last completed analysis,
            // resolves style, report, output folder and language from the project settings,
            // falling back to defaults, and then generates the document.
            if (obj is VEBackgroundTask)
            {                
                Thread updateReporter = new Thread(UpdateReporter);
                VEBackgroundTask project = (VEBackgroundTask)obj;
                int projectId = project.Project.Id;
                using (VEProgressReportingHelper progressHelper = new VEProgressReportingHelper())
                {
                    progressHelper.IsAnalyse = false;
                    progressHelper.ProjectName = project.Project.Name;
                    progressHelper.ProjectId = project.Project.Id;
                    try
                    {
                        DocumentationProgress = progressHelper;
                        updateReporter.Start(progressHelper);
                        // Documentation needs a completed analysis. Without one, the exception is
                        // caught below and logged, and the task is removed as usual.
                        Analyse analyse = project.Engine.CurrentProject.GetLastAnalyseCompleted();
                        string projectName = project.Engine.CurrentProject.ProjectName;
                        if (analyse == null)
                        {
                            throw new InvalidOperationException(string.Format("The '{0}' project  don't contains a correct Analyse.", projectName));
                        }
                        // Select the analysis that a scheduler tell to me to do. 
                        project.Engine.CurrentProject.SelectAnalysis(analyse);

                        #region Creating the Generator

                        #region All asking DocumentationV3 values                        
                        VEDocumentSettings docSettings = project.Engine.Documentation.GetSettings();
                        VEDocumentationFormat documentationFormat = docSettings.Format;
                        VEReportStyleOption selectedStyle = project.Engine.Documentation.GetReportStyleOption(docSettings.StyleName);

                        #region Get default option
                        // An unknown or missing style name falls back to the first available
                        // style; an empty style list aborts the run.
                        if (selectedStyle == null)
                        {
                            selectedStyle = project.Engine.Documentation.GetAllReportStyleOptions().FirstOrDefault();
                            if (selectedStyle == null)
                            {
                                throw new InvalidOperationException("Your styles list for the documentation is empty !");
                            }
                        }
                        #endregion Get default option

                        #region Get the report chosen
                        List<IVEDocReport> reports = VEDocumentationManagerV3.GetAllReports();
                        // The same fallback applies to the report: first the configured ReportId,
                        // then the first report available.
                        IVEDocReport selectedReport = reports.FirstOrDefault(X => X.ReportId == docSettings.ReportId);

                        if (selectedReport == null)
                        {
                            selectedReport = reports.FirstOrDefault();
                            if (selectedReport == null)
                            {
                                throw new InvalidOperationException("No report available");
                            }
                        }
                        #endregion
                        #region Get the user location for generate My Documents
                        string location = docSettings.Location;
                        // Fallback output folder: the common Documents folder, then Visual Expert,
                        // then the project name with invalid file-name characters replaced.
                        // Example: "Sales:2" becomes "Sales_2".
                        if (string.IsNullOrEmpty(location) || Directory.Exists(location) == false)
                        {
                            string userDocuments = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                            string reportFolder = Path.Combine(userDocuments, "Visual Expert");
                            string projectNameFolder = projectName;
                            foreach (char ch in Path.GetInvalidFileNameChars())
                            {
                                projectNameFolder = projectNameFolder.Replace(ch, '_');
                            }
                            location = Path.Combine(reportFolder, projectNameFolder);
                            if (Directory.Exists(location)==false) Directory.CreateDirectory(location);
                        }
                        #endregion
                        #region Get the user language
                        // When the current source is already cancelled, the default token is used
                        // instead, and that token is never cancelled.
                        CancellationToken cancelToken = new CancellationToken();
                        if (CancellationTokenSourceInstance != null && CancellationTokenSourceInstance.IsCancellationRequested == false)
                        {
                            cancelToken = CancellationTokenSourceInstance.Token;
                        }

                        VEDocTranslationManagerV3 selectedLanguagexmlsManager = null;
                        // Defaults to EN. When no translation file matches the language key, the
                        // manager stays null and is passed on as null.
                        string selectedLanguage = UserLanguage.EN.ToString();
                        if (docSettings.Language != null)
                            selectedLanguage = docSettings.Language.Key;

                        List<VEDocTranslationManagerV3> languagexmlsManagers = VEDocTranslationManagerV3.GetAllLanguageXMLs(selectedReport.ReportId);
                        selectedLanguagexmlsManager = languagexmlsManagers.FirstOrDefault(x => x.Language == selectedLanguage);
                        #endregion Get the user language
                        #endregion

                        // Generate Documentation base on user choose 
                        objdocMana = new VEDocumentationManagerV3(project.Engine, (List<VEItemUI>)null, documentationFormat, selectedStyle, location, selectedReport, selectedLanguagexmlsManager, cancelToken);
                        // Sharing the helper lets the reporter thread send documentation progress.
                        objdocMana.Progress = progressHelper;
                        #endregion

                        #region Generate the report
                        string documentationPath = objdocMana.Generate();
                        string docGeneratedMessage = string.Format("Document generated '{0}'", documentationPath);
                        // A successful generation is also written to the event log, with the
                        // output path.
                        LogInformation(docGeneratedMessage,true);
                        #endregion
                    }
                    catch (VELicenceException ex)
                    {
                        // Licence failures are recorded in the repository as a background event
                        // for this project, using the DocumentationCompleted id and DOC_STATUS set
                        // to ERROR.
                        Dictionary<string, string> variables = new Dictionary<string, string>();
                        variables.Add("DOC_STATUS", "ERROR");
                        project.Engine.Repository.WriteBackGroundEvent("Documentation Error", ex.Message, BackGroundEventId.DocumentationCompleted, projectId, variables);
                    }
                    catch (Exception ex)
                    {
                        LogException(ex);
                    }
                    finally
                    {

                        // Same cleanup order as DoAnalyse: clear the flags, remove the task, wait
                        // for the reporter, then queue another pass.
                        project.InProcess = false;
                        progressHelper.TaskExecuting = false;
                        refreshProjectsWatch = DateTime.MinValue;
                        Invoke(() =>
                        {                            
                            Tasks.Remove(project);
                        });

                        updateReporter.Join();
                        Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// Runs beside a worker. Once per second it sends the helper's progress and checks for the
        /// cancel file, until the worker clears TaskExecuting.
        /// </summary>
        private void UpdateReporter(object obj)
        {
            string cancelNotifier = Path.Combine(VEFileSystemHelper.GetSchedulerFolder(), "cancel.data");
            if (obj is VEProgressReportingHelper)
            {
                VEProgressReportingHelper currentReporter = (VEProgressReportingHelper)obj;
                try
                {
                    while (currentReporter.TaskExecuting == true)
                    {System.Threading.Thread.Sleep(1000);
                        currentReporter.Send();              
                        // Creating the cancel file from outside cancels the running job. Cancel
                        // deletes the file, so each file triggers a single cancel.
                        if (File.Exists(cancelNotifier))
                        {
                            Cancel();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Trace logging is attempted on its own so that a failure there does not
                    // prevent the event-log entry.
                    try
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    catch
                    {
                    }
                    _eventLog.WriteEntry(ex.Message);
                }
                finally
                {
                    // Runs however the loop ends, normally or by exception.
                    VEProgressReportingHelper.Detroy();
                }
            }
        }
        #endregion
        
        #region Logging
        /// <summary>
        /// Writes to the trace log and, when requested, to the event log. Any logging failure is
        /// swallowed so the scheduler keeps running.
        /// </summary>
        private void LogInformation(string message, bool inEventlog = false)
        {
            try
            {
                VETraceHelper.Write(message);
                if (inEventlog == true)
                {
                    _eventLog.WriteEntry(message, EventLogEntryType.Information);

                }
            }
            catch { }
        }

        /// <summary>
        /// A null exception is ignored. The event-log entry points to the trace log file and
        /// includes the message and stack trace.
        /// </summary>
        private void LogException(Exception ex)
        {
            if (ex == null) return;
            try
            {                
                VETraceHelper.WriteException(ex);
                _eventLog.WriteEntry($"More information in Log:{VETraceHelper.LogFile}\n\rMessage: {ex.Message}\n\rStackTrace:\n\r{ex.StackTrace}", EventLogEntryType.Error);
            }
            catch { }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
