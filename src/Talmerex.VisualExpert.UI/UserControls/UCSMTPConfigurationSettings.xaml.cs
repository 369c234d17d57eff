/*
 * Edits the master repository's SMTP settings and saves them as soon as a field changes. The
 * constructor binds the control to itself, takes the engine from the application's main window and
 * loads the stored configuration. During that load the isLoading flag suppresses saving, so the
 * bulk property writes do not each store a half-filled configuration. After loading, each SMTP
 * property setter raises PropertyChanged and then calls SaveSMTPConfiguration, which rereads the
 * stored configuration, overwrites the edited fields and writes it back. The three boolean
 * security flags are views of one SecureSocketOption value, and choosing an option also resets the
 * port to that option's usual number. A test button sends a mail to the address in UserEmailId,
 * which is filled from the current user.
 */
using DevExpress.Xpf.Core;
using Talmerex.VisualExpert.Common.Model.Configuration;
using Talmerex.VisualExpert.UI.UIHelper;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;
using Talmerex.VisualExpert.UI.Globalization;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCSMTPConfigurationSettings.xaml
    /// </summary>
    public partial class UCSMTPConfigurationSettings : UserControl, INotifyPropertyChanged
    {
        #region Member Variables
        private string smtphost;
        private int smtpport;
        private SecureSocketOption securesocketoption;
        private string fromaddress;
        private string fromdisplayname;
        private string replytoaddress;
        private string username;
        private string password;
        private string useremailid;
       private bool isSettingDefaultPort = false;
       /// <summary>
       /// Used as the retry count until a stored configuration is loaded over it.
       /// </summary>
       private int retrycount = 3;  // Default retry count is 3.
        private int retryintervalminutes = 5; // Default retry interval is 5minutes.
        private bool customsmtp = false;
        #endregion

        #region Properties
        // Masterrepo SMTP Properties

        public string SmtpHost
        {
            get { return smtphost; }
            // Like the other SMTP property setters below, a change notifies bindings first and
            // then persists the whole configuration unless a load is in progress.
            set { smtphost = value; OnPropertyChanged("SmtpHost");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
        
        public int SmtpPort
        {
            get { return smtpport;  }
            set { smtpport = value; OnPropertyChanged("SmtpPort");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
        
        /// <summary>
        /// True only when SecureSocketOption is SslTls. Assigning false is ignored, so clearing a
        /// flag never changes the option; only setting one of the three flags to true switches it,
        /// which suits a group of mutually exclusive choices.
        /// </summary>
        public bool IsSslTls
        {
            get => SecureSocketOption == SecureSocketOption.SslTls;
            set { if (value) SecureSocketOption = SecureSocketOption.SslTls; }
        }
        
        public bool IsStartTls
        {
            get => SecureSocketOption == SecureSocketOption.StartTls;
            set { if (value) SecureSocketOption = SecureSocketOption.StartTls; }
        }
        
        public bool IsNone
        {
            get => SecureSocketOption == SecureSocketOption.None;
            set { if (value) SecureSocketOption = SecureSocketOption.None; }
        }

        /// <summary>
        /// Changing the option raises change notifications for all three flag properties, since
        /// each of them is derived from this value.
        /// </summary>
        public SecureSocketOption SecureSocketOption
        {
            get { return securesocketoption; }
            set { securesocketoption = value;
                OnPropertyChanged("IsNone");
                OnPropertyChanged("IsStartTls");
                OnPropertyChanged("IsSslTls");
                // Resets the port to the option's conventional number: 25 for None, 587 for
                // StartTls, 465 for SslTls. Any other enum value leaves SmtpPort unchanged.
                switch (securesocketoption)
                {
                    case SecureSocketOption.None:
                        SmtpPort = 25;
                        break;
                    case SecureSocketOption.StartTls:
                        SmtpPort = 587;
                        break;
                    case SecureSocketOption.SslTls:
                        SmtpPort = 465;
                        break;
                }
                if (!isLoading) SaveSMTPConfiguration();
            }
        }

        public string FromAddress
        {
            get { return fromaddress; }
            set { fromaddress = value; OnPropertyChanged("FromAddress");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }

        public string FromDisplayName
        {
            get { return fromdisplayname; }
            set { fromdisplayname = value; OnPropertyChanged("FromDisplayName");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }

        public string ReplyToAddress
        {
            get { return replytoaddress; }
            set { replytoaddress = value; OnPropertyChanged("ReplyToAddress");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
     
        public string Username
        {
            get { return username; }
            set { username = value; OnPropertyChanged("Username");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
    
        public string Password
        {
            get { return password; }
            set { password = value; OnPropertyChanged("Password");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
    
        public int RetryCount
        {
            get { return retrycount; }
            set { retrycount = value; OnPropertyChanged("RetryCount");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
   
        public int RetryIntervalMinutes
        {
            get { return retryintervalminutes; }
            set { retryintervalminutes = value; OnPropertyChanged("RetryIntervalMinutes");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }
        
        public bool CustomSMTP
        {
            get { return customsmtp; }
            set { customsmtp = value; OnPropertyChanged("CustomSMTP");
                if (!isLoading) SaveSMTPConfiguration();
            }
        }

        // User Email Properties

        public string UserEmailId
        {
            // Unlike the SMTP properties, a change here only notifies bindings and is never saved;
            // the value is used as the recipient of the test mail.
            get { return useremailid; }
            set { useremailid = value; OnPropertyChanged("UserEmailId"); }
        }
        #endregion
        #region Controller
        /// <summary>
        /// The application's main window, through which the control reaches the engine for loading,
        /// saving and sending the test mail.
        /// </summary>
        public MainWindow Controller { get; private set; }
        #endregion

        /// <summary>
        /// DataContext is the control itself, so bindings target its own properties. Controller
        /// must be assigned before LoadSMTPConfiguration, which reads through it; the cast throws
        /// if the main window is not a MainWindow.
        /// </summary>
        public UCSMTPConfigurationSettings()
        {
            InitializeComponent();
            DataContext = this;
            Controller = (MainWindow)System.Windows.Application.Current.MainWindow;
            LoadSMTPConfiguration(); 
        }

        /// <summary>
        /// True only while LoadSMTPConfiguration runs; every saving setter checks it, so that
        /// assigning stored values back into the properties does not write the configuration once
        /// per field.
        /// </summary>
        private bool isLoading = false;
        private void LoadSMTPConfiguration()
        {
            isLoading = true; // prevent triggers during bulk property set
            VESMTPConfiguration smtpconfig = Controller.Engine.GetSMTPConfigFromMasterRepo();
            Talmerex.VisualExpert.Engine.ADO.User loginuser = Controller.Engine.Users.GetCurrentUser();

            SmtpHost = smtpconfig.SmtpHost;
            // Setting the option here also overwrites SmtpPort with that option's default port.
            // SmtpPort is assigned from the stored value further down, after this line, so the
            // stored port wins; moving that assignment above this one would replace a custom port
            // with the default on every load.
            SecureSocketOption = smtpconfig.SecureSocketOption;
            FromAddress = smtpconfig.FromAddress;
            Username = smtpconfig.Username;
            Password = smtpconfig.Password;
            FromDisplayName = smtpconfig.FromDisplayName;
            ReplyToAddress = smtpconfig.ReplyToAddress;
            RetryCount = smtpconfig.RetryCount;
            RetryIntervalMinutes = smtpconfig.RetryIntervalMinutes;
            CustomSMTP = smtpconfig.CustomSMTP;
            SmtpPort = smtpconfig.SmtpPort;
            // The address comes from the current user, not from the SMTP configuration.
            UserEmailId = loginuser.EmailId;
            
            // A WPF PasswordBox's Password is not a bindable property, so the stored password is
            // pushed into the box directly. This runs while isLoading is still true, so any write
            // back to Password it triggers does not save.
            PasswordBoxControl.Password = Password;
            
            isLoading = false;
        }

        /// <summary>
        /// Starts from the configuration currently stored rather than a new object, so settings
        /// this control does not edit keep their stored values; only the edited fields are
        /// overwritten before the result is written back.
        /// </summary>
        private void SaveSMTPConfiguration()
        {
            VESMTPConfiguration SmtpConfig = Controller.Engine.GetSMTPConfigFromMasterRepo();

            SmtpConfig.SmtpHost = this.SmtpHost;
            SmtpConfig.SmtpPort = this.SmtpPort;
            SmtpConfig.SecureSocketOption = this.SecureSocketOption;
            SmtpConfig.FromAddress = this.FromAddress;
            SmtpConfig.Username = this.Username;
            SmtpConfig.Password = this.Password;
            SmtpConfig.FromDisplayName = this.FromDisplayName;
            SmtpConfig.ReplyToAddress = this.ReplyToAddress;
            SmtpConfig.RetryCount = this.RetryCount;
            SmtpConfig.RetryIntervalMinutes = this.RetryIntervalMinutes;
            SmtpConfig.CustomSMTP = this.CustomSMTP;
            
            // Authentication is derived rather than edited: a null or empty Username turns it off,
            // and any other value, even whitespace, turns it on.
            if (!string.IsNullOrEmpty(Username))
            {
                SmtpConfig.UseAuthentication = true;
            }
            else
            {
                SmtpConfig.UseAuthentication = false;
            }

            Controller.Engine.SaveSMTPConfigFromMasterRepo(SmtpConfig, false);
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged for the named property; nothing happens when no handler is
        /// attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Copies the box's password on each change, so through the Password setter every edit is
        /// saved once loading is over. The sender must be a PasswordBox.
        /// </summary>
        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            var passwordBox = sender as PasswordBox;
            Password = passwordBox.Password;
        }

        #region SMTP & TLS Logic
        /// <summary>
        /// Shows a wait cursor while the test mail is sent. DataContext is this control, set in the
        /// constructor, so the address read here is this control's own UserEmailId.
        /// </summary>
        private void btnTestConn_Click(object sender, RoutedEventArgs e)
        {
            using (new VECursorSelected(System.Windows.Input.Cursors.Wait))
            {
                UCSMTPConfigurationSettings smtpsettings = DataContext as UCSMTPConfigurationSettings;
                string _emailaddreess = smtpsettings?.UserEmailId;

                // A null, empty or whitespace address only shows a message; nothing is sent.
                if (string.IsNullOrWhiteSpace(_emailaddreess))
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_EnterValidEmail").ToString());
                    return;
                }

                // The boolean result of SendTestEmail selects a success or an error message box.
                bool send = Controller.Engine.Notification.SendTestEmail(_emailaddreess);
                if (send == true)
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnSuccess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    MessageBox.Show(TranslationManager.Instance.Translate("VEU_TestConnUnsucess").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                }

            }

        }
        #endregion SMTP & TLS Logic
    }

}
