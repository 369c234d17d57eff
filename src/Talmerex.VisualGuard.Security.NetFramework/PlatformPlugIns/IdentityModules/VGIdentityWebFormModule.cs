/*
 * Resolves an ASP.NET forms-authentication identity to a principal stored in the security
 * repository. GetPrincipalFromFormsIdentity reads an authentication mode number from the ticket's
 * UserData and uses that mode to form a repository id from the user name. It then looks the id up
 * through the controller's connection. When the mode is missing or invalid, it tries a Windows
 * lookup and then a VisualGuard lookup, and replaces the caller's identity with one whose ticket
 * records the mode that matched. GetIdentitiesByIdentityCore wraps the resulting id and identity
 * for loading, and SetVGCraftController must run before any lookup. IdentityConvertor separately
 * turns an authenticated ticket's UserData into a token identity.
 */
using System;
using System.Globalization;
using Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Module;
using ModuleOptions = Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using System.Web.Security;
using Microsoft.VisualBasic;
using Talmerex.VisualGuard.Security.Role;
using Microsoft.Win32;
using Talmerex.VisualGuard.Security.Common;
using System.Globalization;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using System.Drawing;
using Talmerex.VisualGuard.Security.IdentityModule;
using System.Security.Permissions;
using System.ComponentModel;
using RuntimeIdentity = Talmerex.VisualGuard.Security.Common.VGIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns.IdentityModules
{
    internal partial class VGIdentityWebFormModule : VGIdentityModule, VGIModuleCraftController, VGIModuleRuntime
    {
        /// <summary>
        /// Passed to the base constructor and returned by GetIdentityModuleName.
        /// </summary>
        public const string VGWebFormModuleName = "VGWebFormIdentity";
        public static readonly Guid VGWebFormModuleId = new Guid("00000001-9DC8-453B-A484-62D4B6F99401");
        /// <summary>
        /// Assigned only by SetVGCraftController; the lookups dereference its Connection and
        /// Runtime, so it must be set before GetIdentitiesByIdentityCore is called.
        /// </summary>
        private VGCraftController _controller;
        #region Contructor
		internal VGIdentityWebFormModule()
            : base(VGIdentityWebFormModule.VGWebFormModuleId, VGWebFormModuleName, true, VGAuthenticationMode.All)
		{
		}
		#endregion

        #region PrivateFunctions
        /// <summary>
        /// The identity must be a FormsIdentity, or the cast throws InvalidCastException;
        /// repositoryId is assigned on every path that returns, and null is returned when the
        /// repository has no such user.
        /// </summary>
        private VGIPrincipalInformation GetPrincipalFromFormsIdentity(ref IIdentity userIdentity, out string repositoryId)
        {
            //retriving ticket
            FormsIdentity formIdentity = ((FormsIdentity)userIdentity);

            //retriving information of ticket for mod.
            VGAuthenticationMode authenticationMode = 0;


            // A missing ticket or UserData leaves authenticationMode at 0, which the switch below
            // treats as unknown.
            if (formIdentity.Ticket != null && formIdentity.Ticket.UserData != null)
            {
                //convert the string into integer to convert integer into VGAuthenMode
                int mode = -1;
                try
                {
                    // Parse failures are swallowed, so text that is not a number leaves mode at
                    // -1. For example, "abc" gives -1 and the mode stays 0.
                    mode = int.Parse(formIdentity.Ticket.UserData, NumberStyles.Integer, CultureInfo.InvariantCulture);
                }
                catch { }

                // Negative values and numbers that are not defined enum values are rejected, so
                // authenticationMode keeps the value 0.
                if (mode >= 0)
                {
                    //type of mode classed
                    if (Enum.IsDefined(typeof(VGAuthenticationMode), mode))
                    {
                        authenticationMode = (VGAuthenticationMode)mode;
                    }
                }
            }

            //2 cases : (90% of case)
            //1: the mode was retrived. we can use it!
            //2: the mode was not retrived, we need to figure out what it is. Sucks!

            switch (authenticationMode)
            {
                //Well, we use VGIdentityAD? No: the IPrincipal send by the Application may be a filter of Windows one (AD) with RolesCondition for example.
                case VGAuthenticationMode.VisualGuard:

                    // Uses the invariant culture so the key does not depend on the thread culture;
                    // "Alice" becomes "alice".
                    repositoryId = userIdentity.Name.ToLower(CultureInfo.InvariantCulture); ;

                    try
                    {
                        // Only VGItemNotFoundException is caught and turned into null; any other
                        // failure propagates to the caller.
                        return this._controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException ex)
                    {
                        if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                        return null;
                    }

                // The Windows name goes through VGDatabaseHelper.ConvertNameToId, so its key
                // differs from the lower-cased VisualGuard key.
                case VGAuthenticationMode.Windows:
                    //seem to be same as another AD WebForm case...

                    repositoryId = VGDatabaseHelper.ConvertNameToId(userIdentity.Name);

                    try
                    {
                        return this._controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException ex)
                    {
                        if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                        return null;
                    }

                case VGAuthenticationMode.WindowsByCredential:

                    // The name is used unchanged, with no lower-casing, unlike the VisualGuard
                    // case.
                    repositoryId = userIdentity.Name;

                    try
                    {
                        return this._controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException ex)
                    {
                        if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                        return null;
                    }

                case VGAuthenticationMode.Federation:

                    repositoryId = userIdentity.Name;

                    try
                    {
                        return this._controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException ex)
                    {
                        if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                        return null;
                    }


                // Mode unknown: the lookup falls back to probing the repository in a fixed order.
                case 0: //unknown case: now using hack...

                    VGIPrincipalInformation principal = null;

                    // The Windows probe runs only when the runtime supports Windows mode.
                    // Otherwise repositoryId is cleared and the VisualGuard lookup below always
                    // runs.
                    if ((this._controller.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows)
                    {
                        //Try AD first
                        repositoryId = VGDatabaseHelper.ConvertNameToId(userIdentity.Name);
                        try
                        {
                            principal = this._controller.Connection.GetPrincipal(repositoryId);
                            authenticationMode = VGAuthenticationMode.Windows;
                        }
                        catch (VGItemNotFoundException ex)
                        {
                            if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                        }
                    }
                    else
                    {
                        repositoryId = null;
                    }

                    // Reached when the Windows probe was skipped or found nothing; if the
                    // lower-cased name also fails, null is returned and the identity is left
                    // unchanged.
                    if (principal == null)
                    {
                        repositoryId = userIdentity.Name.ToLower(CultureInfo.InvariantCulture);
                        try
                        {
                            principal = this._controller.Connection.GetPrincipal(repositoryId);
                            authenticationMode = VGAuthenticationMode.VisualGuard;
                        }
                        catch (VGItemNotFoundException ex)
                        {
                            if (VGTrace.TraceVerbose) VGTrace.WriteLineIf(VGTrace.TraceVerbose, SR.UserNotFound(userIdentity.Name, repositoryId));
                            return null;
                        }
                    }

                    // Copies the ticket but writes the matched mode into UserData as an integer
                    // string, so parsing this identity later gives that mode instead of 0. The new
                    // identity reaches the caller through the ref parameter.
                    userIdentity = new FormsIdentity(new FormsAuthenticationTicket(
                        formIdentity.Ticket.Version,
                        formIdentity.Ticket.Name,
                        formIdentity.Ticket.IssueDate,
                        formIdentity.Ticket.Expiration,
                        formIdentity.Ticket.IsPersistent,
                        ((int)authenticationMode).ToString("G")));

                    return principal;
                default:
                    // Any other defined mode value ends here and raises NotSupportedException,
                    // traced at warning level.
                    throw VGTrace.TraceExceptionIf(VGTrace.TraceWarning, new NotSupportedException(SR.ExceptionAuthenticationModeNotSupported(authenticationMode.ToString("F"))));
            }
        }
        #endregion PrivateFunctions


        #region VGIdentityModule Members

        public override bool IsSupportedIdentity(IIdentity identity)
        {
            // Accepts only FormsIdentity, which matches the cast in GetPrincipalFromFormsIdentity.
            return (identity is FormsIdentity);
        }

        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            string repositoryId;
            // The returned principal is discarded; only repositoryId and the possibly replaced
            // identity are used. If the user was not found, repositoryId still holds the last key
            // tried.
            GetPrincipalFromFormsIdentity(ref identity, out repositoryId);

            var vgIdentityLoadingDefaultId = new VGIdentityLoading(repositoryId, identity, false);

            return new VGIdentitiesLoading(vgIdentityLoadingDefaultId);
        }

        #endregion

        #region Process IdentityModule

        public override string DisplayName
        {
            get { return "WebForm identity"; }
        }

        public override Icon GetImage(bool isAdministrator)
        {
            // Both branches return the same icon.
            if (isAdministrator)
                return UserImg.VGUser;
            else
                return UserImg.VGUser;
        }

        public override Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
        {
            return this.GetImage(isAdministrator);
        }

        public override Version Version
        {
            get { return new Version(1, 0); }
        }

        public override String Description
        {
            get { return "Manager a IIS Ticket"; }
        }

        #endregion

        #region VGIModuleCraftController Membres

        public void SetVGCraftController(VGCraftController controller)
        {
            this._controller = controller;
        }

        #endregion

        #region VGIModuleRuntime Membres


        /// <summary>
        /// The runtime argument is ignored, and the new instance has no controller until
        /// SetVGCraftController is called on it.
        /// </summary>
        public VGModuleBase Clone(VGSecurityRuntime runtime)
		{
			return new VGIdentityWebFormModule();
		}

        public override VGIIdentity IdentityConvertor(IIdentity identity)
        {
            var id = identity as FormsIdentity;
            if (id != null)
            {
                // Returns null for an identity that is not a FormsIdentity or is not
                // authenticated; otherwise the ticket's UserData is passed directly to VGToken.
                if (id.IsAuthenticated)
                {
                    VGToken token = new VGToken(id.Ticket.UserData);
                    return new VGTokenIdentity(token);
                }
            }
            return null;
        }
        #endregion

        #region Implement VGIModuleController

        public string GetIdentityModuleName()
        {
            return VGWebFormModuleName;
        }
        #endregion
    }
}
