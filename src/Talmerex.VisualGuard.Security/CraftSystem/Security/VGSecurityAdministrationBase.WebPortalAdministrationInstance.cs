/*
 * Guards creating, updating, deleting and reading web portals with the same null-or-Exception
 * pattern as the other nested administration objects: private _CheckX returns null to allow,
 * public CanX turns that into a bool, and CheckX throws the returned exception. Create, update and
 * delete run three tests in a fixed order and stop at the first refusal: the named permission,
 * then _CheckAllowWebPortal on the owning object, then license expiry. Reading performs no test at
 * all.
 */
using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Public type with an internal constructor, so only code in this assembly can create one
        /// for a given VGSecurityAdministrationBase.
        /// </summary>
        public sealed class VGWebPortalAdministrationInstance
        {
            private VGSecurityAdministrationBase _vgAdmin;

            internal VGWebPortalAdministrationInstance(VGSecurityAdministrationBase vgAdmin)
            {
                this._vgAdmin = vgAdmin;
            }

            public bool CanCreateWebPortal()
            {
                return this._CheckCreateWebPortal() == null;
            }

            public void CheckCreateWebPortal()
            {
                Exception exception = this._CheckCreateWebPortal();
                if (exception != null)
                {
                    throw exception;
                }
            }

            /// <summary>
            /// Worked case: a caller without the permission whose license is also expired gets the
            /// permission exception here, not the expiry one. This is the reverse of the web
            /// console update checks, which test expiry before the permission.
            /// </summary>
            private Exception _CheckCreateWebPortal()
            {
                Exception exception = _vgAdmin.CheckHasPermission(PermissionIdCanCreateWebPortal, "CanCreateWebPortal");

                if (exception != null)
                {
                    return exception;
                }
                else
                {
                    // Reached only when the permission check returned null; a non-null result here
                    // stops the check before license expiry is looked at.
                    exception = this._vgAdmin._CheckAllowWebPortal();

                    if (exception != null)
                    {
                        return exception;
                    }
                }

                // Reached only when both earlier tests returned null, so this result, null or not,
                // is the final answer.
                return this._vgAdmin._CheckLicenseIsExpired();
            }

            public bool CanUpdateWebPortal()
            {
                return this._CheckUpdateWebPortal() == null;
            }

            public void CheckUpdateWebPortal()
            {
                Exception exception = this._CheckUpdateWebPortal();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckUpdateWebPortal()
            {
                // Same three steps and order as the create check, with the update permission id.
                Exception exception = _vgAdmin.CheckHasPermission(PermissionIdCanUpdateWebPortal, "CanUpdateWebPortal");

                if (exception != null)
                {
                    return exception;
                }
                else
                {
                    exception = this._vgAdmin._CheckAllowWebPortal();

                    if (exception != null)
                    {
                        return exception;
                    }
                }

                return this._vgAdmin._CheckLicenseIsExpired();
            }

            public bool CanDeleteWebPortal()
            {
                return this._CheckDeleteWebPortal() == null;
            }

            public void CheckDeleteWebPortal()
            {
                Exception exception = this._CheckDeleteWebPortal();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckDeleteWebPortal()
            {
                // Same three steps and order as the create check, with the delete permission id.
                Exception exception = _vgAdmin.CheckHasPermission(PermissionIdCanDeleteWebPortal, "CanDeleteWebPortal");

                if (exception != null)
                {
                    return exception;
                }
                else
                {
                    exception = this._vgAdmin._CheckAllowWebPortal();

                    if (exception != null)
                    {
                        return exception;
                    }
                }

                return this._vgAdmin._CheckLicenseIsExpired();
            }

            public bool CanReadWebPortal()
            {
                return this._CheckReadWebPortal() == null;
            }

            public void CheckReadWebPortal()
            {
                Exception exception = this._CheckReadWebPortal();
                if (exception != null)
                {
                    throw exception;
                }
            }

            private Exception _CheckReadWebPortal()
            {
                // Always null, so CanReadWebPortal always returns true and CheckReadWebPortal
                // never throws, whatever the license or permissions are.
                return null;
            }
        } 
    }
}
