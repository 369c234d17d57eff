/*
 * Runs a modal Windows Forms login dialog: the user picks one of the authentication modes the
 * runtime allows, the form hosts the input user control for that mode, and the form sends the
 * entered credentials to the runtime. The constructor subscribes to four runtime events
 * (password-change prompts, role loading, group loading, offline save failures) and Dispose
 * removes them. Those handlers share the status and grantedRoles fields with the authentication
 * methods. Authenticate builds a credential, calls the runtime, runs any MFA dialogs, turns status
 * flags into a message, and raises AuthenticationSucceeded or AuthenticationFailed, whose handlers
 * may rewrite status and message. When Windows is the only supported mode, ShowDialog and Load
 * authenticate without waiting for input.
 */
using Talmerex.VisualGuard.Common.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading;
using System.Web;
using System.Windows.Forms;

using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;

using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.VGMFAService.Entity;
using Talmerex.VisualGuard.Security.WinForm.MFA;

namespace Talmerex.VisualGuard.Security.WinForm
{
    /// <summary>
    /// Sealed, so callers change behaviour through its events and properties: State reports the
    /// last status, and the handlers of AuthenticationSucceeded and AuthenticationFailed can
    /// replace the status and message before the form decides what to show.
    /// </summary>
    public sealed class VGLoginForm : Form
    {
        /// <summary>
        /// Occurs when authentication successfully completed
        /// </summary>
        public event VGAuthenticationSucceededEventHandler AuthenticationSucceeded;

        /// <summary>
        /// Occurs when an exception occurs during authentication
        /// </summary>
        public event VGAuthenticationExceptionEventHandler AuthenticationException;

        /// <summary>
        /// Occurs when authentication failed or canceled
        /// </summary>
        public event VGAuthenticationFailedEventHandler AuthenticationFailed;

        /// <summary>
        /// At most one input control is shown at a time. The SelectedAuthenticationMode setter
        /// clears pnlChildContainer and adds the control for the new mode. The other fields keep
        /// whatever instance they last held, so UserName, Password and ApplyAnonymousSettings
        /// always go through the field that matches the current mode.
        /// </summary>
        private ucFederationAuthentication usercontrolFedAuthentication;
        private ucCustomAuthentication usercontrolCustomAuthentication;
        private ucVGAuthentication usercontrolVGAuthentication;
        /// <summary>
        /// Read by CheckMFAAuthenticationStatus and the UsercontrolMFAAuthentication_* handlers.
        /// They use its Option to choose between link and one-time-code messages and to enable or
        /// disable OK, and its Username to build the identity for a failed-event.
        /// </summary>
        private ucMFAAuthentication usercontrolMFAAuthentication;
        /// <summary>
        /// Created on the first switch to Passwordless and then reused. Unlike the VisualGuard
        /// control, which is rebuilt on every switch, it keeps its typed user name across mode
        /// changes.
        /// </summary>
        private ucPasswordLessAuthentication usercontrolPasswordlessAuthentication;

