using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PropertyGrid = Xceed.Wpf.Toolkit.PropertyGrid;
using WPFConsole;
using Talmerex.VisualExpert.Engine;
using System.Windows.Threading;
using Talmerex.VisualExpert.UI.UIHelper;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for EditSQLConnection.xaml
    /// </summary>
    public partial class EditSQLConnection : Window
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

        private bool isConnectedSuccessfully = false;
        /// <summary>
        /// Read by callers after the dialog closes to learn whether the last test passed. Only this
        /// class can set it.
        /// </summary>
        public bool IsConnectedSuccessfully
        {
            get
            {
                return isConnectedSuccessfully;
            }
            private set
            {
                isConnectedSuccessfully = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="EditSQLConnection"/> class.
        /// </summary>
        public EditSQLConnection()
        {
            InitializeComponent();
        }
        DispatcherTimer dispatcherTimer = null;
        /// <summary>
        /// Initializes a new instance of the <see cref="EditSQLConnection"/> class.
        /// </summary>
        /// <param name="objSqlString">The object SQL string.</param>
        public EditSQLConnection(string objSqlString)
        {
            // An invalid connection string throws here. The timeout is left as given.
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
            // The grid stays covered until the timer sees it become hit-testable.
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
                // TestConnection handles its own errors, so the window always closes and callers
                // must check IsConnectedSuccessfully.
                TestConnection(false);
                Close();
            }
            catch (Exception ex)
            {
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

            // The first tick binds the grid. Later ticks wait for input to be possible, then stop
            // the timer.
            if (!IsSet)
            {
                IsSet = true;
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    propertyGrid.SelectedObject = objSqlStrings;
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
        private void TestConnection(bool showMsg=true)
        {
            try
            {
                using (new VECursorSelected(Cursors.Wait))
                {
                    var connectionString = objSqlStrings.ConnectionString;
                    VEDatabaseHelper.CheckConnection(connectionString);
                }
                IsConnectedSuccessfully = true;
                // Refreshes the grid after a successful check.
                propertyGrid.Update();
                if (showMsg)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                }

            }
            catch (Exception ex)
            {
                IsConnectedSuccessfully = false;
                // Errors are always shown, whatever the value of showMsg.
                var errorMessage = $"{TranslationManager.Instance.Translate("VEU_TestConnUnsucess")}\n{ex.Message}";
                MessageBox.Show(errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }



        #endregion
    }
}
