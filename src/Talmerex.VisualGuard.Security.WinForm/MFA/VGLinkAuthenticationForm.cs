/*
 * Shows a modal dialog while a login by emailed or texted link is pending. It sends the caller's
 * authentication request, carrying the chosen MFA option, on a pool thread. A second pool thread
 * counts down the link's expiry time. Several paths close the dialog: the runtime's response event
 * or a returned result gives OK, while the Cancel button, the countdown reaching zero, or a failed
 * request give Cancel. The cancel and timeout paths also cancel the link token source given to the
 * credential. MFATempStatus is shared by these threads and, with VGAuthenticationResult, records
 * which path ended the dialog.
 */
using Talmerex.VisualGuard.Common.UI;
using Talmerex.VisualGuard.Security.MFA;
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;

namespace Talmerex.VisualGuard.Security.WinForm.MFA
{
    /// <summary>
    /// After it closes, the dialog exposes its outcome through DialogResult, MFATempStatus and
    /// VGAuthenticationResult.
    /// </summary>
    public class VGLinkAuthenticationForm : Form
    {
        #region Private Fields

        /// <summary>
        /// The constructor subscribes to this runtime's response event, and Dispose unsubscribes.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Set by LoadIdentityModule; stays null when the "VGMFA" module is missing or is not a
        /// configuration manager.
        /// </summary>
        private VGMFAConfigurationInformation _moduleConfiguration;
        /// <summary>
        /// Supplied by the caller; CallLinkAuthenticationSync overwrites its Credential before
        /// sending it.
        /// </summary>
        private VGAuthenticationRequest _request;
        /// <summary>
        /// Its RequestId and Id build the credential, and its transport mode picks the icon shown.
        /// </summary>
        private VGMFAAvailable _vgSelectedMFAAvailable;

        /// <summary>
        /// The cancel tokensource timeout label.
        /// </summary>
        private CancellationTokenSource cancelTokensourceTimeoutLabel;
        /// <summary>
        /// The cancel tokensource link.
        /// </summary>
        private CancellationTokenSource cancelTokensourceLink;

        /// <summary>
        /// The link authentication task.
        /// </summary>
        internal Task linkAuthenticationTask;

        #endregion

        #region Properties

        /// <summary>
        ///   Gets or sets the VG authentication result.
        /// </summary>
        /// <value>
        ///   The VG authentication result.
        /// </value>
        internal VGAuthenticationResponse VGAuthenticationResult { get; set; }

