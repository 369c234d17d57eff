/*
 * Shows a SQL Server event session window for a database source while its view model creates the
 * session in the background. The constructor queues the progress state and sets the data context.
 * Once the content renders, CreateSessionEvent runs on a worker task, and its continuation queues
 * the return to the visible state.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Logique d'interaction pour SqlEventSessionView.xaml
    /// </summary>
    public partial class SqlEventSessionView : Window
    {
        public SqlEventSessionViewModel SqlEventSessionViewModel { get; private set; }
        public IVESourceCodeLocationSqlServerDatabase Source { get; set; }

        public SqlEventSessionView(IVESourceCodeLocationSqlServerDatabase source)
        {
            this.Source = source;
            this.SqlEventSessionViewModel = new SqlEventSessionViewModel();
            // BeginInvoke only queues the change, so it runs on the dispatcher after construction
            // finishes.
            this.ShowProgress();

            this.DataContext = this.SqlEventSessionViewModel;
            InitializeComponent();
        }

        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // ContinueWith runs whether the task succeeds or faults, so the progress state is
            // cleared in both cases.
            Task.Factory.StartNew(() => this.SqlEventSessionViewModel.CreateSessionEvent(this.Source))
                        .ContinueWith(data => this.HideProgress());
        }

        private void ShowProgress()
        {
            this.Dispatcher.BeginInvoke(new Action
            (() =>
            {
                this.SqlEventSessionViewModel.IsProgressOn = true;
                this.SqlEventSessionViewModel.IsVisibile = false;
            }));
        }

        private void HideProgress()
        {
            // The continuation runs on a thread pool thread, and BeginInvoke moves the view model
            // change back to the UI thread.
            this.Dispatcher.BeginInvoke(new Action
            (() =>
            {
                this.SqlEventSessionViewModel.IsProgressOn = false;
                this.SqlEventSessionViewModel.IsVisibile = true;
            }));
        }
    }
}
