/*
 * Runs a multi-page support wizard window that, depending on the option chosen, opens a support
 * web page, generates an extended analysis log into a folder the user picks, or creates a support
 * ticket with attachments and an optional extended log. wizard_SelectedPageChanging decides
 * navigation by validating the page being left and rewriting e.NewSelectedPage, while
 * wizard_SelectedPageChanged only resets the button state for the page now shown. Ticket data is
 * collected on the UI thread into a KayakoTktArgument and handed to the _postTicket
 * BackgroundWorker, whose DoWork calls PostTicketandVELog. Extended-log generation uses the
 * separate _extendedLogTicket worker, started by PrepareExtendedLogArguments. GetSupportData must
 * run before a ticket is built, because it sets client, DeptID and TktStatusID and fills the
 * priority and type combo boxes that TktPriorityID and TktTypeID read.
 */
using Talmerex.VisualExpert.Engine;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;
using System.IO;
using ActiproSoftware.Windows.Controls.Wizard;
using Talmerex.VisualExpert.UI.Model;
using System.ComponentModel;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.Common.Tools;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Threading;
using System.IO.Compression;
using Path = System.IO.Path;
using System.Data;
using System.Xml;
using System.Text;
using System.Collections.ObjectModel;
using Talmerex.VisualExpert.UI.UIHelper;
using DevExpress.Xpf.Editors;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using System.Windows.Documents;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.PACS.Runtime;
using DevExpress.Xpf.Bars;
using Talmerex.KayakoRestApi;
using Talmerex.KayakoRestApi.Core.Tickets;
using Talmerex.KayakoRestApi.Core.Users;
using Talmerex.KayakoRestApi.Utilities;
using System.Reflection;
using Talmerex.VisualExpert.UI.UserControls.Project;
using Talmerex.VisualExpert.Common.Model;
using System.Management;
using Talmerex.VisualExpert.Engine.VELog;

namespace Talmerex.VisualExpert.UI.Views
{
    public partial class KayakoSupportWizard : Window
    {
        /// <summary>
        /// Captured once from the static main-window controller when the window is created. It is
        /// used for the dispatcher that marshals UI work from background threads, for the engine,
        /// for the message log and for the wait indicator.
        /// </summary>
        private WPFConsole.MainWindow _controller = WPFConsole.MainWindow.Controller;        
        private Talmerex.PACS.Runtime.PACSRuntime objpacs = PACSRuntimeHelper.GetInstance();
        /// <summary>
        /// Supplies the support data tuple read by GetSupportData and stores the last e-mail
        /// address that logged in (GetUserInfo / saveUserInfo), so the login box can be prefilled
        /// on the next run.
        /// </summary>
        private KayakoHelper objkh = new KayakoHelper();
        /// <summary>
        /// Runs PostTicketandVELog off the UI thread. While it is busy, Window_Closing refuses to
        /// close the window and a second send only cancels the page change.
        /// </summary>
        private BackgroundWorker _postTicket = new BackgroundWorker();
        /// <summary>
        /// Runs extended-log generation for the generate-log path. Like _postTicket, it blocks
        /// closing the window while it is busy.
        /// </summary>
        private BackgroundWorker _extendedLogTicket = new BackgroundWorker();
        /// <summary>
        /// Fixed address used by SetVELogUser to look up the VELog user id and name. It is also put
        /// into every VELogArgument as UserEmail, in place of the address the user typed.
        /// </summary>
        private string vELogTalmerexEmailID = "velog@support.example";

        /// <summary>
        /// Reset to false whenever PageTicket or PageVELog is entered. SignupValidation sets it
        /// when the full name is missing after a user-not-found result.
        /// </summary>
        private bool firstNextClicked = false;

        /// <summary>
        /// Assigned from PostTicketProgress at the start of each PostTicketandVELog call, and used
        /// for every progress report during that post.
        /// </summary>
        private IVEProgress _progressReporter;
        /// <summary>
        /// Support-service client from GetSupportData. CheckSignup and PostTicketandVELog call it,
        /// so it stays null until a GetSupportData call returns data.
        /// </summary>
        private KayakoClient client;
        /// <summary>
        /// Target of btnOpenLink_Click. The local variable named url in wizard_SelectedPageChanging
        /// hides this field inside that method.
        /// </summary>
        private const string url = "https://www.dropbox.com/request/YOUR_FILE_REQUEST_ID";
        /// <summary>
        /// Replaced by a fresh request on every PostTicketandVELog call, so no fields carry over
        /// between posts.
        /// </summary>
        private TicketRequest ticketRequest = new TicketRequest();
        /// <summary>
        /// Backing store for ListAttachedfiles. Screenshots, user-picked files and the
        /// oversized-description text file all land here, and it is copied into the ticket argument
        /// when Send is pressed.
        /// </summary>
        private ObservableCollection<AttchedFiles> _listattachedfiles = new ObservableCollection<AttchedFiles>();
        /// <summary>
        /// Only ever increases, once per accepted screenshot, and gives names such as
        /// Screenshot_1.png and Screenshot_2.png. Removing an attachment does not lower it, so
        /// names are not reused.
        /// </summary>
        private int screenshotCount = 0;

        /// <summary>
        /// Registered as a dependency property so that bound progress UI updates when the value
        /// changes. It is set to Visible when a worker starts, and to Hidden in both completion
        /// handlers and when leaving PageGenerateExtendedLog.
        /// </summary>
        public static readonly DependencyProperty ProgressVisibilityProperty =
            DependencyProperty.Register("ProgressVisibility", typeof(System.Windows.Visibility), typeof(KayakoSupportWizard));

        /// <summary>
        /// GetSupportData matches these names, ignoring case, against the Name attribute of the
        /// priority nodes it loads; the numeric values play no part in that match.
        /// </summary>
        public enum Priority
        {
            Low = 0,
            High = 1,
            Critical = 2,
        }

        #region Properties

        /// <summary>
        /// Static, so it is shared by every instance of this window. SetExceptionDetail uses it to
        /// prefill subject and description, and it is cleared when ticket validation fails.
        /// </summary>
        public static Exception ExceptionRaised { get; set; }

        /// <summary>
        /// Set by CheckUser from the looked-up id, or by CheckSignup from the newly created user,
        /// and then sent as the ticket's user id.
        /// </summary>
        private int UserID { get; set; }

        private string FullName { get; set; }

        /// <summary>
        /// Starts as the VELog folder under the common data folder, created by the constructor;
        /// btnBrowse_Click can replace it. The extended-log worker copies its output here, and
        /// PrepareExtendedLogArguments passes it as FileIdOrFilePath.
        /// </summary>
        public string LogGenerationPath { get; set; }

        /// <summary>
        /// Full path of the copied extended log, written by _extendedLogTicket_DoWork as
        /// LogGenerationPath plus the generated file's name.
        /// </summary>
        public string ExtendedLogFile { get; set; }

        /// <summary>
        /// File that btnOpenLogFolder_Click selects in Explorer. It is cleared when a new extended
        /// log starts and set from ExtendedLogFile on success.
        /// </summary>
        public string DestinationFilePath { get; set; }

        /// <summary>
        /// Taken from the first Department element of the support data document.
        /// </summary>
        private int DeptID { get; set; }

        /// <summary>
        /// Taken from the first StatusId element of the support data document.
        /// </summary>
        private int TktStatusID { get; set; }

        /// <summary>
        /// Reads the login box directly, so the address typed there is also the ticket's e-mail.
        /// </summary>
        private string Email
        {
            get { return txtUserName.Text; }
        }

        /// <summary>
        /// Untrimmed plain text of the rich-text description. ValidTicketInputs checks it for
        /// "\r\n", which is what a document holding one empty paragraph reads back as.
        /// </summary>
        private string TktContent
        {
            get { return new TextRange(txtDesc.Document.ContentStart, txtDesc.Document.ContentEnd).Text; }
        }

        /// <summary>
        /// The setter ignores null or empty values, so a blank argument keeps whatever subject is
        /// already in the box.
        /// </summary>
        private string TktSubject
        {
            get { return txtSubject.Text; }
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                txtSubject.Text = value;
            }
        }

        private int TktPriorityID
        {
            get { return int.Parse(cmbpriority.SelectedValue.ToString()); }
            set { cmbpriority.SelectedValue = value; }
        }

        /// <summary>
        /// Works the same way as TktPriorityID, but for the ticket-type combo box.
        /// </summary>
        private int TktTypeID
        {
            get { return int.Parse(cmbtype.SelectedValue.ToString()); }
            set { cmbtype.SelectedValue = value; }
        }

        /// <summary>
        /// Base64 text of the engine trace log, with '+' escaped, filled by IncludeLogfile. It is
        /// cleared before sending when IncludeLog is false, so the post then skips the log
        /// attachment.
        /// </summary>
        private string LogFileAttachment { get; set; }

        private List<string> AttachmentContent { get; set; }

        private string AttachmentContent2 { get; set; }

        private string AttchmentFilePath1 { get; set; }

        private string AttchmentFilePath2 { get; set; }

        private string CompanyName { get; set; }

        /// <summary>
        /// Trimmed version of the description text, used for the VELog description rather than for
        /// the ticket body.
        /// </summary>
        private string Description
        {
            get
            {
                TextRange range = new TextRange(txtDesc.Document.ContentStart, txtDesc.Document.ContentEnd);
                return range.Text.Trim();
            }
        }

        /// <summary>
        /// When set, overrides every other source of the analysis id, both in the ticket path and
        /// in PrepareExtendedLogArguments.
        /// </summary>
        public int? VeLogAnalyseId { get; set; }

        /// <summary>
        /// Progress sink handed to CreateVELog, with 600 total steps.
        /// </summary>
        public VEProgressInfoUI Progress { get; set; }

        /// <summary>
        /// Progress sink for the ticket post. PostTicketandVELog sets its TotalStep to 500.
        /// </summary>
        public VEProgressInfoUI PostTicketProgress { get; set; }

        public System.Windows.Visibility ProgressVisibility
        {
            get { return (System.Windows.Visibility)GetValue(ProgressVisibilityProperty); }
            set { SetValue(ProgressVisibilityProperty, value); }
        }

        /// <summary>
        /// Holds the argument most recently handed to a worker. CancelProcess uses it to cancel the
        /// running post through the argument's cancellation token.
        /// </summary>
        private KayakoTktArgument KayakoTicket { get; set; }

        /// <summary>
        /// True only after the user confirms log upload in chkIncludeLog_EditValueChanged, or when
        /// the prefilled constructor runs. It is pushed back to the checkbox whenever PageTicket is
        /// shown.
        /// </summary>
        private bool IncludeLog { get; set; }

