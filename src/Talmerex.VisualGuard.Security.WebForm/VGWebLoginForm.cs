/*
 * Renders a server-side login form as a composite control, authenticates the posted credentials
 * through the security runtime, and can walk the user through picking contextual groups and roles
 * before redirecting. CreateChildControls builds the whole control tree on every request. It
 * chooses between user name and password rows, a federation server list or a module-supplied user
 * control, based on the authentication mode read straight from the posted form. The login button
 * handler authenticates, maps failure flags to messages, signs the principal in and saves cookies.
 * When the runtime reports an invalid group or role selection, hidden list panels are shown; their
 * OK handlers finish by loading security with temporary runtime event handlers that substitute the
 * user's picks. Texts, settings and the in-progress selection live in ViewState, while the chosen
 * mode and the remembered user name live in forms-ticket cookies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing.Design;
using System.Reflection;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.Security.WebForm
{
    #region WebLoginForm

    /// <summary>
    /// The control keeps three views in one tree: the login panel, a hidden group selection panel
    /// and a hidden role selection panel. It switches between them by toggling Visible on panels
    /// looked up with FindControl. Many Create methods reuse the panel, genericDL, genericDD and
    /// label fields as scratch variables, so after CreateChildControls those fields point only at
    /// the last element each method built, not at any particular row.
    /// </summary>
    [ToolboxData("<{0}:VGWebLoginForm runat=server></{0}:VGWebLoginForm>")]
    [System.Drawing.ToolboxBitmap(typeof(VGWebLoginForm))]
    public sealed class VGWebLoginForm : CompositeControl
    {
        #region events

        /// <summary>
        /// Handler signatures for the two public events; failure handlers get args built from the
        /// authentication state, success handlers get args built from the principal.
        /// </summary>
        public delegate void AuthenticateFailureHandler(object sender, FailureEventArgs args);
        public delegate void AuthenticateSuccededHandler(object sender, SuccessEventArgs args);

        /// <summary>
        /// Raised after a successful login that needs no selection step, or after LoadSecurity
        /// succeeds following a group or role choice; in the latter case the sender passed is null.
        /// </summary>
        public event AuthenticateSuccededHandler OnAuthenticateSucceded;
        /// <summary>
        /// Raised when authentication fails. Having a subscriber replaces the built-in mapping of
        /// failure flags to thrown messages, so the subscriber decides what the user is told.
        /// </summary>
        public event AuthenticateFailureHandler OnAuthenticateFailure;

        #endregion

        #region private members

        /// <summary>
        /// Structural panels and generic elements rebuilt by CreateChildControls on each request;
        /// several are reused as scratch variables while rows are being built.
        /// </summary>
        private Panel panel;
        private Panel pnlHeader;
        private Panel pnlMain;
        private Panel pnlSub;

        private HtmlGenericControl genericDL;
        private HtmlGenericControl genericDD;

        private Label label;

        private TextBox txtUserName;
        private TextBox txtPassword;

        private CheckBox chkCurrentUser;
        private CheckBox checkBox;

        /// <summary>
        /// Created with the control rather than in CreateChildControls, so the same instance exists
        /// before the tree is built. Its ID is assigned only in CreateAuthenticationModeDesign, and
        /// any code that looks up its posted value by ID must run after that.
        /// </summary>
        private DropDownList ddlAuthentication = new DropDownList();
        /// <summary>
        /// Server list for federation logins. It is also created up front, so
        /// ddlAuthentication_SelectedIndexChanged and the error path in button_Click can bind it
        /// whether or not its row was added to the tree in this request.
        /// </summary>
        private DropDownList ddlServer = new DropDownList();

        private Button button;
        private ValidationSummary summary;

        /// <summary>
        /// Validators created with the form rows; all of them are in the Login validation group so
        /// the login button triggers them together.
        /// </summary>
        private RequiredFieldValidator rfvAuthenticationType;
        private RequiredFieldValidator rfvUserName;
        private CustomValidator cvUserName;
        private CustomValidator cvWindowUserName;

        private Panel pnlMessage;
        private Label lblMessage;

        //Contextual group selection mode controls
        private Panel pnlGroupSelectionMode;
        /// <summary>
        /// Controls of the hidden selection panels; the list fields are looked up again with
        /// FindControl before they are read, because ResetLoginView can clear the panels.
        /// </summary>
        private ListBox lstGroups;
        private Button btnOKGroupSelectionMode;
        private Button btnCancelGroupSelectionMode;

        //Role selection mode controls
        private Panel pnlRoleSelectionMode;
        private ListBox lstRoles;
        private Button btnOKRoleSelectionMode;
        private Button btnCancelRoleSelectionMode;

        /// <summary>
        /// Cookie names. Each cookie holds a forms authentication ticket whose Name carries the
        /// stored value; SaveCookie writes it and GetCookieValue reads it.
        /// </summary>
        private const string _authenticationModeCookie = "VGAuthModeCookie";
        private const string _userNameCookie = "VGUserNameCookie";

        public const string _WebPortal_AppId = "appId";

        /// <summary>
        /// May be null when the parameterized constructor receives null; the Runtime property fills
        /// it in on first use.
        /// </summary>
        private VGSecurityRuntime _runtime;
        /// <summary>
        /// Guards CreateChildControls so the tree is built only once per instance, even if
        /// EnsureChildControls or the base class asks again.
        /// </summary>
        private bool _childControlsCreated;

        /// <summary>
        /// Set by GetCustomControl when Custom mode is posted. button_Click casts customControl to
        /// the web-form authenticator interface to validate inputs and read the credential, and it
        /// uses identityModule to map a failed credential to a user id.
        /// </summary>
        private Control customControl;
        private VGIdentityModule identityModule;

        /// <summary>
        /// Set to true when ShowSelectionMode displays a group or role list. button_Click then
        /// skips the success event and the redirect, and the OK handlers finish the login instead.
        /// It is not kept in ViewState, so it starts false on each request.
        /// </summary>
        private bool _hasSelectionMode;
        #endregion

        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGWebLoginForm()
            : this(VGSecurityManager.Runtime)
        {
        }

        /// <summary>
        /// Accepts a specific runtime; the parameterless constructor passes
        /// VGSecurityManager.Runtime.
        /// </summary>
        public VGWebLoginForm(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
        }

        #endregion

        #region properties

        /// <summary>
        /// Falls back to VGSecurityManager.Runtime when no runtime was given, and caches that value
        /// in the field.
        /// </summary>
        private VGSecurityRuntime Runtime
        {
            get
            {
                if (_runtime == null)
                {
                    _runtime = VGSecurityManager.Runtime;
                }

                return _runtime;
            }
        }

        /// <summary>
        /// Gets or sets the header text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the header text in the login form")]
        public string HeaderText
        {
            get
            {
                // Convert.ToString turns a missing ViewState entry into an empty string, so both
                // unset and empty values fall back to the default below; an empty header cannot be
                // set.
                string headerText = Convert.ToString(ViewState["HeaderText"]);
                if (!string.IsNullOrEmpty(headerText))
                {
                    return headerText;
                }
                else
                {
                    return SR.Login;
                }
            }
            set { ViewState["HeaderText"] = value; }
        }

        /// <summary>
        /// Gets or sets the login title in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the login title in the login form")]
        public string LoginTitle
        {
            get
            {
                // Same pattern as HeaderText: the ViewState value wins, and
                // SR.EnterUserNamePassword is used when it is unset or empty.
                string loginTitle = Convert.ToString(ViewState["LoginTitle"]);
                if (!string.IsNullOrEmpty(loginTitle))
                {
                    return loginTitle;
                }
                else
                {
                    return SR.EnterUserNamePassword;
                }
            }
            set { ViewState["LoginTitle"] = value; }
        }

        /// <summary>
        /// Gets or sets the Authentication label text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Authentication label text in the login form")]
        public string AuthenticationText
        {
            get
            {
                // The value is shown as the label of the mode row built in
                // CreateAuthenticationModeDesign.
                string authenticationText = Convert.ToString(ViewState["AuthenticationText"]);
                if (!string.IsNullOrEmpty(authenticationText))
                {
                    return authenticationText;
                }
                else
                {
                    return SR.Authentication;
                }
            }
            set { ViewState["AuthenticationText"] = value; }
        }

        /// <summary>
        /// Gets or sets the first item of Authentication control in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the first item of Authentication control in the login form")]
        public string SelectTypeText
        {
            get
            {
                string selectTypeText = Convert.ToString(ViewState["SelectTypeText"]);
                if (!string.IsNullOrEmpty(selectTypeText))
                {
                    return selectTypeText;
                }
                else
                {
                    return SR.SelectType;
                }
            }
            set { ViewState["SelectTypeText"] = value; }
        }

        /// <summary>
        /// Gets or sets the Server label text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Server label text in the login form")]
        public string ServerText
        {
            get
            {
                // The value is shown as the label of the server row, which appears only when
                // Federation is posted and supported.
                string serverText = Convert.ToString(ViewState["ServerText"]);
                if (!string.IsNullOrEmpty(serverText))
                {
                    return serverText;
                }
                else
                {
                    return SR.Server;
                }
            }
            set { ViewState["ServerText"] = value; }
        }
        
        /// <summary>
        /// Holds the user identifier computed by button_Click. For built-in modes it is the typed
        /// logon; for a failed custom login it is "ModuleName|logon"; after any success it is the
        /// principal's RepositoryId. It is kept in ViewState so it survives later postbacks, and it
        /// reads as empty when unset.
        /// </summary>
        public string UserId
        {
            get
            {
                string userId = Convert.ToString(ViewState["UserId"]);
                if (!string.IsNullOrEmpty(userId))
                {
                    return userId;
                }
                else
                {
                    return string.Empty;
                }
            }
            set { ViewState["UserId"] = value; }
        }

        /// <summary>
        /// Holds the credential last produced by a custom authentication control. Because it lives
        /// in ViewState, the stored credential must be of a type ViewState can serialize. Returns
        /// null when nothing has been stored.
        /// </summary>
        public VGICredential VGCredential
        {
            get
            {
                VGICredential icred = (VGICredential)ViewState["VGICredential"];
                if (icred != null)
                {
                    return icred;
                }
                else
                {
                    return null;
                }
            }
            set { ViewState["VGICredential"] = value; }
        }

        /// <summary>
        /// Gets or sets the User Logon label text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the User Logon label text in the login form")]
        public string UserLogonText
        {
            get
            {
                // The value is shown as the label of the user name row built by
                // CreateUserNameDesign.
                string userLogonText = Convert.ToString(ViewState["UserLogonText"]);
                if (!string.IsNullOrEmpty(userLogonText))
                {
                    return userLogonText;
                }
                else
                {
                    return SR.UserLogon;
                }
            }
            set { ViewState["UserLogonText"] = value; }
        }

        /// <summary>
        /// Gets or sets the Current User label text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Current User label text in the login form")]
        public string CurrentUserText
        {
            get
            {
                string currentUserText = Convert.ToString(ViewState["CurrentUserText"]);
                if (!string.IsNullOrEmpty(currentUserText))
                {
                    return currentUserText;
                }
                else
                {
                    return SR.CurrentUser;
                }
            }
            set { ViewState["CurrentUserText"] = value; }
        }

        /// <summary>
        /// Gets or sets the Password label text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Password label text in the login form")]
        public string PasswordText
        {
            get
            {
                string passwordText = Convert.ToString(ViewState["PasswordText"]);
                if (!string.IsNullOrEmpty(passwordText))
                {
                    return passwordText;
                }
                else
                {
                    return SR.Password;
                }
            }
            set { ViewState["PasswordText"] = value; }
        }

        /// <summary>
        /// Gets or sets the Remember Password control text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Remember Password control text in the login form")]
        public string RememberMeText
        {
            get
            {
                // Stored under the ViewState key "RememberMe", which differs from the property
                // name.
                string rememberPasswordText = Convert.ToString(ViewState["RememberMe"]);
                if (!string.IsNullOrEmpty(rememberPasswordText))
                {
                    return rememberPasswordText;
                }
                else
                {
                    return SR.RememberMe;
                }
            }
            set { ViewState["RememberMe"] = value; }
        }

        /// <summary>
        /// Gets or sets the Login button text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the Login button text in the login form")]
        public string LoginText
        {
            get
            {
                string loginText = Convert.ToString(ViewState["LoginText"]);
                if (!string.IsNullOrEmpty(loginText))
                {
                    return loginText;
                }
                else
                {
                    return SR.Login;
                }
            }
            set { ViewState["LoginText"] = value; }
        }

        /// <summary>
        /// Gets or sets the User Logon textbox text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the User Logon textbox text in the login form")]
        public string UserLogon
        {
            // Reads the trimmed text straight from the text box, so child controls must exist
            // first. In Custom mode CreateUserNameDesign is never called and txtUserName stays
            // null. Example: "  user1 " is returned as "user1".
            get { return txtUserName.Text.Trim(); }
            set { txtUserName.Text = value; }
        }

        /// <summary>
        /// Gets or sets the Password textbox text in the login form.
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the User Logon textbox text in the login form")]
        public string Password
        {
            // Not trimmed, unlike UserLogon, so leading or trailing spaces are part of the
            // password sent to the runtime.
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        /// <summary>
        /// The mode chosen at the last login attempt, written by button_Click; a missing ViewState
        /// entry reads as mode value 0.
        /// </summary>
        public VGAuthenticationMode SelectedAuthenticationMode
        {
            get
            {
                VGAuthenticationMode authenticationMode = 0;

                if (ViewState["SelectedAuthenticationMode"] != null)
                {
                    authenticationMode = ((VGAuthenticationMode)ViewState["SelectedAuthenticationMode"]);
                }

                return authenticationMode;
            }
            set { ViewState["SelectedAuthenticationMode"] = value; }
        }

        /// <summary>
        /// Empty when unset; RedirectToDestinationPage then uses FormsAuthentication.DefaultUrl
        /// instead.
        /// </summary>
        [Category("Behavior"),
            Description("The destination URL that the user is redirected upon successfull login"),
            Editor("System.Web.UI.Design.UrlEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor)),
            Themeable(false)]
        public string DestinationPageUrl
        {
            get
            {
                object page = ViewState["DestinationPageUrl"];
                return (page != null) ? (string)page : string.Empty;
            }
            set { ViewState["DestinationPageUrl"] = value; }
        }

        /// <summary>
        /// An unset value counts as true, which matches DefaultValue(true); only an explicit false
        /// stops RedirectToDestinationPage.
        /// </summary>
        [Category("Behavior"),
            Description("Enable/Disabe auto redirect upon successfull login"),
            Themeable(false),
            DefaultValue(true)]
        public bool AutoRedirect
        {
            get
            {
                object autoRedirect = ViewState["AutoRedirect"];
                return autoRedirect == null || (bool)autoRedirect;
            }

            set { ViewState["AutoRedirect"] = value; }
        }

        /// <summary>
        /// Shadows the inherited DesignMode with a check on the hosting process name. When the page
        /// runs inside a process named devenv, OnPreRender skips adding the style sheet, the
        /// scripts and the Enter-key handler.
        /// </summary>
        private bool DesignMode
        {
            get { return Process.GetCurrentProcess().ProcessName == "devenv"; }
        }

        /// <summary>
        /// Bit set of the modes the runtime supports, copied from SupportedAuthenticationModes on
        /// the first request and kept in ViewState. BindAuthenticationModes and CreateChildControls
        /// test single bits of it with masks. When unset it reads as 0, which offers no built-in
        /// modes.
        /// </summary>
        private VGAuthenticationMode AuthenticationMode
        {
            get
            {
                VGAuthenticationMode authenticationMode = 0;

                if (ViewState["AuthenticationMode"] != null)
                {
                    authenticationMode = ((VGAuthenticationMode)ViewState["AuthenticationMode"]);
                }

                return authenticationMode;
            }
            set { ViewState["AuthenticationMode"] = value; }
        }

        /// <summary>
        /// Plain property, not kept in ViewState. It holds servers only when it was set earlier in
        /// the same request, as ddlAuthentication_SelectedIndexChanged does.
        /// </summary>
        private List<VGAdfsServer> Servers { get; set; }

        /// <summary>
        /// Carries the group and role selection modes and the user's picks across postbacks. When
        /// ViewState has no entry, the getter returns a new, unsaved instance each time, so changes
        /// made to that instance are lost unless it is assigned back. Assigning null clears it, as
        /// LoadSecurity does after a finished login.
        /// </summary>
        internal VGSelectionModeStorage SelectionModeStorage
        {
            get
            {
                if (ViewState["VGSelectionModeStorage"] == null)
                {
                    return new VGSelectionModeStorage();
                }
                else
                {
                    return ((ViewState["VGSelectionModeStorage"]) as VGSelectionModeStorage);
                }
            }
            set
            {
                ViewState["VGSelectionModeStorage"] = value;
            }
        }
        #endregion

        #region protected methods

        /// <summary>
        /// On the first GET this loads the supported modes and any remembered user name. The
        /// runtime's current authorization status then decides what is shown: a not-authorized
        /// message, but only when the query string carries VGError, or the group or role selection
        /// panels when the stored selection is no longer valid. Callback requests return before
        /// base.OnLoad, and any exception is only traced, so the page still renders.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                if (Page.IsCallback)
                {
                    return;
                }

                if (!Page.IsPostBack)
                {
                    // ViewState must be on for the page, because nearly every property of this
                    // control stores its value there.
                    Page.EnableViewState = true;
                    this.AuthenticationMode = VGSecurityManager.Runtime.SupportedAuthenticationModes;
                    SetSavedUserLogon();

                    // Status is a flag set. The mask test checks the UserNotAuthorized bits, and
                    // the selection branch is reached only when those bits are not all set.
                    if ((VGSecurityManager.Runtime.AuthorizationState.Status & VGAuthorizationStatus.UserNotAuthorized) == VGAuthorizationStatus.UserNotAuthorized)
                    {
                        if (Page.Request != null && Page.Request.QueryString["VGError"] != null)
                        {
                            ShowErrorMessage(SR.NotAuthorizedToLogon);
                        }
                    }
                    else if ((VGSecurityManager.Runtime.AuthorizationState.Status & (VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.GroupSelectionInvalid)) != 0)
                    {
                        // Either invalid flag is enough to get here. ShowSelectionMode then
                        // decides, from the application's selection modes, whether a list actually
                        // needs to be shown.
                        ShowSelectionMode(VGSecurityManager.Runtime.AuthorizationState.Status);
                        ShowErrorMessage(SR.NotAuthorizedNeedToSelect);
                    }
                }

                base.OnLoad(e);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Adds the embedded style sheet only once per page by checking the header for a control
        /// with the link's ID, so several instances on one page share one link. A page without a
        /// server-side head makes Page.Header null; the resulting exception is only traced, and
        /// base.OnPreRender still runs.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    HtmlLink cssLink = new HtmlLink();
                    cssLink.ID = "VGWebLoginFormCSS";
                    cssLink.Href = Page.ClientScript.GetWebResourceUrl(GetType(), "Talmerex.VisualGuard.Security.WebForm.VGWebLoginFormStyle.css");
                    cssLink.Attributes.Add("rel", "stylesheet");
                    cssLink.Attributes.Add("type", "text/css");

                    bool isCssExists = false;
                    foreach (Control ctrl in Page.Header.Controls)
                    {
                        if (ctrl.ID == cssLink.ID)
                        {
                            isCssExists = true;
                            break;
                        }
                    }
                    
                    if (!isCssExists)
                    {
                        Page.Header.Controls.Add(cssLink);
                    }

                    // Script URLs come from this assembly's embedded web resources, built from the
                    // fixed resource name pattern and emitted as literal script tags in the head.
                    string jsURL = Page.ClientScript.GetWebResourceUrl(GetType(), string.Format("Talmerex.VisualGuard.Security.WebForm.{0}.js", "jquery211min"));
                    LiteralControl jsLink = new LiteralControl();
                    jsLink.Text = "<script type=\"text/javascript\" src=\"" + jsURL + "\"></script>";
                    Page.Header.Controls.Add(jsLink);
                    
                    jsLink = new LiteralControl();
                    jsURL = Page.ClientScript.GetWebResourceUrl(GetType(), string.Format("Talmerex.VisualGuard.Security.WebForm.{0}.js", "VGWebLoginFormScript"));
                    jsLink.Text = "<script type=\"text/javascript\" src=\"" + jsURL + "\"></script>";
                    Page.Header.Controls.Add(jsLink);

                    // Runs here, after the tree exists, so any startup script it registers targets
                    // this control's UniqueID.
                    SetSavedServer();

                    // WebForm_FireDefaultButton is the standard ASP.NET client helper. Pressing
                    // Enter inside the login panel clicks the login button rather than another
                    // submit button on the page. It needs the button created by
                    // CreateChildControls.
                    pnlMain.Attributes.Add("onkeydown", "javascript: return WebForm_FireDefaultButton (event, '" + button.ClientID + "')");
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }

            base.OnPreRender(e);
        }

        #endregion

        #region button events

        /// <summary>
        /// Drives one login attempt: server validation, reading the mode straight from the posted
        /// form, and then authenticating either with the custom module's credential or with the
        /// typed user name and password. It then branches on the Failure bit. Failures either go to
        /// OnAuthenticateFailure or become exceptions whose messages the catch block shows. Success
        /// signs in and saves cookies, then either redirects or leaves the selection panels
        /// showing.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            VGAuthenticationMode authenticationMode = 0;
            try
            {
                VGAuthenticationState authenticationState = null;
                VGAuthenticationStatus authenticationStatus = VGAuthenticationStatus.Failure;

                // Page.Validate with no group runs every validator on the page, so an invalid
                // field anywhere blocks the login, not only those in the Login group.
                Page.Validate();
                if (!Page.IsValid)
                {
                    return;
                }

                // The mode is read from the raw posted form rather than from
                // ddlAuthentication.SelectedValue, and it is kept in ViewState for later requests.
                authenticationMode = GetSelectedAuthenticationMode();
                SelectedAuthenticationMode = authenticationMode; 

                string userLogon = null;
                string userPassword = null;

                // Makes sure customControl and the text boxes exist before they are read below.
                EnsureChildControls();

                if (authenticationMode == VGAuthenticationMode.Custom)
                {
                    if (customControl == null)
                    {
                        throw new InvalidOperationException("Could not find custom control for authentication.");
                    }

                    // customControl is the user control loaded by GetCustomControl for the posted
                    // module name. When ValidateInputControls returns false, authenticationState
                    // stays null and the method returns quietly below.
                    VGIIdentityModuleUserAuthenticatorUIWebForm module = customControl as VGIIdentityModuleUserAuthenticatorUIWebForm;
                    if (module.ValidateInputControls())
                    {
                        VGICredential credential = module.GetCredential();
                        VGCredential = credential;
                        authenticationState = Runtime.Authenticate(credential);
                        
                        // After a failure the user id is asked from the module instead. A module
                        // without GetUserIdByCredential makes the attempt end with that
                        // exception's message instead of a failure message.
                        if (authenticationState.IsFailed)
                        {
                            if (identityModule is VGIIdentityModuleGetUserIdByCredential)
                            {
                                try
                                {
                                    userLogon = ((VGIIdentityModuleGetUserIdByCredential)identityModule).GetUserIdByCredential(credential);
                                }
                                catch (Exception ex)
                                {
                                    throw VGTrace.TraceException(ex);
                                }
                            }
                            else
                            {
                                throw new InvalidOperationException("Module does not support VGIIdentityModuleGetUserIdByCredential");
                            }

                            // Example: a module named ModA and logon user1 give UserId
                            // "ModA|user1", the same shape that the success branch splits.
                            UserId = string.Format("{0}|{1}", identityModule.ModuleName, userLogon);
                        }
                        else
                        {
                            UserId = VGSecurityManager.Runtime.Principal.RepositoryId;
                            // Takes the text after the first '|'. Example: "ModA|user1" has
                            // IndexOf 4, so Substring(5) is "user1". With no '|', IndexOf is -1
                            // and Substring(0) keeps the whole id.
                            userLogon = UserId.Substring(UserId.IndexOf('|') + 1);
                        }
                    }
                }
                else
                {
                    // Built-in modes use the trimmed text box value both as the user id and as the
                    // name passed to the runtime.
                    userLogon = UserId = UserLogon;
                    userPassword = Password;

                    if (authenticationMode == VGAuthenticationMode.VisualGuard)
                    {
                        authenticationState = Runtime.Authenticate(userLogon, userPassword, VGAuthenticationMode.VisualGuard);
                    }
                    else if (authenticationMode == VGAuthenticationMode.Windows)
                    {
                        // This branch ignores the typed values and passes empty strings for both
                        // user name and password.
                        authenticationState = Runtime.Authenticate(string.Empty, string.Empty, VGAuthenticationMode.Windows);
                    }
                    else if (authenticationMode == VGAuthenticationMode.Database)
                    {
                        authenticationState = Runtime.Authenticate(userLogon, userPassword, VGAuthenticationMode.Database);
                    }
                    else if (authenticationMode == VGAuthenticationMode.WindowsByCredential)
                    {
                        authenticationState = Runtime.Authenticate(userLogon, userPassword, VGAuthenticationMode.WindowsByCredential);
                    }
                    else if (authenticationMode == VGAuthenticationMode.Federation)
                    {
                        // Reads the posted server id by the list's UniqueID. An empty value leaves
                        // authenticationState null, so the attempt ends without a message. A value
                        // that is not a GUID makes new Guid throw a FormatException, which the
                        // catch turns into an error message and a rebound server list.
                        string serverID = Page.Request.Form[ddlServer.UniqueID];

                        if (!string.IsNullOrEmpty(serverID))
                        {
                            Guid serverGuid = new Guid(serverID);

                            VGAdfsServer server = Runtime.AdfsServers.GetAdfsServer(serverGuid);

                            authenticationState = Runtime.Authenticate(server, userLogon, userPassword);
                        }
                    }
                    else
                    {
                        // A posted mode of None, or any value not handled above, lands here and is
                        // reported through the catch block.
                        throw new InvalidOperationException("Could not find valid VG Authentication Mode for authentication.");
                    }
                }

                // Null means no attempt was made: either a custom control rejected its inputs or
                // no federation server was posted.
                if (authenticationState == null)
                {
                    return;
                }

                authenticationStatus = authenticationState.Status;
                // Failure is one bit within the status flags; the more specific bits tested below
                // only refine the message.
                if ((authenticationStatus & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure)
                {
                    // Clears the forms authentication cookie, so an earlier login does not stay
                    // active after a failed attempt.
                    FormsAuthentication.SignOut();

                    if (OnAuthenticateFailure != null)
                    {
                        OnAuthenticateFailure(sender, new FailureEventArgs(authenticationState));
                        // SetAuthenticationDisplay is a client function run at page startup; it is
                        // registered only on this subscriber path.
                        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "HideServerPanel", "SetAuthenticationDisplay(); ", true);
                    }
                    else
                    {
                        // The checks run in this order, and the first matching bit decides the
                        // message. Example: Failure | UserAccountDisabled | PasswordIsLocked shows
                        // the disabled-account message, because the disabled check comes first.
                        // Each throw is caught at the end of this method and its Message is shown
                        // in the error panel.
                        if ((authenticationStatus & VGAuthenticationStatus.PasswordExpired) == VGAuthenticationStatus.PasswordExpired)
                        {
                            throw new Exception("Process Cancelled");
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserAccountNotYetAvailable) == VGAuthenticationStatus.UserAccountNotYetAvailable)
                        {
                            throw new Exception(SR.UserAccountIsNotYetAvailable);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserAccountDisabled) == VGAuthenticationStatus.UserAccountDisabled)
                        {
                            throw new Exception(SR.UserAccountIsDisabled);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserAccountExpired) == VGAuthenticationStatus.UserAccountExpired)
                        {
                            throw new Exception(SR.UserAccountIsExpired);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserNotAuthorized) == VGAuthenticationStatus.UserNotAuthorized)
                        {
                            throw new Exception(SR.NotAuthorizedToLogon);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.PasswordIsLocked) == VGAuthenticationStatus.PasswordIsLocked)
                        {
                            throw new Exception(SR.LockedAccountContactAdmin);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserAccountLocked) == VGAuthenticationStatus.UserAccountLocked)
                        {
                            throw new Exception(SR.LockedAccountContactAdmin);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.NotApproved) == VGAuthenticationStatus.NotApproved)
                        {
                            throw new Exception(SR.UserAccountNotApproved);
                        }
                        if ((authenticationStatus & VGAuthenticationStatus.UserNotFound) == VGAuthenticationStatus.UserNotFound)
                        {
                            throw new Exception(SR.UserNotFoundInCustomIdentityModule);
                        }
                        // When MustChangePasswordAtNextLogon is set and no earlier bit matched,
                        // nothing is thrown, so the attempt ends with no message and no sign-in.
                        // Otherwise the generic message is used, with at most one lock warning
                        // appended. Example: Failure | PasswordWillBeLocked | LastBadLogin yields
                        // InvalidUserOrPassword, a space and NextFailedLogonLockAccount, because
                        // PasswordWillBeLocked is tested first.
                        if ((authenticationStatus & VGAuthenticationStatus.MustChangePasswordAtNextLogon) != VGAuthenticationStatus.MustChangePasswordAtNextLogon)
                        {
                            string errorMessage = SR.InvalidUserOrPassword;
                            if ((authenticationStatus & VGAuthenticationStatus.PasswordWillBeLocked) == VGAuthenticationStatus.PasswordWillBeLocked)
                            {
                                errorMessage = errorMessage + " " + SR.NextFailedLogonLockAccount;
                            }
                            else if ((authenticationStatus & VGAuthenticationStatus.LastBadLogin) == VGAuthenticationStatus.LastBadLogin)
                            {
                                errorMessage = errorMessage + " " + SR.LockedAccountContactAdmin;
                            }

                            throw new Exception(errorMessage);
                        }
                    }
                }
                else 
                {
                    // After success the principal's RepositoryId replaces whatever the branches
                    // above stored in UserId.
                    UserId = Runtime.Principal.RepositoryId;

                    // Writes or expires the user name cookie depending on the remember-me box.
                    SaveRememberMe(userLogon);
                    ClearErrorMessage();

                    // The principal is signed in before any selection step runs; the selection
                    // handlers later only load security and redirect.
                    VGFormsAuthentication.SignIn(Runtime.Principal, false);
                    // On success the mode cookie is always written, because canSave is true. It
                    // holds the mode's integer value as text, which SetDefaultAuthenticationMode
                    // matches against item values and SetSavedServer parses back with Enum.Parse.
                    SaveCookie(true, VGWebLoginForm._authenticationModeCookie, ((int)authenticationMode).ToString());

                    // Decides from the authorization status whether a group or role list must be
                    // shown, and sets _hasSelectionMode when it shows one.
                    ShowSelectionMode(Runtime.AuthorizationState.Status);

                    if (!_hasSelectionMode)
                    {
                        if (OnAuthenticateSucceded != null)
                        {
                            OnAuthenticateSucceded(sender, new SuccessEventArgs(Runtime.Principal));
                        }

                        // Redirect with endResponse true ends the request, so nothing after this
                        // call runs.
                        RedirectToDestinationPage();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Every error ends here, including the messages thrown above for failure flags: it
                // is traced, then shown in the message panel. For federation the server list is
                // rebound from whatever Servers holds in this request.
                VGTrace.TraceException(ex);

                ShowErrorMessage(ex.Message);
                if (authenticationMode == VGAuthenticationMode.Federation)
                {
                    BindServers();
                }
            }
        }

        #endregion

        #region privates methods

        /// <summary>
        /// Does nothing when AutoRedirect is false, which leaves the page to act after the success
        /// event. Otherwise it redirects to DestinationPageUrl, or to
        /// FormsAuthentication.DefaultUrl when that is empty. Response.Redirect with true ends the
        /// request by raising ThreadAbortException, which several callers catch separately so that
        /// it is not shown as an error.
        /// </summary>
        private void RedirectToDestinationPage()
        {
            if (!AutoRedirect)
            {
                return;
            }

            if (string.IsNullOrEmpty(this.DestinationPageUrl))
            {
                HttpContext.Current.Response.Redirect(
                    FormsAuthentication.DefaultUrl,
                    true);    
            }
            else
            {
                HttpContext.Current.Response.Redirect(this.DestinationPageUrl, true);
            }
        }

        /// <summary>
        /// Prefers the application record for Runtime.ApplicationId when it has a non-empty
        /// WebPortalId. If the lookup throws, or the id is empty, it falls back to the runtime's
        /// current application; lookup errors are traced and swallowed.
        /// </summary>
        private VGApplication GetApplication()
        {
            try
            {
                VGApplication application = Runtime.Application.GetApplication(Runtime.ApplicationId);

                if (application.WebPortalId != Guid.Empty)
                {
                    return application;
                }
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }

            return Runtime.Application.GetCurrentApplication();
        }

        /// <summary>
        /// Decides whether the user must pick contextual groups or roles, and groups come first.
        /// Groups already selected on the principal are copied into storage. Otherwise, when the
        /// group selection is invalid, zero or one group is taken automatically, while more than
        /// one shows the group list and stops, leaving roles to btnOKGroupSelectionMode_Click.
        /// Roles follow the same rule: at most one candidate is taken silently, and more show the
        /// role list.
        /// </summary>
        private void ShowSelectionMode(VGAuthorizationStatus authorizationStatus)
        {
            try
            {
                VGApplication application = GetApplication();

                VGGroupSelectionMode groupSelectionMode = application.GroupSelectionMode;
                VGRoleSelectionMode roleSelectionMode = application.RoleSelectionMode;

                // A fresh storage replaces any earlier one and is assigned to ViewState at once.
                // ViewState keeps this same instance, so the list changes made below are part of
                // what gets saved.
                VGSelectionModeStorage selectionModeStorage = new VGSelectionModeStorage();
                selectionModeStorage.GroupSelectionMode = groupSelectionMode;
                selectionModeStorage.RoleSelectionMode = roleSelectionMode;
                this.SelectionModeStorage = selectionModeStorage;

                if (groupSelectionMode != VGGroupSelectionMode.None)
                {
                    // A principal that already has selected groups keeps them, and no group list
                    // is shown.
                    if (Runtime.Principal.SelectedContextualGroups.Count > 0)
                    {
                        selectionModeStorage.SelectedGroups.Clear();
                        selectionModeStorage.SelectedGroups.AddRange(Runtime.Principal.SelectedContextualGroups);
                    }
                    else if ((authorizationStatus & VGAuthorizationStatus.GroupSelectionInvalid) == VGAuthorizationStatus.GroupSelectionInvalid && groupSelectionMode != VGGroupSelectionMode.None)
                    {
                        List<VGContextualGroup> contextualGroups = new List<VGContextualGroup>(Runtime.Principal.ContextualGroups);
                        // Example: a single granted group is added directly. Three groups fill the
                        // list with three items, preselect the first and hide the login panel.
                        if (1 >= contextualGroups.Count)
                        {
                            selectionModeStorage.SelectedGroups.AddRange(contextualGroups);
                        }
                        else
                        {
                            BindGrantedGroups(selectionModeStorage, contextualGroups);

                            _hasSelectionMode = true;

                            return;
                        }
                    }
                }

                // Role candidates are narrowed by the selected groups in GetRolesToSelect. With
                // zero or one candidate it is stored, and the method returns without showing the
                // panel.
                if ((authorizationStatus & VGAuthorizationStatus.RoleSelectionInvalid) == VGAuthorizationStatus.RoleSelectionInvalid && roleSelectionMode != VGRoleSelectionMode.None)
                {
                    List<VGGrantedRole> rolesToSelect = GetRolesToSelect(selectionModeStorage);
                    if (1 >= rolesToSelect.Count)
                    {
                        selectionModeStorage.SelectedRoles.AddRange(rolesToSelect);
                        return;
                    }

                    BindGrantedRoles(rolesToSelect);

                    _hasSelectionMode = true;
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                //Do nothing.
            }
            catch (Exception ex)
            {
                // Other errors are traced and rethrown. In OnLoad they are then only traced; in
                // button_Click they become the message shown to the user.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Builds the list of roles the user may pick from. Roles granted directly to the user are
        /// always offered, and every role is offered when the stored group selection mode is None.
        /// Group-granted roles are offered only when an active group behind a selected contextual
        /// group grants the same RoleId. Example: active groups A, granting R1 and R2, and B,
        /// granting R2, collect R1 and R2 once each. Group-granted R1 and R3 plus user-granted R4
        /// then yield R1 and R4.
        /// </summary>
        private List<VGGrantedRole> GetRolesToSelect(VGSelectionModeStorage modeStorage)
        {
            List<VGGrantedRole> rolesToSelect = new List<VGGrantedRole>();
            // Ensures the group list exists, so the ForEach below always has a list to walk.
            if (modeStorage.SelectedGroups == null)
            {
                modeStorage.SelectedGroups = new List<VGContextualGroup>();
            }

            // The group selection mode is read from the ViewState storage, which can be a
            // different instance from modeStorage.
            VGSelectionModeStorage selectionModeStorage = this.SelectionModeStorage;
            // Sets how many roles the list box accepts. This needs the list box created by
            // CreateRoleSelectionModeDesign; modes other than Single and Multiple leave its
            // current setting.
            if (modeStorage.RoleSelectionMode == VGRoleSelectionMode.Single)
            {
                lstRoles.SelectionMode = ListSelectionMode.Single;
            }
            else if (modeStorage.RoleSelectionMode == VGRoleSelectionMode.Multiple)
            {
                lstRoles.SelectionMode = ListSelectionMode.Multiple;
            }

            VGPrincipal principal = (VGPrincipal)Runtime.Principal;
            VGGrantedRole[] roles = principal.Roles;
            List<Guid> userSelectedGroupsIds = new List<Guid>();

            // Gathers the ids of the active groups of every selected contextual group, then keeps
            // the principal's groups that have one of those ids.
            modeStorage.SelectedGroups.ForEach(X => userSelectedGroupsIds.AddRange(X.ActiveGroups));
            List<VGGrantedGroup> userGroups = principal.AllGroups.FindAll(X => userSelectedGroupsIds.Contains(X.Id));

            List<VGRoleId> roleIds = new List<VGRoleId>();

            foreach (VGGrantedGroup userSelectedGroup in userGroups)
            {
                foreach (var role in userSelectedGroup.Roles)
                {
                    // Skips null entries and removes duplicates by RoleId, so a role granted by
                    // two groups is counted once.
                    if (role != null && !roleIds.Exists(X => X.RoleId == role.RoleId))
                    {
                        roleIds.Add(role);
                    }
                }
            }
            
            foreach (VGGrantedRole role in roles)
            {
                if (role.IsUserGranted || selectionModeStorage.GroupSelectionMode == VGGroupSelectionMode.None)
                {
                    rolesToSelect.Add(role);
                }
                else if (roleIds.Exists(X => X.RoleId == role.RoleId.RoleId))
                {
                    // Group-granted roles match on the nested RoleId.RoleId against the ids
                    // gathered above.
                    rolesToSelect.Add(role);
                }
            }

            return rolesToSelect;
        }

        /// <summary>
        /// Attached only for the duration of LoadSecurity. It leaves the load unchanged for
        /// unauthorized users or when the role selection mode is None, and it marks the load as
        /// Failure when no roles are offered. Otherwise it replaces the offered roles with the
        /// user's stored picks. Example: three offered roles and one pick leave args.Roles holding
        /// that one role; a single offered role is left as is.
        /// </summary>
        private void runtime_PermissionsLoading(object sender, VGPermissionsLoadingEventArgs args)
        {
            try
            {
                if ((args.Status & VGAuthorizationStatus.UserNotAuthorized) ==
                    VGAuthorizationStatus.UserNotAuthorized)
                {
                    return;
                }

                if (args.Roles == null || args.Roles.Length == 0)
                {
                    // Assigning Failure replaces the whole status value, dropping any other flags
                    // it carried.
                    args.Status = VGAuthorizationStatus.Failure;
                    return;
                }

                VGSelectionModeStorage _modeStorage = this.SelectionModeStorage;
                if (_modeStorage.RoleSelectionMode == VGRoleSelectionMode.None)
                {
                    return;
                }

                if (_modeStorage.SelectedRoles.Count == 0)
                {
                    // If this propagates out of Runtime.LoadSecurity, LoadSecurity detaches both
                    // handlers and rethrows, and the OK handler shows this text and resets the
                    // view.
                    throw new VGInvalidOperationException(
                        "You need to select atleast one role to proceed.");
                }

                if (args.Roles.Length > 1)
                {
                    args.Roles = _modeStorage.SelectedRoles.ToArray();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors the role handler for contextual groups. It acts only when the runtime offers
        /// selected groups and the group selection mode is not None. An empty stored selection
        /// throws. With more than one offered group, the array is replaced by the runtime's own
        /// instances that match each stored pick by Id.
        /// </summary>
        private void runtime_GroupsLoading(object sender, VGGroupsLoadingEventArgs args)
        {
            try
            {
                if ((args.Status & VGAuthorizationStatus.UserNotAuthorized) == VGAuthorizationStatus.UserNotAuthorized)
                {
                    return;
                }

                if (args.SelectedContextualGroups != null && 0 != args.SelectedContextualGroups.Length)
                {
                    VGSelectionModeStorage _modeStorage = this.SelectionModeStorage;
                    if (_modeStorage.GroupSelectionMode == VGGroupSelectionMode.None)
                    {
                        return;
                    }

                    if (_modeStorage.SelectedGroups.Count == 0)
                    {
                        throw new VGInvalidOperationException(
                            "You need to select atleast one group to proceed.");
                    }

                    if (args.SelectedContextualGroups.Length > 1)
                    {
                        List<VGContextualGroup> groupList =
                            new List<VGContextualGroup>(args.SelectedContextualGroups);

                        List<VGContextualGroup> selectedGroupList = new List<VGContextualGroup>();

                        foreach (VGContextualGroup selectedGroup in _modeStorage.SelectedGroups)
                        {
                            // Matching by Id hands the runtime its own group objects rather than
                            // the instances restored from ViewState.
                            selectedGroupList.Add(groupList.Find(X => X.Id == selectedGroup.Id));
                        }

                        args.SelectedContextualGroups = selectedGroupList.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Second step of a login that needed a role choice. Each selected item's value is parsed
        /// back to a Guid and matched to the principal's role with that Id, that role is appended
        /// to the stored picks, and LoadSecurity finishes the login. Errors show their message and
        /// return to the login panel, and the ThreadAbortException raised by the redirect is
        /// ignored.
        /// </summary>
        private void btnOKRoleSelectionMode_Click(object sender, EventArgs e)
        {
            try
            {
                // Looked up by ID so that the posted selection of the list in the current tree is
                // read.
                lstRoles = this.FindControl("lstRoles") as ListBox;
                if (lstRoles == null)
                {
                    throw new VGInvalidOperationException("Could not find Roles list box");
                }

                VGSelectionModeStorage modeStorage = this.SelectionModeStorage;

                List<VGGrantedRole> roles = new List<VGGrantedRole>(Runtime.Principal.Roles);

                foreach (ListItem li in lstRoles.Items)
                {
                    if (li.Selected)
                    {
                        // Item values are role Id Guids written by BindGrantedRoles; Find gives
                        // null when the principal has no role with that Id.
                        VGGrantedRole role = roles.Find(X => X.Id == new Guid(li.Value));
                        modeStorage.SelectedRoles.Add(role);
                    }
                }

                LoadSecurity();
            }
            catch (System.Threading.ThreadAbortException)
            {
                //Do nothing.
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
                ShowErrorMessage(ex.Message);
                ResetLoginView();
            }
        }
        
        /// <summary>
        /// Swaps the login panel for the group panel. If either panel cannot be found, it does
        /// nothing and the login view stays as is.
        /// </summary>
        private void ShowGroupSelectionMode()
        {
            Panel pnlMainLogin = this.FindControl("pnlUserLogon") as Panel;
            if (pnlMainLogin == null)
            {
                return;
            }

            Panel _pnlGroupSelectionMode = this.FindControl("pnlGroupSelectionMode") as Panel;
            if (_pnlGroupSelectionMode == null)
            {
                return;
            }

            pnlMainLogin.Visible = false;
            _pnlGroupSelectionMode.Visible = true;
        }

        /// <summary>
        /// Fills the group list with display names, using each group's Id as the item value so the
        /// OK handler can find the group again. It applies the single or multiple selection mode,
        /// preselects the first item and shows the group panel. Existing items are cleared first,
        /// so repeated calls do not duplicate entries.
        /// </summary>
        private void BindGrantedGroups(VGSelectionModeStorage modeStorage, List<VGContextualGroup> contextualGroups)
        {
            lstGroups = this.FindControl("lstGroups") as ListBox;
            if (lstGroups == null)
            {
                // FindControl returns null when ResetLoginView has already cleared the panel in
                // this request or the tree was not built.
                throw new VGInvalidOperationException("Could not find Group list box");
            }

            lstGroups.Items.Clear();

            if (modeStorage.GroupSelectionMode == VGGroupSelectionMode.Single)
            {
                lstGroups.SelectionMode = ListSelectionMode.Single;
            }
            else if (modeStorage.GroupSelectionMode == VGGroupSelectionMode.Multiple)
            {
                lstGroups.SelectionMode = ListSelectionMode.Multiple;
            }

            foreach (VGContextualGroup contextualGroup in contextualGroups)
            {
                lstGroups.Items.Add(new ListItem(contextualGroup.DisplayName, contextualGroup.Id.ToString()));
            }

            // Preselecting the first group means OK submits one group even when the user clicks
            // nothing in the list.
            if (lstGroups.Items.Count > 0)
            {
                lstGroups.SelectedIndex = 0;
            }

            ShowGroupSelectionMode();
        }

        /// <summary>
        /// Fills the role list the same way as the group list, with role Ids as item values, then
        /// switches the view to the role panel.
        /// </summary>
        private void BindGrantedRoles(List<VGGrantedRole> rolesToSelect)
        {
            lstRoles = this.FindControl("lstRoles") as ListBox;
            if (lstRoles == null)
            {
                throw new VGInvalidOperationException("Could not find Roles list box");
            }

            lstRoles.Items.Clear();
            string roleName = string.Empty;

            foreach (VGGrantedRole role in rolesToSelect)
            {
                roleName = role.Name;
                // Shared role names may carry a leading '#', which is removed for display only.
                // Example: "#Auditors" is shown as "Auditors", while the item value stays the role
                // Id.
                if (role.IsSharedRole && roleName.StartsWith("#"))
                {
                    roleName = roleName.Remove(0, 1);
                }

                lstRoles.Items.Add(new ListItem(roleName, role.Id.ToString()));
            }

            if (lstRoles.Items.Count > 0)
            {
                // Preselecting the first role means OK submits one choice even without a click.
                lstRoles.SelectedIndex = 0;
            }

            ShowRoleSelectionMode();
        }

        /// <summary>
        /// Stores the picked contextual groups, then either finishes the login at once or moves on
        /// to the role panel. It finishes at once when the role selection mode is None or there is
        /// at most one candidate role. Example: two picked groups that yield four candidate roles
        /// bind four items and show the role panel; a single candidate role is stored and
        /// LoadSecurity runs.
        /// </summary>
        private void btnOKGroupSelectionMode_Click(object sender, EventArgs e)
        {
            try
            {
                lstGroups = this.FindControl("lstGroups") as ListBox;
                if (lstGroups == null)
                {
                    throw new VGInvalidOperationException("Could not find Group list box");
                }

                VGSelectionModeStorage modeStorage = this.SelectionModeStorage;
                List<VGContextualGroup> contextualGroups = new List<VGContextualGroup>(Runtime.Principal.ContextualGroups);

                foreach (ListItem li in lstGroups.Items)
                {
                    if (li.Selected)
                    {
                        // Item values are contextual group Id Guids written by BindGrantedGroups.
                        VGContextualGroup contextualGroup = contextualGroups.Find(X => X.Id == new Guid(li.Value));
                        modeStorage.SelectedGroups.Add(contextualGroup);
                    }
                }

                if (modeStorage.RoleSelectionMode == VGRoleSelectionMode.None)
                {
                    LoadSecurity();
                }
                else
                {
                    List<VGGrantedRole> rolesToSelect = GetRolesToSelect(modeStorage);
                    if (1 >= rolesToSelect.Count)
                    {
                        this.SelectionModeStorage.SelectedRoles.AddRange(rolesToSelect);
                        LoadSecurity();
                    }
                    else
                    {
                        BindGrantedRoles(rolesToSelect);
                    }
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
                //Do nothing.
            }
            catch (System.Exception ex)
            {
                VGTrace.TraceException(ex);
                ShowErrorMessage(ex.Message);
                ResetLoginView();
            }
        }

        /// <summary>
        /// Returns to the login panel and hides both selection panels. Their child controls are
        /// removed, so the list boxes and OK and Cancel buttons are absent from the tree for the
        /// rest of this request; CreateChildControls rebuilds them on the next one.
        /// </summary>
        private void ResetLoginView()
        {
            Panel pnlMainLogin = this.FindControl("pnlUserLogon") as Panel;
            if (pnlMainLogin != null)
            {
                pnlMainLogin.Visible = true;
            }

            Panel pnlGroupSelectionModeView = this.FindControl("pnlGroupSelectionMode") as Panel;
            if (pnlGroupSelectionModeView != null)
            {
                pnlGroupSelectionModeView.Controls.Clear();
                pnlGroupSelectionModeView.Visible = false;
            }

            Panel _pnlRoleSelectionMode = this.FindControl("pnlRoleSelectionMode") as Panel;
            if (_pnlRoleSelectionMode != null)
            {
                _pnlRoleSelectionMode.Controls.Clear();
                _pnlRoleSelectionMode.Visible = false;
            }
        }

        /// <summary>
        /// Hides the login and group panels and shows the role panel, pointing the panel fields at
        /// the instances found in the tree. When the login panel is missing it returns early and
        /// changes nothing.
        /// </summary>
        private void ShowRoleSelectionMode()
        {
            Panel pnlMainLogin = this.FindControl("pnlUserLogon") as Panel;
            if (pnlMainLogin == null)
            {
                return;
            }

            pnlMainLogin.Visible = false;

            this.pnlGroupSelectionMode = this.FindControl("pnlGroupSelectionMode") as Panel;
            if (pnlGroupSelectionMode != null)
            {
                this.pnlGroupSelectionMode.Visible = false;
            }

            this.pnlRoleSelectionMode = this.FindControl("pnlRoleSelectionMode") as Panel;
            if (pnlRoleSelectionMode != null)
            {
                this.pnlRoleSelectionMode.Visible = true;
            }
        }

        /// <summary>
        /// Reloads authorization from the principal's token with the two selection handlers
        /// attached, so the runtime sees the user's group and role picks. The handlers are detached
        /// on every path: on failure, before the success redirect and before rethrowing an error. A
        /// failed load returns silently to the login panel. Success raises the success event,
        /// clears the stored selection and redirects.
        /// </summary>
        private void LoadSecurity()
        {
            try
            {
                VGIPrincipal principal = Runtime.Principal;
                if (principal == null)
                {
                    throw new VGInvalidOperationException("Principal is not loaded.");
                }

                // Principal.Token must be present; its data string is wrapped in a new VGToken for
                // the reload.
                string token = principal.Token.Data;

                // Attaching just before the call limits the handlers to this one reload.
                Runtime.GroupsLoading += new VGGroupsLoadingEventHandler(runtime_GroupsLoading);
                Runtime.PermissionsLoading += new VGPermissionsLoadingEventHandler(runtime_PermissionsLoading);

                VGAuthorizationState authorizationState = Runtime.LoadSecurity(new VGToken(token));

                if (authorizationState.IsFailed)
                {
                    Runtime.GroupsLoading -= new VGGroupsLoadingEventHandler(runtime_GroupsLoading);
                    Runtime.PermissionsLoading -= new VGPermissionsLoadingEventHandler(runtime_PermissionsLoading);
                    ResetLoginView();
                    return;
                }

                if (OnAuthenticateSucceded != null)
                {
                    // The sender is null here, unlike the button path, which passes the clicked
                    // button.
                    OnAuthenticateSucceded(null, new SuccessEventArgs(Runtime.Principal));
                }

                // Detached before the redirect, because Response.Redirect ends the request and no
                // later line would run.
                Runtime.GroupsLoading -= new VGGroupsLoadingEventHandler(runtime_GroupsLoading);
                Runtime.PermissionsLoading -= new VGPermissionsLoadingEventHandler(runtime_PermissionsLoading);

                // Clears the selection from ViewState, so a later login starts without these
                // picks.
                this.SelectionModeStorage = null;

                RedirectToDestinationPage();
            }
            catch (Exception ex)
            {
                Runtime.GroupsLoading -= new VGGroupsLoadingEventHandler(runtime_GroupsLoading);
                Runtime.PermissionsLoading -= new VGPermissionsLoadingEventHandler(runtime_PermissionsLoading);
                throw ex;
            }
        }

        #endregion

        #region private functions

        /// <summary>
        /// Reads the dropdown's posted value from the raw form, which works before the control tree
        /// is built. An empty or missing value gives None, a number is cast to the enum, and any
        /// other text is a custom identity module name, so it gives Custom. Example: posted "ModA"
        /// gives Custom, and posted "-1" gives the cast value -1. ddlAuthentication.ID must already
        /// be set, or the suffix test receives null.
        /// </summary>
        private VGAuthenticationMode GetSelectedAuthenticationMode()
        {
            string selectedAuthenticationMode = GetValueByControlUniqueId(this.ddlAuthentication.ID);
            if (string.IsNullOrEmpty(selectedAuthenticationMode))
            {
                return VGAuthenticationMode.None;
            }

            Int32 authenticationMode;

            if (Int32.TryParse(selectedAuthenticationMode, out authenticationMode))
            {
                return (VGAuthenticationMode)authenticationMode;
            }
            else
            {
                return VGAuthenticationMode.Custom;
            }
        }

        /// <summary>
        /// Finds a posted value by the end of its form key, because the key is the control's
        /// UniqueID, which begins with its naming containers' ids. Example: the key
        /// "ctl00$Main$Login1$ddlAuthentication" ends with "ddlAuthentication". The first key that
        /// matches wins, and null means there is no HTTP context or no matching key.
        /// </summary>
        private string GetValueByControlUniqueId(string controlId)
        {
            HttpContext context = HttpContext.Current;

            if (context != null && context.Request != null)
            {
                foreach (string key in context.Request.Form.AllKeys)
                {
                    if (key.EndsWith(controlId))
                    {
                        return context.Request.Form[key];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Prefills the user name from the remembered-name cookie and ticks remember-me when a name
        /// was found. Both controls are looked up by ID and skipped when absent; the text box is
        /// absent in Custom mode.
        /// </summary>
        private void SetSavedUserLogon()
        {
            TextBox _txtUserLogon = this.FindControl("txtUserLogon") as TextBox;
            CheckBox _chkRememberMe = this.FindControl("chkRememberMe") as CheckBox;

            string userLogon = GetSavedUserLogon();

            if (_txtUserLogon != null)
            {
                _txtUserLogon.Text = userLogon;
            }

            if (_chkRememberMe != null)
            {
                _chkRememberMe.Checked = !string.IsNullOrEmpty(userLogon);
            }
        }

        /// <summary>
        /// When the saved mode cookie holds Federation, registers a startup script that starts a
        /// client callback to this control. The mode's number is the callback argument, and
        /// clientResponse and ErrorFunction are the result and error handlers. Enum.Parse accepts
        /// the numeric text stored by button_Click; text it cannot parse throws, and OnPreRender's
        /// catch traces that.
        /// </summary>
        private void SetSavedServer()
        {
            string savedAuthenticationMode = GetCookieValue(VGWebLoginForm._authenticationModeCookie);

            if (!string.IsNullOrEmpty(savedAuthenticationMode))
            {
                VGAuthenticationMode authenticationMode = (VGAuthenticationMode)Enum.Parse(typeof(VGAuthenticationMode), savedAuthenticationMode);

                if (authenticationMode == VGAuthenticationMode.Federation)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "SavedServer", "WebForm_DoCallback('" + UniqueID + "', '" + ((int)authenticationMode).ToString() + "', clientResponse, null, ErrorFunction, true); ", true);
                }
            }
        }

        /// <summary>
        /// Uses each server's Name as the item text and its Id as the value, which button_Click
        /// parses back into a Guid.
        /// </summary>
        private void BindServers()
        {
            ddlServer.DataSource = Servers;
            ddlServer.DataTextField = "Name";
            ddlServer.DataValueField = "Id";
            ddlServer.DataBind();
        }

        /// <summary>
        /// Expires any existing cookie of that name in both the response and request collections.
        /// Then, when canSave is true, it writes a new one: the value becomes the Name of a
        /// persistent forms ticket valid for 30 days, encrypted with FormsAuthentication.Encrypt,
        /// and the cookie expires with the ticket. With canSave false only the expiry steps run,
        /// which is how an unticked remember-me removes a stored name.
        /// </summary>
        private void SaveCookie(bool canSave, string cookieName, string cookieValue)
        {
            if (HttpContext.Current != null)
            {
                //clear the cookie value, if any
                if (HttpContext.Current.Response.Cookies[cookieName] != null)
                {
                    // A past expiry on the response cookie tells the browser to drop it.
                    HttpContext.Current.Response.Cookies[cookieName].Expires = DateTime.Now.AddDays(-1);
                }

                //clear the cookie value, if any
                if (HttpContext.Current.Request.Cookies[cookieName] != null)
                {
                    // The request copy changes only in memory for the rest of this request; it is
                    // not sent back.
                    HttpContext.Current.Request.Cookies[cookieName].Expires = DateTime.Now.AddDays(-1);
                }

                if (canSave)
                {
                    //save the value into an encrypted cookie
                    DateTime expDate = DateTime.Now.AddDays(30);
                    // Ticket arguments: version 2, the stored value as the name, issued now,
                    // expiring in 30 days, persistent, and no user data.
                    FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(2, cookieValue, DateTime.Now, expDate, true, string.Empty);
                    string encrytedTicket = FormsAuthentication.Encrypt(ticket);
                    HttpCookie cookie = new HttpCookie(cookieName, encrytedTicket) { Expires = ticket.Expiration };
                    HttpContext.Current.Response.Cookies.Add(cookie);
                }
            }
        }

        /// <summary>
        /// Reads the cookie from the request and returns the Name of its decrypted ticket. Any
        /// failure, such as a value that cannot be decrypted, is swallowed and gives an empty
        /// string, as does a missing cookie or context.
        /// </summary>
        private string GetCookieValue(string cookieName)
        {
            try
            {
                if (HttpContext.Current != null)
                {
                    if (HttpContext.Current.Request.Cookies[cookieName] != null)
                    {
                        //get the cookie value
                        HttpCookie cookie = HttpContext.Current.Request.Cookies[cookieName];
                        if (cookie != null && cookie.Value != null)
                        {
                            return FormsAuthentication.Decrypt(cookie.Value).Name;
                        }
                    }
                }
            }
            catch (Exception)
            {
                //suppress
            }

            return string.Empty;
        }

        /// <summary>
        /// When ticked, the name is saved for 30 days; when unticked, the stored name is expired.
        /// Nothing happens when the checkbox is not in the tree.
        /// </summary>
        private void SaveRememberMe(string userLogon)
        {
            CheckBox _chkRememberMe = this.FindControl("chkRememberMe") as CheckBox;
            if (_chkRememberMe != null)
            {
                this.SaveCookie(_chkRememberMe.Checked, VGWebLoginForm._userNameCookie, userLogon);
            }
        }
        #endregion

        #region Render Methods

        /// <summary>
        /// Throws ArgumentNullException with variableName as the parameter name; ShowErrorMessage
        /// uses it to reject a null message.
        /// </summary>
        private void CheckForNullReference(object objectToCheck, string variableName)
        {
            if (objectToCheck == null)
            {
                throw new ArgumentNullException(variableName);
            }
        }

        /// <summary>
        /// Adds the header straight to this control's children: a title panel with an h2 holding
        /// the HeaderText label, then an empty clearing panel. It is added before pnlMain, so the
        /// header renders above the form.
        /// </summary>
        private void CreateHeaderDesign()
        {
            pnlHeader = new Panel();
            pnlHeader.ID = "pnlHeader";
            pnlHeader.CssClass = "login-text_vgweblogin";

            this.panel = new Panel();
            this.panel.CssClass = "login-title_vgweblogin";
            pnlHeader.Controls.Add(panel);

            genericDL = new HtmlGenericControl("h2");
            this.panel.Controls.Add(this.genericDL);

            label = new Label();
            label.ID = "lblLogin";
            label.Text = HeaderText;
            label.Style.Add(HtmlTextWriterStyle.Color, "#004ABF");
            label.Style.Add(HtmlTextWriterStyle.FontSize, "18px");
            genericDL.Controls.Add(label);

            this.panel = new Panel();
            this.panel.CssClass = "clear_vgweblogin";
            pnlHeader.Controls.Add(panel);
            this.Controls.Add(pnlHeader);
        }

        /// <summary>
        /// Adds a dl to pnlMain with one dd holding the LoginTitle label.
        /// </summary>
        private void CreateTitleTextDesign(Panel parentPanel)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_text_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblEnterCredentials";
            label.Text = LoginTitle;
            this.genericDD.Controls.Add(label);

            pnlMain.Controls.Add(this.genericDL);
        }

        /// <summary>
        /// Builds the mode row: a label with a colon, then the mode dropdown. View state is off for
        /// the dropdown, so BindAuthenticationModes refills its items on every request and
        /// SetDefaultAuthenticationMode picks the selection. AutoPostBack makes a mode change post
        /// back, and CreateChildControls then builds the fields for the newly posted mode.
        /// </summary>
        private void CreateAuthenticationModeDesign(Panel parentPanel)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblAuthentication";
            label.Text = AuthenticationText;
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);


            this.ddlAuthentication.ID = "ddlAuthentication";
            this.ddlAuthentication.EnableViewState = false;
            this.ddlAuthentication.Attributes.Add("class", "dropdownlist_vgweblogin");
            this.BindAuthenticationModes();
            this.SetDefaultAuthenticationMode();
            this.ddlAuthentication.AutoPostBack = true;
            this.ddlAuthentication.SelectedIndexChanged += new EventHandler(ddlAuthentication_SelectedIndexChanged);
            this.genericDD.Controls.Add(this.ddlAuthentication);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            parentPanel.Controls.Add(this.genericDL);
        }

        /// <summary>
        /// Loads the module's user control for the posted module name into the holder; with no
        /// posted value nothing is added, not even the holder. GetCustomControl also sets the
        /// identityModule field that button_Click uses.
        /// </summary>
        private void CreateCustomLoginDesign(PlaceHolder loginHolder, Panel parentPanel)
        {
            loginHolder.Controls.Clear();

            string selectedAuthenticationMode = GetValueByControlUniqueId(ddlAuthentication.ID);

            if (string.IsNullOrEmpty(selectedAuthenticationMode))
            {
                return;
            }

            customControl = GetCustomControl(selectedAuthenticationMode);
            loginHolder.Controls.Add(customControl);

            parentPanel.Controls.Add(loginHolder);
        }

        /// <summary>
        /// Builds the server row inside pnlSub and puts pnlSub into the holder, ahead of the user
        /// name and password rows. The list's ID is fixed here, and its items come from
        /// BindServers.
        /// </summary>
        private void CreateADFSServerDesign(PlaceHolder loginHolder)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblServer";
            label.Text = ServerText;
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.ddlServer.ID = "ddlVGWebLoginADFSServer";
            this.ddlServer.Attributes.Add("class", "dropdownlist_vgweblogin");

            this.genericDD.Controls.Add(this.ddlServer);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.pnlSub.Controls.Add(this.genericDL);

            loginHolder.Controls.Add(pnlSub);
        }

        /// <summary>
        /// Builds the user name row and its three validators. The text box ID txtUserLogon is the
        /// one the validators target and the one SetSavedUserLogon looks up. All three validators
        /// are in the Login group with Display None, so their messages appear only in the
        /// validation summary. The two custom validators name the client functions
        /// CheckSpecialCharacters and CheckWindowsUser.
        /// </summary>
        private void CreateUserNameDesign(PlaceHolder loginHolder)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblUserlogon";
            label.Text = UserLogonText;
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.txtUserName = new TextBox();
            this.txtUserName.ID = "txtUserLogon";
            this.txtUserName.Attributes.Add("class", "textbox_vgweblogin");
            this.genericDD.Controls.Add(this.txtUserName);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);
            loginHolder.Controls.Add(this.genericDL);

            //User Logon validators
            this.rfvUserName = new RequiredFieldValidator();
            this.rfvUserName.ID = "rfvUserName";
            this.rfvUserName.ErrorMessage = SR.EmptyUserName;
            this.rfvUserName.Display = ValidatorDisplay.None;
            this.rfvUserName.SetFocusOnError = true;
            this.rfvUserName.ValidationGroup = "Login";
            this.rfvUserName.ControlToValidate = "txtUserLogon";
            this.genericDL.Controls.Add(this.rfvUserName);

            this.cvUserName = new CustomValidator();
            this.cvUserName.ID = "cvUserName";
            this.cvUserName.ErrorMessage = SR.SpecialCharactersUser;
            this.cvUserName.Display = ValidatorDisplay.None;
            this.cvUserName.SetFocusOnError = true;
            this.cvUserName.ValidationGroup = "Login";
            this.cvUserName.ControlToValidate = "txtUserLogon";
            this.cvUserName.ClientValidationFunction = "CheckSpecialCharacters";
            this.genericDL.Controls.Add(this.cvUserName);

            this.cvWindowUserName = new CustomValidator();
            this.cvWindowUserName.ID = "cvWindowUserName";
            this.cvWindowUserName.ErrorMessage = SR.InvalidWindowUser;
            this.cvWindowUserName.Display = ValidatorDisplay.None;
            this.cvWindowUserName.SetFocusOnError = true;
            this.cvWindowUserName.ValidationGroup = "Login";
            this.cvWindowUserName.ControlToValidate = "txtUserLogon";
            this.cvWindowUserName.ClientValidationFunction = "CheckWindowsUser";
            this.genericDL.Controls.Add(this.cvWindowUserName);

            loginHolder.Controls.Add(this.genericDL);
        }

        /// <summary>
        /// Password mode means ASP.NET does not write the text back into the rendered page, so
        /// after a postback the field is empty again.
        /// </summary>
        private void CreatePasswordDesign(PlaceHolder loginHolder)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblPassword";
            label.Text = PasswordText;
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.txtPassword = new TextBox();
            this.txtPassword.ID = "txtPassword";
            this.txtPassword.Attributes.Add("class", "textbox_vgweblogin");
            this.txtPassword.TextMode = TextBoxMode.Password;
            this.genericDD.Controls.Add(this.txtPassword);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            loginHolder.Controls.Add(this.genericDL);
        }

        /// <summary>
        /// Adds the remember-me checkbox, found later by its ID chkRememberMe, and the login
        /// button. The button field is used afterwards by CreateChildControls to attach the click
        /// handler and by OnPreRender for the Enter-key script. Because the button is in the Login
        /// group, a click runs client validation for that group before posting.
        /// </summary>
        private void CreateRememberMeAndLoginButtonDesign(Panel parentPanel)
        {
            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.ID = "ddRememberMe";
            this.genericDD.Style.Add(HtmlTextWriterStyle.Width, "152px");
            this.genericDD.Style.Add("float", "left");
            this.genericDL.Controls.Add(this.genericDD);

            checkBox = new CheckBox();
            checkBox.ID = "chkRememberMe";
            this.genericDD.Controls.Add(checkBox);

            label = new Label();
            label.ID = "lblRememberMe";
            label.Text = RememberMeText;
            label.Style.Add(HtmlTextWriterStyle.VerticalAlign, "2px");
            label.Style.Add(HtmlTextWriterStyle.Padding, "0 0 0 4px");
            this.genericDD.Controls.Add(label);

            pnlMain.Controls.Add(this.genericDL);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "buttonLogin_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            button = new Button();
            button.ID = "btnVGWebLogin";
            button.Attributes.Add("class", "button_vgweblogin");
            button.Text = LoginText;
            button.ValidationGroup = "Login";

            this.genericDD.Controls.Add(button);

            parentPanel.Controls.Add(this.genericDL);
        }

        /// <summary>
        /// Builds the hidden group panel: a seven-row list box and Cancel and OK buttons. The IDs
        /// pnlGroupSelectionMode and lstGroups must match the FindControl lookups elsewhere. The
        /// click handlers are attached on every request, so the buttons' clicks are raised on
        /// postback.
        /// </summary>
        private void CreateGroupSelectionModeDesign()
        {
            pnlGroupSelectionMode = new Panel();
            pnlGroupSelectionMode.ID = "pnlGroupSelectionMode";
            pnlGroupSelectionMode.Attributes.Add("style", "width: 325px; margin-top: 5px;");
            pnlGroupSelectionMode.Visible = false;

            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_ddlSelection");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblGroupUserlogon";
            label.Text = "Group";
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.lstGroups = new ListBox();
            this.lstGroups.ID = "lstGroups";
            this.lstGroups.Attributes.Add("class", "listbox_vgweblogin");
            this.lstGroups.Attributes.Add("style", "width: 267px;");
            this.lstGroups.Rows = 7;
            this.genericDD.Controls.Add(this.lstGroups);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.pnlGroupSelectionMode.Controls.Add(this.genericDL);

            this.genericDL = new HtmlGenericControl("dl");
            
            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "buttonLogin_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.btnCancelGroupSelectionMode = new Button();
            this.btnCancelGroupSelectionMode.ID = "btnCancelGroupSelectionMode";
            this.btnCancelGroupSelectionMode.Attributes.Add("class", "button_vgweblogin");
            this.btnCancelGroupSelectionMode.Text = "Cancel";

            this.genericDD.Controls.Add(this.btnCancelGroupSelectionMode);

            this.btnOKGroupSelectionMode = new Button();
            this.btnOKGroupSelectionMode.ID = "btnOKGroupSelectionMode";
            this.btnOKGroupSelectionMode.Attributes.Add("class", "button_vgweblogin");
            this.btnOKGroupSelectionMode.Attributes.Add("style", "margin-left: 5px;");
            this.btnOKGroupSelectionMode.Text = "OK";
            this.btnOKGroupSelectionMode.Click += new EventHandler(btnOKGroupSelectionMode_Click);
            this.btnCancelGroupSelectionMode.Click += new EventHandler(btnCancelGroupSelectionMode_Click);

            this.genericDD.Controls.Add(this.btnOKGroupSelectionMode);

            this.genericDL.Controls.Add(this.genericDD);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.pnlGroupSelectionMode.Controls.Add(this.genericDL);

            this.Controls.Add(this.pnlGroupSelectionMode);
        }

        /// <summary>
        /// Cancel only returns to the login panel; the stored selection and the principal are left
        /// as they are.
        /// </summary>
        private void btnCancelGroupSelectionMode_Click(object sender, EventArgs e)
        {
            ResetLoginView();
        }

        /// <summary>
        /// Builds the hidden role panel the same way as the group panel, with a seven-row list box
        /// lstRoles and its own Cancel and OK buttons.
        /// </summary>
        private void CreateRoleSelectionModeDesign()
        {
            pnlRoleSelectionMode = new Panel();
            pnlRoleSelectionMode.ID = "pnlRoleSelectionMode";
            this.pnlRoleSelectionMode.Attributes.Add("style", "width: 325px; margin-top: 5px;");
            pnlRoleSelectionMode.Visible = false;

            this.genericDL = new HtmlGenericControl("dl");
            this.genericDL.Attributes.Add("class", "login_textbox_con_vgweblogin");

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-detail_ddlSelection");
            this.genericDL.Controls.Add(this.genericDD);

            label = new Label();
            label.ID = "lblRoleUserlogon";
            label.Text = "Roles";
            this.genericDD.Controls.Add(label);

            label = new Label();
            label.Text = ":";
            this.genericDD.Controls.Add(label);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "text-box-detail_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.lstRoles = new ListBox();
            this.lstRoles.ID = "lstRoles";
            lstRoles.Attributes.Add("class", "listbox_vgweblogin");
            lstRoles.Attributes.Add("style", "width: 267px;");
            lstRoles.Rows = 7;
            this.genericDD.Controls.Add(this.lstRoles);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            pnlRoleSelectionMode.Controls.Add(genericDL);

            this.genericDL = new HtmlGenericControl("dl");
            
            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "buttonLogin_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.btnCancelRoleSelectionMode = new Button();
            this.btnCancelRoleSelectionMode.ID = "btnCancelRoleSelectionMode";
            this.btnCancelRoleSelectionMode.Attributes.Add("class", "button_vgweblogin");
            this.btnCancelRoleSelectionMode.Text = "Cancel";

            this.genericDD.Controls.Add(this.btnCancelRoleSelectionMode);

            this.btnOKRoleSelectionMode = new Button();
            this.btnOKRoleSelectionMode.ID = "btnOKRoleSelectionMode";
            this.btnOKRoleSelectionMode.Attributes.Add("class", "button_vgweblogin");
            this.btnOKRoleSelectionMode.Attributes.Add("style", "margin-left: 5px;");
            this.btnOKRoleSelectionMode.Text = "OK";
            this.btnOKRoleSelectionMode.Click += new EventHandler(btnOKRoleSelectionMode_Click);
            this.btnCancelRoleSelectionMode.Click += new EventHandler(btnCancelRoleSelectionMode_Click);

            this.genericDD.Controls.Add(this.btnOKRoleSelectionMode);
            this.genericDL.Controls.Add(this.genericDD);

            this.genericDD = new HtmlGenericControl("dd");
            this.genericDD.Attributes.Add("class", "clear_vgweblogin");
            this.genericDL.Controls.Add(this.genericDD);

            this.pnlRoleSelectionMode.Controls.Add(this.genericDL);

            this.Controls.Add(this.pnlRoleSelectionMode);
        }
        
        /// <summary>
        /// Cancel only returns to the login panel; nothing else is undone.
        /// </summary>
        private void btnCancelRoleSelectionMode_Click(object sender, EventArgs e)
        {
            ResetLoginView();
        }

        /// <summary>
        /// Builds the whole tree once per instance, in render order. First come the header and the
        /// login panel: title, mode row, mode-specific fields, remember-me and login button, and
        /// the validation summary. Then come the hidden group and role panels and the hidden
        /// message panel. The mode-specific fields depend on the mode read from the raw form.
        /// Custom loads the module control; any other mode gets user name and password rows,
        /// preceded by the server row when Federation is posted and supported.
        /// </summary>
        protected override void CreateChildControls()
        {
            if (_childControlsCreated)
            {
                return;
            }

            this.Controls.Clear();

            this.pnlMain = new Panel();

            CreateHeaderDesign();

            pnlMain.ID = "pnlUserLogon";
            pnlMain.Attributes.Add("style", "width: 325px;");

            pnlSub = new Panel();
            pnlSub.ID = "pnlVGWebLoginADFSServer";

            CreateTitleTextDesign(pnlMain);

            CreateAuthenticationModeDesign(pnlMain);

            PlaceHolder loginHolder = new PlaceHolder();
            loginHolder.Controls.Clear();

            // Must come after CreateAuthenticationModeDesign, which sets the dropdown ID that the
            // form lookup matches on.
            VGAuthenticationMode selectedAuthenticationMode = GetSelectedAuthenticationMode();
            if (selectedAuthenticationMode == VGAuthenticationMode.Custom)
            {
                CreateCustomLoginDesign(loginHolder, pnlMain);
            }
            else
            {
                // Both conditions must hold: Federation is posted and the Federation bit is set in
                // the supported modes.
                if (selectedAuthenticationMode == VGAuthenticationMode.Federation && (AuthenticationMode & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation)
                {
                    CreateADFSServerDesign(loginHolder);
                }

                CreateUserNameDesign(loginHolder);
                CreatePasswordDesign(loginHolder);

                pnlMain.Controls.Add(loginHolder);
            }

            CreateRememberMeAndLoginButtonDesign(pnlMain);

            this.genericDL = new HtmlGenericControl("div");
            this.genericDL.ID = "divSummary";
            this.genericDL.Attributes.Add("class", "bottom_btn_vgweblogin");

            //Auth mode validator
            this.rfvAuthenticationType = new RequiredFieldValidator();
            this.rfvAuthenticationType.ID = "rfvAuthenticationType";
            this.rfvAuthenticationType.ErrorMessage = SR.SelectAuthenticationType;
            this.rfvAuthenticationType.Display = ValidatorDisplay.None;
            // A RequiredFieldValidator with InitialValue "-1" fails only when the selected value
            // equals "-1".
            this.rfvAuthenticationType.InitialValue = "-1";
            this.rfvAuthenticationType.SetFocusOnError = true;
            this.rfvAuthenticationType.ValidationGroup = "Login";
            this.rfvAuthenticationType.ControlToValidate = "ddlAuthentication";
            this.genericDL.Controls.Add(this.rfvAuthenticationType);

            this.summary = new ValidationSummary();
            this.summary.ID = "vsmLogin";
            this.summary.ValidationGroup = "Login";
            this.summary.DisplayMode = ValidationSummaryDisplayMode.BulletList;
            this.summary.CssClass = "summaryMessage_vgweblogin";
            this.genericDL.Controls.Add(this.summary);

            pnlMain.Controls.Add(genericDL);

            // The button exists only after CreateRememberMeAndLoginButtonDesign, so the handler is
            // attached here.
            this.button.Click += new EventHandler(button_Click);

            this.Controls.Add(pnlMain);

            // Set before the selection panels are built; the check at the top of the method reads
            // it.
            _childControlsCreated = true;

            CreateGroupSelectionModeDesign();
            CreateRoleSelectionModeDesign();

            pnlMessage = new Panel();
            pnlMessage.ID = "pnlVGWebLoginMessage";

            lblMessage = new Label();
            lblMessage.ID = "lblMessage";
            // The message label and panel start hidden; ShowErrorMessage makes them visible.
            lblMessage.Visible = false;
            pnlMessage.Controls.Add(lblMessage);

            pnlMessage.Visible = false;
            this.Controls.Add(pnlMessage);
            
            base.CreateChildControls();
        }

        /// <summary>
        /// Maps a type to the virtual path of its user control file, "~/VG_Resource/{assembly
        /// name}/{type full name}.ascx". Example: type ModA.LoginUI in assembly ModA gives
        /// "~/VG_Resource/ModA/ModA.LoginUI.ascx". The assembly name is read from the file at
        /// Assembly.Location.
        /// </summary>
        private string GetControlName(Type controlType)
        {
            AssemblyName assm = AssemblyName.GetAssemblyName(controlType.Assembly.Location);
            return string.Format("~/VG_Resource/{0}/{1}.ascx", assm.Name, controlType.FullName);
        }

        /// <summary>
        /// Resolves controlName in the module's assembly, first as a full type name and then by
        /// simple name across all its types; when neither matches it throws.
        /// </summary>
        private string GetControlName(VGIIdentityModuleUserAuthenticatorUIWebProvider module, string controlName)
        {
            Assembly assm = module.GetType().Assembly;

            Type type = assm.GetType(controlName);

            if (type != null)
            {
                return GetControlName(type);
            }

            foreach (var t in assm.GetTypes())
            {
                if (t.Name == controlName)
                {
                    return GetControlName(t);
                }
            }

            throw new Exception("No found type");
        }

        /// <summary>
        /// Finds the identity module by name, requires it to offer a web-form authentication
        /// control and asks it for the authenticator instance. Only that instance's type name is
        /// used, to locate and load the matching .ascx with Page.LoadControl. The module is kept in
        /// identityModule for button_Click. Every failure throws, and CreateChildControls does not
        /// catch it.
        /// </summary>
        private Control GetCustomControl(string identityModuleName)
        {
            try
            {
                this.identityModule = Runtime.IdentityModules.GetIdentityModule(identityModuleName);
                if (this.identityModule == null)
                {
                    throw new InvalidOperationException(string.Format("Could not find Identity Module '{0}'", identityModuleName));
                }

                if (!this.identityModule.HasSupportedAuthenticationControl(VGCustomUserControlKind.Webform))
                {
                    throw new InvalidOperationException("VG Could not find Web Authentication Control."); ;
                }

                // Precondition: a module that reports a web-form control must implement the web
                // provider interface, because this is a direct cast.
                VGIIdentityModuleUserAuthenticatorUIWebProvider webProvider = (VGIIdentityModuleUserAuthenticatorUIWebProvider)this.identityModule;
                VGIIdentityModuleUserAuthenticatorUIWebForm webForm = webProvider.GetAuthenticatorControlForWebForm();

                if (webForm == null)
                {
                    throw new InvalidOperationException("Could not find web authentication control");
                }

                Assembly assemblyInfo = this.identityModule.GetType().Assembly;
                string typeName = webForm.GetType().FullName;

                string controlName = GetControlName(webProvider, typeName);
                // Page.LoadControl loads the user control at the built virtual path and throws
                // when no file exists there.
                Control myControl = this.Page.LoadControl(controlName);

                if (myControl == null)
                {
                    throw new InvalidOperationException("Could not load control for authentication.");
                }

                return myControl;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fires on the AutoPostBack after a mode change. For Federation it loads all servers into
        /// Servers and binds the server list; other modes need no data here, because
        /// CreateChildControls builds their fields.
        /// </summary>
        private void ddlAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (GetSelectedAuthenticationMode() == VGAuthenticationMode.Federation)
            {
                Servers = VGSecurityManager.Runtime.AdfsServers.GetAllAdfsServer();
                BindServers();
            }

        }

        /// <summary>
        /// Adds one item per supported built-in mode, tested bit by bit in AuthenticationMode, with
        /// the mode's numeric value as the item value. It then adds one item per custom identity
        /// module, whose name is both text and value; a non-numeric value is how
        /// GetSelectedAuthenticationMode recognises such a module. The Windows entry is labelled
        /// Windows but carries the WindowsByCredential value. Federation is listed only when at
        /// least one server exists.
        /// </summary>
        private void BindAuthenticationModes()
        {
            if ((AuthenticationMode & VGAuthenticationMode.VisualGuard) == VGAuthenticationMode.VisualGuard)
            {
                ddlAuthentication.Items.Add(new ListItem(Convert.ToString(VGAuthenticationMode.VisualGuard), Convert.ToString(Convert.ToInt16(VGAuthenticationMode.VisualGuard))));
            }
            if ((AuthenticationMode & VGAuthenticationMode.WindowsByCredential) == VGAuthenticationMode.WindowsByCredential)
            {
                ddlAuthentication.Items.Add(new ListItem(Convert.ToString(VGAuthenticationMode.Windows), Convert.ToString(Convert.ToInt16(VGAuthenticationMode.WindowsByCredential))));
            }
            if ((AuthenticationMode & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation && Runtime.AdfsServers.GetAllAdfsServer().Count > 0)
            {
                ddlAuthentication.Items.Add(new ListItem("Identity Federation", Convert.ToString(Convert.ToInt16(VGAuthenticationMode.Federation))));
            }
            if ((AuthenticationMode & VGAuthenticationMode.Database) == VGAuthenticationMode.Database)
            {
                ddlAuthentication.Items.Add(new ListItem(Convert.ToString(VGAuthenticationMode.Database), Convert.ToString(Convert.ToInt16(VGAuthenticationMode.Database))));
            }

            if ((AuthenticationMode & VGAuthenticationMode.Custom) == VGAuthenticationMode.Custom)
            {
                List<string> identityModules = Runtime.IdentityModules.GetAllSupportedCustomIdentityModulesForAuthentication(VGCustomUserControlKind.Webform);
                foreach (var name in identityModules)
                {
                    ddlAuthentication.Items.Add(name);
                }
            }
        }

        private string GetSavedUserLogon()
        {
            return GetCookieValue(VGWebLoginForm._userNameCookie);
        }

        /// <summary>
        /// When there is exactly one item, it is selected. A saved mode cookie then overrides that,
        /// but only if an item with the saved value exists. Example: two mode items and a cookie
        /// holding the second item's value select the second; a cookie value with no matching item
        /// leaves the selection unchanged.
        /// </summary>
        private void SetDefaultAuthenticationMode()
        {
            int selectedIndex = ddlAuthentication.Items.Count;

            if (selectedIndex == 1)
            {
                ddlAuthentication.SelectedIndex = selectedIndex - 1;
            }

            string savedAuthenticationMode = GetCookieValue(VGWebLoginForm._authenticationModeCookie);
            if (!string.IsNullOrEmpty(savedAuthenticationMode) && ddlAuthentication.Items.FindByValue(savedAuthenticationMode) != null)
            {
                ddlAuthentication.SelectedValue = savedAuthenticationMode;
            }
        }

        #endregion

        #region public functions

        /// <summary>
        /// Shows the error message to the end user.
        /// </summary>
        /// <param name="message">the error message to display</param>
        public void ShowErrorMessage(string message)
        {
            // A null message throws ArgumentNullException. lblMessage and pnlMessage must already
            // exist, so child controls have to be created first.
            CheckForNullReference(message, "ErrorMessage");

            lblMessage.Text = message;
            lblMessage.Visible = true;

            this.pnlMessage.Visible = true;
            pnlMessage.Attributes.Add("class", "error-box_vgweblogin");

            // The error icon is an embedded resource, set as the message panel's background image.
            string imageUrl = Page.ClientScript.GetWebResourceUrl(GetType(), "Talmerex.VisualGuard.Security.WebForm.VGWebLoginFormErrorIcon.gif");
            this.pnlMessage.Style.Add(HtmlTextWriterStyle.BackgroundImage, imageUrl);
        }

        /// <summary>
        /// Hides the message panel and empties its label; button_Click calls it after a successful
        /// login.
        /// </summary>
        public void ClearErrorMessage()
        {
            lblMessage.Text = string.Empty;
            lblMessage.Visible = false;

            this.pnlMessage.Visible = false;
        }
        #endregion
    }
    #endregion
}