        /// <summary>
        /// Display strings put into the mode combo box. ConvertModeFromString and
        /// ConvertModeToString compare combo text against them. The VisualGuard and database labels
        /// can be renamed later through VisualGuardAuthenticationName and
        /// DatabaseAuthenticationName, which also rename the matching combo items.
        /// </summary>
        private string vgAuthenticationLabel;
        private string dbAuthenticationLabel;
        private string customAuthenticationLabel;
        private string passwordlessAuthenticationLabel;
        /// <summary>
        /// When false, OnPermissionLoading turns a load that is not yet successful and has zero
        /// roles into UserNotAuthorized. It must be set through AllowConnectionWithoutRole before
        /// Authenticate runs.
        /// </summary>
        private bool allowConnectionWithoutRole;
        private bool flagAuthCompleted = false;
        /// <summary>
        /// Reset to an empty array at the start of every state-based Authenticate call.
        /// OnPermissionLoading refills it while runtime.Authenticate runs, and the success-event
        /// args carry it, so only roles chosen during the current attempt reach the handler.
        /// </summary>
        private VGGrantedRole[] grantedRoles;
        private VGSecurityRuntime runtime;
        /// <summary>
        /// supportedModes is a flag set that may combine several modes. currentMode always holds
        /// exactly one mode, because the SelectedAuthenticationMode setter rejects combinations.
        /// </summary>
        private VGAuthenticationMode supportedModes;
        private VGAuthenticationMode currentMode;
        /// <summary>
        /// Name of the custom identity module in use. Its setter accepts only names present in
        /// LstCustomAuthenticationModes.
        /// </summary>
        string _selectedCustomAuthenticationMode;
        /// <summary>
        /// Last status produced by any authentication path. It starts as Failure, and State wraps
        /// whatever value it holds at the moment it is read.
        /// </summary>
        private VGAuthenticationStatus status = VGAuthenticationStatus.Failure;
        /// <summary>
        /// Names of custom identity modules that supply a WinForms authenticator UI. Filled once in
        /// the constructor, and only when the runtime allows Custom. Otherwise it stays empty, and
        /// Custom then adds nothing to the combo box.
        /// </summary>
        private List<string> LstCustomAuthenticationModes = new List<string>();

        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.Label lHeader;
        private System.Windows.Forms.Label lText;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.CheckBox chkAnonymous;
        private System.Windows.Forms.ComboBox authenticationModeComboBox;
        private System.Windows.Forms.Label authenticationModeLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlAuthenticationSelection;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Panel pnlChildContainer;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Source name passed to VGTrace so that trace entries from this form can be grouped.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGLoginForm";
            }
        }

        /// <summary>
        /// Initializes an instance of VGLoginForm with VGSecurityManager.Runtime.
        /// </summary>
        public VGLoginForm() : this(VGSecurityManager.Runtime)
        {
        }

        /// <summary>
        /// Initializes an instance of VGLoginForm with specified runtime.
        /// </summary>
        /// <param name="runtime">Instane of Runtime object required for authentication.</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="runtime"/> is a null reference.</exception>
        public VGLoginForm(VGSecurityRuntime runtime)
        {
            // Must run first: every following step touches controls such as the combo box and the
            // anonymous check box that it creates.
            InitializeComponent();

            //Getting Product Name from Application Settings.
            this.Text = string.Format(this.Text, Application.ProductName);
            this.runtime = runtime;
            // These four subscriptions let the runtime call back into the form during
            // authentication. Dispose removes the same four handlers, so the runtime does not keep
            // a disposed form alive through its event delegates.
            this.runtime.PermissionsLoading += OnPermissionLoading;
            this.runtime.GroupsLoading += runtime_GroupsLoading;
            this.runtime.VGAuthenticationResponse += runtime_VGAuthenticationResponse;
            this.runtime.UnableToSaveOffline += runtime_UnableToSaveOffline;
            vgAuthenticationLabel = SR.VGAuthentication;
            dbAuthenticationLabel = SR.DatabaseAuthentication;
            customAuthenticationLabel = SR.CustomAuthentication;
            passwordlessAuthenticationLabel = Resources.PasswordlessAuthentication;
            try
            {
                // Custom names must be collected before SupportedAuthenticationModes is assigned
                // below, because FillAuthenticationModesForSupportedAuthentication adds them to
                // the combo box and uses them to choose a default mode.
                if ((this.runtime.AllowedAuthenticationModes & VGAuthenticationMode.Custom) == VGAuthenticationMode.Custom)
                {
                    LstCustomAuthenticationModes = GetCustomAuthenticationModes();
                }
            }
            catch (Exception ex) //if any identity module generates exception then log it and skip this identity module.
            {
                // If any module throws, the list stays as its initial empty list. The form then
                // offers no custom modes instead of failing to open.
                VGTrace.TraceException(ex);
            }

            // Attached before the supported modes are applied. The SelectedAuthenticationMode
            // setter detaches it while it changes the combo text itself, so only user picks reach
            // the handler and the setter does not re-enter itself.
            this.authenticationModeComboBox.SelectedIndexChanged += new EventHandler(authenticationModeComboBox_SelectedIndexChanged);

            //This should be set after populating the AllowedAuthenticationMode Combobox with above loop
            this.SupportedAuthenticationModes = this.runtime.AllowedAuthenticationModes;

            // The anonymous option appears only when the runtime reports that anonymous sessions
            // are supported. When checked, Authenticate loads anonymous security and ignores every
            // input control.
            this.chkAnonymous.Visible = this.runtime.IsAnonymousSessionSupported();
        }

        /// <summary>
        /// Log in the user and close the VGLogInForm.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            // Shows the wait cursor for the whole attempt, including any MFA or password-change
            // dialogs opened from Authenticate.
            using (new WaitCursor())
            {
                // The OK button carries no DialogResult (a button's DialogResult closes a modal form
                // on Mono whatever the handler sets afterwards): the form stays open when
                // Authenticate fails, and only a success sets OK, which closes it.
                this.DialogResult = DialogResult.None;
                // Authenticate has already shown any failure message. Returning true happens only
                // after the final status, as possibly rewritten by event handlers, is not failed.
                if (this.Authenticate())
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Manages the username and password controls state (editable/readonly)
        /// </summary>
        private void anonymousCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Forwards the check state to the control of the current mode, which decides which of
            // its inputs to make read-only.
            this.ApplyAnonymousSettings(this.chkAnonymous.Checked);
        }

        /// <summary>
        /// Turns a user pick in the combo box into a mode switch, which rebuilds the input control
        /// in pnlChildContainer.
        /// </summary>
        private void authenticationModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 after the item list is cleared and refilled, so such
            // programmatic changes do nothing here.
            if ((this.authenticationModeComboBox.SelectedIndex >= 0) && (this.authenticationModeComboBox.SelectedItem != null))
            {
                // Throws ArgumentException if the text matches no built-in label and no custom
                // module name.
                VGAuthenticationMode supportedAuthenticationMode = this.ConvertModeFromString(Convert.ToString(this.authenticationModeComboBox.SelectedItem));
                if (supportedAuthenticationMode == VGAuthenticationMode.Custom)
                {
                    this.SelectedCustomAuthenticationMode = Convert.ToString(this.authenticationModeComboBox.SelectedItem);
                }
                this.SelectedAuthenticationMode = supportedAuthenticationMode;
            }
        }

        /// <summary>
        /// Handles the Windows-only case when the form is shown without going through the
        /// ShowDialog override here, for example through Show or a Form-typed reference, since that
        /// override is declared with new and the base method does not call it.
        /// </summary>
        private void VGLoginForm_Load(object sender, EventArgs e)
        {
            if (this.SupportedAuthenticationModes == VGAuthenticationMode.Windows)
            {

                // Opacity 0 keeps the form invisible during the automatic attempt, so the user
                // never sees an empty dialog flash before it closes.
                double OpacitySave = this.Opacity;
                this.Opacity = 0;

                try
                {
                    if (!this.Authenticate())
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                catch
                {
                    // If authentication throws, opacity is restored before rethrowing, so a caller
                    // that catches the exception and keeps the form gets a visible window.
                    try
                    {
                        this.Opacity = OpacitySave;
                    }
                    catch (Exception ed)
                    {
                        VGTrace.WriteVerbose("VGLoginForm_Load_Exception. Message:" + ed.Message + ", StackTrace:" + ed.StackTrace, ClassName, "VGLoginForm_Load");
                    }
                    // A bare throw rethrows the caught exception with its original stack trace.
                    throw;
                }
                // Runs after either outcome. DialogResult has already been set to OK or Cancel for
                // the caller to read.
                this.Close();
                VGTrace.WriteVerbose("VGLoginForm_Load_Exception. Close form executed.", ClassName, "VGLoginForm_Load");
            }
        }

        /// <summary>
        /// Returns the response's identity only when it is a VGWindowsIdentity. For any other
        /// identity type, or a missing response, it returns null. Callers give the result to
        /// VGChangePasswordForm and set its UserName as well.
        /// </summary>
        private IIdentity GetIdentity(VGAuthenticationResponseEventArgs args)
        {
            if (args.AuthenticationResponse != null && args.AuthenticationResponse.Identity != null && args.AuthenticationResponse.Identity is VGWindowsIdentity)
            {
                return args.AuthenticationResponse.Identity;
            }

            return null;
        }

        /// <summary>
        /// Raised by the runtime with its authentication response before Authenticate reads the
        /// result. This handler reports back by changing args.AuthenticationResponse.Status, which
        /// the runtime shares through the args object. Example: MustChangePasswordAtNextLogon with
        /// PasswordExpired shows ExpiredPassword plus YouMustChangePassword, then opens the
        /// change-password dialog.
        /// </summary>
        private void runtime_VGAuthenticationResponse(object sender, VGAuthenticationResponseEventArgs args)
        {
            string passwordMessage = null;
            // Mandatory change: the user is warned and must change the password. Either way the
            // attempt ends as ProcessCanceled, and Authenticate shows no further message for that
            // status.
            if ((args.AuthenticationResponse).Status.HasFlag(VGAuthenticationStatus.MustChangePasswordAtNextLogon))
            {
                string message;
                if (((args.AuthenticationResponse).Status & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                {
                    message = SR.ExpiredPassword + Environment.NewLine + SR.YouMustChangePassword; ;
                }
                else if (((args.AuthenticationResponse).Status & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation)
                {
                    message = SR.NotEnoughSecurePassword + Environment.NewLine + SR.YouMustChangePassword; ;
                }
                else
                {
                    message = SR.PasswordMustChangeAtNextLogon;
                }

                // Owned by this form so the warning stays above the login dialog. The
                // change-password dialog follows right after.
                MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                IIdentity identity = GetIdentity(args);
                using (VGChangePasswordForm form = new VGChangePasswordForm(runtime, identity))
                {
                    form.UserName = UserName;
                    if (form.ShowDialog(this) == DialogResult.OK)
                    {
                        // After a successful change, the old password is cleared and the attempt
                        // is cancelled, so the user logs on again with the new password.
                        this.Password = string.Empty;
                        args.AuthenticationResponse.Status = VGAuthenticationStatus.ProcessCanceled;
                    }
                    else
                    {
                        // Declining the change also cancels the attempt, after explaining that the
                        // change is required.
                        passwordMessage = SR.YouMustChangePassword;
                        MessageBox.Show(this, passwordMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        args.AuthenticationResponse.Status = VGAuthenticationStatus.ProcessCanceled;
                    }
                }
            }
            else if (args.AuthenticationResponse.Status.HasFlag(VGAuthenticationStatus.PasswordDoesNotPassValidation)
               || args.AuthenticationResponse.Status.HasFlag(VGAuthenticationStatus.PasswordExpired))
            {
                // Optional change, reached when the password is expired or weak but a change is
                // not mandatory. The user gets a Yes/No prompt. The status becomes ProcessCanceled
                // only if the password is actually changed; otherwise the original response passes
                // through unchanged.
                bool isExpectedToChangePassword = false;

                if (((args.AuthenticationResponse).Status & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                {
                    passwordMessage = SR.ExpiredPassword;
                    isExpectedToChangePassword = true;
                }
                else if (((args.AuthenticationResponse).Status & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation)
                {
                    passwordMessage = SR.NotEnoughSecurePassword;
                    isExpectedToChangePassword = true;
                }

                if (isExpectedToChangePassword)
                {
                    // The reason (expired or not secure enough) comes first, then the question on
                    // a new line.
                    passwordMessage = passwordMessage + Environment.NewLine + SR.DoYouWantChangePassword;
                    var dialogResult = string.IsNullOrEmpty(passwordMessage) ? DialogResult.Yes :
                                        MessageBox.Show(this, passwordMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // Cleared once the prompt has been answered, so the text is not reused later
                    // in this handler.
                    passwordMessage = string.Empty;
                    if (dialogResult == DialogResult.Yes)
                    {
                        IIdentity identity = GetIdentity(args);
                        using (VGChangePasswordForm form = new VGChangePasswordForm(runtime, identity))
                        {
                            form.UserName = UserName;
                            if (form.ShowDialog(this) == DialogResult.OK)
                            {
                                args.AuthenticationResponse.Status = VGAuthenticationStatus.ProcessCanceled;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes designer components, drops role data, and detaches from the runtime. After
        /// this, Runtime returns null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }

                this.grantedRoles = null;
                if (this.runtime != null)
                {
                    // Removes exactly the four handlers added in the constructor, so the runtime
                    // no longer calls into this disposed form.
                    this.runtime.PermissionsLoading -= OnPermissionLoading;
                    this.runtime.GroupsLoading -= runtime_GroupsLoading;
                    this.runtime.VGAuthenticationResponse -= runtime_VGAuthenticationResponse;
                    this.runtime.UnableToSaveOffline -= runtime_UnableToSaveOffline;
                    this.runtime = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns the registered custom module names whose module implements
        /// VGIIdentityModuleUserAuthenticatorUIWinProvider, in registry order. Example: with
        /// modules A and B where only A implements it, the result is [A]. Exceptions reach the
        /// constructor's catch, which then keeps an empty list.
        /// </summary>
        private List<string> GetCustomAuthenticationModes()
        {
            List<string> CustomAuthenticationModes = new List<string>();
            List<string> strCustomModeNames = this.Runtime.IdentityModules.GetAllCustomIdentityModule();

            foreach (string CustomModeName in strCustomModeNames)
            {
                if (this.Runtime.IdentityModules.GetIdentityModule(CustomModeName) is VGIIdentityModuleUserAuthenticatorUIWinProvider)
                {
                    CustomAuthenticationModes.Add(CustomModeName);
                }
            }
            return CustomAuthenticationModes;
        }

        /// <summary>
        /// Rebuilds the combo box from a mode flag set, then picks a default mode only if none is
        /// selected yet.
        /// </summary>
        private void FillAuthenticationModesForSupportedAuthentication(VGAuthenticationMode supportedModeSetByLoginForm)
        {
            this.authenticationModeComboBox.Items.Clear();
            // When every flag is present, all built-in labels are added in a fixed order with no
            // ADFS server check, followed by the custom module names.
            if ((supportedModeSetByLoginForm & VGAuthenticationMode.All) == VGAuthenticationMode.All)
            {
                this.authenticationModeComboBox.Items.Add(this.vgAuthenticationLabel);
                this.authenticationModeComboBox.Items.Add(this.passwordlessAuthenticationLabel);
                this.authenticationModeComboBox.Items.Add(SR.WindowsAuthentication);
                this.authenticationModeComboBox.Items.Add(SR.WindowsAuthenticationByCredential);
                this.authenticationModeComboBox.Items.Add(SR.FederationAuthentication);
                this.authenticationModeComboBox.Items.Add(this.dbAuthenticationLabel);

                foreach (string CustomAuthMode in this.LstCustomAuthenticationModes)
                {
                    this.authenticationModeComboBox.Items.Add(CustomAuthMode);
                }
            }
            else
            {
                // Otherwise each supported flag adds its label in this order: Passwordless,
                // Federation, Database, Windows, WindowsByCredential, VisualGuard, then custom
                // names.
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.Passwordless) == VGAuthenticationMode.Passwordless)
                {
                    this.authenticationModeComboBox.Items.Add(this.passwordlessAuthenticationLabel);
                }

                if ((supportedModeSetByLoginForm & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation)
                {
                    try
                    {
                        // Federation is offered only when the runtime has at least one ADFS server
                        // configured.
                        if (this.runtime.AdfsServers.GetAllAdfsServer().Count > 0)
                        {
                            this.authenticationModeComboBox.Items.Add(SR.FederationAuthentication);
                        }
                    }
                    catch (Exception ex) // If problem occurs in getting Adfs server remove Federated Authentication from list
                    {
                        // If reading the servers fails, the error is traced and the Federation
                        // label is kept out of the list.
                        VGTrace.TraceException(ex);
                        if (this.authenticationModeComboBox.Items.Contains(SR.FederationAuthentication))
                        {
                            this.authenticationModeComboBox.Items.Remove(SR.FederationAuthentication);
                        }
                    }
                }
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.Database) == VGAuthenticationMode.Database)
                {
                    this.authenticationModeComboBox.Items.Add(this.dbAuthenticationLabel);
                }
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows)
                {
                    this.authenticationModeComboBox.Items.Add(SR.WindowsAuthentication);
                }
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.WindowsByCredential) == VGAuthenticationMode.WindowsByCredential)
                {
                    this.authenticationModeComboBox.Items.Add(SR.WindowsAuthenticationByCredential);
                }
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard)
                {
                    this.authenticationModeComboBox.Items.Add(this.vgAuthenticationLabel);
                }
                if ((supportedModeSetByLoginForm & VGAuthenticationMode.Custom) == VGAuthenticationMode.Custom)
                {
                    foreach (string CustomAuthMode in this.LstCustomAuthenticationModes)
                    {
                        this.authenticationModeComboBox.Items.Add(CustomAuthMode);
                    }
                }
            }

            // Default priority: VisualGuard, then Windows (or WindowsByCredential), then Database,
            // Federation, Passwordless, and finally the first custom module. Example: Database and
            // Passwordless supported gives items [Passwordless, Database] and selects Database.
            if (this.SelectedAuthenticationMode == VGAuthenticationMode.None)
            {
                if (this.authenticationModeComboBox.Items.Contains(this.vgAuthenticationLabel))
                {
                    this.SelectedAuthenticationMode = VGAuthenticationMode.VisualGuard;
                }
                else if (this.authenticationModeComboBox.Items.Contains(SR.WindowsAuthentication) || this.authenticationModeComboBox.Items.Contains(SR.WindowsAuthenticationByCredential))
                {
                    this.SelectedAuthenticationMode = VGAuthenticationMode.Windows;
                }
                else if (this.authenticationModeComboBox.Items.Contains(SR.DatabaseAuthentication))
                {
                    this.SelectedAuthenticationMode = VGAuthenticationMode.Database;
                }
                else if (this.authenticationModeComboBox.Items.Contains(SR.FederationAuthentication))
                {
                    this.SelectedAuthenticationMode = VGAuthenticationMode.Federation;
                }
                else if (this.authenticationModeComboBox.Items.Contains(this.passwordlessAuthenticationLabel))
                {
                    this.SelectedAuthenticationMode = VGAuthenticationMode.Passwordless;
                }
                else if (this.LstCustomAuthenticationModes.Count > 0)
                {
                    // Setting Custom with no module name leaves the panel empty, because the
                    // freshly filled combo has no selected item. Assigning the first module name
                    // then re-enters the mode setter, which selects that name in the combo and
                    // builds its control.
                    this.SelectedAuthenticationMode = VGAuthenticationMode.Custom;
                    this.SelectedCustomAuthenticationMode = this.LstCustomAuthenticationModes[0];
                }
            }
        }

        /// <summary>
        /// Returns true only when the final status, after event handlers, is not failed. Every
        /// exception is caught below and turned into false.
        /// </summary>
        private bool Authenticate()
        {
            string message;

            try
            {
                #region Anonymous Connection
                // The anonymous path skips credential checks, MFA and both result events. Success
                // is read straight from the runtime's authentication state.
                if (this.chkAnonymous.Checked)
                {
                    this.runtime.LoadAnomymousSecurity();
                    status = this.runtime.AuthenticationState.Status;
                    return (status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success;
                }
                #endregion Anonymous Connection

                message = null;

                // Clears roles from any earlier attempt. OnPermissionLoading fills this array
                // again during runtime.Authenticate.
                grantedRoles = new VGGrantedRole[0];

                // Federation and Custom run their own flows and return their own results. The
                // state-based code below handles the remaining modes.
                if (this.SelectedAuthenticationMode == VGAuthenticationMode.Federation)
                {
                    return IdentityFederationAuthentication();
                }

                if (this.SelectedAuthenticationMode == VGAuthenticationMode.Custom)
                {
                    using (new WaitCursor())
                    {
                        // The form is disabled while a custom module authenticates, so input
                        // cannot change mid-call. The finally block re-enables it even on an
                        // exception.
                        this.Enabled = false;
                        try
                        {
                            return CustomAuthentication();
                        }
                        finally
                        {
                            this.Enabled = true;
                        }
                    }
                }

                #region State Based Authentication

                string password;
                string userName;
                // Read once before the call. UserName and Password pick the control of the current
                // mode, so the values match what the user sees.
                userName = this.UserName;
                password = this.Password;
                // Repaints the form before the blocking runtime call, so the window is drawn while
                // the call runs.
                this.Refresh();

                using (new WaitCursor())
                {
                    VGAuthenticationResponse result = null;

                    VGAuthenticationRequest request = null;
                    VGICredential credential = null;

                    // Each interactive mode first validates its control, and a false result keeps
                    // the form open with no message. Plain Windows builds a credential with no
                    // name or password, while WindowsByCredential sends the typed pair. Modes with
                    // no case here, such as None, throw.
                    switch (this.SelectedAuthenticationMode)
                    {
                        case VGAuthenticationMode.VisualGuard:
                            {
                                if (!this.usercontrolVGAuthentication.ValidateControls())
                                {
                                    return false;
                                }
                                credential = new VGNamePasswordCredential(userName, password);
                            }
                            break;
                        case VGAuthenticationMode.Windows:
                            {
                                if (!this.usercontrolVGAuthentication.ValidateControls())
                                {
                                    return false;
                                }
                                credential = new VGWindowsCredential();
                            }
                            break;
                        case VGAuthenticationMode.WindowsByCredential:
                            {
                                if (!this.usercontrolVGAuthentication.ValidateControls())
                                {
                                    return false;
                                }
                                credential = new VGWindowsCredential(userName, password);
                            }
                            break;
                        case VGAuthenticationMode.OKTA:
                            {
                                credential = new VGOktaCredential(userName, password);
                            }
                            break;
                        case VGAuthenticationMode.Database:
                            {
                                if (!this.usercontrolVGAuthentication.ValidateControls())
                                {
                                    return false;
                                }
                                credential = new VGDatabaseCredential(userName, password);
                            }
                            break;
                        case VGAuthenticationMode.Passwordless:
                            {
                                if (!this.usercontrolPasswordlessAuthentication.ValidateControls())
                                {
                                    return false;
                                }
                                credential = new VGPasswordLessCredential(userName);
                            }
                            break;
                        default:
                            // Thrown inside the try, so it ends in the catch below:
                            // AuthenticationException is raised if handled, and the method returns
                            // false.
                            throw new VGInvalidOperationException("Not supported Authentication Mode:" + this.SelectedAuthenticationMode.ToString());
                    }

                    request = new VGAuthenticationRequest(credential);

                    result = runtime.Authenticate(request);

                    if (result == null)
                    {
                        // A null result is logged with the request id and ends the attempt with no
                        // message and no events.
                        VGTrace.WriteError(string.Format("VGAuthenticationResult is null RequestId : {0}", request.RequestId), ClassName, "Authenticate");
                        return false;
                    }

                    // Stored in the field right away, so State reflects this attempt even if an
                    // MFA step returns early.
                    status = result.Status;

                    if (result.IsCanceled)
                    {
                        return false;
                    }

                    // Enrollment is required but no MFA method is available: the enrollment page
                    // is opened in the browser and the attempt ends. The user logs on again after
                    // enrolling.
                    if (result.IsFailed && result.IsMFAEnrollmentRequired && result.MFAAvailables.Count == 0)
                    {
                        #region MFAEnrollmentRequired
                        // PreConfigureMFAMissing head to enroll url
                        string enrollmentUrl = result?.AuthenticationEnrollmentRequest?.EnrollmentUrl;
                        if (string.IsNullOrEmpty(enrollmentUrl))
                        {
                            MessageBox.Show(Resources.EnrollmentUrlIsEmpty, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        if (string.IsNullOrEmpty(Convert.ToString(result.RequestId.ToString())))
                        {
                            MessageBox.Show(Resources.RequestIdIsEmpty, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // A trailing slash is added when missing, and in that case the whole URL
                        // is lowercased. Example: a URL ending in /Enroll becomes .../enroll/,
                        // then .../enroll/?returnUrl= after the next line. A URL that already ends
                        // in a slash keeps its case.
                        if (!enrollmentUrl.ToLower().EndsWith("/"))
                        {
                            enrollmentUrl = enrollmentUrl.ToLower() + "/";
                        }

                        var url = enrollmentUrl + string.Format("?returnUrl={0}", string.Empty);

                        // Opened through the shell. If that fails, BrowseUrl traces and rethrows,
                        // and the outer catch turns the failure into false.
                        BrowseUrl(url);
                        this.Password = string.Empty;
                        return false;
                        #endregion
                    }

                    VGMFAAvailable mfaAvailable = null;
                    //Authentication Required (MFA)
                    if (result.IsFailed && result.IsMFAAuthenticationRequired)
                    {
                        // An enrollment offer with at least one transport mode counts as an extra
                        // choice, so the user must be asked even when only one MFA method exists.
                        bool IsEnrollmentUrlExist = result.AuthenticationEnrollmentRequest != null && 0 < result.AuthenticationEnrollmentRequest.TransportModes.Count();
                        // Example: one method and no enrollment transport modes uses that method
                        // directly. One method plus one transport mode, or two methods, opens
                        // SelectMFAPreferences.
                        if (result.MFAAvailables.Count == 1 && !IsEnrollmentUrlExist)
                        {
                            var tempMFAAvalibale = new List<VGMFAAvailable>(result.MFAAvailables);
                            mfaAvailable = tempMFAAvalibale[0];
                        }
                        else
                        {
                            #region Select MFA Preferences
                            var selectMfaPreferencesForm = new SelectMFAPreferences(result, this.runtime);

                            if (selectMfaPreferencesForm.ShowDialog() == DialogResult.OK)
                            {
                                mfaAvailable = selectMfaPreferencesForm.SelectedMFAAvailable;
                            }
                            else
                            {
                                mfaAvailable = null;
                            }
                            #endregion
                        }

                        // The user closed the preference dialog without choosing: the password is
                        // cleared and the attempt ends with no message.
                        if (mfaAvailable == null)
                        {
                            VGTrace.WriteVerbose("SelectedMFAAvailable is null.", ClassName, "Authenticate");
                            this.Password = string.Empty;
                            return false;
                        }

                        //Link Authentication
                        if (mfaAvailable.AuthenticationMode.HasFlag(VGMFAAuthMode.Link))
                        {
                            using (VGLinkAuthenticationForm frm = new VGLinkAuthenticationForm(this.runtime, request, mfaAvailable))
                            {
                                var dialogResult = frm.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    // Blocks until the background link task has finished, so the
                                    // result read next is complete.
                                    frm.linkAuthenticationTask.Wait();
                                    result = frm.VGAuthenticationResult;
                                    // A null result after OK is treated as a cancelled operation,
                                    // and the user must authenticate again.
                                    if (result == null)
                                    {
                                        MessageBox.Show(Resources.OperationCanceledReAuthenticate, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        frm.Close();
                                        return false;
                                    }
                                    // The final status now comes from the link step, and the
                                    // message mapping below uses it.
                                    status = result.Status;
                                    frm.Close();
                                }
                                else
                                {
                                    // Each failure reason gets its own message. The password is
                                    // cleared in every case except a failed send, so the user can
                                    // retry without retyping.
                                    if (frm.MFATempStatus == MFATempStatus.LinkTimedOut)
                                    {
                                        MessageBox.Show(Resources.LinkTimedOut, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    else if (frm.MFATempStatus == MFATempStatus.LinkCanceled)
                                    {
                                        MessageBox.Show(Resources.OperationCanceledReAuthenticate, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    else if (frm.MFATempStatus == MFATempStatus.LinkRequestSendingFailed)
                                    {
                                        MessageBox.Show(Resources.SendingLinkrequestFailed, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    }
                                    else
                                    {
                                        MessageBox.Show(Resources.ErrorOccuredInLinkAuthentication, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    frm.Close();
                                    return false;
                                }
                            }
                        }
                        else if (mfaAvailable.AuthenticationMode.HasFlag(VGMFAAuthMode.OTP))
                        {
                            //Secure Code Authenitcation
                            using (VGSecureCodeForm frm = new VGSecureCodeForm(this.runtime, request, mfaAvailable))
                            {
                                var dialogResult = frm.ShowDialog();
                                if (dialogResult == DialogResult.OK)
                                {
                                    // The result from the one-time-code step replaces the
                                    // first-factor result, and its status drives the messages and
                                    // events below.
                                    result = frm.AuthenticationResult;
                                    frm.Close();
                                    status = result.Status;
                                }
                                else
                                {
                                    // Mirrors the link case: timeout, cancel and other errors
                                    // clear the password, while a failed send keeps it.
                                    if (frm.MFATempStatus == MFATempStatus.OTPTimedOut)
                                    {
                                        MessageBox.Show(Resources.OTPTimedOut, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    else if (frm.MFATempStatus == MFATempStatus.OTPCanceled)
                                    {
                                        MessageBox.Show(Resources.OperationCanceledReAuthenticate, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    else if (frm.MFATempStatus == MFATempStatus.OTPRequestSendingFailed)
                                    {
                                        MessageBox.Show(Resources.SendingOTPRequestFailed, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        MessageBox.Show(Resources.ErrorOccuredInOTPAuthentication, Resources.MFAAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        this.Password = string.Empty;
                                    }
                                    frm.Close();
                                    return false;
                                }
                            }
                        }
                    }
                }

                #region Message

                //This condition is Hardcoded because if we add custom authentication status, we have to change source code(VisualGuard also).
                if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                {
                    // Failed sending takes precedence over all other reasons. The branches below
                    // run only when MFA_AuthenticationRequired is not fully set. Among them the
                    // first matching flag decides the message, in the order written.
                    if ((status).HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
                    {
                        message = Resources.SendingLinkOTPRequestFailed;
                    }
                    else if ((status & VGAuthenticationStatus.MFA_AuthenticationRequired) != VGAuthenticationStatus.MFA_AuthenticationRequired)
                    {
                        // A cancelled process leaves the message null, so nothing is shown when
                        // the password-change handler or an MFA dialog has already ended the
                        // attempt.
                        if (((status) & VGAuthenticationStatus.ProcessCanceled) == VGAuthenticationStatus.ProcessCanceled)
                        {
                            message = null;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountNotYetAvailable) == VGAuthenticationStatus.UserAccountNotYetAvailable)
                        {
                            message = SR.UserAccountIsNotYetAvailable;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountDisabled) == VGAuthenticationStatus.UserAccountDisabled)
                        {
                            message = SR.UserAccountIsDisabled;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountExpired) == VGAuthenticationStatus.UserAccountExpired)
                        {
                            message = SR.UserAccountIsExpired;
                        }
                        else if (((status) & VGAuthenticationStatus.UserNotAuthorized) == VGAuthenticationStatus.UserNotAuthorized)
                        {
                            message = SR.NotAuthorizedToLogon;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                        {
                            message = SR.LockedAccountContactAdmin;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                        {
                            message = SR.LockedAccountContactAdmin;
                        }
                        else if ((status & VGAuthenticationStatus.NotApproved) == VGAuthenticationStatus.NotApproved)
                        {
                            message = SR.UserAccountNotApproved;
                        }
                        else if ((status & VGAuthenticationStatus.UserNotFoundInCustomStorage) == VGAuthenticationStatus.UserNotFoundInCustomStorage)
                        {
                            message = SR.UserNotFoundInCustomIdentityModule;
                        }
                        else if ((status & VGAuthenticationStatus.UserNotFound) == VGAuthenticationStatus.UserNotFound)
                        {
                            message = Resources.InvalidUser;
                        }
                        else if ((status & VGAuthenticationStatus.SecureCodeDoesNotMatch) == VGAuthenticationStatus.SecureCodeDoesNotMatch)
                        {
                            message = Resources.InvalidSecureCode;
                        }
                        else if ((status & VGAuthenticationStatus.MFA_LinkTimeout) == VGAuthenticationStatus.MFA_LinkTimeout)
                        {
                            message = Resources.LinkTimedOut;
                        }
                        else if ((status & VGAuthenticationStatus.UserAccountMissingEmail) == VGAuthenticationStatus.UserAccountMissingEmail)
                        {
                            message = Resources.CouldNotFindEmailForUser;
                        }
                        else if ((status & VGAuthenticationStatus.UserAccountWithDuplicateEmail) == VGAuthenticationStatus.UserAccountWithDuplicateEmail)
                        {
                            message = Resources.UserAccountDuplicateEmail;
                        }
                        else if ((status & VGAuthenticationStatus.UserAccountMissingMobilePhone) == VGAuthenticationStatus.UserAccountMissingMobilePhone)
                        {
                            message = Resources.CouldNotFindMobileForUser;
                        }
                        else if ((status & VGAuthenticationStatus.CustomProviderError) == VGAuthenticationStatus.CustomProviderError)
                        {
                            message = Resources.CustomProviderError;
                        }
                        else if ((status & VGAuthenticationStatus.MFA_FailedSendingRequest) == VGAuthenticationStatus.MFA_FailedSendingRequest)
                        {
                            message = Resources.SendingLinkOTPRequestFailed;
                        }
                        else
                        {
                            // Fallback for any other failure, with a lock warning appended.
                            // Example: Failure with PasswordWillBeLocked shows
                            // InvalidUserOrPassword, a new line, then NextFailedLogonLockAccount.
                            message = SR.InvalidUserOrPassword;

                            if (((status) & VGAuthenticationStatus.PasswordWillBeLocked) == VGAuthenticationStatus.PasswordWillBeLocked)
                            {
                                message = message + Environment.NewLine + SR.NextFailedLogonLockAccount;
                            }
                            else if (((status) & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                            {
                                message = message + Environment.NewLine + SR.LockedAccountContactAdmin;
                            }
                        }
                    }
                }

                // Success passes the runtime principal's identity and this attempt's granted roles
                // to AuthenticationSucceeded. The handler's status and message replace the local
                // ones, so it can reject the login by returning a failed status.
                if ((status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                {
                    if (AuthenticationSucceeded != null)
                    {
                        VGAuthenticationSucceededEventArgs args = new VGAuthenticationSucceededEventArgs(runtime.Principal.Identity, status, grantedRoles, message);
                        AuthenticationSucceeded(this, args);
                        status = args.Status;
                        message = args.Message;
                    }
                }
                else if (AuthenticationFailed != null)
                {
                    IIdentity identity;
                    // For a failed plain-Windows attempt, the failed-event receives the current
                    // Windows identity. Other modes get a VGIdentity built from the typed user
                    // name and the selected mode.
                    if (this.SelectedAuthenticationMode == VGAuthenticationMode.Windows)
                    {
                        identity = WindowsIdentity.GetCurrent();
                    }
                    else
                    {
                        identity = new VGIdentity(this.UserName, this.SelectedAuthenticationMode, false);
                    }
                    VGAuthenticationFailedEventArgs args = new VGAuthenticationFailedEventArgs(identity, status, message);
                    AuthenticationFailed(this, args);
                    status = args.Status;
                    message = args.Message;
                }

                // The outcome is decided from the status after the event handlers ran, not from
                // the runtime's raw result.
                if (new VGAuthenticationState(status).IsFailed)
                {
                    if (!string.IsNullOrEmpty(message))
                    {
                        MessageBox.Show(this, message, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    return false;
                }
                else
                {
                    if (!string.IsNullOrEmpty(message))
                    {
                        // A success message, for example one set by an AuthenticationSucceeded
                        // handler, is shown as information before returning true.
                        MessageBox.Show(this, message, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    return true;
                }

                #endregion Message

                #endregion State Based Authentication
            }
            catch (Exception updateEx)
            {
                // Any exception in the attempt is passed to AuthenticationException when it has
                // subscribers. It is not shown to the user here, and the method returns false
                // either way.
                if (this.AuthenticationException != null)
                {
                    VGAuthenticationExceptionEventArgs args = new VGAuthenticationExceptionEventArgs(updateEx);
                    this.AuthenticationException(this, args);
                    return false;
                }
                return false;
            }
        }
        /// <summary>
        /// Opens a URL through the shell so the system's default handler, normally the browser,
        /// receives it. Failures are traced and rethrown to the caller.
        /// </summary>
        public static void BrowseUrl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true, Verb = "open" });
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Sets the completion flag that this form keeps.
        /// </summary>
        private void FrmLinkAuthentication_VGAuthCompleted(object sender, EventArgs e)
        {
            flagAuthCompleted = true;
        }
        /// <summary>
        /// Sends a HEAD request, which fetches only the status and headers, with a 15 second
        /// timeout (HttpWebRequest.Timeout is in milliseconds). It returns true only for status
        /// 200. Non-success statuses and timeouts raise WebException and return false. Errors from
        /// WebRequest.Create or the cast, such as an unparsable URL, are not caught.
        /// </summary>
        private bool IsUrlReachable(string url)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = 15000;
            request.Method = "HEAD"; // us HEAD as only the response needs to be received, not the contents.

            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Maps a status reported by the MFA user control to messages and events, like Authenticate
        /// does. A failed send shows the link or one-time-code text chosen by the control's Option
        /// and leaves the message empty. A cancelled process here shows UserProcessCancelled, and
        /// unknown failures fall back to MFAAuthenticationFailedForSomeReason.
        /// </summary>
        private bool CheckMFAAuthenticationStatus(VGAuthenticationStatus authenticationStatus)
        {
            //This condition is Hardcoded because if we add custom authentication status, we have to change source code(VisualGuard also).
            using (new WaitCursor())
            {
                try
                {
                    VGAuthenticationStatus status = authenticationStatus;
                    string message = string.Empty;
                    if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                    {
                        if ((status).HasFlag(VGAuthenticationStatus.MFA_FailedSendingRequest))
                        {
                            if (usercontrolMFAAuthentication.Option == VGMFALoginOptions.LinkViaEmail || usercontrolMFAAuthentication.Option == VGMFALoginOptions.LinkViaSMS)
                            {
                                MessageBox.Show(Resources.SendingLinkrequestFailed, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else if (usercontrolMFAAuthentication.Option == VGMFALoginOptions.OTPViaEmail || usercontrolMFAAuthentication.Option == VGMFALoginOptions.OTPViaSMS)
                            {
                                MessageBox.Show(Resources.SendingOTPRequestFailed, Resources.PasswordlessAuthentication, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else if ((status & VGAuthenticationStatus.MFA_AuthenticationRequired) != VGAuthenticationStatus.MFA_AuthenticationRequired)
                        {
                            if (((status) & VGAuthenticationStatus.ProcessCanceled) == VGAuthenticationStatus.ProcessCanceled)
                            {
                                message = Resources.UserProcessCancelled;
                            }
                            else if (((status) & VGAuthenticationStatus.UserAccountNotYetAvailable) == VGAuthenticationStatus.UserAccountNotYetAvailable)
                            {
                                message = SR.UserAccountIsNotYetAvailable;
                            }
                            else if (((status) & VGAuthenticationStatus.UserAccountDisabled) == VGAuthenticationStatus.UserAccountDisabled)
                            {
                                message = SR.UserAccountIsDisabled;
                            }
                            else if (((status) & VGAuthenticationStatus.UserAccountExpired) == VGAuthenticationStatus.UserAccountExpired)
                            {
                                message = SR.UserAccountIsExpired;
                            }
                            else if (((status) & VGAuthenticationStatus.UserNotAuthorized) == VGAuthenticationStatus.UserNotAuthorized)
                            {
                                message = SR.NotAuthorizedToLogon;
                            }
                            else if (((status) & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                            {
                                message = SR.LockedAccountContactAdmin;
                            }
                            else if (((status) & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                            {
                                message = SR.LockedAccountContactAdmin;
                            }
                            else if ((status & VGAuthenticationStatus.NotApproved) == VGAuthenticationStatus.NotApproved)
                            {
                                message = SR.UserAccountNotApproved;
                            }
                            else if ((status & VGAuthenticationStatus.UserNotFoundInCustomStorage) == VGAuthenticationStatus.UserNotFoundInCustomStorage)
                            {
                                message = SR.UserNotFoundInCustomIdentityModule;
                            }
                            else if ((status & VGAuthenticationStatus.UserNotFound) == VGAuthenticationStatus.UserNotFound)
                            {
                                message = Resources.InvalidUser;
                            }
                            else if ((status & VGAuthenticationStatus.SecureCodeDoesNotMatch) == VGAuthenticationStatus.SecureCodeDoesNotMatch)
                            {
                                message = Resources.InvalidSecureCode;
                            }
                            else if ((status & VGAuthenticationStatus.MFA_LinkTimeout) == VGAuthenticationStatus.MFA_LinkTimeout)
                            {
                                message = Resources.LinkTimedOut;
                            }
                            else if ((status & VGAuthenticationStatus.UserAccountMissingEmail) == VGAuthenticationStatus.UserAccountMissingEmail)
                            {
                                message = Resources.CouldNotFindEmailForUser;
                            }
                            else if ((status & VGAuthenticationStatus.UserAccountMissingMobilePhone) == VGAuthenticationStatus.UserAccountMissingMobilePhone)
                            {
                                message = Resources.CouldNotFindMobileForUser;
                            }
                            else
                            {
                                message = Resources.MFAAuthenticationFailedForSomeReason;
                            }
                        }
                    }

                    // Success raises AuthenticationSucceeded with the shared grantedRoles. A
                    // failure raises AuthenticationFailed with an identity built from the MFA
                    // control's user name in Passwordless mode.
                    if ((status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                    {
                        if (AuthenticationSucceeded != null)
                        {
                            VGAuthenticationSucceededEventArgs args = new VGAuthenticationSucceededEventArgs(this.runtime.Principal.Identity, status, this.grantedRoles, message);
                            this.AuthenticationSucceeded(this, args);
                            status = args.Status;
                            message = args.Message;
                        }
                    }
                    else if (AuthenticationFailed != null)
                    {
                        VGAuthenticationFailedEventArgs args = new VGAuthenticationFailedEventArgs(new VGIdentity(this.usercontrolMFAAuthentication.Username, VGAuthenticationMode.Passwordless, false, false), status, message);
                        this.AuthenticationFailed(this, args);
                        status = args.Status;
                        message = args.Message;
                    }
                    // Returns true when the post-handler status is not failed.
                    // UsercontrolMFAAuthentication_LinkAuthenticationEvent then closes the dialog
                    // with OK.
                    if (new VGAuthenticationState(status).IsFailed)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, message, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions go to AuthenticationException when handled and always yield
                    // false, as in Authenticate.
                    if (this.AuthenticationException != null)
                    {
                        VGAuthenticationExceptionEventArgs args = new VGAuthenticationExceptionEventArgs(ex);
                        this.AuthenticationException(this, args);
                        return false;
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Loops so that after a successful password change the module is asked to authenticate
        /// again. Each pass validates the custom control, reads fresh credentials from it and calls
        /// the runtime. The method returns on the first final outcome.
        /// </summary>
        private bool CustomAuthentication()
        {
            // With no custom control hosted, for example when the selected item was not a custom
            // module, nothing is attempted and false is returned.
            if (this.usercontrolCustomAuthentication != null)
            {
                while (true)
                {
                    if (!this.usercontrolCustomAuthentication.ValidateInputControls())
                    {
                        return false;
                    }

                    var customAuthenticationCredentials = this.usercontrolCustomAuthentication.GetCustomAuthenticationCredentials();

                    var r = this.Runtime.Authenticate(customAuthenticationCredentials);

                    // The field is updated, so State and the success-event args reflect this
                    // module's result.
                    this.status = r.Status;
                    // In Custom mode UserName and Password return empty strings, so these locals
                    // start empty and are passed to the change-password dialog as they are.
                    string username = this.UserName;
                    string password = this.Password;
                    string message = string.Empty;

                    // Mandatory change: the dialog receives the credential object and the
                    // membership user. OK restarts the loop to authenticate again, and declining
                    // ends with false after a warning.
                    if ((status & VGAuthenticationStatus.MustChangePasswordAtNextLogon) == VGAuthenticationStatus.MustChangePasswordAtNextLogon)
                    {
                        if (((status) & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                        {
                            message = SR.ExpiredPassword + Environment.NewLine + SR.YouMustChangePassword; ;
                        }
                        else if (((status) & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation)
                        {
                            message = SR.NotEnoughSecurePassword + Environment.NewLine + SR.YouMustChangePassword; ;
                        }
                        else
                        {
                            message = SR.PasswordMustChangeAtNextLogon;
                        }
                        MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        using (VGChangePasswordForm form = new VGChangePasswordForm(this.runtime))
                        {
                            form.UserName = username;
                            form.OldPassword = password;
                            form.objCredentinal = customAuthenticationCredentials;
                            VGMembershipUser objMemberShipUser = this.Runtime.Membership.GetUser();
                            form.objMembershipUser = objMemberShipUser;
                            if (form.ShowDialog(this) == DialogResult.OK)
                            {
                                password = form.NewPassword;
                                // Restarts the loop: inputs are validated again and fresh
                                // credentials are read from the control before the next runtime
                                // call.
                                continue;
                            }
                            else
                            {
                                message = SR.YouMustChangePassword;
                                MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                    }
                    else if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                    {
                        // Failure mapping for custom modules. The first matching flag in the order
                        // written chooses the message, and a cancelled process stays silent.
                        if (((status) & VGAuthenticationStatus.ProcessCanceled) == VGAuthenticationStatus.ProcessCanceled)
                        {
                            message = null;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountNotYetAvailable) == VGAuthenticationStatus.UserAccountNotYetAvailable)
                        {
                            message = SR.UserAccountIsNotYetAvailable;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountExpired) == VGAuthenticationStatus.UserAccountExpired)
                        {
                            message = SR.UserAccountIsExpired;
                        }
                        else if (((status) & VGAuthenticationStatus.UserNotAuthorized) == VGAuthenticationStatus.UserNotAuthorized)
                        {
                            message = SR.NotAuthorizedToLogon;
                        }
                        else if (((status) & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                        {
                            message = SR.LockedAccountContactAdmin;
                        }
                        else if ((status & VGAuthenticationStatus.NotApproved) == VGAuthenticationStatus.NotApproved)
                        {
                            message = SR.UserAccountNotApproved;
                        }
                        else if ((status & VGAuthenticationStatus.UserNotFoundInCustomStorage) == VGAuthenticationStatus.UserNotFoundInCustomStorage)
                        {
                            message = SR.UserNotFoundInCustomIdentityModule;
                        }
                        else if ((status & VGAuthenticationStatus.MustChangePasswordAtNextLogon) == VGAuthenticationStatus.MustChangePasswordAtNextLogon)
                        {
                            string changeMessage;
                            if (((status) & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                            {
                                changeMessage = SR.ExpiredPassword + Environment.NewLine + SR.YouMustChangePassword; ;
                            }
                            else if (((status) & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation)
                            {
                                changeMessage = SR.NotEnoughSecurePassword + Environment.NewLine + SR.YouMustChangePassword; ;
                            }
                            else
                            {
                                changeMessage = SR.PasswordMustChangeAtNextLogon;
                            }
                            MessageBox.Show(this, changeMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            using (VGChangePasswordForm form = new VGChangePasswordForm(this.runtime))
                            {
                                form.UserName = username;
                                form.OldPassword = password;
                                form.objCredentinal = customAuthenticationCredentials;

                                VGMembershipUser objMemberShipUser = this.Runtime.Membership.GetUser();

                                if (form.ShowDialog(this) == DialogResult.OK)
                                {
                                    password = form.NewPassword;
                                    continue;
                                }

                            }
                        }
                        else
                        {
                            // Fallback failure text, with lock warnings appended exactly as in
                            // Authenticate.
                            message = SR.InvalidUserOrPassword;

                            if (((status) & VGAuthenticationStatus.PasswordWillBeLocked) == VGAuthenticationStatus.PasswordWillBeLocked)
                            {
                                message = message + Environment.NewLine + SR.NextFailedLogonLockAccount;
                            }
                            else if (((status) & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                            {
                                message = message + Environment.NewLine + SR.LockedAccountContactAdmin;
                            }
                        }
                    }
                    else if (status != VGAuthenticationStatus.Success)
                    {
                        // A status that is neither a failure nor exactly Success but carries a
                        // password warning leads to an optional change. The status is set to
                        // Success only if the user accepts and completes the change.
                        if (((status) & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation
                            || ((status) & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                        {
                            bool isExpectedToChangePassword = false;

                            if (((status) & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                            {
                                message = SR.ExpiredPassword;
                                isExpectedToChangePassword = true;
                            }
                            else if (((status) & VGAuthenticationStatus.PasswordDoesNotPassValidation) == VGAuthenticationStatus.PasswordDoesNotPassValidation)
                            {
                                message = SR.NotEnoughSecurePassword;
                                isExpectedToChangePassword = true;
                            }

                            if (isExpectedToChangePassword)
                            {
                                message = message + Environment.NewLine + SR.DoYouWantChangePassword;
                                DialogResult dialogResult = string.IsNullOrEmpty(message) ? DialogResult.Yes :
                                                            MessageBox.Show(this, message, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                message = string.Empty;
                                if (dialogResult == DialogResult.Yes)
                                {
                                    using (VGChangePasswordForm form = new VGChangePasswordForm(this.runtime))
                                    {
                                        form.UserName = this.UserName;
                                        form.OldPassword = this.Password;
                                        form.objCredentinal = customAuthenticationCredentials;
                                        VGMembershipUser objMemberShipUser = this.Runtime.Membership.GetUser();
                                        form.objMembershipUser = objMemberShipUser;
                                        if (form.ShowDialog(this) == DialogResult.OK)
                                        {
                                            status = VGAuthenticationStatus.Success;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Success raises AuthenticationSucceeded using the field status and the shared
                    // roles, and the handler's status and message replace the local ones.
                    if ((status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success)
                    {
                        if (this.AuthenticationSucceeded != null)
                        {
                            VGAuthenticationSucceededEventArgs args = new VGAuthenticationSucceededEventArgs(this.runtime.Principal.Identity, this.status, this.grantedRoles, message);
                            this.AuthenticationSucceeded(this, args);
                            status = args.Status;
                            message = args.Message;
                        }
                    }
                    else if (this.AuthenticationFailed != null)
                    {
                        // The failed-event gets no identity, and only its message is taken back;
                        // the status stays as set by this method.
                        VGAuthenticationFailedEventArgs args = new VGAuthenticationFailedEventArgs(null, status, message);
                        this.AuthenticationFailed(this, args);
                        message = args.Message;
                    }

                    if (new VGAuthenticationState(status).IsFailed)
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, message, SR.AuthenticationFailedCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(message))
                        {
                            MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return true;
                    }
                }
            }
            // Reached only when no custom control is hosted.
            return false;
        }

        /// <summary>
        /// Validates the federation control, then authenticates against the selected ADFS server.
        /// Success returns true at once without raising AuthenticationSucceeded. Every other result
        /// shows a warning and returns false.
        /// </summary>
        private bool IdentityFederationAuthentication()
        {
            if (!this.usercontrolFedAuthentication.ValidateControls())
            {
                return false;
            }

            // With no server selected the method returns false without a message.
            VGAdfsServer selectedADFSServer = this.usercontrolFedAuthentication.SelectedAdfsServer;

            if (selectedADFSServer != null)
            {
                using (new WaitCursor())
                {
                    // With the control's current-logon option checked, only the server is sent.
                    // Otherwise the federated user name and password typed in the control go with
                    // it.
                    if (this.usercontrolFedAuthentication.IsCurrentLogonChecked)
                    {
                        this.status = runtime.Authenticate(selectedADFSServer).Status;
                    }
                    else
                    {
                        var federatedUserName = usercontrolFedAuthentication.FederatedUserName;
                        this.status = runtime.Authenticate(selectedADFSServer,
                            federatedUserName, usercontrolFedAuthentication.FederatedPassword).Status;
                    }


                    // Only an exact Success counts here. Any combination with other flags falls
                    // through to the message code.
                    if (this.status == VGAuthenticationStatus.Success)
                    {
                        return true;
                    }

                    string errorMessage = SR.InvalidUserOrPassword;

                    // Lock warnings take precedence. AuthenticationFailed is raised only in the
                    // third branch, so a status carrying a lock flag shows its message without
                    // raising that event.
                    if (((this.status) & VGAuthenticationStatus.PasswordWillBeLocked) == VGAuthenticationStatus.PasswordWillBeLocked)
                    {
                        errorMessage = errorMessage + Environment.NewLine + SR.NextFailedLogonLockAccount;
                    }
                    else if (((this.status) & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                    {
                        errorMessage = errorMessage + Environment.NewLine + SR.LockedAccountContactAdmin;
                    }
                    else if ((this.status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                    {
                        if (((this.status) & VGAuthenticationStatus.UserNotAuthorized) == VGAuthenticationStatus.UserNotAuthorized)
                        {
                            errorMessage = SR.NotAuthorizedToLogon;
                            if (this.AuthenticationFailed != null)
                            {
                                VGAuthenticationFailedEventArgs args = new VGAuthenticationFailedEventArgs(null, status, errorMessage);
                                this.AuthenticationFailed(this, args);
                                errorMessage = args.Message;
                            }
                        }
                        else if (this.AuthenticationFailed != null)
                        {
                            VGAuthenticationFailedEventArgs args = new VGAuthenticationFailedEventArgs(null, status, errorMessage);
                            this.AuthenticationFailed(this, args);
                            errorMessage = args.Message;
                        }
                    }

                    // Shown for every failure, with the text possibly replaced by an
                    // AuthenticationFailed handler.
                    MessageBox.Show(this, errorMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            return false;
        }

        /// <summary>
        /// Maps combo text back to a mode with a case-sensitive invariant-culture comparison. Null
        /// or empty gives None, and unknown text throws ArgumentException. Built-in labels are
        /// checked before custom names, so a module named like a built-in label maps to the
        /// built-in mode.
        /// </summary>
        private VGAuthenticationMode ConvertModeFromString(string mode)
        {
            if (mode == null || mode.Length == 0)
            {
                return VGAuthenticationMode.None;
            }

            if (String.Compare(mode, vgAuthenticationLabel, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.VisualGuard;
            }
            else if (String.Compare(mode, SR.WindowsAuthentication, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.Windows;
            }
            else if (String.Compare(mode, SR.WindowsAuthenticationByCredential, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.WindowsByCredential;
            }
            else if (String.Compare(mode, SR.DatabaseAuthentication, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.Database;
            }
            else if (String.Compare(mode, SR.FederationAuthentication, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.Federation;
            }
            else if (String.Compare(mode, Resources.PasswordlessAuthentication, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
            {
                return VGAuthenticationMode.Passwordless;
            }
            else if (this.LstCustomAuthenticationModes.Contains(mode))
            {
                return VGAuthenticationMode.Custom;
            }
            else
            {
                throw new ArgumentException("Invalid Mode value", "Mode");
            }
        }

        /// <summary>
        /// Inverse of ConvertModeFromString for single modes. Custom returns the current module
        /// name and None returns an empty string. Combined flags throw. Example: Windows with
        /// Database throws ArgumentException.
        /// </summary>
        private string ConvertModeToString(VGAuthenticationMode mode)
        {
            if (mode == VGAuthenticationMode.Database)
            {
                return this.dbAuthenticationLabel;
            }
            else if (mode == VGAuthenticationMode.VisualGuard)
            {
                return this.vgAuthenticationLabel;
            }
            else if (mode == VGAuthenticationMode.Passwordless)
            {
                return this.passwordlessAuthenticationLabel;
            }
            else if (mode == VGAuthenticationMode.Federation)
            {
                return SR.FederationAuthentication;
            }
            else if (mode == VGAuthenticationMode.Windows)
            {
                return SR.WindowsAuthentication;
            }
            else if (mode == VGAuthenticationMode.WindowsByCredential)
            {
                return SR.WindowsAuthenticationByCredential;
            }
            else if (mode == VGAuthenticationMode.Custom)
            {
                return this.SelectedCustomAuthenticationMode;
            }
            else if (mode == VGAuthenticationMode.None)
            {
                return string.Empty;
            }
            else
            {
                throw new ArgumentException("multiple value for mode are not supported", "mode");
            }
        }

        /// <summary>
        /// Warns that the user could not be saved for offline mode; the login itself goes on.
        /// </summary>
        private void runtime_UnableToSaveOffline(object sender, Talmerex.VisualGuard.Security.OfflineMode.VGUnableToSaveOfflineArg e)
        {
            MessageBox.Show(SR.UnableToSaveOfflineUser, SR.OfflineModeText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Called by the runtime while it loads permissions. The handler can change args.Status to
        /// refuse the login or record a role choice, and it fills grantedRoles for the
        /// success-event.
        /// </summary>
        private void OnPermissionLoading(object sender, VGPermissionsLoadingEventArgs args)
        {
            if ((args.Status & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
            {
                return;
            }

            // Zero roles with allowConnectionWithoutRole false refuses the login. The runtime
            // reads the changed status from the args.
            if (args.Roles.Length == 0 && !allowConnectionWithoutRole)
            {
                args.Status = VGAuthorizationStatus.UserNotAuthorized;
                return;
            }

            VGApplication currentApp = runtime.Application.GetCurrentApplication();

            if (currentApp != null)
            {
                App.VGRoleSelectionMode roleSelectionMode = currentApp.RoleSelectionMode;

                // In None and Custom selection modes the runtime has already chosen roles, so
                // nothing is asked and grantedRoles keeps its reset value.
                if (roleSelectionMode == App.VGRoleSelectionMode.None || roleSelectionMode == App.VGRoleSelectionMode.Custom)
                {
                    // default mode, roles where selected by the runtime.
                }
                else if (args.Roles.Length > 1)
                {
                    // With several roles the user chooses in a dialog. OK records the chosen roles
                    // as granted and marks the load successful, and cancelling empties them and
                    // cancels the process.
                    using (VGRoleSelectionForm frm = new VGRoleSelectionForm())
                    {
                        frm.Roles = args.Roles;

                        frm.RoleSelectionMode = roleSelectionMode;

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // update
                            args.Status = VGAuthorizationStatus.Success;

                            args.Roles = frm.Roles;

                            this.grantedRoles = new VGGrantedRole[frm.Roles.Length];
                            frm.Roles.CopyTo(this.grantedRoles, 0);
                        }
                        else
                        {
                            this.grantedRoles = new VGGrantedRole[0];
                            args.Status = VGAuthorizationStatus.ProcessCanceled;
                        }

                        frm.Dispose();
                    }
                }
                else
                {
                    // A single role is recorded as granted without asking the user.
                    this.grantedRoles = new VGGrantedRole[] { args.Roles[0] };
                }
            }
        }

        /// <summary>
        /// Lets the user narrow the contextual groups. It acts only when the load has not
        /// succeeded, GroupSelectionInvalid is set, the application's group selection mode is
        /// neither None nor Custom, and more than one group is selected.
        /// </summary>
        private void runtime_GroupsLoading(object sender, VGGroupsLoadingEventArgs args)
        {
            if ((args.Status & VGAuthorizationStatus.Success) == VGAuthorizationStatus.Success)
            {
                return;
            }

            if ((args.Status & VGAuthorizationStatus.GroupSelectionInvalid) != VGAuthorizationStatus.GroupSelectionInvalid)
            {
                return;
            }

            VGApplication currentApp = runtime.Application.GetCurrentApplication();

            if (currentApp != null)
            {
                if (args.SelectedContextualGroups != null && args.SelectedContextualGroups.Length > 0)
                {
                    VGGroupSelectionMode groupSelectionMode = currentApp.GroupSelectionMode;

                    if (
                            (
                                    currentApp.GroupSelectionMode == VGGroupSelectionMode.None
                                    ||
                                    currentApp.GroupSelectionMode == VGGroupSelectionMode.Custom
                            )
                            ||
                            args.SelectedContextualGroups.Length <= 1
                    )
                    {
                        return;
                    }


                    using (
                            VGGroupSelectionForm frm =
                                    new VGGroupSelectionForm(
                                            new List<VGContextualGroup>(args.SelectedContextualGroups), groupSelectionMode
                                    )
                    )
                    {

                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // The dialog's choice replaces the selection in the args, which the
                            // runtime reads. Cancelling leaves the original selection as it was.
                            args.SelectedContextualGroups = new List<VGContextualGroup>(frm.SelectedGroups).ToArray();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the anonymous setting to the control of the current mode. Every mode without its
        /// own case uses the VisualGuard control.
        /// </summary>
        private void ApplyAnonymousSettings(bool isAnonymous)
        {
            switch (SelectedAuthenticationMode)
            {
                case VGAuthenticationMode.Custom:
                    this.usercontrolCustomAuthentication.ApplyAnonymousSettings(isAnonymous);
                    break;
                case VGAuthenticationMode.Federation:
                    this.usercontrolFedAuthentication.ApplyAnonymousSettings(isAnonymous);
                    break;
                case VGAuthenticationMode.Passwordless:
                    {
                        this.usercontrolPasswordlessAuthentication.ApplyAnonymousSettings(isAnonymous);
                        break;
                    }
                default:
                    this.usercontrolVGAuthentication.ApplyAnonymousSettings(isAnonymous);
                    break;
            }
        }

        /// <summary>
        /// Declared with new, so this runs only when called through a VGLoginForm reference.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            return this.ShowDialog(null);
        }

        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Windows-only: authentication runs without displaying the form, and the result
            // becomes DialogResult OK or Cancel for the caller.
            if (this.SupportedAuthenticationModes == VGAuthenticationMode.Windows)
            {
                if (!Authenticate())
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    DialogResult = DialogResult.OK;
                }
                return DialogResult;
            }
            else
            {
                return base.ShowDialog();
            }
        }

        /// <summary>
        /// Gets or sets the username value. If the authentication mode is Identity Federation, this property gets/sets the value for Federated user name.
        /// </summary>
        public string UserName
        {
            // Each mode reads the user name from its own control. Custom and None have no shared
            // user name field, so they return an empty string, and the setter ignores values for
            // them.
            get
            {
                switch (this.SelectedAuthenticationMode)
                {
                    case VGAuthenticationMode.Federation:
                        return this.usercontrolFedAuthentication.FederatedUserName;
                    case VGAuthenticationMode.Custom:
                        return string.Empty;
                    case VGAuthenticationMode.None:
                        return string.Empty;
                    case VGAuthenticationMode.Passwordless:
                        return this.usercontrolPasswordlessAuthentication.Username;
                    default:
                        return this.usercontrolVGAuthentication.Username;
                }
            }
            set
            {
                switch (this.SelectedAuthenticationMode)
                {
                    case VGAuthenticationMode.Federation:
                        this.usercontrolFedAuthentication.FederatedUserName = value;
                        break;
                    case VGAuthenticationMode.Passwordless:
                        this.usercontrolPasswordlessAuthentication.Username = value;
                        break;
                    case VGAuthenticationMode.Custom:
                        break;
                    case VGAuthenticationMode.None:
                        break;
                    default:
                        this.usercontrolVGAuthentication.Username = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Gets or sets the password value. If the authentication mode is Identity Federation, this property gets/sets the value for Federated password.
        /// </summary>
        public string Password
        {
            // Only Federation and Custom have their own cases. Every other mode, Passwordless and
            // None included, reads and writes the VisualGuard input control.
            get
            {
                switch (SelectedAuthenticationMode)
                {
                    case VGAuthenticationMode.Federation:
                        return this.usercontrolFedAuthentication.FederatedPassword;
                    case VGAuthenticationMode.Custom:
                        return string.Empty;
                    default:
                        return this.usercontrolVGAuthentication.Password;
                }
            }
            set
            {
                switch (SelectedAuthenticationMode)
                {
                    case VGAuthenticationMode.Federation:
                        this.usercontrolFedAuthentication.FederatedPassword = value;
                        break;
                    case VGAuthenticationMode.Custom:
                        break;
                    default:
                        this.usercontrolVGAuthentication.Password = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Authentication State of the user.
        /// </summary>
        public VGAuthenticationState State
        {
            get
            {
                // Built fresh on each read from the current status field, so it reflects the most
                // recent attempt.
                return new VGAuthenticationState(status);
            }
        }

        /// <summary>
        /// Gets or sets value to determine whether or not connection should be allowed without role
        /// </summary>
        public bool AllowConnectionWithoutRole
        {
            // Read by OnPermissionLoading during authentication, so it has to be set before the
            // user submits.
            get { return allowConnectionWithoutRole; }
            set { allowConnectionWithoutRole = value; }
        }

        /// <remarks/>
        [Obsolete("This property is obsolete now, Please use VGApplication.RoleSelectionMode property for the same.", true)]
        public VGRoleSelectionMode RoleSelectionMode { get; set; }

        /// <remarks/>
        [Obsolete("This property is obsolete now, Please use VGApplication.GroupSelectionMode property for the same.", true)]
        public VGSelectionMode GroupSelectionMode { get; set; }

        /// <summary>
        /// Gets or sets Title to be displayed in header pane
        /// </summary>
        public string HeaderTitle
        {
            get { return this.lHeader.Text; }
            set
            {
                // Null is stored as an empty string, so the getter never returns null after a null
                // assignment.
                if (value == null)
                {
                    this.lHeader.Text = string.Empty;
                    return;
                }

                this.lHeader.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets Description to be displayed in header pane
        /// </summary>
        public string HeaderDescription
        {
            get { return this.lText.Text; }
            set
            {
                if (value == null)
                {
                    this.lText.Text = string.Empty;
                    return;
                }

                this.lText.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets Image to be displayed in header pane
        /// </summary>
        public Image HeaderImage
        {
            get { return this.pbImage.Image; }
            set
            {
                // Null only hides the picture box. The previous Image stays assigned and is still
                // returned by the getter.
                if (value == null)
                {
                    this.pbImage.Visible = false;
                    return;
                }

                this.pbImage.Image = value;
                this.pbImage.Visible = true;
            }
        }

        /// <summary>
        /// Gets VGSecurityRuntime.
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            get
            {
                // Null after Dispose, because Dispose clears the field.
                return this.runtime;
            }
        }

        /// <summary>
        /// Gets or sets Display String for VisualGuard Authentication Mode.
        /// </summary>
        public string VisualGuardAuthenticationName
        {
            get
            {
                return this.vgAuthenticationLabel;
            }
            set
            {
                // The same text as now is a no-op. Otherwise matching combo items are renamed, and
                // the field is updated last because the loop compares items against the old label.
                // Example: renaming label A to B replaces item A with B, and afterwards B maps to
                // VisualGuard.
                VGArgumentValidation.CheckForEmptyString(value, "VisualGuardAuthenticationName");

                if (String.Compare(this.vgAuthenticationLabel, value, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    return;
                }

                if (this.SelectedAuthenticationMode == VGAuthenticationMode.VisualGuard)
                {
                    this.authenticationModeComboBox.Text = value;
                }
                for (int i = 0; i < this.authenticationModeComboBox.Items.Count; i++)
                {
                    if (String.Compare(this.vgAuthenticationLabel, (String)this.authenticationModeComboBox.Items[i], false, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        this.authenticationModeComboBox.Items[i] = value;
                    }
                }

                this.vgAuthenticationLabel = value;
            }
        }

        /// <summary>
        /// Gets or sets Display String for Database Authentication Mode.
        /// </summary>
        public string DatabaseAuthenticationName
        {
            get
            {
                return this.dbAuthenticationLabel;
            }
            set
            {
                // Works like VisualGuardAuthenticationName: items equal to the old database label
                // are replaced, and the field is updated after the loop.
                VGArgumentValidation.CheckForEmptyString(value, "DatabaseAuthenticationName");

                if (String.Compare(this.dbAuthenticationLabel, value, false, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    return;
                }

                if (this.SelectedAuthenticationMode == VGAuthenticationMode.Database)
                {
                    this.authenticationModeComboBox.Text = value;
                }
                for (int i = 0; i < this.authenticationModeComboBox.Items.Count; i++)
                {
                    if (String.Compare(this.dbAuthenticationLabel, (String)this.authenticationModeComboBox.Items[i], false, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        this.authenticationModeComboBox.Items[i] = value;
                    }
                }

                this.dbAuthenticationLabel = value;
            }
        }


        /// <summary>
        /// Gets or sets SelectedAuthenticationMode to be used for authentication 
        /// </summary>
        public VGAuthenticationMode SelectedAuthenticationMode
        {
            get
            {
                return this.currentMode;
            }
            set
            {
                // Accepts exactly one of seven listed modes. None, any other value, and
                // combinations of flags throw ArgumentException.
                switch (value)
                {
                    case VGAuthenticationMode.Windows:
                    case VGAuthenticationMode.VisualGuard:
                    case VGAuthenticationMode.Database:
                    case VGAuthenticationMode.Custom:
                    case VGAuthenticationMode.Passwordless:
                    case VGAuthenticationMode.Federation:
                    case VGAuthenticationMode.WindowsByCredential:
                        break;
                    default:
                        throw new ArgumentException(SR.InvalidAuthenticationMode(value.ToString("F")), "SelectedAuthenticationMode");
                }
                // The mode must be part of SupportedAuthenticationModes, which is why the
                // constructor sets the supported modes before any mode is selected.
                if ((this.SupportedAuthenticationModes & value) != value)
                {
                    throw new ArgumentException(SR.InvalidAuthenticationMode(value.ToString("F")), "SelectedAuthenticationMode");
                }

                // OK is re-enabled on every switch, because the MFA option handler may have
                // disabled it.
                this.OK.Enabled = true;


                if (value != VGAuthenticationMode.Custom)
                {

                    if (Convert.ToString(this.authenticationModeComboBox.SelectedItem) != ConvertModeToString(value))
                    {
                        // The handler is detached while the text is changed, so this programmatic
                        // selection does not re-enter the setter through
                        // authenticationModeComboBox_SelectedIndexChanged.
                        this.authenticationModeComboBox.SelectedIndexChanged -= authenticationModeComboBox_SelectedIndexChanged;
                        this.authenticationModeComboBox.Text = ConvertModeToString(value);
                        this.authenticationModeComboBox.SelectedIndexChanged += authenticationModeComboBox_SelectedIndexChanged;
                    }
                }
                else if (!string.IsNullOrEmpty(SelectedCustomAuthenticationMode) && this.authenticationModeComboBox.Items.Contains(SelectedCustomAuthenticationMode) && this.authenticationModeComboBox.Text != SelectedCustomAuthenticationMode)
                {
                    this.authenticationModeComboBox.SelectedIndexChanged -= authenticationModeComboBox_SelectedIndexChanged;
                    this.authenticationModeComboBox.Text = SelectedCustomAuthenticationMode;
                    this.authenticationModeComboBox.SelectedIndexChanged += authenticationModeComboBox_SelectedIndexChanged;
                }

                // The previous input control is removed so the panel holds only the control built
                // for the new mode.
                this.pnlChildContainer.Controls.Clear();
                switch (value)
                {
                    case VGAuthenticationMode.Federation:
                        {
                            List<VGAdfsServer> adfsServers = new List<VGAdfsServer>();
                            try
                            {
                                // If reading the servers fails, the federation control is built
                                // with an empty server list.
                                adfsServers = runtime.AdfsServers.GetAllAdfsServer();
                            }
                            catch
                            {
                            }
                            this.usercontrolFedAuthentication = new ucFederationAuthentication(adfsServers);
                            pnlChildContainer.Controls.Add(usercontrolFedAuthentication);
                        }
                        break;
                    case VGAuthenticationMode.Custom:
                        // A custom control is built only when the combo's selected item is a known
                        // custom module. Any other selected item gets a VisualGuard control
                        // created for Custom mode, and a null selection leaves the panel empty.
                        if (this.authenticationModeComboBox.SelectedItem != null)
                        {
                            if (LstCustomAuthenticationModes.Contains((this.authenticationModeComboBox.SelectedItem.ToString())))
                            {
                                string SelectedOption = this.authenticationModeComboBox.SelectedItem.ToString();
                                this.SelectedCustomAuthenticationMode = SelectedOption;
                                usercontrolCustomAuthentication = new ucCustomAuthentication(this.runtime, SelectedOption);
                                this.usercontrolCustomAuthentication.Dock = DockStyle.Fill;
                                this.pnlChildContainer.Controls.Add(usercontrolCustomAuthentication);
                            }
                            else
                            {
                                this.usercontrolVGAuthentication = new ucVGAuthentication(value);
                                this.pnlChildContainer.Controls.Add(usercontrolVGAuthentication);
                            }
                        }
                        break;
                    case VGAuthenticationMode.Passwordless:
                        {
                            // Reused across switches, so a passwordless user name survives
                            // changing modes.
                            if (usercontrolPasswordlessAuthentication == null)
                            {
                                usercontrolPasswordlessAuthentication = new ucPasswordLessAuthentication();
                            }
                            this.pnlChildContainer.Controls.Add(usercontrolPasswordlessAuthentication);
                            break;
                        }
                    default:
                        // Windows, WindowsByCredential, VisualGuard and Database each get a new
                        // control, so text typed under the previous mode is not carried over.
                        this.usercontrolVGAuthentication = new ucVGAuthentication(value);
                        this.pnlChildContainer.Controls.Add(this.usercontrolVGAuthentication);
                        break;
                }

                // Assigned last, so while the new control is built SelectedAuthenticationMode
                // still reports the old mode. A throw above leaves the mode unchanged.
                this.currentMode = value;
            }
        }

        /// <summary>
        /// Re-enables mode selection after a pending link or code request is cancelled.
        /// </summary>
        private void UsercontrolMFAAuthentication_CancelOTPLinkCLicked(object sender, EventArgs e)
        {
            this.authenticationModeComboBox.Enabled = true;
        }

        /// <summary>
        /// Locks mode selection while a link or one-time code request is pending, so the hosted
        /// control cannot be replaced mid-request.
        /// </summary>
        private void UsercontrolMFAAuthentication_SendOTPLinkCLicked(object sender, EventArgs e)
        {
            this.authenticationModeComboBox.Enabled = false;
        }

        private void UsercontrolMFAAuthentication_Disposed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On link completion the reported status goes through the shared MFA mapping. A successful
        /// result sets DialogResult OK, which closes the modal form.
        /// </summary>
        private void UsercontrolMFAAuthentication_LinkAuthenticationEvent(object sender, VGLinkAuthenticationEventArgs e)
        {
            VGAuthenticationState authenticationState = e.AuthenticationState;


            if (CheckMFAAuthenticationStatus(authenticationState.Status))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void UsercontrolMFAAuthentication_OptionSelectionChanged(object sender, EventArgs e)
        {
            // Link options disable OK because the form closes through the link completion handler
            // instead. One-time-code options need OK to submit the code.
            if (usercontrolMFAAuthentication.Option == VGMFALoginOptions.LinkViaEmail || usercontrolMFAAuthentication.Option == VGMFALoginOptions.LinkViaSMS)
            {
                OK.Enabled = false;
            }
            else
            {
                OK.Enabled = true;
            }
        }

        /// <summary>
        /// Gets or sets the authentication mode to be used in the login process
        /// This must be one of the name of custom authentication modules. 
        /// </summary>
        public string SelectedCustomAuthenticationMode
        {
            get
            {
                return this._selectedCustomAuthenticationMode;
            }
            set
            {
                // Setting the current name again does nothing, so it does not rebuild the control.
                // Callers that need a rebuild set SelectedAuthenticationMode.
                if (this._selectedCustomAuthenticationMode == value)
                {
                    return;
                }

                // Only names collected at construction are accepted, and null is rejected the same
                // way. A valid name also switches the mode to Custom.
                if (!this.LstCustomAuthenticationModes.Contains(value))
                {
                    throw new InvalidOperationException(SR.InvalidAuthenticationMode(value));
                }

                this._selectedCustomAuthenticationMode = value;
                this.SelectedAuthenticationMode = VGAuthenticationMode.Custom;
            }
        }

        /// <summary>
        /// Gets value indicating whether the CustomAuthenticationMode 
        /// </summary>
        /// <param name="customAuthenticationModeName">Name of the custom authentication mode</param>
        /// <returns>True if CustomAuthentication mode is supported in configuration.
        /// False if CustomAuthenticationName mode is not supported in configuration </returns>
        public bool IsCustomAuthenticationModeSupported(string customAuthenticationModeName)
        {
            try
            {
                // Checks only the list collected at construction, so modules registered later are
                // reported as unsupported.
                return this.LstCustomAuthenticationModes.Contains(customAuthenticationModeName);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Gets or sets Supported modes of authentication. This is subset of modes which is supported in runtime(Supported modes in Configuration file).
        /// </summary>
        public VGAuthenticationMode SupportedAuthenticationModes
        {
            get
            {
                return this.supportedModes;
            }
            set
            {
                // Assigning the current value does nothing, so the combo box is refilled only on a
                // real change.
                if (value == this.supportedModes)
                {
                    return;
                }

                if (value == VGAuthenticationMode.None)
                {
                    throw new ArgumentException(SR.InvalidAuthenticationMode(value.ToString("F")));
                }

                // The new set must be a subset of the runtime's allowed modes. Example: runtime
                // allows Windows and Database, and assigning VisualGuard throws
                // NotSupportedException.
                if ((value & runtime.AllowedAuthenticationModes) != value)
                {
                    throw new NotSupportedException(SR.NotSupportedAuthenticationMode(runtime.AllowedAuthenticationModes.ToString("F")));
                }

                this.supportedModes = value;

                // A single mode hides the selector because there is nothing to choose. Example:
                // Database alone hides it, while Database with Windows shows it.
                if (supportedModes == VGAuthenticationMode.Windows || supportedModes == VGAuthenticationMode.WindowsByCredential || supportedModes == VGAuthenticationMode.VisualGuard || supportedModes == VGAuthenticationMode.Database || supportedModes == VGAuthenticationMode.Federation || supportedModes == VGAuthenticationMode.Passwordless)
                {
                    this.authenticationModeComboBox.Visible = false;
                    this.authenticationModeLabel.Visible = false;
                }
                else
                {
                    this.authenticationModeComboBox.Visible = true;
                    this.authenticationModeLabel.Visible = true;
                }
                // Refilled after the visibility change. Because this runs inside the setter, the
                // default mode chosen there already sees the new supported set.
                FillAuthenticationModesForSupportedAuthentication(supportedModes);
            }
        }

        #region Windows Form Designer generated code
        // This method is required for Windows Forms designer support.
        // Do not change the method contents inside the source code editor. The Forms designer might
        // not be able to load this method if it was changed manually.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VGLoginForm));
            this.Cancel = new System.Windows.Forms.Button();
            this.OK = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pHeader = new System.Windows.Forms.Panel();
            this.lHeader = new System.Windows.Forms.Label();
            this.lText = new System.Windows.Forms.Label();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.chkAnonymous = new System.Windows.Forms.CheckBox();
            this.authenticationModeComboBox = new System.Windows.Forms.ComboBox();
            this.authenticationModeLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAuthenticationSelection = new System.Windows.Forms.Panel();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlChildContainer = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.pHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlAuthenticationSelection.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.CausesValidation = false;
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.errorProvider.SetIconAlignment(this.Cancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("Cancel.IconAlignment"))));
            this.Cancel.Name = "Cancel";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.errorProvider.SetIconAlignment(this.OK, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("OK.IconAlignment"))));
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.errorProvider, "errorProvider");
            // 
            // pHeader
            // 
            this.pHeader.BackColor = System.Drawing.SystemColors.Window;
            this.pHeader.Controls.Add(this.lHeader);
            this.pHeader.Controls.Add(this.lText);
            this.pHeader.Controls.Add(this.pbImage);
            resources.ApplyResources(this.pHeader, "pHeader");
            this.errorProvider.SetIconAlignment(this.pHeader, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pHeader.IconAlignment"))));
            this.pHeader.Name = "pHeader";
            // 
            // lHeader
            // 
            resources.ApplyResources(this.lHeader, "lHeader");
            this.lHeader.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.errorProvider.SetIconAlignment(this.lHeader, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lHeader.IconAlignment"))));
            this.lHeader.Name = "lHeader";
            // 
            // lText
            // 
            resources.ApplyResources(this.lText, "lText");
            this.lText.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.errorProvider.SetIconAlignment(this.lText, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lText.IconAlignment"))));
            this.lText.Name = "lText";
            // 
            // pbImage
            // 
            resources.ApplyResources(this.pbImage, "pbImage");
            this.errorProvider.SetIconAlignment(this.pbImage, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pbImage.IconAlignment"))));
            this.pbImage.Name = "pbImage";
            this.pbImage.TabStop = false;
            // 
            // chkAnonymous
            // 
            resources.ApplyResources(this.chkAnonymous, "chkAnonymous");
            this.chkAnonymous.Name = "chkAnonymous";
            this.chkAnonymous.CheckedChanged += new System.EventHandler(this.anonymousCheckBox_CheckedChanged);
            // 
            // authenticationModeComboBox
            // 
            this.authenticationModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.authenticationModeComboBox, "authenticationModeComboBox");
            this.authenticationModeComboBox.FormattingEnabled = true;
            this.authenticationModeComboBox.Name = "authenticationModeComboBox";
            // 
            // authenticationModeLabel
            // 
            resources.ApplyResources(this.authenticationModeLabel, "authenticationModeLabel");
            this.authenticationModeLabel.Name = "authenticationModeLabel";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.pnlAuthenticationSelection, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pHeader, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlButtons, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlChildContainer, 0, 2);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // pnlAuthenticationSelection
            // 
            this.pnlAuthenticationSelection.Controls.Add(this.authenticationModeComboBox);
            this.pnlAuthenticationSelection.Controls.Add(this.authenticationModeLabel);
            resources.ApplyResources(this.pnlAuthenticationSelection, "pnlAuthenticationSelection");
            this.pnlAuthenticationSelection.Name = "pnlAuthenticationSelection";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.Cancel);
            this.pnlButtons.Controls.Add(this.OK);
            this.pnlButtons.Controls.Add(this.chkAnonymous);
            this.pnlButtons.Name = "pnlButtons";
            // 
            // pnlChildContainer
            // 
            resources.ApplyResources(this.pnlChildContainer, "pnlChildContainer");
            this.pnlChildContainer.Name = "pnlChildContainer";
            // 
            // VGLoginForm
            // 
            this.AcceptButton = this.OK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.Cancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VGLoginForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VGLoginForm_FormClosing);
            this.Load += new System.EventHandler(this.VGLoginForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.pHeader.ResumeLayout(false);
            this.pHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlAuthenticationSelection.ResumeLayout(false);
            this.pnlAuthenticationSelection.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Wired to FormClosing in InitializeComponent. It takes no action, so closing is never
        /// cancelled here.
        /// </summary>
        private void VGLoginForm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        #endregion
    }
}
