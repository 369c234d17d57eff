/*
 * A WPF control that gathers an SVN server URL, an authentication mode and credentials, and tests
 * the connection. On Loaded it reads the saved connection list from a protobuf file in the config
 * folder into SVNConnections, skipping entries whose URL is already present, and finds its host
 * window. When a saved entry is picked from the URL combo box, its authentication type and user
 * name are put back in the form. Connect validates the input, builds a VESourceCodeLocationSVN and
 * calls CheckConnection on it. On success it adds the entry to the list, or updates the entry with
 * the same URL, and rewrites the whole file.
 */
using System;

using System.Collections.Generic;

using System.Collections.ObjectModel;

using System.ComponentModel;

using System.IO;

using System.Linq;

using System.Windows;

using System.Windows.Controls;

using System.Windows.Media;

using System.Windows.Threading;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;

using Talmerex.VisualExpert.Engine;

using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;

using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.SVN;

using Talmerex.VisualExpert.Engine.Tools;

using Talmerex.VisualExpert.UI.Globalization;

using Talmerex.VisualExpert.UI.Views;

using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.SVN
{
    /// <summary>
    /// Interaction logic for UCSVNConnection.xaml
    /// </summary>
    public partial class UCSVNConnection : UserControl, INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// Read when the control loads and overwritten in full after each successful connect.
        /// </summary>
        private readonly string svnConnectionFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "SVNConnection.data");
        /// <summary>
        /// A single instance is used both when loading and when saving, so entries are matched by
        /// ServerURL alone in both places.
        /// </summary>
        private SVNConnectionComparer svnConnectionComparer;
        private MainWindow controller;

        /// <summary>
        /// Found on Loaded with an "as" cast, so it stays null when the host window is of another
        /// type; btnConnect_Click uses it for the wait indicator.
        /// </summary>
        private CreateProjectWizardV2 createProjectWizard;
        public string UserName
        {
            get
            {
                return userName;
            }
            set
            {
                userName = value;
                this.OnPropertyChanged("UserName");
            }
        }

        private string userName;
        /// <summary>
        /// PasswordBox.Password is not a dependency property and cannot be bound, so
        /// PasswordBox_PasswordChanged copies the typed value into this property.
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                password = value;
                this.OnPropertyChanged("Password");
            }
        }
        private string password;
        public string ServerURL
        {
            get
            {
                return serverURL;
            }
            set
            {
                serverURL = value;
                this.OnPropertyChanged("ServerURL");
            }
        }
        private string serverURL;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
                this.OnPropertyChanged("Message");
            }
        }
        private string message;
        /// <summary>
        /// Loaded fills this list and SaveSVNDetailsToFile adds to it or updates it. The whole
        /// collection is what gets serialized, so any entry in it ends up in the file.
        /// </summary>
        public ObservableCollection<SVNConnection> SVNConnections
        {
            get
            {
                return svnConnection;
            }
            set
            {
                svnConnection = value;
                this.OnPropertyChanged("SVNConnections");
            }
        }
        private ObservableCollection<SVNConnection> svnConnection;
        /// <summary>
        /// Set only by cmbAuthentication_SelectionChanged and false by default. When true,
        /// btnConnect_Click skips the user name and password checks.
        /// </summary>
        public bool IsWindowsAuthentication { get; set; }
        public VELanguage VELanguageSelected { get; set; }
        /// <summary>
        /// btnConnect_Click replaces this with a new object on every attempt and ClearAllFields
        /// sets it to null. LoadConnectionDetails reads it, so it must be set before that method is
        /// called.
        /// </summary>
        public VESourceCodeLocationSVN SourceCodeLocationSVN
        {
            get
            {
                return sourceCodeLocationSVN;
            }
            set
            {
                sourceCodeLocationSVN = value;
            }
        }
        private VESourceCodeLocationSVN sourceCodeLocationSVN;
        #endregion
        #region Constructor
        /// <summary>
        /// ResetMessageLabel must run after InitializeComponent, because lblMessage is only created
        /// by it.
        /// </summary>
        public UCSVNConnection()
        {
            this.svnConnectionComparer = new SVNConnectionComparer();
            this.SVNConnections = new ObservableCollection<SVNConnection>();
            InitializeComponent();
            this.ResetMessageLabel();
        }
        #endregion
        #region Methods
        /// <summary>
        /// The current location is marked as not connected before the reference is dropped, so any
        /// other holder of the same object also sees it as disconnected.
        /// </summary>
        public void ClearAllFields()
        {
            try
            {
                this.ServerURL = string.Empty;
                this.UserName = string.Empty;
                // Setting the PasswordBox directly raises PasswordChanged, which also clears the
                // Password property when a DataContext is set.
                this.txtSVNPassword.Password = string.Empty;
                this.Message = string.Empty;
                if (this.SourceCodeLocationSVN != null)
                {
                    this.SourceCodeLocationSVN.IsSVNConnected = false;
                }
                this.SourceCodeLocationSVN = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Copies the target's stored server URL, user name and password into the form, then checks
        /// the connection through the SourceCodeLocationSVN that is already set, not through one
        /// built from these values. If that property is null, the resulting exception is only
        /// traced.
        /// </summary>
        public void LoadConnectionDetails(VESourceCodeLocationSVNPBTarget sourceCodeLocationSVNPBTarget)
        {
            try
            {
                this.ServerURL = sourceCodeLocationSVNPBTarget.SourceControlConnection.ServerURL;
                this.UserName = sourceCodeLocationSVNPBTarget.SourceControlConnection.UserName;
                this.txtSVNPassword.Password = sourceCodeLocationSVNPBTarget.SourceControlConnection.Password;

                string message;
                bool isConnected = this.SourceCodeLocationSVN.CheckConnection(out message);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
        #region Events

        private void UCSVNConnection_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Window.GetWindow returns the window that hosts the parent; the "as" cast gives
                // null for any window that is not the wizard.
                this.createProjectWizard = Window.GetWindow(this.Parent) as CreateProjectWizardV2;

                if (Application.Current.MainWindow != null)
                {
                    this.controller = (MainWindow)Application.Current.MainWindow;
                }
                // With no file, as on first use, the list keeps whatever it already holds. Loaded
                // can fire again when the control re-enters the visual tree, and the Contains
                // check stops a reload from duplicating entries. Within one file, the first entry
                // for a URL wins.
                if (System.IO.File.Exists(this.svnConnectionFilePath))
                {
                    SVNConnection[] svnConnection = VECommonSerializeHelper.ProtobufDeserialize<SVNConnection[]>(this.svnConnectionFilePath);
                    if (svnConnection != null)
                    {
                        foreach (SVNConnection svnConnectionItem in svnConnection)
                        {
                            if (!this.SVNConnections.Contains(svnConnectionItem, this.svnConnectionComparer))
                            {
                                this.SVNConnections.Add(svnConnectionItem);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Copies the password only when a DataContext is set, so changes made before then do
            // not reach the property.
            if (this.DataContext != null)
            {
                this.Password = ((PasswordBox)sender).Password;
            }
        }

        private void ResetMessageLabel()
        {
            this.Message = string.Empty;
            // A transparent foreground hides the label without changing the layout; failures turn
            // it red and success turns it green.
            this.lblMessage.Foreground = Brushes.Transparent;
        }

        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // XAML can raise SelectionChanged while the combo box is being built, before the
                // named fields below it are assigned. The handler returns only when both fields
                // are still null.
                if (this.txtSVNUserName == null && this.txtSVNPassword == null)
                    return;

                // Index 0 is the user name and password mode. Any other index switches to Windows
                // authentication: both fields are disabled and cleared, and the user name box
                // shows the current Windows account.
                if (this.cmbAuthentication.SelectedIndex == 0)
                {
                    this.IsWindowsAuthentication = false;

                    this.txtSVNPassword.IsEnabled = true;
                    this.txtSVNPassword.Background = Brushes.White;

                    this.txtSVNUserName.IsEnabled = true;
                    this.txtSVNUserName.Background = Brushes.White;
                    txtSVNUserName.Text = string.Empty;

                    this.lblPassword.Visibility = Visibility.Visible;
                }
                else
                {
                    this.IsWindowsAuthentication = true;

                    this.txtSVNPassword.IsEnabled = false;
                    this.txtSVNPassword.Background = Brushes.LightGray;
                    this.txtSVNPassword.Password = string.Empty;

                    this.txtSVNUserName.IsEnabled = false;
                    this.txtSVNUserName.Background = Brushes.WhiteSmoke;
                    txtSVNUserName.Text = string.Empty;

                    this.lblPassword.Visibility = Visibility.Visible;

                    try
                    {
                        this.txtSVNUserName.Text = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The wait indicator is shown first, so each validation exit and the catch block must hide
        /// it again. Checks run in this order: URL, then user name, then password, and the last two
        /// run only when Windows authentication is off.
        /// </summary>
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.controller == null)
                {
                    this.controller = (MainWindow)Application.Current.MainWindow;
                }

                this.createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_ConnectingSVNServer_Message").ToString();
                this.createProjectWizard.ShowWaitIndicator(true);

                if (string.IsNullOrEmpty(this.ServerURL))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_SVNURLValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                if (!this.IsWindowsAuthentication)
                {
                    if (string.IsNullOrEmpty(this.UserName))
                    {
                        this.Message = TranslationManager.Instance.Translate("VEU_TFSUserNameValidation").ToString();
                        this.lblMessage.Foreground = Brushes.Red;
                        this.createProjectWizard.ShowWaitIndicator(false);
                        return;
                    }

                    if (string.IsNullOrEmpty(this.Password))
                    {
                        this.Message = TranslationManager.Instance.Translate("VEU_TFSPasswordValidation").ToString();
                        this.lblMessage.Foreground = Brushes.Red;
                        this.createProjectWizard.ShowWaitIndicator(false);
                        return;
                    }
                }

                ConnectionType connectionType = ConnectionType.TFS;
                // A new connection object is built from the current property values on every
                // click, so earlier attempts leave no state behind.
                VESourceControlConnection sourceControlConnection = new VESourceControlConnection();
                sourceControlConnection.UserName = this.UserName;
                sourceControlConnection.Password = this.Password;
                sourceControlConnection.ServerURL = this.ServerURL;
                sourceControlConnection.ConnectionType = connectionType;
                sourceControlConnection.IsWindowsAuthentication = this.IsWindowsAuthentication;
                this.SourceCodeLocationSVN = new VESourceCodeLocationSVN(this.ServerURL, sourceControlConnection, new List<VESourceControlItem>(), this.VELanguageSelected);


                string message;
                // CheckConnection reports its result and, through the out parameter, a message. On
                // failure that message is shown as is; only a success is saved to the file.
                bool isConnected = this.SourceCodeLocationSVN.CheckConnection(out message);
                if (isConnected)
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_SVNConnected").ToString();
                    this.lblMessage.Foreground = Brushes.Green;
                    this.SaveSVNDetailsToFile();
                }
                else
                {
                    this.Message = message;
                    this.lblMessage.Foreground = Brushes.Red;
                }
                this.createProjectWizard.ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                // Unexpected errors show the exception's own message in the label as well as being
                // traced.
                this.Message = ex.Message;
                this.lblMessage.Foreground = Brushes.Red;
                VETraceHelper.WriteException(ex);
                this.createProjectWizard.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// The saved record leaves out the password. If the URL is already in the list, the
        /// existing entry is updated in place, which keeps its position in the list and the combo
        /// box, and then the whole list overwrites the file.
        /// </summary>
        private void SaveSVNDetailsToFile()
        {
            try
            {
                if (this.SVNConnections == null)
                {
                    this.SVNConnections = new ObservableCollection<SVNConnection>();
                }

                // AuthenticationType is stored as the text of the selected ComboBoxItem.
                // cmbSVNURL_SelectionChanged compares against that text to reselect the mode, so
                // changing the item text stops older saved entries from being matched.
                SVNConnection svnConnection = new SVNConnection
                {
                    ServerURL = this.ServerURL,
                    AuthenticationType = ((ComboBoxItem)this.cmbAuthentication.SelectedItem).Content.ToString(),
                    UserName = this.UserName,
                    ConnectionType = this.SourceCodeLocationSVN.SourceControlConnection.ConnectionType
                };

                if (!this.SVNConnections.Contains(svnConnection, this.svnConnectionComparer))
                {
                    this.SVNConnections.Add(svnConnection);
                }
                else
                {
                    // Uses the same == test as the comparer, so it finds the entry that Contains
                    // matched and never returns null here.
                    SVNConnection svnConnectionExisting = this.SVNConnections.FirstOrDefault(x => x.ServerURL == svnConnection.ServerURL);
                    svnConnectionExisting.UserName = svnConnection.UserName;
                    svnConnectionExisting.AuthenticationType = svnConnection.AuthenticationType;
                    svnConnectionExisting.ConnectionType = svnConnection.ConnectionType;

                }

                VECommonSerializeHelper.ProtobufSerialize(this.svnConnectionFilePath, this.SVNConnections);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        private void cmbSVNURL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.Message = string.Empty;
                if (this.cmbSVNServerURL.SelectedItem != null)
                {
                    // If nothing matches the saved authentication text, the mode stays as it is.
                    // Selecting an item raises cmbAuthentication_SelectionChanged, which clears
                    // the user name box, so the user name must be set after it.
                    SVNConnection selected = this.cmbSVNServerURL.SelectedItem as SVNConnection;
                    IEnumerable<ComboBoxItem> items = this.cmbAuthentication.Items.Cast<ComboBoxItem>();
                    ComboBoxItem itemToSelect = items.FirstOrDefault(x => x.Content.ToString() == selected.AuthenticationType);
                    if (itemToSelect != null)
                    {
                        this.cmbAuthentication.SelectedItem = itemToSelect;
                    }
                    this.txtSVNUserName.Text = selected.UserName;
                    // The password is always cleared because it is never saved, so the user has to
                    // type it again.
                    this.txtSVNPassword.Password = string.Empty;
                }
                else
                {
                    // With no selection, both credential fields are emptied but the authentication
                    // mode stays as it is.
                    this.txtSVNUserName.Text = string.Empty;
                    this.txtSVNPassword.Password = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region INotifyPropertyChanged Implementation
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The name passed in must match the property name exactly, or bound controls will not
        /// refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
