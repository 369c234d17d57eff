/*
 * Runs the master-repository migration on a worker thread as soon as the window loads, then closes
 * the window from the UI thread. The migration gets the engine's master database connection string
 * and the window's two progress objects. If it throws, the exception is written to the trace log
 * and the window stays open.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Model;
using System;
using System.Threading.Tasks;
using System.Windows;

using WPFConsole;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for MigrationProgressWindow.xaml.
    /// </summary>
    public partial class MigrationProgressWindow : Window
    {
        #region Properties

        /// <summary>
        /// Created with the window, so it already exists when Loaded starts the migration. It is
        /// passed as the first progress argument to MigrateMasterRepository.
        /// </summary>
        public VEProgressInfoUI PrimaryProgress { get; set; } = new VEProgressInfoUI();

        public VEProgressInfoUI SecondaryProgress { get; set; } = new VEProgressInfoUI();

        public VEEngine Engine { get; }

        public MainWindow Controller { get; }

        #endregion //Properties

        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public MigrationProgressWindow(MainWindow mainWindow, VEEngine engine) 
        {
            Controller = mainWindow;
            Engine = engine;

            this.InitializeComponent();
        }

        #endregion //Constructors

        #region Events

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                await Task.Run(() =>
                {
                    var migrationTask = new VEBinaryToProtobufMigration(Engine.MasterDatabaseCS);

                    migrationTask.MigrateMasterRepository(PrimaryProgress, SecondaryProgress);
                    // A WPF window has to be closed on its UI thread, so the call goes through the
                    // main window's dispatcher. It is reached only when the migration returns
                    // without throwing.
                    Controller.Dispatcher.Invoke(() => this.Close());
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion Events
    }
}
