using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Bars;
using System.ServiceProcess;
using WPFConsole;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Threading;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Views;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for ResetPasswordWindow.xaml
    /// </summary>
    public partial class ResetPasswordWindow : Window, INotifyPropertyChanged
    {
        #region Constructor
        /// <summary>
        /// Expects a non-null user, whose UserName is shown in the title and used as the key for
        /// the update. The cast to MainWindow throws if the application's main window is of another
        /// type.
        /// </summary>
        public ResetPasswordWindow(VEUser userPermission)
        {
            this.InitializeComponent();
            this.Controller = (MainWindow)App.Current.MainWindow;
            this.UserPermission = userPermission;
            // Raises PropertyChanged, which updates the bold title because the XAML makes the
            // window its own DataContext.
            this.UserName = userPermission.UserName;

        }
        #endregion
        #region Bindings
        private string userName;
        public string UserName
        {
            get { return this.userName; }
            set
            {
                this.userName = value;
                this.OnPropertyChanged("UserName");
            }
        }
        private string errorMessage;
        public string ErrorMessage
        {
            get { return this.errorMessage; }
            set
            {
                this.errorMessage = value;
                this.OnPropertyChanged("ErrorMessage");
            }
        }
        #endregion

        #region Properties
        public MainWindow Controller { get; private set; }
        public VEUser UserPermission { get; }
        #endregion

        #region Events
        /// <summary>
        /// Handles the Click event of the SubmitButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void SubmitButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Cleared first so a message from an earlier attempt does not stay visible after a
                // later check passes.
                this.ErrorMessage = string.Empty;
                VEPasswordPolicy passwdPolicy = this.Controller.Engine.GetVEUserPasswordPolicy();
                // The mismatch check runs before the policy check, so entries that differ show
                // this message even if they also break the policy. String.Equals compares
                // ordinally and is case-sensitive.
                if (!this.pbNew.Password.Equals(pbConfirm.Password))
                {
                    this.ErrorMessage = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Password_Validation_Msg").ToString();
                    return;
                }
                if (!passwdPolicy.IsValid(this.pbNew.Password))
                {
                    // The engine builds the text from the policy and labels it with the translated
                    // field name.
                    this.ErrorMessage = this.Controller.Engine.GetPasswordPolicyErrorMessage(passwdPolicy,
                        Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.Translate("VEU_Settings_ResetPass_NewPass").ToString());
                    return;
                }
                // The window closes only after the update returns. If an exception is thrown, the
                // window stays open, the error goes to the trace, and its message is shown in
                // ErrorMessage.
                this.Controller.Engine.Users.UpdateVEUserPassword(this.UserName, this.pbNew.Password);
                this.Close();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                this.ErrorMessage = ex.Message;
            }
        }
        #endregion

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void OnPropertyChanged(string propertyName)
        {
            // Does nothing when no handler is attached.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
