/*
 * Shows one macro as a navigation bar item whose command runs the macro on a background worker, or
 * unloads it if it has already run. A run clones the macro and shows the progress bar and cancel
 * button. While the macro manager executes it, a UI-thread timer copies the step counts into
 * bindable properties every 200 ms. The item stays marked as executed after a run, so the next
 * invocation cancels and unloads through a second worker, which then adds a history page to the
 * active tree view and reruns its search. A cancellation token source shared with the macro is
 * renewed for each run.
 */
using ActiproSoftware.Windows.Extensions;
using DevExpress.Xpf.NavBar;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.UserControls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Model
{
    public class VEMacroUI : NavBarItem, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared with the macro through Macro.CancelToken. A cancelled source stays cancelled, so
        /// MacroExecution and ResetCancelToken replace it before it can be cancelled again.
        /// </summary>
        System.Threading.CancellationTokenSource _tokenSource = new System.Threading.CancellationTokenSource();
        public MainWindow Controller { get; private set; }

        /// <summary>
        /// Registered without metadata, so each default is the type's default value: IsExecuted is
        /// false and both visibilities are Visible, which is why the constructor sets them to
        /// Hidden.
        /// </summary>
        public static DependencyProperty IsExecutedProperty = DependencyProperty.Register("IsExecuted", typeof(bool), typeof(VEMacroUI));
        public static DependencyProperty ProgressBarVisibilityProperty = DependencyProperty.Register("ProgressBarVisibility", typeof(Visibility), typeof(VEMacroUI));
        public static DependencyProperty CancelMacroVisibleProperty = DependencyProperty.Register("CancelMacroVisible", typeof(Visibility), typeof(VEMacroUI));
        public static DependencyProperty NameProperty = DependencyProperty.Register("Name", typeof(string), typeof(VEMacroUI));

        /// <summary>
        /// One worker runs the macro and the other unloads it. Each is wired once in the
        /// constructor and reused, and MacroExecution starts no run while the run worker is busy.
        /// </summary>
        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private readonly BackgroundWorker _UnloadMacroWorker = new BackgroundWorker();

        #region ICommand
        public ICommand CustCommand { get; set; }
        public ICommand ParameterCMD { get; set; }
        public ICommand UnloadMacroCMD { get; set; }
        public ICommand CancelMacroCMD { get; set; }
        #endregion



        #region Properties
        /// <summary>
        /// A second accessor over the same ProgressBarVisibilityProperty that ProgressBarVisibility
        /// uses, hidden from property browsers.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Visibility ProgressBarVisibilityUI
        {
            get 
            {
                // On the UI thread the value is read directly; from a worker thread,
                // Dispatcher.Invoke blocks until the UI thread has read it.
                if (this.Dispatcher.CheckAccess())
                {
                    return (Visibility)this.GetValue(ProgressBarVisibilityProperty);
                }
                else
                {
                    return this.Dispatcher.Invoke(new Func<Visibility>(() =>
                    {
                        return (Visibility)this.GetValue(ProgressBarVisibilityProperty);
                    }));
                }            
                }
            set 
            {
                if (this.Dispatcher.CheckAccess())
                {
                     this.SetValue(ProgressBarVisibilityProperty, value);
                }
                else
                {
                    this.Dispatcher.Invoke((System.Action)(() => this.SetValue(ProgressBarVisibilityProperty, value)));
                }            
            }
        }

        /// <summary>
        /// These plain properties raise no notification of their own; bindings see new values only
        /// when RefreshProgressBar raises PropertyChanged.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public int CurrentStep { get; set; }
        [System.ComponentModel.Browsable(false)]
        public int TotalStep { get; set; }

        public string Title { get; set; }
        #endregion


        /// <summary>
        /// The run's DispatcherTimer calls this on the UI thread. It copies the macro's counters,
        /// for example step 3 of 10, and notifies both so a bound progress bar moves.
        /// </summary>
        public void RefreshProgressBar()
        {
            TotalStep = Macro.TotalStep;
            CurrentStep = Macro.CurrentStep;

            this.OnPropertyChanged("TotalStep");
            this.OnPropertyChanged("CurrentStep");
        }

        /// <summary>
        /// CommandParameter points to the item itself so its command receives this object. The
        /// worker events are attached here once for the whole life of the item.
        /// </summary>
        internal VEMacroUI(IVEMacro macro, MainWindow controller)
        {
            ProgressBarVisibility = Visibility.Hidden;
            CancelMacroVisible = Visibility.Hidden;
            this.Macro = macro;
            this.Controller = controller;
            this.Content = macro.Name;
            this.Name = macro.Name;
            this.CustCommand = new DelegateCommand(this.MacroExecution);
            this.CommandParameter = this;
            this.UnloadMacroCMD = new DelegateCommand<VEMacroUI>(UnloadMacro);
            this.ParameterCMD = new DelegateCommand(this.ShowMacroParameter, this.CanShowParameter);
            this.CancelMacroCMD = new DelegateCommand(this.CancelMacroExecution);

            _worker.DoWork += _worker_DoWork;
            _worker.RunWorkerCompleted += _worker_RunWorkerCompleted;

            _UnloadMacroWorker.DoWork += __UnloadMacroWorker_DoWork;
            _UnloadMacroWorker.RunWorkerCompleted += __UnloadMacroWorker_RunWorkerCompleted;
        }

        public delegate void ExecuteMacro(VEMacroUI message);

        /// <summary>
        /// Worked out from the macro on each read with no change notification, so a binding keeps
        /// the HasParameter value it saw when it read.
        /// </summary>
        public Visibility ShowParameter
        {
            get
            {
                if (this.Macro.HasParameter)
                {
                    return Visibility.Visible;
                }
                else
                {
                    return Visibility.Hidden;
                }
            }
        }

        #region ProxyProperties
        /// <summary>
        /// _worker_DoWork replaces this with a clone when the macro is a VEMacroBase, so after a
        /// run it no longer points to the instance passed to the constructor.
        /// </summary>
        public IVEMacro Macro { get; private set; }



        public bool IsExecuted
        {
            get
            {
                if (this.Dispatcher.CheckAccess())
                {
                    return (bool)this.GetValue(IsExecutedProperty);
                }
                else
                {
                    return this.Dispatcher.Invoke(new Func<bool>(() =>
                    {
                        return (bool)this.GetValue(IsExecutedProperty);
                    }));


                }



            }
            set
            {
                if (this.Dispatcher.CheckAccess())
                {
                    this.SetValue(IsExecutedProperty, value);
                }
                else
                {
                    this.Dispatcher.Invoke((System.Action)(() => this.SetValue(IsExecutedProperty, value)));
                }
            }
        }



        public Visibility ProgressBarVisibility
        {
            get
            {
                if (this.Dispatcher.CheckAccess())
                {
                    return (Visibility)this.GetValue(ProgressBarVisibilityProperty);
                }
                else
                {
                    return this.Dispatcher.Invoke(new Func<Visibility>(() =>
                    {
                        return (Visibility)this.GetValue(ProgressBarVisibilityProperty);
                    }));
                }
            }
            set
            {
                if (this.Dispatcher.CheckAccess())
                {
                    this.SetValue(ProgressBarVisibilityProperty, value);
                }
                else
                {
                    this.Dispatcher.Invoke((System.Action)(() => this.SetValue(ProgressBarVisibilityProperty,  value)));
                }
            }
        }

        /// <summary>
        /// The getter has no dispatcher check, so it must be read on the UI thread; only the setter
        /// marshals the call.
        /// </summary>
        public string Name
        {
            get
            {
                return (string)this.GetValue(NameProperty);
            }
            set
            {
                if (this.Dispatcher.CheckAccess())
                {
                    this.SetValue(NameProperty, value);
                }
                else
                {
                    this.Dispatcher.Invoke((System.Action)(() => this.SetValue(NameProperty, value)));
                }
            }
        }



        /// <summary>
        /// As with Name, only the setter marshals to the UI thread.
        /// </summary>
        public Visibility CancelMacroVisible
        {
            get
            {
                return (Visibility)this.GetValue(CancelMacroVisibleProperty);
            }
            set
            {
                if (this.Dispatcher.CheckAccess())
                {
                 this.SetValue(CancelMacroVisibleProperty, value);
                }
                else
                {
                    this.Dispatcher.Invoke((System.Action)(() => this.SetValue(CancelMacroVisibleProperty, value)));
                }
            }
        }


        [Browsable(false)]
        public bool IgnoreTour { get; set; }
        #endregion

        #region Act Methods

        #region methods
        public void ShowMacroParameter()
        {
            this.Controller.MacroManager.ShowMacroParameterWindows(this);
        }

        /// <summary>
        /// Cancels the current source and then hands its token to the macro, so the macro sees a
        /// cancelled token even if it held a token from another source.
        /// </summary>
        public void CancelMacroExecution()
        {
            this._tokenSource.Cancel();
            Macro.CancelToken = this._tokenSource.Token;
        }


        public bool CanShowParameter()
        {
            return Macro.HasParameter;
        }

        /// <summary>
        /// True unless the item is marked executed and its worker is still busy. For example,
        /// executed and busy gives false, while executed but idle gives true.
        /// </summary>
        public bool CanExecute(VEMacroUI macro)
        {
            return !IsExecuted || !_worker.IsBusy;
        }

        #endregion




        /// <summary>
        /// Gives the macro a token from a new source that has not been cancelled.
        /// </summary>
        public void ResetCancelToken()
        {
            this._tokenSource = new System.Threading.CancellationTokenSource();
            Macro.CancelToken = this._tokenSource.Token;
        }

        /// <summary>
        /// Runs the macro on the calling thread, with the progress bar shown only while
        /// ExecuteMacro runs.
        /// </summary>
        private void MacroExecution_test(object macroObj)
        {
            VEMacroUI macro = macroObj as VEMacroUI;

            macro.Dispatcher.Invoke(new Action(() =>
            {
                macro.ProgressBarVisibility = Visibility.Visible;
            }));

            this.Controller.MacroManager.ExecuteMacro(macro);

            macro.Dispatcher.Invoke(new Action(() =>
            {
                macro.ProgressBarVisibility = Visibility.Hidden;
            }));
        }

        #region Worker

        /// <summary>
        /// Runs on a worker thread, so every UI object is reached through macro.Dispatcher. An
        /// exception is logged and leaves e.Result null, which the completed handler treats as no
        /// result.
        /// </summary>
        private void _worker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Windows.Threading.DispatcherTimer dispatcherTimer = null;
            try
            {
                VEMacroUI macro = e.Argument as VEMacroUI;

                if (macro.Macro is VEMacroBase)
                {
                    // Cloning on the UI thread gives each run its own macro instance.
                    macro.Dispatcher.Invoke(new Action(() =>
                    {
                        macro.Macro = (macro.Macro as VEMacroBase).Clone();
                    }));
                }

                macro.Dispatcher.Invoke(new Action(() =>
                {
                    macro.ProgressBarVisibility = Visibility.Visible;
                }));

                // The source was renewed on the UI thread before the run started, so an early
                // cancellation reaches this run.
                macro.Macro.CancelToken = macro._tokenSource.Token;

           

                // The timer is tied to the macro's dispatcher, so its ticks run on the UI thread
                // even though it is created here. It polls progress every 200 ms until the manager
                // returns.
                dispatcherTimer = new System.Windows.Threading.DispatcherTimer(System.Windows.Threading.DispatcherPriority.Render, macro.Dispatcher);
                dispatcherTimer.Tick += (x, y) => {
                    macro.RefreshProgressBar();
                };
                dispatcherTimer.Interval = TimeSpan.FromMilliseconds(200);
                dispatcherTimer.Start();

                // The result item returned by the manager becomes e.Result for the completed
                // handler.
                VEItemUI results = Controller.MacroManager.ExecuteMacroEx(macro, false);

                macro.Dispatcher.Invoke(new Action(() =>
                {
                    macro.ProgressBarVisibility = Visibility.Hidden;
                }));

                dispatcherTimer.Stop();

                e.Result = results;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // Stopping again here covers the exception path; stopping a timer that is already
                // stopped has no effect.
                if (dispatcherTimer != null)
                    dispatcherTimer.Stop();
            }

           
        }



        /// <summary>
        /// Raised through the synchronization context captured when the worker started. IsExecuted
        /// is not reset, so the next MacroExecution call takes the unload branch. The finally block
        /// reports the tour step even when the result is null and the try returns early.
        /// </summary>
        private void _worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

			try
			{
                CancelMacroVisible = Visibility.Collapsed;

                ProgressBarVisibility = Visibility.Hidden;


                if (e.Result == null)
                        return;
            }
            catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
			finally
			{
				ThinkSharp.FeatureTouring.Navigation.IFeatureTourNavigator navigator = ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator();
				navigator.GetCurrentTourNavigator().OnManualTourStepExecution(this);
			}
        }

        /// <summary>
        /// There are three outcomes. Not executed with an idle worker starts a run; not executed
        /// with a busy worker only reports the tour step; already executed unloads through
        /// UnloadMacroCMD.
        /// </summary>
        public void MacroExecution()
        {
            if (!this.IsExecuted)
            {
                if (_worker == null || _worker.IsBusy)
                {
					ThinkSharp.FeatureTouring.Navigation.IFeatureTourNavigator navigator = ThinkSharp.FeatureTouring.Navigation.FeatureTour.GetNavigator();
					navigator.GetCurrentTourNavigator().OnManualTourStepExecution(this);
				}
                else
                {
                    try
                    {                       
                            // IsExecuted is set before the worker starts, so an invocation during
                            // the run goes to unload, which cancels the running macro first.
                            this.IsExecuted = true;
                            CancelMacroVisible = Visibility.Visible;
                            ProgressBarVisibility = Visibility.Visible;
                            // Renewed before RunWorkerAsync so that a cancel issued from here on
                            // reaches the token this run hands to the macro.
                            this._tokenSource = new System.Threading.CancellationTokenSource();
                            _worker.RunWorkerAsync(this);
                            // RunWorkerAsync returns at once. Called on the UI thread, this hide
                            // is applied before DoWork's dispatched show, so the bar is visible
                            // during the run.
                            ProgressBarVisibility = Visibility.Hidden;                      
                    }
                    catch (System.Exception)
                    {
                    }
                    finally
                    {

                       
                    }
                }
            }
            else
            {
                UnloadMacroCMD.Execute(this);
            }
        }
        #endregion

        #region Unload macro

        /// <summary>
        /// Does nothing when there is no active tree panel. Otherwise it always cancels the macro's
        /// token, and only an executed macro is unloaded, with the first selected tree item passed
        /// along for the history entry.
        /// </summary>
        public void UnloadMacro(VEMacroUI macro)
        {
            if (this.Controller.TreeviewPnlActive == null)
                return;

            macro.CancelMacroExecution();
               

            if (macro.IsExecuted)
            {
                var id = this.Controller.TreeviewPnlActive.Treeview.VeItemsSeleted.FirstOrDefault();
                var argument = new Tuple<VEItemUI, VEMacroUI>(id, macro);
                this._UnloadMacroWorker.RunWorkerAsync(argument);
            }   
        }

        /// <summary>
        /// The whole body is invoked on the UI thread, so this worker thread only waits. e.Result
        /// is set only if the manager's unload does not throw.
        /// </summary>
        private void __UnloadMacroWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var MacroArgs = (e.Argument as Tuple<VEItemUI, VEMacroUI>);
                VEMacroUI macro = MacroArgs.Item2;
                macro.Dispatcher.Invoke(new Action(() =>
                {
                    macro.ProgressBarVisibility = Visibility.Visible;
                    macro.CancelMacroVisible = Visibility.Visible;
                    this.Controller.MacroManager.UnloadMacro(macro);
                 

                    // A second cancel happens only if IsExecuted reads false after the manager's
                    // unload.
                    if (!macro.IsExecuted)
                        macro.CancelMacroExecution();
                   


                    e.Result = MacroArgs;
                }));
            }
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}
        }

        /// <summary>
        /// Acts only when the unload produced a result. It collapses the cancel button and progress
        /// bar, then, if a tree panel with roots exists, adds a history page named after the
        /// selected item with its icon. If a search is active, it reruns the search and gives focus
        /// back to the tree.
        /// </summary>
        private void __UnloadMacroWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                string strName = "Undefine";

                if (e.Result != null)
                {
                    var args = e.Result as Tuple<VEItemUI, VEMacroUI>;
                    VEMacroUI macro = args.Item2;
                    macro.Dispatcher.Invoke(new Action(() =>
                    { 
                    
                        macro.CancelMacroVisible = Visibility.Collapsed;

                         macro.ProgressBarVisibility = Visibility.Collapsed;
                  

                        VEItemUI vei = args.Item1;
                        strName = vei.Name;

                        if (this.Controller.TreeviewPnlActive == null)
                            return;

                        UCTreeViewPanel pnlActive = Controller.TreeviewPnlActive;

                        VETreeviewContainer VERoot = pnlActive.Treeview.GetContainer();
                        
                        if (VERoot == null || VERoot.Roots.Count == 0)
                            return;

                        // The icon URI is looked up in the shared image table using the item's
                        // DisplayIcon key.
                        Uri m_UriSource = VEItemUI.Images[vei.DisplayIcon].UriSource;

                        pnlActive.Treeview.HistoryManager.AddHistoryPage(VERoot, strName, m_UriSource);

                        if (!String.IsNullOrEmpty(pnlActive.Treeview.txtSearch.Text))
                        {
                            pnlActive.Treeview.SearchInTreeview(pnlActive.Treeview.txtSearch.Text);
                            FocusManager.SetFocusedElement(this.Controller, pnlActive.Treeview.treeView1);
                        }
                    }));
                }

            


            }
			catch (Exception ex)
			{
				VETraceHelper.WriteException(ex);
			}        
        }
        #endregion
        #endregion

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached.
        /// </summary>
        private void OnPropertyChanged(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
