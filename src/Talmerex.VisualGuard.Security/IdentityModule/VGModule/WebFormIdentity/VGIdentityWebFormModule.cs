/*
 * Resolves an ASP.NET forms-authentication identity to a principal stored in the repository and
 * plugs it into the security runtime as an identity module. GetPrincipalFromFormsIdentity reads an
 * authentication mode that the ticket's UserData holds as an integer. It then builds the
 * repository id the way that mode requires and asks the controller's connection for the principal.
 * When the ticket records no usable mode, it tries database-style naming and then lowercase
 * naming, and swaps the caller's identity for one whose ticket records the mode that matched.
 * SetVGCraftController must be called before any lookup, because every lookup goes through the
 * controller.
 */
using System;
using System.Globalization;
using System.Security.Principal;
using System.Web.Security;
using System.Drawing;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.WebFormIdentity
{
    internal class VGIdentityWebFormModule : VGIdentityModule, VGIModuleCraftController, VGIModuleRuntime
    {
        public const string VGWebFormModuleName = "VGWebFormIdentity";
        public static readonly Guid VGWebFormModuleId = new Guid("00000001-9DC8-453B-A484-62D4B6F99401");
        /// <summary>
        /// This stays null until SetVGCraftController is called, and every principal lookup
        /// dereferences it.
        /// </summary>
        private VGCraftController _controller;
         
        internal VGIdentityWebFormModule()
            : base(VGWebFormModuleId, VGWebFormModuleName, true, VGAuthenticationMode.All)
        { }

        #region IIdentityHandler

        /// <summary>
        /// The cast requires a FormsIdentity, which IsSupportedIdentity tests for. The identity is
        /// passed by ref because the None branch can replace it. On return, repositoryId holds the
        /// id of the last lookup tried.
        /// </summary>
        private VGIPrincipalInformation GetPrincipalFromFormsIdentity(ref IIdentity userIdentity, out string repositoryId)
        {
            var identity = (FormsIdentity)userIdentity;

            var authenticationMode = VGAuthenticationMode.None;

            if (identity.Ticket != null && identity.Ticket.UserData != null)
            {
                // The value starts at -1 so that empty or non-numeric UserData, whose parse
                // exception is swallowed, leaves the mode at None. For example, UserData "abc"
                // fails to parse and keeps -1.
                var value = -1;
                try
                {
                    value = Int32.Parse(identity.Ticket.UserData, NumberStyles.Integer, CultureInfo.InvariantCulture);
                }
                catch
                { }
                // Negative numbers, and numbers that match no declared enum member exactly, also
                // leave the mode at None.
                if (value >= 0)
                {
                    if (Enum.IsDefined(typeof(VGAuthenticationMode), value))
                    {
                        authenticationMode = (VGAuthenticationMode)value;
                    }
                }
            }

            VGIPrincipalInformation userInformation;

            switch (authenticationMode)
            {
                case VGAuthenticationMode.None:
                    userInformation = null;

                    // The database-style id is tried only when the runtime supports Database mode.
                    // Otherwise repositoryId is cleared and only the lowercase lookup below runs.
                    if ((_controller.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) == VGAuthenticationMode.Database)
                    {
                        repositoryId = VGDatabaseHelper.ConvertNameToId(userIdentity.Name);
                        try
                        {
                            userInformation = _controller.Connection.GetPrincipal(repositoryId);

                            authenticationMode = VGAuthenticationMode.Database;
                        }
                        catch (VGItemNotFoundException)
                        {
                            if (VGTrace.TraceVerbose)
                            {
                                VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                            }
                        }
                    }
                    else
                    {
                        repositoryId = null;
                    }

                    // Try to load the user with the old authentication mode
                    if (userInformation == null)
                    {
                        repositoryId = userIdentity.Name.ToLower(CultureInfo.InvariantCulture);
                        try
                        {
                            userInformation = _controller.Connection.GetPrincipal(repositoryId);

                            authenticationMode = VGAuthenticationMode.VisualGuard;
                        }
                        catch (VGItemNotFoundException)
                        {
                            if (VGTrace.TraceVerbose)
                            {
                                VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                            }

                            // If neither naming finds a principal, the result is null and the
                            // caller's identity is left unchanged.
                            return null;
                        }
                    }

                    // The ticket is rebuilt with the same version, name, dates and persistence,
                    // with UserData set to the decimal value of the mode that matched. Later calls
                    // with this identity then take the direct branch for that mode instead of
                    // probing both namings.
                    userIdentity = new FormsIdentity(new FormsAuthenticationTicket(identity.Ticket.Version, identity.Ticket.Name, identity.Ticket.IssueDate, identity.Ticket.Expiration, identity.Ticket.IsPersistent, ((Int32)authenticationMode).ToString("G")));

                    return userInformation;
                case VGAuthenticationMode.VisualGuard:
                    repositoryId = userIdentity.Name.ToLower(CultureInfo.InvariantCulture);
                    try
                    {
                        return _controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException)
                    {
                        if (VGTrace.TraceVerbose)
                        {
                            VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                        }

                        return null;
                    }

                // The Windows modes leave the switch and reach the NotSupportedException below.
                case VGAuthenticationMode.Windows:
                case VGAuthenticationMode.VisualGuard | VGAuthenticationMode.Windows:
                    break;

                case VGAuthenticationMode.Database:
                    repositoryId = VGDatabaseHelper.ConvertNameToId(userIdentity.Name);
                    try
                    {
                        return _controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException)
                    {
                        if (VGTrace.TraceVerbose)
                        {
                            VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                        }

                        return null;
                    }

                // For WindowsByCredential and Federation, the identity name is used as the
                // repository id without conversion or lowercasing.
                case VGAuthenticationMode.WindowsByCredential:
                    repositoryId = userIdentity.Name;
                    try
                    {
                        return _controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException)
                    {
                        if (VGTrace.TraceVerbose)
                        {
                            VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                        }

                        return null;
                    }

                case VGAuthenticationMode.Federation:
                    repositoryId = userIdentity.Name;
                    try
                    {
                        return _controller.Connection.GetPrincipal(repositoryId);
                    }
                    catch (VGItemNotFoundException)
                    {
                        if (VGTrace.TraceVerbose)
                        {
                            VGTrace.WriteLineIf(true, SR.UserNotFound(userIdentity.Name, repositoryId));
                        }

                        return null;
                    }
            }

            // This is reached by the Windows modes and by any other declared mode that has no case
            // above, such as Custom. The exception goes through VGTrace before it is thrown.
            throw VGTrace.TraceExceptionIf(VGTrace.TraceWarning, new NotSupportedException(SR.ExceptionAuthenticationModeNotSupported(authenticationMode.ToString("F"))));
        }
        #endregion

        public override bool IsSupportedIdentity(IIdentity identity)
        {
            return (identity is FormsIdentity);
        }

        /// <summary>
        /// The principal that was found is discarded. Only the repository id and the identity,
        /// which may have been rebuilt with a new ticket, are passed on. If nothing was found, the
        /// id is still the last one tried.
        /// </summary>
        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            string repositoryId;

            this.GetPrincipalFromFormsIdentity(ref identity, out repositoryId);

            return new VGIdentitiesLoading(new VGIdentityLoading(repositoryId, identity, false));
        }

        public override string DisplayName
        {
            get { return "WebForm identity"; }
        }

        /// <summary>
        /// Both branches return the same icon, so the administrator flag does not change the
        /// result.
        /// </summary>
        public override System.Drawing.Icon GetImage(bool isAdministrator)
        {
            if (isAdministrator)
            {
                return UserImg.VGUser;
            }
            else
            {
                return UserImg.VGUser;
            }
        }

        public override Version Version
        {
            get { return new System.Version(1, 0); }
        }

        public override string Description
        {
            get { return "Manager a IIS Ticket"; }
        }

        #region VGIModuleCraftController Members

        public void SetVGCraftController(VGCraftController controller)
        {
            _controller = controller;
        }

        #endregion

        #region VGIModuleRuntime Members

        /// <summary>
        /// The clone starts without a controller, so SetVGCraftController must be called on it
        /// before it resolves identities.
        /// </summary>
        public VGModuleBase Clone(VGSecurityRuntime runtime)
        {
            return new VGIdentityWebFormModule();
        }

        #endregion

        /// <summary>
        /// Only authenticated forms identities are converted, and their token is built from the
        /// ticket's UserData. Every other identity yields null.
        /// </summary>
        public override VGIIdentity IdentityConvertor(IIdentity identity)
        {
            if (identity is FormsIdentity)
            {
                FormsIdentity ident = (FormsIdentity)identity;
                if (ident.IsAuthenticated)
                {
                    return new VGTokenIdentity(new VGToken(ident.Ticket.UserData));
                }
            }
            return null;
        }
    }
}
