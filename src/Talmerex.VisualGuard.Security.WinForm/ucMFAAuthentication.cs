/*
 * Lets the user pick one of the passwordless MFA options that the "VGMFA" identity module's
 * configuration enables (OTP or link, by SMS or email), ask the security runtime to send that code
 * or link, and watch a per-second countdown until it expires. The constructor reads the
 * configuration and fills the option combo; the selected item sets _option, which every send,
 * cancel, validate and authenticate path branches on. A send click sets
 * _isServerMFACalledForRequest, starts the countdown through StartTimeoutWatch with its own token
 * source, and runs the runtime call on a worker thread. Error statuses, cancel clicks and auth
 * success all route through CancelTimeout, which stops the countdown and resets the controls,
 * while TimeoutCompleted resets them once the countdown task ends. Controls touched from the
 * countdown thread are updated through Invoke whenever InvokeRequired is true.
 */
using Talmerex.VisualGuard.Common.UI;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm
{
    internal partial class ucMFAAuthentication : UserControl
    {
        /// <summary>
        /// Supplied by the constructor; used for the identity module lookup and for every
        /// Authenticate call made here.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Set by LoadIdentityModule and left null when the "VGMFA" module is missing or has no
        /// configuration manager; it supplies the supported options and the expiration counts that
        /// StartTimeout counts down once per second.
        /// </summary>
        private VGMFAConfigurationInformation _moduleConfiguration;
        /// <summary>
        /// The option currently chosen in cboOptions, mapped from the item text; it stays at its
        /// default until the selection handler runs.
        /// </summary>
        private VGMFALoginOptions _option;

        /// <summary>
        /// Token source for the countdown; StartTimeoutWatch replaces it on each send, and
        /// CancelTimeout cancels it under lockcancelToken and does nothing at all while it is still
        /// null.
        /// </summary>
        private CancellationTokenSource cancelTokensourceTimeoutLabel;
        /// <summary>
        /// Created anew by each SendOtp and passed to the runtime inside the credential; the cancel
        /// OTP click cancels it and CancelOTPOrLink passes it back with the cancel request.
        /// </summary>
        private CancellationTokenSource cancelTokensourceOTP;
        /// <summary>
        /// Created anew by each LinkAuthentication and handled like cancelTokensourceOTP for the
        /// link requests.
        /// </summary>
        private CancellationTokenSource cancelTokensourceLink;
        /// <summary>
        /// Set on a send click and cleared by CancelTimeout; ValidateControls rejects the form
        /// while it is false. It is volatile because it is read and written from both the UI thread
        /// and code that may run on the countdown path.
        /// </summary>
        private volatile bool _isServerMFACalledForRequest;
        /// <summary>
        /// Set by OTPAuthentication when the code is accepted; StartTimeoutWatch reads it after the
        /// countdown task ends and skips TimeoutCompleted's control reset when it is true.
        /// </summary>
        private bool isAuthSuccessful;
        /// <summary>
        /// Class name passed to every VGTrace call in this control.
        /// </summary>
        private string ClassName
        {
            get { return "ucMFAAuthentication"; }
        }

        /// <summary>
        /// Raised after a combo selection has been applied to _option and the panels.
        /// </summary>
        public event EventHandler OptionSelectionChanged;

        /// <summary>
        /// Raised by both the OTP and the link send buttons after the inputs are locked and before
        /// the request is made.
        /// </summary>
        public event EventHandler SendOTPLinkCLicked;

        /// <summary>
        /// Raised whenever a pending request ends: by CancelTimeout, by TimeoutCompleted and by the
        /// cancel link click, with null or the click's event args.
        /// </summary>
        public event EventHandler CancelOTPLinkCLicked;
        /// <summary>
        /// Raised by CheckLinkAuthenticationStatus with the state returned for a link request,
        /// after the countdown has been stopped.
        /// </summary>
        public event EventHandler<VGLinkAuthenticationEventArgs> LinkAuthenticationEvent;

        /// <summary>
        /// Polled by StartTimeout once per tick; when true the countdown stops early, and
        /// StartTimeoutWatch still calls TimeoutCompleted afterwards unless auth succeeded.
        /// </summary>
        internal bool IsCloseTriggered { get; set; }

        private string _mfaOTPResponseHash = string.Empty;
        /// <summary>
        /// Serializes clearing _isServerMFACalledForRequest and cancelling the countdown token
        /// source in CancelTimeout.
        /// </summary>
        private object lockcancelToken = new object();

        /// <summary>
        /// InitializeComponent has to run before LoadIdentityModule because the latter fills
        /// cboOptions and sets button states on controls the designer creates.
        /// </summary>
        internal ucMFAAuthentication(VGSecurityRuntime runtime)
        {
            InitializeComponent();
            this._runtime = runtime;
            this.LoadIdentityModule();
        }



        internal string OTPResponseHashCode
        {
            get
            {
                return _mfaOTPResponseHash;
            }
        }

        /// <summary>
        /// Returns the trimmed username, or an empty string when the box is empty.
        /// </summary>
        internal string Username
        {
            get
            {
                if (string.IsNullOrEmpty(txtUsername.Text))
                    return string.Empty;
                else
                    return txtUsername.Text.Trim();
            }
            // Assigning the text raises TextChanged, so the send button state is recomputed for
            // the current option.
            set { txtUsername.Text = value; }
        }

        /// <summary>
        /// Returned untrimmed; OTPAuthentication trims the code separately before sending it.
        /// </summary>
        internal string SecureCode
        {
            get
            {
                if (string.IsNullOrEmpty(txtSecureCode.Text))
                    return string.Empty;
                else
                    return txtSecureCode.Text;
            }
        }

        /// <summary>
        /// Read-only view of the option selected in the combo, None while nothing has been mapped.
        /// </summary>
        internal VGMFALoginOptions Option
        {
            get
            {
                return _option;
            }
        }

        /// <summary>
        /// Gets the "VGMFA" identity module and continues only when it implements
        /// VGIModuleConfigurationManager; otherwise the combo stays empty and _moduleConfiguration
        /// stays null. The configuration object is cast directly, so an object of another type
        /// raises InvalidCastException, which is rethrown.
        /// </summary>
        private void LoadIdentityModule()
        {
            try
            {
                using (WaitCursor wc = new WaitCursor())
                {
                    VGIdentityModule identityProvider = this._runtime.IdentityModules.GetIdentityModule("VGMFA");

                    if (identityProvider != null && identityProvider is VGIModuleConfigurationManager)
                    {
                        VGIModuleConfigurationManager configManager = (VGIModuleConfigurationManager)identityProvider;

                        if (configManager != null)
                        {
                            VGIModuleConfigurationObject config = configManager.GetModuleConfigurationObject();
                            _moduleConfiguration = (VGMFAConfigurationInformation)config;

                            // Items are added in a fixed order, SMS OTP, email OTP, SMS link,
                            // email link, skipping each one the configuration does not support, so
                            // the first supported option becomes the default.
                            cboOptions.Items.Clear();
                            // Adding items based on configuration
                            if (_moduleConfiguration.IsSMSOTPSupported)
                            {
                                cboOptions.Items.Add(Resources.OTPViaSMS);
                            }

                            if (_moduleConfiguration.IsEmailOTPSupported)
                            {
                                cboOptions.Items.Add(Resources.OTPViaEmail);
                            }

                            if (_moduleConfiguration.IsSMSLinkSupported)
                            {
                                cboOptions.Items.Add(Resources.LinkViaSMS);
                            }

                            if (_moduleConfiguration.IsEmailLinkSupported)
                            {
                                cboOptions.Items.Add(Resources.LinkViaEmail);
                            }

                            cboOptions.SelectedValueChanged += this.cboOptions_SelectedValueChanged;

                            // Set the one that is selected.
                            if (cboOptions.Items.Count > 0)
                            {
                                // Setting SelectedIndex raises SelectedValueChanged, which maps
                                // the text to _option and shows the matching panel; for example,
                                // with only email OTP and SMS link enabled, index 0 is OTP via
                                // email and pnlOTP is shown.
                                cboOptions.SelectedIndex = 0;
                            }


                            // All four buttons start disabled; EnableDisableSendButton enables the
                            // send button for the current mode once a non-blank username is typed.
                            btnSendOTP.Enabled = false;
                            btnCancelOTP.Enabled = false;
                            btnSendLink.Enabled = false;
                            btnCancelLink.Enabled = false;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Maps an option to the same resource text the combo items use; None and any other value
        /// give an empty string.
        /// </summary>
        private string GetMFAOptionString(VGMFALoginOptions option)
        {
            string mfaoptionString = string.Empty;
            switch (option)
            {
                case VGMFALoginOptions.LinkViaEmail:
                    mfaoptionString = Resources.LinkViaEmail;
                    break;
                case VGMFALoginOptions.LinkViaSMS:
                    mfaoptionString = Resources.LinkViaSMS;
                    break;
                case VGMFALoginOptions.OTPViaEmail:
                    mfaoptionString = Resources.OTPViaEmail;
                    break;
                case VGMFALoginOptions.OTPViaSMS:
                    mfaoptionString = Resources.OTPViaSMS;
                    break;
            }

            return mfaoptionString;
        }

        /// <summary>
        /// Reverse of GetMFAOptionString, comparing the item text with == against each resource
        /// string; text that matches none of them yields None, which leaves both panels hidden in
        /// the selection handler.
        /// </summary>
        private VGMFALoginOptions GetMFAOptionEnum(string option)
        {
            VGMFALoginOptions mfaoptionEnum = VGMFALoginOptions.None;

            if (option == Resources.LinkViaEmail)
                mfaoptionEnum = VGMFALoginOptions.LinkViaEmail;

            else if (option == Resources.LinkViaSMS)
                mfaoptionEnum = VGMFALoginOptions.LinkViaSMS;

            else if (option == Resources.OTPViaEmail)
                mfaoptionEnum = VGMFALoginOptions.OTPViaEmail;

            else if (option == Resources.OTPViaSMS)
                mfaoptionEnum = VGMFALoginOptions.OTPViaSMS;

            return mfaoptionEnum;
        }

        /// <summary>
        /// Disables the username and secure code boxes for an anonymous login and enables them
        /// otherwise; the buttons and the combo are left as they are.
        /// </summary>
        internal void ApplyAnonymousSettings(bool IsAnonymous)
        {
            if (IsAnonymous)
            {
                txtUsername.Enabled = false;
                txtSecureCode.Enabled = false;
            }
            else
            {
                txtUsername.Enabled = true;
                txtSecureCode.Enabled = true;
            }
        }

        /// <summary>
        /// Checks in a fixed order: a username must be present, a secure code must be present for
        /// the two OTP options only, and a send request must be pending. The first failed check
        /// shows an error box, focuses the box at fault where there is one, and returns false, so
        /// at most one message appears per call.
        /// </summary>
        internal bool ValidateControls()
        {
            string errorMessage = string.Empty;
            if (string.IsNullOrEmpty(txtUsername.Text))
            {
                errorMessage = SR.UsernameRequired;
                MessageBox.Show(this, errorMessage, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUsername.Focus();
                return false;
            }

            if (_option == VGMFALoginOptions.OTPViaEmail || _option == VGMFALoginOptions.OTPViaSMS)
            {
                if (string.IsNullOrEmpty(txtSecureCode.Text))
                {
                    errorMessage = Resources.SecureCodeRequired;
                    MessageBox.Show(this, errorMessage, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSecureCode.Focus();
                    return false;
                }
            }

            // The flag is cleared by CancelTimeout, so after a cancel, an error status or an
            // accepted code the user has to send a new request before validation passes again.
            if (!this._isServerMFACalledForRequest)
            {
                errorMessage = "Please request for sending otp, it has not been triggered yet";
                MessageBox.Show(this, errorMessage, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// A username of only spaces counts as empty after Trim. Only the send button of the
        /// current mode is changed; with None neither button is touched.
        /// </summary>
        private void EnableDisableSendButton()
        {
            bool isDisabled = string.IsNullOrEmpty(txtUsername.Text.Trim());

            if (_option == VGMFALoginOptions.OTPViaEmail || _option == VGMFALoginOptions.OTPViaSMS)
            {
                btnSendOTP.Enabled = !isDisabled;
            }
            else if (_option == VGMFALoginOptions.LinkViaEmail || _option == VGMFALoginOptions.LinkViaSMS)
            {
                btnSendLink.Enabled = !isDisabled;
            }
        }

        /// <summary>
        /// Builds a SendOTP credential carrying the username, a fresh token source and the
        /// transport chosen by _option, then blocks on the runtime call; CallSendingOTP runs it on
        /// a thread pool thread. For a link option the auth and transport modes keep their
        /// defaults.
        /// </summary>
        private VGAuthenticationState SendOtp()
        {
            try
            {
                using (WaitCursor wc = new WaitCursor())
                {
                    VGAuthenticationState state = null;

                    // The previous OTP token source is replaced rather than reused, so a cancel
                    // click only affects the request made last.
                    cancelTokensourceOTP = new CancellationTokenSource();
                    var credential = new VGPasswordLessCredential();

                    credential.Username = this.txtUsername.Text;
                    credential.Action = VGMFAAction.SendOTP;
                    credential.CancelTokenSource = cancelTokensourceOTP;

                    if (_option == VGMFALoginOptions.OTPViaSMS || _option == VGMFALoginOptions.OTPViaEmail)
                    {
                        credential.AuthenticationMode = VGMFAAuthMode.OTP;

                        if (_option == VGMFALoginOptions.OTPViaEmail)
                            credential.TransportMode = VGMFATransportMode.Email;
                        else if (_option == VGMFALoginOptions.OTPViaSMS)
                            credential.TransportMode = VGMFATransportMode.SMS;
                    }

                    VGTrace.WriteVerbose("Executing SendOTP request. username: " + credential.Username + ", action: "
                       + credential.Action.ToString() + ", Transport Mode: " + credential.TransportMode.ToString() + ", AuthenticationMode: "
                       + credential.AuthenticationMode.ToString() + " ", this.ClassName, "SendOtp");

                    // Blocks until the runtime answers; the status logged below is what
                    // CallSendingOTP inspects.
                    state = _runtime.Authenticate(credential);

                    VGTrace.WriteVerbose("OTPRequest ResultStatus : " + state.Status.ToString(), this.ClassName, "SendOtp");

                    return state;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        internal void DisposeCancellationTokens()
        {
        }

        /// <summary>
        /// Stops a pending request's countdown and restores the controls for the given mode.
        /// Nothing happens until a countdown has been started. With isForAuthSuccess only the flag
        /// and the countdown are handled; otherwise the username is re-enabled, the service cancel
        /// is sent when asked, and the send button, cancel button, combo, code box and timeout
        /// label are reset. Every control change checks InvokeRequired, so the method can be called
        /// from any thread.
        /// </summary>
        internal void CancelTimeout(VGMFAAuthMode authenticationMode, bool isCallMFAServiceCancel = false, bool isForAuthSuccess = false)
        {
            VGTrace.WriteVerbose("CancelTimeout_enter:", ClassName, "CancelTimeout");

            if (cancelTokensourceTimeoutLabel != null)
            {
                lock (lockcancelToken)
                {
                    // Cleared together with the cancel inside the lock, so once the countdown is
                    // stopped ValidateControls refuses until the next send.
                    _isServerMFACalledForRequest = false;
                    if (!cancelTokensourceTimeoutLabel.IsCancellationRequested)
                    {
                        // Cancelling makes StartTimeout leave its loop on its next check;
                        // StartTimeout catches the resulting exception, so the countdown task ends
                        // normally.
                        cancelTokensourceTimeoutLabel.Cancel();
                    }
                }

                if (isForAuthSuccess)
                {
                    // For Auth success we do not need to do any UI changes, since
                    // Otp and link authentication methods will result in closing this form.
                    return;
                }

                this.EnableDisableControl(txtUsername, true);

                // Only the cancel button handlers pass true; status-driven resets stop the
                // countdown without asking the service to cancel.
                if (isCallMFAServiceCancel)
                    CancelOTPOrLink(authenticationMode);

                if (authenticationMode == VGMFAAuthMode.OTP)
                {
                    VGTrace.WriteVerbose("Trying to clear values of controls", ClassName, "CancelTimeout");

                    this.EnableDisableControl(btnSendOTP, true);
                    this.EnableDisableControl(btnCancelOTP, false);
                    this.EnableDisableControl(cboOptions, true);

                    if (this.CancelOTPLinkCLicked != null)
                    {
                        this.CancelOTPLinkCLicked(this, null);
                    }

                    // The code box is cleared and made read-only so a stale code cannot be edited
                    // until the next send click makes it writable again.
                    if (!txtSecureCode.IsDisposed)
                    {
                        if (txtSecureCode.InvokeRequired)
                        {
                            txtSecureCode.Invoke((MethodInvoker)(() =>
                            {
                                txtSecureCode.Text = string.Empty;
                                txtSecureCode.ReadOnly = true;
                            }));
                        }
                        else
                        {
                            txtSecureCode.Text = string.Empty;
                            txtSecureCode.ReadOnly = true;
                        }
                    }

                    // The timeout label is reset to zero and hidden; StartTimeout makes it visible
                    // again on the next countdown.
                    if (!lblOTPTimeout.IsDisposed)
                    {
                        if (lblOTPTimeout.InvokeRequired)
                        {
                            lblOTPTimeout.Invoke((MethodInvoker)(() =>
                            {
                                lblOTPTimeout.Text = string.Format("Timeout:0");
                                lblOTPTimeout.Visible = false;
                            }));
                        }
                        else
                        {
                            lblOTPTimeout.Text = string.Format("Timeout:0");
                            lblOTPTimeout.Visible = false;
                        }
                    }
                }
                else if (authenticationMode == VGMFAAuthMode.Link)
                {
                    // Link mode has no code box, so only the buttons, the combo and the link
                    // timeout label are reset.
                    this.EnableDisableControl(btnSendLink, true);
                    this.EnableDisableControl(btnCancelLink, false);
                    this.EnableDisableControl(cboOptions, true);

                    if (this.CancelOTPLinkCLicked != null)
                    {
                        this.CancelOTPLinkCLicked(this, null);
                    }

                    if (!lblLinkTimout.IsDisposed)
                    {
                        if (lblLinkTimout.InvokeRequired)
                        {
                            lblLinkTimout.Invoke((MethodInvoker)(() =>
                            {
                                lblLinkTimout.Text = string.Format("Timeout:0");
                                lblLinkTimout.Visible = false;
                            }));
                        }
                        else
                        {
                            lblLinkTimout.Text = string.Format("Timeout:0");
                            lblLinkTimout.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends a CancelOTP or CancelLink action for the current username with the token source of
        /// that request, blocking on the calling thread; the returned status is only traced. Any
        /// other mode leaves the action at its default.
        /// </summary>
        private void CancelOTPOrLink(VGMFAAuthMode authMode)
        {
            try
            {
                VGTrace.WriteVerbose("CancelOTPOrLink_enter", this.ClassName, "CancelOTPOrLink");

                using (WaitCursor wc = new WaitCursor())
                {
                    VGAuthenticationState state = null;

                    VGPasswordLessCredential credential = new VGPasswordLessCredential();

                    credential.Username = this.txtUsername.Text;
                    if (authMode == VGMFAAuthMode.OTP)
                    {
                        credential.Action = VGMFAAction.CancelOTP;
                        credential.CancelTokenSource = cancelTokensourceOTP;
                    }
                    else if (authMode == VGMFAAuthMode.Link)
                    {
                        credential.Action = VGMFAAction.CancelLink;
                        credential.CancelTokenSource = cancelTokensourceLink;
                    }

                    VGTrace.WriteVerbose("Executing CancelSendOTP request. username: " + credential.Username, this.ClassName, "CancelOTPOrLink");

                    state = _runtime.Authenticate(credential);

                    VGTrace.WriteVerbose("OTPRequest ResultStatus:" + state.Status.ToString(), this.ClassName, "CancelOTPOrLink");

                    VGTrace.WriteVerbose("CancelOTPOrLink_end", this.ClassName, "CancelOTPOrLink");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on a thread pool thread and counts down from timeoutPeriodInSeconds to 1, showing
        /// the value and then sleeping about one second; for example, 3 shows Timeout:3, Timeout:2
        /// and Timeout:1 and returns about three seconds later. A value of zero or less returns at
        /// once. Cancellation and other errors are caught and traced here, so the task awaited by
        /// StartTimeoutWatch always ends normally.
        /// </summary>
        private void StartTimeout(CancellationToken token, int timeoutPeriodInSeconds, VGMFAAuthMode authenticationMode)
        {
            try
            {
                VGTrace.WriteVerbose(">StartTimeout_entered:", this.ClassName, "StartTimeout");
                int count = timeoutPeriodInSeconds;

                while (count >= 1)
                {
                    // The token is checked at the top of each pass, so a cancel issued during the
                    // one second sleep is seen within about a second.
                    if (token.IsCancellationRequested)
                    {
                        VGTrace.WriteVerbose("Cancellation requested. Count: " + count.ToString(), this.ClassName, "StartTimeout");
                        token.ThrowIfCancellationRequested();
                        return;
                    }

                    VGTrace.WriteVerbose("StartTimeout_Count:" + count.ToString(), this.ClassName, "StartTimeout");

                    // When the owner signals a close, the loop stops without throwing and the
                    // label keeps its last value.
                    if (IsCloseTriggered)
                        return;

                    token.ThrowIfCancellationRequested();

                    if (authenticationMode == VGMFAAuthMode.OTP)
                    {
                        if (!lblOTPTimeout.IsDisposed)
                        {
                            if (lblOTPTimeout.InvokeRequired)
                            {
                                // Invoke waits until the UI thread has applied the text, so the
                                // label shows the current count before this thread sleeps.
                                lblOTPTimeout.Invoke((MethodInvoker)(() =>
                                {
                                    lblOTPTimeout.Visible = true;
                                    lblOTPTimeout.Text = string.Format("Timeout:{0}", count.ToString());
                                }));
                            }
                            else
                            {
                                lblOTPTimeout.Visible = true;
                                lblOTPTimeout.Text = string.Format("Timeout:{0}", count.ToString());
                            }
                        }
                    }
                    else if (authenticationMode == VGMFAAuthMode.Link)
                    {
                        if (!lblLinkTimout.IsDisposed)
                        {
                            if (lblLinkTimout.InvokeRequired)
                            {
                                lblLinkTimout.Invoke((MethodInvoker)(() =>
                                {
                                    lblLinkTimout.Visible = true;
                                    lblLinkTimout.Text = string.Format("Timeout:{0}", count.ToString());
                                }));
                            }
                            else
                            {
                                lblLinkTimout.Visible = true;
                                lblLinkTimout.Text = string.Format("Timeout:{0}", count.ToString());
                            }
                        }
                    }
                    // The one second sleep is what makes the configured expiration count seconds.
                    Thread.Sleep(1000);
                    count--;
                }
            }
            catch (OperationCanceledException)
            {
                VGTrace.WriteVerbose("StartTimeout.Operation canceled ex:", this.ClassName, "StartTimeout");
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("StartTimeout.Exception StackTrace:" + ex.StackTrace, this.ClassName, "StartTimeout");
            }
        }

        /// <summary>
        /// Resets the controls once the countdown task has ended, whether it ran out, was cancelled
        /// or stopped because of a close: combo, send and cancel buttons, username, timeout label
        /// and, for OTP, the code box. It also raises CancelOTPLinkCLicked. When the whole control
        /// is already disposed it only traces.
        /// </summary>
        private void TimeoutCompleted(VGMFAAuthMode authenticationMode)
        {
            VGTrace.WriteVerbose("TimeouCompleted_Enter:", this.ClassName, "TimeoutCompleted");

            if (!this.IsDisposed)
            {
                // Runs after an await in StartTimeoutWatch, but each change still goes through
                // EnableDisableControl or an InvokeRequired check, so it works from any thread.
                this.EnableDisableControl(cboOptions, true);

                if (this.CancelOTPLinkCLicked != null)
                {
                    this.CancelOTPLinkCLicked(this, null);
                }

                if (authenticationMode == VGMFAAuthMode.OTP)
                {
                    this.EnableDisableControl(btnSendOTP, true);
                    this.EnableDisableControl(btnCancelOTP, false);
                    this.EnableDisableControl(txtUsername, true);

                    if (!lblOTPTimeout.IsDisposed)
                    {
                        if (lblOTPTimeout.InvokeRequired)
                        {
                            lblOTPTimeout.Invoke((MethodInvoker)(() =>
                            {
                                lblOTPTimeout.Text = string.Format("Timeout:0");
                                lblOTPTimeout.Visible = false;
                            }));
                        }
                        else
                        {
                            lblOTPTimeout.Text = string.Format("Timeout:0");
                            lblOTPTimeout.Visible = false;
                        }
                    }


                    if (!txtSecureCode.IsDisposed)
                    {
                        if (txtSecureCode.InvokeRequired)
                        {
                            txtSecureCode.Invoke((MethodInvoker)(() =>
                            {
                                txtSecureCode.Text = string.Empty;
                                txtSecureCode.ReadOnly = true;
                            }));
                        }
                        else
                        {
                            txtSecureCode.Text = string.Empty;
                            txtSecureCode.ReadOnly = true;
                        }
                    }
                }
                else if (authenticationMode == VGMFAAuthMode.Link)
                {
                    this.EnableDisableControl(btnSendLink, true);
                    this.EnableDisableControl(btnCancelLink, false);
                    this.EnableDisableControl(txtUsername, true);

                    if (!lblLinkTimout.IsDisposed)
                    {
                        if (lblLinkTimout.InvokeRequired)
                        {
                            lblLinkTimout.Invoke((MethodInvoker)(() =>
                            {
                                lblLinkTimout.Text = string.Format("Timeout:0");
                                lblLinkTimout.Visible = false;
                            }));
                        }
                        else
                        {
                            lblLinkTimout.Text = string.Format("Timeout:0");
                            lblLinkTimout.Visible = false;
                        }
                    }
                }
            }
            else
            {
                VGTrace.WriteVerbose("TimeouCompleted_Disposed:", this.ClassName, "TimeoutCompleted");
            }

            VGTrace.WriteVerbose("TimeouCompleted_End:", this.ClassName, "TimeoutCompleted");
        }

        /// <summary>
        /// Sets Enabled on the UI thread, through Invoke when called from another thread, and skips
        /// a control that is already disposed.
        /// </summary>
        private void EnableDisableControl(Control control, bool isEnabled)
        {
            if (!control.IsDisposed)
            {
                if (control.InvokeRequired)
                {
                    control.Invoke((MethodInvoker)(() =>
                    {
                        control.Enabled = isEnabled;
                    }));
                }
                else
                {
                    control.Enabled = isEnabled;
                }
            }
        }

        /// <summary>
        /// Submits the trimmed code with an AuthenticateOTP action. When _option is not an OTP
        /// option the runtime is not called and null is returned. The status flags are tested in
        /// order and the first match decides: send failure, unknown user and failure stop the
        /// countdown and reset the controls, a locked account returns without resetting, and
        /// success marks isAuthSuccessful and only stops the countdown, leaving the controls to the
        /// closing form.
        /// </summary>
        internal VGAuthenticationState OTPAuthentication()
        {
            try
            {
                // Cleared at the start of each attempt, so a rejected code lets StartTimeoutWatch
                // run TimeoutCompleted when its countdown ends.
                this.isAuthSuccessful = false;
                VGAuthenticationState state = null;
                var credential = new VGPasswordLessCredential();

                credential.Username = this.txtUsername.Text;
                credential.Action = VGMFAAction.AuthenticateOTP;

                if (_option == VGMFALoginOptions.OTPViaSMS || _option == VGMFALoginOptions.OTPViaEmail)
                {
                    credential.AuthenticationMode = VGMFAAuthMode.OTP;

                    if (_option == VGMFALoginOptions.OTPViaEmail)
                        credential.TransportMode = VGMFATransportMode.Email;
                    else if (_option == VGMFALoginOptions.OTPViaSMS)
                        credential.TransportMode = VGMFATransportMode.SMS;

                    credential.SecureCode = this.txtSecureCode.Text.Trim();

                    state = _runtime.Authenticate(credential);

                    var resultStatus = state.Status;

                    if (resultStatus.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
                    {
                        CancelTimeout(VGMFAAuthMode.OTP);
                    }
                    else if (resultStatus.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
                    {
                        return state;
                    }
                    else if (resultStatus.HasFlag(VGAuthenticationStatus.UserNotFound))
                    {
                        CancelTimeout(VGMFAAuthMode.OTP);
                        // An unknown user also empties and re-enables the username box and focuses
                        // it, so a new name can be typed.
                        txtUsername.Text = string.Empty;
                        txtUsername.Enabled = true;
                        txtUsername.Select();
                    }
                    else if (resultStatus.HasFlag(VGAuthenticationStatus.UserAccountLocked))
                    {
                        return state;
                    }
                    else if (resultStatus.HasFlag(VGAuthenticationStatus.Success))
                    {
                        VGTrace.WriteVerbose("OTP Auth is successful", this.ClassName, "OTPAuthentication");
                        // The flag has to be set before CancelTimeout stops the countdown;
                        // otherwise StartTimeoutWatch would see false when its task ends and reset
                        // the controls.
                        isAuthSuccessful = true;
                        CancelTimeout(VGMFAAuthMode.OTP, isCallMFAServiceCancel: false, isForAuthSuccess: true);
                    }
                    else if (resultStatus.HasFlag(VGAuthenticationStatus.Failure))
                    {
                        CancelTimeout(VGMFAAuthMode.OTP);
                    }
                }

                return state;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Despite its name this sends a SendLink request, with a fresh link token source and the
        /// transport chosen by _option, and returns the runtime's state; for a non-link option it
        /// returns null without calling the runtime. CallLinkAuthentication runs it on a thread
        /// pool thread.
        /// </summary>
        internal VGAuthenticationState LinkAuthentication()
        {
            try
            {
                VGAuthenticationState state = null;

                using (WaitCursor wc = new WaitCursor())
                {
                    if (_option == VGMFALoginOptions.LinkViaEmail || _option == VGMFALoginOptions.LinkViaSMS)
                    {
                        var credential = new VGPasswordLessCredential();
                        cancelTokensourceLink = new CancellationTokenSource();
                        credential.Username = this.txtUsername.Text;
                        credential.Action = VGMFAAction.SendLink;
                        credential.CancelTokenSource = cancelTokensourceLink;
                        credential.AuthenticationMode = VGMFAAuthMode.Link;

                        if (_option == VGMFALoginOptions.LinkViaEmail)
                            credential.TransportMode = VGMFATransportMode.Email;
                        else if (_option == VGMFALoginOptions.LinkViaSMS)
                            credential.TransportMode = VGMFATransportMode.SMS;

                        state = _runtime.Authenticate(credential);
                    }
                }

                return state;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs SendOtp on a thread pool thread and resumes on the UI thread through the Windows
        /// Forms synchronization context captured by await, so the message boxes and username
        /// resets below run there. Flags are tested in order and the first match decides: every
        /// error branch stops the countdown without a service cancel and shows a message, and most
        /// of them also clear the username. A status with none of these flags leaves the countdown
        /// running so the user can type the code.
        /// </summary>
        private async Task CallSendingOTP()
        {
            try
            {
                VGAuthenticationState state = null;

                await Task.Run(() =>
                {
                    state = this.SendOtp();
                });

                // Exceptions thrown by SendOtp come back through the await and are rethrown, which
                // makes btnOTP_Click stop the countdown.
                var status = state.Status;

                VGTrace.WriteVerbose("Authentication status is : " + status.ToString(), this.ClassName, "CallSendingOTP");

                if ((status.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest)))
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.SendingOTPRequestFailed, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if ((status & VGAuthenticationStatus.MFA_FailedSendingRequest) == VGAuthenticationStatus.MFA_FailedSendingRequest)
                {
                    return;
                }
                else if ((status & VGAuthenticationStatus.UserNotFound) == VGAuthenticationStatus.UserNotFound)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.InvalidUser, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.UserAccountLocked, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.UserAccountExpired) == VGAuthenticationStatus.UserAccountExpired)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.UserAccountExpired, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.NotApproved) == VGAuthenticationStatus.NotApproved)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.UserAccountUnApproved, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.UserAccountDisabled) == VGAuthenticationStatus.UserAccountDisabled)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.UserAccountDisabled, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.PasswordDoesNotMatch) == VGAuthenticationStatus.PasswordDoesNotMatch)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);

                    MessageBox.Show(Resources.UserAccountDisabled, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                }
                else if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                {
                    CancelTimeout(VGMFAAuthMode.OTP);
                    MessageBox.Show(Resources.SendingOTPRequestFailed, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses the link or OTP expiration from the configuration, stores a new countdown token
        /// source and waits for StartTimeout on a thread pool thread. The send handlers start it
        /// without awaiting, so it runs alongside the request. Exceptions are traced and not
        /// rethrown, except an AggregateException holding no TaskCanceledException.
        /// </summary>
        private async Task StartTimeoutWatch(VGMFAAuthMode mode)
        {
            try
            {
                VGTrace.WriteVerbose("Entered_StartTimeoutWatch:", this.ClassName, "StartTimeoutWatch");

                // The token source is assigned before the first await, so it already exists when
                // the send handler goes on to the request and CancelTimeout can stop this
                // countdown.
                cancelTokensourceTimeoutLabel = new CancellationTokenSource();
                int expirationTime = 0;

                if (mode == VGMFAAuthMode.Link)
                {
                    // Both expiration values come from the module configuration; if
                    // LoadIdentityModule found none, this throws NullReferenceException, which the
                    // general catch below traces.
                    expirationTime = _moduleConfiguration.LinkExpirationTime;
                }
                else
                {
                    expirationTime = _moduleConfiguration.OTPExpirationTime;
                }

                await Task.Run(() =>
                {
                    this.StartTimeout(cancelTokensourceTimeoutLabel.Token, expirationTime, mode);
                });

                // Because StartTimeout swallows cancellation, this runs after a natural expiry, a
                // cancel and a close alike, skipping only after an accepted OTP.
                if (!isAuthSuccessful)
                    TimeoutCompleted(mode);

                VGTrace.WriteVerbose("Completed_StartTimeoutWatch:", this.ClassName, "StartTimeoutWatch");
            }
            catch (AggregateException aex)
            {
                if (aex.InnerExceptions.Any(ex => ex is TaskCanceledException))
                {
                    VGTrace.WriteVerbose("Timeout operation for sending " + mode.ToString() + " has been cancelled. Exception: " +
                        aex.Message + " ", this.ClassName, "StartTimeoutWatch");

                    VGTrace.TraceException(aex);
                }
                else
                    throw;
            }
            catch (OperationCanceledException aex)
            {
                VGTrace.WriteVerbose("Timeout operation for sending " + mode.ToString() + " has been cancelled. Exception: " +
                        aex.Message + " ", this.ClassName, "StartTimeoutWatch");

                VGTrace.TraceException(aex);
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Timeout operation for sending " + mode.ToString() + " has been cancelled. Exception: " +
                        ex.Message + " ", this.ClassName, "StartTimeoutWatch");

                VGTrace.TraceException(ex);
            }
        }
        /// <summary>
        /// Sends the link request on a thread pool thread, then evaluates the state back on the UI
        /// thread after the await.
        /// </summary>
        private async Task CallLinkAuthentication()
        {
            VGAuthenticationState state = null;

            try
            {
                await Task.Run(() =>
                {
                    state = this.LinkAuthentication();
                });

                this.CheckLinkAuthenticationStatus(state);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Stops the link countdown for every status that reaches the checks, clearing the username
        /// first when the user is unknown. Success also uses a full CancelTimeout, so the link
        /// controls are reset before the owner hears of it. Afterwards LinkAuthenticationEvent
        /// hands the state to the owner, which decides what success or failure means.
        /// </summary>
        private void CheckLinkAuthenticationStatus(VGAuthenticationState authenticationState)
        {
            var status = authenticationState.Status;

            if (status.HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
            {
                CancelTimeout(VGMFAAuthMode.Link);
            }
            else if ((status & VGAuthenticationStatus.MFA_FailedSendingRequest) == VGAuthenticationStatus.MFA_FailedSendingRequest)
            {
                return;
            }
            else if (status.HasFlag(VGAuthenticationStatus.UserNotFound))
            {
                CancelTimeout(VGMFAAuthMode.Link);
                SetUsernameEmpty();
            }
            else if (status.HasFlag(VGAuthenticationStatus.Success))
            {
                CancelTimeout(VGMFAAuthMode.Link);
            }
            else
            {
                CancelTimeout(VGMFAAuthMode.Link);
            }


            if (this.LinkAuthenticationEvent != null)
            {
                this.LinkAuthenticationEvent(this, new VGLinkAuthenticationEventArgs(authenticationState));
            }
        }

        /// <summary>
        /// Empties, enables and focuses the username box, through Invoke when called from another
        /// thread.
        /// </summary>
        private void SetUsernameEmpty()
        {
            if (txtUsername.InvokeRequired)
            {
                txtUsername.Invoke((MethodInvoker)delegate
                {
                    txtUsername.Text = string.Empty;
                    txtUsername.Enabled = true;
                    txtUsername.Select();
                });
            }
            else
            {
                txtUsername.Text = string.Empty;
                txtUsername.Enabled = true;
                txtUsername.Select();
            }
        }
        /// <summary>
        /// Unlocks the code box and locks the send button, username and combo so the request cannot
        /// be changed while pending, raises SendOTPLinkCLicked, marks the request as sent, starts
        /// the countdown and awaits the send. An empty username returns before any of this.
        /// Exceptions stop the countdown and are rethrown.
        /// </summary>
        private async void btnOTP_Click(object sender, EventArgs e)
        {
            try
            {
                VGTrace.WriteVerbose("SendOTP button Pressed:", this.ClassName, "btnOTP_Click");

                if (string.IsNullOrEmpty(this.txtUsername.Text))
                {
                    return;
                }

                // FIX :VC-4048 : Unable to copy the OTP sent to user in textbox
                txtSecureCode.ReadOnly = false;
                btnSendOTP.Enabled = false;
                btnCancelOTP.Enabled = true;
                txtUsername.Enabled = false;
                cboOptions.Enabled = false;

                if (this.SendOTPLinkCLicked != null)
                {
                    this.SendOTPLinkCLicked(this, e);
                }

                _isServerMFACalledForRequest = true;

                // Started before the request, so the countdown token source exists when
                // CallSendingOTP calls CancelTimeout on an error status.
                this.StartTimeoutWatch(VGMFAAuthMode.OTP);

                await this.CallSendingOTP();
            }
            catch (Exception ex)
            {
                CancelTimeout(VGMFAAuthMode.OTP);

                throw ex;
            }
        }

        /// <summary>
        /// Cancels the pending OTP request's token first, then stops the countdown and asks the
        /// service to cancel through CancelTimeout with isCallMFAServiceCancel true.
        /// </summary>
        private void btnCancelOTP_Click(object sender, EventArgs e)
        {
            try
            {
                VGTrace.WriteVerbose("CancelOTP button Pressed:", this.ClassName, "btnCancelOTP_Click");

                using (WaitCursor wc = new WaitCursor())
                {
                    if (cancelTokensourceOTP != null && !cancelTokensourceOTP.IsCancellationRequested)
                    {
                        cancelTokensourceOTP.Cancel();
                    }


                    this.CancelTimeout(VGMFAAuthMode.OTP, true);

                    // CancelTimeout disables this button only when a countdown has been started,
                    // so it is also disabled here directly.
                    btnCancelOTP.Enabled = false;

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same sequence as the OTP send, for links: lock the inputs, raise SendOTPLinkCLicked,
        /// mark the request as sent, start the link countdown, then await the link request. There
        /// is no username check here; the button is only enabled by EnableDisableSendButton when
        /// the username is not blank.
        /// </summary>
        private async void btnSendLink_Click(object sender, EventArgs e)
        {
            try
            {
                using (WaitCursor wc = new WaitCursor())
                {
                    this.btnSendLink.Enabled = false;
                    this.btnCancelLink.Enabled = true;
                    this.txtUsername.Enabled = false;
                    this.cboOptions.Enabled = false;

                    if (this.SendOTPLinkCLicked != null)
                    {
                        this.SendOTPLinkCLicked(this, e);
                    }

                    _isServerMFACalledForRequest = true;

                    this.StartTimeoutWatch(VGMFAAuthMode.Link);

                    //// Fixed VC-4108: Prevent clicking of Send link button until
                    //// 1 second timeout time.
                    Thread.Sleep(1000);


                    await this.CallLinkAuthentication();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Re-enables the combo, raises CancelOTPLinkCLicked, cancels the link request's token,
        /// then has CancelTimeout stop the countdown and send the service cancel; CancelTimeout
        /// raises CancelOTPLinkCLicked again in link mode.
        /// </summary>
        private void btnCancelLink_Click(object sender, EventArgs e)
        {
            try
            {
                VGTrace.WriteVerbose("CancelLink button Pressed:", this.ClassName, "btnCancelLink_Click");

                this.cboOptions.Enabled = true;

                if (this.CancelOTPLinkCLicked != null)
                {
                    this.CancelOTPLinkCLicked(this, e);
                }

                using (WaitCursor wc = new WaitCursor())
                {
                    if (cancelTokensourceLink != null && !cancelTokensourceLink.IsCancellationRequested)
                    {
                        cancelTokensourceLink.Cancel();
                    }
                    
                    btnCancelLink.Enabled = false;

                    this.CancelTimeout(VGMFAAuthMode.Link, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// _option is already set here because the constructor selected the first item; the send
        /// buttons stay disabled until the username text changes.
        /// </summary>
        private void ucMFAAuthentication_Load(object sender, EventArgs e)
        {
            txtUsername.Select();
            if (_option == VGMFALoginOptions.OTPViaEmail || _option == VGMFALoginOptions.OTPViaSMS)
            {
                txtSecureCode.ReadOnly = true;
                btnSendOTP.Enabled = false;
                btnCancelOTP.Enabled = false;

            }
            else if (_option == VGMFALoginOptions.LinkViaEmail || _option == VGMFALoginOptions.LinkViaSMS)
            {
                btnSendLink.Enabled = false;
                btnCancelLink.Enabled = false;
            }
        }

        /// <summary>
        /// Each keystroke recomputes whether the send button of the current mode is enabled.
        /// </summary>
        private void txtUsername_TextChanged(object sender, EventArgs e)
        {
            EnableDisableSendButton();
        }

        /// <summary>
        /// Hides both panels and disables all four buttons, shows the panel for the new option and
        /// collapses the other panel's height, raises OptionSelectionChanged, then re-enables the
        /// send button from the username; for example, choosing link via SMS with a non-blank
        /// username shows pnlLink with Send enabled and Cancel disabled. A null selection changes
        /// nothing.
        /// </summary>
        private void cboOptions_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboOptions.SelectedItem != null)
            {
                _option = GetMFAOptionEnum(Convert.ToString(cboOptions.SelectedItem));
                pnlLink.Visible = false;
                pnlOTP.Visible = false;
                btnSendLink.Enabled = btnCancelLink.Enabled = false;
                btnSendOTP.Enabled = btnCancelOTP.Enabled = false;

                switch (_option)
                {
                    case VGMFALoginOptions.OTPViaEmail:
                    case VGMFALoginOptions.OTPViaSMS:
                        pnlOTP.Visible = true;
                        pnlLink.Height = 0;
                        break;

                    case VGMFALoginOptions.LinkViaSMS:
                    case VGMFALoginOptions.LinkViaEmail:
                        pnlLink.Visible = true;
                        pnlOTP.Height = 0;
                        break;
                }

                if (this.OptionSelectionChanged != null)
                {
                    this.OptionSelectionChanged(this, new EventArgs());
                }

                EnableDisableSendButton();
            }
        }
    }
}
