using System.Globalization;
using System.Resources;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// <para>The <see cref="SR"/> class
    /// defines resource helper class that exposes
    /// functions to get the presentation language
    /// versions of the core exceptions.</para>
    /// </summary><remarks>If you have designer support, this class
    /// can be used to write language free code.
    /// e.g. <code>SR.UserAccountIsDisabled</code></remarks>
    internal class SR
    {
        /// <summary>
        /// StringResouceClass is a nested class which has a name which is exactly the same 
        /// as the namespace-qualified name of the string resource class as it appears in the metadata. 
        /// This nested class declares a constant member for each string resource in that class. 
        /// The constant members have the same name and type as the string resource.
        /// </summary>
        internal class Keys
        {
            internal const string UserAccountIsDisabled = "UserAccountIsDisabled";
            internal const string ExceptionHttpModuleNotInitialized = "ExceptionHttpModuleNotInitialized";
            internal const string ExceptionInvalidPermissionVersion = "ExceptionInvalidPermissionVersion";
            internal const string ExceptionSettingProviderUserKeyNotSupported = "ExceptionSettingProviderUserKeyNotSupported";
            internal const string ExceptionUserNotFound = "ExceptionUserNotFound";
            internal const string ExceptionValidHttpContext = "ExceptionValidHttpContext";
            internal const string InvalidUserDataInFormsAuthenticationTicket = "InvalidUserDataInFormsAuthenticationTicket";
            internal const string MembershipOnlineNumberNotSupported = "MembershipOnlineNumberNotSupported";
            internal const string MembershipPasswordRetrievalNotSupported = "MembershipPasswordRetrievalNotSupported";
            internal const string PasswordDoesMatchPasswordPolicy = "PasswordDoesMatchPasswordPolicy";
            internal const string TraceModuleInitialization = "TraceModuleInitialization";
            internal const string TraceSecurityInterception = "TraceSecurityInterception";
            internal const string UnableToEncryptRoleCookieTicket = "UnableToEncryptRoleCookieTicket";
            internal const string Authentication = "Authentication";
            internal const string CurrentUser = "CurrentUser";
            internal const string EmptyUserName = "EmptyUserName";
            internal const string EnterUserNamePassword = "EnterUserNamePassword";
            internal const string InvalidWindowUser = "InvalidWindowUser";
            internal const string Login = "Login";
            internal const string Password = "Password";
            internal const string RememberMe = "RememberMe";
            internal const string SelectAuthenticationType = "SelectAuthenticationType";
            internal const string SelectType = "SelectType";
            internal const string Server = "Server";
            internal const string SpecialCharactersUser = "SpecialCharactersUser";
            internal const string UserLogon = "UserLogon";
            internal const string UserAccountIsNotYetAvailable = "UserAccountIsNotYetAvailable";
            internal const string UserAccountIsExpired = "UserAccountIsExpired";
            internal const string NotAuthorizedToLogon = "NotAuthorizedToLogon";
            internal const string NotAuthorizedNeedToSelect = "NotAuthorizedNeedToSelect";
            internal const string LockedAccountContactAdmin = "LockedAccountContactAdmin";
            internal const string UserAccountNotApproved = "UserAccountNotApproved";
            internal const string UserNotFoundInCustomIdentityModule = "UserNotFoundInCustomIdentityModule";
            internal const string InvalidUserOrPassword = "InvalidUserOrPassword";
            internal const string NextFailedLogonLockAccount = "NextFailedLogonLockAccount";

            private static System.Globalization.CultureInfo _culture = null;

            internal static CultureInfo Culture
            {
                get { return _culture; }
                set { _culture = value; }
            }

            /// <summary>
            /// Retrieves the specified string without any parameters. Applies the current <see cref="Culture"/>.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <returns>The value of the specified
            /// parameter name for the current presentation language.</returns>
            internal static string GetString(string key)
            {
                return resourceManager.GetString(key, _culture);
            }

            /// <summary>
            /// Retrieves the specified string with the specified parameters. Applies the current <see cref="Culture"/>.
            /// </summary>
            /// <param name="key">The key.</param>
            /// <param name="args">The args.</param>
            /// <returns>The value of the specified
            /// parameter name for the current presentation
            /// language with the specified parameters.</returns>
            /// <remarks>The text parameters for this method must
            /// include the numbered placeholders for the
            /// parameters in the string resource where the
            /// first parameters in the array is number zero.</remarks>
            internal static string GetString(string key, params object[] args)
            {
                return string.Format(resourceManager.GetString(key, _culture), args);
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserAccountIsDisabled" for the current presentation language.
        /// </summary>
        internal static string UserAccountIsDisabled
        {
            get
            {
                return Keys.GetString("UserAccountIsDisabled");
            }
        }

        /// <summary>
        /// The function call to get the resource string "ExceptionHttpModuleNotInitialized" for the current presentation language.
        /// </summary>
        internal static string ExceptionHttpModuleNotInitialized
        {
            get
            {
                return Keys.GetString("ExceptionHttpModuleNotInitialized");
            }
        }

        /// <summary>
        /// The function call to get the resource string "ExceptionInvalidPermissionVersion" for the current presentation language.
        /// </summary>
        internal static string ExceptionInvalidPermissionVersion
        {
            get
            {
                return Keys.GetString("ExceptionInvalidPermissionVersion");
            }
        }

        /// <summary>
        /// The function call to get the resource string "ExceptionSettingProviderUserKeyNotSupported" for the current presentation language.
        /// </summary>
        internal static string ExceptionSettingProviderUserKeyNotSupported
        {
            get
            {
                return Keys.GetString("ExceptionSettingProviderUserKeyNotSupported");
            }
        }

        /// <summary>
        /// The function call to get the resource string "ExceptionUserNotFound" for the current presentation language.
        /// </summary>
        internal static string ExceptionUserNotFound
        {
            get
            {
                return Keys.GetString("ExceptionUserNotFound");
            }
        }

        /// <summary>
        /// The function call to get the resource string "ExceptionValidHttpContext" for the current presentation language.
        /// </summary>
        internal static string ExceptionValidHttpContext
        {
            get
            {
                return Keys.GetString("ExceptionValidHttpContext");
            }
        }

        /// <summary>
        /// The function call to get the resource string "InvalidUserDataInFormsAuthenticationTicket" for the current presentation language.
        /// </summary>
        internal static string InvalidUserDataInFormsAuthenticationTicket
        {
            get
            {
                return Keys.GetString("InvalidUserDataInFormsAuthenticationTicket");
            }
        }

        /// <summary>
        /// The function call to get the resource string "MembershipOnlineNumberNotSupported" for the current presentation language.
        /// </summary>
        internal static string MembershipOnlineNumberNotSupported
        {
            get
            {
                return Keys.GetString("MembershipOnlineNumberNotSupported");
            }
        }

        /// <summary>
        /// The function call to get the resource string "MembershipPasswordRetrievalNotSupported" for the current presentation language.
        /// </summary>
        internal static string MembershipPasswordRetrievalNotSupported
        {
            get
            {
                return Keys.GetString("MembershipPasswordRetrievalNotSupported");
            }
        }

        /// <summary>
        /// The function call to get the resource string "PasswordDoesMatchPasswordPolicy" for the current presentation language.
        /// </summary>
        internal static string PasswordDoesMatchPasswordPolicy
        {
            get
            {
                return Keys.GetString("PasswordDoesMatchPasswordPolicy");
            }
        }

        /// <summary>
        /// The function call to get the resource string "TraceModuleInitialization" for the current presentation language.
        /// </summary>
        internal static string TraceModuleInitialization(object fullname, object fileVersion)
        {
            return Keys.GetString("TraceModuleInitialization", fullname, fileVersion);
        }

        /// <summary>
        /// The function call to get the resource string "TraceSecurityInterception" for the current presentation language.
        /// </summary>
        internal static string TraceSecurityInterception(object type)
        {
            return Keys.GetString("TraceSecurityInterception", type);
        }

        /// <summary>
        /// The function call to get the resource string "UnableToEncryptRoleCookieTicket" for the current presentation language.
        /// </summary>
        internal static string UnableToEncryptRoleCookieTicket
        {
            get
            {
                return Keys.GetString("UnableToEncryptRoleCookieTicket");
            }
        }

        /// <summary>
        /// The function call to get the resource string "Authentication" for the current presentation language.
        /// </summary>
        internal static string Authentication
        {
            get
            {
                return Keys.GetString("Authentication");
            }
        }

        /// <summary>
        /// The function call to get the resource string "CurrentUser" for the current presentation language.
        /// </summary>
        internal static string CurrentUser
        {
            get
            {
                return Keys.GetString("CurrentUser");
            }
        }

        /// <summary>
        /// The function call to get the resource string "EmptyUserName" for the current presentation language.
        /// </summary>
        internal static string EmptyUserName
        {
            get
            {
                return Keys.GetString("EmptyUserName");
            }
        }

        /// <summary>
        /// The function call to get the resource string "EnterUserNamePassword" for the current presentation language.
        /// </summary>
        internal static string EnterUserNamePassword
        {
            get
            {
                return Keys.GetString("EnterUserNamePassword");
            }
        }

        /// <summary>
        /// The function call to get the resource string "InvalidWindowUser" for the current presentation language.
        /// </summary>
        internal static string InvalidWindowUser
        {
            get
            {
                return Keys.GetString("InvalidWindowUser");
            }
        }

        /// <summary>
        /// The function call to get the resource string "Login" for the current presentation language.
        /// </summary>
        internal static string Login
        {
            get
            {
                return Keys.GetString("Login");
            }
        }

        /// <summary>
        /// The function call to get the resource string "Password" for the current presentation language.
        /// </summary>
        internal static string Password
        {
            get
            {
                return Keys.GetString("Password");
            }
        }

        /// <summary>
        /// The function call to get the resource string "RememberMe" for the current presentation language.
        /// </summary>
        internal static string RememberMe
        {
            get
            {
                return Keys.GetString("RememberMe");
            }
        }

        /// <summary>
        /// The function call to get the resource string "SelectAuthenticationType" for the current presentation language.
        /// </summary>
        internal static string SelectAuthenticationType
        {
            get
            {
                return Keys.GetString("SelectAuthenticationType");
            }
        }

        /// <summary>
        /// The function call to get the resource string "SelectType" for the current presentation language.
        /// </summary>
        internal static string SelectType
        {
            get
            {
                return Keys.GetString("SelectType");
            }
        }

        /// <summary>
        /// The function call to get the resource string "Server" for the current presentation language.
        /// </summary>
        internal static string Server
        {
            get
            {
                return Keys.GetString("Server");
            }
        }

        /// <summary>
        /// The function call to get the resource string "SpecialCharactersUser" for the current presentation language.
        /// </summary>
        internal static string SpecialCharactersUser
        {
            get
            {
                return Keys.GetString("SpecialCharactersUser");
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserLogon" for the current presentation language.
        /// </summary>
        internal static string UserLogon
        {
            get
            {
                return Keys.GetString("UserLogon");
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserAccountIsNotYetAvailable" for the current presentation language.
        /// </summary>
        internal static string UserAccountIsNotYetAvailable
        {
            get
            {
                return Keys.GetString("UserAccountIsNotYetAvailable");
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserAccountIsExpired" for the current presentation language.
        /// </summary>
        internal static string UserAccountIsExpired
        {
            get
            {
                return Keys.GetString("UserAccountIsExpired");
            }
        }

        /// <summary>
        /// The function call to get the resource string "NotAuthorizedToLogon" for the current presentation language.
        /// </summary>
        internal static string NotAuthorizedToLogon
        {
            get
            {
                return Keys.GetString("NotAuthorizedToLogon");
            }
        }

        /// <summary>
        /// The function call to get the resource string "NotAuthorizedNeedToSelect" for the current presentation language.
        /// </summary>
        internal static string NotAuthorizedNeedToSelect
        {
            get
            {
                return Keys.GetString("NotAuthorizedNeedToSelect");
            }
        }

        /// <summary>
        /// The function call to get the resource string "LockedAccountContactAdmin" for the current presentation language.
        /// </summary>
        internal static string LockedAccountContactAdmin
        {
            get
            {
                return Keys.GetString("LockedAccountContactAdmin");
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserAccountNotApproved" for the current presentation language.
        /// </summary>
        internal static string UserAccountNotApproved
        {
            get
            {
                return Keys.GetString("UserAccountNotApproved");
            }
        }

        /// <summary>
        /// The function call to get the resource string "UserNotFoundInCustomIdentityModule" for the current presentation language.
        /// </summary>
        internal static string UserNotFoundInCustomIdentityModule
        {
            get
            {
                return Keys.GetString("UserNotFoundInCustomIdentityModule");
            }
        }

        /// <summary>
        /// The function call to get the resource string "InvalidUserOrPassword" for the current presentation language.
        /// </summary>
        internal static string InvalidUserOrPassword
        {
            get
            {
                return Keys.GetString("InvalidUserOrPassword");
            }
        }

        /// <summary>
        /// The function call to get the resource string "NextFailedLogonLockAccount" for the current presentation language.
        /// </summary>
        internal static string NextFailedLogonLockAccount
        {
            get
            {
                return Keys.GetString("NextFailedLogonLockAccount");
            }
        }

        internal static CultureInfo Culture
        {
            get { return SR.Keys.Culture; }
            set { SR.Keys.Culture = value; }
        }

        private static System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager(typeof(SR));
    }
}