        /// <summary>
        /// Trimmed display id of the ticket just created. It is set on the worker thread.
        /// </summary>
        public string ticketdisplayId { get; set; }

        private string VELogFullName { get; set; }

        /// <summary>
        /// Filled by SetVELogUser and stays 0 when no matching user is found.
        /// </summary>
        private int VELogUserId { get; set; }

        /// <summary>
        /// Starts as Low in the parameterless constructor. The prefilled constructor may change it,
        /// and GetSupportData reads it to preselect the priority combo.
        /// </summary>
        private Priority PriorityAsking { get; set; }

        public ObservableCollection<AttchedFiles> ListAttachedfiles
        {
            get { return _listattachedfiles; }
            set { _listattachedfiles = value; }
        }

        /// <summary>
        /// Set true by GetSupportData when no support data comes back, and by
        /// IsInternetConnectionAvailble when the check fails. While it is true, the login box does
        /// not trigger user lookups.
        /// </summary>
        public bool NoInternetConnection { get; private set; }

        public DelegateCommand AddFileCMD { get; set; }

        public DelegateCommand RemoveFileCMD { get; set; }

        public DelegateCommand AttachscreenshotCMD { get; set; }

        public DelegateCommand OpenFileCMD { get; set; }

        #endregion

        public KayakoSupportWizard()
        {
            PriorityAsking = Priority.Low;

            AddFileCMD = new DelegateCommand(AddFile);
            // Remove and Open are enabled only while the attachment list has a focused row.
            RemoveFileCMD = new DelegateCommand(RemoveFile, IsFileSelected);
            AttachscreenshotCMD = new DelegateCommand(AttachScreenshot);
            OpenFileCMD = new DelegateCommand(OpenFile, IsFileSelected);
            //progress reporter
            Progress = new VEProgressInfoUI();
            // Fixed step range for the log-generation progress, which CreateVELog reports into.
            Progress.TotalStep = 600;
            Progress.CurrentStep = 0;
            PostTicketProgress = new VEProgressInfoUI();
            //init
            InitializeComponent();

            //asyn-post data
            _postTicket.DoWork += _postTicket_DoWork;
            _postTicket.RunWorkerCompleted += _postTicket_RunWorkerCompleted;

            //generate & upload extended log
            _extendedLogTicket.DoWork += _extendedLogTicket_DoWork;
            _extendedLogTicket.RunWorkerCompleted += _extendedLogTicket_RunWorkerCompleted;

            // The window is its own binding source. The commands and progress objects above are
            // created before this point, so bindings to them resolve to real objects.
            this.DataContext = this;

            //create VELog folder if not exists
            string veLogFolder = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "VELog");
            // The folder is created and its security set only on first creation; an existing
            // folder is left as it is.
            if (!Directory.Exists(veLogFolder))
            {
                Directory.CreateDirectory(veLogFolder);

                //set security
                VEFileSystemHelper.SetFolderSecurity(veLogFolder);

            }
            LogGenerationPath = veLogFolder;
            txtLogPath.Text = LogGenerationPath;

