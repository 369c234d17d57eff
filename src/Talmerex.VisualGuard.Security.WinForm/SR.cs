// Strings of the login dialogs (the resource class was not shipped; its values stand in SR.resx, written from the keys' meaning).
namespace Talmerex.VisualGuard.Security.WinForm
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Typed accessors for the login dialogs' strings: each property looks its key up in the
    /// embedded SR resources for the current UI culture on every read, so a culture switched at run
    /// time takes effect on the next access, with no cached copy.
    /// </summary>
    internal static class SR
    {
        /// <summary>
        /// The base name must match the manifest name of the embedded resources in this assembly;
        /// if no resources are found for the neutral culture, ResourceManager throws
        /// MissingManifestResourceException on the first lookup.
        /// </summary>
        private static readonly ResourceManager resourceManager = new ResourceManager("Talmerex.VisualGuard.Security.WinForm.SR", typeof(SR).Assembly);

        /// <summary>
        /// Used as the caption of the warning boxes in the authentication controls, for example
        /// when the user name is missing.
        /// </summary>
        internal static string AuthenticationFailedCaption { get { return resourceManager.GetString("AuthenticationFailedCaption", CultureInfo.CurrentUICulture); } }
        internal static string CustomAuthentication { get { return resourceManager.GetString("CustomAuthentication", CultureInfo.CurrentUICulture); } }
        internal static string DatabaseAuthentication { get { return resourceManager.GetString("DatabaseAuthentication", CultureInfo.CurrentUICulture); } }
        /// <summary>
        /// These plain accessors return null rather than throwing when their key is absent from a
        /// resource set that does exist.
        /// </summary>
        internal static string DoYouWantChangePassword { get { return resourceManager.GetString("DoYouWantChangePassword", CultureInfo.CurrentUICulture); } }
        internal static string ExpiredPassword { get { return resourceManager.GetString("ExpiredPassword", CultureInfo.CurrentUICulture); } }
        internal static string FederationAuthentication { get { return resourceManager.GetString("FederationAuthentication", CultureInfo.CurrentUICulture); } }
        internal static string InvalidUserOrPassword { get { return resourceManager.GetString("InvalidUserOrPassword", CultureInfo.CurrentUICulture); } }
        internal static string LockedAccountContactAdmin { get { return resourceManager.GetString("LockedAccountContactAdmin", CultureInfo.CurrentUICulture); } }
        internal static string NextFailedLogonLockAccount { get { return resourceManager.GetString("NextFailedLogonLockAccount", CultureInfo.CurrentUICulture); } }
        internal static string NotAuthorizedToLogon { get { return resourceManager.GetString("NotAuthorizedToLogon", CultureInfo.CurrentUICulture); } }
        internal static string NotEnoughSecurePassword { get { return resourceManager.GetString("NotEnoughSecurePassword", CultureInfo.CurrentUICulture); } }
        internal static string OfflineModeText { get { return resourceManager.GetString("OfflineModeText", CultureInfo.CurrentUICulture); } }
        internal static string PasswordMustChangeAtNextLogon { get { return resourceManager.GetString("PasswordMustChangeAtNextLogon", CultureInfo.CurrentUICulture); } }
        internal static string UnableToSaveOfflineUser { get { return resourceManager.GetString("UnableToSaveOfflineUser", CultureInfo.CurrentUICulture); } }
        internal static string UserAccountIsDisabled { get { return resourceManager.GetString("UserAccountIsDisabled", CultureInfo.CurrentUICulture); } }
        internal static string UserAccountIsExpired { get { return resourceManager.GetString("UserAccountIsExpired", CultureInfo.CurrentUICulture); } }
        internal static string UserAccountIsNotYetAvailable { get { return resourceManager.GetString("UserAccountIsNotYetAvailable", CultureInfo.CurrentUICulture); } }
        internal static string UserAccountNotApproved { get { return resourceManager.GetString("UserAccountNotApproved", CultureInfo.CurrentUICulture); } }
        internal static string UserNotFoundInCustomIdentityModule { get { return resourceManager.GetString("UserNotFoundInCustomIdentityModule", CultureInfo.CurrentUICulture); } }
        /// <summary>
        /// Shown by the custom, federation and passwordless controls when their user name field is
        /// empty or whitespace.
        /// </summary>
        internal static string UsernameRequired { get { return resourceManager.GetString("UsernameRequired", CultureInfo.CurrentUICulture); } }
        internal static string VGAuthentication { get { return resourceManager.GetString("VGAuthentication", CultureInfo.CurrentUICulture); } }
        internal static string WindowsAuthentication { get { return resourceManager.GetString("WindowsAuthentication", CultureInfo.CurrentUICulture); } }
        internal static string WindowsAuthenticationByCredential { get { return resourceManager.GetString("WindowsAuthenticationByCredential", CultureInfo.CurrentUICulture); } }
        internal static string YouMustChangePassword { get { return resourceManager.GetString("YouMustChangePassword", CultureInfo.CurrentUICulture); } }
        /// <summary>
        /// The template is read in the UI culture but formatted with CurrentCulture, and the two
        /// can differ because UI language and regional formats are separate settings. If the key is
        /// missing, GetString returns null and string.Format throws ArgumentNullException.
        /// </summary>
        internal static string InvalidAuthenticationMode(object mode) { return string.Format(CultureInfo.CurrentCulture, resourceManager.GetString("InvalidAuthenticationMode", CultureInfo.CurrentUICulture), mode); }
        /// <summary>
        /// Same lookup and formatting as InvalidAuthenticationMode; modes is passed as a single
        /// object, so the template receives it as one format argument.
        /// </summary>
        internal static string NotSupportedAuthenticationMode(object modes) { return string.Format(CultureInfo.CurrentCulture, resourceManager.GetString("NotSupportedAuthenticationMode", CultureInfo.CurrentUICulture), modes); }
    }
}
