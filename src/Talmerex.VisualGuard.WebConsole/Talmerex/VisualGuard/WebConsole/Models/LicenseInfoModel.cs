/*
 * Holds license state and request flags as plain settable properties, with the MFA license and the
 * grouped license data starting as new instances, not null, so readers need no null check.
 */
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.WebConsole.Models.Setting;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class LicenseInfoModel
    {
        public bool CanCancelLicenseRequest { get; set; }

        public bool CanDownloadLicenseRequest { get; set; }

        public LicenseStatus LicenseStatus { get; set; }

        public string RequestIdentifier { get; set; }

        public string LicenseKey { get; set; }

        public VGMFALicense MFALicense { get; set; } = new();

        internal VGLicenseRequestInfo.RequestStatus KeyRequestStatus { get; set; }

        /// <summary>
        /// Nested lists of groupings, each pairing a LicenseGroup key with its
        /// LicenseInformationModel items; it starts empty.
        /// </summary>
        public List<List<IGrouping<LicenseGroup, LicenseInformationModel>>> LicenseData { get; set; } = new();
    }
}
