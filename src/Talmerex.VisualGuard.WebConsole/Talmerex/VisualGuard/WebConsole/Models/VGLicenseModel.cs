/*
 * Summarizes a license as an expired flag, type, days left and close flag; HasExpired is stored,
 * not computed.
 */
using Talmerex.VisualGuard.Security.Repository.License;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class VGLicenseModel
    {
        public bool HasExpired { get; set; }

        public VGLicenseType LicenseType { get; set; }

        public int DaysToExpire { get; set; }

        public bool CloseMarked { get; set; }
    }
}
