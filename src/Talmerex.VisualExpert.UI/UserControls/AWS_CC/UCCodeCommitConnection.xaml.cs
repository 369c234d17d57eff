/*
 * A WPF user control that collects a CodeCommit server URL, user name, password, authentication
 * type and AWS region endpoint, tests the connection, and lists the repositories and branches it
 * finds. On load it reads earlier connections from a protobuf file in the config folder and merges
 * them into CodeCommitConnections, deduplicated by server URL through
 * CodeCommitConnectionComparer. A successful connect builds a new VESourceCodeLocationCodeCommit,
 * fills the repository list, then adds or updates the saved entry and rewrites the file. The
 * repository and branch selection handlers and LoadConnectionDetails all work through that
 * location object, so it must already exist when they run. Passwords are never written to the
 * saved entries.
 */
using DevExpress.Mvvm.Native;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.CodeCommit;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.AWS_CC
{
    /// <summary>
    /// Interaction logic for UCCodeCommitConnection.xaml
    /// </summary>
    public partial class UCCodeCommitConnection : UserControl, INotifyPropertyChanged
    {
        #region Private Variables

        /// <summary>
        /// Shared by the load and save paths so both treat two connections with the same ServerURL
        /// as one entry.
        /// </summary>
        private CodeCommitConnectionComparer codeCommitConnectionComparer;
        /// <summary>
        /// Taken from Application.Current.MainWindow on load, or on the first connect if it was not
        /// available then.
        /// </summary>
        private MainWindow controller;
        /// <summary>
        /// Hosting wizard, resolved in the Loaded handler; btnConnect_Click uses it for the wait
        /// indicator, so it is needed before any connect.
        /// </summary>
        private CreateProjectWizardV2 createProjectWizard;
        private string userName;
        /// <summary>
        /// Filled only by PasswordBox_PasswordChanged, because PasswordBox.Password is not a
        /// bindable dependency property in WPF.
        /// </summary>
        private string password;
        private string serverURL;
        private string aws_RegionEndpoint;
        private ObservableCollection<string> codeCommitRegionEndPoints;
        private string message;
        private VESourceControlItem selectedRepository;
        private ObservableCollection<VESourceControlItem> codeCommitRepositories;
        private ObservableCollection<VESourceControlItem> codeCommitBranches;
        private VESourceControlItem selectedBranch;
        /// <summary>
        /// Replaced by a new instance on every connect attempt and set to null by ClearAllFields.
        /// </summary>
        private VESourceCodeLocationCodeCommit sourceCodeLocationCodeCommit;
        private ObservableCollection<CodeCommitConnection> codeCommitConnection;

        #endregion

        #region Public Properties

        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                OnPropertyChanged("UserName");
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
        }

        public string ServerURL
        {
            get { return serverURL; }
            set
            {
                serverURL = value;
                OnPropertyChanged("ServerURL");
            }
        }

        public string AWS_RegionEndpoint
        {
            get { return aws_RegionEndpoint; }
            set
            {
                aws_RegionEndpoint = value;
                OnPropertyChanged("AWS_RegionEndpoint");
            }
        }

        public ObservableCollection<string> CodeCommitRegionEndPoints
        {
            get { return codeCommitRegionEndPoints; }
            set
            {
                codeCommitRegionEndPoints = value;
                OnPropertyChanged("CodeCommitRegionEndPoints");
            }
        }

        public string Message
        {
            get { return message; }
            set
            {
                message = value;
                OnPropertyChanged("Message");
            }
        }

        /// <summary>
        /// Unlike the text properties, this one raises no PropertyChanged, so setting it from code
        /// does not refresh the view. The repository selection handler reads it to decide whether
        /// to load branches.
        /// </summary>
        public VESourceControlItem SelectedRepository { get => selectedRepository; set => selectedRepository = value; }

        public ObservableCollection<VESourceControlItem> CodeCommitRepositories { get => codeCommitRepositories; set => codeCommitRepositories = value; }

        public ObservableCollection<VESourceControlItem> CodeCommitBranches { get => codeCommitBranches; set => codeCommitBranches = value; }

        /// <summary>
        /// Raises no PropertyChanged. The branch handler reads it, and the repository handler reads
        /// it to reselect the old branch.
        /// </summary>
        public VESourceControlItem SelectedBranch { get => selectedBranch; set => selectedBranch = value; }

        public VESourceCodeLocationCodeCommit SourceCodeLocationCodeCommit { get => sourceCodeLocationCodeCommit; set => sourceCodeLocationCodeCommit = value; }

        /// <summary>
        /// AWS CodeConnections
        /// </summary>
        public ObservableCollection<CodeCommitConnection> CodeCommitConnections
        {
            get { return codeCommitConnection; }
            set
            {
                codeCommitConnection = value;
                OnPropertyChanged("CodeCommitConnections");
            }
        }

        public VELanguage VELanguageSelected { get; set; }

        #endregion

        /// <summary>
        /// Fixed file name in the shared config folder, so every instance of this control reads and
        /// overwrites the same list.
        /// </summary>
        private string codeCommitConnectionFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "CodeCommitConnection.data");

        /// <summary>
        /// The collections are created before InitializeComponent so bindings set up in XAML find
        /// non-null lists. ResetMessageLabel comes after it because lblMessage exists only once the
        /// XAML is loaded.
        /// </summary>
        public UCCodeCommitConnection()
        {
            this.codeCommitConnectionComparer = new CodeCommitConnectionComparer();
            this.CodeCommitConnections = new ObservableCollection<CodeCommitConnection>();
            this.CodeCommitRepositories = new ObservableCollection<VESourceControlItem>();
            this.CodeCommitBranches = new ObservableCollection<VESourceControlItem>();
            // The region list is filled once here and never refreshed.
            this.CodeCommitRegionEndPoints = new ObservableCollection<string>(VESourceCodeLocationCodeCommit.GetAWSRegionEndpoints());
            InitializeComponent();
            ResetMessageLabel();
        }

        /// <summary>
        /// WPF can raise Loaded more than once when the control re-enters the visual tree. The
        /// Contains check keeps repeated loads from adding duplicates.
        /// </summary>
        private void UCCodeCommitConnection_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Application.Current.MainWindow != null)
                {
                    this.controller = (MainWindow)Application.Current.MainWindow;
                }

                // The result is null when the containing window is not a CreateProjectWizardV2.
                this.createProjectWizard = Window.GetWindow(this.Parent) as CreateProjectWizardV2;

                //Load the connections which were saved previously
                if (System.IO.File.Exists(this.codeCommitConnectionFilePath))
                {
                    CodeCommitConnection[] codeCommitConnections = VECommonSerializeHelper.ProtobufDeserialize<CodeCommitConnection[]>(this.codeCommitConnectionFilePath);
                    if (codeCommitConnections != null)
                    {
                        foreach (CodeCommitConnection item in codeCommitConnections)
                        {
                            // Duplicates within the file are dropped too. For example, stored
                            // entries with URLs A, A, B produce a list of the first A and B.
                            if ((!this.CodeCommitConnections.Contains(item, this.codeCommitConnectionComparer)))
                            {
                                this.CodeCommitConnections.Add(item);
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
        /// Returns the form to its empty state. The old location is marked disconnected before the
        /// reference is dropped, so any other holder of that object sees it as disconnected.
        /// </summary>
        public void ClearAllFields()
        {
            try
            {
                this.ServerURL = string.Empty;
                this.UserName = string.Empty;
                // The PasswordBox is cleared rather than Password itself; the PasswordChanged
                // handler then copies the empty value when DataContext is set.
                this.txtCodeCommitPassword.Password = string.Empty;
                this.Message = string.Empty;
                if (CodeCommitRepositories != null)
                {
                    this.CodeCommitRepositories.Clear();
                }
                if (this.CodeCommitBranches != null)
                {
                    this.CodeCommitBranches.Clear();
                }

                if (this.SourceCodeLocationCodeCommit != null)
                {
                    this.SourceCodeLocationCodeCommit.IsAmazonCodeCommitConnected = false;
                }
                // Until the next connect, LoadConnectionDetails and the selection handlers
                // dereference this null and end in their catch blocks.
                this.SourceCodeLocationCodeCommit = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Restores a saved target. It fills the fields, rechecks the connection on the existing
        /// SourceCodeLocationCodeCommit, then lists repositories sorted by name and preselects the
        /// stored repository and branch by name. Repositories are appended, not replaced, so the
        /// list should already be empty, for example after ClearAllFields.
        /// </summary>
        public void LoadConnectionDetails(VESourceCodeLocationCodeCommitPBTarget sourceCodeLocationCodeCommitPBTarget)
        {
            try
            {
                this.ServerURL = sourceCodeLocationCodeCommitPBTarget.SourceControlConnection.ServerURL;
                this.UserName = sourceCodeLocationCodeCommitPBTarget.SourceControlConnection.UserName;
                // Setting the box raises PasswordChanged, which is how Password gets the stored
                // value.
                this.txtCodeCommitPassword.Password = sourceCodeLocationCodeCommitPBTarget.SourceControlConnection.Password;

                string message;
                bool isOK = this.SourceCodeLocationCodeCommit.CheckConnection(out message);
                if (isOK)
                {
                    System.Collections.Generic.List<VESourceControlItem> repositoriesCollection = this.SourceCodeLocationCodeCommit.GetRepositoriesCollection();
                    // On a null result the fields stay filled but nothing is listed or selected.
                    if (repositoriesCollection is null) return;

                    repositoriesCollection.OrderBy(x => x.Name).ForEach(x => this.CodeCommitRepositories.Add(x));
                    VESourceControlItem selectRepository = this.CodeCommitRepositories.FirstOrDefault(x => x.Name == sourceCodeLocationCodeCommitPBTarget.RepositoryName);                    
                    this.cmbRepositoryCollection.SelectedItem = selectRepository;
                    // A branch is selected here only if CodeCommitBranches already holds one with
                    // the stored name. Otherwise FirstOrDefault yields null and the combo has no
                    // selection.
                    this.cmbRepositoryBranchList.SelectedItem = this.CodeCommitBranches.FirstOrDefault(x => x.Name == sourceCodeLocationCodeCommitPBTarget.BranchName);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Validates the inputs, builds a connection and a new location object, checks the
        /// connection and, on success, lists repositories and saves the entry. Every exit path
        /// turns the wait indicator off again. The region endpoint is not validated and may be
        /// passed on empty.
        /// </summary>
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.controller == null)
                {
                    this.controller = (MainWindow)Application.Current.MainWindow;
                }
                this.createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_Connecting_AWS_CC_Server_Message").ToString();
                this.createProjectWizard.ShowWaitIndicator(true);
                // The lists are emptied before validation, so a failed validation also leaves them
                // empty.
                this.CodeCommitRepositories.Clear();
                this.CodeCommitBranches.Clear();

                // Validates if the fields are not empty if it is the case then it is displayed and it exits from the method
                if (string.IsNullOrEmpty(this.ServerURL))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_AWS_CC_URLValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                if (string.IsNullOrEmpty(this.UserName))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_AWS_CC_UserNameValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                if (string.IsNullOrEmpty(this.Password))
                {
                    this.Message = TranslationManager.Instance.Translate("VEU_AWS_CC_PasswordValidation").ToString();
                    this.lblMessage.Foreground = Brushes.Red;
                    this.createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                VESourceControlConnection vesourceControlConnection = new VESourceControlConnection();
                vesourceControlConnection.UserName = this.UserName;
                vesourceControlConnection.Password = this.Password;
                vesourceControlConnection.ServerURL = this.ServerURL;
                vesourceControlConnection.AWS_RegionEndpoint = this.AWS_RegionEndpoint;
                vesourceControlConnection.ConnectionType = ConnectionType.AWS_CODE_COMMIT;
                // The names of whatever repository and branch were selected before this connect go
                // into the new location. Empty strings are passed when nothing was selected.
                string otherRepositoryName = this.SelectedRepository is not null ? this.SelectedRepository.Name : string.Empty;
                string otherRepositoryBranchName = this.SelectedBranch is not null ? this.SelectedBranch.Name : string.Empty;
                this.SourceCodeLocationCodeCommit = new VESourceCodeLocationCodeCommit(this.ServerURL, vesourceControlConnection, new List<VESourceControlItem>(), VELanguageSelected, otherRepositoryName, otherRepositoryBranchName);

                string result;
                bool isOK = this.SourceCodeLocationCodeCommit.CheckConnection(out result);
                if (isOK)
                {
                    this.SourceCodeLocationCodeCommit.GetRepositoriesCollection().ForEach(x => this.CodeCommitRepositories.Add(x));
                    // With no earlier selection the first repository is picked. Otherwise the
                    // earlier item is looked up in the refreshed list; if it is not found, IndexOf
                    // gives -1 and the combo ends up with no repository selected.
                    if (this.SelectedRepository is null)
                    {
                        this.cmbRepositoryCollection.SelectedIndex = 0;
                    }
                    else
                    {
                        this.cmbRepositoryCollection.SelectedIndex = this.CodeCommitRepositories.IndexOf(this.SelectedRepository);
                    }
                    this.Message = TranslationManager.Instance.Translate("VEU_AWS_CC_Connected").ToString();
                    this.lblMessage.Foreground = Brushes.Green;
                    // Saving happens only after a successful check, so URLs that fail to connect
                    // are never written to the file.
                    this.SaveCodeCommitDetailsToFile();
                }
                else
                {
                    // The text from CheckConnection is shown as the failure reason.
                    this.Message = result;
                    this.lblMessage.Foreground = Brushes.Red;
                }

                this.createProjectWizard.ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                // The raw exception text is shown to the user as well as traced.
                this.Message = ex.Message;
                this.lblMessage.Foreground = Brushes.Red;

                VETraceHelper.WriteException(ex);
                this.createProjectWizard.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Adds or updates the entry for the current ServerURL, then overwrites the file with the
        /// whole collection. For example, with a saved entry A for user1, connecting to A as user2
        /// updates that entry in place and the file still holds one entry. Any failure, including
        /// the cast below, is only traced.
        /// </summary>
        private void SaveCodeCommitDetailsToFile()
        {
            try
            {
                if (this.CodeCommitConnections == null)
                {
                    this.CodeCommitConnections = new ObservableCollection<CodeCommitConnection>();
                }

                CodeCommitConnection CodeCommitConnection = new CodeCommitConnection
                {
                    ServerURL = this.ServerURL,
                    AuthenticationType = ((ComboBoxItem)this.cmbAuthentication.SelectedItem).Content.ToString(),
                    UserName = this.UserName,
                    AWS_RegionEndPoint = this.AWS_RegionEndpoint,
                };

                if (!this.CodeCommitConnections.Contains(CodeCommitConnection, this.codeCommitConnectionComparer))
                {
                    this.CodeCommitConnections.Add(CodeCommitConnection);
                }
                else
                {
                    // This uses the same URL equality as the comparer, so after Contains returned
                    // true an entry with this URL exists.
                    var existingConnection = this.CodeCommitConnections.FirstOrDefault(x => x.ServerURL == CodeCommitConnection.ServerURL);
                    existingConnection.UserName = CodeCommitConnection.UserName;
                    existingConnection.AuthenticationType = CodeCommitConnection.AuthenticationType;
                    existingConnection.AWS_RegionEndPoint = CodeCommitConnection.AWS_RegionEndPoint;
                }

                // The password is not part of CodeCommitConnection, so it never reaches the file.
                VECommonSerializeHelper.ProtobufSerialize(this.codeCommitConnectionFilePath, this.CodeCommitConnections);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (this.DataContext != null)
            {
                // With no DataContext the typed password is ignored and Password keeps its old
                // value.
                this.Password = ((PasswordBox)sender).Password;
            }
        }

        private void ResetMessageLabel()
        {
            this.Message = string.Empty;
            // A transparent foreground hides the label even if text is set later without changing
            // the colour.
            this.lblMessage.Foreground = Brushes.Transparent;
        }

        /// <summary>
        /// Reloads branches for the newly selected repository and reselects the previous branch by
        /// name, or the first branch if none was selected. For example, previous "main" and new
        /// branches "dev", "main" give index 1. If "main" is missing, FirstOrDefault gives null,
        /// IndexOf gives -1, and no branch is selected.
        /// </summary>
        private void cmbRepositoryCollection_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (this.SelectedRepository is null) return;

                // Captured before the selection is cleared, so the old branch name is still
                // available for reselection.
                VESourceControlItem previousBranch = this.SelectedBranch;
                this.cmbRepositoryBranchList.SelectedIndex = -1;
                this.CodeCommitBranches.Clear();
                this.SourceCodeLocationCodeCommit.GetBranchesCollection(this.SelectedRepository).ForEach(x => this.CodeCommitBranches.Add(x));

                if (previousBranch is null)
                {
                    this.cmbRepositoryBranchList.SelectedIndex = 0;
                }
                else
                {
                    this.cmbRepositoryBranchList.SelectedIndex = this.CodeCommitBranches.IndexOf(this.CodeCommitBranches.FirstOrDefault(x => x.Name == previousBranch.Name));
                }

                // The repository name is recorded only after its branches have loaded; if the
                // branch call throws, the location keeps the old name.
                this.SourceCodeLocationCodeCommit.RepositoryName = this.SelectedRepository.Name;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbRepositoryBranchList_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                // Covers a cleared selection, such as the -1 set while branches are reloaded, so
                // BranchName keeps its last real value.
                if (this.SelectedBranch is null) return;

                this.SourceCodeLocationCodeCommit.BranchName = this.SelectedBranch.Name;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Fills the form from a saved connection chosen by URL. Only the repository list is
        /// cleared here; branches stay until the next repository change or connect.
        /// </summary>
        private void cmbCodeCommitURL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                this.CodeCommitRepositories.Clear();
                this.Message = string.Empty;

                if (this.cmbCodeCommitServerURL.SelectedItem != null)
                {
                    CodeCommitConnection selected = this.cmbCodeCommitServerURL.SelectedItem as CodeCommitConnection;

                    var allAuthTypes = this.cmbAuthentication.Items.Cast<ComboBoxItem>();
                    // Matched by content text, the same text SaveCodeCommitDetailsToFile stores.
                    ComboBoxItem authType = allAuthTypes.FirstOrDefault(x => x.Content.ToString() == selected.AuthenticationType);
                    if (authType != null)
                    {
                        this.cmbAuthentication.SelectedItem = authType;
                    }

                    // A stored region that is no longer in the region list leaves the current
                    // region selection unchanged.
                    string regionEndpoint = this.CodeCommitRegionEndPoints.FirstOrDefault(x => x == selected.AWS_RegionEndPoint);
                    if (regionEndpoint != null)
                    {
                        this.cmbCodeCommitRegionEndPoints.SelectedItem = regionEndpoint;
                    }

                    // The user name is set after the authentication type because choosing index 0
                    // there clears the user name box. The reverse order would wipe the restored
                    // name.
                    this.txtCodeCommitUserName.Text = selected.UserName;
                    // Always cleared because saved entries carry no password, so the user must
                    // type it again.
                    this.txtCodeCommitPassword.Password = string.Empty;
                    
                }
                else
                {
                    this.txtCodeCommitUserName.Text = string.Empty;
                    this.txtCodeCommitPassword.Password = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Only index 0 enables and whitens the credential inputs and clears the user name; other
        /// selections change nothing here. The null check guards against the event firing during
        /// XAML loading before the text boxes exist, and it returns only when both are missing.
        /// </summary>
        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (this.txtCodeCommitUserName is null && this.txtCodeCommitPassword is null)
                    return;
                if (this.cmbAuthentication.SelectedIndex == 0)
                {
                    this.txtCodeCommitPassword.IsEnabled = true;
                    this.txtCodeCommitPassword.Background = Brushes.White;
                    this.txtCodeCommitUserName.IsEnabled = true;
                    this.txtCodeCommitUserName.Background = Brushes.White;
                    this.txtCodeCommitUserName.Text = string.Empty;
                    this.lblPassword.Visibility = Visibility.Visible;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Raises PropertyChanged for one property name; the public properties above call it from
        /// their setters so bindings refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    #region Comparer

    /// <summary>
    /// New class for comparing the AWS CodeConnections - We need to compare only the ServerURL.
    /// </summary>
    public class CodeCommitConnectionComparer : IEqualityComparer<CodeCommitConnection>
    {
        /// <summary>
        /// Plain string equality on ServerURL, which is case-sensitive: "Server1" and "server1"
        /// count as two connections. The other fields are ignored.
        /// </summary>
        public bool Equals(CodeCommitConnection x, CodeCommitConnection y)
        {
            bool isEqual = false;

            if (x.ServerURL == y.ServerURL)
            {
                isEqual = true;
            }

            return isEqual;
        }

        public int GetHashCode(CodeCommitConnection obj)
        {
            // Hashes ServerURL only, as Equals compares it alone, so the lists here are
            // deduplicated by URL.
            return $"{obj.ServerURL}".GetHashCode();
        }
    }

    /// <summary>
    /// Protobuf contract for saved entries. The member numbers 1 to 4 fix the file layout, so
    /// changing them makes existing files read into the wrong fields.
    /// </summary>
    [ProtoBuf.ProtoContract]
    public class CodeCommitConnection
    {
        /// <summary>
        /// Gets or sets the server URL.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public string ServerURL { get; set; }
        /// <summary>
        /// Gets or sets the type of the authentication.
        /// </summary>
        [ProtoBuf.ProtoMember(2)]
        public string AuthenticationType { get; set; }
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets AWS Region endpoint
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public string AWS_RegionEndPoint { get; set; }
    }

    #endregion
}
