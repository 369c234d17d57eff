/*
 * Runs a project analysis on a BackgroundWorker while a DispatcherTimer, once per second, copies
 * new progress entries and step counts from the shared VEProgressReportingHelper into the bound
 * collections and progress bars. Window_Loaded starts both. DoWork builds a VEAnalyseSetup from
 * configuration, calls the engine, and stores Status, TotalLineOfCode and, on success, the last
 * completed analyse. RunWorkerCompleted then fills the bars, swaps Cancel for Close, and records a
 * tracking event for failure, abort, logged errors or success. Cancelling goes through the shared
 * CancellationTokenSource, closing is refused while the worker is busy, and SendLogBt turns every
 * entry into a support request.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UserControls.Project;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.AccessControl;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using static WPFConsole.MainWindow;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace Talmerex.VisualExpert.UI.Views
{
  /// <summary>
  /// Interaction logic for AnalyseProjectWindow.xaml
  /// </summary>
  public partial class AnalyseProjectWindow : Window
  {
    /// <summary>
    /// True to show error and warning.
    /// </summary>
    public Boolean DisplayWarningAndError { get; set; }

    /// <summary>
    /// Collection who contains all Info who have been generate during analyse
    /// </summary>
    public ObservableCollection<VEProgressInformation> Information { get; set; }

    /// <summary>
    /// Collection who contains all Warning and Error who have been generate during analyse
    /// </summary>
    public ObservableCollection<VEProgressInformation> WarningAndErrors { get; set; }

    #region private Variables

    /// <summary>
    /// Timer used to fill the grid.
    /// </summary>
    private DispatcherTimer _timer = new DispatcherTimer();

    /// <summary>
    /// Who is used to do the analyse
    /// </summary>
    private BackgroundWorker _analyseThread = new BackgroundWorker();

    /// <summary>
    /// Use to inform about progress make during analysing
    /// </summary>
    private VEProgressReportingHelper _analyseInfo = new VEProgressReportingHelper();

    /// <summary>
    /// Current active engine
    /// </summary>
    private VEEngine _engine = null;

    /// <summary>
    /// Source to cancel thread analyse
    /// </summary>
    private CancellationTokenSource _tokenSource = new CancellationTokenSource();
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="AnalyseProjectWindow" /> class.
    /// </summary>
    /// <param name="engine">The Current engine used.</param>
    public AnalyseProjectWindow(VEEngine engine)
    {
      //Track event
      try
      {
        // The name stays empty when no project is loaded, so the start event is still recorded
        // without a name.
        string projectName = string.Empty;
        if (engine.HasProjectLoaded && engine.CurrentProject != null)
        {
          projectName = engine.CurrentProject.ProjectName;
        }
        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AnalysisStarted, projectName);
        // Read inside the try, so a settings failure leaves DisplayWarningAndError false and the
        // window still opens, showing only the information list.
        this.DisplayWarningAndError = VEConfigRecorder.GeneralApplicationSettings.DisplayWarningAndErrorAnalyse;
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }

      //Initialize Variables
      Status = VisualExpert.Engine.Analysis.Status.NOT_STARTED;
      // Both collections exist before InitializeComponent evaluates the bindings against the
      // DataContext set below, so the lists bind to live instances.
      Information = new ObservableCollection<VEProgressInformation>();
      this.WarningAndErrors = new ObservableCollection<VEProgressInformation>();
      this._engine = engine;

      // Configure the worker.
      this._analyseThread.WorkerReportsProgress = true;
      this._analyseThread.WorkerSupportsCancellation = true;
      // Handlers are attached here, and the worker is only started in Window_Loaded.
      // BackgroundWorker raises RunWorkerCompleted on the thread that started it, so that handler
      // may touch controls.
      this._analyseThread.DoWork += new DoWorkEventHandler(this._analyseThread_DoWork);
      this._analyseThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._analyseThread_RunWorkerCompleted);

      // Display Info in createControl
      this.DataContext = this;
      InitializeComponent();

      // Configure timer to refresh Information and WarningAndErros
      DateTime lastInformation = DateTime.MinValue;
      // Replaces the timer from the field initializer; only this instance gets the Tick handler
      // and is started in Window_Loaded.
      this._timer = new DispatcherTimer();
      this._timer.Interval = TimeSpan.FromMilliseconds(1000);
      // Stopping on Closed keeps the tick from writing to the controls of a closed window.
      this.Closed += (s, a) => this._timer.Stop();
      this._timer.Tick += (s, a) =>
      {
        // lastInformation is a local captured by this lambda and acts as a watermark. It starts at
        // DateTime.MinValue, so the first tick takes every entry, and later ticks take only
        // entries created strictly after it.
        try
        {
          //Cancel Thread is already canceled
          if(this._tokenSource.IsCancellationRequested)
            return;
          
          // Get List Of Info who can be display on the controls
          var newInfo = _analyseInfo.Infos.FindAll(X => lastInformation < X.CreatedDate);

          if (0 < newInfo.Count)
          {
            // Moves the watermark to the newest entry taken. For example, with entries at 10:00:01
            // and 10:00:02 the next tick only accepts entries newer than 10:00:02.
            lastInformation = newInfo.Max(X => X.CreatedDate);

            // Refresh Info Collection
            var newinformation = newInfo.FindAll(X => X.Status == System.Diagnostics.TraceLevel.Info || X.IsImportant);
            // Info entries and any entry flagged IsImportant go to Information. An important
            // warning therefore appears in both lists, because the filter below takes every
            // non-Info entry.
            if (0 < newinformation.Count)
            {
              newinformation.ForEach(X =>
              {
                Information.Add(X);
              });
            }
            // Trims from the front to keep the newest 50. For example, 47 shown plus 8 new gives
            // 55, so the five oldest are removed.
            while (50 < Information.Count)
            {
              Information.RemoveAt(0);
            }

            // Refresh Warning and Error Collection
            var newAnalyseInfo = newInfo.FindAll(X => X.Status != System.Diagnostics.TraceLevel.Info);
            if (0 < newAnalyseInfo.Count)
            {
              newAnalyseInfo.ForEach(X => WarningAndErrors.Add(X));
            }
            // Same 50-entry cap for warnings and errors; the full history stays in
            // _analyseInfo.Infos for the send-log text.
            while (50 < WarningAndErrors.Count)
            {
              WarningAndErrors.RemoveAt(0);
            }
          }

        }
        catch (Exception e)
        {
          // A failure here is only traced, and the tick still goes on to refresh the bars below.
          VETraceHelper.WriteException(e);
        }

        // Refresh Progress Bar information
        try
        {
          //Cancel Thread is already canceled
          if (this._tokenSource.IsCancellationRequested)
            return;
          
          // Labels mirror Primary and Secondary on each tick. Once cancellation is requested, the
          // return above leaves the cancel text written by CancelBt_Click on screen.
          this.PrimaryLabel.Content = this._analyseInfo.Primary.Title;
          this.SecondLabel.Content = this._analyseInfo.Secondary.Title;
          
          // Maximum is set before Value because WPF coerces Value into the Minimum to Maximum
          // range, and it would otherwise be clamped to the old maximum.
          this.PrimaryProgressBar.Maximum = this._analyseInfo.Primary.TotalStep;
          this.PrimaryProgressBar.Value = this._analyseInfo.Primary.CurrentStep;
          
          this.SecondProgressBar.Maximum = this._analyseInfo.Secondary.TotalStep;
          this.SecondProgressBar.Value = this._analyseInfo.Secondary.CurrentStep;
        }
        catch (Exception ex)
        {
          VETraceHelper.WriteException(ex);
        }
      };
    }

    /// <summary>
    /// Runs when the analyse thread is completed.
    /// </summary>
    /// <param name="sender">The worker.</param>
    /// <param name="e">The arguments.</param>
    private void _analyseThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      //Set Progress Bar to 100%
      IVEProgressReporterHelper.SetProgress(this._analyseInfo.Primary,
        1,
        1,
        TranslationManager.Instance.Translate("VEU_AnalysisCompleted").ToString());
      // Both reporters are set to step 1 of 1 with the completed title. The abort and error
      // branches below may overwrite the titles, which the timer copies to the labels only while
      // no cancellation is requested.
      IVEProgressReporterHelper.SetProgress(this._analyseInfo.Secondary,
         1,
         1,
         TranslationManager.Instance.Translate("VEU_AnalysisCompleted").ToString());

      // Close replaces Cancel, which is the way out of the window once the worker has finished.
      this.CancelBt.Visibility = Visibility.Collapsed;
      this.CloseBt.Visibility = Visibility.Visible;
      this.Cursor = System.Windows.Input.Cursors.Arrow;
      // Bars are filled directly because after a cancellation the timer no longer updates them.
      this.PrimaryProgressBar.Value = this.PrimaryProgressBar.Maximum;
      this.SecondProgressBar.Value = this.SecondProgressBar.Maximum;

      // Check if an Exception was throws in thread
      if (e.Error != null)
      {
        // e.Error carries the exception rethrown by DoWork and takes precedence over the abort and
        // logged-error cases.
        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AnalysisFailed, e.Error.Message);
        ExceptionWindow.ShowError(e.Error);
      }
      else if (this.Status == VisualExpert.Engine.Analysis.Status.Aborted)
      {
        // Aborted is the status returned by the engine after the token was cancelled from
        // CancelBt_Click.
        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AnalysisAborted);
        this._analyseInfo.Primary.Title = TranslationManager.Instance.Translate("VEU_AnalysisCanceled").ToString();
        this._analyseInfo.Secondary.Title = TranslationManager.Instance.Translate("VEU_AnalysisCanceled").ToString();
      }
      else if (this._analyseInfo.Infos.Exists(X => X.Status == TraceLevel.Error))
      {
        // The tracking text starts with the size, duration and line summary, then appends the
        // title and message of each error entry with no separator between them.
        var errorAnalysis = this._analyseInfo.Infos.Where(x => x.Status == TraceLevel.Error);
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.AppendLine(GetAnalysisDetails());
        foreach (var error in errorAnalysis)
        {
          stringBuilder.Append(error.Title);
          stringBuilder.Append(error.Message);
        }
        VETracking.Obs.AddEvent(VETrackingEventId.Software_Create_Project_AnalysisFailed, stringBuilder.ToString());
        this._analyseInfo.Primary.Title = TranslationManager.Instance.Translate("VEU_ErrorinAnalysis").ToString();
        this._analyseInfo.Secondary.Title = TranslationManager.Instance.Translate("VEU_ErrorinAnalysis").ToString();
        // The send-log button lets the user forward the entries. DialogResult is left unset in
        // this branch.
        this.SendLogBt.Visibility = Visibility.Visible;
      }
      else
      {
        if (DisplayWarningAndError)
        {
          // When warnings and errors are displayed and any non-Info entry exists, the window stays
          // open with the send-log button so the user can read them. DialogResult stays unset
          // here.
          if (_analyseInfo.Infos.Any(X => X.Status != TraceLevel.Info))
          {
            TrackAnalysisDetails();
            this.SendLogBt.Visibility = Visibility.Visible;
            return;
          }
        }

        // DialogResult can only be set on a window shown with ShowDialog, hence the modal check.
        // Setting it also closes the window.
        if (ComponentDispatcher.IsThreadModal)
          this.DialogResult = true;
        TrackAnalysisDetails();
      }
    }

    /// <summary>
    /// Sends the GetAnalysisDetails summary as a custom tracking event; any failure is only written
    /// to the trace.
    /// </summary>
    private void TrackAnalysisDetails()
    {
      try
      {
        string trackAnalysis = GetAnalysisDetails();
        VETracking.Obs.AddEvent(VETrackingEventId.CUSTOM_EVENT, trackAnalysis);
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
    }

    private string GetAnalysisDetails()
    {
      // Stays empty when any step below throws, so callers always get a string.
      string trackAnalysis = string.Empty;
      try
      {
        string size = string.Empty;
        string duration = string.Empty;
        int errorNumber = 0;
        if (_engine != null && _engine.CurrentProject != null)
        {
          Talmerex.VisualExpert.Engine.ADO.Analyse analyze = _engine.CurrentProject.GetLastAnalyseCompleted();
          if (analyze != null)
          {
            size = CustomAnalysis.GetBytesReadable(analyze.Size * 1024);
            duration = CustomAnalysis.FormatTimeSpan(analyze.StartDate, analyze.EndDate);
            // The error and warning count is only taken when a completed analyse exists; otherwise
            // it stays 0 while size and duration stay empty.
            var errorOrWarning = this._analyseInfo.Infos.Where(x => x.Status == TraceLevel.Error || x.Status == TraceLevel.Warning);
            errorNumber = errorOrWarning.Count();
          }
        }

        // A fixed dot group separator makes the line count independent of the user's culture, so
        // 1234567 formats as "1.234.567".
        NumberFormatInfo nfi = new NumberFormatInfo();
        nfi.NumberGroupSeparator = ".";
        string totalLineOfCode = this.TotalLineOfCode.ToString("#,##0", nfi);
        trackAnalysis = string.Format("Analysis Size : {0}, Duration : {1}, Total line of code : {2}, ErrorsOrWarning: {3}", size, duration, totalLineOfCode, errorNumber);
      }
      catch (Exception ex)
      {
        VETraceHelper.WriteException(ex);
      }
      return trackAnalysis;
    }

    /// <summary>
    /// Call to perform analysis.
    /// </summary>
    /// <param name="sender">The worker.</param>
    /// <param name="e">The arguments.</param>
    private void _analyseThread_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        // Analyse
        string projectTempFolder = VEConfigRecorder.Read<string>("GeneralSettingsTemporaryFilesFolder");
        // Performance settings are read on the worker thread each time an analysis starts.
        VEAnalysePerformanceConfig perfConfig = this._engine.Config.UIAnalysePerf;
        VEAnalyseSetup setup = new VEAnalyseSetup
        {
          CancelToken = this._tokenSource.Token,
          FolderStorage = projectTempFolder,
          SimultaneousOperation = perfConfig.SimultaneousOperations,
          EntityMemoryLimit = perfConfig.MemoryEntitiesRecording,
        };
        // The engine reports progress into _analyseInfo, which the timer polls from the UI thread,
        // and it watches the token that CancelBt_Click cancels.
        this.Status = this._engine.CreateNewAnalyze(this._analyseInfo, setup, out long totalLineOfCode);
        this.TotalLineOfCode = totalLineOfCode;

        // Keep the analyse if success
        if (this.Status == VisualExpert.Engine.Analysis.Status.Completed)
        {
          // Analyse is only set on completion, so it stays null otherwise and the send-log file
          // name then carries no id.
          this.Analyse = this._engine.CurrentProject.GetLastAnalyseCompleted();
        }
      }
      catch (Exception ex)
      {
        // The exception is recorded as an entry so it reaches the send-log text, then rethrown so
        // RunWorkerCompleted receives it in e.Error.
        this._analyseInfo.Infos.Add(new VEProgressInformation(ex));
        throw;
      }
    }

    /// <summary>
    /// Gets Total lines of code in analyzed project.
    /// </summary>
    /// <value>Total lines of code in analyzed project. </value>
    public long TotalLineOfCode { get; private set; }

    /// <summary>
    /// Gets the status.
    /// </summary>
    /// <value>The status.</value>
    public Engine.Analysis.Status Status { get; set; }

    /// <summary>
    /// Gets the analyse.
    /// </summary>
    /// <value>The analyse.</value>
    public Talmerex.VisualExpert.Engine.ADO.Analyse Analyse { get; set; }

    /// <summary>
    /// Runs on Window load.
    /// </summary>
    /// <param name="sender">The Windows.</param>
    /// <param name="e">The Arguments</param>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      // When warnings are shown, the information row is pinned to its current rendered height;
      // otherwise both warning rows collapse to zero height.
      if (this.DisplayWarningAndError)
      {
        //For DisplayWarningAndError : return to the Initial Window Size.
        this.InformationRow.Height = new GridLength(this.InformationRow.ActualHeight);
      }
      else
      {
        //Hide Collections : Clos the two last rows.
        this.WarningRow1.Height = new GridLength(0);
        this.WarningRow2.Height = new GridLength(0);
      }

      // The worker and timer start only after load, because the tick writes to named controls
      // created by InitializeComponent.
      this._analyseThread.RunWorkerAsync();
      this._timer.Start();
    }

    /// <summary>
    /// Runs on Cancel button press.
    /// </summary>
    /// <param name="sender">The button.</param>
    /// <param name="e">The argument.</param>
    private void CancelBt_Click(object sender, RoutedEventArgs e)
    {
      MessageBoxResult Result = MessageBox.Show(this,
        TranslationManager.Instance.Translate("VEU_CancelProjectAnalysis").ToString(),
        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
        MessageBoxButton.YesNo,
        MessageBoxImage.Warning);
      if (MessageBoxResult.Yes == Result)
      {
        // This only signals the token. The worker runs until the engine returns, so closing stays
        // blocked until RunWorkerCompleted.
        this._tokenSource.Cancel();
        this.PrimaryLabel.Content = TranslationManager.Instance.Translate("VEU_CancelAnalysis").ToString();
        this.SecondLabel.Content = TranslationManager.Instance.Translate("VEU_CancelAnalysis").ToString();
      }
    }

    /// <summary>
    /// Runs on Window logic closing.
    /// </summary>
    /// <param name="sender">The Windows.</param>
    /// <param name="e">The arguments.</param>
    private void Window_Closing(object sender, CancelEventArgs e)
    {
      //Annulation Thread
      if (this._analyseThread.IsBusy)
      {
        //Stop Cancel event
        e.Cancel = true;
        // Setting e.Cancel keeps the window open during any close attempt while the worker is
        // busy, including the title bar button; the user has to cancel and wait.
        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_CancelCloseAnalysis").ToString(),
        TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
        MessageBoxButton.OK,
        MessageBoxImage.Warning);
      }
    }

    /// <summary>
    /// Runs on Close Button press.
    /// </summary>
    /// <param name="sender">The button.</param>
    /// <param name="e">The argument.</param>
    private void CloseBt_Click(object sender, RoutedEventArgs e)
    {
      // Close passes through Window_Closing, which lets it proceed once the worker is no longer
      // busy.
      this.Close();
    }

    /// <summary>
    /// Sends the log bt click.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
    private void SendLogBt_Click(object sender, RoutedEventArgs e)
    {
      try
      {
        StringBuilder description = new StringBuilder();
        // Latches once the description passes 150000 characters. The loop still appends every
        // entry, so the attached file holds the full text.
        bool isTooLarge = false;
        // Used in the subject and file name when no project is loaded.
        string projectName = "Undefine";
        if (_engine.HasProjectLoaded)
        {
          projectName = _engine.CurrentProject.ProjectName;
        }
        string subject = null;

        description.Append("Error list in analyse:" + Environment.NewLine);

        //Check all errors:
        string separator = Environment.NewLine + "-------------------------------------------------------------" + Environment.NewLine;
        // Info entries contribute their title and duration; other entries contribute a status
        // header, title and message. Every entry ends with the separator line.
        foreach (VEProgressInformation item in _analyseInfo.Infos)
        {
          if (item.Status == TraceLevel.Info)
          {
            description.Append("Title:" + item.Title + Environment.NewLine);
            description.Append("Duration:" + item.Duration);
          }
          else
          {
            description.Append(Environment.NewLine + item.Status + Environment.NewLine);
            description.Append(">>>>>>>>>>>>>>>>>>>>>" + Environment.NewLine);
            description.Append("Title:" + item.Title + Environment.NewLine);
            description.Append("Message:" + item.Message);
          }
          description.Append(separator);

          //Detect message too large
          if (description.Length > 150000 && isTooLarge == false)
          {
            isTooLarge = true;
          }
        }

        //Check first error
        VEProgressInformation firstError = _analyseInfo.Infos.FirstOrDefault(X => X.Status == TraceLevel.Error);
        // The subject uses the first error's title, or failing that the first warning's, or else a
        // fixed fallback.
        if (firstError != null)
        {
          subject = "Analysis Error: " + firstError.Title + " in project " + projectName;
        }
        //Check first warning
        VEProgressInformation firstWarning = _analyseInfo.Infos.FirstOrDefault(X => X.Status == TraceLevel.Warning);
        if (firstError == null && firstWarning != null)
        {
          subject = "Analysis Error: " + firstWarning.Title + " in project " + projectName;
        }

        if (string.IsNullOrEmpty(subject))
        {
          subject = "Analysis Error: Undefine";
        }

        //Prepare Attachment
        string desc = description.ToString();
        AttchedFiles attchedFile = null;
        // When too large, the body becomes a short note and the full text goes to a temp file.
        // Invalid file-name characters in the project name become '_', so "A/B" gives "A_B". If
        // writing fails, the failure is only traced and the wizard opens with the note and no
        // attachment.
        if (isTooLarge)
        {
          desc = "Description content is too large. Please find attached file for more details.";
          try
          {
            string file = "Description_" + new string(projectName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) + "_" + Analyse?.Id + "_" + DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss.ff") + ".txt";
            string filePath = Path.Combine(Talmerex.VisualExpert.Common.Tools.VEFileSystemHelper.GetTempFolder(), file);
            File.WriteAllText(filePath, description.ToString());
            attchedFile = new AttchedFiles(file, filePath);
          }
          catch (Exception ex)
          {
            VETraceHelper.WriteException(ex);
          }

        }
        //Send Description to support
        KayakoSupportWizard kayakoSupportWizard = new KayakoSupportWizard(subject, desc, KayakoSupportWizard.Priority.High);
        // The wizard is owned by this window.
        kayakoSupportWizard.Owner = this;
        //Add a description file if is too large
        if (attchedFile != null)
        {
          kayakoSupportWizard.ListAttachedfiles.Add(attchedFile);
        }

        //Check internet connection
        if (!kayakoSupportWizard.IsInternetConnectionAvailble())
        {
          // With no connection the user is told, the wizard is closed without ever being shown,
          // and nothing is sent.
          MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_NoInternet").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(),
        MessageBoxButton.OK, MessageBoxImage.Information);
          kayakoSupportWizard.Close();
          return;
        }

        kayakoSupportWizard.Show();
      }
      catch (Exception ex)
      {
        // Any failure while building the request is shown in the error window rather than escaping
        // the click handler.
        ExceptionWindow.ShowError(ex);
      }
    }

    /// <summary>
    /// Track State change.
    /// </summary>
    /// <param name="sender">The Windows.</param>
    /// <param name="e">The Arguments</param>
    private void Window_StateChanged(object sender, EventArgs e)
    {
      // Mirrors minimizing and restoring onto the main console controller; Maximized is not
      // mirrored, and nothing happens when no controller exists.
      if (WPFConsole.MainWindow.Controller == null)
      {
        return;
      }
      else
      {
        switch (this.WindowState)
        {
          case WindowState.Minimized:
            WPFConsole.MainWindow.Controller.WindowState = WindowState.Minimized;
            break;
          case WindowState.Normal:
            WPFConsole.MainWindow.Controller.WindowState = WindowState.Normal;
            break;
        }
      }
    }
  }
}