        /// <summary>
        /// Gets or sets the MFA temp status.
        /// </summary>
        /// <value> The MFA temp status.</value>
        internal MFATempStatus MFATempStatus { get;  set; }

        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        private String ClassName
        {
            // Passed as the class argument of every trace call here.
            get { return "VGLinkAuthenticationForm"; }
        }
        // Define object to lock
        private Object lockcancelToken = new Object();

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGLinkAuthenticationForm"/> class.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        public VGLinkAuthenticationForm(VGSecurityRuntime runtime,
                                           VGAuthenticationRequest request,
                                           VGMFAAvailable selectedMFAAvailable)
        {
            // The controls must exist before the constructor writes lblInfo and the icons below.
            InitializeComponent();
            try
            {
   
                this._runtime = runtime;
                _request = request;
                _vgSelectedMFAAvailable = selectedMFAAvailable;
                // A response raised by the runtime closes the dialog with OK, even while the
                // worker is still waiting.
                this._runtime.VGAuthenticationResponse += _runtime_VGAuthenticationResponse;
                 // None means no cancel, timeout or failure has happened yet; SendLink and the
                 // worker both test for it.
                 this.MFATempStatus = MFATempStatus.None;

                var message = string.Format(Resources.SentMFAPreferenceItem, selectedMFAAvailable.AuthenticationMode.ToString(), selectedMFAAvailable.TransportMode.ToString(), selectedMFAAvailable.DestinationDisplay);
                this.lblInfo.Text = message;

            // Email shows the mail icon and SMS shows the message icon; any other transport mode
            // shows neither.
            if (selectedMFAAvailable.TransportMode == VGMFATransportMode.Email)
                {
                    picEmail.Visible = true;
                    picSMS.Visible = false;
                }
                else if (selectedMFAAvailable.TransportMode == VGMFATransportMode.SMS)
                {
                    picEmail.Visible = false;
                    picSMS.Visible = true;
                }
                else
                {
                    picEmail.Visible = false;
                    picSMS.Visible = false;
                }

                // Order matters: SendLink starts the countdown, which reads the
                // _moduleConfiguration that this call sets.
                LoadIdentityModule();
                // SendLink is async void and normally returns at its first pending await, so the
                // constructor finishes while the request and countdown are still running.
                SendLink();
            }
            catch (Exception exc)
            {
                // Display an error message.
                VGTrace.TraceException(exc);
                // A failure here is only traced and shown in a message box; the form is still
                // created and can be shown.
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// This runs on whatever thread raises the event, so the close is marshaled to the UI
        /// thread; setting DialogResult on a modal form closes it.
        /// </summary>
        private void _runtime_VGAuthenticationResponse(object sender, VGAuthenticationResponseEventArgs e)
        {
            if (this.InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {// Close dialog...
                    this.Hide();
                    this.DialogResult = DialogResult.OK;
                }));
            }
            else
            {
                // Close dialog...
                this.Hide();
                this.DialogResult = DialogResult.OK;
            }

        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Handles the Click event of the btnCancel control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                VGTrace.WriteVerbose("CancelLink button Pressed:", this.ClassName, "btnCancel_Click");
                using (new WaitCursor())
                {
                    if (cancelTokensourceLink != null)
                    {
                        // The check skips a link source that the timeout has already cancelled.
                        if (!cancelTokensourceLink.IsCancellationRequested)
                        {
                            this.cancelTokensourceLink.Cancel();
                        }
                    }

                    btnCancel.Enabled = false;
                    // Stopping the countdown makes StartTimeout exit before
                    // TimeoutCompletedAbandon, so LinkCanceled is not replaced by LinkTimedOut.
                    CancelTimeout();
                    this.MFATempStatus = MFATempStatus.LinkCanceled;
                    this.DialogResult = DialogResult.Cancel;

                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                throw exc;
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// Send Link.
        /// </summary>
         async private void SendLink()
         {
            try
            {
                // The link token source is created here, before the worker starts, so Cancel
                // can always find it.
                cancelTokensourceLink = new CancellationTokenSource();
                // This is async void and returns once its Task.Run starts, so the countdown and
                // the authentication task run side by side.
                StartLinkAuthenticationTimeOut();
                this.linkAuthenticationTask = this.CallLinkAuthenticationAsync();
                // DialogResult becomes OK only when a response came back and the dialog was not
                // cancelled, timed out or failed meanwhile.
                await linkAuthenticationTask;
                // For example, a returned response with no cancel gives None plus a result, so OK.
                // A timeout leaves LinkTimedOut and a cancel leaves LinkCanceled, so neither
                // branch runs because those paths already set Cancel. A worker exception gives
                // LinkAuthenticationFailed, so Cancel.
                if (this.MFATempStatus == MFATempStatus.None && this.VGAuthenticationResult != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else if (this.MFATempStatus == MFATempStatus.LinkAuthenticationFailed)
                {
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch(Exception exc)
            {
                // The worker catches its own exceptions, so this mainly covers failures in
                // creating or starting the task.
                VGTrace.TraceException(exc);

                this.MFATempStatus = MFATempStatus.LinkAuthenticationFailed;
                this.DialogResult = DialogResult.Cancel;

            }
         }

        /// <summary>
        /// Call link authentication async.
        /// </summary>
        /// <returns></returns>
        private Task CallLinkAuthenticationAsync()
        {
            // Task.Run moves the blocking Authenticate call off the UI thread. The result is
            // returned as a plain Task because SendLink reads VGAuthenticationResult instead.
            Task<VGAuthenticationResponse> task = Task.Run(() => CallLinkAuthenticationSync());
            return task;
        }

        /// <summary>
        /// Call Link authenticaton.
        /// </summary>
        /// <returns>response</returns>

        private VGAuthenticationResponse CallLinkAuthenticationSync()
        {
            try
            {
                // The credential names the pending MFA request and the chosen option by their ids.
                VGMFACredentialRequest mfaCredential = new VGMFACredentialRequest(_vgSelectedMFAAvailable.RequestId, _vgSelectedMFAAvailable.Id);

                // The token source is created by SendLink before this worker starts.
                mfaCredential.CancelTokenSource = cancelTokensourceLink;
                _request.Credential = mfaCredential;
            // This blocks the pool thread until the runtime answers or throws.
            var response =    _runtime.Authenticate(_request);
                // Written on the pool thread; SendLink reads it only after awaiting this task.
                this.VGAuthenticationResult = response;
                return response;
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                // SendLink closes the dialog on the UI thread once it sees this status.
                if (this.MFATempStatus == MFATempStatus.None)
                {
                    // Only a status still at None is changed, so a cancel or timeout that makes
                    // the pending call throw keeps LinkCanceled or LinkTimedOut.
                    this.MFATempStatus = MFATempStatus.LinkAuthenticationFailed;
                }
                // A null result with a non-None status makes SendLink choose Cancel or do nothing.
                return null;
            }

        }

        /// <summary>
        /// Cancel Timeout.
        /// </summary>
        internal void CancelTimeout()
        {
            // Nothing at all happens when the countdown source was never created, including
            // leaving the Cancel button as it is.
            VGTrace.WriteVerbose("SendLInk->CancelTimeout_enter:", ClassName, "CancelTimeout");

            if (cancelTokensourceTimeoutLabel != null)
            {
                // The lock makes the check and the Cancel one step for concurrent callers of this
                // method.
                lock (lockcancelToken)
                {
                    if (!cancelTokensourceTimeoutLabel.IsCancellationRequested)
                    {
                        cancelTokensourceTimeoutLabel.Cancel();
                    }
                }

                // The label is reset to zero and hidden, marshaled to the UI thread when called
                // from another thread.
                if (!this.lblLinkTimout.IsDisposed)
                {
                    if (this.lblLinkTimout.InvokeRequired)
                    {
                        this.lblLinkTimout.Invoke((System.Windows.Forms.MethodInvoker)delegate ()
                        {
                            this.lblLinkTimout.Text = string.Format(@"Timeout:0");
                            lblLinkTimout.Visible = false;
                        });
                    }
                    else
                    {
                        this.lblLinkTimout.Text = string.Format(@"Timeout:0");
                        lblLinkTimout.Visible = false;
                    }

                }

                // The Cancel button is disabled as well, whichever thread calls this.
                EnableDisableControl(this.btnCancel, false);
            }
        }

        /// <summary>
        /// Enables or disables a control.
        /// </summary>
        /// <param name="control">
        /// Control for which to enable or disable.
        /// </param>
        /// <param name="isEnabled">
        /// Flag to either enable or disable the control.
        /// </param>
        private void EnableDisableControl(Control control, bool isEnabled)
        {
            // Disposed controls are skipped because invoking on them would throw.
            if (!control.IsDisposed)
            {
                if (control.InvokeRequired)
                {
                    control.Invoke((MethodInvoker)delegate ()
                    {
                        control.Enabled = isEnabled;
                    });
                }
                else
                {
                    control.Enabled = isEnabled;
                }
            }
        }

        /// <summary>
        ///Start Timeout watch.
        /// </summary>
        async private void StartLinkAuthenticationTimeOut()
        {
            try
            {
                using (new WaitCursor())
                {
                    // Cancel stays usable for the length of the countdown.
                    btnCancel.Enabled = true;

                    try
                    {
                        VGTrace.WriteVerbose("Entered_StartTimeoutWatch:", ClassName, "StartLinkAuthenticationTimeOut");
                        // A new source is made for each countdown; CancelTimeout and StartTimeout
                        // both read this field.
                        cancelTokensourceTimeoutLabel = new CancellationTokenSource();
                   
                        // If _moduleConfiguration is null this throws; the generic catch below
                        // traces it, and no countdown runs.
                        int expirationTime = _moduleConfiguration.LinkExpirationTime;

                        await Task.Run(() =>
                        {
                            // The countdown runs on a pool thread so the UI stays responsive; the
                            // token is read from the field when that thread starts.
                            this.StartTimeout(cancelTokensourceTimeoutLabel.Token, expirationTime);
                        });
                        VGTrace.WriteVerbose("Completed_StartTimeoutWatch:", ClassName, "StartLinkAuthenticationTimeOut");
                    }
                    catch (AggregateException axe)
                    {
                        // Only cancellation is logged and swallowed here; other aggregate errors
                        // go on to the outer catch.
                        if (axe.InnerExceptions.Any(ex => ex is TaskCanceledException))
                        {
                            VGTrace.WriteVerbose("Timeout operation for sending link has been cancelled. Exception: " + axe.Message + " ", ClassName, "StartLinkAuthenticationTimeOut");
                            VGTrace.TraceException(axe);
                        }
                        else
                        {
                            throw;
                        }
                    }
                    catch (OperationCanceledException oce)
                    {
                        VGTrace.WriteVerbose("Timeout operation for sending link has been cancelled. Exception: " + oce.Message + " ", ClassName, "StartLinkAuthenticationTimeOut");
                        VGTrace.TraceException(oce);
                    }
                    catch (Exception exce)
                    {
                        VGTrace.WriteVerbose("Timeout operation for sending link has been cancelled. Exception: " + exce.Message + " ", ClassName, "StartLinkAuthenticationTimeOut");
                        VGTrace.TraceException(exce);
                    }
                    Thread.Sleep(1000);

                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                throw exc;
            }

        }


        /// <summary>
        /// StartTimeoutWatch
        /// </summary>
        /// <param name="token">cancelSource.Token</param>
        /// <param name="timeoutPeriodInSeconds"></param>
        private void StartTimeout(CancellationToken token, int timeoutPeriodInSeconds)
        {
            try
            {
                VGTrace.WriteVerbose("StartTimeout_entered:", ClassName, "StartTimeout");
                // For example, 60 shows 60 down to 0, which is 61 ticks of about one second each,
                // and then abandons. A value of 0 gives one tick, and a negative value skips the
                // loop and abandons at once.
                int count = timeoutPeriodInSeconds;
                while (count >= 0)
                {
                    // ThrowIfCancellationRequested throws here, so the return is never reached;
                    // the catch below ends the method without abandoning.
                    if (token.IsCancellationRequested)
                    {
                        VGTrace.WriteVerbose("Cancellation requested. Count: " + count.ToString(), ClassName, "StartTimeout");
                        token.ThrowIfCancellationRequested();
                        return; //exit thread message displayed in catch, no further action needs ot occur.
                    }

                    VGTrace.WriteVerbose("StartTimeout_Count:" + count.ToString(), ClassName, "StartTimeout");

                    token.ThrowIfCancellationRequested();
                    if (!this.lblLinkTimout.IsDisposed)
                    {
                        if (this.lblLinkTimout.InvokeRequired)
                        {
                            // Invoke waits for the UI thread, so count is read before the loop
                            // decrements it.
                            this.lblLinkTimout.Invoke((System.Windows.Forms.MethodInvoker)delegate ()
                            {
                                this.lblLinkTimout.Visible = true;
                                this.lblLinkTimout.Text = string.Format(@"Timeout:{0}", count.ToString());

                            });
                        }
                        else
                        {
                            this.lblLinkTimout.Visible = true;
                            this.lblLinkTimout.Text = string.Format(@"Timeout:{0}", count.ToString());
                        }
                    }

                    System.Threading.Thread.Sleep(1000);

                    count--;
                }

                // This is reached only when the countdown ran out without being cancelled.
                TimeoutCompletedAbandon();
            }
            catch (OperationCanceledException oce)
            {
                // Cancellation ends the countdown without touching the dialog result or status.
                VGTrace.WriteVerbose("StartTimeout.Operation canceled ex:", ClassName, "StartTimeout");

            }
            catch (Exception exc)
            {
                // Other errors are only logged and also skip TimeoutCompletedAbandon.
                VGTrace.WriteVerbose("StartTimeout.Exception StackTrace:" + exc.StackTrace, ClassName, "StartTimeout");

            }

        }

        /// <summary>
        /// Starts the timeout abandon.
        /// </summary>
        private void TimeoutCompletedAbandon()
        {
            // This signals the credential's token source that the worker's pending request should
            // stop.
            if (this.cancelTokensourceLink != null)
            {
                if (!this.cancelTokensourceLink.IsCancellationRequested)
                {
                    this.cancelTokensourceLink.Cancel();
                }
            }

            // The status is set before DialogResult, so SendLink and the worker's failure path see
            // LinkTimedOut rather than None.
            this.MFATempStatus = MFATempStatus.LinkTimedOut;
            // This runs on the countdown's pool thread, so the result is set on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate
                {
                    this.DialogResult = DialogResult.Cancel;
                }));
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Loads the MFA identity module.
        /// </summary>
        private void LoadIdentityModule()
        {
            try
            {
                using (new WaitCursor())
                {
                    // The MFA module is looked up by the key "VGMFA".
                    VGIdentityModule vgIdentityModule = _runtime.IdentityModules.GetIdentityModule("VGMFA");
                    if (vgIdentityModule != null)
                    {
                        if (vgIdentityModule is VGIModuleConfigurationManager)
                        {
                            VGIModuleConfigurationManager vgiModuleConfigurationManager = (VGIModuleConfigurationManager)vgIdentityModule;
                            if (vgiModuleConfigurationManager != null)
                            {
                                VGIModuleConfigurationObject moduleConfigInfo = vgiModuleConfigurationManager.GetModuleConfigurationObject();
                                // The cast throws if the configuration object is another type;
                                // that error is rethrown to the constructor's catch.
                                this._moduleConfiguration = (VGMFAConfigurationInformation)moduleConfigInfo;

                            }
                        }

                    }

                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
                // The constructor catches this and shows the message.
                throw exc;
            }
        }

        private void VGLinkAuthenticationForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lText;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.Panel pnlButtons;
        /// <summary>
        /// Its DialogResult is Cancel and it is the form's CancelButton, so pressing Esc also runs
        /// btnCancel_Click.
        /// </summary>
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Shows the remaining seconds, written by StartTimeout and reset by CancelTimeout.
        /// </summary>
        private System.Windows.Forms.Label lblLinkTimout;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox picSMS;
        private System.Windows.Forms.PictureBox picEmail;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Unsubscribing drops the runtime's reference to this form, so its event can no longer
            // reach a disposed dialog.
            if (disposing && _runtime != null)
            {
                _runtime.VGAuthenticationResponse -= _runtime_VGAuthenticationResponse;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VGLinkAuthenticationForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pHeader = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lText = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picEmail = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picSMS = new System.Windows.Forms.PictureBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLinkTimout = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.pHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pHeader
            // 
            this.pHeader.BackColor = System.Drawing.SystemColors.Window;
            this.pHeader.Controls.Add(this.lHeader);
            this.pHeader.Controls.Add(this.lText);
            this.pHeader.Controls.Add(this.pbImage);
            resources.ApplyResources(this.pHeader, "pHeader");
            this.pHeader.Name = "pHeader";
            // 
            // lHeader
            // 
            resources.ApplyResources(this.lHeader, "lHeader");
            this.lHeader.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lHeader.Name = "lHeader";
            // 
            // lText
            // 
            resources.ApplyResources(this.lText, "lText");
            this.lText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lText.Name = "lText";
            // 
            // pbImage
            // 
            resources.ApplyResources(this.pbImage, "pbImage");
            this.pbImage.Name = "pbImage";
            this.pbImage.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picEmail);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.picSMS);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.lblLinkTimout);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // picEmail
            // 
            this.picEmail.Image = Resources._018_email_unread;
            resources.ApplyResources(this.picEmail, "picEmail");
            this.picEmail.Name = "picEmail";
            this.picEmail.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // picSMS
            // 
            this.picSMS.Image = Resources._081_message;
            resources.ApplyResources(this.picSMS, "picSMS");
            this.picSMS.Name = "picSMS";
            this.picSMS.TabStop = false;
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // lblLinkTimout
            // 
            resources.ApplyResources(this.lblLinkTimout, "lblLinkTimout");
            this.lblLinkTimout.Name = "lblLinkTimout";
            // 
            // VGLinkAuthenticationForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VGLinkAuthenticationForm";
            this.ShowIcon = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VGLinkAuthenticationForm_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pHeader.ResumeLayout(false);
            this.pHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