            // Fills the analysis list at startup. It is reloaded when the generate-log option is
            // chosen.
            LoadAnalyses();
           
        }
        
        public KayakoSupportWizard(string subject, string description, Priority priority)
            : this()
        {
            // This call decides connectivity. It runs with the default Low priority; the priority
            // set below takes effect when wizard_Loaded calls GetSupportData again after the
            // window loads.
            GetSupportData();         

            // With no connection nothing is prefilled and the wizard keeps its default first page.
            if (NoInternetConnection) //no internet
            {
            }
            else
            {
                PriorityAsking = priority;

                if (!string.IsNullOrEmpty(description))
                {
                    Paragraph p = new Paragraph(new Run(description));
                    txtDesc.Document.Blocks.Add(p);                    
                }

                if (!string.IsNullOrEmpty(subject))
                {
                    TktSubject = subject;
                }

                // Skips the option page and opens the login page directly, with log upload already
                // switched on.
                wizard.SelectedPage = PageLogin;

                IncludeLog = true;
            }
        }

        private void txtUserName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Lookups need the support service, so nothing happens offline.
            if (NoInternetConnection) return;

            if (string.IsNullOrEmpty(e.NewValue.ToString())) 
            {
                imgValid.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                // The user lookup runs on a pool thread so typing is not blocked. CheckUser reads
                // and writes UI state through _controller.Dispatcher, and the tick image is
                // toggled the same way.
                Task.Factory.StartNew(() =>
                    {
                        if (CheckUser())
                        {
                            _controller.Dispatcher.Invoke(new Action(() =>
                            {
                                imgValid.Visibility = System.Windows.Visibility.Visible;
                            }));
                        }
                        else
                        {
                            _controller.Dispatcher.Invoke(new Action(() =>
                            {
                                imgValid.Visibility = System.Windows.Visibility.Hidden;
                            }));

                        }
                    });
            }
        }

        private void chkIncludeLog_CheckedChanged(object sender, ItemClickEventArgs e)
        {
        }

        private void chkIncludeLog_EditValueChanged(object sender, RoutedEventArgs e)
        {

            // Checking the box needs an engine with a loaded project, and then an explicit Yes
            // from the user; any refusal unticks the box. Unticking always clears IncludeLog.
            if (chkIncludeLog.EditValue is bool && (bool)chkIncludeLog.EditValue)
            {
                if (WPFConsole.MainWindow.Controller.Engine == null)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_LogCannotInclude").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                    chkIncludeLog.EditValue = false;
                }
                else
                {
                    if (!WPFConsole.MainWindow.Controller.Engine.HasProjectLoaded)
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_LogCannotInclude").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        chkIncludeLog.EditValue = false;
                    }
                    else
                    {

                        //Ask user to confirm log upload
                        var messageResult = MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_KayakoSupportIncludeLogDescription").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question);
                        if (messageResult == MessageBoxResult.Yes)
                        {
                            IncludeLog = true;
                        }
                        else
                        {
                            chkIncludeLog.EditValue = false;
                        }


                    }
                }

            }
            else
            {
                IncludeLog = false;


            }
        }

        private void EmailTextBox_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (sender is TextEdit)
            {
                // Any key press is marked handled once the displayed text is 50 characters or
                // longer, which caps typed input at 50.
                if (((sender as TextEdit).DisplayText).Length >= 50)
                    e.Handled = true;
            }
        }

        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            using (var folderBrowser = new System.Windows.Forms.FolderBrowserDialog())
            {
                // The dialog opens at the current folder only when that folder still exists.
                if (Directory.Exists(LogGenerationPath))
                {
                    folderBrowser.SelectedPath = LogGenerationPath;
                }

                folderBrowser.ShowNewFolderButton = true;
                System.Windows.Forms.DialogResult result = folderBrowser.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // The property and the visible text box are updated together so they stay in
                    // step.
                    LogGenerationPath = folderBrowser.SelectedPath;
                    txtLogPath.Text = LogGenerationPath;
                }
            }
        }

        private void btnOpenLogFolder_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(DestinationFilePath))
            {
                // Explorer's /select switch opens the containing folder with the file highlighted.
                // An empty path does nothing.
                Process.Start("explorer.exe", string.Format("/select,\"{0}\"", DestinationFilePath));
            }
        }
        
        #region VELOG


        #region Background worker for KayakoTicket
        private void _postTicket_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Three outcomes are handled. A cancellation closes the window; an error swaps the
            // progress area for the manual-upload panel with the error text; success leaves only
            // an enabled Finish button. The OperationCanceledException check covers cancellations
            // that arrive as errors rather than through e.Cancel.
            ProgressVisibility = System.Windows.Visibility.Hidden;

            if ((e.Cancelled) || 
                ((e.Error != null) && (e.Error is OperationCanceledException)))
            {                                
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_OperationCancelled").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);    
                this.Close();
            }
            else if (e.Error != null)
            {
                VETraceHelper.WriteException(e.Error);

                // The error goes both to the trace and to the application's message log before the
                // user sees it.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErroSendtkt").ToString(), e.Error);

                txtErrorDetail.Text = TranslationManager.Instance.Translate("VEU_KayakoSupport_Send_Ticket_Warning").ToString() + Environment.NewLine 
                                      + "Error message : " + e.Error.Message;

                grdPostTicketProgress.Visibility = System.Windows.Visibility.Hidden;
                
                // The manual-upload panel becomes the only way forward, and Cancel is disabled
                // because the worker has already finished.
                this.spManualLogUpload.Visibility = System.Windows.Visibility.Visible;
                wizard.BackButtonVisible = false;
                wizard.NextButtonVisible = false;
                wizard.FinishButtonVisible = true;
                // Keep button enabled during remote error
                wizard.FinishButtonEnabled = true;
                wizard.CancelButtonEnabled = false;
            }
            else
            {
                wizard.NextButtonVisible = false;
                wizard.FinishButtonVisible = true;
                // Keep button enabled during remote error
                wizard.FinishButtonEnabled = true;
                wizard.CancelButtonEnabled = false;
                wizard.BackButtonEnabled = true;
                wizard.BackButtonVisible = false;
            }                               
        }

        private void _postTicket_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                // The worker only accepts a KayakoTktArgument. Anything else becomes an error that
                // the completion handler reports.
                if (!(e.Argument is KayakoTktArgument))
                {
                    throw new InvalidDataException("The data is not correct");
                }

                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                }

                // The whole post runs here on the worker thread. A cancellation exception becomes
                // e.Cancel, and any other exception is logged and rethrown so it reaches the
                // completion handler as e.Error.
                PostTicketandVELog((KayakoTktArgument)e.Argument);
            }
            catch (OperationCanceledException)
            {
                e.Cancel = true;
            }
            catch (Exception ex) 
            {
                _controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErroSendtkt").ToString(), ex);
                throw;
            }
        }
        #endregion

        #region Background worker for extended log

        /// <summary>
        /// A result that is not a VELogArgument means the worker ended without setting a result.
        /// Failures inside DoWork arrive here as e.Error.
        /// </summary>
        private void _extendedLogTicket_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Progress is hidden first, so that every outcome below leaves the progress UI closed.
            ProgressVisibility = System.Windows.Visibility.Hidden;

            if ((e.Cancelled) ||
                ((e.Error != null) && (e.Error is OperationCanceledException)))
            {              
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_OperationCancelled").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);            
                this.Close();
            }            
            else if (e.Error != null)
            {
                VETraceHelper.WriteException(e.Error);

                MessageBox.Show(this, "Error while generating an extended log\n" + e.Error.Message, TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else if (!(e.Result is VELogArgument))
            {
                ExceptionWindow.ShowErrorMessge("Internal error: the result is not VELogArgument");
            }
            else
            {
                VELogArgument velogArg = (VELogArgument)e.Result;
                // Publishing the copied file's path lets btnOpenLogFolder_Click highlight it in
                // Explorer.
                DestinationFilePath = ExtendedLogFile;
               
                spOpenLogFolder.Visibility = System.Windows.Visibility.Visible;

                //enable button
                wizard.BackButtonEnabled = false;
                wizard.CancelButtonEnabled = false;
                wizard.FinishButtonEnabled = true;
            }
        }

        /// <summary>
        /// Builds the extended log and copies it into LogGenerationPath. Errors inside the inner
        /// try are traced and rethrown, so they reach the completed handler as e.Error.
        /// </summary>
        private void _extendedLogTicket_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;

                if (!(e.Argument is KayakoTktArgument))
                {
                    throw new InvalidDataException("The data is not correct");
                }

                if (worker != null)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }
                }

                #region log for generating extended log
                try
                {
                    // Only VelogArgs is read here. PrepareExtendedLogArguments creates an argument
                    // that carries nothing else.
                    VELogArgument velogArg = ((KayakoTktArgument)e.Argument).VelogArgs;

                    // CreateVELog writes the log and reports into Progress. A false result is
                    // turned into an exception so the completion handler shows it.
                    if (!_controller.Engine.Velog.CreateVELog(velogArg, Progress))
                    {
                        throw new Exception("Visual-Expert can't generate an extented log.");
                    }

                    //Move file to shared place along with log folder
                    if (!Directory.Exists(LogGenerationPath))
                    {
                        Directory.CreateDirectory(LogGenerationPath);                        
                        VEFileSystemHelper.SetFolderSecurity(LogGenerationPath);
                    }

                    string logFileName = Path.GetFileName(velogArg.VELogAttachedFile);
                    // The destination is the chosen folder plus the generated file's name. For
                    // example, a generated file C:\Data\VELog_k_4_9.velog with LogGenerationPath
                    // D:\Logs gives D:\Logs\VELog_k_4_9.velog.
                    ExtendedLogFile = Path.Combine(LogGenerationPath, logFileName);

                    // An existing file with the same name is overwritten by the copy.
                    if (!string.Equals(Path.GetFullPath(velogArg.VELogAttachedFile), Path.GetFullPath(ExtendedLogFile), StringComparison.OrdinalIgnoreCase))
                        File.Copy(velogArg.VELogAttachedFile, ExtendedLogFile, true);

                    // The result is set only on success. The completion handler treats any other
                    // result as an internal error.
                    e.Result = velogArg;
                }
                catch (Exception ex)
                {                  
                    VETraceHelper.WriteException(ex);
                    throw;
                }
                #endregion
            }
            catch (OperationCanceledException)
            {
                e.Cancel = true;
            }
            catch (Exception ex)
            {
                _controller.MessageLogManager.AddMessageLog("Error while generating an extended log", ex);
                throw;
            }
        }
        #endregion

        #endregion

        private void rbSendTkt_Checked(object sender, RoutedEventArgs e)
        {
            // IsChecked is a nullable bool, so both HasValue and Value are tested before Next is
            // enabled.
            if (rbSendTkt.IsChecked.HasValue && rbSendTkt.IsChecked.Value)
            {
                wizard.NextButtonEnabled = true;
            }
        }

        #region Eventhandler for wizard
        private void wizard_Loaded(object sender, RoutedEventArgs e)
        {
            
            try
            {
                // Everything below runs under a wait cursor. Any exception closes the window,
                // including one raised while loading support data.
                using (new VECursorSelected(System.Windows.Input.Cursors.Wait))
                {
                    GetSupportData();

                    // Prefills the login box with the e-mail cached by the last successful login
                    // or signup.
                    KayakoUser cachedUserInfo = objkh.GetUserInfo();

                    if (cachedUserInfo != null)
                        txtUserName.Text = cachedUserInfo.UserID;

                    //set execption detail
                    SetExceptionDetail();

                    // Arrow characters are added around the translated button captions.
                    wizard.NextButtonText = TranslationManager.Instance.Translate("VEU_btnNext").ToString() + ">";
                    wizard.CancelButtonText = TranslationManager.Instance.Translate("VEU_Cancel").ToString();
                    wizard.BackButtonText = "<" + TranslationManager.Instance.Translate("VEU_Back").ToString();
                    wizard.FinishButtonText = TranslationManager.Instance.Translate("VEU_Finish").ToString();
                }
            }
            catch (Exception) 
            {
                this.Close();
            }
        }

        private void wizard_Cancel(object sender, RoutedEventArgs e)
        {
            // CancelProcess only acts while the post is running on PageVELog; otherwise the
            // wizard's own cancel handling applies.
            CancelProcess();
        }

        private void wizard_SelectedPageChanging(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // An initial selection has no old page and needs no routing.
            if (e.OldSelectedPage == null)
                return;


            // Leaving the option page with Next rechecks connectivity, which also reloads the
            // combo boxes. The website and send-ticket options need the connection and close the
            // window without it. The generate-log option is redirected to its own page, and
            // send-ticket prefills the description from the current analysis.
            if (e.OldSelectedPage == PageOption)
            {
                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByNextButton))
                {
                    //check if internet available
                    GetSupportData();

                    if ((NoInternetConnection && ((rbWebsite.IsChecked.Value) || (rbSendTkt.IsChecked.Value))))
                    {
                        MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_NoInternet").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        this.Close();
                    }                    
                    else
                    {
                        if (rbWebsite.IsChecked.Value)
                        {
                            string url = "https://support.example/support/index.php?/veguest/News/List/Index/2";
                            ProcessStartInfo sInfo = new ProcessStartInfo("explorer.exe", url);
                            Process.Start(sInfo);
                            // After the support page has been launched the wizard is cancelled, so
                            // no further page opens.
                            wizard.ExecuteCancel();
                        }
                        else if (rbGenerateExtendedLog.IsChecked.Value)
                        {
                            e.NewSelectedPage = PageGenerateExtendedLog;

                            //laod analyses
                            LoadAnalyses();
                        }

                        if (rbSendTkt.IsChecked.Value)
                        {
                            SetCurrentAnalysisDescription();
                        }

                    }
                }
            }
            else if (e.OldSelectedPage == PageGenerateExtendedLog)
            {
                // Any move away from this page hides the progress indicator.
                ProgressVisibility = System.Windows.Visibility.Hidden;

                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByBackButton))
                {
                    // Back is sent to the option page explicitly, because this page can also be
                    // reached from PageVELog.
                    e.NewSelectedPage = PageOption;
                }
                else if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByNextButton))
                {
                    // Output from a previous run is cleared before a new log is started, so the
                    // open-folder link cannot point at an old file.
                    DestinationFilePath = string.Empty;                    
                    spOpenLogFolder.Visibility = System.Windows.Visibility.Hidden;
                    AnalysisUC.Visibility = Visibility.Hidden;
                    
                    e.NewSelectedPage = PageGenerateExtendedLogProgress;
                    // Starts generation on the worker. It may instead close the window when no
                    // project is open.
                    PrepareExtendedLogArguments();
                }
            }
            else if (e.OldSelectedPage == PageGenerateExtendedLogProgress)
            {
                // Back from the progress page returns to the generation page rather than to the
                // wizard's default previous page.
                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByBackButton))
                {
                    e.NewSelectedPage = PageGenerateExtendedLog;
                }
            }
            else if (e.OldSelectedPage == PageLogin)
            {
                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByNextButton))
                {
                    // CheckUser runs synchronously here on the UI thread. When the address is not
                    // found it shows the signup expander, and the branches below test that
                    // expander.
                    bool IsUserValid = CheckUser();

                    //set VELogDetails
                    SetVELogUser();

                    // An unknown user with signup fields showing must sign up successfully to
                    // continue, and stays on the page otherwise. An invalid user without the
                    // expander (for example an empty e-mail) also stays. A valid or newly
                    // signed-up user goes to PageTicket when sending a ticket, otherwise to
                    // PageVELog.
                    if (!(IsUserValid) && expandersignup.Visibility == System.Windows.Visibility.Visible)
                    {
                        if (!CheckSignup())
                        {
                            e.NewSelectedPage = e.OldSelectedPage;
                        }                        
                        else
                        {
                                                
                            if (rbSendTkt.IsChecked.Value)
                                e.NewSelectedPage = PageTicket;
                            else
                                e.NewSelectedPage = PageVELog;
                        }
                    }
                    else if (!(IsUserValid))
                        e.NewSelectedPage = e.OldSelectedPage;
                    else
                    {
                        
                        if (rbSendTkt.IsChecked.Value)
                            e.NewSelectedPage = PageTicket;
                        else
                            e.NewSelectedPage = PageVELog;                        

                    }
                }
            }
            else if (e.OldSelectedPage == PageVELog)
            {
                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByNextButton))
                {
                    // Next from the VELog page always continues to the extended-log generation
                    // page.
                    e.NewSelectedPage = PageGenerateExtendedLog;
                }

            }
            else if (e.OldSelectedPage == PageTicket)
            {
                if (e.SelectionFlags.HasFlag(WizardPageSelectionFlags.SelectedByNextButton))
                {
                    // Results from any earlier send are cleared and the progress grid is shown
                    // before validation runs.
                    txtErrorDetail.Text = string.Empty;
                    txtNextStepInfo.Text = string.Empty;

                    spManualLogUpload.Visibility = System.Windows.Visibility.Hidden;
                    grdPostTicketProgress.Visibility = System.Windows.Visibility.Visible;
                    ProgressVisibility = System.Windows.Visibility.Hidden;

                    if (ValidTicketInputs())
                    {
                        // The trace log is always encoded here. The result is discarded a few
                        // steps later when IncludeLog is false.
                        IncludeLogfile();


                        //Add Project Name at top of the description
                        string projectname = "Project undefine";
                        try
                        {
                            if (_controller.Engine != null && _controller.Engine.HasProjectLoaded)
                            {
                                projectname = _controller.Engine.CurrentProject.ProjectName;
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }

                        //VE version
                        string veVersion = "0.0.0.0";
                        try
                        {
                            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetEntryAssembly();
                            veVersion = assembly.GetName().Version.ToString();
                        }
                        catch(Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }

                        // This text becomes a separate ticket note, added after the ticket is
                        // created.
                        string subInfo =
                       @"Sent by VE Software" + Environment.NewLine
                       +@"Version: " + veVersion + Environment.NewLine
                       + @"Project: " + projectname + Environment.NewLine;

                        try
                        {
                            if (!IncludeLog)
                                LogFileAttachment = string.Empty; //clear log file

                            // The machine details from GetOperatingSystemDetails are placed in
                            // front of the typed description.
                            string tktcontents = this.GetOperatingSystemDetails() + TktContent;

                            // ToList takes a snapshot of the attachment list, so files added or
                            // removed after Send do not change what the worker uploads.
                            KayakoTktArgument args = new KayakoTktArgument()
                            {
                                Subject = TktSubject,
                                FullName = FullName,
                                Email = Email,
                                Content = tktcontents,
                                AutoUserId = null,
                                DeptId = DeptID,
                                LogFileAttachment = LogFileAttachment,
                                Note = subInfo,
                                ProjectName = projectname,
                                StaffId = null,
                                TktPriorityId = TktPriorityID,
                                TktStatusId = TktStatusID,
                                TktTypeId = TktTypeID,
                                UserId = UserID,
                                Version = veVersion,
                                Attachedfiles = ListAttachedfiles.ToList()
                            };
                            KayakoTicket = args;

                            if (IncludeLog)
                            {
                                try
                                {
                                    VELogArgument velogArg = new VELogArgument();

                                    // Analysis id priority: VeLogAnalyseId when set; otherwise the
                                    // last analysis of the loaded project; otherwise the engine's
                                    // AnalyseId, used when no project is loaded or the lookup
                                    // throws. It stays 0 without an engine.
                                    int analyseId = 0;
                                    if (VeLogAnalyseId != null)
                                    {                                        
                                        analyseId = VeLogAnalyseId.Value;
                                    }
                                    else
                                    {
                                        //get analyse id
                                        if (_controller.Engine != null)
                                        {
                                            if (_controller.Engine.HasProjectLoaded)
                                            {
                                                try
                                                {
                                                    Analyse a = _controller.Engine.CurrentProject.GetLastAnalyse();
                                                    analyseId = a.Id;
                                                }
                                                catch (Exception ex)
                                                {
                                                    VETraceHelper.WriteException(ex);
                                                    analyseId = _controller.Engine.AnalyseId;
                                                }
                                            }
                                            else
                                                analyseId = _controller.Engine.AnalyseId;
                                        }
                                    }

                                    velogArg.AnalyseId = analyseId;
                                    
                                    // The key is the master database id with dashes stripped and
                                    // parsed as a Guid. If parsing fails or gives the empty Guid,
                                    // a new random Guid is used instead, so the key can differ
                                    // between sends.
                                    Guid key = Guid.Empty;
                                    try
                                    {
                                        string masterdbID = WPFConsole.MainWindow.Controller.Engine.MasterDatabaseId.Replace("-", string.Empty).Trim();
                                        key = new Guid(masterdbID);
                                    }
                                    catch (Exception ex)
                                    {
                                        VETraceHelper.WriteException(ex);
                                    }

                                    if (key == Guid.Empty)
                                    {
                                        key = Guid.NewGuid();
                                    }

                                    velogArg.Key = key;
                                     
                                    if (_controller.Engine != null && _controller.Engine.HasProjectLoaded)
                                        velogArg.Project = _controller.Engine.CurrentProject.GetCurrentProject();

                                    velogArg.UserCompanyName = CompanyName == null ? string.Empty : CompanyName;
                                    velogArg.UserEmail = vELogTalmerexEmailID == null ? string.Empty : vELogTalmerexEmailID;
                                    velogArg.UserFullName = FullName == null ? string.Empty : FullName;
                                    velogArg.UserId = VELogUserId;
                                    // The log shares the ticket's cancellation token, so
                                    // cancelling the post also stops log generation.
                                    velogArg.VELogCancellationToken = KayakoTicket.KayakoTicketCancellationToken; //cancellation token
                                    velogArg.VELogDescription = Description == null ? string.Empty : Description;
                                    velogArg.VELogKayakoTicketSubject = TktSubject == null ? string.Empty : TktSubject;

                                    velogArg.VELogKayakoTicketTypeId = TktTypeID;
                                    velogArg.VELogKayakoTicketPriorityId = TktPriorityID;

                                    //set attach to false, and attach attached to kayako
                                    velogArg.NeedToSendKayakoTicket = false;

                                    KayakoTicket.VelogArgs = velogArg;

                                    ProgressVisibility = System.Windows.Visibility.Visible;
                                }
                                catch (Exception ex)
                                {
                                    VETraceHelper.WriteException(ex);
                                }

                            }

                            // A post already in progress cancels this page change, so the user
                            // stays on the ticket page.
                            if (_postTicket.IsBusy)
                            {
                                e.Cancel = true;
                            }
                            else
                            {
                                _postTicket.RunWorkerAsync(KayakoTicket);
                            }


                        }
                        catch (Exception ex)
                        {
                            WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErroSendtkt").ToString(),ex);                           
                        }
                    }
                    else
                    {
                        // Invalid input keeps the ticket page open and drops any pending exception
                        // details.
                        e.NewSelectedPage = e.OldSelectedPage;
                        ExceptionRaised = null;
                    }
                }
            }
        }

        private void LoadAnalyses()
        {
            try
            {
                // Reads the engine from the application's main window. Without an engine nothing
                // is loaded, and any failure is only traced.
                WPFConsole.MainWindow mainWindow = System.Windows.Application.Current.MainWindow as WPFConsole.MainWindow;
                if (mainWindow.Engine == null) return;

                AnalysisUC.Engine = mainWindow.Engine;
                AnalysisUC.LoadAllAnalysis(true);
                // The rename, lock, remove and deleted-filter controls are hidden, which leaves
                // the analysis list for selection only.
                AnalysisUC.RenameAnalysis.IsVisible = false;
                AnalysisUC.LockUnlockAnalysis.IsVisible = false;
                AnalysisUC.RemoveAnalysis.IsVisible = false;
                AnalysisUC.chkDeleted.IsVisible = false;               
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void wizard_SelectedPageChanged(object sender, WizardSelectedPageChangeEventArgs e)
        {
            // Every page change first resets the buttons: Next disabled, Back and Finish hidden,
            // Finish disabled, default Next caption. Each branch below then turns on what its page
            // needs. The underscore in the caption marks its keyboard access key.
            wizard.NextButtonEnabled = false;
            wizard.BackButtonVisible = false;
            wizard.FinishButtonVisible = false;
            wizard.FinishButtonEnabled = false;
            wizard.NextButtonText = "_" + TranslationManager.Instance.Translate("VEU_btnNext").ToString() + ">";

            if (e.NewSelectedPage == PageOption)
            {
                wizard.NextButtonEnabled = true;
            }
            else if (e.NewSelectedPage == PageLogin)
            {
                wizard.BackButtonVisible = true;
                wizard.NextButtonEnabled = true;

            }
            else if (e.NewSelectedPage == PageTicket)
            {
                firstNextClicked = false;
                expandersignup.Visibility = System.Windows.Visibility.Hidden;
                wizard.NextButtonEnabled = true;
                wizard.BackButtonVisible = true;
                wizard.FinishButtonVisible = false;
                wizard.FinishButtonEnabled = true;
                // Shows the current IncludeLog state in the checkbox, and Next becomes the Send
                // button.
                chkIncludeLog.EditValue = IncludeLog;
                wizard.NextButtonText = TranslationManager.Instance.Translate("VEU_Send").ToString();
            }
            else if (e.NewSelectedPage == PageVELog)
            {
                firstNextClicked = false;
                expandersignup.Visibility = System.Windows.Visibility.Hidden;
                // On the VELog page Back and Finish are shown but disabled, and Next is disabled
                // too.
                wizard.NextButtonEnabled = false;
                wizard.BackButtonVisible = true;
                wizard.BackButtonEnabled = false;
                wizard.FinishButtonVisible = true;
                wizard.FinishButtonEnabled = false;

            }
            else if (e.NewSelectedPage == PageGenerateExtendedLog)
            {
                wizard.BackButtonVisible = true;
                wizard.NextButtonVisible = true;

                wizard.BackButtonEnabled = true;
                wizard.NextButtonEnabled = true;
            }
            else if (e.NewSelectedPage == PageGenerateExtendedLogProgress)
            {
                wizard.FinishButtonVisible = true;
                // Finish stays disabled until _extendedLogTicket_RunWorkerCompleted enables it
                // after a successful run.
                wizard.FinishButtonEnabled = false;
                wizard.BackButtonVisible = false;
                wizard.NextButtonVisible = false;
            }
        }

        /// <summary>
        /// Closes the window when the wizard finishes.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void wizard_Finish(object sender, RoutedEventArgs e)
        {
            // Window_Closing can still block this while a worker is busy.
            this.Close();
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing is refused while either worker runs. By the time a RunWorkerCompleted
            // handler calls Close, its worker no longer reports busy, so that close goes through.
            if (_postTicket.IsBusy)
                e.Cancel = true;
            else if (_extendedLogTicket.IsBusy)
                e.Cancel = true;
        }
        /// <summary>
        /// Launches the browser.
        /// </summary>
        /// <param name="url">The URL.</param>
        public void LaunchBrowser(string url)
        {
            try
            {
                // Fallback executable, used when the registry gives no association or no known
                // browser name.
                string comm = "iexplore.exe";//default set to ie

                // The ProgId of the user's chosen handler for http links is read from the
                // registry. A case-insensitive substring match on a few known browser names picks
                // the executable.
                using (var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\Shell\Associations\UrlAssociations\http\UserChoice"))
                {
                    if (key != null)
                    {
                        object progid = key.GetValue("Progid");

                        if (progid != null)
                        {

                            if (progid.ToString().ToLower().Contains("chrome")) comm = "chrome.exe";

                            else if (progid.ToString().ToLower().Contains("firefox")) comm = "firefox.exe";

                            else if (progid.ToString().ToLower().Contains("safari")) comm = "safari.exe";

                            else if (progid.ToString().ToLower().Contains("opera")) comm = "opera.exe";

                        }
                    }
                }
                System.Diagnostics.Process.Start(new ProcessStartInfo(comm, url));

            }
            catch (Exception ex)
            {
                // Any failure, including the chosen executable not starting, is traced, and the
                // URL is handed to explorer.exe instead.
                VETraceHelper.WriteException(ex);

                ProcessStartInfo sInfo = new ProcessStartInfo("explorer.exe", url);
                Process.Start(sInfo);
            }
        }


        /// <summary>
        /// check the internet connection 
        /// </summary>
        /// <returns></returns>
        public bool IsInternetConnectionAvailble()
        {
            bool con = false;
            try
            {
                // The license manager on the main window performs the check. NoInternetConnection
                // is updated only when the check completes; an exception returns false and leaves
                // the flag unchanged.
                con = (Application.Current.MainWindow as WPFConsole.MainWindow).LicenseManager.CheckInternetConnection();
                NoInternetConnection = !con;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                con = false;

            }
            return con;
        }

        /// <summary>
        /// Sets the current analysis description.
        /// </summary>
        private void SetCurrentAnalysisDescription()
        {
            try
            {
                // Without an engine, a loaded project or a current analysis, the description is
                // left untouched.
                if (_controller.Engine == null) return;
                if (!_controller.Engine.HasProjectLoaded) return;

                string sNewLine = System.Environment.NewLine;

                StringBuilder sb = new StringBuilder();
                bool isContentTooLarge = false;

                Analyse analyse = _controller.Engine.CurrentProject.GetCurrentAnalysis();

                if (analyse == null) return;

                List<Log> logs = _controller.Engine.CurrentProject.ReadLogByAnalyse(analyse.Id);

                string projectName = "Undefine";
                projectName = this._controller.Engine.CurrentProject.ProjectName;

                string titleBar = null;

                // Eight blank lines leave room at the top for the user's own text, above the
                // translated introduction.
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine();
                sb.AppendLine(TranslationManager.Instance.Translate("VEU_ContactSupport_SendTicket_Description").ToString());

                sb.AppendLine(sNewLine + "-------------------------------------------------------------" + sNewLine);

                sb.AppendLine("Error list in analyse:" + sNewLine);

                string seperator = sNewLine + "-------------------------------------------------------------" + sNewLine;

                // Info entries add only their title. Other levels add the level, a marker line,
                // the title and the message. Every entry ends with a separator line.
                foreach (Log l in logs)
                {
                    if (l.TraceLevel == TraceLevel.Info)
                    {
                        sb.AppendLine("Title:" + l.Title);
                    }
                    else
                    {
                        sb.AppendLine(sNewLine + l.TraceLevel);
                        sb.AppendLine(">>>>>>>>>>>>>>>>>>>>>");
                        sb.AppendLine("Title:" + l.Title);
                        sb.AppendLine("Message:" + l.Message);
                    }

                    sb.Append(seperator);

                    // Once the built text passes 150000 characters, the flag is set once and stays
                    // set.
                    if ((sb.Length > 150000) && !isContentTooLarge)
                    {
                        isContentTooLarge = true;
                        //Kayako is not able to send larger content, so the content goes to an attached text file
                    }
                }

                var errorl = logs.FirstOrDefault(X => X.TraceLevel == TraceLevel.Error);

                if (errorl != null)
                {
                    titleBar = "Analysis Error: " + errorl.Title + " in project " + projectName;
                }

                var warningl = logs.FirstOrDefault(X => X.TraceLevel == TraceLevel.Warning);
                if (errorl == null)
                {
                    if (warningl != null)
                    {
                        titleBar = "Analysis Error: " + warningl.Title + " in project " + projectName;
                    }
                }

                if (string.IsNullOrEmpty(titleBar)) titleBar = "Analysis Error: Undefine";
              
                string tempContent = sb.ToString();

                // Oversized text is replaced in the box by a short notice, and the full text is
                // written to a temporary file that joins the attachments.
                if (isContentTooLarge)
                {
                    tempContent = "Description content is too large. Please find attached file for more details.";

                    try
                    {
                        // Characters that are invalid in file names are replaced with underscores,
                        // and the analysis id and a timestamp to hundredths of a second are added.
                        // For example, project "A/B" with analysis 7 gives a name starting
                        // "Description_A_B_7_".
                        string fname = "Description_" + new string(projectName.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray()) + "_" + analyse.Id + "_" +
                                            DateTime.Now.ToString("yyyy_MM_dd--HH_mm_ss.ff") + ".txt";

                        string filepath = Path.Combine(VEFileSystemHelper.GetTempFolder(), fname);
                        File.WriteAllText(filepath, sb.ToString());


                        ListAttachedfiles.Add(new AttchedFiles(fname, filepath));
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }                    
                }

                // The text is added as a new paragraph after any existing content; it does not
                // replace it.
                if (!string.IsNullOrEmpty(tempContent))
                {
                    Paragraph p = new Paragraph(new Run(tempContent));
                    txtDesc.Document.Blocks.Add(p);                    
                }
            }
            catch (Exception ex)
            {
                // Failures are both logged and shown to the user.
                _controller.MessageLogManager.AddMessageLog("Error", ex);
                ExceptionWindow.ShowError(ex);
            }
        }


        private void SetVELogUser()
        {
            try
            {
                // The lookup uses the fixed VELog address, not the address the user typed.
                string userEmail = vELogTalmerexEmailID;

                string response_ticket_user = KayakoHelper.FindUSer(userEmail);

                string userID = string.Empty;
                string fullname = string.Empty;

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(response_ticket_user);
                string xpath = "users/user";
                var nodes = doc.SelectNodes(xpath);
                // Every user node whose e-mail exactly matches the address overwrites the id and
                // name, so the last match wins. When nothing matches, the previous VELogUserId and
                // VELogFullName stay.
                foreach (XmlNode nm in nodes)
                {
                    // The email, id and fullname are read from the current user node.
                    if (userEmail == nm.SelectSingleNode("email").InnerText)
                    {
                        userID = nm.SelectSingleNode("id").InnerText;
                        fullname = nm.SelectSingleNode("fullname").InnerText;
                    }

                }
                if (!string.IsNullOrEmpty(userID))
                {
                    VELogUserId = int.Parse(userID);
                    VELogFullName = fullname;
                }
            }
            catch (Exception ee)
            {
                // Any failure, from the lookup to XML parsing to int.Parse, is logged only, and
                // the wizard continues.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog("Error in set user detail: ", ee);

            }
        }

        #region file upload

        /// <summary>
        /// Determines whether [is file selected].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is file selected]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsFileSelected()
        {
            // Serves as the CanExecute check for RemoveFileCMD and OpenFileCMD.
            if (PreviewTreeListView != null && PreviewTreeListView.FocusedRow != null)
                return true;
            else
                return false;
        }
        #endregion

        #region Util Methods
        private void SetExceptionDetail()
        {
            try
            {
                //exception
                if (ExceptionRaised != null)
                {
                    txtSubject.Text = "Internal Error-> <" + ExceptionRaised.Message + ">";
                    FlowDocument doc = new FlowDocument();
                    doc.Blocks.Add(new Paragraph(new Run("Message: " + ExceptionRaised.Message)));
                    doc.Blocks.Add(new Paragraph(new Run("StackTrace: " + ExceptionRaised.StackTrace)));
                    txtDesc.Document = doc;

                }

            }
            catch (Exception ex)
            {
                _controller.MessageLogManager.AddMessageLog("Error in SetExceptionDetail",ex);
            }
        }

       
        #region kayako ticket insert
        /// <summary>
        /// Gets the support data.
        /// </summary>
        private void GetSupportData()
        {
            try
            {
                // The flag is cleared first, so a later successful call undoes an earlier offline
                // result.
                NoInternetConnection = false;

                // The helper returns the service client and an XmlDocument. A null result is
                // treated as no connection.
                var kayakoObj = objkh.GetSupportData();

                if (kayakoObj != null)
                {
                    client = kayakoObj.Item1;

                    var doc = kayakoObj.Item2;

                    TktStatusID = int.Parse(doc.GetElementsByTagName("StatusId")[0].InnerText);
                    DeptID = int.Parse(doc.GetElementsByTagName("Department")[0].InnerText);
                       
                    // Priority nodes are bound directly. The Name attribute is displayed and the
                    // Id attribute becomes the selected value read by TktPriorityID.
                    var priority = doc.GetElementsByTagName("Priority");
                    cmbpriority.ItemsSource = priority;
                    cmbpriority.DisplayMemberPath = "@Name";
                    cmbpriority.SelectedValue = @"@Id";
                    cmbpriority.SelectedValuePath = @"@Id";

                    //set priority
                    try
                    {                               
                       // Picks the node whose Name equals PriorityAsking, ignoring case; for
                       // example Priority.High matches "HIGH" or "High". A missing match, or a
                       // node without a Name attribute, falls back to the first item.
                       var item = cmbpriority.Items.Cast<object>().Where(x => ((XmlNode)x).Attributes["Name"].Value.ToUpperInvariant() == PriorityAsking.ToString().ToUpperInvariant()).FirstOrDefault();
                        
                        if (item != null)
                        {
                            cmbpriority.SelectedItem = item;
                        }
                        else
                        {                                
                            cmbpriority.SelectedIndex = 0;
                        }
                    }
                    catch (Exception ex)
                    {                            
                        cmbpriority.SelectedIndex = 0;

                        VETraceHelper.WriteException(ex);
                    }

                    var tkttype = doc.GetElementsByTagName("Type");
                    cmbtype.ItemsSource = tkttype;
                    cmbtype.DisplayMemberPath = "@Name";
                    cmbtype.SelectedValue = "@Id";
                    cmbtype.SelectedValuePath = "@Id";
                    // The type combo always starts at its first entry.
                    cmbtype.SelectedIndex = 0;
                }

                else
                {                    
                    NoInternetConnection = true;
                }
            }
            catch (Exception ex)
            { 
                // Any failure while loading support data is logged and closes the window.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorGetSupportData").ToString(), ex);
                this.Close();
            }
        }


        private bool CheckUser()
        {
            try
            {
                // CheckUser runs both on a pool thread (from the login box handler) and on the UI
                // thread (from page navigation). All control access therefore goes through
                // _controller.Dispatcher.Invoke, and the wait indicator is turned off on every
                // return path.
                _controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_LoadingRegistration_WaitIndicator_Message").ToString();
                _controller.ShowWaitIndicator(true);
                
                string userName = string.Empty;

                _controller.Dispatcher.Invoke(new Action(() =>
                { 
                    userName = txtUserName.Text;      
                }));

                // LoginValidation rejects an empty address and shows its own message.
                if (LoginValidation(userName))
                {
                    string email = userName;

                    string response_ticket_user = string.Empty;

                    _controller.Dispatcher.Invoke(new Action(() =>
                    {
                        response_ticket_user = KayakoHelper.FindUSer(userName);
                    }));

                    string userID = string.Empty;
                    string fullname = string.Empty;

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(response_ticket_user);
                    string xpath = "users/user";
                    var nodes = doc.SelectNodes(xpath);
                    // Every e-mail node of every user is compared, trimmed and ignoring case; for
                    // example " User@Example " matches "user@example". The id and full name come
                    // from the user node that holds the matching address.
                    foreach (XmlNode nm in nodes)
                    {
                        var emailnode = nm.SelectNodes("email");
                        foreach (XmlNode em in emailnode)
                        {
                            // The e-mail is compared case-insensitively, and the id and name come
                            // from the same user node.
                            if (email.Equals(em.InnerText.Trim(), StringComparison.InvariantCultureIgnoreCase))
                            {
                                userID = nm.SelectSingleNode("id").InnerText.Trim();
                                fullname = nm.SelectSingleNode("fullname").InnerText.Trim();
                                break;
                            }
                        }
                    }

                    // A non-empty id means the user was found. Login state, labels, company name
                    // and the cached address are all set on the UI thread.
                    if (!string.IsNullOrEmpty(userID))
                    {
                        _controller.Dispatcher.Invoke(new Action(() =>
                        {
                            lblUsernotfound.Text = string.Empty;
                            expandersignup.Visibility = System.Windows.Visibility.Hidden;

                            UserID = int.Parse(userID);
                            FullName = fullname;
                            lblFullName.Content = TranslationManager.Instance.Translate("VEU_FullNameColon").ToString();
                            lblFullNameValue.Content = FullName;

                            // The company name comes from the local registration details, and is
                            // empty when there are none.
                            RegInfo rInfo = VEConfigRecorder.RegistrationDetails;
                            if (rInfo != null)
                            {
                                CompanyName = rInfo.Company;
                            }
                            else
                                CompanyName = string.Empty;
                            


                            //write to cache - user id
                            objkh.saveUserInfo(txtUserName.Text);

                        }));

                        _controller.ShowWaitIndicator(false);
                                          
                        return true;

                    }
                    else
                    {
                        // A user not found clears the name labels and shows the signup expander,
                        // which wizard_SelectedPageChanging uses to choose the signup path.
                        _controller.Dispatcher.Invoke(new Action(() =>
                        {
                            lblUsernotfound.Text = TranslationManager.Instance.Translate("VEU_Usernotfound").ToString();

                            lblFullName.Content = lblFullNameValue.Content = string.Empty;
                            expandersignup.Visibility = System.Windows.Visibility.Visible;

                           
                        }));

                        _controller.ShowWaitIndicator(false);
                        return false;
                    }


                }
                else
                {
                    _controller.ShowWaitIndicator(false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported as user not found, and also forces the wizard back to
                // the login page.
                _controller.Dispatcher.Invoke(new Action(() =>
                {
                    lblUsernotfound.Text = TranslationManager.Instance.Translate("VEU_Usernotfound").ToString();

                    lblFullName.Content = lblFullNameValue.Content = string.Empty;
                    expandersignup.Visibility = System.Windows.Visibility.Visible;
                    wizard.SelectedPage = PageLogin;
                }));

                _controller.ShowWaitIndicator(false);
                
                return false;
            }

        }

        /// <summary>
        /// Logins the validation.
        /// </summary>
        /// <param name="userName">Name of the user.</param>
        /// <returns></returns>
        private bool LoginValidation(string userName)
        {
            // The wait indicator is turned off before the message box, so it is not left showing
            // behind the dialog.
            if (string.IsNullOrEmpty(userName))
            {
                _controller.ShowWaitIndicator(false);

                _controller.Dispatcher.Invoke(new Action(() =>
                {
                    MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterEmail").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }));
                return false;
            }
            else
                return true;
        }

        private bool CheckSignup()
        {
            try
            {
                // SignupValidation shows its own messages, so a false result here needs no further
                // reporting.
                if (SignupValidation())
                {

                    // The new account uses the typed full name and e-mail as its only address,
                    // group id 12, enabled, with an invitation sent.
                    UserRequest req = new UserRequest();
                    req.EmailAddresses = new string[1];
                    req.FullName = txtFullName.Text;
                    req.EmailAddresses[0] = txtUserName.Text;
                    req.GroupId = 12;

                    string pwd = txtNewpwd.Password;
                    bool sendinvite = true;
                    req.IsEnabled = true;

                    var user = client.Users.CreateUser(req, pwd, sendinvite);

                    // A positive id counts as success. The new id and name then become the ticket
                    // user, and the e-mail is cached for the next run.
                    if (user.Id > 0)
                    {
                        lblUsernotfound.Text = string.Empty;

                        UserID = user.Id;
                        FullName = user.FullName;

                        //write to cache - user id
                        objkh.saveUserInfo(txtUserName.Text);

                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // The service's error text is compared exactly. Only this exact message produces
                // the translated "e-mail exists" dialog; every other error is logged.
                if (ex.Message == "Unable to insert user. Email address belongs to an existing user.")
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_Emailexist").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                else
                
                {
                    WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSignup").ToString(), ex);
                }

                return false;
            }

        }

        /// <summary>
        /// Signups the validation.
        /// </summary>
        /// <returns></returns>
        private bool SignupValidation()
        {
            // Checks run in order and stop at the first failure. An empty e-mail fails silently,
            // while each later check shows its own message.
            if (string.IsNullOrEmpty(txtUserName.Text))
            {
                return false;
            }
            else if (string.IsNullOrEmpty(txtFullName.Text))
            {
                if (lblUsernotfound.Text != string.Empty && !firstNextClicked)
                {
                    firstNextClicked = true;
                }
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterFullName").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                
                return false;
            }
            else if (string.IsNullOrEmpty(txtNewpwd.Password))
            {
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterPwd").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(txtConfirmpwd.Password))
            {
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_EnterConfirmPwd").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (!string.IsNullOrEmpty(txtConfirmpwd.Password) && !txtNewpwd.Password.Equals(txtConfirmpwd.Password))
            {
                MessageBox.Show(this, TranslationManager.Instance.Translate("VEU_ConfirmPwddoesnotmatch").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else
                return true;
        }
        #endregion

        #endregion

        #region VELog

        private void PrepareExtendedLogArguments()
        {
            // A current project is required. Without one, the user is told, the window closes, and
            // no worker starts.
            bool isProjectAvailable = false;

            try
            {
                if (_controller.Engine != null)
                {
                    Project p = _controller.Engine.CurrentProject.GetCurrentProject();
                    if (p != null)
                        isProjectAvailable = true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            if (!isProjectAvailable)
            {
                MessageBox.Show(this, "You need to open any project to generate extended log!", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                this.Close();
                return;
            }


            VELogArgument velogArg = new VELogArgument();

            //get analyse id
            int analyseId = 0;

            if (_controller.Engine != null)
                analyseId = _controller.Engine.AnalyseId;

            if (AnalysisUC.SelectedAnalysis!=null && AnalysisUC.SelectedAnalysis.Id>0)
                analyseId = AnalysisUC.SelectedAnalysis.Id;

            if (VeLogAnalyseId != null)
            {
                analyseId = VeLogAnalyseId.Value;
            }

            velogArg.AnalyseId = analyseId;

            velogArg.FileIdOrFilePath = LogGenerationPath;

            //ideally key and FileIdOrFilePath need to be send to kayko
            Guid key = Guid.Empty;
            try
            {
                string masterdbID = WPFConsole.MainWindow.Controller.Engine.MasterDatabaseId.Replace("-", string.Empty).Trim();
                key = new Guid(masterdbID);

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            if (key == Guid.Empty)
            {
                key = Guid.NewGuid();
            }

            velogArg.Key = key;

            if (_controller.Engine != null && _controller.Engine.HasProjectLoaded)
                velogArg.Project = _controller.Engine.CurrentProject.GetCurrentProject();

            velogArg.UserCompanyName = CompanyName == null ? string.Empty : CompanyName;
            velogArg.UserEmail = vELogTalmerexEmailID == null ? string.Empty : vELogTalmerexEmailID;
            velogArg.UserFullName = FullName == null ? string.Empty : FullName;
            velogArg.UserId = VELogUserId;

            velogArg.VELogDescription = Description == null ? string.Empty : Description;
            velogArg.VELogKayakoTicketSubject = TktSubject == null ? string.Empty : TktSubject;

            //set attach to false, and attach attached to kayako
            velogArg.NeedToSendKayakoTicket = false;

            // Marks this as a generate-only run. The result is copied into LogGenerationPath by
            // the worker rather than sent.
            velogArg.IsGenerateExtendedLog = true;

            // A fresh argument carrying only VelogArgs, which is all _extendedLogTicket_DoWork
            // reads.
            KayakoTicket = new KayakoTktArgument();
            KayakoTicket.VelogArgs = velogArg;

            // The worker is started, and progress shown, only when the worker is idle.
            if (!_extendedLogTicket.IsBusy)
            {
                ProgressVisibility = System.Windows.Visibility.Visible;
                _extendedLogTicket.RunWorkerAsync(KayakoTicket);
            }
        }

        private void PostTicketandVELog(KayakoTktArgument args)
        {
            try
            {
                Exception exToThrow = null;
                // Runs on the post worker thread. It creates the ticket, then adds the trace-log
                // attachment, the user's files, the info note and the extended log. A log failure
                // is kept in exToThrow and rethrown only after the rest has been posted.
                _progressReporter = PostTicketProgress;
                if (_progressReporter == null)
                    _progressReporter = new VEProgressInfo();

                _progressReporter.TotalStep = 500;

                ticketRequest = new TicketRequest();               

                // The subject and content are encoded by VETicketDataEncoderDecoder. The content
                // is also URL-encoded for the request, and args.Content itself is replaced by the
                // first encoded form.
                ticketRequest.Subject = VETicketDataEncoderDecoder.Encode(args.Subject);
                ticketRequest.FullName = args.FullName;
                ticketRequest.Email = args.Email;

                args.Content = VETicketDataEncoderDecoder.Encode(args.Content);
                ticketRequest.Contents = System.Web.HttpUtility.UrlEncode(args.Content);

                ticketRequest.DepartmentId = args.DeptId;
                ticketRequest.TicketStatusId = args.TktStatusId;
                ticketRequest.TicketPriorityId = args.TktPriorityId;
                ticketRequest.TicketTypeId = args.TktTypeId;
                ticketRequest.UserId = args.UserId;

                ticketRequest.StaffId = args.StaffId;
                ticketRequest.AutoUserId = args.AutoUserId;
                             

                Thread.Sleep(1000);

                // Cancellation is checked between steps through the argument's token. Each check
                // throws OperationCanceledException, which ends the method through the catch
                // below.
                args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();

                #region Velog for kayako ticket
                if ((args != null && args.VelogArgs != null))
                {
                    // The return value of this first log creation is not checked. Only the later
                    // CreateVELog call records a failure.
                    _controller.Engine.Velog.CreateVELog(args.VelogArgs, Progress);
                }
                #endregion

                Ticket ticket = client.Tickets.CreateTicket(ticketRequest);

                // The display id is kept for callers once the ticket exists.
                ticketdisplayId = ticket.DisplayId.Trim();

                IVEProgressReporterHelper.SetProgress(_progressReporter, 100, 500, TranslationManager.Instance.Translate("VEU_ProgressReqCreated").ToString());
                
                args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();

                //Add LogfileAttachment if available
                if (!string.IsNullOrEmpty(args.LogFileAttachment))
                {
                    // Attachments go onto the ticket's newest post, meaning the post with the
                    // highest id.
                    TicketAttachmentRequest attachRequest = new TicketAttachmentRequest
                    {
                        Contents = args.LogFileAttachment,
                        FileName = "LogFile.txt",
                        TicketId = ticket.Id,
                        TicketPostId = ticket.Posts.Max(p => p.Id)

                    };

                    TicketAttachment attachResponse = client.Tickets.AddTicketAttachment(attachRequest);
                   
                }

                IVEProgressReporterHelper.SetProgress(_progressReporter, 50, TranslationManager.Instance.Translate("VEU_ProgressCreateReq").ToString());

                #region Adding arbitray file to kayako
                IVEProgressReporterHelper.SetProgress(_progressReporter, 200, 500, TranslationManager.Instance.Translate("VEU_ProgressAttchments").ToString());

                foreach(var item in args.Attachedfiles)
                {                

                    // Attchment returns empty text when a file cannot be read, so that file is
                    // skipped and the loop continues.
                    string imgAttachmentResponse = Attchment(item.filePath);
                        if (!string.IsNullOrEmpty(imgAttachmentResponse))
                        {
                            TicketAttachmentRequest attachImgRequest = new TicketAttachmentRequest
                            {
                                Contents = imgAttachmentResponse,
                                FileName = item.fileName,
                                TicketId = ticket.Id,
                                TicketPostId = ticket.Posts.Max(p => p.Id)
                            };

                            TicketAttachment attachImgResponse = client.Tickets.AddTicketAttachment(attachImgRequest);

                        args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();
                    }
                }
                IVEProgressReporterHelper.SetProgress(_progressReporter, 300, 500, TranslationManager.Instance.Translate("VEU_ProgressAttachmentDone").ToString());
                #endregion

                args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();

                #region Adding normal text contents to the ticket
                // The info note is URL-encoded like the content, and attributed to the ticket's
                // own full name.
                if (!string.IsNullOrEmpty(args.Note))
                {
                    TicketNoteRequest request = new TicketNoteRequest();
                    request.TicketId = ticket.Id;
                    request.StaffId = null;
                    request.FullName = ticket.FullName.Trim();
                    request.Content = System.Web.HttpUtility.UrlEncode(args.Note);
                    args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();
                    TicketNote response = client.Tickets.AddTicketNote(request);

                    IVEProgressReporterHelper.SetProgress(_progressReporter, 400, 450, TranslationManager.Instance.Translate("VEU_ProgressTktNotes").ToString());
                }
                #endregion

                args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();

                if ((args != null && args.VelogArgs != null))
                {
                    try
                    {
                        IVEProgressReporterHelper.SetProgress(_progressReporter, 10, TranslationManager.Instance.Translate("VEU_SendTktMainTask").ToString());

                        // A failure here is traced and held in exToThrow, so the attachments and
                        // notes below are still attempted.
                        if (!_controller.Engine.Velog.CreateVELog(args.VelogArgs, Progress))
                        {
                            throw new Exception("Visual-Expert cannot send the extended log.");
                        }

                    }
                    catch (Exception exv)
                    {                        
                        VETraceHelper.WriteException(exv);    
                        String error = TranslationManager.Instance.Translate("VEU_ErrorSendVELog") + Environment.NewLine + exv.Message;
                        exToThrow = exv;
                    }
                }


                #region Add log file as separate attachment
                if ((args != null && args.VelogArgs != null) && !String.IsNullOrEmpty(args.VelogArgs.VELogAttachedFile) && File.Exists(args.VelogArgs.VELogAttachedFile))
                {
                    bool velogSentFlag = false;

                    //To avoid "ERROR: ClientError", send the log as attachement, if the size is below 50MB
                    System.IO.FileInfo fi = new System.IO.FileInfo(args.VelogArgs.VELogAttachedFile);

                    //if file size < 50 MB, send as attachment
                    if (fi.Length < 50000000)
                    {

                        string logAttached = Attchment(args.VelogArgs.VELogAttachedFile);

                        if (!string.IsNullOrEmpty(logAttached))
                        {
                            string filename = Path.GetFileName(args.VelogArgs.VELogAttachedFile);

                            TicketAttachmentRequest attachLogRequest = new TicketAttachmentRequest
                            {
                                Contents = logAttached,
                                FileName = filename,
                                TicketId = ticket.Id,
                                TicketPostId = ticket.Posts.Max(p => p.Id)
                            };
                            try
                            {
                                TicketAttachment attachLogResponse = client.Tickets.AddTicketAttachment(attachLogRequest);
                                // A non-null response counts as delivered, and any exception from
                                // the upload is only traced.
                                velogSentFlag = attachLogResponse != null;
                            }
                            catch (Exception ex)
                            {                              
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }

                    // When the log was not attached, it is uploaded through the VELog sender
                    // instead. A false result or exception is held as the error to rethrow.
                    if (!velogSentFlag)
                    {
                        try
                        {
                            IVEProgressReporterHelper.SetProgress(_progressReporter, 10, TranslationManager.Instance.Translate("VEU_SendTktMainTask").ToString());

                            velogSentFlag = _controller.Engine.Velog.SendVELog(args.VelogArgs, Progress);

                            if (!velogSentFlag)
                            {
                                throw new Exception("Visual-Expert cannot send the extended log.");
                            }
                        }
                        catch (Exception exm)
                        {
                            VETraceHelper.WriteException(exm);                           
                            String error = TranslationManager.Instance.Translate("VEU_ErrorSendVELog") + Environment.NewLine + exm.Message;                            
                            exToThrow = exm;
                        }
                    }

                    // After delivery by either route, a note records the log's Key and
                    // FileIdOrFilePath on the ticket.
                    if (velogSentFlag)
                    {
                        TicketNoteRequest notereq = new TicketNoteRequest();
                        notereq.TicketId = ticket.Id;
                        notereq.StaffId = null;
                        notereq.FullName = ticket.FullName.Trim();
                        string desc = "------  VELOG -------" + Environment.NewLine
                            + "Key: " + args.VelogArgs.Key + Environment.NewLine
                            + "FileId: " + args.VelogArgs.FileIdOrFilePath + Environment.NewLine;
                        notereq.Content = System.Web.HttpUtility.UrlEncode(desc);
                        args.KayakoTicketCancellationToken.ThrowIfCancellationRequested();
                        TicketNote res = client.Tickets.AddTicketNote(notereq);
                        IVEProgressReporterHelper.SetProgress(_progressReporter, 450, 500, TranslationManager.Instance.Translate("VEU_ProgressTktNotes").ToString());
                    }
                }
                #endregion

                IVEProgressReporterHelper.SetProgress(_progressReporter, 500, 500, TranslationManager.Instance.Translate("VEU_ProgressTktPosted").ToString());

                // The held log error is rethrown only after progress reaches 500 of 500, so the
                // completion handler shows the manual-upload panel.
                if (exToThrow != null)
                    throw exToThrow;

            }
            catch (OperationCanceledException)
            {
                // Progress is closed out with a cancelled message, and the exception is rethrown
                // for DoWork to mark the run as cancelled.
                IVEProgressReporterHelper.SetProgress(_progressReporter, 500, 500, TranslationManager.Instance.Translate("VEU_OperationCancelled").ToString());
                throw;
            }    
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Ticket Data "

        /// <summary>
        /// Validates the ticket inputs.
        /// </summary>
        /// <returns></returns>
        private bool ValidTicketInputs()
        {
            // A missing subject or an empty description blocks the send with a message. The
            // description also counts as empty when it holds only one blank paragraph.
            if(string.IsNullOrEmpty(TktSubject))
            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterSubject").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else if (string.IsNullOrEmpty(TktContent) || TktContent == "\r\n")

            {
                MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterDesc").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            return true;
        }
        #endregion

        #region "Atachment"
        /// <summary>
        /// Adds the file.
        /// </summary>
        private void AddFile()
        {

            // Several files can be picked at once. Each safe name is paired with the full path at
            // the same index.
            using (var openfolderDlg = new System.Windows.Forms.OpenFileDialog())
            {
                openfolderDlg.Multiselect = true;
                System.Windows.Forms.DialogResult result = openfolderDlg.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    for (int i = 0; i < openfolderDlg.FileNames.Count(); i++)
                    {

                        AttchedFiles file = new AttchedFiles(openfolderDlg.SafeFileNames[i], openfolderDlg.FileNames[i]);
                        // Paths are compared exactly. The first duplicate stops the whole loop, so
                        // for picks A, B and C with B already listed, A is added and C is not.
                        if (ListAttachedfiles.Any(p => p.filePath == file.filePath))
                        {
                            System.Windows.MessageBox.Show(TranslationManager.Instance.Translate("VEU_FileExistsInList").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), 
                                MessageBoxButton.OK, MessageBoxImage.Information);
                            //already available 
                            return;
                        }

                        ListAttachedfiles.Add(file);
                    }
                }
            }
        }

        /// <summary>
        /// Toes the base64_ no breaks.
        /// </summary>
        /// <param name="stream">The stream.</param>
        /// <returns></returns>
        public static string ToBase64_NoBreaks(Stream stream)
        {
            // The buffer is sized to the whole stream and filled in one Read. The stream is then
            // closed, and the bytes are encoded as one unbroken Base64 line.
            Byte[] inArray = new byte[stream.Length];
            stream.Read(inArray, 0, (int)stream.Length);
            stream.Close();
            return Convert.ToBase64String(inArray, 0, inArray.Length, System.Base64FormattingOptions.None);
        }

        /// <summary>
        /// Attchments the specified filepath.
        /// </summary>
        /// <param name="filepath">The filepath.</param>
        /// <returns></returns>
        private string Attchment(string filepath)
        {
            try
            {
                string attachmentcontent = string.Empty;

                string extension = Path.GetExtension(filepath);

                // The stream is closed by ToBase64_NoBreaks after reading.
                Stream fs = File.OpenRead(filepath);

                string base64Representation = ToBase64_NoBreaks(fs);

                // '+' is sent as "%2B" so that form decoding on the receiving side does not turn
                // it into a space.
                base64Representation = base64Representation.Replace("+", "%2B");

                attachmentcontent = base64Representation;

                return attachmentcontent;
            }
            catch (Exception ex)
            {
                // A read failure is logged, and the empty result tells callers to skip the file.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorAttachfile").ToString(), ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// delete the selected file from the list
        /// </summary>
        private void RemoveFile()
        {
            // Guarded by IsFileSelected, so a focused row is expected here.
            AttchedFiles item = PreviewTreeListView.FocusedRowData.Row as AttchedFiles;
            ListAttachedfiles.Remove(item);
        }

        /// <summary>
        /// Includes the log
        /// </summary>
        private void IncludeLogfile()
        {
            try
            {
                //send engine log file
                string velogfile = VETraceHelper.LogFile;
                
                // Nothing is encoded when the trace log file does not exist, and any previous
                // value is then kept.
                if (File.Exists(velogfile))
                {
                    Stream fs = File.OpenRead(velogfile);

                    string base64Representation = ToBase64_NoBreaks(fs);

                    // Escaped the same way as in Attchment.
                    base64Representation = base64Representation.Replace("+", "%2B");

                    LogFileAttachment = base64Representation;

                }

            }
            catch (Exception ex)
            {
                // A failure is logged and leaves LogFileAttachment as it was.
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorIncludeLog").ToString(), ex);
            }
        }

        #region Screensot
        /// <summary>
        /// Attaches the screenshot.
        /// </summary>
        private void AttachScreenshot()
        {
            
            try
            {
                // The name uses the next counter value. For example, after three accepted
                // screenshots the next one is Screenshot_4.png.
                int count = screenshotCount + 1;
                string name = "Screenshot_" + count + ".png";

                var screenshotcount = ListAttachedfiles.Where(x => x.fileName.StartsWith("Screenshot_"));

                // A sixth screenshot is refused when five attachments named Screenshot_ are
                // already listed.
                if (screenshotcount.Count() > 4)
                {
                    MessageBox.Show("Maximum five screenshots allowed!", TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }


                // The counter advances before the capture, so a failed capture still uses up its
                // number.
                screenshotCount = count;             
                using (new VECursorSelected(System.Windows.Input.Cursors.Wait))
                {
                    // The window is minimized so that it is not in the capture. The short pauses
                    // around the capture let the minimize and restore take effect.
                    this.WindowState = WindowState.Minimized;
                }


                System.Threading.Thread.Sleep(100);
                WPFConsole.MainWindow.Controller.ApplicationManager.TakeScreenShot(name);
                System.Threading.Thread.Sleep(100);

                using (new VECursorSelected(System.Windows.Input.Cursors.Wait))
                {
                    this.WindowState = WindowState.Normal;
                }
                // The capture is expected under the common data folder's Picture subfolder, and is
                // added only if the file was written there.
                string path = Path.Combine(VEFileSystemHelper.GetCommonDataFolder(), "Picture", name);
                if (File.Exists(path))
                {
                    AttchedFiles file = new AttchedFiles(name, path);                    

                    // An exact path match means this screenshot is already attached; the user is
                    // told and it is not added again.
                    if (ListAttachedfiles.Any(i => i.filePath == file.filePath))
                    {
                        MessageBox.Show(TranslationManager.Instance.Translate("VEU_ScreenshotAttched").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                        return;
                    }

                    ListAttachedfiles.Add(file);
                }
            }
            catch (Exception ex)
            {
                WPFConsole.MainWindow.Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorScreenshot").ToString(), ex);
            }
        }
        #endregion


        private void OpenFile()
        {
            AttchedFiles item = PreviewTreeListView.FocusedRowData.Row as AttchedFiles;
            
            // The file is opened with its shell-associated program from its own folder, and only
            // while it still exists.
            if (File.Exists(item.filePath))
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();

                proc.StartInfo.FileName = item.filePath;
                proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(item.filePath);
                proc.StartInfo.UseShellExecute = true;
                proc.Start();

            }

        }
        #endregion

        /// <summary>
        /// cancel the process
        /// </summary>
        private void CancelProcess()
        {
            // Cancellation acts only while PageVELog is selected and a post is running. It
            // disables Cancel, cancels the ticket's token (checked between steps in
            // PostTicketandVELog) and requests worker cancellation when the worker allows it.
            if (wizard.SelectedPage == PageVELog)
            {
                if (_postTicket.IsBusy)
                {
                    wizard.CancelButtonEnabled = false;

                    if (KayakoTicket != null)
                    {
                        KayakoTicket.Cancel();
                    }
                    if (_postTicket.WorkerSupportsCancellation)
                    {
                        _postTicket.CancelAsync();
                    }
                }
            }
        }


        #endregion

        #region Get OS version and memory details

        private string GetOperatingSystemDetails()
        {
            // Builds a plain-text machine summary that is placed before the ticket description.
            // Any failure returns whatever text has been built so far, so the result can be
            // partial or empty.
            StringBuilder sb = new StringBuilder();
            try
            {
                // The OS caption comes from the WMI Win32_OperatingSystem class.
                using (ManagementObjectSearcher mos = new ManagementObjectSearcher("select * from Win32_OperatingSystem"))


                foreach (ManagementObject mo in mos.Get())
                {
                    if (mo["Caption"] != null)
                    {
                        sb.AppendFormat("Operating System : {0} \n", mo["Caption"].ToString());
                    }
                }

                //Operating System Type
                if (Environment.Is64BitOperatingSystem)
                    sb.Append("System Type : 64-bit \n");
                else
                    sb.Append("System Type : 32-bit \n");

                //No. of Processor.
                sb.AppendFormat("Processor Count : {0} \n", Environment.ProcessorCount.ToString());

                //Get available size in the OS drive
                DriveInfo[] drives = DriveInfo.GetDrives();
                // Only drives with the volume label "OS" are reported, with free space divided by
                // 1073741824 (2^30) to get GB. A drive that cannot be read is skipped.
                foreach (DriveInfo info in drives)
                {
                    try
                    {
                        if (info.VolumeLabel == "OS")
                        {
                            sb.AppendFormat("Available Size in Main Drive ({0}) : {1} GB\n", info.Name, Math.Round(Convert.ToDouble(info.AvailableFreeSpace)/1073741824d, 2));
                        }
                    }
                    catch
                    {

                    }
                }                

                using (ManagementObjectSearcher moc = new ManagementObjectSearcher("Select * From Win32_ComputerSystem"))

                foreach (ManagementObject mysearchObject in moc.Get())
                {
                    //Physical memory available in system (Used when VE started)
                    double totalMemory = Convert.ToDouble(mysearchObject["TotalPhysicalMemory"]);
                    // Total memory is in bytes. Used memory is total kilobytes minus available
                    // kilobytes, divided by 1048576 to get GB. For example, 17179869184 bytes
                    // total with 4194304 KB available gives 16777216 − 4194304 = 12582912 KB,
                    // which is 12 GB used.
                    sb.AppendFormat("Memory (RAM) : {0} GB usable \n", Math.Round(totalMemory / 1073741824d, 2));

                    //used memory as on ticket creation
                    double av;
                    using (PerformanceCounter pc = new PerformanceCounter("Memory", "Available KBytes"))
                        av = pc.NextValue();
                    double usedMemory = (totalMemory / 1024d) - av;
                    sb.AppendFormat("Used Memory (RAM) : {0} GB used \n", Math.Round(usedMemory / 1048576.0, 2));
                }

                Assembly assembly = Assembly.GetEntryAssembly();
                // Reports the entry assembly's file version, which can differ from the assembly
                // version used in the ticket note.
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);

                sb.AppendFormat("VE Version : {0} \n\n", fileVersionInfo.FileVersion);


                string is32Or64BitApplication = string.Empty;

                // Reports the bitness of the running process, as opposed to the OS bitness
                // reported above.
                if (Environment.Is64BitProcess)
                {
                    is32Or64BitApplication = " (64 bits)";
                }
                else
                {
                    is32Or64BitApplication = " (32 bits)";
                }

                sb.AppendFormat("VE Running Environment : {0} \n\n", is32Or64BitApplication);
            }
            catch
            {
            }

            return sb.ToString();

        }

        private double getPhysicalMemory()
        {
            // Returns the TotalPhysicalMemory value of the last object the query yields, or 0 when
            // there are none.
            ObjectQuery query = new ObjectQuery("SELECT * FROM Win32_LogicalMemoryConfiguration");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            double access = 0;
            foreach (ManagementObject x in searcher.Get())
            {
                access = double.Parse(x["TotalPhysicalMemory"].ToString());
            }
            return access;
        }

        #endregion

        private void btnOpenLink_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure while launching is only traced.
                LaunchBrowser(url);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnBrowseVeLog_Click(object sender, RoutedEventArgs e)
        {
            BrowseVELog(false);
        }

        private void BrowseVELog(bool isCalledFromOnlyGenerateLog = false)
        {
            try
            {
                string CommonFolder = VEFileSystemHelper.GetCommonDataFolder();

                // The expected file name is VELog_<key>_<projectId>_<analysisId>.velog in the
                // common VELog folder, with the Guid printed with dashes. For example, project 4
                // and analysis 9 give VELog_<key>_4_9.velog.
                string asmKeyGuid = WPFConsole.MainWindow.Controller.Engine.MasterDatabaseId.Replace("-", string.Empty).Trim();
                Guid masterDBKey = new Guid(asmKeyGuid);
                int projectId = _controller.Engine.CurrentProject.GetCurrentProject().Id;
                int analysisId = _controller.Engine.AnalyseId;

                // The selected analysis replaces the engine's id only when the call comes from the
                // generate-log button.
                if (this.AnalysisUC != null && this.AnalysisUC.SelectedAnalysis != null && isCalledFromOnlyGenerateLog)
                {
                    analysisId = this.AnalysisUC.SelectedAnalysis.Id;
                }

                string velogFilename = "VELog" + "_" + masterDBKey + "_" + projectId + "_" + analysisId + ".velog";
                string velogFile = Path.Combine(CommonFolder, "VELog", velogFilename);

                if (File.Exists(velogFile))
                {
                    Process.Start("explorer.exe", string.Format("/select,\"{0}\"", velogFile));
                }
                else
                {
                    // Without a matching VELog file, the newest console log is highlighted
                    // instead. Any failure, such as no engine or project, is only traced.
                    BrowserLogFile();
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
          
        }
        private void BrowserLogFile()
        {
            try
            {
                string CommonFolder = VEFileSystemHelper.GetLogFolder();
                var directory = new DirectoryInfo(CommonFolder);

                // Console logs are sorted newest first by last write time, and the first one is
                // highlighted. Nothing happens when there are none.
                var myFile = (from f in directory.GetFiles("VEConsole_*.txt")
                              orderby f.LastWriteTime descending
                              select f).ToList();
                if (myFile.Count() > 0)
                {
                    string logFilepath = myFile.ElementAt(0).FullName;
                    if (File.Exists(logFilepath))
                    {
                        Process.Start("explorer.exe", string.Format("/select,\"{0}\"", logFilepath));
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnBrowseVeLog_Click_1(object sender, RoutedEventArgs e)
        {
            // The generate-log page passes true so that the analysis selected in the list is used.
            BrowseVELog(true);
        }

    }
}
