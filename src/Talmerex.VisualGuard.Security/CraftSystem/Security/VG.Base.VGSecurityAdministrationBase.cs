/*
 * Holds the permission and license checks for web console styles and web portals, a read-only view
 * of license flags, and the exception these checks produce. Each private check returns an
 * Exception instead of throwing. The public Can... method turns that result into a bool by testing
 * it for null, and the public Check... method throws it, so both apply one set of rules. The
 * nested classes keep a reference to their VGSecurityAdministrationBase and hand permission,
 * license and web-portal tests to it. VGAdministrationException carries a CodeError and keeps it
 * across serialization under the "ErrorNumber" key.
 */
using System;
using System.Security;
using System.Runtime.Serialization;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.Authentication;
using vgDeploy = Talmerex.VisualGuard.Security.Deploy;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Newtonsoft.Json;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    internal partial class VGSecurityAdministrationBase
    {

        #region VGWebConsoleAdministrationInstance
        public sealed partial class VGWebConsoleAdministrationInstance
        {
            /// <summary>
            /// Throws whatever _CheckReadStyle returns, and returns normally when the permission
            /// check gives null.
            /// </summary>
            public void CheckReadStyle()
            {
                Exception exception = this._CheckReadStyle();
                if (exception != null)
                    throw exception;
            }

            private Exception _CheckReadStyle()
            {
                // Only the CanReadStyle permission is tested; unlike updating, reading styles
                // never looks at license expiry.
                return _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanReadStyle, "CanReadStyle");
            }

            /// <summary>
            /// True exactly when _CheckUpdateStyle finds no problem; nothing is thrown here,
            /// whatever the reason for refusal.
            /// </summary>
            public bool CanUpdateStyle()
            {
                return this._CheckUpdateStyle() == null;
            }

            public void CheckUpdateStyle()
            {
                Exception exception = this._CheckUpdateStyle();
                if (exception != null)
                    throw exception;
            }

            private Exception _CheckUpdateStyle()
            {
                // License expiry is tested before the permission, so an expired license is
                // reported even to a user who also lacks CanUpdateStyle.
                Exception exception = _vgAdmin._CheckLicenseIsExpired();
                if (exception != null)
                    return exception;

                return _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateStyle, "CanUpdateStyle");
            }
        }
        #endregion VGWebConsoleAdministrationInstance

        #region VGWebPortalAdministrationInstance
        /// <summary>
        /// Wraps web-portal rights for one administration object; create, update and delete run the
        /// same three tests in the same order, and read runs none.
        /// </summary>
        public sealed class VGWebPortalAdministrationInstance
        {
            internal VGWebPortalAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                _vgAdmin = vgAdmin;
            }

            private VGSecurityAdministrationBase _vgAdmin;

            //CanCreateWebPortal
            public bool CanCreateWebPortal()
            {
                return this._CheckCreateWebPortal() == null;
            }

            public void CheckCreateWebPortal()
            {
                Exception exception = this._CheckCreateWebPortal();
                if (exception != null)
                    throw exception;
            }

            private Exception _CheckCreateWebPortal()
            {
                // The first failing test wins: permission, then whether the license allows web
                // portals, then license expiry. A user without CanCreateWebPortal gets the
                // permission error even when the license would refuse as well.
                Exception exception = _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanCreateWebPortal, "CanCreateWebPortal");
                
                if (exception != null)
                    return exception;

                exception = _vgAdmin._CheckAllowWebPortal();
                if (exception != null)
                    return exception;
                
                return _vgAdmin._CheckLicenseIsExpired();
            }

            //CanUpdateWebPortal
            public bool CanUpdateWebPortal()
            {
                return this._CheckUpdateWebPortal() == null;
            }

            public void CheckUpdateWebPortal()
            {
                Exception exception = this._CheckUpdateWebPortal();
                if (exception != null)
                    throw exception;
            }

            /// <summary>
            /// Same order of tests as creation, with the CanUpdateWebPortal permission in first
            /// place.
            /// </summary>
            private Exception _CheckUpdateWebPortal()
            {
                Exception exception = _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateWebPortal, "CanUpdateWebPortal");
               
                if (exception != null)
                    return exception;

                exception = _vgAdmin._CheckAllowWebPortal();
                if (exception != null)
                    return exception;

                return _vgAdmin._CheckLicenseIsExpired();
            }

            //CanDeleteWebPortal
            public bool CanDeleteWebPortal()
            {
                return this._CheckDeleteWebPortal() == null;
            }

            public void CheckDeleteWebPortal()
            {
                Exception exception = this._CheckDeleteWebPortal();
                if (exception != null)
                    throw exception;
            }

            /// <summary>
            /// Same order again, with CanDeleteWebPortal tested first.
            /// </summary>
            private Exception _CheckDeleteWebPortal()
            {
                Exception exception = _vgAdmin.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeleteWebPortal, "CanDeleteWebPortal");
                if (exception != null)
                    return exception;

                exception = _vgAdmin._CheckAllowWebPortal();
                if (exception != null)
                    return exception;

                return _vgAdmin._CheckLicenseIsExpired();
            }

            //CanReadWebPortal
            public bool CanReadWebPortal()
            {
                return this._CheckReadWebPortal() == null;
            }

            public void CheckReadWebPortal()
            {
                Exception exception = this._CheckReadWebPortal();
                if (exception != null)
                    throw exception;
            }

            /// <summary>
            /// No permission or license test applies to reading, so CanReadWebPortal always returns
            /// true and CheckReadWebPortal never throws.
            /// </summary>
            private Exception _CheckReadWebPortal()
            {
                return null;
            }
        }
        #endregion VGWebPortalAdministrationInstance

        #region VGKeyAdministrationInstance
        /// <summary>
        /// Read-only window onto the license held by the administration object; each property calls
        /// GetLicense again on every read instead of keeping its own value.
        /// </summary>
        internal sealed class VGKeyAdministrationInstance
        {
            internal VGKeyAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                _vgAdmin = vgAdmin;
            }

            private VGSecurityAdministrationBase _vgAdmin;

            public bool AllowPrivateVGServer
            {
                get { return _vgAdmin.GetLicense().AllowPrivateVGServer; }
            }

            public bool AllowPublicVGServer
            {
                get { return _vgAdmin.GetLicense().AllowPublicVGServer; }
            }
            public bool AllowWebConsole
            {
                get { return _vgAdmin.GetLicense().AllowWebConsole; }
            }
            public bool AllowWebPortal
            {
                get { return _vgAdmin.GetLicense().AllowWebPortal; }
            }
            public bool AllowDeploy
            {
                get { return _vgAdmin.GetLicense().AllowDeploy; }
            }
            public bool AllowDeployKey
            {
                get { return _vgAdmin.GetLicense().AllowDeployKey; }
            }
            public bool AllowVGUser
            {
                get { return _vgAdmin.GetLicense().AllowVGUser; }
            }
            /// <summary>
            /// Reads the license flag AllowsWindowsAccounts, whose name differs from this
            /// property's.
            /// </summary>
            public bool AllowWindowsUser
            {
                get { return _vgAdmin.GetLicense().AllowsWindowsAccounts; }
            }
            /// <summary>
            /// Reads AllowsWindowsGroups from the license, again under a slightly different name.
            /// </summary>
            public bool AllowWindowsGroup
            {
                get { return _vgAdmin.GetLicense().AllowsWindowsGroups; }
            }
            public bool AllowFederatedSystem
            {
                // Federated systems are governed by the license's AllowAdfsSystem flag.
                get { return _vgAdmin.GetLicense().AllowAdfsSystem; }
            }
            public bool AllowsWindowsAccountsCredential
            {
                get { return _vgAdmin.GetLicense().AllowsWindowsAccountsCredential; }
            }
            public bool AllowReporting
            {
                get { return _vgAdmin.GetLicense().AllowReporting; }
            }
            public bool AllowAuditing
            {
                get { return _vgAdmin.GetLicense().AllowAuditing; }
            }
            public bool AllowVGGroup
            {
                get { return _vgAdmin.GetLicense().AllowVGGroup; }
            }
            public bool AllowDynamicPermission
            {
                get { return _vgAdmin.GetLicense().AllowDynamicPermission; }
            }
            public int MaxUsers
            {
                // The limit is requested for DateTime.Now, so the value is the one the license
                // gives at the moment of the read, not a figure fixed when this object was made.
                get { return _vgAdmin.GetLicense().MaxUsers(DateTime.Now); }
            }
        }
        #endregion VGKeyAdministrationInstance

        #region RoleType Enume
        /// <summary>
        /// Values are pinned explicitly: Application is 0, Shared 1, System 2.
        /// </summary>
        private enum RoleType
        {
            Application = 0,
            Shared = 1,
            System = 2
        }
        #endregion RoleType Enume
    }

    #region VGAdministrationException
    /// <summary>
    /// Derives from SecurityException and adds a CodeError; ErrorNumber exposes the same code as an
    /// int, for example NoAccess as 2 and TooManyUsers as 5.
    /// </summary>
    [Serializable]
    public sealed class VGAdministrationException : SecurityException, ISerializable
    {
        private CodeError _code;

        /// <summary>
        /// Only Undefine gets an explicit value (0); the rest follow in order, so NoPrincipal=1,
        /// NoAccess=2, LicenceExpired=3, LimitedLicence=4, TooManyUsers=5. Reordering them would
        /// change the numbers GetObjectData writes.
        /// </summary>
        public enum CodeError { Undefine=0, NoPrincipal,NoAccess,LicenceExpired, LimitedLicence, TooManyUsers };

        internal VGAdministrationException(String message, CodeError code)
            : base(message)
        {
            _code = code;
        }

        /// <summary>
        /// The base restores the message, then the stored int is read back through the private
        /// ErrorNumber setter, which casts it to CodeError; an int with no named member still casts
        /// and gives an unnamed CodeError value.
        /// </summary>
        internal VGAdministrationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.ErrorNumber = info.GetInt32("ErrorNumber");
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // Written under "ErrorNumber" to match the key the deserialization constructor reads;
            // the two keys must stay the same.
            info.AddValue("ErrorNumber", this.ErrorNumber);
        }

        public int ErrorNumber 
        {
            get { return (int)_code; }
            // Private, so outside the constructors only deserialization can change the code.
            private set { _code = (CodeError)value; }
        }

        public VGAdministrationException.CodeError VGCodeError
        {
            get { return _code; }
        }
    }
    #endregion VGAdministrationException

}
