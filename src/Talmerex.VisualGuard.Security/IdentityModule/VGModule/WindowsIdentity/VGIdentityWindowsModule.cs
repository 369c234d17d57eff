/*
 * Authenticates Windows accounts and turns Windows identities into identity loadings keyed by SID
 * strings: the user's SID is the main identity and each group SID is a sub identity.
 * AuthenticateCore has two paths. It takes the running process's token, which works on Windows
 * only, or it splits the user name into domain and user and passes the account to a domain
 * controller reached through the craft controller's directory helper. SetVGCraftController must be
 * called before any domain lookup, because the Controller property only returns the stored field.
 * GetDomainName is shared by authentication and the duplicate e-mail check.
 */
using System;
using System.Drawing;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.Services;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity
{
    /// <summary>
    /// Identity module of Windows accounts (Active Directory and Entra ID domains). A user is
    /// known by the SID; the groups of the account are loaded as sub identities, so a Windows
    /// group declared in the repository grants its roles to its members.
    /// </summary>
    internal class VGIdentityWindowsModule : VGIdentityModule,
        VGIModuleCraftController, VGIModuleRuntime,
        VGIIdentityModuleUserIdInformation, VGIIdentityModuleUserNameInformation, VGIIdentityModuleDeleteUser
    {
        public static readonly Guid VGWindowsModuleId = new Guid("00000000-9DC8-4C48-44BC-D58B2F9C7401");

        public const string VGWindowsModuleName = "VGWindows";

        private VGCraftController _controller;
        /// <summary>
        /// Starts as an empty preference, and the Synchro setter swaps null for a new one, so this
        /// field is never null and readers need no null check.
        /// </summary>
        private VGADSynchroPreference _synchro = new VGADSynchroPreference();

        public VGIdentityWindowsModule() : base(VGWindowsModuleId, VGWindowsModuleName, true, VGAuthenticationMode.Windows)
        {
        }

        /// <summary>
        /// Attributes synchronised from the directory (read by the AD and Entra connections).
        /// </summary>
        internal VGADSynchroPreference Synchro
        {
            get { return _synchro; }
            set { _synchro = value ?? new VGADSynchroPreference(); }
        }

        /// <summary>
        /// Splits "DOMAIN\user" (or "user@domain") into its domain and user parts; a name
        /// without domain gives an empty domain.
        /// </summary>
        public static void GetDomainName(string username, out string domainName, out string name)
        {
            domainName = string.Empty;
            // The defaults are an empty domain and the whole input as the name, with null turned
            // into an empty string. Any input that matches neither form below comes back unchanged
            // with no domain.
            name = username ?? string.Empty;
            if (string.IsNullOrEmpty(username))
            {
                return;
            }
            int backslash = username.IndexOf('\\');
            if (backslash > 0)
            {
                domainName = username.Substring(0, backslash);
                name = username.Substring(backslash + 1);
                return;
            }
            int at = username.LastIndexOf('@');
            if (at > 0 && at < username.Length - 1)
            {
                name = username.Substring(0, at);
                domainName = username.Substring(at + 1);
            }
        }

        public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
        {
            VGWindowsCredential windowsCredential = credential as VGWindowsCredential;
            if (windowsCredential == null)
            {
                // Any credential that is not a VGWindowsCredential fails here. The failure still
                // carries the credential's IdentityName.
                return new VGAuthentificationModuleResponse(credential.IdentityName, VGAuthenticationStatus.Failure);
            }

            if (windowsCredential.UseCurrentUser)
            {
                // The account running the process: only Windows can give its token.
                if (!IsWindows)
                {
                    return new VGAuthentificationModuleResponse(credential.IdentityName, VGAuthenticationStatus.Failure);
                }
                VGWindowsIdentity current = new VGWindowsIdentity(System.Security.Principal.WindowsIdentity.GetCurrent());
                // The response is keyed by the SID string, the same key
                // GetIdentitiesByIdentityCore uses for the main identity.
                VGAuthentificationModuleResponse currentResponse = new VGAuthentificationModuleResponse(current.SecurityIdentifier.ToString(), (IIdentity)current, VGAuthenticationStatus.Success);
                // Group SIDs become sub-identity ids as strings. This matches the sub identities
                // that GetIdentitiesByIdentityCore builds.
                current.Groups.ForEach(x => currentResponse.UserIdSubIdentities.Add(x.ToString()));
                return currentResponse;
            }

            // A named account is checked by the controller of its domain.
            VGDomainInformation domain = null;
            string domainName;
            string name;
            GetDomainName(windowsCredential.Username, out domainName, out name);
            // When the name has no domain part, domain stays null and GetDomainController receives
            // null.
            if (!string.IsNullOrEmpty(domainName))
            {
                // The domain is loaded by name before FindDomainByName looks it up.
                // IsDuplicateEmailAddress uses the same order.
                Controller.ActiveDirectoryHelper.LoadDomainByName(domainName);
                domain = Controller.ActiveDirectoryHelper.FindDomainByName(domainName);
            }
            VGIDomainController domainController = Controller.ActiveDirectoryHelper.GetDomainController(domain);
            return domainController.Authenticate(windowsCredential.Username, windowsCredential.Password);
        }

        public override bool IsSupportedIdentity(IIdentity identity)
        {
            // Accepts the module's two identity classes and the framework WindowsIdentity. Unlike
            // IdentityConvertor, this check does not depend on the operating system.
            return identity is VGWindowsIdentity || identity is VGWindowsInternalIdentity || identity is System.Security.Principal.WindowsIdentity;
        }

        private static bool IsWindows
        {
            // Environment.OSVersion reports Win32NT on NT-family Windows. Any other platform makes
            // the current-user login and the WindowsIdentity conversions unavailable.
            get { return Environment.OSVersion.Platform == PlatformID.Win32NT; }
        }

        public override string DisplayName
        {
            get { return "Add Windows user"; }
        }

        public override Icon GetImage(bool isAdministrator)
        {
            // The module has no icon. The principal overload below delegates here, so it also
            // returns null.
            return null;
        }

        public override Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
        {
            return GetImage(isAdministrator);
        }

        public override Version Version
        {
            get { return new Version(1, 0); }
        }

        public override string Description
        {
            get { return "Manage a Windows user"; }
        }

        /// <summary>
        /// True when another directory account already uses the address (asked of the domain
        /// controller of the principal's domain).
        /// </summary>
        public bool IsDuplicateEmailAddress(VGIPrincipalInformation principal, string emailAddress)
        {
            VGDomainInformation domain = null;
            string domainName;
            string name;
            // The domain comes from principal.Name, split the same way as a login name. A name
            // without a domain part asks the controller for a null domain.
            GetDomainName(principal.Name, out domainName, out name);
            if (!string.IsNullOrEmpty(domainName))
            {
                Controller.ActiveDirectoryHelper.LoadDomainByName(domainName);
                domain = Controller.ActiveDirectoryHelper.FindDomainByName(domainName);
            }
            return Controller.ActiveDirectoryHelper.GetDomainController(domain).IsDuplicateEmailAddress(principal, emailAddress);
        }

        #region VGIIdentityModuleDeleteUser Members
        /// <summary>
        /// The Windows account itself is left in its directory.
        /// </summary>
        public void DeleteUser(VGIIdentityModuleUserIdentity user)
        {
        }
        #endregion

        #region VGIModuleCraftController implementation
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        public void SetVGCraftController(VGCraftController controller)
        {
            // A null controller is rejected by the argument check instead of being stored.
            VGArgumentValidation.CheckForNullReference(controller, "controller");
            _controller = controller;
        }
        #endregion

        #region VGIModuleRuntime implementation
        public Talmerex.VisualGuard.Security.Module.VGModuleBase Clone(VGSecurityRuntime runtime)
        {
            // The runtime argument is unused. The clone shares the same synchronisation preference
            // object but gets no controller, so SetVGCraftController must be called on it again.
            return new VGIdentityWindowsModule() { _synchro = _synchro };
        }
        #endregion

        /// <summary>
        /// The account's SID, then each of its group SIDs as a virtual sub identity.
        /// </summary>
        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            // The identity is resolved in order: an existing VGWindowsIdentity, then an internal
            // credential, then a framework WindowsIdentity on Windows only. Anything else gives
            // null.
            VGWindowsIdentity windowsIdentity = identity as VGWindowsIdentity;
            if (windowsIdentity == null && identity is VGWindowsInternalCredential internalCredential)
            {
                windowsIdentity = new VGWindowsIdentity(internalCredential);
            }
            if (windowsIdentity == null && identity is System.Security.Principal.WindowsIdentity systemIdentity && IsWindows)
            {
                windowsIdentity = new VGWindowsIdentity(systemIdentity);
            }
            if (windowsIdentity == null)
            {
                return null;
            }
            // The main entry is created with false and each group entry with true; all entries
            // point to the same windowsIdentity.
            VGIdentitiesLoading loading = new VGIdentitiesLoading(new VGIdentityLoading(windowsIdentity.SecurityIdentifier.ToString(), windowsIdentity, false));
            foreach (VGSecurityIdentifier group in windowsIdentity.Groups)
            {
                loading.AddSubIdentity(new VGIdentityLoading(group.ToString(), windowsIdentity, true));
            }
            return loading;
        }

        public override VGIIdentity IdentityConvertor(IIdentity identity)
        {
            // Any VGIIdentity, including VGWindowsIdentity, passes through unchanged. A framework
            // WindowsIdentity is wrapped only on Windows; every other case throws
            // NotSupportedException.
            if (identity is VGIIdentity vgIdentity)
            {
                return vgIdentity;
            }
            if (identity is System.Security.Principal.WindowsIdentity systemIdentity && IsWindows)
            {
                return new VGWindowsIdentity(systemIdentity);
            }
            throw new NotSupportedException();
        }

        /// <summary>
        /// No extra claims are added for Windows users.
        /// </summary>
        protected override void LoadUserInformationCore(VGClaimSet userInfo)
        {
        }

        #region VGIIdentityModuleUserIdInformation Members
        public bool UserIdIsReadOnly
        {
            // The user id is shown read-only. Together with UsernameIsReadOnly, this means account
            // identity values are not edited through this module.
            get { return true; }
        }

        public int UsernameMaxLength
        {
            // Usernames are limited to 256 characters.
            get { return 256; }
        }

        public bool UsernameIsReadOnly
        {
            get { return true; }
        }
        #endregion
    }
}
