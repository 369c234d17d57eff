/*
 * Decides whether the owning administration object allows reading or updating company data,
 * resetting the default interface, and reading or updating the style, each in two forms. A private
 * _CheckX method returns null to allow or the Exception describing the refusal. The public CanX
 * method turns that into a bool, and CheckX throws that same exception. Read checks ask only for
 * the permission, while update and reset checks first ask the owning object whether the license is
 * expired and return that refusal before the permission is consulted.
 */
using System;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// The constructor is internal, so code outside the assembly can use this public type but
        /// cannot create it; every check is delegated to the owning VGSecurityAdministrationBase
        /// passed in.
        /// </summary>
        public sealed class VGWebConsoleAdministrationInstance
        {
            private VGSecurityAdministrationBase _vgAdmin;

            internal VGWebConsoleAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                this._vgAdmin = vgAdmin;
            }

            #region CanReadCompany

            /// <summary>
            /// CanReadCompany and CheckReadCompany run the same check. A caller that wants the
            /// refusal reason should call CheckReadCompany and catch, because calling
            /// CanReadCompany first runs the check twice.
            /// </summary>
            public bool CanReadCompany()
            {
                return this._CheckReadCompany() == null;
            }

            public void CheckReadCompany()
            {
                Exception exception = this._CheckReadCompany();
                if (exception != null)
                {
                    // The exception object was created but not yet thrown, so its stack trace
                    // begins at this throw, not where CheckHasPermission built it.
                    throw exception;
                }
            }

            private Exception _CheckReadCompany()
            {
                return _vgAdmin.CheckHasPermission(PermissionIdCanReadCompany, "CanReadCompany");
            }

            #endregion
            
            #region CanUpdateCompany

            public bool CanUpdateCompany()
            {
                return this._CheckUpdateCompany() == null;
            }

            public void CheckUpdateCompany()
            {
                Exception exception = this._CheckUpdateCompany();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckUpdateCompany()
            {
                Exception exception;

                // License expiry is tested first. With an expired license, the caller gets the
                // expiry exception even when the permission is held, and CheckHasPermission is
                // never called.
                exception = _vgAdmin._CheckLicenseIsExpired();

                if (exception != null)
                {
                    return exception;
                }

                return _vgAdmin.CheckHasPermission(PermissionIdCanUpdateCompany, "CanUpdateCompany");
            }

            #endregion
            
            #region CanResetDefaultInterface

            public bool CanResetDefaultInterface()
            {
                return this._CheckResetDefaultInterface() == null;
            }

            public void CheckResetDefaultInterface()
            {
                Exception exception = this._CheckResetDefaultInterface();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckResetDefaultInterface()
            {
                Exception exception;

                // Same order as the company update check: expiry first, then the permission, and
                // the first non-null result is returned.
                exception = _vgAdmin._CheckLicenseIsExpired();

                if (exception != null)
                {
                    return exception;
                }

                return _vgAdmin.CheckHasPermission(
                    PermissionIdCanResetDefaultInterface,
                    "CanResetDefaultInterface");
            }

            #endregion

            #region CanReadStyle

            public bool CanReadStyle()
            {
                return this._CheckReadStyle() == null;
            }

            public void CheckReadStyle()
            {
                Exception exception = this._CheckReadStyle();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckReadStyle()
            {
                // No license test here, so reading the style stays allowed after the license
                // expires as long as the permission check returns null.
                return this._vgAdmin.CheckHasPermission(PermissionIdCanReadStyle, "CanReadStyle");
            }

            #endregion
            
            #region CanUpdateStyle

            public bool CanUpdateStyle()
            {
                return this._CheckUpdateStyle() == null;
            }

            public void CheckUpdateStyle()
            {
                Exception exception = this._CheckUpdateStyle();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckUpdateStyle()
            {
                Exception exception;

                // An expired license blocks style updates even for a holder of
                // PermissionIdCanUpdateStyle, while the read check above remains open.
                exception = _vgAdmin._CheckLicenseIsExpired();

                if (exception != null)
                {
                    return exception;
                }

                return _vgAdmin.CheckHasPermission(PermissionIdCanUpdateStyle, "CanUpdateStyle");
            }

            #endregion
        } 
    }
}
