/*
 * Builds a display summary of the product license and the optional MFA license for the web
 * console. GetLicenseInformation reads the runtime license and hands its serial number back
 * through the out parameter. It turns each fixed value, and each feature flag that is set, into a
 * LicenseInformationModel tagged with a group and a priority. Flags that are off add no row. The
 * rows are then sorted by priority and grouped, so the order of groups follows the smallest
 * priority each group holds.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.WebConsole.Models.Setting;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Represents the instance class for VGLicense operations.
    /// </summary>
    public class VGLicenseInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Retrieves the license information.
        /// </summary>
        /// <returns>A list of license information grouped by license group.</returns>
        /// <param name="licenseKey">The license key.</param>
        public List<IGrouping<LicenseGroup, LicenseInformationModel>> GetLicenseInformation(out string licenseKey)
        {
            List<LicenseInformationModel> lst = new List<LicenseInformationModel>();

            VGLicense license = VGSecurityManager.Runtime.Licence;
            // The out parameter is assigned before any rows are built, so callers get the serial
            // number alongside the grouped rows.
            licenseKey = license.SerialNumber;

            // The end date uses the current culture's long date pattern. MaxApps gets priority 4,
            // so after sorting it falls below every priority 1 Repository row even though it is
            // added second.
            lst.Add(new LicenseInformationModel("EndOfLicense", "End Of License", license.EndOfLicense.ToLongDateString(), LicenseGroup.Repository, 1));
            lst.Add(new LicenseInformationModel("MaxApps", "Maximum No. of Applications", license.SerialNumberMaxApplication.ToString(), LicenseGroup.Repository, 4));

            // Each flag block below adds a row with no value only when the flag is true, so the
            // Repository group lists just the features this license enables.
            if (license.AllowAdfsSystem)
            {
                lst.Add(new LicenseInformationModel("AllowAdfsSystem", "Allows Adfs System", LicenseGroup.Repository, 1));
            }

            if (license.AllowAuditing)
            {
                lst.Add(new LicenseInformationModel("AllowAuditing", "Allows Auditing", LicenseGroup.Repository, 1));
            }

            if (license.AllowDevelopmentEnvironment)
            {
                lst.Add(new LicenseInformationModel("AllowDevelopmentEnvironment", "Allows Development Environment", LicenseGroup.Repository, 1));
            }

            if (license.AllowDynamicPermission)
            {
                lst.Add(new LicenseInformationModel("AllowDynamicPermission", "Allows Dynamic Permission", LicenseGroup.Repository, 1));
            }

            if (license.AllowMonitoring)
            {
                lst.Add(new LicenseInformationModel("AllowDynamicPermission", "Allows Monitoring", LicenseGroup.Repository, 1));
            }

            if (license.AllowNotification)
            {
                lst.Add(new LicenseInformationModel("AllowDynamicPermission", "Allows Notification", LicenseGroup.Repository, 1));
            }

            if (license.AllowPowerBuilder)
            {
                lst.Add(new LicenseInformationModel("AllowDynamicPermission", "Allows PowerBuilder", LicenseGroup.Repository, 1));
            }

            if (license.AllowReporting)
            {
                lst.Add(new LicenseInformationModel("AllowPrivateVGServer", "Allows Reporting", LicenseGroup.Repository, 1));
            }

            if (license.AllowSqlAdvancedFeature)
            {
                lst.Add(new LicenseInformationModel("AllowSqlAdvancedFeature", "Allows Sql Advanced Feature", LicenseGroup.Repository, 1));
            }

            if (license.AllowVGModule)
            {
                lst.Add(new LicenseInformationModel("AllowVGModule", "Allows VGModule", LicenseGroup.Repository, 1));
            }

            if (license.AllowVGModuleIdentity)
            {
                lst.Add(new LicenseInformationModel("AllowVGModuleIdentity", "Allows VGModule Identity", LicenseGroup.Repository, 1));
            }

            if (license.AllowWebConsole)
            {
                lst.Add(new LicenseInformationModel("AllowWebConsole", "Allows Web Console", LicenseGroup.Repository, 1));
            }

            if (license.AllowWebPortal)
            {
                lst.Add(new LicenseInformationModel("AllowWebPortal", "Allows Web Portal", LicenseGroup.Repository, 1));
            }

            if (license.AllowWebSSO)
            {
                lst.Add(new LicenseInformationModel("AllowWebSSO", "Allows Web SSO", LicenseGroup.Repository, 1));
            }

            // The user limit is evaluated at the current UTC time. The code shows the value
            // 16000000 as Unlimited. Any other count is formatted with group separators and no
            // decimals, so 2500 becomes 2,500 under an en-US culture.
            int maximumUser = license.MaxUsers(DateTime.UtcNow);
            string MaxUsers = maximumUser == 16000000 ? "Unlimited" : string.Format("{0:N0}", maximumUser);

            // User rows use priority 4. OrderBy is a stable sort, so rows of equal priority keep
            // the order in which they were added.
            lst.Add(new LicenseInformationModel("NBUsers", "Maximum No. of Users", MaxUsers, LicenseGroup.User, 4));

            if (license.AllowDuplicate)
            {
                lst.Add(new LicenseInformationModel("AllowDuplicate", "Allows Duplicate", LicenseGroup.User, 4));
            }

            if (license.AllowsWindowsAccounts)
            {
                lst.Add(new LicenseInformationModel("AllowSqlAdvancedFeature", "Allows Windows Accounts", LicenseGroup.User, 4));
            }

            if (license.AllowsWindowsGroups)
            {
                lst.Add(new LicenseInformationModel("AllowsWindowsGroups", "Allows Windows Groups", LicenseGroup.User, 4));
            }

            if (license.AllowUserProfile)
            {
                lst.Add(new LicenseInformationModel("AllowsWindowsGroups", "Allows User Profile", LicenseGroup.User, 4));
            }

            if (license.AllowVGUser)
            {
                lst.Add(new LicenseInformationModel("AllowVGUser", "Allows VGUser", LicenseGroup.User, 4));
            }

            // Deployment rows take priority 3, VGServer rows 2, Group 7 and IdentityServer 6.
            // These numbers, not the order of the blocks in the code, decide where each group
            // appears.
            if (license.AllowDeploy)
            {
                lst.Add(new LicenseInformationModel("AllowDeploy", "Allows Deploy", LicenseGroup.Deployment, 3));
            }

            if (license.AllowDeployKey)
            {
                lst.Add(new LicenseInformationModel("AllowDeployKey", "Allows Deploy Key", LicenseGroup.Deployment, 3));
            }

            if (license.AllowPrivateVGServer)
            {
                lst.Add(new LicenseInformationModel("AllowPrivateVGServer", "Allows Private VGServer", LicenseGroup.VGServer, 2));
            }

            if (license.AllowPublicVGServer)
            {
                lst.Add(new LicenseInformationModel("AllowPrivateVGServer", "Allows Public VGServer", LicenseGroup.VGServer, 2));
            }

            if (license.AllowVGGroup)
            {
                lst.Add(new LicenseInformationModel("AllowVGGroup", "Allows VGGroup", LicenseGroup.Group, 7));
            }

            if (license.AllowVGIdentityServer)
            {
                lst.Add(new LicenseInformationModel("AllowVGIdentityServer", "Allows Identity Server", LicenseGroup.IdentityServer, 6));
            }

            // MFA rows are added only when an MFA license exists and its serial number parses as a
            // Guid. Otherwise the MFA group is absent from the result entirely.
            Guid licenseKeyMFA = Guid.Empty;
            VGMFALicense MFALicense = VGSecurityManager.Runtime.MFALicence;
            if (MFALicense != null && Guid.TryParse(MFALicense.SerialNumber, out licenseKeyMFA))
            {
                // ToString("D") gives the same culture-dependent long date format as
                // ToLongDateString above.
                lst.Add(new LicenseInformationModel("End Date", "End Date", MFALicense.EndOfLicense.ToString("D"), LicenseGroup.MFA, 5));
                if (MFALicense.AllowSMS)
                {
                    lst.Add(new LicenseInformationModel("AllowSMS", "Allows SMS", LicenseGroup.MFA, 5));
                }

                if (MFALicense.AllowEmail)
                {
                    lst.Add(new LicenseInformationModel("AllowEmail", "Allows Email", LicenseGroup.MFA, 5));
                }
            }

            // GroupBy keeps groups in order of their first appearance in the sorted sequence. With
            // every flag on and an MFA license present, the groups come out as Repository (1),
            // VGServer (2), Deployment (3), User (4), MFA (5), IdentityServer (6) and Group (7).
            return lst.OrderBy(p => p.Priority).GroupBy(m => m.LicenseGroup).ToList();
        }

        /// <summary>
        /// Retrieves the VGLicense object from the VGSecurityManager Runtime.
        /// </summary>
        /// <returns>The VGLicense object.</returns>
        public VGLicense GetLicense()
        {
            // Reads the runtime license on each call, so callers see whatever license the runtime
            // currently holds.
            return VGSecurityManager.Runtime.Licence;
        }

        /// <summary>
        /// Retrieves the MFA license from the VGSecurityManager runtime.
        /// </summary>
        /// <returns>The MFA license.</returns>
        public VGMFALicense GetMFALicense()
        {
            // Unlike GetLicenseInformation, this returns the value as it is, with no null check or
            // serial-number check.
            return VGSecurityManager.Runtime.MFALicence;
        }
    }
}
