/*
 * Runs documentation generation on a BackgroundWorker and mirrors its progress in this window,
 * with two independent setups. The constructor taking a view model pairs with Start and wires
 * GenerateDocumentation, OnGenerateDocumentationCompleted and ReportProgress. The constructor
 * taking only the parent window pairs with StartDocumentation and wires _generateDocThread_DoWork,
 * _generateDocThread_RunWorkerCompleted and RefresProgressBar. In both setups the start method
 * packs its arguments into a string-keyed dictionary, starts a 200 ms DispatcherTimer and launches
 * the worker. The worker stores a VEDocumentationManagerV3 in objdocMana, and the timer polls it
 * on the UI thread while the shared CancellationTokenSource carries cancel requests from the
 * cancel button to the manager.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Threading;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Documentation;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Resources;

namespace Talmerex.VisualExpert.UI.Views
{
   
    /// <summary>
    /// Interaction logic for GenerateDocProgressWindow.xaml
    /// </summary>
    public partial class GenerateDocProgressWindow : Window
    {
        /// <summary>
        /// Set only by the first constructor; ReportProgress pushes title, maximum and current step
        /// into it, and the second completion handler calls SetControlStatus on it and then clears
        /// it.
        /// </summary>
        private DocumentationViewModel DocumentationVM = null;
        /// <summary>
        /// Written on the worker thread inside the DoWork handlers and read by timer ticks on the
        /// UI thread; it stays null until the worker has built the manager, and the ticks show a
        /// placeholder label during that time.
        /// </summary>
        private VEDocumentationManagerV3 objdocMana = null;
        private IVEProgressInformationReporter _progress;
        /// <summary>
        /// Mantain reference to the main WPF controller
        /// </summary>
        private readonly WPFConsole.MainWindow _mainController = WPFConsole.MainWindow.Controller;
        /// <summary>
        /// Bound through DataContext = this; it only grows, by appending manager progress entries
        /// that Contains does not already find in it.
        /// </summary>
        public ObservableCollection<VEProgressInformation> Information { get; set; }
       /// <summary>
        /// Backgroud thread that generate the documentation
        /// </summary>
        public BackgroundWorker _generateDocThread = new BackgroundWorker();

        /// <summary>
        /// Timer for refreshing the progress bars
        /// </summary>
        public DispatcherTimer _timer = new DispatcherTimer();
        private readonly VEProgressReportingHelper _ProgressInfo = new VEProgressReportingHelper();

        /// <summary>
        /// One source per window, whose token is handed to the manager; once cancelled it cannot be
        /// reset, so the tick handlers stop updating the label for the rest of this window's life.
        /// </summary>
        public CancellationTokenSource _tokenSource = new CancellationTokenSource();

        /// <summary>
        /// Neither constructor assigns it, so the manager receives whatever the caller sets here
        /// before starting.
        /// </summary>
        public VEEngine Engine { get; set; }
        public GenerateDocument parentwindow { get; set; }

        /// <summary>
        /// Raised only by OnGenerateDocumentationCompleted, with the worker's completion arguments,
        /// before the window closes.
        /// </summary>
        public EventHandler OnDocumentationCompleted { get; set; }

        /// <summary>
        /// Initialize the window
        /// </summary>
        public GenerateDocProgressWindow(DocumentationViewModel viewModel, GenerateDocument parentWindow)
        {
            // Subscribing the handlers here means a later call to Start runs GenerateDocumentation
            // on the worker and ReportProgress on each tick; the timer itself is started by Start,
            // not here.
            DocumentationVM = viewModel;
            parentwindow = parentWindow;
             Information = new ObservableCollection<VEProgressInformation>();
            //init thread
            _generateDocThread.WorkerReportsProgress = true;
            // Cancellation in the shown code goes through _tokenSource, not through CancelAsync.
            _generateDocThread.WorkerSupportsCancellation = true;
            _generateDocThread.DoWork += GenerateDocumentation;
            _generateDocThread.RunWorkerCompleted += OnGenerateDocumentationCompleted;
            // DataContext is set before InitializeComponent so the XAML bindings resolve against
            // this window, including Information.
            DataContext = this;
            InitializeComponent();
            // 200 ms gives about five progress polls per second.
            _timer.Interval = TimeSpan.FromMilliseconds(200);
            _timer.Tick += ReportProgress;
        }

        /// <summary>
        /// Method tick by the timer for refresh progress of current Task.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportProgress(object sender, EventArgs e)
        {
            try
            {
                // Returning early once cancel is requested keeps the cancelling text written by
                // CancelBt_Click from being replaced by the manager's title.
                if (_tokenSource.IsCancellationRequested)
                    return;

                // The worker has not created the manager yet, so a translated placeholder is shown
                // instead of progress.
                if (objdocMana == null)
                {
                    PrimaryLabel.Content = TranslationManager.Instance.Translate("VEU_DocManagerNull").ToString();
                    return;
                }

                if (objdocMana.Progress == null)
                    return;

                try
                {
                    // Each tick checks every manager entry against every collected one and appends
                    // only the missing ones, in the manager's order; errors here are traced and do
                    // not block the bar update below.
                    var newinfos = objdocMana.Progress.Infos.FindAll(X => !Information.Contains(X));
                    if (newinfos.Count > 0)
                    {
                        newinfos.ForEach(X => Information.Add(X));
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

                // The same primary step values feed both the window's bar and the view model; for
                // example TotalStep 40 and CurrentStep 10 show a bar one quarter full.
                PrimaryLabel.Content = objdocMana.Progress.Primary.Title;
                PrimaryProgressBar.Maximum = objdocMana.Progress.Primary.TotalStep;
                PrimaryProgressBar.Value = objdocMana.Progress.Primary.CurrentStep;
                DocumentationVM.ProgressTitle = objdocMana.Progress.Primary.Title;
                DocumentationVM.Maximum = objdocMana.Progress.Primary.TotalStep;
                DocumentationVM.CurrentValue = objdocMana.Progress.Primary.CurrentStep;
            

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }


        /// <summary>
        /// Evenement when Documentation Generation Completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnGenerateDocumentationCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {

                // Stopping the timer first means no tick reads objdocMana after the worker has
                // finished.
                _timer.Stop();

                // e.Error is set only when DoWork rethrew; invalid-operation, access and
                // cancellation exceptions are caught there, so those runs reach the else branch
                // instead.
                if (e.Error != null)
                {
                    ExceptionWindow.ShowError(e.Error);
                    _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRun").ToString(), e.Error);

                    string projectName = string.Empty;
                    if (DocumentationVM != null)
                    {
                        if (DocumentationVM.Engine != null)
                        {
                            if (DocumentationVM.Engine.CurrentProject != null)
                            {
                                projectName = DocumentationVM.Engine.CurrentProject.ProjectName;
                            }
                        }
                    }
                    // The tracking text is the error message followed by its stack trace, each on
                    // its own line.
                    StringBuilder Trackingmessage = new StringBuilder();
                    Trackingmessage.AppendLine(e.Error.Message);
                    Trackingmessage.AppendLine(e.Error.StackTrace);
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_Error_ErrorWhileDocumentationGeneration, Trackingmessage.ToString());
                }
                else
                {
                    // Two completion events are recorded: one with a fixed tag and one with the
                    // project name, which stays empty if the view model, engine or project is
                    // null.
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_DocumentationGenerationCompleted, "VE_GeneratedDocumentation|1");

                    string projectName = string.Empty;
                    if (DocumentationVM != null)
                    {
                        if (DocumentationVM.Engine != null)
                        {
                            if (DocumentationVM.Engine.CurrentProject != null)
                            {
                                projectName = DocumentationVM.Engine.CurrentProject.ProjectName;
                            }
                        }
                    }
                    VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_DocumentationGenerationCompleted, projectName);
                }
                // Subscribers are notified while the window is still open, before Close below.
                if (OnDocumentationCompleted != null)
                    OnDocumentationCompleted(this, e);

                // The window closes only when a parent window was given; otherwise it stays open
                // after completion. BackgroundWorker reports IsBusy as false by now, so
                // Window_Closing lets this close proceed.
                if (parentwindow != null)
                {
                    parentwindow.SetinitialButtons();
                    this.Close();

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Main method that start the documentation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GenerateDocumentation(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The project name falls back to an empty string when any link in the view model,
                // engine, project chain is null.
                string projectName = string.Empty;
                if (DocumentationVM != null)
                {
                    if (DocumentationVM.Engine != null)
                    {
                        if (DocumentationVM.Engine.CurrentProject != null)
                        {
                            projectName = DocumentationVM.Engine.CurrentProject.ProjectName;
                        }
                    }
                }
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step1_DocumentationGenerationStarted, projectName);

                // The keys must match those written by Start or StartDocumentation; a missing key
                // throws, lands in the generic catch and is rethrown to the completion handler.
                Dictionary<string, object> dicDoc = (Dictionary<string, object>)e.Argument;
                List<VEItemUI> selectedtems = (List<VEItemUI>)dicDoc["selectedtems"];
                if(selectedtems!=null)
                { 
                    // ConvertAll builds a new list from CloneToVEItemUI results, so the manager
                    // does not get the caller's list instance; a null list is passed on as null.
                    selectedtems = selectedtems.ConvertAll(X=>X.CloneToVEItemUI());
                }
                VEDocumentationFormat format = (VEDocumentationFormat)dicDoc["format"];
                VEReportStyleOption reportStyleOption = (VEReportStyleOption)dicDoc["reportStyleOption"];
                string location = (string)dicDoc["location"];
                IVEDocReport iReport = (IVEDocReport)dicDoc["Report"];
                VEDocTranslationManagerV3 translationManager = (VEDocTranslationManagerV3)dicDoc["translationManager"];
                
                // The manager is created on the worker thread and published through objdocMana, so
                // from now on timer ticks read its Progress.
                objdocMana = new VEDocumentationManagerV3(Engine, selectedtems, format, reportStyleOption, location, iReport, translationManager, _tokenSource.Token);
             

                // Generate's return value goes into e.Result; the completion handlers here do not
                // read it.
                e.Result = objdocMana.Generate();

            }
            catch (InvalidOperationException iex)
            {
                
                // DoWork runs off the UI thread, so the box is marshalled with Dispatcher.Invoke
                // and owned by this window; Invoke blocks the worker until the box is dismissed,
                // and the exception ends here.
                Dispatcher.Invoke(new Action(() =>
                {
                    System.Windows.MessageBox.Show(this, iex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));



            }
            catch (System.UnauthorizedAccessException )
            {

                Dispatcher.Invoke(new Action(() =>
                {
                    System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_Pathcannotaccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }));
            }
            catch (OperationCanceledException)
            {
                // A cancelled run ends quietly, so the completion handler sees no error and takes
                // its completed branch.
                return;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGenDoc").ToString(), ex);
                // Rethrowing lets BackgroundWorker hand the exception to the completion handler in
                // e.Error.
                throw;
            }
        }

        /// <summary>
        /// Pairs with the first constructor and does not show the window itself; the timer starts
        /// before the worker, so the placeholder label appears until the manager exists.
        /// </summary>
        public void Start(List<VEItemUI> selectedtems, VEDocumentationFormat format, VEReportStyleOption reportStyleOption, string location, IVEDocReport iReport, VEDocTranslationManagerV3 translationManager)
        {
            Dictionary<string, object> dicDoc = new Dictionary<string, object>();
            dicDoc.Add("selectedtems", selectedtems);
            dicDoc.Add("format", format);
            dicDoc.Add("reportStyleOption", reportStyleOption);
            dicDoc.Add("location", location);
            dicDoc.Add("Report", iReport);
            dicDoc.Add("translationManager", translationManager);
            _timer.Start();
            _generateDocThread.RunWorkerAsync(dicDoc);
        }
        /// <summary>
        /// Initialize the window
        /// </summary>
        public GenerateDocProgressWindow(GenerateDocument parentWindow)
        {
            // DocumentationVM stays null on this path, so the second completion handler falls back
            // to parentwindow.SetinitialButtons.
            parentwindow = parentWindow;
            Information = new ObservableCollection<VEProgressInformation>();
            //init thread
            _generateDocThread.WorkerReportsProgress = true;
            _generateDocThread.WorkerSupportsCancellation = true;
            _generateDocThread.DoWork += _generateDocThread_DoWork;
            _generateDocThread.RunWorkerCompleted += _generateDocThread_RunWorkerCompleted;
            DataContext = this;
            InitializeComponent();
            _timer.Interval = TimeSpan.FromMilliseconds(200);
            _timer.Tick += RefresProgressBar;
        }
        /// <summary>
        /// Privato metodo che realiza il refresh delle progress bar
        /// </summary>
        /// <param name="s"></param>
        /// <param name="a"></param>
        private void RefresProgressBar(object s, EventArgs a)
        {
            try
            {

                // Unlike ReportProgress, there is no null check on Progress, and the cancel check
                // comes after the entry merge, so new entries still appear while cancelling but
                // the label keeps its cancelling text.
                if (objdocMana == null)
                {
                    PrimaryLabel.Content = TranslationManager.Instance.Translate("VEU_DocManagerNull").ToString();
                    return;
                }
                try
                {
                    var newinfos = objdocMana.Progress.Infos.FindAll(X => !Information.Contains(X));
                    if (newinfos.Count > 0)
                    {
                        newinfos.ForEach(X => Information.Add(X));
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                if (_tokenSource.IsCancellationRequested)
                    return;
                PrimaryLabel.Content = objdocMana.Progress.Primary.Title;
                PrimaryProgressBar.Maximum = objdocMana.Progress.Primary.TotalStep;
                PrimaryProgressBar.Value = objdocMana.Progress.Primary.CurrentStep;
               
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Methode pour démarrer la documentation avec son thread
        /// Avec contrainte interdit de sortir de la page tant que le thread na pas fini
        /// </summary>
        /// <param name="selectedtems"></param>
        /// <param name="format"></param>
        /// <param name="location"></param>
        public void StartDocumentation(List<VEItemUI> selectedtems, VEDocumentationFormat format, VEReportStyleOption reportStyleOption, string location, IVEDocReport iReport, VEDocTranslationManagerV3 translationManager)
        {
            Dictionary<string, object> dicDoc = new Dictionary<string, object>();
            dicDoc.Add("selectedtems", selectedtems);
            dicDoc.Add("format", format);
            dicDoc.Add("reportStyleOption", reportStyleOption);
            dicDoc.Add("location", location);
            dicDoc.Add("Report", iReport);
            dicDoc.Add("translationManager", translationManager);
            // The worker is launched before Show, so generation starts even before the window is
            // displayed.
            _timer.Start();
            _generateDocThread.RunWorkerAsync(dicDoc);
            this.Show();
        }
        /// <summary>
        /// Private methode that actually compute the documentation production.
        /// </summary>
        private void _generateDocThread_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Dictionary<string, object> dicDoc = (Dictionary<string, object>)e.Argument;
                List<VEItemUI> selectedtems = (List<VEItemUI>)dicDoc["selectedtems"];
                if (selectedtems != null)
                {
                    selectedtems = selectedtems.ConvertAll(X => X.CloneToVEItemUI());
                }
                VEDocumentationFormat format = (VEDocumentationFormat)dicDoc["format"];
                VEReportStyleOption reportStyleOption = (VEReportStyleOption)dicDoc["reportStyleOption"];
                string location = (string)dicDoc["location"];
                IVEDocReport iReport = (IVEDocReport)dicDoc["Report"];
                VEDocTranslationManagerV3 translationManager = (VEDocTranslationManagerV3)dicDoc["translationManager"];


                objdocMana = new VEDocumentationManagerV3(Engine, selectedtems, format, reportStyleOption, location, iReport, translationManager, _tokenSource.Token);

                e.Result = objdocMana.Generate();

            }
            catch (InvalidOperationException iex)
            {
                // Here the box is shown directly from the worker without Dispatcher or an owner
                // window; the exception is swallowed, so completion sees no error.
                System.Windows.MessageBox.Show(iex.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            catch (System.UnauthorizedAccessException )
            {
                System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_Pathcannotaccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (OperationCanceledException)
            {
                return;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGenDoc").ToString(), ex);
                throw;
            }
        }
        /// <summary>
        /// Private Method triggered on DocumentationThread_RunWorkerCompleted event of background worker that produce the documentation.
        /// It stop the refresh progress bar and display messagebox.
        /// </summary>
        private void _generateDocThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // On error this handler reports and logs but leaves the window open; only the no-error
            // path restores the controls and closes.
            _timer.Stop();
            if (e.Error != null)
            {
                ExceptionWindow.ShowError(e.Error);
                _mainController.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRun").ToString(), e.Error);
            }
            else
            {
                if (DocumentationVM != null)
                {
                    DocumentationVM.SetControlStatus();
                    // The view model's controls are reset first, and then this window drops its
                    // reference to it.
                    DocumentationVM = null;
                }
                    
                else
                    parentwindow.SetinitialButtons();
                this.Close();
            }
        }

        private void CancelBt_Click(object sender, RoutedEventArgs e)
        {
            // Cancel only sets the token; the worker keeps running until the manager returns or
            // throws OperationCanceledException, and both tick handlers skip the label while
            // cancelling, so this text stays visible.
            _tokenSource.Cancel();
            PrimaryLabel.Content = TranslationManager.Instance.Translate("VEU_CancellingGenDoc").ToString();
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {

            // While the worker is busy, closing is refused and the explanation is posted with
            // BeginInvoke, so the box appears after the Closing handler has returned.
            if (_generateDocThread.IsBusy)
            {
                e.Cancel = true;

                this.Dispatcher.BeginInvoke(new Action(ShowMessage), null);
               
            }


        }

        public void ShowMessage()
        {
            // The message depends on whether cancellation has already been requested: one says
            // cancellation is in progress, the other says generation is still running.
            if (_tokenSource.Token.IsCancellationRequested)
                System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DocGenCancellationInProcess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
            else
                System.Windows.MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_DocGenInProcess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
        }
    }

}
