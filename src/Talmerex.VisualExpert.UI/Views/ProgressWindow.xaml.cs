/*
 * Shows progress while a long engine operation runs on a background task. A timer polls a shared
 * VEProgressReportingHelper once per second and copies its values into two progress bars.
 * Window_Loaded starts the timer on the main window's dispatcher and runs the operation chosen by
 * ProgressOperation. It then stops the timer and closes the window on that same dispatcher. The
 * only operation handled, ProcessDefectHistory, processes defects for up to five completed
 * analyses with ids below the value from GetMinAnalyseIdForDefect, then records the migration in
 * the project repository.
 */
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.CodeRules;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for ProgressWindow.xaml.
    /// </summary>
    public partial class ProgressWindow : Window
    {
        /// <summary>
        /// This key is used both as the repository row Id and as its Data value.
        /// </summary>
        private const string VE2026REQUIREDDEFECTHISTORY = "VE2026REQUIREDDEFECTHISTORY";

        public VEEngine Engine { get; }

        public VEProgressOperation ProgressOperation { get; }

        public VEProgressReportingHelper ProgressInfo { get; set; } = new VEProgressReportingHelper();

        public MainWindow Controller { get; }

        DispatcherTimer _timer = new DispatcherTimer();

        public ProgressWindow(MainWindow mainWindow, VEEngine engine, VEProgressOperation progressOperation)
        {
            this.Controller = mainWindow;
            this.Engine = engine;
            this.ProgressOperation = progressOperation;

            this.InitializeComponent();
            // ProgressInfo is loaded before the timer can read it; the timer is only wired here
            // and starts in Window_Loaded.
            this.ProgressInfo.Load();

            _timer.Interval = TimeSpan.FromMilliseconds(1000);
            _timer.Tick += UpdateProgressBar_Tick;
        }

        /// <summary>
        /// Runs on the UI thread and copies whatever step counts the worker has reached so far, so
        /// the bars can lag the work by up to one interval.
        /// </summary>
        private void UpdateProgressBar_Tick(object sender, EventArgs e)
        {
            try
            {
                this.PrimaryLabel.Text = ProgressInfo.Primary.Title;
                this.PrimaryProgressBar.Maximum = ProgressInfo.Primary.TotalStep;
                this.PrimaryProgressBar.Value = ProgressInfo.Primary.CurrentStep;

                this.SecondLabel.Text = ProgressInfo.Secondary.Title;
                this.SecondaryProgressBar.Maximum = ProgressInfo.Secondary.TotalStep;
                this.SecondaryProgressBar.Value = ProgressInfo.Secondary.CurrentStep;
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // The operation runs off the UI thread so the window stays responsive; timer and
                // window calls are sent back through Controller.Dispatcher because they need the
                // UI thread.
                Task.Run(() =>
                {
                    Controller.Dispatcher.Invoke(() =>
                    {
                        _timer.Start();
                    });

                    // Any other operation value does nothing, and the window closes right away.
                    switch (ProgressOperation)
                    {
                        case VEProgressOperation.ProcessDefectHistory:
                            this.ProcessDefectHistory();
                            break;
                        default:
                            break;
                    }

                    Controller.Dispatcher.Invoke(() =>
                    {
                        _timer.Stop();
                        this.Close();
                    });
                });
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }

        public void ProcessDefectHistory()
        {
            try
            {
                try
                {
                    var analyses = this.Engine.CurrentProject.GetAllAnalyses(Talmerex.VisualExpert.Engine.Analysis.Status.Completed);
                    var minAnalysisId = this.Engine.Defect.GetMinAnalyseIdForDefect();
                    // A minimum of -1 lets every completed analysis qualify. For example, with
                    // completed ids 1 to 10 and a minimum of 9, ids 1 to 8 qualify, the five
                    // highest are 8,7,6,5,4, and reversing gives 4,5,6,7,8, so they are processed
                    // from oldest to newest.
                    var ids = analyses.Where(x => minAnalysisId == -1 || x.Id < minAnalysisId).OrderByDescending(x => x.Id).Take(5).Select(x => x.Id).ToList();
                    ids.Reverse();

                    // Each analysis adds 100 steps to the primary bar, so five analyses add 500.
                    this.ProgressInfo.Primary.TotalStep += (100 * ids.Count);

                    foreach (var id in ids)
                    {
                        // Each analysis gets its own processor, and all of them report into the
                        // same ProgressInfo.
                        var defectProcessor = new Talmerex.VisualExpert.Engine.Analysis.VEDefectProcessor(this.Engine);
                        defectProcessor.ProcessAllDefects(id, this.ProgressInfo);
                    }
                }
                catch (Exception exp)
                {
                    VETraceHelper.WriteException(exp);
                }
            }
            finally
            {
                // The migration is recorded in the finally block, so it is marked even when
                // processing failed or found no analyses.
                this.UpdateMasterRepoMigrationStatus();
            }
        }

        /// <summary>
        /// Records the defect history migration in the project repository.
        /// </summary>
        private void UpdateMasterRepoMigrationStatus()
        {
            try
            {
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseCS))
                {
                    // Updates the row if it exists and inserts it otherwise, so repeated runs keep
                    // a single row.
                    var setting = context.Repositories.FirstOrDefault(x => x.Id == VE2026REQUIREDDEFECTHISTORY);
                    if (setting == null)
                    {
                        context.Repositories.Add(new Talmerex.VisualExpert.Engine.ADO.Repository() { Id = VE2026REQUIREDDEFECTHISTORY, Data = VE2026REQUIREDDEFECTHISTORY });
                    }
                    else
                    {
                        setting.Data = VE2026REQUIREDDEFECTHISTORY;
                    }

                    context.SaveChanges();
                }
            }
            catch (Exception exp)
            {
                VETraceHelper.WriteException(exp);
            }
        }
    }
}
