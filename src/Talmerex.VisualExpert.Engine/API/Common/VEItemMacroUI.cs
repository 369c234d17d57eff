/*
 * Shows one macro run as a tree-view node. Executor calls the macro's GetResult on a task factory
 * or on the calling thread, drives the node's spinner and progress text through the dispatcher,
 * and turns each failure into an error child node. When paging is on and no diagram item is
 * present, results go to ProcessResult, which clones only the first page of nodes (nested children
 * included) and appends a load-more node that shares CompleteResult. LoadResult on that load-more
 * node walks CompleteResult again, resumes after LastAddedItem and updates the counts on
 * RootMacroUIItem. SetExecutor must run before execution, because Executor reports through Parent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Oracle.ManagedDataAccess.Client;
using ProtoBuf;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    /// <summary>
    /// Two serialization paths are kept. The ISerializable constructor and GetObjectData store
    /// MacroId, the VEItemUI children, CompleteResult, AllResultsLoaded and the two counts.
    /// Protobuf stores the members numbered 200 to 205 and then calls Deserialize, which rebuilds
    /// the fields that are not stored.
    /// </summary>
    [Serializable, ProtoContract]
    public class VEItemMacroUI : VETreeviewItem, ISerializable, IDisposable
    {
        #region Constants and Fields
        private string _name = string.Empty;

        /// <summary>
        /// The macro whose results this node shows. It is null after Dispose, or when no macro in
        /// VEMacroManager.Macros has MacroId. Progress, IsRunning and HideProgress check for null;
        /// InitMacro and GetObjectData use it directly.
        /// </summary>
        private IVEMacro _macro;

        /// <summary>
        /// Backing field for the spinner flag. Executor sets it while the run is waiting and
        /// running, and LoadResult sets it while it adds more results.
        /// </summary>
        private bool isCircularProgVisible;

        private string progressText;

        private Executor _executor;
        
        /// <summary>
        /// Command that cancels the macro execution.
        /// </summary>
        public RelayCommand CancelMacroCMD { get; set; }

        //Cancelation token
        private readonly CancellationTokenSource tokenSource = new CancellationTokenSource();

        /// <summary>
        /// Set the cancellation token
        /// </summary>
        public CancellationToken CancelToken { get; set; }

        /// <summary>
        /// Changed only through IsModified, which raises PropertyChanged only when the value
        /// actually changes.
        /// </summary>
        private bool _isModified = false;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Used by protobuf, which fills the ProtoMember properties and then calls Deserialize.
        /// InitMacro does not run here, so no commands and no fresh Children collection are
        /// created. InitializeCommands can create the two load-more commands for an instance built
        /// this way.
        /// </summary>
        private VEItemMacroUI()
        {
            
        }

        /// <summary>
        /// _macro is assigned before InitMacro because InitMacro casts it and reads its name and
        /// parameters. MacroId is copied so that a protobuf round trip can find the same macro
        /// again by id.
        /// </summary>
        public VEItemMacroUI(IVEMacro macro)
        {
            _macro = macro;
            InitMacro();
            MacroId = macro.Id;
            
        }

        #region Deserialization

        /// <summary>
        /// Runs after protobuf has set the members. The macro is looked up by id and stays null
        /// when nothing matches. Example: Total 120 and Display 50 give Remaining 70, and
        /// AllResultsLoaded keeps its stored value. Total 50 and Display 50 force AllResultsLoaded
        /// to true.
        /// </summary>
        [ProtoAfterDeserialization]
        public void Deserialize()
        {
            // Without an id the macro is not resolved, and Remaining and Limit keep their
            // defaults.
            if(string.IsNullOrEmpty(MacroId))
            {
                return;
            }
            _macro = VEMacroManager.Macros.FirstOrDefault(x => x.Id == MacroId);

            // This only ever sets the flag to true. Unequal counts leave the deserialized value as
            // it is.
            if (TotalNumberOfResultNode == DisplayNumberOfResultNode)
            {
                AllResultsLoaded = true;
            }
            RemainingToDisplayNumberOfResultNode = TotalNumberOfResultNode - DisplayNumberOfResultNode;
            // The page size is not stored. It is read from the current tree-view configuration, so
            // it can differ from the size used when the result was first shown.
            DisplayLimitNumberOfResultNode = NUMBER_OF_RESULT_ITEMS;
        }

        #endregion

        #region ISerialization implementation

        /// <summary>
        /// Binary-serialization constructor. The macro is resolved by id before InitMacro runs,
        /// because InitMacro needs a non-null macro to cast and to read HasParameter from.
        /// </summary>
        public VEItemMacroUI(SerializationInfo info, StreamingContext context)
        {
            {
                var macroId = info.GetString("MacroId");
                _macro = VEMacroManager.Macros.FirstOrDefault(x => x.Id == macroId);
            }
            InitMacro();
            // Children is restored after InitMacro, because InitMacro replaces it with an empty
            // collection.
            var children = (VEItemUI[])info.GetValue("Children", typeof(VEItemUI[]));

            Children = new ObservableCollection<VETreeviewItem>(children);
            // SerializationInfo.GetValue and GetBoolean throw SerializationException when a name
            // was never added. GetObjectData skips CompleteResult when it is empty, so in that
            // case the read below throws. AllResultsLoaded then keeps the true set by InitMacro,
            // and both counts stay 0.
            try
            {
                var completeResult = (List<VEItemUI>)info.GetValue("CompleteResult", typeof(List<VEItemUI>));
                if (completeResult != null)
                {
                    CompleteResult = new List<VEItemUI>(completeResult);
                }
                AllResultsLoaded = info.GetBoolean("AllResultsLoaded");
                TotalNumberOfResultNode = info.GetInt32("TotalNumberOfResultNode");
                DisplayNumberOfResultNode = info.GetInt32("DisplayNumberOfResultNode");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// _macro must still be set here; GetObjectData reads its Id without a null check, so it
        /// has to run before Dispose.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("MacroId", _macro.Id);
            // Only VEItemUI children are saved; a nested VEItemMacroUI such as a load-more node
            // is left out.
            info.AddValue("Children", Children.OfType<VEItemUI>().ToArray(), typeof(VEItemUI[]));
            try
            {
                // An empty or null CompleteResult is not written, which is why the matching read
                // in the constructor must tolerate a missing entry.
                if (CompleteResult != null && CompleteResult.Count > 0)
                {
                    info.AddValue("CompleteResult", CompleteResult, typeof(List<VEItemUI>));
                }

                info.AddValue("AllResultsLoaded", AllResultsLoaded, typeof(bool));
                info.AddValue("TotalNumberOfResultNode", TotalNumberOfResultNode, typeof(int));
                info.AddValue("DisplayNumberOfResultNode", DisplayNumberOfResultNode, typeof(int));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #endregion

        #region Status of the macro

        /// <summary>
        /// The spinner wins: while IsCircularProgVisible is true the result is Started. Otherwise
        /// the macro's progress decides. For example, a progress shown and then hidden once reports
        /// Completed, and one never shown reports NotStarted. With no macro, or a progress of
        /// another type, a hidden spinner gives Completed.
        /// </summary>
        public VEMacroProgress.VEMacroProgressStatus IsRunning()
        {
            var status = IsCircularProgVisible ? VEMacroProgress.VEMacroProgressStatus.Started : VEMacroProgress.VEMacroProgressStatus.Completed;
            if (_macro == null) return status;
            var macro = (VEMacroBase) _macro;
            var progress = macro.Progress as VEMacroProgress;
            if (progress == null) return status;
            if (status == VEMacroProgress.VEMacroProgressStatus.Started) return status;
            return progress.ProgressStatus;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// A macro without a progress object gets one, with visibility off, and every instance gets
        /// new commands. _macro must not be null, because the cast and Macro.HasParameter do not
        /// check for it.
        /// </summary>
        private void InitMacro()
        {
            // Any children restored by a caller must be added after this call, because the
            // collection is replaced here.
            Children = new ObservableCollection<VETreeviewItem>();
            if (_macro != null)
            {
                Name = _macro.Name;
            }
            IsExpanded = false;
            // The cast and the Progress check run even when _macro is null, so the Name guard
            // above does not protect this part.
            var macroBase = (VEMacroBase) _macro;
            if (!(macroBase.Progress is VEMacroProgress))
            {
                macroBase.Progress = new VEMacroProgress {IsVisible = false};
            }
            #region Progress Control Initilization

            // Each instance owns its own token source. Cancelling through CancelMacroCMD reaches
            // only work that was handed CancelToken from this same instance.
            CancelMacroCMD = new RelayCommand(CancelMacroExecution);
            CancelToken = tokenSource.Token;
            LoadMoreResultCMD = new RelayCommand(LoadMoreResult);
            LoadAllResultCMD = new RelayCommand(LoadAllResult);

            // A fresh node starts as fully loaded. ProcessResult and the load-more walk set it to
            // false only when they append a load-more node.
            AllResultsLoaded = true;
            IsMacroHasParameters = this.Macro.HasParameter;
            #endregion
        }

        /// <summary>
        /// Recreates only the two load-more commands. CancelMacroCMD and CancelToken are left as
        /// they are. Failures are traced and not rethrown.
        /// </summary>
        public void InitializeCommands()
        {
            try
            {
                LoadMoreResultCMD = new RelayCommand(LoadMoreResult);
                LoadAllResultCMD = new RelayCommand(LoadAllResult);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Cancel Macro Drive

        /// <summary>
        /// Cancellation is one-way. The source is readonly and never replaced, so after one cancel
        /// every later run that uses CancelToken stops at its first token check.
        /// </summary>
        private void CancelMacroExecution(object obj)
        {
            tokenSource.Cancel();
        }

        #endregion

        #region Partial result display drive
        /// <summary>
        /// Command that loads more results.
        /// </summary>
        public RelayCommand LoadMoreResultCMD { get; set; }

        /// <summary>
        /// Command that loads all results.
        /// </summary>
        public RelayCommand LoadAllResultCMD { get; set; }
        #endregion

        /// <summary>
        /// Depth-first expansion that stops at leaves and at nodes already expanded. Their subtrees
        /// are not visited, so a collapsed node under an expanded one stays collapsed. Example:
        /// with A already expanded, its child A1 is not reached, even if A1 has children.
        /// </summary>
        internal void ExpandAllSelectedNodes(VETreeviewItem item)
        {
            try
            {
                if (item.Children.Count == 0 || item.IsExpanded) return;
                item.IsExpanded = true;
                foreach (var child in item.Children)
                {
                    ExpandAllSelectedNodes(child);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #region Properties
        public IVEMacro Macro
        {
            get
            {
                return _macro;
            }
        }

        /// <summary>
        /// When true, an empty result removes this node from the target's children instead of
        /// adding a no-result item.
        /// </summary>
        public bool AutoDelete { get; set; }

        /// <summary>
        /// Returns null when the node has no macro, for example after Dispose.
        /// </summary>
        public IVEProgress Progress
        {
            get
            {
                if (_macro == null) return null;
                return ((VEMacroBase) _macro).Progress;
            }
        }

        /// <summary>
        /// The copy shares the same CompleteResult list, macro and progress object.
        /// The paging fields that are not serialized are recomputed from the counts.
        /// </summary>
        public override VETreeviewItem Clone()
        {
            // The constructor runs InitMacro, which sets AllResultsLoaded to true, but the
            // initializer below overwrites it with the source's value. Example: Total 80 and
            // Display 50 give the copy Remaining 30, and a tooltip formatted with 50.
            return new VEItemMacroUI(_macro)
                       {
                           Name = Name,
                           CompleteResult = CompleteResult,
                           TotalNumberOfResultNode = TotalNumberOfResultNode,
                           DisplayNumberOfResultNode = DisplayNumberOfResultNode,
                           AllResultsLoaded = AllResultsLoaded,
                           RemainingToDisplayNumberOfResultNode = TotalNumberOfResultNode - DisplayNumberOfResultNode,
                           DisplayLimitNumberOfResultNode = DisplayLimitNumberOfResultNode,
                           PartialResultTooltip =
                               String.Format(
                                   VEResourceManagerHelper.GetResourceValue("VEE_PartialResult_Tooltip"),
                                   DisplayNumberOfResultNode)
                       };
        }

        /// <summary>
        /// Protobuf member 200. Setting it to the value it already has raises no notification.
        /// </summary>
        [ProtoMember(200)]
        public bool IsModified
        {
            get
            {
                return _isModified;
            }
            set
            {
                if (_isModified != value)
                {
                    _isModified = value;
                    OnPropertyChanged("IsModified");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanged on every set, even when the value does not change.
        /// </summary>
        public bool IsCircularProgVisible
        {
            get { return isCircularProgVisible; }
            set
            {
                isCircularProgVisible = value;
                OnPropertyChanged("IsCircularProgVisible");
            }
        }

        public string ProgressText
        {
            get { return progressText; }
            set
            {
                progressText = value;
                OnPropertyChanged("ProgressText");
            }
        }

        /// <summary>
        /// Set from macro.Id in the public constructor. It is the only link Deserialize has back to
        /// the macro.
        /// </summary>
        [ProtoMember(201)]
        public string MacroId { get; set; }

        /// <summary>
        /// False marks this as a macro node rather than a result item. Result nodes are VEItemUI
        /// instances.
        /// </summary>
        public override bool IsVEItem
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Defaults to Macro. Load-more nodes are instances of this class with LoadMoreResult
        /// written here, which is the value RemoveLoadMoreItem and LoadResult search for.
        /// </summary>
        private ItemNodeType _itemNodeType = ItemNodeType.Macro;
        public override ItemNodeType ItemNodeType
        {
            get
            {
                return _itemNodeType;
            }
            set
            {
                _itemNodeType = value;
            }
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// After this, Macro and Progress return null, IsRunning falls back to the spinner flag,
        /// and GetObjectData can no longer be called.
        /// </summary>
        public void Dispose()
        {
            base.Dispose();
            _macro = null;
        }

        /// <summary>
        /// Replaces the progress object instead of toggling the old one, so listeners on the old
        /// object's PropertyChanged see nothing. The new object is created hidden from NotStarted,
        /// so its status stays NotStarted.
        /// </summary>
        public void HideProgress()
        {
            if (_macro == null) return;
            var macro = (VEMacroBase) _macro;
            macro.Progress = new VEMacroProgress {IsVisible = false};
            IsCircularProgVisible = false;

        }

        #endregion

        /// <summary>
        /// Must run before Execute or ExecuteSynchronously, because Execution reads and updates
        /// Parent throughout. The executor's macro gets a fresh hidden progress, so its status
        /// starts at NotStarted.
        /// </summary>
        internal void SetExecutor(Executor executor)
        {
            executor.Macro.Progress = new VEMacroProgress {IsVisible = false};
            _executor = executor;
            _executor.Parent = this;
        }


        #region Executor

        /// <summary>
        /// Holds everything one macro run needs: the engine, the input items, the connection
        /// string, the analysis id, the target node, the dispatcher and the token. It owns the
        /// run's cleanup. Dispose empties the items list it was given, which is the caller's list
        /// object itself, because the constructor stores the reference directly.
        /// </summary>
        internal class Executor : IDisposable
        {
            private List<VEItemUI> _items;
            private Dispatcher _dispatcher;
            private TaskFactory _factory;

            private VEMacroBase _macro;
            private CancellationToken _token;
            private string _connectionString;
            private int _analyseId;
            private MacroExecutionArgs _args;
            private VEItemUI _target;
            private VEEngine _engine;
            
            /// <summary>
            /// The dispatcher comes from args.Dispatcher and is used for every UI update in Execute
            /// and ExecuteSynchronously. The same token is checked between steps and is also passed
            /// to GetResult.
            /// </summary>
            internal Executor(VEEngine engine, TaskFactory factory, VEMacroBase macro, VEItemUI target, List<VEItemUI> items
                , MacroExecutionArgs args, CancellationToken token, string connectionString, int analyseId)
            {
                _engine = engine;
                _factory = factory;
                _macro = macro;
                _items = items;
                _args = args;
                _dispatcher = args.Dispatcher;
                _token = token;
                _connectionString = connectionString;
                _analyseId = analyseId;
                _target = target;
            }

            internal VEMacroBase Macro
            {
                get
                {
                    return _macro;
                }
            }

            /// <summary>
            /// Set by SetExecutor. It is the node whose spinner, text and children the run updates.
            /// </summary>
            internal VEItemMacroUI Parent { get; set; }

            /// <summary>
            /// Queues the run on the given factory and returns at once. The continuation always
            /// frees resources, even after a failure or cancellation; tracking is sent only on success.
            /// </summary>
            internal void Execute()
            {
                // This is a synchronous Invoke, so the caller blocks until the UI thread has shown
                // the waiting message.
                ShowWaitingForExecutionMessage();

                // The cast throws InvalidCastException, before anything is queued, when the
                // factory's scheduler is not a VETaskScheduler.
                var execScheduler = (VETaskScheduler)_factory.Scheduler;
                // Execution always starts, so a token cancelled while queued still adds the
                // cancel node and hides the spinner.
                Task newTask = _factory.StartNew(() =>
                    {
                        Execution();
                    }, CancellationToken.None)
                .ContinueWith(t => 
                    {
                            
                        // The continuation runs however the task ended. It releases the executor's
                        // items, macro and connection string, then the finished task.
                        Dispose();
                        t.Dispose();
                    });  
            }

            /// <summary>
            /// Shared by both dispatcher-based paths. isSyncCall is true only from
            /// ExecuteSynchronously. Every failure is caught below and becomes a child node under
            /// Parent, so nothing propagates to the caller. MacroExecutionDone and tracking run
            /// only on success.
            /// </summary>
            private void Execution(bool isSyncCall = false)
            {
                try
                {
                    // A token cancelled before the run starts goes straight to the
                    // OperationCanceledException handler, which adds the canceled node and hides
                    // the spinner.
                    _token.ThrowIfCancellationRequested();
                    // Start time for the elapsed-time trace line written after the results are
                    // placed.
                    var stopwatch = DateTime.Now;

                    // Send priority puts these UI updates ahead of other queued dispatcher work.
                    // The macro's progress bar becomes visible here, and the spinner is already on
                    // from the waiting message.
                    _dispatcher.Invoke(() =>
                    {
                        Parent.IsCircularProgVisible = true;
                        var macro = (VEMacroBase)Parent.Macro;
                        if (macro != null)
                        {
                            ((VEMacroProgress)macro.Progress).IsVisible = true;
                        }
                        Parent.ProgressText = VEResourceManagerHelper.GetResourceValue("VEM_Working_Message");
                        _token.ThrowIfCancellationRequested();
                    }, DispatcherPriority.Send);

                    if (VEDebugConfig.IsDebugMode)
                    {
                        VETraceHelper.Write("Macro Name :" + Macro.Name);
                    }

                    _token.ThrowIfCancellationRequested();
                    // This is the long-running step. The token goes in as well, so GetResult can
                    // stop early.
                    var result = _macro.GetResult(_engine, _items, _connectionString, _analyseId, _token);
                    _token.ThrowIfCancellationRequested();

                    // The progress bar is hidden once the result exists. The spinner stays on
                    // until the results have been placed in the tree.
                    _dispatcher.Invoke(() =>
                    {
                        Parent.ProgressText = VEResourceManagerHelper.GetResourceValue("VEM_LoadingResult_Message");
                        var macro = (VEMacroBase)Parent.Macro;
                        if (macro != null)
                        {
                            ((VEMacroProgress)macro.Progress).IsVisible = false;
                        }
                    }, DispatcherPriority.Send);
                    Thread.Sleep(20);

                    // With AutoDelete on, Parent is removed from the target and the list stays
                    // empty, yet the steps below still run on it. Without AutoDelete, one
                    // no-result item is added so the node is not blank.
                    if (result.Count == 0)
                    {
                        if (Parent.AutoDelete)
                        {
                            _dispatcher.Invoke(() =>
                            {
                                _target.Children.Remove(Parent);
                            }, DispatcherPriority.Normal);
                        }
                        else
                        {
                            var item = new VEItemUI { Name = VEResourceManagerHelper.GetResourceValue("VEE_NoResult_Message"), DisplayIcon = VEDisplayIconType.NoResultFound };
                            result.Add(item);   
                        }

                    }

                    _token.ThrowIfCancellationRequested();

                    //here we handle diagram
                    bool diagramMacro = result.Any(x => x.ItemNodeType == ItemNodeType.Diagram);
                    // Paging is used only when no item is a diagram and the configuration enables
                    // it. Example: paging on plus one diagram item means the whole result is shown
                    // at once.
                    bool enableTreeViewPagin = (VETreeViewConfig.Get().EnableTreeViewPaging);
                    _dispatcher.Invoke(() =>
                    {
                        // The diagram macros are collected from the target's children on the UI
                        // thread, since that collection belongs to the tree.
                        var diagrams = IVEMacroBaseExt.GetDiagramExecutionMacros(_target);

                        if (!diagramMacro && enableTreeViewPagin)
                        {
                            Parent.ProcessResult(result);
                        }
                        else
                        {
                            // With zero or one diagram macro the result is shown as is. With two
                            // or more, the result is added through the overload that takes false,
                            // and then the diagram results found under the target are merged.
                            if (diagrams.Count < 2)
                            {
                                Parent.NotifyChildrenCollectionChanged(result);
                            }
                            else
                            {
                                Parent.NotifyChildrenCollectionChanged(result, false);
                                IVEMacroBaseExt.MergeDiagramMacroResult(_target, diagrams);
                            }
                        }

                        // Expands the new result nodes before the spinner is cleared.
                        Parent.ExpandAllSelectedNodes(Parent);
                        Parent.IsCircularProgVisible = false;

                        // Workaround: '*Comparison*' in the Models Macro is Visible during Analyze Process
                        if (Macro is VEICompareSourcesExecution)
                        {
                            Parent.Name = "Comparing " + Macro.Name;
                        }
                    }, DispatcherPriority.Send);

                    // The elapsed time is the difference of two DateTime.Now readings, taken
                    // before the first UI update and after the results are placed.
                    Trace.WriteLine(string.Format("Execute macro '{0}' time: {1}", _macro.Name, DateTime.Now - stopwatch));

                    // Reached only when every step succeeded. None of the catch blocks below calls
                    // MacroExecutionDone or SendDataToTracking.
                    _args.MacroExecutionDone(Parent);
                    SendDataToTracking();
                    // A synchronous run has no continuation, so cleanup happens here,
                    // and only on success.
                    if (isSyncCall)
                    {
                        Dispose();
                    }
                }
                catch (VEExceptionMacroResultExceedLimit mrex)
                {
                    {
                        // The trimmed-result node shows the item count and the limit from the
                        // exception. It keeps a reference to the macro, and no tracking event is
                        // sent for this case.
                        var mesgTemplate = VEResourceManagerHelper.GetResourceValue("VEM_MacroResultTrimmed_Message3");
                        var mesg = string.Format(mesgTemplate, mrex.ItemsCount, mrex.LimitSet);
                        var error = new VEItemUI
                        {
                            Name = mesg,
                            Description = mesg,
                            ItemNodeType = ItemNodeType.TrimmedResult,
                            ToolTip = mesg,
                            DisplayIcon = VEDisplayIconType.ClusterLoop,
                            Macro = _macro
                        };

                        // The failure paths use Normal priority, while the success path uses Send.
                        // Each failure path expands Parent, hides the progress bar and clears the
                        // spinner.
                        _dispatcher.Invoke(() =>
                        {
                            Parent.Children.Add(error);
                            Parent.IsExpanded = true;
                            var macro = (VEMacroBase)Parent.Macro;
                            if (macro != null)
                            {
                                ((VEMacroProgress)macro.Progress).IsVisible = false;
                            }
                            Parent.IsCircularProgVisible = false;
                        }, DispatcherPriority.Normal);
                    }
                    

                    VETraceHelper.WriteException(mrex);
                }
                catch (OperationCanceledException operationcanceledex)
                {
                    // A direct cancellation is tracked as OperationCanceled before the canceled
                    // node is added, and the exception is then traced.
                    string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, operationcanceledex.Message);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_OperationCanceled, msg);
                    var error = new VEItemUI
                                    {
                                        Name = "Operation Canceled by user",
                                        DisplayIcon = VEDisplayIconType.DiagramVerticalCluster,
                                        DescriptionDisplay = "This execution is canceled"
                                    };

                    _dispatcher.Invoke(() =>
                        {
                            Parent.Children.Add(error);
                            Parent.IsExpanded = true;
                            var macro = (VEMacroBase)Parent.Macro;
                            if (macro != null)
                            {
                                ((VEMacroProgress)macro.Progress).IsVisible = false;
                            }
                            Parent.IsCircularProgVisible = false;
                            
                        }, DispatcherPriority.Normal);
                    VETraceHelper.WriteException(operationcanceledex);
                }
                catch (VECustomException vecex)
                {
                    // Line breaks are replaced with spaces so the description fits on one line.
                    // The StringBuilder round trip leaves the text unchanged. Example: a
                    // 400-character message keeps all 400 in Description and ToolTip, and
                    // DescriptionDisplay gets the first 150.
                    string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, vecex.Message);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_FailedToExecute, msg);
                    var error = new VEItemUI
                                    {
                                        Name = "Error",
                                        Description = vecex.Message.Replace(Environment.NewLine, " "),
                                    };
                    var sb = new StringBuilder(error.Description);
                    int count = sb.Length;
                    error.Description = sb.ToString();
                    error.DescriptionDisplay = sb.ToString().Substring(0, Math.Min(count, 150));
                    error.ToolTip = error.Description;
                    
                    error.Type = VEItemType.OperationsGroup;
                    error.DisplayIcon = VEDisplayIconType.OperationsGroup;
                    error.TemplateOption = VEItemTemplateOptions.RedDescription;
                    _dispatcher.Invoke(() =>
                        {
                            Parent.Children.Add(error);
                            Parent.IsExpanded = true;
                            var macro = (VEMacroBase)Parent.Macro;
                            if (macro != null)
                            {
                                ((VEMacroProgress)macro.Progress).IsVisible = false;
                            }
                            Parent.IsCircularProgVisible = false;
                            
                        }, DispatcherPriority.Normal);

                    VETraceHelper.WriteException(vecex);
                }
                catch (Exception ex)
                {
                    // A generic exception counts as a cancellation when its inner exception is an
                    // OperationCanceledException, or when its message contains that fixed phrase.
                    // Only then does it get the canceled node instead of the red error node.
                    if (ex.InnerException is OperationCanceledException || ex.Message.Contains("Operation cancelled by user"))
                    {
                        string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, ex.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_OperationCanceled, msg);
                        var error = new VEItemUI
                        {
                            Name = "Operation Canceled by user",
                            DisplayIcon = VEDisplayIconType.DiagramVerticalCluster,
                            DescriptionDisplay = "This execution is canceled"
                        };

                        _dispatcher.Invoke(() =>
                            {
                                Parent.Children.Add(error);
                                Parent.IsExpanded = true;
                                var macro = (VEMacroBase)Parent.Macro;
                                if (macro != null)
                                {
                                    ((VEMacroProgress)macro.Progress).IsVisible = false;
                                }
                                Parent.IsCircularProgVisible = false;

                            }, DispatcherPriority.Normal);
                        VETraceHelper.WriteException(ex);
                    }
                    else
                    {
                        string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, ex.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_FailedToExecute, msg);
                        var error = new VEItemUI
                                        {
                                            Name = "Error",
                                            Description = ex.Message.Replace(Environment.NewLine, " "),
                                        };

                        var sb = new StringBuilder(error.Description);
                        // Only this one error number gets the permission hint. Every other error
                        // keeps the driver message alone.
                        if (ex is OracleException)
                        {
                            OracleException oe = ex as OracleException;
                            if (oe != null && oe.Number == 942) //ORA-00942: table or view does not exist
                            {
                                sb.Append(". Please verify the user permission. Grant permission to access metioned tables/views.");
                            }
                        }
                        // The hint is added before the cut, so the 150-character display may end
                        // partway through it. Description and ToolTip always keep the full text.
                        int length = sb.Length;
                        error.Description = sb.ToString();
                        error.DescriptionDisplay = sb.ToString().Substring(0, Math.Min(length, 150));
                        error.ToolTip = error.Description; 
                        
                        error.Type = VEItemType.OperationsGroup;
                        error.DisplayIcon = VEDisplayIconType.OperationsGroup;
                        error.TemplateOption = VEItemTemplateOptions.RedDescription;
                         _dispatcher.Invoke(() =>
                            {
                                Parent.Children.Add(error);
                                Parent.IsExpanded = true;
                                var macro = (VEMacroBase)Parent.Macro;
                                if (macro != null)
                                {
                                    ((VEMacroProgress)macro.Progress).IsVisible = false;
                                }
                                Parent.IsCircularProgVisible = false;
                                
                            }, DispatcherPriority.Normal);

                        VETraceHelper.WriteException(ex);    
                    }
                }
            }

            /// <summary>
            /// Only macros that cannot run on the root are tracked. A run inside the tour is
            /// tracked as such, and any other successful run as a success. Three macro families add
            /// a use-case event as well. Every failure here is caught and traced, so tracking
            /// cannot turn a successful run into an error.
            /// </summary>
            private void SendDataToTracking()
            {
                try
                {

                 
                    if (!Macro.CanExecuteOnTheRoot)
                    {
                        if (_args.IsExecutedInTheTour)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_MacroExecutedInTour, _macro.Name);
                        }
                        else
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_MacroExecutionSuccess, _macro.Name);
                        }

                        if (_macro is VEIImpactAnalysisExecution)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_UseCases, "VE_ImpactAnalysisMacroUsed|1");
                        }
                        else if (_macro is VEICodeInspectionIssueFoundExecution || _macro is VEICodeInspectionIssueForContainerExecution)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_UseCases, "VE_CodeInspectionMacroUsed|1");
                        }
                        else if (_macro is VEICRUDMatrixExecution)
                        {
                            VETracking.Obs.AddEvent(VETrackingEventId.Special_Set_UseCases, "VE_GeneratedCRUDMatrix|1");
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }

            /// <summary>
            /// Runs on the calling thread. When the caller is the dispatcher's own thread, WPF runs
            /// the Invoke calls inline instead of queuing them.
            /// </summary>
            internal void ExecuteSynchronously()
            {
                ShowWaitingForExecutionMessage();

                Execution(true);    
            }

            #region Functions

            /// <summary>
            /// Same steps as Execution, but without any dispatcher. Parent and the target are
            /// changed directly on the calling thread, with no spinner, progress text or progress
            /// bar updates. The result never goes through ProcessResult, so paging does not apply.
            /// This path never calls Dispose.
            /// </summary>
            internal void ExecuteSynchronouslyWithoutDispatcher()
            {

                try
                {
                    _token.ThrowIfCancellationRequested();
                    var stopwatch = DateTime.Now;

                    if (VEDebugConfig.IsDebugMode)
                    {
                        VETraceHelper.Write("Macro Name :" + Macro.Name);
                    }

                    _token.ThrowIfCancellationRequested();
                    var result = _macro.GetResult(_engine, _items, _connectionString, _analyseId, _token);
                    _token.ThrowIfCancellationRequested();

                    Thread.Sleep(20);

                    if (result.Count == 0)
                    {
                        if (Parent.AutoDelete)
                        {
                            // With AutoDelete the node leaves its parent here, and the empty list
                            // still flows into the steps below.
                            _target.Children.Remove(Parent);
                        }
                        else
                        {
                            var item = new VEItemUI { Name = VEResourceManagerHelper.GetResourceValue("VEE_NoResult_Message"), DisplayIcon = VEDisplayIconType.NoResultFound };
                            result.Add(item);
                        }

                    }

                    _token.ThrowIfCancellationRequested();

                    //here we handle diagram
                    bool diagramMacro = result.Any(x => x.ItemNodeType == ItemNodeType.Diagram);
                    // The diagram count is taken without checking for diagram items in the result.
                    // diagramMacro is not used to choose a branch on this path.
                    var diagrams = IVEMacroBaseExt.GetDiagramExecutionMacros(_target);

                    if (diagrams.Count < 2)
                    {
                        Parent.NotifyChildrenCollectionChanged(result);
                    }
                    else
                    {
                        Parent.NotifyChildrenCollectionChanged(result, false);
                        IVEMacroBaseExt.MergeDiagramMacroResult(_target, diagrams);
                    }

                    Parent.ExpandAllSelectedNodes(Parent);

                    // Workaround: '*Comparison*' in the Models Macro is Visible during Analyze Process
                    if (Macro is VEICompareSourcesExecution)
                    {
                        Parent.Name = "Comparing " + Macro.Name;
                    }

                    Trace.WriteLine(string.Format("Execute macro '{0}' time: {1}", _macro.Name, DateTime.Now - stopwatch));

                    _args.MacroExecutionDone(Parent);
                    SendDataToTracking();
                }
                catch (VEExceptionMacroResultExceedLimit mrex)
                {
                    string mesgTemplate = VEResourceManagerHelper.GetResourceValue("VEM_MacroResultTrimmed_Message3");
                    string mesg = string.Format(mesgTemplate, mrex.ItemsCount, mrex.LimitSet);
                    var error = new VEItemUI
                    {
                        Name = mesg,
                        Description = mesg,
                        ItemNodeType = ItemNodeType.TrimmedResult,
                        ToolTip = mesg,
                        DisplayIcon = VEDisplayIconType.ClusterLoop,
                        Macro = _macro
                    };

                    // Error nodes on this path are only added. Parent is not expanded, and no
                    // progress state is touched.
                    Parent.Children.Add(error);
                    
                    VETraceHelper.WriteException(mrex);
                }
                catch (OperationCanceledException operationcanceledex)
                {
                    string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, operationcanceledex.Message);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_OperationCanceled, msg);
                    var error = new VEItemUI
                    {
                        Name = "Operation Canceled by user",
                        DisplayIcon = VEDisplayIconType.DiagramVerticalCluster,
                        DescriptionDisplay = "This execution is canceled"
                    };

                    Parent.Children.Add(error);
                    VETraceHelper.WriteException(operationcanceledex);
                }
                catch (VECustomException vecex)
                {
                    string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, vecex.Message);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_FailedToExecute, msg);
                    var error = new VEItemUI
                    {
                        Name = "Error",
                        Description = vecex.Message.Replace(Environment.NewLine, " "),
                    };
                    var sb = new StringBuilder(error.Description);
                    int count = sb.Length;
                    error.Description = sb.ToString();
                    error.DescriptionDisplay = sb.ToString().Substring(0, Math.Min(count, 150));
                    error.ToolTip = error.Description;
                    error.Type = VEItemType.OperationsGroup;
                    error.DisplayIcon = VEDisplayIconType.OperationsGroup;
                    error.TemplateOption = VEItemTemplateOptions.RedDescription;
                    Parent.Children.Add(error);
                    VETraceHelper.WriteException(vecex);
                }
                catch (Exception ex)
                {
                    if (ex.InnerException is OperationCanceledException || ex.Message.Contains("Operation cancelled by user"))
                    {
                        string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, ex.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_OperationCanceled, msg);
                        var error = new VEItemUI
                        {
                            Name = "Operation Canceled by user",
                            DisplayIcon = VEDisplayIconType.DiagramVerticalCluster,
                            DescriptionDisplay = "This execution is canceled"
                        };
                        Parent.Children.Add(error);
                        VETraceHelper.WriteException(ex);
                    }
                    else
                    {
                        string msg = string.Format("Macro :{0}, Message:{1}", Macro.Id, ex.Message);
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_FailedToExecute, msg);
                        var error = new VEItemUI
                        {
                            Name = "Error",
                            Description = ex.Message.Replace(Environment.NewLine, " "),
                        };

                        var sb = new StringBuilder(error.Description);
                        if (ex is OracleException)
                        {
                            OracleException oe = ex as OracleException;
                            if (oe != null && oe.Number == 942) //ORA-00942: table or view does not exist
                            {
                                sb.Append(". Please verify the user permission. Grant permission to access metioned tables/views.");
                            }
                        }
                        int length = sb.Length;
                        error.Description = sb.ToString();
                        error.DescriptionDisplay = sb.ToString().Substring(0, Math.Min(length, 150));
                        error.ToolTip = error.Description;
                        error.Type = VEItemType.OperationsGroup;
                        error.DisplayIcon = VEDisplayIconType.OperationsGroup;
                        error.TemplateOption = VEItemTemplateOptions.RedDescription;
                        Parent.Children.Add(error);

                        VETraceHelper.WriteException(ex);
                    }
                }
            }

            /// <summary>
            /// Shows the spinner with the waiting text before the run, so the node signals activity
            /// while the task is still queued.
            /// </summary>
            private void ShowWaitingForExecutionMessage()
            {
                _dispatcher.Invoke(() =>
                {
                    Parent.IsCircularProgVisible = true;
                    Parent.ProgressText = VEResourceManagerHelper.GetResourceValue("VEM_Waiting_Message");
                });
            }

            #endregion


            #region Implementation of IDisposable

            /// <summary>
            /// Empties the items list shared with the caller, drops the macro so Macro returns
            /// null, and blanks the connection string. Parent, the target and the dispatcher are
            /// kept.
            /// </summary>
            public void Dispose()
            {
                _items.Clear();

                _macro = null;

                _connectionString = String.Empty;
            }

            #endregion
        }

        #endregion

        #region Progress

        /// <summary>
        /// Step, title and visibility for a running macro, each raising PropertyChanged.
        /// ProgressStatus is not raised; it is derived from changes to IsVisible.
        /// </summary>
        public class VEMacroProgress : IVEProgress, INotifyPropertyChanged
        {
            #region Constants and Fields

            private int currentStep;

            private string title;

            private int totalStep;

            /// <summary>
            /// Show or hide the progress 
            /// </summary>
            private bool isVisible;
            #endregion
            #region Event

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion

            #region Properties
            #region Implementation of IVEProgress

            public int CurrentStep
            {
                get
                {
                    return currentStep;
                }

                set
                {
                    currentStep = value;
                    OnPropertyChanged("CurrentStep");
                }
            }

            public string Title
            {
                get
                {
                    return title;
                }

                set
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }

            public int TotalStep
            {
                get
                {
                    return totalStep;
                }

                set
                {
                    totalStep = value;
                    OnPropertyChanged("TotalStep");
                }
            }

            /// <summary>
            /// Changes raise no PropertyChanged. Within this class it changes only through
            /// UpdateProgressStatus, although the setter is public.
            /// </summary>
            public VEMacroProgressStatus ProgressStatus { get; set; }

            /// <summary>
            /// Traced from NotStarted: show gives Started, hide gives Completed, and a second hide
            /// gives NotStarted. Showing again always goes back to Started.
            /// </summary>
            private void UpdateProgressStatus(bool value)
            {
                if (value)
                    ProgressStatus = VEMacroProgressStatus.Started;
                else
                {
                    if (ProgressStatus == VEMacroProgressStatus.Started)
                        ProgressStatus = VEMacroProgressStatus.Completed;
                    else
                        ProgressStatus = VEMacroProgressStatus.NotStarted;
                }
            }
            #endregion

            #region Implementation of IVEGUIProgress
            /// <summary>
            /// Set the visibility of Progress Control
            /// </summary>
            public bool IsVisible
            {
                get
                {
                    return isVisible;
                }

                set
                {
                    // The status is updated before the field and the event, so handlers of
                    // IsVisible already see the new status.
                    UpdateProgressStatus(value);
                    isVisible = value;
                    OnPropertyChanged("IsVisible");
                 }
            }
            #endregion
            #endregion
            #region Methods

            private void OnPropertyChanged(string propertyName)
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }

            /// <summary>
            /// NotStarted has the value 0, so an uninitialized status reads as NotStarted.
            /// </summary>
            public enum VEMacroProgressStatus
            {
                NotStarted = 0,
                Started = 1,
                Completed = 2
            }
            #endregion
        }


        #endregion


        #region Result

        /// <summary>
        /// False while a load-more node for this root's tree is on screen.
        /// </summary>
        bool allResultsLoaded;

        /// <summary>
        /// Counts result nodes at every depth. It grows only through
        /// CalculateTotalNumberOfResultNode or deserialization.
        /// </summary>
        int totalNumberOfResultNode;

        /// <summary>
        /// Number of result nodes cloned into the tree so far. Load-more nodes add to their root's
        /// counter, not to their own.
        /// </summary>
        int displayNumberOfResultNode;

        /// <summary>
        /// Not kept in step automatically. ProcessResult, LoadResult, Clone and Deserialize each
        /// recompute it as total minus displayed.
        /// </summary>
        int remainingToDisplayNumberOfResultNode;

        int displayLimitNumberOfResultNode;

        int searchOccurrenceCount;

        /// <summary>
        /// The original, uncloned result list. The root and every load-more node hold the same list
        /// object, and LoadResult walks it again from the start to find where to resume.
        /// </summary>
        [ProtoMember(202)]
        public List<VEItemUI> CompleteResult
        {
            get;
            set;
        }

        /// <summary>
        /// LoadResult replaces it with an empty collection before each walk. It collects displayed
        /// parents that receive resumed children and is merged into the root afterwards. It is null
        /// during ProcessResult, so children are added directly there.
        /// </summary>
        public ObservableCollection<VETreeviewItem> TempDisplayResult { get; set; }

        /// <summary>
        /// Null on the root macro node. On a load-more node it points to the root whose counts and
        /// children the walk updates.
        /// </summary>
        public VEItemMacroUI RootMacroUIItem { get; set; }

        /// <summary>
        /// The clone placed last. It marks the resume point for the next page and is matched by
        /// HierarchyId, plus Name at the top level.
        /// </summary>
        public VEItemUI LastAddedItem { get; set;}

        /// <summary>
        /// Parent of LastAddedItem when that item was nested. A null value tells LoadResult that
        /// the resume point is a top-level item.
        /// </summary>
        public VEItemUI LastAddedItemParent { get; set; }

        [ProtoMember(203)]
        public bool AllResultsLoaded
        {
            get
            {
                return allResultsLoaded;
            }
            set
            {
                allResultsLoaded = value;
                OnPropertyChanged("AllResultsLoaded");
            }
        }

        [ProtoMember(204)]
        public int TotalNumberOfResultNode
        {
            get
            {
                return totalNumberOfResultNode;
            }
            set
            {
                totalNumberOfResultNode = value;
                OnPropertyChanged("TotalNumberOfResultNode");
            }
        }

        [ProtoMember(205)]
        public int DisplayNumberOfResultNode
        {
            get
            {
                return displayNumberOfResultNode;
            }
            set
            {
                displayNumberOfResultNode = value;
                OnPropertyChanged("DisplayNumberOfResultNode");
            }
        }

        public int RemainingToDisplayNumberOfResultNode
        {
            get
            {
                return remainingToDisplayNumberOfResultNode;
            }
            set
            {
                remainingToDisplayNumberOfResultNode = value;
                OnPropertyChanged("RemainingToDisplayNumberOfResultNode");
            }
        }

        public int DisplayLimitNumberOfResultNode
        {
            get
            {
                return displayLimitNumberOfResultNode;
            }
            set
            {
                displayLimitNumberOfResultNode = value;
                OnPropertyChanged("DisplayLimitNumberOfResultNode");
            }
        }

        /// <summary>
        /// Any value above 0 sets FoundSearchResult to true. Zero or a negative value sets it to
        /// false.
        /// </summary>
        public int SearchOccurrenceCount
        {
            get
            {
                return searchOccurrenceCount;
            }
            set
            {
                searchOccurrenceCount = value;
                if (searchOccurrenceCount > 0)
                {
                    FoundSearchResult = true;
                }
                else
                {
                    FoundSearchResult = false;
                }
                OnPropertyChanged("SearchOccurrenceCount");
            }
        }

        bool foundSearchResult;
        public bool FoundSearchResult
        {
            get
            {
                return foundSearchResult;
            }
            set
            {
                foundSearchResult = value;
                OnPropertyChanged("FoundSearchResult");
            }
        }

        string partialResultTooltip;
        public string PartialResultTooltip
        {
            get
            {
                return partialResultTooltip;
            }
            set
            {
                partialResultTooltip = value;
                OnPropertyChanged("PartialResultTooltip");
            }
        }

        /// <summary>
        /// Raised on the load-more node after LoadResult has placed a page, with the root node in
        /// the event arguments.
        /// </summary>
        public event EventHandler<AfterMoreResultEventArgs> OnAfterMoreResultAdded;
        
        /// <summary>
        /// The page size is read from configuration on every access, so a change between clicks
        /// changes where the next page stops.
        /// </summary>
        private int NUMBER_OF_RESULT_ITEMS
        {
            get
            {
                return VETreeViewConfig.Get().DisplayNumberOfElement;
            }
        }
        bool isMacroHasParameters;
        public bool IsMacroHasParameters
        {
            get
            {
                return isMacroHasParameters;
            }
            set
            {
                isMacroHasParameters = value;
                OnPropertyChanged("IsMacroHasParameters");
            }
        }

        /// <summary>
        /// Worked example with a page size of 3 and results A (children a1, a2), B and C. Total
        /// becomes 5. A, a1 and a2 are placed, and a load-more node goes under A's clone. Then B
        /// breaks the loop, leaving Display 3, Remaining 2 and AllResultsLoaded false.
        /// </summary>
        internal void ProcessResult(List<VEItemUI> result)
        {
            try
            {
                // The original list is kept, not clones, so later pages are cloned from the same
                // objects.
                CompleteResult = result;
                AllResultsLoaded = true;

                // foundLastAddedItem starts true because a first page has no resume point. The
                // recursive helper therefore places children right away.
                bool foundLastAddedItem = true;
                bool loadAllResult = false;

                List<VETreeviewItem> treeViewItems = new List<VETreeviewItem>();
                
                // Adds to the current total instead of resetting it. A second ProcessResult call
                // on the same node therefore counts its result on top of the first.
                CalculateTotalNumberOfResultNode(result);

                int counter = 1;
                foreach (VEItemUI item in result)
                {
                    // NumberRefVEItemType items are cloned through their own Clone, replacing the
                    // generic clone made just above.
                    VEItemUI clonedVEItemUI = item.CloneToVEItemUI();
                    
                    if (item is NumberRefVEItemType)
                    {
                        clonedVEItemUI = (item as NumberRefVEItemType).Clone();
                    }

                    // The limit check comes after cloning and before adding. The first top-level
                    // item past the page is cloned and then dropped.
                    if (counter > NUMBER_OF_RESULT_ITEMS)
                        break;

                    treeViewItems.Add(clonedVEItemUI);
                    
                    // When the page fills at the top level, the load-more node sits right after
                    // that item. LastAddedItemParent is left null on it, which LoadResult reads as
                    // a top-level resume point.
                    if (NUMBER_OF_RESULT_ITEMS == counter)
                    {
                        var vmr = new VEItemMacroUI(Macro);
                        //Load More result button
                        vmr.ItemNodeType = ItemNodeType.LoadMoreResult;
                        vmr.Name = "Load more result";
                        vmr.CompleteResult = CompleteResult;
                        vmr.LastAddedItem = clonedVEItemUI;
                        vmr.RootMacroUIItem = this;
                        AllResultsLoaded = false;
                        
                        //Only root macro node will have load more result button.
                        treeViewItems.Add(vmr);
                    }

                    // Both counters advance only after the item is placed. The load-more node
                    // itself is never counted.
                    DisplayNumberOfResultNode++;
                    counter++;

                    //Keep last item which you have added to treeview in order to remove
                    //duplicate items next time when you click on load more result node.
                    LastAddedItem = clonedVEItemUI; 
                    
                    //Seek the child of current item only if result limit not reached.
                    if (item.Children.Count > 0)
                    {
                        // counter is passed by reference, so children placed here use up the same
                        // page as top-level items.
                        IterateOverItemsInRecursiveLoop(item.Children, clonedVEItemUI, ref loadAllResult, ref foundLastAddedItem, ref counter);
                    }
                }

                // The nodes are collected in a local list and handed over in one call instead of
                // being added one by one.
                NotifyChidrenChanged(treeViewItems);
                // Example: Total 5 and Display 3 give Remaining 2, and the tooltip is formatted
                // with 3.
                RemainingToDisplayNumberOfResultNode = TotalNumberOfResultNode - DisplayNumberOfResultNode;
                DisplayLimitNumberOfResultNode = NUMBER_OF_RESULT_ITEMS;
                PartialResultTooltip = String.Format(VEResourceManagerHelper.GetResourceValue("VEE_PartialResult_Tooltip"), DisplayNumberOfResultNode);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Counts every node at every depth. Example: three top items, where the first has two
        /// children and one of those has a child, give 3 + 2 + 1 = 6.
        /// </summary>
        private void CalculateTotalNumberOfResultNode(List<VEItemUI> result)
        {
            try
            {
                TotalNumberOfResultNode = TotalNumberOfResultNode + result.Count();
                foreach (var item in result)
                {
                    IterativeCalculateTotalNumberOfResultNode(item.Children);
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Recursive despite its name. Each level adds its own count and then descends into every
        /// child.
        /// </summary>
        private void IterativeCalculateTotalNumberOfResultNode(ObservableCollection<VETreeviewItem> result)
        {
            try
            {
                TotalNumberOfResultNode = TotalNumberOfResultNode + result.Count();
                foreach (var item in result)
                {
                    IterativeCalculateTotalNumberOfResultNode(item.Children);
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Each item takes one of three paths. If it is the resume point, it is not re-added, and
        /// its displayed parent becomes the target for later nodes. If the resume point is already
        /// passed, it is cloned and placed until the page fills. Otherwise the walk descends
        /// looking for the resume point. counter and foundLastAddedItem are shared by reference
        /// across the whole walk.
        /// </summary>
        private void IterateOverItemsInRecursiveLoop(ObservableCollection<VETreeviewItem> child, VEItemUI parentItem, ref bool loadAllResult, ref bool foundLastAddedItem, ref int counter)
        {
            try
            {
                Dispatcher dispatcher = Application.Current.Dispatcher;

                // Each child is cast to VEItemUI. A child of another type throws, and the catch
                // below ends the walk at this level only; the caller's loop continues.
                foreach (VEItemUI item in child)
                {
                    VEItemUI clonedVEItemUI = ((VEItemUI)item).CloneToVEItemUI();

                    // The resume point must match both the item's HierarchyId and its parent's
                    // HierarchyId, so an equal id under another parent is not taken for it.
                    if (!foundLastAddedItem && LastAddedItem != null &&
                        LastAddedItem.HierarchyId == clonedVEItemUI.HierarchyId && LastAddedItemParent.HierarchyId == parentItem.HierarchyId)
                    {
                        foundLastAddedItem = true;
                        if (LastAddedItemParent != null)
                        {
                            // The load-more node is removed from the parent already on screen. New
                            // siblings then go under that displayed parent instead of under a
                            // fresh clone, and the parent is recorded for the merge step.
                            VETreeviewItem loadMoreResult = LastAddedItemParent.Children.LastOrDefault(x => x.ItemNodeType == ItemNodeType.LoadMoreResult);
                            LastAddedItemParent.Children.Remove(loadMoreResult);
                            parentItem = LastAddedItemParent;
                            TempDisplayResult.Add(parentItem);
                        }

                        if (RootMacroUIItem != null)
                        {
                            // Also clears leftover load-more nodes from the root's top level and
                            // under the matching parent deeper down.
                            RemoveLoadMoreItem(RootMacroUIItem);
                        }
                        
                        //Seek the child of current item only if result limit not reached.
                        if (item.Children.Count > 0)
                        {
                            // The resume item's own children continue under LastAddedItem, the
                            // clone already on screen.
                            IterateOverItemsInRecursiveLoop(item.Children, LastAddedItem, ref loadAllResult, ref foundLastAddedItem, ref counter);
                        }

                        continue;
                    }

                    if (foundLastAddedItem)
                    {
                        // The page is full. Because counter is shared, each enclosing loop also
                        // stops at its next check.
                        if (counter > NUMBER_OF_RESULT_ITEMS)
                        {
                            break;
                        }

                        // During a load-more walk, a node goes under its parent if that parent is
                        // already in TempDisplayResult. Otherwise it goes under the new parent
                        // clone, and that clone is recorded in TempDisplayResult for merging.
                        if (TempDisplayResult != null)
                        {
                            // Call this when TempDisplayResult is updated by another macro load more node.
                            // The current item may belong to the parent item which is currently there in 
                            // TempDisplayResult, so please check the last temp display result item.
                            // A B
                            //Last idedx => B
                            //Is the last item A? if not
                            //Seek the item in the root collection.
                            // Avoids an infinite loop in analysis>instance>instance when expanding a specific node on the 3rd level.
                            VETreeviewItem parentTreeViewItem = GetParentItem(TempDisplayResult, parentItem);
                            if (parentTreeViewItem != null)
                            {
                                parentTreeViewItem.Children.Add(clonedVEItemUI);
                            }
                            else
                            {
                                //Not found add parent
                                parentItem.Children.Add(clonedVEItemUI);
                                TempDisplayResult.Add(parentItem);
                            }
                        }
                        else
                        {
                            parentItem.Children.Add(clonedVEItemUI);
                        }

                        
                        // The load-more node is placed under the parent of the item that filled
                        // the page. Its RootMacroUIItem is always the top root: this during
                        // ProcessResult, or the carried root during a load-more walk.
                        if (NUMBER_OF_RESULT_ITEMS == counter)
                        {
                            var vmr = new VEItemMacroUI(Macro);
                            //Load More result button
                            vmr.ItemNodeType = ItemNodeType.LoadMoreResult;
                            vmr.Name = "Load more result";
                            vmr.CompleteResult = CompleteResult;
                            vmr.LastAddedItem = clonedVEItemUI;
                            vmr.LastAddedItemParent = parentItem;
                            if (RootMacroUIItem == null)
                            {
                                //Only root macro node will have load more result button.
                                vmr.RootMacroUIItem = this;
                                AllResultsLoaded = false;
                            }
                            else
                            {
                                //Only root macro node will have load more result button.
                                vmr.RootMacroUIItem = RootMacroUIItem;
                                RootMacroUIItem.AllResultsLoaded = false;
                            }


                            parentItem.Children.Add(vmr);
                        }

                        // Displayed counts are always kept on the root, so its tooltip and
                        // Remaining cover every page.
                        if (RootMacroUIItem == null)
                        {
                            DisplayNumberOfResultNode++;
                        }
                        else
                        {
                            RootMacroUIItem.DisplayNumberOfResultNode++;
                        }

                        //Keep last item which you have added to treeview in order to remove
                        //duplicate items next time when you click on load more result node.
                        if (!loadAllResult)
                        {
                            counter++;
                            LastAddedItem = clonedVEItemUI;
                            LastAddedItemParent = parentItem;
                        }

                        //Seek the child of current item only if result limit not reached.
                        if (item.Children.Count > 0)
                        {
                            IterateOverItemsInRecursiveLoop(item.Children, clonedVEItemUI, ref loadAllResult, ref foundLastAddedItem, ref counter);
                        }

                        continue;
                    }

                    // The resume point has not been found yet. The walk descends without placing
                    // anything, so earlier nodes are not duplicated.
                    IterateOverItemsInRecursiveLoop(item.Children, clonedVEItemUI, ref loadAllResult, ref foundLastAddedItem, ref counter);
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// First removes the load-more nodes at the root's top level. It then collects every
        /// (parent, load-more child) pair deeper down and removes only the one whose parent's
        /// HierarchyId equals LastAddedItemParent's.
        /// </summary>
        private void RemoveLoadMoreItem(VEItemMacroUI rootMacroUIItem)
        {
            try
            {
                Dictionary<VETreeviewItem, VETreeviewItem> mapLoadMoreResultContainer = new Dictionary<VETreeviewItem, VETreeviewItem>();

                //Remove load more result item node from macro node itself if there.
                IEnumerable<VETreeviewItem> loadMoreResultItems = rootMacroUIItem.Children.Where(x => x.ItemNodeType == ItemNodeType.LoadMoreResult).ToList();
                // Removal walks the list that ToList copied above, because removing from Children
                // while enumerating it would throw.
                foreach (var item in loadMoreResultItems)
                {
                    rootMacroUIItem.Children.Remove(item);
                }

                foreach (var item in rootMacroUIItem.Children)
                {
                    if (item.Children.Count() > 0)
                    {
                        FindItemTypeLoadMoreResult(item, item.Children, ref mapLoadMoreResultContainer);
                    }
                }

                foreach (var item in mapLoadMoreResultContainer)
                {
                    //Find the last added item in item.Children collection and remove the Load more result node
                    if (item.Key is VEItemUI)
                    {
                        // Parents that are not VEItemUI are skipped, since only VEItemUI carries a
                        // HierarchyId.
                        if (((VEItemUI)item.Key).HierarchyId == LastAddedItemParent.HierarchyId)
                        {
                            item.Key.Children.Remove(item.Value);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Records each load-more node together with its direct parent, at any depth. A parent
        /// holding two load-more nodes makes Dictionary.Add throw here. The exception is caught at
        /// this level and scanning of that list stops, but the first pair stays recorded.
        /// </summary>
        private void FindItemTypeLoadMoreResult(VETreeviewItem parent, ObservableCollection<VETreeviewItem> children, ref Dictionary<VETreeviewItem, VETreeviewItem> mapLoadMoreResultContainer)
        {
            try
            {
                foreach (var item in children)
                {
                    if (item.ItemNodeType == ItemNodeType.LoadMoreResult)
                    {
                        //Keep the parent node and the load more result node.
                        mapLoadMoreResultContainer.Add(parent, item);
                    }

                    if (item.Children.Count() > 0)
                    {
                        FindItemTypeLoadMoreResult(item, item.Children, ref mapLoadMoreResultContainer);
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Finds parentItem by == comparison. Top-level entries are scanned from last to first, and
        /// each one is searched depth-first through FindParentItem. Returns null when it is not
        /// found or when the search throws.
        /// </summary>
        private VETreeviewItem GetParentItem(ObservableCollection<VETreeviewItem> veTreeViewItems, VETreeviewItem parentItem)
        {
            VETreeviewItem foundItem = null;
            try
            {
                //Start from last for faster search.
                for (int i = (veTreeViewItems.Count - 1); i >= 0; i--)
                {
                    var item = veTreeViewItems[i];

                    if (item == parentItem)
                    {
                        foundItem = item;
                        break;
                    }
                    else if (item.Children.Count > 0)
                    {
                        foundItem = FindParentItem(item.Children, parentItem);
                    }

                    //If we found the node, break the loop, not item for search.
                    if (foundItem != null)
                    {
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return foundItem;
        }

        /// <summary>
        /// Forward depth-first search inside nested levels, stopping at the first node equal to
        /// parentItem.
        /// </summary>
        private VETreeviewItem FindParentItem(ObservableCollection<VETreeviewItem> child, VETreeviewItem parentItem)
        {
            VETreeviewItem foundItem = null;
            try
            {
                foreach (var item in child)
                {
                    if (item == parentItem)
                    {
                        foundItem = item;
                        break;
                    }
                    else if(item.Children.Count() > 0)
                    {
                        foundItem = FindParentItem(item.Children, parentItem);
                    }

                    if (foundItem != null)
                    {
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return foundItem;
        }

        /// <summary>
        /// Loads all results.
        /// </summary>
        /// <param name="obj">The OBJ.</param>
        private void LoadAllResult(object obj)
        {
            try
            {
                LoadResult(true);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Load more result
        /// </summary>
        /// <param name="obj"></param>
        private void LoadMoreResult(object obj)
        {
            try
            {
                LoadResult(false);
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs on a load-more node, so RootMacroUIItem must be set. The try covers only the UI
        /// update and the scheduling. Errors inside the task are not caught here and stay with the
        /// Task object.
        /// </summary>
        private void LoadResult(bool loadAllResult)
        {
            try
            {
                // The spinner and text shown here belong to the clicked load-more node, not to the
                // root.
                Dispatcher dispatcher = Application.Current.Dispatcher;
                //Innvoke dispatcher, so that UI thread won't get delayed.
                dispatcher.Invoke(() =>
                {
                    IsCircularProgVisible = true;
                    ProgressText = VEResourceManagerHelper.GetResourceValue("VEM_LoadingResult_Message");
                }, DispatcherPriority.Send);

                //Load result in a different thread, so that UI thread won't get backed up.
                Task task = Task.Factory.StartNew(() =>
                {
                    // The task waits half a second off the UI thread, but the whole walk then runs
                    // inside Invoke on the UI thread.
                    Thread.Sleep(500);
                    dispatcher.Invoke(() =>
                    {
                        // Every page starts counting at 1 and searches for the resume point from
                        // the beginning of CompleteResult.
                        int counter = 1;
                        bool foundLastAddedItem = false;
                        TempDisplayResult = new ObservableCollection<VETreeviewItem>();

                        // Marked as loaded up front. It flips back to false only when a new page
                        // fills at the top level or deeper down.
                        RootMacroUIItem.AllResultsLoaded = true;
                        // This picks the last result node at the root's top level. If the last
                        // child is the top-level load-more node, it steps back one. Example: root
                        // children A, B, C and a load-more node select C at index 2. Root children
                        // A only, with the load-more node nested under A, select A at index 0.
                        VETreeviewItem rootMacroNodeLoadMoreResult =
                            RootMacroUIItem.Children.LastOrDefault();

                        if (rootMacroNodeLoadMoreResult is VEItemMacroUI)
                        {
                            rootMacroNodeLoadMoreResult = RootMacroUIItem.Children[RootMacroUIItem.Children.Count - 2];
                        }
                        
                        // The walk assumes each top-level displayed node sits at the same position
                        // as in CompleteResult.
                        int lastAddedItemParentIndex =
                            RootMacroUIItem.Children.IndexOf(rootMacroNodeLoadMoreResult);
                        
                        // index advances only for items passed over before the resume point. The
                        // continue branches skip the increment.
                        int index = 0;
                        foreach (var item in CompleteResult)
                        {
                            VEItemUI clonedVEItemUI = item.CloneToVEItemUI();

                            if (item is NumberRefVEItemType)
                            {
                                clonedVEItemUI = (item as NumberRefVEItemType).Clone();
                            }

                            // Top-level resume point: same HierarchyId and Name as LastAddedItem,
                            // no LastAddedItemParent, and the same position as the last displayed
                            // top-level node.
                            if(!foundLastAddedItem &&
                               LastAddedItem != null &&
                               (LastAddedItem.HierarchyId == clonedVEItemUI.HierarchyId && 
                               LastAddedItem.Name == clonedVEItemUI.Name) && 
                               (LastAddedItemParent == null && 
                               lastAddedItemParentIndex == index))
                            {
                                foundLastAddedItem = true;
                                //Remove load monre result button
                                VETreeviewItem loadMoreResult = RootMacroUIItem.Children
                                    .LastOrDefault(x => x.ItemNodeType == ItemNodeType.LoadMoreResult);
                                // The top-level load-more node is removed, so the new items follow
                                // the resume item directly.
                                RootMacroUIItem.Children.Remove(loadMoreResult);
                                
                                //Seek the child of current item only if result limit not reached.
                                if (item.Children.Count > 0)
                                {
                                    // Children of the top-level resume item continue under its
                                    // clone already on screen, LastAddedItem.
                                    IterateOverItemsInRecursiveLoop(item.Children, LastAddedItem, ref loadAllResult, ref foundLastAddedItem, ref counter);
                                }
                                
                                continue;
                            }

                            if(foundLastAddedItem)
                            {
                                if(counter > NUMBER_OF_RESULT_ITEMS)
                                {
                                    break;
                                }

                                // Top-level items from later pages are added straight to the
                                // root's children and never go through TempDisplayResult.
                                RootMacroUIItem.Children.Add(clonedVEItemUI);

                                // A page that fills at the top level puts a new load-more node at
                                // the end of the root, pointing at the item just added.
                                if (NUMBER_OF_RESULT_ITEMS == counter)
                                {
                                    var vmr = new VEItemMacroUI(Macro);
                                    //Load More result button
                                    vmr.ItemNodeType = ItemNodeType.LoadMoreResult;
                                    vmr.Name = "Load more result";
                                    vmr.CompleteResult = CompleteResult;
                                    vmr.LastAddedItem = clonedVEItemUI;
                                    vmr.RootMacroUIItem = RootMacroUIItem;
                                    RootMacroUIItem.AllResultsLoaded = false;

                                    //Only root macro node will have load more result button.
                                    RootMacroUIItem.Children.Add(vmr);
                                }

                                RootMacroUIItem.DisplayNumberOfResultNode++;
                                
                                //Keep last item which you have added to treeview in order to remove
                                //duplicate items next time when you click on load more result node.
                                if (!loadAllResult)
                                {
                                    counter++;
                                    LastAddedItem = clonedVEItemUI;
                                }

                                //Seek the child of current item only if result limit not reached.
                                if (item.Children.Count > 0)
                                {
                                    IterateOverItemsInRecursiveLoop(item.Children, clonedVEItemUI, ref loadAllResult, ref foundLastAddedItem, ref counter);
                                }                                
                                continue;
                            }

                            // Nested resume point: the last displayed top-level node matches this
                            // item by HierarchyId and position. The walk then descends to find
                            // LastAddedItem beneath it.
                            VEItemUI lastAddedItemParent = rootMacroNodeLoadMoreResult as VEItemUI;


                            if(lastAddedItemParent != null && 
                                lastAddedItemParent.HierarchyId == item.HierarchyId && 
                                lastAddedItemParentIndex == index)
                            {
                                IterateOverItemsInRecursiveLoop(item.Children, clonedVEItemUI, ref loadAllResult, ref foundLastAddedItem, ref counter);
                            }

                            index++;
                        }

                        // Continuing the example from ProcessResult: TempDisplayResult holds the
                        // displayed A, which the root already contains, so nothing more is merged.
                        // B and C were added at the top level, giving Display 5 and Remaining 0.
                        MergeTempDisplayResultToMain(RootMacroUIItem.Children, rootMacroNodeLoadMoreResult);

                        // The spinner and text are cleared on this load-more node, and the root's
                        // paging fields are recomputed below.
                        IsCircularProgVisible = false;
                        ProgressText = String.Empty;
                        ExpandAllSelectedNodes(RootMacroUIItem);
                        RootMacroUIItem.RemainingToDisplayNumberOfResultNode = RootMacroUIItem.TotalNumberOfResultNode - RootMacroUIItem.DisplayNumberOfResultNode;
                        RootMacroUIItem.DisplayLimitNumberOfResultNode = RootMacroUIItem.NUMBER_OF_RESULT_ITEMS;
                        RootMacroUIItem.PartialResultTooltip = String.Format(VEResourceManagerHelper.GetResourceValue("VEE_PartialResult_Tooltip"), RootMacroUIItem.DisplayNumberOfResultNode);

                        // Raised only after the tree and counts are updated, so handlers see the
                        // final state of the root.
                        if(OnAfterMoreResultAdded != null)
                        {
                            OnAfterMoreResultAdded(this, new AfterMoreResultEventArgs(RootMacroUIItem));
                        }
                    }, DispatcherPriority.Normal);
                });
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same search as GetParentItem, but it matches by HierarchyId. A clone and the displayed
        /// node it copies are different objects that share an id.
        /// </summary>
        private VETreeviewItem GetParentItemByHid(ObservableCollection<VETreeviewItem> veTreeViewItems, VEItemUI parentItem)
        {
            VETreeviewItem foundItem = null;
            try
            {
                //Start from last for faster search.
                for (int i = (veTreeViewItems.Count - 1); i >= 0; i--)
                {
                    var item = veTreeViewItems[i];

                    if (item is VEItemUI && ((VEItemUI)item).HierarchyId == parentItem.HierarchyId)
                    {
                        foundItem = item;
                        break;
                    }
                    else if (item.Children.Count > 0)
                    {
                        foundItem = FindParentItemByHid(item.Children, parentItem);
                    }

                    //If we found the node, break the loop, not item for search.
                    if (foundItem != null)
                    {
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return foundItem;
        }

        /// <summary>
        /// Forward depth-first search by HierarchyId that stops at the first VEItemUI with the same
        /// id as parentItem.
        /// </summary>
        private VETreeviewItem FindParentItemByHid(ObservableCollection<VETreeviewItem> child, VEItemUI parentItem)
        {
            VETreeviewItem foundItem = null;
            try
            {
                foreach (var item in child)
                {
                    if (item is VEItemUI && ((VEItemUI)item).HierarchyId == parentItem.HierarchyId)
                    {
                        foundItem = item;
                        break;
                    }
                    else if(item.Children.Count() > 0)
                    {
                        foundItem = FindParentItemByHid(item.Children, parentItem);
                    }

                    if(foundItem != null)
                    {
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return foundItem;
        }

        //Pass in the last root child treeview item.
        //We need to check the child item in TempDisplayResult
        //If not found, check root collections.
        //If not found just add in the UI Treeview.
        private void MergeTempDisplayResultToMain(ObservableCollection<VETreeviewItem> children, VETreeviewItem lastRootNode)
        {
            try
            {
                // Each collected parent is skipped if the root already contains that object.
                // Otherwise a displayed node with the same HierarchyId is searched for, first
                // under the last top-level node and then across the whole root. If one is found,
                // the parent's new children are merged into it; if not, the parent is appended at
                // the top level.
                foreach (var item in TempDisplayResult)
                {
                    //Root items already in the collection are skipped.
                    if (children.Contains(item))
                    {
                    }

                    else
                    {
                        // Each item is cast to VEItemUI for the id search. A different type
                        // throws, and the catch below stops the whole merge.
                        VETreeviewItem parentItem = GetParentItemByHid(new ObservableCollection<VETreeviewItem>() { lastRootNode }, (VEItemUI)item);

                        if (parentItem == null)
                        {
                            //Not found in root last node,
                            //We must start searching from top not from last child item, so that we don't mistake the item as the
                            //node already in the collection and will be missed.
                            parentItem = GetParentItemByHid(children, (VEItemUI)item);
                        }

                        if (parentItem != null)
                        {
                            //Parent items alerady there only merge non-duplicate child items.
                            foreach (var child in item.Children)
                            {
                                // Children already present under the found node are skipped by
                                // Contains, so a resumed child is not added twice.
                                if (!parentItem.Children.Contains(child))
                                {
                                    parentItem.Children.Add(child);
                                }
                            }

                        }
                        else
                        {
                            // Keeps Analysis > BOM > Find Reference and some Impact Analysis from clearing existing results
                            if (!children.Contains(item))
                            {
                                children.Add(item);
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion
    }
}
