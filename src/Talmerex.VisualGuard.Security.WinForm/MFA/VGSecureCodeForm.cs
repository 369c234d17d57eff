/*
 * Runs the one-time-code step of a multi-factor login as a modal dialog. The constructor picks the
 * icon and text from the chosen transport and loads the MFA module configuration. For any
 * transport but Microsoft Authenticator, it also starts a countdown and makes a background send
 * request through the runtime. The countdown runs on a pool thread and updates its label through
 * Invoke; when it runs out, it cancels the send token, records OTPTimedOut and closes with Cancel.
 * Login checks the typed code through the same runtime and request, and Cancel stops both the send
 * and the countdown. Callers read AuthenticationResult and MFATempStatus once the dialog closes.
 */
using Keys = System.Windows.Forms.Keys;
using Talmerex.VisualGuard.Common.UI;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    public partial class VGSecureCodeForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used both to find the MFA identity module and for every Authenticate call, for the send
        /// request and for the code check.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// The option the user picked. Its RequestId and Id go into each credential built here, and
        /// its TransportMode decides the icon, the text and whether a code is sent.
        /// </summary>
        private VGMFAAvailable _selectedVGMFAAvailable = null;
        /// <summary>
        /// Filled by LoadIdentityModule, and left null if the module or its configuration has
        /// another type. StartTimeoutWatch reads OTPExpirationTime from it as the countdown length
        /// in seconds.
        /// </summary>
        private VGMFAConfigurationInformation _moduleConfiguration = null;
        /// <summary>
        /// Created by StartTimeoutWatch for each countdown and cancelled by CancelTimeout; while it
        /// is null, CancelTimeout does nothing.
        /// </summary>
        private CancellationTokenSource cancelTokensourceTimeoutLabel = null;
        /// <summary>
        /// Created by CallSendOTP and handed to the runtime through the credential. It is cancelled
        /// by the Cancel button and on timeout, and CallSendOTP's catch reads it to tell
        /// cancellation from failure.
        /// </summary>
        private CancellationTokenSource cancelTokensourceOTP = null;
        /// <summary>
        /// Guards the check-and-cancel of the countdown token in CancelTimeout, which is written to
        /// be callable off the UI thread.
        /// </summary>
        readonly object lockcancelToken = new object();
        /// <summary>
        /// One request object is reused: its Credential is replaced before each Authenticate, first
        /// with a credential without a code, then with one holding the typed code.
        /// </summary>
        private VGAuthenticationRequest _request;

        /// <summary>
        /// Last response from the runtime, set by the send request and again by each login attempt;
        /// null until one of them completes.
        /// </summary>
        internal VGAuthenticationResponse AuthenticationResult { get; set; }

        private string ClassName { get { return "VGSecureCodeForm"; } }
        /// <summary>
        /// Stays None unless a cancel, timeout or failure path sets it; a successful login leaves
        /// it unchanged.
        /// </summary>
        internal MFATempStatus MFATempStatus { get; set; }

        public VGSecureCodeForm(VGSecurityRuntime runtime, VGAuthenticationRequest request, VGMFAAvailable vgMFAAvailable)
        {
            this.InitializeComponent();

            this._runtime = runtime;
            this._selectedVGMFAAvailable = vgMFAAvailable;             
            this._request = request;
            this.MFATempStatus = MFATempStatus.None;
            // Default text from the mode, transport and destination of the chosen option; the
            // Authenticator branch below replaces it.
            string otpSentmsg = string.Format(Resources.SentMFAPreferenceItem,
                                           vgMFAAvailable.AuthenticationMode.ToString(),
                                           vgMFAAvailable.TransportMode.ToString(),
                                           vgMFAAvailable.DestinationDisplay);
            if (vgMFAAvailable.TransportMode == VGMFATransportMode.Email)
            {
                this.picEmail.Visible = true;
                this.picSMS.Visible = false;
                this.picMSTOTP.Visible = false;
            }
            else if (vgMFAAvailable.TransportMode == VGMFATransportMode.SMS)
            {
                this.picEmail.Visible = false;
                this.picSMS.Visible = true;
                this.picMSTOTP.Visible = false;
            }
            else if (vgMFAAvailable.TransportMode == VGMFATransportMode.MicrosoftAuthenticator)
            {
                this.picEmail.Visible = false;
                this.picSMS.Visible = false;
                this.picMSTOTP.Visible = true;
                otpSentmsg = Resources.PleaseEnterOTPMicrosoft;
            }
            else
            {
                this.picEmail.Visible = false;
                this.picSMS.Visible = false;
            }
            this.lblInfo.Text = otpSentmsg;
            // Must run before SendOTP, because the countdown started there reads its length from
            // the configuration loaded here.
            LoadIdentityModule();

            // For Microsoft Authenticator nothing is sent and no countdown starts, so the dialog
            // has no time limit.
            if (vgMFAAvailable.TransportMode != VGMFATransportMode.MicrosoftAuthenticator)
            {
                this.SendOTP();
            }
        }

        /// <summary>
        /// Not awaited by the constructor. The countdown starts and the thread sleeps one second;
        /// the constructor then regains control once CallSendOTP reaches its background call, and
        /// the rest runs when that call completes.
        /// </summary>
        private async void SendOTP()
        {
            this.StartOTPAuthenticationTimeOut();
            await CallSendOTP();
        }

        private async Task CallSendOTP()
        {
            try
            {
                // This credential carries no code, unlike the one built in btnLogin_Click.
                VGMFACredentialRequest credential = new VGMFACredentialRequest(this._selectedVGMFAAvailable.RequestId, this._selectedVGMFAAvailable.Id);
                // A new source for each send, kept in the field so the Cancel button and the
                // timeout can cancel this request.
                cancelTokensourceOTP = new CancellationTokenSource();
                credential.CancelTokenSource = cancelTokensourceOTP;
                this._request.Credential = credential;
                // Runs on a pool thread so the dialog stays responsive; the result is stored
                // before the status checks below read it.
                await Task.Run(() =>
                {
                    this.AuthenticationResult = this._runtime.Authenticate(this._request);
                });

                // CustomProviderError is checked first, so a status carrying both it and Failure
                // takes this branch; both branches record the same status and close the dialog.
                if (AuthenticationResult.Status.HasFlag(VGAuthenticationStatus.CustomProviderError))
                {
                    MFATempStatus = MFATempStatus.OTPRequestSendingFailed;
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }

                else if (AuthenticationResult.Status.HasFlag(VGAuthenticationStatus.Failure))
                {
                    MFATempStatus = MFATempStatus.OTPRequestSendingFailed;
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                else
                {
                    // On a successful send the dialog stays open for the user to type the code.
                    DialogResult = System.Windows.Forms.DialogResult.None;
                }
            }
            catch (Exception ex)
            {
                // Any exception is recorded as an authentication failure, and closes the dialog,
                // before it is traced, unless the send was cancelled. It is not rethrown.
                if (cancelTokensourceOTP == null || !cancelTokensourceOTP.IsCancellationRequested)
                {
                    MFATempStatus = MFATempStatus.OTPAuthenticationFailed;
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Returns string.Empty instead of null for an empty box. The setter writes straight into
        /// the box, so the space-stripping handlers below also run on it.
        /// </summary>
        public string OTP 
        {
            get
            {
                if (string.IsNullOrEmpty(this.txtSecureCode.Text))
                {
                    return string.Empty;
                }
                else
                {
                    return this.txtSecureCode.Text;                
                }
            }
            set
            {
                this.txtSecureCode.Text = value;
            }
        }

        /// <summary>
        /// Only emptiness is checked here; length and characters are left to the runtime. When the
        /// box is empty, it shows the error, returns focus to the code box and returns false.
        /// </summary>
        private bool ValidateControls()
        {
            string message = string.Empty;

            if (String.IsNullOrEmpty(this.txtSecureCode.Text))
            {
                message = Resources.SecureCodeRequired;
                System.Windows.Forms.MessageBox.Show(this, message, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtSecureCode.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Records OTPCanceled and Cancel first, then cancels a pending send and stops the
        /// countdown. The button is disabled so it cannot be pressed again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.MFATempStatus = MFATempStatus.OTPCanceled;
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            try
            {
                VGTrace.WriteVerbose("OTPAuthentication->Cancel button Pressed:", this.ClassName, "btnCancel_Click");
                using (new WaitCursor())
                {
                    // The token is null for Microsoft Authenticator, where no send request was
                    // made.
                    if (this.cancelTokensourceOTP != null && !cancelTokensourceOTP.IsCancellationRequested)
                    {
                        this.cancelTokensourceOTP.Cancel();
                    }

                    this.btnCancel.Enabled = false;
                    this.CancelTimeout();
                    this.MFATempStatus = MFATempStatus.OTPCanceled;
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }
                
        /// <summary>
        /// Checks the typed code synchronously on the UI thread, with a credential carrying the
        /// OTP.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                if (this.ValidateControls())
                {
                    try
                    {
                        VGMFACredentialRequest credential = new VGMFACredentialRequest(this._selectedVGMFAAvailable.RequestId, this._selectedVGMFAAvailable.Id);
                        credential.SetOTP(this.txtSecureCode.Text);
                        this._request.Credential = credential;
                        this.AuthenticationResult = this._runtime.Authenticate(this._request);

                        //If authentication was failed due to incorrect code.
                        if (this.AuthenticationResult.Status.HasFlag(VGAuthenticationStatus.SecureCodeDoesNotMatch))
                        {
                            System.Windows.Forms.MessageBox.Show(Resources.InvalidSecureCode, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);                            
                            this.txtSecureCode.Text = string.Empty;
                            this.txtSecureCode.Select();
                            // The dialog stays open with an empty box so the user can retry, and
                            // the countdown keeps running.
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                        throw ex;
                    }
                    // Reached for every status except SecureCodeDoesNotMatch, so OK alone does not
                    // mean success; the caller must read AuthenticationResult.Status.
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                    
            }
        }
        /// <summary>
        /// Stops the countdown and hides its label, and does nothing if no countdown was started.
        /// Label and button updates go through Invoke off the UI thread, and disposed controls are
        /// skipped.
        /// </summary>
        internal void CancelTimeout()
        {
          VGTrace.WriteVerbose("VGSendOTP->CancelTimeout_enter:", this.ClassName, "CancelTimeout");
            if(this.cancelTokensourceTimeoutLabel != null)
            {
                lock (lockcancelToken)
                {
                    if (!this.cancelTokensourceTimeoutLabel.IsCancellationRequested)
                    {
                        this.cancelTokensourceTimeoutLabel.Cancel();
                    }
                }

                if (!this.lblOTPTimeout.IsDisposed)
                {
                    if (this.lblOTPTimeout.InvokeRequired)
                    {
                        this.lblOTPTimeout.Invoke(new MethodInvoker(delegate
                        {
                            // The format string has no placeholders, so the label gets this
                            // literal text.
                            this.lblOTPTimeout.Text = string.Format("Timeout:0", new object[] { });
                            this.lblOTPTimeout.Visible = false;
                        }));
                    }
                    else
                    {
                        this.lblOTPTimeout.Text = string.Format("Timeout:0", new object[] { });
                        this.lblOTPTimeout.Visible = false;
                    }
                }
                // Goes through EnableDisableControl because this method may be running off the UI
                // thread.
                this.EnableDisableControl(this.btnCancel, false);
            }            
        }
        /// <summary>
        /// Sets Enabled on the UI thread, using Invoke when called from another thread; a disposed
        /// control is left alone.
        /// </summary>
        private void EnableDisableControl(Control control, bool isEnabled)
        {
            if (!control.IsDisposed)
            {
                if (control.InvokeRequired)
                {
                    control.Invoke(new MethodInvoker(delegate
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
        /// Enables Cancel and starts the countdown without awaiting it. StartTimeoutWatch returns
        /// once its background task starts, and this method then blocks the calling thread for one
        /// second before SendOTP makes the send request.
        /// </summary>
        private void StartOTPAuthenticationTimeOut()
        {
            try
            {
                using (new WaitCursor())
                {                    
                    this.btnCancel.Enabled = true;
                    this.StartTimeoutWatch();
                    Thread.Sleep(1000);
            }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Creates the countdown token before the task starts so CancelTimeout can find it, and
        /// reads the expiration on the calling thread. StartTimeout handles its own cancellation,
        /// so these catch blocks mainly see errors raised before the await, such as a null
        /// configuration; those are traced and no countdown runs.
        /// </summary>
        private async Task StartTimeoutWatch()
        {
            try
            {
                VGTrace.WriteVerbose("VGSendOTP->Entered_StartTimeoutWatch:", this.ClassName, "StartTimeoutWatch");
                this.cancelTokensourceTimeoutLabel = new CancellationTokenSource();
                int expirationTime = this._moduleConfiguration.OTPExpirationTime;
                await Task.Run(() => this.StartTimeout(this.cancelTokensourceTimeoutLabel.Token, expirationTime));
                VGTrace.WriteVerbose("VGSendOTP->Completed_StartTimeoutWatch:", this.ClassName, "StartTimeoutWatch");
            }
            catch (AggregateException ex)
            {
                if (ex.InnerExceptions.Any(innerEx => innerEx is TaskCanceledException))
                {
                    VGTrace.WriteVerbose("Timeout operation for sending otp has been cancelled. Exception: " + ex.Message + " ", this.ClassName, "StartTimeoutWatch");
                    VGTrace.TraceException(ex);
                }
                else
                {
                    throw;
                }
            }
            catch (OperationCanceledException ex)
            {
                VGTrace.WriteVerbose("Timeout operation for sending otp has been cancelled. Exception: " + ex.Message + " ", this.ClassName, "StartTimeoutWatch");
                VGTrace.TraceException(ex);
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Timeout operation for sending otp has  been cancelled. Exception: " + ex.Message + " ", this.ClassName, "StartTimeoutWatch");
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Counts down once a second on a pool thread and abandons the request when the count
        /// passes zero. It shows every value from timeoutPeriodInSeconds down to 0: with 60 it
        /// shows 60 through 0, sleeps 61 times, then calls TimeoutCompletedAbandon. A negative
        /// value abandons at once. A cancelled token throws OperationCanceledException, caught
        /// below, which skips the abandon step.
        /// </summary>
        private void StartTimeout(CancellationToken token, int timeoutPeriodInSeconds)
        {
            try
            {
                VGTrace.WriteVerbose("VGSendOTP->StartTimeout_entered:", this.ClassName, "StartTimeout");
                int count = timeoutPeriodInSeconds;
                while (count >= 0)
                {
                    if (token.IsCancellationRequested)
                    {
                        VGTrace.WriteVerbose("VGSendOTP->Cancellation requested. Count: " + count.ToString() , this.ClassName, "StartTimeout");
                        token.ThrowIfCancellationRequested();
                        return;
                    }

                    VGTrace.WriteVerbose("VGSendOTP->StartTimeout_Count:" + count.ToString(), this.ClassName, "StartTimeout");
                    token.ThrowIfCancellationRequested();

                    if (!this.lblOTPTimeout.IsDisposed)
                    {
                        if (this.lblOTPTimeout.InvokeRequired)
                        {
                            // Invoke waits for the UI thread to run the delegate, so count is read
                            // before the decrement below.
                            this.lblOTPTimeout.Invoke(new MethodInvoker(delegate
                            {
                                this.lblOTPTimeout.Visible = true;
                                this.lblOTPTimeout.Text = string.Format("Timeout:{0}", count.ToString());
                            }));
                        }
                        else
                        {
                            this.lblOTPTimeout.Visible = true;
                            this.lblOTPTimeout.Text = string.Format("Timeout:{0}", count.ToString());
                        }
                    }

                    Thread.Sleep(1000);
                    count--;
                }
                // Reached only when the count ran out without cancellation.
                this.TimeoutCompletedAbandon();
            }
            catch (OperationCanceledException)
            {
                VGTrace.WriteVerbose("VGSendOTP->StartTimeout.Operation canceled ex:" , this.ClassName, "StartTimeout");
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("VGSendOTP->StartTimeout.Exception StackTrace:" + ex.StackTrace , this.ClassName, "StartTimeout");
            }
        }

        /// <summary>
        /// Cancels any pending send request and records OTPTimedOut before closing with Cancel.
        /// </summary>
        private void TimeoutCompletedAbandon()
        {
            if (this.cancelTokensourceOTP != null && !cancelTokensourceOTP.IsCancellationRequested)
            {
                this.cancelTokensourceOTP.Cancel();
            }
            this.MFATempStatus = MFATempStatus.OTPTimedOut;
            // This runs on the countdown thread, so the result is set on the UI thread. Setting
            // DialogResult to Cancel is what closes a modal dialog.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                }));
            }
            else
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Looks up the module named VGMFA. If it is a configuration manager, its configuration
        /// object is cast to VGMFAConfigurationInformation, and any other type leaves
        /// _moduleConfiguration null. Exceptions propagate to the constructor.
        /// </summary>
        private void LoadIdentityModule()
        {
            try
            {
                using (new WaitCursor())
                {
                    var vgIDModule = this._runtime.IdentityModules.GetIdentityModule("VGMFA");
                    if (vgIDModule != null && vgIDModule is Module.VGIModuleConfigurationManager)
                    {
                        Module.VGIModuleConfigurationManager moduleConfigurationManager = vgIDModule as Module.VGIModuleConfigurationManager;
                        if(moduleConfigurationManager != null)
                        {
                            Module.VGIModuleConfigurationObject moduleConfigurationObject = moduleConfigurationManager.GetModuleConfigurationObject();
                            this._moduleConfiguration = moduleConfigurationObject as VGMFAConfigurationInformation;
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
        /// Swallows typed spaces so they never reach the box.
        /// </summary>
        private void txtSecureCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = (e.KeyChar == (char)Keys.Space);
        }

        /// <summary>
        /// Strips spaces that arrive other than by typing, such as by pasting or through the OTP
        /// setter. The assignment raises this event again, which then finds no space and stops.
        /// </summary>
        private void txtSecureCode_TextChanged(object sender, EventArgs e)
        {
            if (this.txtSecureCode.Text.Contains(" "))
            {
                this.txtSecureCode.Text = this.txtSecureCode.Text.Replace(" ", "");
            }
        }
    }
}
