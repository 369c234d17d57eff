using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using WPFConsole;
using Talmerex.VisualExpert.UI.UIHelper;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for EditRepositoryConnection.xaml
    /// </summary>
    public partial class EditRepositoryConnection : Window
    {
        /// <summary>
        /// Holds a separate builder parsed from the same input string.
        /// </summary>
        private SqlConnectionStringBuilder _originalConnectionBuilder;
        private MainWindow _mainController = WPFConsole.MainWindow.Controller;
        #region Properties
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The object SQL strings.
        /// </value>
        public SqlConnectionStringBuilder objSqlStrings
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the original connection string.
        /// </summary>
        /// <value>
        /// The original connection string.
        /// </value>
        public string OriginalConnectionString
        {
            get;
            set;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is set; otherwise, <c>false</c>.
        /// </value>
        public bool IsSet
        {
            get;
            set;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EditRepositoryConnection"/> class.
        /// </summary>
        public EditRepositoryConnection()
        {
            InitializeComponent();
        }
        DispatcherTimer dispatcherTimer = null;
        /// <summary>
        /// Set by TestConnection. Save stores the new master connection only when this is true.
        /// </summary>
        bool isConnectedSuccessfully = false;
        /// <summary>
        /// Initializes a new instance of the <see cref="EditRepositoryConnection"/> class.
        /// </summary>
        /// <param name="objSqlString">The object SQL string.</param>
        public EditRepositoryConnection(string objSqlString)
        {
            // An invalid connection string throws here, before the window is built. Unlike the
            // project dialog, the timeout is not adjusted.
            _originalConnectionBuilder = new SqlConnectionStringBuilder(objSqlString);
            objSqlStrings = new SqlConnectionStringBuilder(objSqlString);
            OriginalConnectionString = objSqlStrings.ConnectionString;
            InitializeComponent();
            dispatcherTimer = new DispatcherTimer();
            dispatcherTimer.Tick += (x, y) => { BindPropertyGrid(); };
            dispatcherTimer.Interval = TimeSpan.FromMilliseconds(1000);

        }
        /// <summary>
        /// Handles the Loaded event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The busy indicator is cleared by the timer once the property grid can take input.
            busyIndicator.IsBusy = true;
            dispatcherTimer.Start();
        }
        /// <summary>
        /// Handles the Esc.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="KeyEventArgs"/> instance containing the event data.</param>
        private void HandleEsc(Object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.Close();
        }
        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Runs the test silently. A failure still shows the error box, and the window
                // closes afterwards either way.
                TestConnection(false);
                if(isConnectedSuccessfully)
                {
                    // The new repository connection is applied only after the check succeeds. It
                    // is applied exactly as edited in the grid, without any decryption.
                    VEEngine.SetMasterConnection(objSqlStrings.ConnectionString);
                }
                Close();
            }
            catch (Exception ex)
            {
                // Only exceptions that escape TestConnection or SetMasterConnection reach this
                // handler. They are traced, and the window stays open.
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Handles the Click event of the btnTryConnection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnTryConnection_Click(object sender, RoutedEventArgs e)
        {
            TestConnection(true);
        }
        /// <summary>
        /// Binds the property grid.
        /// </summary>
        private void BindPropertyGrid()
        {
            // The first tick binds the grid and sets the title. Later ticks stop the timer once
            // the grid accepts input.
            if (!IsSet)
            {
                IsSet = true;
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    propertyGrid.SelectedObject = objSqlStrings;
                    this.Title = TranslationManager.Instance.Translate("VEU_RepoConnectionSettings").ToString();
                    this.PreviewKeyDown += new KeyEventHandler(HandleEsc);
                }));
            }
            else
            {
                if (propertyGrid.IsHitTestVisible)
                {
                    dispatcherTimer.Stop();
                    busyIndicator.IsBusy = false;
                }
            }
        }

        /// <summary>
        /// Tests the connection.
        /// </summary>
        private void TestConnection(bool showMsg = true)
        {
            try
            {
                // The wait cursor covers only the connection check and is restored before any
                // message box appears.
                using (new VECursorSelected(Cursors.Wait))
                {
                    var connectionString = objSqlStrings.ConnectionString;
                    VEDatabaseHelper.CheckConnection(connectionString);
                }
                // Reached only when CheckConnection did not throw.
                isConnectedSuccessfully = true;
                if(showMsg)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                }   

            }
            catch (Exception ex)
            {
                isConnectedSuccessfully = false;
                var errorMessage = $"{TranslationManager.Instance.Translate("VEU_TestConnUnsucess")}\n{ex.Message}";
                // The failure message is always shown, even when showMsg is false, so a failed
                // save still explains itself.
                MessageBox.Show(errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion
    }
}
