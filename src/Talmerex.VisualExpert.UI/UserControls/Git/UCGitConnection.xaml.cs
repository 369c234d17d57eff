/*
 * Drives the Git step of the project wizard: the user picks or types a server, chooses an
 * authentication mode and connects, and the control then lists that server's repositories and
 * branches. Every selection is written into a shared VESourceCodeLocationGit, which
 * btnConnect_Click creates after its input checks pass and CheckConnection succeeds; the
 * repository and branch handlers read and update it afterwards. Successful connections are saved
 * (server URL, authentication text, user name and connection type) to a protobuf file that
 * UCGitConnection_Loaded reads back into the server list. Connecting also starts a background .NET
 * Framework version check that can download and launch an installer.
 */
using DevExpress.Mvvm.Native;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl.Git;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls.Git
{
    /// <summary>
    /// Interaction logic for UCGitConnection.xaml
    /// </summary>
    public partial class UCGitConnection : UserControl, INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Decides which saved connections count as duplicates, both when loading the file and when
        /// saving a new connection.
        /// </summary>
        private GitConnectionComparer gitConnectionComparer;
        /// <summary>
        /// Taken from Application.Current.MainWindow on load, or lazily in btnConnect_Click if it
        /// was still null then.
        /// </summary>
        private MainWindow controller;
        /// <summary>
        /// Null unless this control sits inside a CreateProjectWizardV2 window; btnConnect_Click
        /// and the download handlers use it without a null check.
        /// </summary>
        private CreateProjectWizardV2 createProjectWizard;
        private string userName;
        private string password;
        private string serverURL;
        private string message;
        private VEGitSourceControlItem selectedRepository;
        private ObservableCollection<VEGitSourceControlItem> gitRepositories;
        private ObservableCollection<VESourceControlItem> gitBranches;
        private VESourceControlItem selectedBranch;
        /// <summary>
        /// Shared by all handlers: created in btnConnect_Click, it receives the chosen repository
        /// ID and branch name, and is set to null again by ClearAllFields.
        /// </summary>
        private VESourceCodeLocationGit sourceCodeLocationGit;
        /// <summary>
        /// Backing list of saved connections, exposed as GitConnections and written to
        /// gitConnectionFilePath.
        /// </summary>
        private ObservableCollection<GitConnection> gitConnection;
        /// <summary>
        /// Configuration-folder file holding the saved connections; it is read on load and
        /// rewritten after each successful connect.
        /// </summary>
        private string gitConnectionFilePath = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "GitConnection.data");
        #endregion

        #region Properties

        public string UserName
        {
            get
            {
                return userName;
            }

            set
            {
                userName = value;
                OnPropertyChanged("UserName");
            }
        }

        /// <summary>
        /// Mirrors the PasswordBox text, which PasswordBox_PasswordChanged copies in;
        /// btnConnect_Click validates and sends this value, not the box itself.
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
                OnPropertyChanged("Password");
            }
        }

        public string ServerURL
        {
            get
            {
                return serverURL;
            }

            set
            {
                serverURL = value;
                OnPropertyChanged("ServerURL");
            }
        }

        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
                OnPropertyChanged("Message");
            }
        }

        public VEGitSourceControlItem SelectedRepository
        {
            get
            {
                return selectedRepository;
            }

            set
            {
                selectedRepository = value;
            }
        }

        /// <summary>
        /// The control fills and clears this instance in place; the setter raises no change
        /// notification.
        /// </summary>
        public ObservableCollection<VEGitSourceControlItem> GitRepositories
        {
            get
            {
                return gitRepositories;
            }

            set
            {
                gitRepositories = value;
            }
        }

        public ObservableCollection<VESourceControlItem> GitBranches
        {
            get
            {
                return gitBranches;
            }

            set
            {
                gitBranches = value;
            }
        }

        public VESourceControlItem SelectedBranch
        {
            get
            {
                return selectedBranch;
            }

            set
            {
                selectedBranch = value;
            }
        }

        public VESourceCodeLocationGit SourceCodeLocationGit
        {
            get
            {
                return sourceCodeLocationGit;
            }

            set
            {
                sourceCodeLocationGit = value;
            }
        }

        /// <summary>
        /// Saved server connections; each one restores its authentication, user name and connection
        /// type when chosen in cmbGitServerURL.
        /// </summary>
        public ObservableCollection<GitConnection> GitConnections
        {
            get
            {
                return gitConnection;
            }

            set
            {
                gitConnection = value;
                OnPropertyChanged("GitConnections");
            }
        }

        /// <summary>
        /// True only when the third or later authentication entry is selected; it makes
        /// btnConnect_Click skip the user name and password checks.
        /// </summary>
        public bool IsWindowsAuthentication { get; set; }

        public VELanguage VELanguageSelected { get; set; }
        #endregion

        #region Constructor

        public UCGitConnection()
        {
            gitConnectionComparer = new GitConnectionComparer();
            // The collections are created before InitializeComponent so that anything bound to
            // them finds a non-null instance while the XAML loads.
            GitConnections = new ObservableCollection<GitConnection>();
            GitRepositories = new ObservableCollection<VEGitSourceControlItem>();
            GitBranches = new ObservableCollection<VESourceControlItem>();
            InitializeComponent();
            //default hide the control
            ResetMessageLabel();
        }

        #endregion

        #region Events
        /// <summary>
        /// Can run more than once, for example each time the control is shown again, so saved
        /// connections are added only if the comparer finds no equal entry already in the list.
        /// </summary>
        private void UCGitConnection_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Application.Current.MainWindow != null)
                {
                    controller = (MainWindow)Application.Current.MainWindow;
                }
                // Resolves the hosting wizard from the parent's window; the cast yields null in
                // any other window.
                createProjectWizard = Window.GetWindow(Parent) as CreateProjectWizardV2;

                if (System.IO.File.Exists(gitConnectionFilePath))
                {
                    // The file holds an array of GitConnection written by SaveGitDetailsToFile; a
                    // missing file leaves the list empty.
                    GitConnection[] connections = VECommonSerializeHelper.ProtobufDeserialize<GitConnection[]>(gitConnectionFilePath);
                    if (connections != null)
                    {
                        foreach (GitConnection gitConnection in connections)
                        {
                            if (!GitConnections.Contains(gitConnection, gitConnectionComparer))
                            {
                                GitConnections.Add(gitConnection);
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

        #endregion

        #region Methods

        /// <summary>
        /// Resets the control for a new connection. The password is cleared through the
        /// PasswordBox, which raises PasswordChanged and so also empties the Password property.
        /// </summary>
        public void ClearAllFields()
        {
            try
            {
                ServerURL = string.Empty;
                UserName = string.Empty;
                txtGitPassword.Password = string.Empty;
                Message = string.Empty;

                if (GitRepositories != null)
                {
                    GitRepositories.Clear();
                }

                if (this.GitBranches != null)
                {
                    GitBranches.Clear();
                }

                // Marks the old location as disconnected before the reference is dropped, so any
                // other holder of that object sees the change.
                if (SourceCodeLocationGit != null)
                {
                    SourceCodeLocationGit.IsGitConnected = false;
                }

                SourceCodeLocationGit = null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Restores a saved target into the form. It calls CheckConnection on the current
        /// SourceCodeLocationGit, so that object must already exist; ClearAllFields leaves it null,
        /// and the resulting exception is only logged.
        /// </summary>
        public void LoadConnectionDetails(VESourceCodeLocationGitPBTarget sourceCodeLocationGitPBTarget)
        {
            try
            {
                ServerURL = sourceCodeLocationGitPBTarget.SourceControlConnection.ServerURL;
                UserName = sourceCodeLocationGitPBTarget.SourceControlConnection.UserName;
                txtGitPassword.Password = sourceCodeLocationGitPBTarget.SourceControlConnection.Password;
                // Azure is the default; a GITHUB connection then switches the choice to rbGitHub.
                rbAzureGit.IsChecked = true;
                if (sourceCodeLocationGitPBTarget.SourceControlConnection.ConnectionType == ConnectionType.GITHUB)
                {
                    rbGitHub.IsChecked = true;
                }

                string message;
                bool isValidConnection = SourceCodeLocationGit.CheckConnection(out message);

                if (isValidConnection)
                {
                    var repositories = SourceCodeLocationGit.GetRepositoriesCollection();
                    if (repositories == null)
                    {
                        return;
                    }

                    // Repositories are listed by name here, while btnConnect_Click keeps the order
                    // that GetRepositoriesCollection returns.
                    repositories.OrderBy(x => x.Name).ForEach(x => GitRepositories.Add(x));
                    var repository = GitRepositories.FirstOrDefault(x => x.ID == sourceCodeLocationGitPBTarget.RepositoryId);
                    cmbRepositoryCollection.SelectedItem = repository;
                    // This depends on GitBranches having been refilled by the repository combo's
                    // selection handler after the previous line; if no branch has the saved name,
                    // FirstOrDefault gives null and no branch is selected.
                    cmbRepositoryBranchList.SelectedItem = GitBranches.FirstOrDefault(x => x.Name == sourceCodeLocationGitPBTarget.BranchName);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the input, builds a new VESourceCodeLocationGit from the form and, when
        /// CheckConnection passes, lists the repositories and saves the connection. Every exit path
        /// hides the wait indicator again.
        /// </summary>
        private void btnConnect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (controller == null)
                {
                    controller = (MainWindow)Application.Current.MainWindow;
                }
                ConnectionType connectionType = ConnectionType.AZURE_GIT;
                // Only starts a background task and returns at once, so the connection attempt
                // goes ahead while the version check or its dialog is still running.
                CheckDotNetFrameworkInstalled();
                
                createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_ConnectingGitServer_Message").ToString();

                createProjectWizard.ShowWaitIndicator(true);

                // Old results are cleared before validation, so a failed check leaves the
                // repository and branch lists empty.
                GitRepositories.Clear();
                GitBranches.Clear();

                // check url 
                if (string.IsNullOrEmpty(ServerURL))
                {
                    Message = TranslationManager.Instance.Translate("VEU_GitURLValidation").ToString();
                    lblMessage.Foreground = Brushes.Red;
                    createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                //check username and password
                //if authentication type is windows then no need to check username and password
                if (!IsWindowsAuthentication && string.IsNullOrEmpty(UserName))
                {
                    Message = TranslationManager.Instance.Translate("VEU_TFSUserNameValidation").ToString();
                    lblMessage.Foreground = Brushes.Red;
                    createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                if (!IsWindowsAuthentication && string.IsNullOrEmpty(Password))
                {
                    Message = TranslationManager.Instance.Translate("VEU_TFSPasswordValidation").ToString();
                    lblMessage.Foreground = Brushes.Red;
                    createProjectWizard.ShowWaitIndicator(false);
                    return;
                }

                if (rbGitHub.IsChecked.HasValue && rbGitHub.IsChecked.Value)
                {
                    connectionType = ConnectionType.GITHUB;
                }

                //create VESourceControlConnection
                VESourceControlConnection sourceControlConnection = new VESourceControlConnection();

                sourceControlConnection.UserName = UserName;
                sourceControlConnection.Password = Password;
                sourceControlConnection.ServerURL = ServerURL;
                sourceControlConnection.ConnectionType = connectionType;
                sourceControlConnection.IsWindowsAuthentication = IsWindowsAuthentication;

                // Carries the current repository and branch into the new location so that a
                // reconnect keeps them; with no selection, empty strings are passed.
                string repositoryId = (SelectedRepository != null) ? SelectedRepository.ID : string.Empty;
                string branchName = (SelectedBranch != null) ? SelectedBranch.Name : string.Empty;
                SourceCodeLocationGit = new VESourceCodeLocationGit(ServerURL, sourceControlConnection, new List<VESourceControlItem>(), VELanguageSelected, repositoryId, branchName);

                string message;
                bool isValidConnection = SourceCodeLocationGit.CheckConnection(out message);

                if (isValidConnection)
                {
                    SourceCodeLocationGit.GetRepositoriesCollection().ForEach(x => GitRepositories.Add(x));
                    if (SelectedRepository == null)
                    {
                        // The first repository is selected after the list is filled; an empty list
                        // leaves nothing selected.
                        cmbRepositoryCollection.SelectedIndex = 0;
                    }
                    else
                    {
                        // IndexOf relies on the item's equality, so it finds SelectedRepository
                        // only if it equals one of the newly loaded items; otherwise -1 clears the
                        // selection.
                        cmbRepositoryCollection.SelectedIndex = GitRepositories.IndexOf(SelectedRepository);
                    }

                    Message = TranslationManager.Instance.Translate("VEU_GitConnected").ToString();
                    lblMessage.Foreground = Brushes.Green;

                    // Saved only after a successful connection; failed attempts leave the file
                    // unchanged.
                    SaveGitDetailsToFile();
                }
                else
                {
                    // Shows the text that CheckConnection returned through its out parameter.
                    Message = message;
                    lblMessage.Foreground = Brushes.Red;
                }
                createProjectWizard.ShowWaitIndicator(false);
            }
            catch (Exception ex)
            {
                Message = ex.Message;
                lblMessage.Foreground = Brushes.Red;
                VETraceHelper.WriteException(ex);
                createProjectWizard.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Checks the installed .NET Framework version on a thread-pool task and, if the user
        /// agrees, downloads and runs an installer. The task is not awaited, so the caller returns
        /// immediately.
        /// </summary>
        private void CheckDotNetFrameworkInstalled()
        {
            // The Dispatcher is captured here because the task body runs off the UI thread and
            // must send its dialog back to that thread.
            System.Windows.Threading.Dispatcher currentThreadDispatcher = Dispatcher;
            bool proceedInstallation = false;
            var task = Task.Factory.StartNew(() =>
            {
                try
                {
                    DotNetVersionHelper dotNetVersionHelper = new DotNetVersionHelper();
                    string version = dotNetVersionHelper.GetDotNetVersion();
                    // Only these two exact strings count as installed; any other return value
                    // leads to the prompt.
                    if (version == "4.7.1 or later" || version == "4.7")
                    {
                        string message = string.Format(TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Maintenance_InstalledVersionMessage").ToString(), version);
                        VETraceHelper.Write(message);
                    }
                    else
                    {
                        // Invoke blocks the task until the user answers, so proceedInstallation is
                        // set before it is read after the block.
                        currentThreadDispatcher.Invoke(() =>
                        {
                            string message = string.Format(TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_Maintenance_NotInstalledVersionMessage").ToString(), "4.7 or later");
                            VETraceHelper.Write("Current .Net Framework Version:{0}", version);
                            
                            Window owner = Window.GetWindow(this);
                            MessageBoxResult msgButton = MessageBox.Show(owner, message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Warning);
                            if(msgButton == MessageBoxResult.Yes)
                            {
                                proceedInstallation = true;
                            }
                            else
                            {
                                proceedInstallation = false;
                            }
                        });
                        if(proceedInstallation)
                        {
                            // The installer URL and file name are fixed; the file is stored in the
                            // installation folder.
                            string dotnetLatestInstallerPath = "https://download.microsoft.com/download/6/E/4/6E48E8AB-DC00-419E-9704-06DD46E5F81D/NDP472-KB4054530-x86-x64-AllOS-ENU.exe";
                            string _dotNetInstallerName = "NDP472-KB4054530-x86-x64-AllOS-ENU.exe";
                            string downloadPath = Path.Combine(VEFileSystemHelper.GetInstallationFolder(), _dotNetInstallerName);
                            // An installer already downloaded to that path is reused and launched
                            // without downloading again.
                            if (!System.IO.File.Exists(downloadPath))
                            {
                                using (WebClient client = new WebClient())
                                {
                                    createProjectWizard.ShowWaitIndicator(true);
                                    client.DownloadProgressChanged += WebClient_DownloadProgressChanged;
                                    client.DownloadFileCompleted += WebClient_DownloadFileCompleted;

                                    object lockObj = new object();
                                    // The lock is held while the download starts, and Monitor.Wait
                                    // releases it while the thread waits. The completion handler
                                    // cannot take the lock and pulse until this thread is waiting,
                                    // so the wake-up cannot be missed.
                                    lock (lockObj)
                                    {
                                        client.DownloadFileAsync(new Uri(dotnetLatestInstallerPath), downloadPath, lockObj);
                                        Monitor.Wait(lockObj);
                                    }
                                }
                            }
                            createProjectWizard.ShowWaitIndicator(false);
                            // Starts the downloaded file, or the one already on disk, as a new
                            // process.
                            Process process = Process.Start(downloadPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);

                }
            });
        }
        /// <summary>
        /// Wakes the task waiting in CheckDotNetFrameworkInstalled. e.UserState is the lock object
        /// passed to DownloadFileAsync, and Pulse must be called while holding it. This runs
        /// whether the download succeeded, failed or was cancelled, since e.Error is not checked.
        /// </summary>
        private void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                lock (e.UserState)
                {
                    Monitor.Pulse(e.UserState);

                }
                createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = "Downloading completed.";
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shows the progress as a whole percentage. For example, 2,500,000 of 10,000,000 bytes
        /// gives 25 and the text "25% Downloaded". Math.Round rounds halves to even, so 12.5 shows
        /// as 12.
        /// </summary>
        private void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = Math.Round(bytesIn / totalBytes * 100, 0);
                string display = percentage + "% Downloaded";
                createProjectWizard.SplashScreenViewModel.WaitIndicatorMessage = display;

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private static double ConvertBytesToMegabytes(long bytes)
        {
            return Math.Round(((bytes / 1024f) / 1024f), 2);
        }

        /// <summary>
        /// Adds or updates the record for the current server in GitConnections and writes the whole
        /// list back to the file. Only the URL, authentication text, user name and connection type
        /// are stored; the password is not part of the record.
        /// </summary>
        private void SaveGitDetailsToFile()
        {
            try
            {
                if (GitConnections == null)
                {
                    GitConnections = new ObservableCollection<GitConnection>();
                }
                GitConnection gitConnection = new GitConnection();
                gitConnection.ServerURL = ServerURL;
                // Stores the visible text of the authentication item, which
                // cmbGitURL_SelectionChanged later matches exactly to restore the choice.
                gitConnection.AuthenticationType = ((ComboBoxItem)cmbAuthentication.SelectedItem).Content.ToString();
                gitConnection.UserName = UserName;
                gitConnection.ConnectionType = SourceCodeLocationGit.SourceControlConnection.ConnectionType;
                if (!GitConnections.Contains(gitConnection, gitConnectionComparer))
                {
                    GitConnections.Add(gitConnection);
                }
                else
                {
                    // When updating, the existing entry is looked up by exact ServerURL equality.
                    GitConnection existingGitConnection = GitConnections.FirstOrDefault(x => x.ServerURL == gitConnection.ServerURL);
                    existingGitConnection.UserName = gitConnection.UserName;
                    existingGitConnection.AuthenticationType = gitConnection.AuthenticationType;
                    existingGitConnection.ConnectionType = gitConnection.ConnectionType;
                }

                VECommonSerializeHelper.ProtobufSerialize(gitConnectionFilePath, GitConnections);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// PasswordBox text cannot be bound, so this handler copies it into Password, and only when
        /// a DataContext is set.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (DataContext != null)
            {
                Password = ((PasswordBox)sender).Password;
            }
        }

        /// <summary>
        /// A transparent foreground hides the label even if a message is later set without a
        /// colour.
        /// </summary>
        private void ResetMessageLabel()
        {
            Message = string.Empty;
            lblMessage.Foreground = Brushes.Transparent;
        }


        /// <summary>
        /// Reloads the branches of the newly chosen repository and records its ID on the shared
        /// location. The handler relies on SelectedRepository already holding the new choice, and
        /// it returns early when the combo is cleared.
        /// </summary>
        private void cmbRepositoryCollection_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            { 
                if(SelectedRepository == null)return;
                GitBranches.Clear();
                SourceCodeLocationGit.GetBranchesCollection(SelectedRepository).ForEach(x =>
                {
                    GitBranches.Add(x);
                });
                if (SelectedBranch == null)
                {
                    this.cmbRepositoryBranchList.SelectedIndex = 0;
                }
                else
                {
                    // IndexOf relies on item equality, so the previous branch is found only if it
                    // equals a freshly loaded item; otherwise -1 leaves no branch selected.
                    this.cmbRepositoryBranchList.SelectedIndex = GitBranches.IndexOf(SelectedBranch);
                }

                SourceCodeLocationGit.RepositoryId = SelectedRepository.ID;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Like cmbRepositoryCollection_SelectionChanged, but it keeps the previously chosen branch
        /// by name rather than by object equality.
        /// </summary>
        private void cmbRepositoryCollection_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SelectedRepository == null) return;
                // The branch is captured before the branch list is reset and cleared, because
                // those steps can change SelectedBranch.
                VESourceControlItem previousBranch = SelectedBranch;
                this.cmbRepositoryBranchList.SelectedIndex = -1;
                GitBranches.Clear();
                SourceCodeLocationGit.GetBranchesCollection(SelectedRepository).ForEach(x =>
                {
                    GitBranches.Add(x);
                });
                if (previousBranch == null)
                {
                    cmbRepositoryBranchList.SelectedIndex = 0;
                }
                else
                {
                    // If no branch of the new repository has that name, FirstOrDefault gives null,
                    // IndexOf(null) gives -1, and nothing is selected.
                    cmbRepositoryBranchList.SelectedIndex = GitBranches.IndexOf(GitBranches.FirstOrDefault(x => x.Name == previousBranch.Name));
                }

                SourceCodeLocationGit.RepositoryId = SelectedRepository.ID;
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
                // SelectedBranch becomes null while the branch list is being cleared or reset, so
                // those transient changes are ignored.
                if (SelectedBranch == null) return;
                SourceCodeLocationGit.BranchName = this.SelectedBranch.Name;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void cmbRepositoryBranchList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (SelectedBranch == null) return;
                // Keeps the shared location's branch in step with the combo, the same as the
                // SelectedIndexChanged handler.
                SourceCodeLocationGit.BranchName = this.SelectedBranch.Name;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Fills the form from a saved connection, except for the password, which is never stored
        /// and is always cleared.
        /// </summary>
        private void cmbGitURL_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                GitRepositories.Clear();
                Message = string.Empty;
                if (cmbGitServerURL.SelectedItem != null)
                {
                    GitConnection selected = cmbGitServerURL.SelectedItem as GitConnection;

                    var comboItems = cmbAuthentication.Items.Cast<ComboBoxItem>();
                    var item = comboItems.FirstOrDefault(x => x.Content.ToString() == selected.AuthenticationType);
                    if (item != null)
                    {
                        // The authentication entry is set before the user name, because changing
                        // it runs cmbAuthentication_SelectionChanged, which clears txtGitUserName;
                        // doing it the other way round would wipe the restored name.
                        cmbAuthentication.SelectedItem = item;
                    }

                    txtGitUserName.Text = selected.UserName;
                    txtGitPassword.Password = string.Empty;

                    // Only GITHUB changes the radio buttons; other types leave them as they were.
                    if (selected.ConnectionType == ConnectionType.GITHUB)
                    {
                        rbGitHub.IsChecked = true;
                    }
                }
                else
                {
                    txtGitUserName.Text = string.Empty;
                    txtGitPassword.Password = string.Empty;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Index 0 asks for a user name and password, index 1 for a user name and personal token,
        /// and any other index uses Windows authentication with the fields locked. Each branch
        /// clears the typed user name.
        /// </summary>
        private void cmbAuthentication_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Guards against the handler running before the text boxes exist; it returns only
                // when both are null.
                if (txtGitUserName == null && txtGitPassword == null) return;
                if (cmbAuthentication.SelectedIndex == 0)
                {
                    IsWindowsAuthentication = false;
                    
                    txtGitPassword.IsEnabled = true;
                    txtGitPassword.Background = Brushes.White;
                    txtGitUserName.IsEnabled = true;
                    txtGitUserName.Background = Brushes.White;
                    txtGitUserName.Text = string.Empty;
                    lblPassword.Visibility = Visibility.Visible;
                    lblPesonalToken.Visibility = Visibility.Hidden;
                }
                else if (cmbAuthentication.SelectedIndex == 1)
                {
                    IsWindowsAuthentication = false;
                    txtGitPassword.IsEnabled = true;
                    txtGitPassword.Background = Brushes.White;
                    txtGitUserName.IsEnabled = true;
                    txtGitUserName.Background = Brushes.White;
                    txtGitUserName.Text = string.Empty;
                    lblPassword.Visibility = Visibility.Hidden;
                    lblPesonalToken.Visibility = Visibility.Visible;
                }
                else
                {
                    IsWindowsAuthentication = true;
                    txtGitPassword.IsEnabled = false;
                    txtGitPassword.Background = Brushes.LightGray;
                    txtGitPassword.Password = string.Empty;
                    txtGitUserName.IsEnabled = false;
                    txtGitUserName.Background = Brushes.WhiteSmoke;
                    txtGitUserName.Text = string.Empty;
                    lblPassword.Visibility = Visibility.Visible;
                    lblPesonalToken.Visibility = Visibility.Hidden;

                    try
                    {
                        // Shows the current Windows account name in the disabled box; a failure
                        // here is logged and leaves the box empty.
                        txtGitUserName.Text = WindowsIdentity.GetCurrent().Name;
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
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property; the setters above call it with their own
        /// names so that bindings refresh.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
