/*
 * Lets a registered user send invitation emails and copy a sponsor link. On construction it binds
 * the window to itself, fills subject and message with translated defaults, and asks the main
 * window's license manager whether the internet is reachable, which sets two bound flags. On load
 * it reads the stored registration details, which supply the sender's first and last name and
 * build the sponsor link from the Base64 of the registered email. OK validates every recipient
 * address first, then posts one form-encoded request per recipient through a WebBrowserForm. It
 * stops at the first empty, KO or unexpected reply and shows a single success or error message.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Bars;
using System.ServiceProcess;
using System.Collections.Specialized;
using WPFConsole;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Windows.Threading;
using System.Text.RegularExpressions;
using System.Net;
using System.Web;
using System.Windows.Shapes;
using System.Diagnostics;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Views;

namespace Talmerex.VisualExpert.UI.Views
{
    /// <summary>
    /// Interaction logic for SendInvitation.xaml
    /// </summary>
    public partial class SendInvitation : Window, INotifyPropertyChanged
    {

        /// <summary>
        /// Filled from the registration details in ReadRegistrationInfo and sent as the sender name
        /// fields; null until that runs.
        /// </summary>
        public string FirstName { get; set; }
        public string LastName { get; set; }
        private bool internetConnectionAvailable;
        private bool internetFailureMessage;
        public string RegisteredEmail { get; set; }

        /// <summary>
        /// The setter raises PropertyChanged so bindings against this window update when the
        /// connectivity check finishes.
        /// </summary>
        public bool InternetConnectionAvailable
        {
            get { return internetConnectionAvailable; }
            set { internetConnectionAvailable = value; OnPropertyChanged("InternetConnectionAvailable"); }
        }

        /// <summary>
        /// True whenever the connectivity check failed or threw. Only the constructor sets it to
        /// false, so once raised it stays raised.
        /// </summary>
        public bool InternetFailureMessage
        {
            get { return internetFailureMessage; }
            set { internetFailureMessage = value; OnPropertyChanged("InternetFailureMessage"); }
        }
        /// <summary>
        /// ReadRegistrationInfo replaces this instance. If that read throws, this empty instance
        /// remains; if the stored details are null, it becomes null.
        /// </summary>
        RegInfo objreg = new RegInfo();
        public SendInvitation()
        {
            this.InitializeComponent();
            // The window is its own binding source, which is why it implements
            // INotifyPropertyChanged.
            this.DataContext = this;
            InternetFailureMessage = false;
            // The connectivity check runs synchronously during construction, before the window is
            // shown.
            IsInternetConnectionAvailble();
            this.SubjectTextBox.Text = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                Translate("VEU_SendInvitation_Subject").ToString();
            this.DescriptionTextBox.Text = Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                Translate("VEU_SendInvitation_Message_Text").ToString();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ReadRegistrationInfo();
        }

        public void IsInternetConnectionAvailble()
        {
            try
            {
                // If the application's main window is not a MainWindow, the cast gives null, the
                // call throws, and the catch below treats that as no connection.
                InternetConnectionAvailable = (Application.Current.MainWindow as MainWindow).
                    LicenseManager.CheckInternetConnection();
            }
            catch
            {
                InternetConnectionAvailable = false;
                InternetFailureMessage = true;
            }
            finally
            {
                // This covers a check that returned false without throwing, so
                // InternetFailureMessage ends up true in every offline case.
                if (!InternetConnectionAvailable)
                    InternetFailureMessage = true;
            }
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the OkButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // EditValue is null when no recipient was entered. Any other value is treated below as
            // a List<object> of addresses.
            if (this.ToUserLookupEdit.EditValue == null)
            {
                MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_EnterEmail").ToString(),
                    Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_SendInvitation").ToString(),
                    MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                // The wait cursor is held for the whole using block, covering validation and every
                // request.
                using (VECursorSelected cursors = new VECursorSelected(Cursors.Wait))
                {
                    const string MatchEmailPattern =
                               @"^[a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,}\z";
                    Regex regex = new Regex(MatchEmailPattern);
                    List<object> toList = (List<object>)this.ToUserLookupEdit.EditValue;
                    // All addresses are checked before any request is sent, so one bad entry stops
                    // the batch with nothing sent.
                    foreach (var item in toList)
                    {
                        if (!regex.IsMatch(item.ToString()))
                        {
                            MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                                Translate("VEU_EnterValidEmail").ToString(),
                                 Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                                 Translate("VEU_SendInvitation").ToString(),
                                MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    // Each OK reply resets this to false, and any failure sets it to true and
                    // breaks, so after the loop it is true exactly when a recipient failed.
                    // Recipients before the failing one have already been sent. With an empty list
                    // it stays false, and success is shown without any request.
                    bool hasApiErrors = false; 
                    foreach (var item in toList)
                    {
                        // A fresh collection is built per recipient, and only emailTo differs
                        // between requests.
                        NameValueCollection nv = new NameValueCollection();
                        nv.Add("key", "YOUR_INVITATION_API_KEY");
                        nv.Add("emailTo", item.ToString());
                        nv.Add("emailFrom", "invitations@mail.example");
                        nv.Add("firstName", this.FirstName);
                        nv.Add("lastName", this.LastName);
                        nv.Add("subject", this.SubjectTextBox.Text);
                        // The language comes from the static selection on MainWindow, not from
                        // this window.
                        nv.Add("language", MainWindow.LastSelectedLanguage.ToString()); //language
                        nv.Add("msg", this.DescriptionTextBox.Text.Trim());
                        try
                        {
                            string Result = string.Empty;
                            System.Text.StringBuilder postData = new System.Text.StringBuilder();
                            foreach (var key in nv.Keys)
                            {
                                // Each value is escaped with EscapeDataString, with null sent as
                                // empty, keys are written as is, and every pair ends with &. The
                                // body therefore ends in a trailing &, as in
                                // emailTo=x%40y.org&firstName=X&.
                                postData.AppendFormat("{0}={1}&", key, Uri.EscapeDataString(nv[(string)key] ?? string.Empty));
                            }

                            Uri url = new Uri("https://www.product-site.example/php/VE2015_invitation.php");
                            // The body is sent as UTF-8 bytes, matching the percent-encoding
                            // produced above.
                            byte[] postDataBytes = System.Text.Encoding.UTF8.GetBytes(postData.ToString());
                            string header = "Content-type: application/x-www-form-urlencoded";
                            using (WebBrowserForm webBrowserForm = new WebBrowserForm())
                            {
                                // A false return from PostAndWait leaves Result empty, which the
                                // check below counts as a failure.
                                if (webBrowserForm.PostAndWait(url, postDataBytes, header, 20))
                                {
                                    Result = webBrowserForm.GetText();
                                }
                            }

                            // An empty or whitespace reply, including a post that did not
                            // complete, ends the loop as a failure.
                            if (string.IsNullOrWhiteSpace(Result))
                            {
                                hasApiErrors = true;
                                break;
                            }
                            // Only a reply of exactly OK, in any letter case and with no
                            // surrounding whitespace, counts as success. KO and any other text
                            // both fail, so the two failure branches below act the same.
                            if (Result.ToUpperInvariant() == "OK")
                            {
                                hasApiErrors = false;
                            }
                            else if (Result.ToUpperInvariant() == "KO")
                            {
                                hasApiErrors = true;
                                break;
                            }
                            else
                            {
                                hasApiErrors = true;
                                break;
                            }              
                        }
                        catch (Exception ex)
                        {
                            // Any exception while building or sending a request is traced and ends
                            // the loop as a failure.
                            VETraceHelper.WriteException(ex);
                            hasApiErrors = true;
                            break;
                        }
                    }
                    // One message covers the whole batch and does not say which recipients were
                    // already sent.
                    if (hasApiErrors)
                    {
                        System.Windows.MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                            Translate("VEU_SendInvitation_Error").ToString(),
                        Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                            Translate("VEU_SendInvitation").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Error);

                        return;
                    }
                    // This is reached only when every recipient got OK, or when the list was
                    // empty, and the window stays open afterwards.
                    System.Windows.MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                        Translate("VEU_SendInvitation_Success").ToString(),
                        Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                        Translate("VEU_SendInvitation").ToString(),
                        MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }

        private void CopyLinkButton_Click(object sender, RoutedEventArgs e)
        {
            // Copies whatever the text block holds, which is the sponsor link only if
            // ReadRegistrationInfo found registration details.
            Clipboard.SetDataObject(this.SponsorlinkTextBlock.Text);
        }

        /// <summary>
        /// Handles the RequestNavigate event of the Hyperlink control. It navigates to url in the default web browser.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Navigation.RequestNavigateEventArgs"/> instance containing the event data.</param>
        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                // With UseShellExecute, the URL is handed to the shell, which opens it in the
                // default handler. Failures are only traced.
                Process pro = new Process();
                pro.StartInfo.FileName = e.Uri.AbsoluteUri;
                pro.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(e.Uri.AbsoluteUri);
                pro.StartInfo.UseShellExecute = true;
                pro.Start();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void ReadRegistrationInfo()
        {
            try
            {
                // If RegistrationDetails is null, the names, email and sponsor link keep their
                // previous values.
                objreg = VEConfigRecorder.RegistrationDetails;
                if (objreg != null)
                {
                    this.RegisteredEmail = objreg.Email;
                    this.FirstName = objreg.Fname;
                    this.LastName = objreg.Lname;
                    this.SponsorlinkTextBlock.Text = "https://www.product-site.example/EN/invitations.php?single&sponsor=" + Uri.EscapeDataString(Base64Encode(this.RegisteredEmail));
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown to the user in a window rather than only traced.
                ExceptionWindow.ShowError(ex);
            }
        }

        public static string Base64Encode(string plainText)
        {
            // Encoding to UTF-8 first means non-ASCII characters become several bytes before
            // Base64.
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Posts the collection as a form with WebClient.UploadValues and reports problems only by
        /// message box, never by return value. An empty reply or a KO reply in any case counts as
        /// failure. Unlike OkButton_Click, any other reply counts as success.
        /// </summary>
        private static void SendDataUsingWebClient(NameValueCollection param, string url)
        {
            WebClient client = new WebClient();
            bool sendFailed = false;
            try
            {
                byte[] rtn = client.UploadValues(url, param);
                if (rtn == null)
                    sendFailed = true;
                else
                {
                    // The reply is decoded as ASCII, so non-ASCII bytes become '?' before the
                    // comparison.
                    string outputstring = System.Text.Encoding.ASCII.GetString(rtn);
                    if (string.IsNullOrWhiteSpace(outputstring))
                        sendFailed = true;
                    else if (outputstring.ToUpperInvariant() == "KO")
                        sendFailed = true;
                }
            }
            catch (WebException wex)
            {
                // Network errors get their own message and return before the reply check.
                // Exceptions of other types propagate to the caller.
                VETraceHelper.WriteException(wex);
                System.Windows.MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_SendInvitation_Error2").ToString(),
                    Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_SendInvitation").ToString(),
                    MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            if (sendFailed)
            {
                System.Windows.MessageBox.Show(Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_SendInvitation_Error").ToString(),
                    Talmerex.VisualExpert.UI.Globalization.TranslationManager.Instance.
                    Translate("VEU_SendInvitation").ToString(),
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        #region INotifyPropertyChanged Members
        /// <summary>
        /// Called when [property changed].
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void OnPropertyChanged(string propertyName)
        {
            // The check is needed because raising the event with no subscribers would throw
            // NullReferenceException.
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
