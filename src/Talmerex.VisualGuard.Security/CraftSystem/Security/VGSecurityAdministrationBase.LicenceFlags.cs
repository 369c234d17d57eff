/*
 * Exposes license feature flags on the nested key administration instance. Each property is read
 * directly from the license that the enclosing administration object's GetLicense returns. Nothing
 * here stores the license or any flag, so each read calls GetLicense again. A private enum also
 * fixes the integer value of each role category.
 */
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Role;
using System.Security;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    partial class VGSecurityAdministrationBase
    {
        internal sealed partial class VGKeyAdministrationInstance
        {
            /// <summary>
            /// The value is read from the license on each access and is not kept, so a later read
            /// can differ if GetLicense returns a different license.
            /// </summary>
            public bool AllowWebPortal { get { return _vgAdmin.GetLicense().AllowWebPortal; } }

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
            /// The property name differs from the license member it reads: AllowWindowsUser maps to
            /// AllowsWindowsAccounts.
            /// </summary>
            public bool AllowWindowsUser
            {
                get { return _vgAdmin.GetLicense().AllowsWindowsAccounts; }
            }

            public bool AllowWindowsGroup
            {
                get { return _vgAdmin.GetLicense().AllowsWindowsGroups; }
            }

            /// <summary>
            /// AllowFederatedSystem is backed by the license's AllowAdfsSystem flag.
            /// </summary>
            public bool AllowFederatedSystem
            {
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

            /// <summary>
            /// The limit is computed for DateTime.Now at each read, so two reads at different times
            /// can return different counts if the license limit depends on the date.
            /// </summary>
            public int MaxUsers
            {
                get { return _vgAdmin.GetLicense().MaxUsers(DateTime.Now); }
            }
        }

        /// <summary>
        /// Explicit values pin each name to a fixed integer: Application 0, Shared 1, System 2.
        /// Reordering the members therefore cannot change their numbers.
        /// </summary>
        private enum RoleType
        {
            Application = 0,
            Shared = 1,
            System = 2
        }
    }
}
