using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System;
using System.ComponentModel;
using System.IO;
using System.Security.Cryptography;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PropertyGrid = Xceed.Wpf.Toolkit.PropertyGrid;
using Talmerex.VisualExpert.Engine;
using System.Windows.Threading;
using WPFConsole;
using Talmerex.VisualExpert.UI.UIHelper;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for EditProjectProperty.xaml
    /// </summary>
    public partial class EditProjectProperty : Window, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds a separate builder parsed from the same input string.
        /// </summary>
        private SqlConnectionStringBuilder _originalConnectionBuilder;
        private MainWindow _mainController = WPFConsole.MainWindow.Controller;
        #region Events
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Backs the "Disable encryption" checkbox through a two-way binding.
        /// </summary>
        private bool isEncryptionDisable;
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public bool IsEncryptionDisable
        {
            get
            {
                return isEncryptionDisable;
            }
            set
            {
                isEncryptionDisable = value;

                // Needed so the checkbox updates when the owner sets this value after construction
                // but before ShowDialog.
                OnPropertyChanged("IsEncryptionDisable");
            }
        }

        #endregion


        #region Property
        /// <summary>
        /// 
        /// </summary>
        /// <value>
        /// The object SQL strings.
        /// </value>
        public SqlConnectionStringBuilder objSqlStrings
        {
            // The object shown and edited in the property grid. Edits change its ConnectionString
            // directly.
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
            // Snapshot taken after the timeout adjustment. Closing compares against it to tell
            // whether the user edited anything.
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
        /// Initializes a new instance of the <see cref="EditProjectProperty"/> class.
        /// </summary>
        public EditProjectProperty()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Drives BindPropertyGrid once per second from Loaded until the grid is ready.
        /// </summary>
        DispatcherTimer dispatcherTimer = null;
        bool IsProperConnection = false;
        private string testedConnectionString;

        /// <summary>
        /// Initializes a new instance of the <see cref="EditProjectProperty"/> class.
        /// </summary>
        /// <param name="objSqlString">The object SQL string.</param>
        public EditProjectProperty(string objSqlString)
        {
            // Both builders parse the input string, so an invalid string throws here, before the
            // window is built.
            _originalConnectionBuilder = new SqlConnectionStringBuilder(objSqlString);
            objSqlStrings = new SqlConnectionStringBuilder(objSqlString);
            // A timeout of 15 seconds or less is raised to 30. For example, 15 becomes 30, 20
            // stays 20, and 0 becomes 30.
            objSqlStrings.ConnectTimeout = objSqlStrings.ConnectTimeout > 15 ? objSqlStrings.ConnectTimeout : 30;
            OriginalConnectionString = objSqlStrings.ConnectionString;
            InitializeComponent();
            dispatcherTimer = new DispatcherTimer();
            // Binding is done from a timer tick rather than from Loaded, so the busy indicator can
            // show first.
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
            // The grid stays covered by the busy indicator until a later tick finds it
            // hit-testable.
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
                Close();
        }
        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Handles the Click event of the btnTryConnection control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void btnTryConnection_Click(object sender, RoutedEventArgs e)
        {
            TestConnection();
        }

        /// <summary>
        /// Handles the Closing event of the Window control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // If the settings were changed since the last successful test (or from the original
            // when none passed), closing runs a test first. The close is never cancelled, even
            // when the test fails.
            if (IsProperConnection ? !objSqlStrings.ConnectionString.Equals(testedConnectionString) : !OriginalConnectionString.Equals(objSqlStrings.ConnectionString))
                TestConnection();
        }
        /// <summary>
        /// Binds the property grid.
        /// </summary>
        private void BindPropertyGrid()
        {
            // The first tick binds the grid once and queues the work on the dispatcher. Later
            // ticks only wait for the grid to become hit-testable, then stop the timer and drop
            // the busy indicator.
            if (!IsSet)
            {
                IsSet = true;
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    propertyGrid.SelectedObject = objSqlStrings;
                    this.Title = TranslationManager.Instance.Translate("VEU_ConnectionSettings").ToString();
                    // Escape handling is added only after binding, so Escape does nothing while
                    // the grid is loading.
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
        private void TestConnection()
        {
            try
            {
                // The check runs against the decrypted form. The result must also be a project
                // database, not just any server that accepts the connection.
                string decryptedConnectionString = VEConnectionStringEncryptionHelper.DecryptConnectionString(objSqlStrings.ConnectionString);
                VEDatabaseHelper.CheckConnection(decryptedConnectionString);
                if (!VEDatabaseHelper.IsProjectDatabase(decryptedConnectionString))
                {
                    throw new InvalidDataException("This database is not VE project database");
                }               
                // The checkbox decides which form is handed back to EditProject: the decrypted
                // string, or the grid's string as entered.
                if (IsEncryptionDisable)
                {
                    // Writes the static EditProject.objSqlStrings, so every open EditProject sees
                    // this value on save.
                    EditProject.objSqlStrings = decryptedConnectionString;
                }
                else
                {
                    EditProject.objSqlStrings = objSqlStrings.ConnectionString;
                }
                // Set only after both checks pass. Any exception clears it, and the error text
                // includes the exception message.
                IsProperConnection = true;
                testedConnectionString = objSqlStrings.ConnectionString;
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
            }
            catch (Exception ex)
            {
                IsProperConnection = false;
                var errorMessage = $"{TranslationManager.Instance.Translate("VEU_TestConnUnsucess")}\n{ex.Message}";
                MessageBox.Show(errorMessage, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion
    }
}
