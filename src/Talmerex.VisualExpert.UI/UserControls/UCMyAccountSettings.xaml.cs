/*
 * Shows the signed-in user's profile and saves edits at once. LoadDetails copies the engine's
 * current user into the bound properties. After that, each change to Email, FirstName or LastName
 * calls SaveUser, which re-reads the current user, overwrites its four fields and passes it to
 * UpdateUserProfile. The isLoading flag stops the initial fill from saving, so it must be set
 * before those assignments.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCMyAccountSettings.xaml
    /// </summary>
    public partial class UCMyAccountSettings : UserControl, INotifyPropertyChanged
    {
        string username;
        /// <summary>
        /// UserName only notifies; changing it does not save by itself, but its value is written
        /// whenever one of the other three saves.
        /// </summary>
        public string UserName { get { return username; } set { username = value; OnPropertyChanged("UserName"); } }

        string email;
        /// <summary>
        /// Each of these three setters also raises IsIncompleteProfile, because that value is
        /// computed from them and bindings would not otherwise re-read it.
        /// </summary>
        public string Email { get { return email; } set { email = value; OnPropertyChanged("Email"); OnPropertyChanged("IsIncompleteProfile"); if (!isLoading) SaveUser(); } }

        string firstName;
        public string FirstName { get { return firstName; } set { firstName = value; OnPropertyChanged("FirstName"); OnPropertyChanged("IsIncompleteProfile"); if (!isLoading) SaveUser(); } }

        string lastName;
        public string LastName { get { return lastName; } set { lastName = value; OnPropertyChanged("LastName"); OnPropertyChanged("IsIncompleteProfile"); if (!isLoading) SaveUser(); } }

        /// <summary>
        /// True when VECommonHelper.IsNullOrEmpty reports any one of the three as empty, for
        /// example names filled in but no email.
        /// </summary>
        public bool IsIncompleteProfile => (VECommonHelper.IsNullOrEmpty(Email) || VECommonHelper.IsNullOrEmpty(FirstName) || VECommonHelper.IsNullOrEmpty(LastName));

        public MainWindow Controller { get; private set; }
        public UCMyAccountSettings()
        {
            InitializeComponent();
            DataContext = this;
            // The control binds to itself, and the main window must be a MainWindow because the
            // engine is reached through it.
            Controller = (MainWindow)Application.Current.MainWindow;
            LoadDetails();
        }

    #region PropertyChanged Notification

        bool isLoading = false;


        private void LoadDetails()
        {
            isLoading = true;

            var ad = Controller.Engine.Users.GetCurrentUser();
            FirstName = ad.FirstName;
            LastName = ad.LastName;
            Email = ad.EmailId;
            UserName = ad.UserName;

            isLoading = false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void SaveUser()
        {
            var user = Controller.Engine.Users.GetCurrentUser();
            user.FirstName = FirstName;
            user.LastName = LastName;
            user.EmailId = Email;
            user.UserName = UserName;
            this.Controller.Engine.Users.UpdateUserProfile(user);
        }
    }
    #endregion
}
