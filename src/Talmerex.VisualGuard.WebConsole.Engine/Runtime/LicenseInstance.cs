/*
 * Reads the license currently held by VGSecurityManager.Runtime and turns it into display rows for
 * the web console. GetLicenseInformation builds a flat list of LicenseInformationModel entries. It
 * starts with two rows that are always present, the end date and the user limit. It then adds one
 * row for each feature flag that is set, and finally groups the rows by LicenseGroup. GetLicense
 * returns the runtime license without formatting it. The class keeps no state, so each call reads
 * whatever license is loaded at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.WebConsole.Models.Setting;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Holds no fields, so instances can be created per request. Results follow the runtime license
    /// as it stands when a method is called.
    /// </summary>
    public class LicenseInstance
    {
        /// <summary>
        /// Enumerable.GroupBy keeps groups in the order of each key's first appearance and keeps
        /// row order inside each group. The result therefore starts with Other (added by the end
        /// date), then Users (added by the user limit), and the remaining groups appear in the
        /// order their first enabled flag adds them.
        /// </summary>
        public List<IGrouping<LicenseGroup, LicenseInformationModel>> GetLicenseInformation()
        {
            // Rows are collected flat here and grouped only at the end, so the order of the Add
            // calls decides the display order.
            List<LicenseInformationModel> licenseInformation = new List<LicenseInformationModel>();
            VGLicense license = VGSecurityManager.Runtime.Licence;

            // ToLongDateString formats with the current thread culture, so the displayed date text
            // depends on the server's culture settings.
            var information = new LicenseInformationModel("EndOfLicense", "End Of License", license.EndOfLicense.ToLongDateString(), LicenseGroup.Other);
            licenseInformation.Add(information);

            // MaxUsers takes a point in time, so the limit shown is the one the license reports
            // for the current UTC instant.
            var maximumUsers = license.MaxUsers(DateTime.UtcNow);
            // The value 16000000 is shown as "Unlimited". Any other value uses N0 grouping, so
            // 2500 becomes "2,500" under an en-US culture and uses no decimals.
            var maximumUsersValue = maximumUsers == 16000000 ? "Unlimited" : $"{maximumUsers:N0}";
            information = new LicenseInformationModel("NBUsers", "Maximum No. of Users", maximumUsersValue, LicenseGroup.Users);
            licenseInformation.Add(information);

            // From here on, each flag adds a row only when it is true, so disabled features leave
            // no trace. Deploy, Limitations and Groups appear in the result only if at least one
            // of their flags is set, while Other and Users always appear because of the first two
            // rows.
            if (license.AllowAdfsSystem)
            {
                // This constructor takes no value argument, so a feature row signals availability
                // by its presence alone.
                information = new LicenseInformationModel("AllowAdfsSystem", "Allow Adfs System", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowAuditing)
            {
                information = new LicenseInformationModel("AllowAuditing", "Allow Auditing", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowDeploy)
            {
                information = new LicenseInformationModel("AllowDeploy", "Allow Deploy", LicenseGroup.Deploy);
                licenseInformation.Add(information);
            }
            if (license.AllowDeployKey)
            {
                information = new LicenseInformationModel("AllowDeployKey", "Allow Deploy Key", LicenseGroup.Deploy);
                licenseInformation.Add(information);
            }
            if (license.AllowDevelopmentEnvironment)
            {
                information = new LicenseInformationModel("AllowDevelopmentEnvironment", "Allow Development Environment", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowDuplicate)
            {
                information = new LicenseInformationModel("AllowDuplicate", "Allow Duplicate", LicenseGroup.Users);
                licenseInformation.Add(information);
            }
            if (license.AllowDynamicPermission)
            {
                information = new LicenseInformationModel("AllowDynamicPermission", "Allow Dynamic Permission", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowMonitoring)
            {
                information = new LicenseInformationModel("AllowDynamicPermission", "Allow Monitoring", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowNotification)
            {
                information = new LicenseInformationModel("AllowDynamicPermission", "Allow Notification", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowPowerBuilder)
            {
                information = new LicenseInformationModel("AllowDynamicPermission", "Allow PowerBuilder", LicenseGroup.Other);
                licenseInformation.Add(information);
            }

            // The two VGServer flags are the only rows in the Limitations group.
            if (license.AllowPrivateVGServer)
            {
                information = new LicenseInformationModel("AllowPrivateVGServer", "Allow Private VGServer", LicenseGroup.Limitations);
                licenseInformation.Add(information);
            }
            if (license.AllowPublicVGServer)
            {
                information = new LicenseInformationModel("AllowPrivateVGServer", "Allow Public VGServer", LicenseGroup.Limitations);
                licenseInformation.Add(information);
            }
            if (license.AllowReporting)
            {
                information = new LicenseInformationModel("AllowPrivateVGServer", "Allow Reporting", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowSqlAdvancedFeature)
            {
                information = new LicenseInformationModel("AllowSqlAdvancedFeature", "Allow Sql Advanced Feature", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowsWindowsAccounts)
            {
                information = new LicenseInformationModel("AllowSqlAdvancedFeature", "Allow Windows Accounts", LicenseGroup.Users);
                licenseInformation.Add(information);
            }
            if (license.AllowsWindowsGroups)
            {
                information = new LicenseInformationModel("AllowsWindowsGroups", "Allows Windows Groups", LicenseGroup.Users);
                licenseInformation.Add(information);
            }
            if (license.AllowUserProfile)
            {
                information = new LicenseInformationModel("AllowsWindowsGroups", "Allows User Profile", LicenseGroup.Users);
                licenseInformation.Add(information);
            }
            // AllowVGGroup is the only flag mapped to LicenseGroup.Groups, so that group holds at
            // most this single row.
            if (license.AllowVGGroup)
            {
                information = new LicenseInformationModel("AllowVGGroup", "Allows VGGroup", LicenseGroup.Groups);
                licenseInformation.Add(information);
            }
            if (license.AllowVGModule)
            {
                information = new LicenseInformationModel("AllowVGModule", "Allows VGModule", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowVGModuleIdentity)
            {
                information = new LicenseInformationModel("AllowVGModuleIdentity", "Allows VGModule Identity", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowVGUser)
            {
                information = new LicenseInformationModel("AllowVGUser", "Allows VGUser", LicenseGroup.Users);
                licenseInformation.Add(information);
            }
            if (license.AllowWebConsole)
            {
                information = new LicenseInformationModel("AllowWebConsole", "Allows Web Console", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowWebPortal)
            {
                information = new LicenseInformationModel("AllowWebPortal", "Allows Web Portal", LicenseGroup.Other);
                licenseInformation.Add(information);
            }
            if (license.AllowWebSSO)
            {
                information = new LicenseInformationModel("AllowWebSSO", "Allows Web SSO", LicenseGroup.Other);
                licenseInformation.Add(information);
            }

            // ToList materializes the grouping once, so later enumeration by the caller does not
            // rerun the GroupBy over the list.
            return licenseInformation.GroupBy(m => m.LicenseGroup).ToList();
        }

        public VGLicense GetLicense()
        {
            // Reads the same runtime property as GetLicenseInformation, giving callers the fields
            // without the filtering, formatting or grouping done above.
            return VGSecurityManager.Runtime.Licence;
        }
    }
}
