/*
 * Lets the user enter a TFS server URL, an authentication mode and credentials, then checks the
 * connection and lists the server's team projects. The Loaded handler finds the main window and
 * the host CreateProjectWizardV2, and reads saved servers from a protobuf file in the config
 * folder into TfsConnections, skipping server URLs already listed. Connect validates the input,
 * builds a VESourceCodeLocationTFS and calls CheckConnection. On success it fills TeamProjects,
 * selects a project and writes the server details back to the file, all under the host wizard's
 * wait indicator. Picking a saved server restores its authentication mode and user name. The
 * password is never saved or restored.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.ViewModels;
using Talmerex.VisualExpert.UI.Views;
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Security.Principal;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTFSConnection.xaml
    /// </summary>
    public partial class UCTFSConnection : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Host wizard window, found in the Loaded handler; btnConnect_Click sets its wait
        /// indicator message and shows and hides the indicator through it.
        /// </summary>
        private CreateProjectWizardV2 createProjectWizard;
        /// <summary>
        /// Saved server connections shown for selection; tfsConnectionComparer keeps them unique by
        /// ServerURL, both when loading and when saving.
        /// </summary>
        private ObservableCollection<TFSConnection> tfsConnections;
        private TFSConnectionComparer tfsConnectionComparer;
        private WPFConsole.MainWindow controller;
        /// <summary>
        /// Built anew by each Connect that passes input validation; ClearAllFields marks it
        /// disconnected and then drops it.
        /// </summary>
        private VESourceCodeLocationTFS sourceCodeLocationTFS;
        private string userName;
        private string password;
        private string serverURL;
        private string message;
        /// <summary>
        /// Protobuf file holding the saved list, which stores the server URL, the authentication
        /// type text and the user name but no password.
        /// </summary>
        private string tfsConnectionFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "TFSConnection.data");
        private string selectedProject;
        private int selectedProjectIndex;
        private ObservableCollection<string> teamProjects;

        public UCTFSConnection()
        {
            this.tfsConnectionComparer = new TFSConnectionComparer();
            this.TfsConnections = new ObservableCollection<TFSConnection>();
            this.TeamProjects = new ObservableCollection<string>();
            InitializeComponent();
            // Runs after InitializeComponent because it sets the foreground of lblMessage, which
            // exists only once the XAML has been loaded.
            this.ResetMessageLabel();
            this.Loaded += UCTFSConnection_Loaded;
        }

        private void UCTFSConnection_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Application.Current.MainWindow != null)
                {
                    // Direct cast, so a main window of another type throws here; the catch logs it
                    // and the saved connections are then not loaded.
                    this.controller = (WPFConsole.MainWindow)Application.Current.MainWindow;
                }

                // The 'as' cast leaves this null when the control is not hosted in a
                // CreateProjectWizardV2 window.
                this.createProjectWizard = Window.GetWindow(this.Parent) as CreateProjectWizardV2;
                
                    if (System.IO.File.Exists(this.tfsConnectionFilePath))
                    {
                        TFSConnection[] tfsConnectionArray = VECommonSerializeHelper.ProtobufDeserialize<TFSConnection[]>(this.tfsConnectionFilePath);
                        if (tfsConnectionArray != null)
                        {
                            foreach (var item in tfsConnectionArray)
                            {
                                if (!this.TfsConnections.Contains(item, this.tfsConnectionComparer))
                                {
                                    this.TfsConnections.Add(item);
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

        /// <summary>
        /// Also marks any current TFS location as disconnected before releasing it, so a caller
        /// that kept a reference sees it as no longer connected.
        /// </summary>
        public void ClearAllFields()
        {
            try
            {
                this.ServerURL = string.Empty;
                this.UserName = string.Empty;
                // Cleared through the PasswordBox, whose PasswordChanged handler updates Password
                // when a DataContext is set.
                this.txtTFSPassword.Password = string.Empty;
                this.Message = string.Empty;
                this.TeamProjects.Clear();
                this.SelectedProject = null;
                if (this.SourceCodeLocationTFS != null)
                {
                    this.SourceCodeLocationTFS.IsTFSConnected = false;
                }                    
               
                this.SourceCodeLocationTFS = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }

        #region Properties

        public ObservableCollection<TFSConnection> TfsConnections
        {
            get { return this.tfsConnections; }
            set
            {
                this.tfsConnections = value;
                this.OnPropertyChanged("TfsConnections");
            }
        }

        /// <summary>
        /// Result of the last Connect attempt; unlike most properties here it raises no
        /// PropertyChanged.
        /// </summary>
        public VESourceCodeLocationTFS SourceCodeLocationTFS
        {
            get { return sourceCodeLocationTFS; }
            set { sourceCodeLocationTFS = value; }
        }

        public Version VersionSelected { get; set; }

        public VELanguage VELanguageSelected { get; set; }

        public string UserName
        {
            get { return this.userName; }
            set
            {
                this.userName = value;
                this.OnPropertyChanged("UserName");
            }
        }

        public string Password
        {
            get { return this.password; }
            set
            {
                this.password = value;
                this.OnPropertyChanged("Password");
            }
        }

        public string ServerURL
        {
            get { return this.serverURL; }
            set
            {
                this.serverURL = value;
                this.OnPropertyChanged("ServerURL");
            }
        }

        public string Message
        {
            get { return this.message; }
            set
            {
                this.message = value;
                this.OnPropertyChanged("Message");
            }
        }

        public string SelectedProject
        {
            get { return this.selectedProject; }
            set
            {
                this.selectedProject = value;
                this.OnPropertyChanged("SelectedProject");
            }
        }

        public int SelectedProjectIndex
        {
            get { return this.selectedProjectIndex; }
            set
            {
                this.selectedProjectIndex = value;
                this.OnPropertyChanged("SelectedProjectIndex");
            }
        }

        /// <summary>
        /// Replacing the collection raises no PropertyChanged; the code here only clears and adds
        /// to the same instance so bound lists stay current.
        /// </summary>
        public ObservableCollection<string> TeamProjects
        {
            get { return this.teamProjects; }
            set
            {
                this.teamProjects = value;
            }
        }

        /// <summary>
        /// Set by cmbAuthentication_SelectionChanged; when true, btnConnect_Click skips the user
        /// name and password checks.
        /// </summary>
        public bool IsWindowsAuthentication { get; set; }

        #endregion

        /// <summary>
        /// Checks URL, then user name, then password, with the last two skipped under Windows
        /// authentication. It then builds the connection and checks it, filling projects and saving
        /// the server on success. Each exit path, including the catch, hides the wait indicator
        /// again.
        /// </summary>
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.controller == null)
                {
                    this.controller = (WPFConsole.MainWindow)Application.Current.MainWindow;
                }
                this.createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_ConnectingTFSServer_Message").ToString();
                this.createProjectWizard.ShowWaitIndicator(true);
                this.TeamProjects.Clear();
                // Each failed check shows a red translated message, hides the indicator and
                // returns before any connection object is built.
                if (string.IsNullOrEmpty(this.ServerURL))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_TFSURLValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }
                if (!this.IsWindowsAuthentication && string.IsNullOrEmpty(this.UserName))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_TFSUserNameValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }
                if (!this.IsWindowsAuthentication && string.IsNullOrEmpty(this.Password))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_TFSPasswordValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                var connection = new VESourceControlConnection();
                connection.UserName = this.UserName;
                connection.Password = this.Password;
                connection.ServerURL = this.ServerURL;
                connection.ConnectionType = Engine.SourceCode.Localization.SourceControl.ConnectionType.TFS;
                connection.IsWindowsAuthentication = this.IsWindowsAuthentication;             
                // Created with an empty item list. VersionSelected must be set beforehand; if it
                // is null, the ToString call throws and the catch shows the error in the label.
                this.sourceCodeLocationTFS = new VESourceCodeLocationTFS(this.ServerURL, connection, new List<VESourceControlItem>(), this.VELanguageSelected);
                this.sourceCodeLocationTFS.VersionStr = VersionSelected.ToString();
                string errorMessage;
                // Success comes back as the bool, and on failure errorMessage carries the text
                // shown in red as is.
                bool result = this.sourceCodeLocationTFS.CheckConnection(out errorMessage);
                if (result)
                {
                    this.sourceCodeLocationTFS.GetTeamProjectCollection().ForEach(x => this.TeamProjects.Add(x));
                    // Without an earlier choice the first project is selected. Otherwise the
                    // previous name is selected again, and IndexOf gives -1 when that name is
                    // gone, leaving the combo box with no selection.
                    if (string.IsNullOrEmpty(this.SelectedProject))
                    {
                        this.cmbProjectCollection.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbProjectCollection.SelectedIndex = this.TeamProjects.IndexOf(this.SelectedProject);
                    }
                    this.Message = TranslationManager.Instance.Translate("VEU_TFSConnected").ToString();
                    this.lblMessage.Foreground = Brushes.Green;
                    // Saved only after a successful check, so the file lists servers that were
                    // reached at least once.
                    this.SaveTFSDetailsToFile();
                }
                else
                {
                    this.Message = errorMessage;
                    this.lblMessage.Foreground = Brushes.Red;
                }
                this.createProjectWizard.ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                this.Message = ex.Message;
                this.lblMessage.Foreground = Brushes.Red;
                VETraceHelper.WriteException(ex);
                this.createProjectWizard.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Adds or updates the entry for the current ServerURL, then rewrites the whole list to the
        /// file. Example: the list holds server A with user x; connecting to A again as y changes
        /// that entry's user name and authentication type rather than adding a second entry.
        /// </summary>
        private void SaveTFSDetailsToFile()
        {
            try
            {
                if (this.TfsConnections == null)
                {
                    this.TfsConnections = new ObservableCollection<TFSConnection>();
                }
                var newTFSConnection = new TFSConnection()
                {
                    ServerURL = this.ServerURL,                    
                    AuthenticationType = ((ComboBoxItem)cmbAuthentication.SelectedItem).Content.ToString(),
                    UserName = this.UserName
                };
                if (!this.TfsConnections.Contains(newTFSConnection, this.tfsConnectionComparer))
                {
                    this.TfsConnections.Add(newTFSConnection);
                }
                else
                {
                    var tfsConnectionToBeUpdated = this.TfsConnections.FirstOrDefault(x => x.ServerURL == newTFSConnection.ServerURL);
                    tfsConnectionToBeUpdated.UserName = newTFSConnection.UserName;
                    tfsConnectionToBeUpdated.AuthenticationType = newTFSConnection.AuthenticationType;
                }

                VECommonSerializeHelper.ProtobufSerialize(this.tfsConnectionFilePath, this.TfsConnections);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// PasswordBox.Password is not a dependency property and cannot be bound, so its text is
        /// copied into Password here by hand.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                this.Password = ((PasswordBox)sender).Password;
            }
        }     

        private void ResetMessageLabel()
        {
            this.Message = string.Empty;
            this.lblMessage.Foreground = Brushes.Transparent;
        }

        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Indexes 0 and 1 both enable the credential boxes and differ only in showing lblPassword
        /// or lblPesonalToken. Any other index switches to Windows authentication, disables and
        /// clears both boxes, and fills the user name from the current Windows identity. The early
        /// return guards against the handler running before the boxes exist.
        /// </summary>
        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (txtTFSUserName == null && this.txtTFSPassword == null)
                {
                    return;
                }
                if (cmbAuthentication.SelectedIndex == 0)
                {
                    this.IsWindowsAuthentication = false;
                    this.txtTFSPassword.IsEnabled = true;
                    this.txtTFSPassword.Background = Brushes.White;
                    this.txtTFSUserName.IsEnabled = true;
                    this.txtTFSUserName.Background = Brushes.White;
                    // Changing mode clears the user name, so a Windows identity name filled in
                    // earlier is not carried into a credential mode.
                    this.txtTFSUserName.Text = string.Empty;
                    this.lblPassword.Visibility = Visibility.Visible;
                    this.lblPesonalToken.Visibility = Visibility.Hidden;
                }
                else if (cmbAuthentication.SelectedIndex == 1)
                {
                    this.IsWindowsAuthentication = false;
                    this.txtTFSPassword.IsEnabled = true;
                    this.txtTFSPassword.Background = Brushes.White;
                    this.txtTFSUserName.IsEnabled = true;
                    this.txtTFSUserName.Background = Brushes.White;
                    this.txtTFSUserName.Text = string.Empty;
                    this.lblPassword.Visibility = Visibility.Hidden;
                    this.lblPesonalToken.Visibility = Visibility.Visible;
                }
                else
                {
                    this.IsWindowsAuthentication = true;
                    this.txtTFSPassword.IsEnabled = false;
                    this.txtTFSPassword.Background = Brushes.LightGray;
                    this.txtTFSPassword.Password = string.Empty;
                    this.txtTFSUserName.IsEnabled = false;
                    this.txtTFSUserName.Background = Brushes.WhiteSmoke;
                    this.txtTFSUserName.Text = string.Empty;
                    this.lblPassword.Visibility = Visibility.Visible;
                    this.lblPesonalToken.Visibility = Visibility.Hidden;
                    try
                    {
                        // If reading the identity fails, the error is logged and the user name
                        // stays empty; the switch to Windows mode still holds.
                        this.txtTFSUserName.Text = WindowsIdentity.GetCurrent().Name;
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
        /// Picking a saved server clears earlier projects and the message. It restores the
        /// authentication mode by matching item text, then restores the user name. The password is
        /// always emptied because none is stored.
        /// </summary>
        private void cmbTFSServerURL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.TeamProjects.Clear();
                this.Message = string.Empty;                
                if (this.cmbTFSServerURL.SelectedItem != null)
                {
                    var selected = this.cmbTFSServerURL.SelectedItem as TFSConnection;
                    var lstAuthenticationType = this.cmbAuthentication.Items.Cast<ComboBoxItem>();
                    var firstAuthType = lstAuthenticationType.FirstOrDefault(x => x.Content.ToString() == selected.AuthenticationType);
                    // When no item text matches the saved type, the current authentication choice
                    // is kept.
                    if(firstAuthType != null)
                    {
                        this.cmbAuthentication.SelectedItem = firstAuthType;
                    }
                    // Set after the authentication choice, because changing that selection runs
                    // cmbAuthentication_SelectionChanged, which clears the user name box.
                    this.txtTFSUserName.Text = selected.UserName;                    
                    this.txtTFSPassword.Password = string.Empty;
                }
                else
                {
                    this.txtTFSUserName.Text = string.Empty;
                    this.txtTFSPassword.Password = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Copies the chosen project name from the bound index; -1 occurs when the list has been
        /// cleared or nothing is selected.
        /// </summary>
        private void cmbProjectCollection_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SelectedProjectIndex == -1)
                    return;

                this.SelectedProject = this.TeamProjects[this.SelectedProjectIndex];
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }


    /// <summary>
    /// Two connections are equal when their ServerURL strings match exactly (case-sensitive),
    /// whatever their user name or authentication type.
    /// </summary>
    public class TFSConnectionComparer : IEqualityComparer<TFSConnection>
    {
        public bool Equals(TFSConnection x, TFSConnection y)
        {
            bool result = false;
            if (x.ServerURL == y.ServerURL)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Hashes ServerURL alone, matching Equals, so Contains with this comparer finds entries by
        /// URL.
        /// </summary>
        public int GetHashCode(TFSConnection obj)
        {
            return string.Format("{0}", obj.ServerURL).GetHashCode();
        }
    }

    /// <summary>
    /// Protobuf field numbers 1 to 3 fix the layout of the saved file; changing them would stop
    /// existing files from reading back correctly.
    /// </summary>
    [ProtoContract]
    public class TFSConnection
    {
        [ProtoMember(1)]
        public string ServerURL { get; set; }
        [ProtoMember(2)]
        public string AuthenticationType { get; set; }
        [ProtoMember(3)]
        public string UserName { get; set; }
    }
}
