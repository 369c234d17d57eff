using System;

namespace Talmerex.VisualGuard.Security.Repository.License
{
    /// <summary>Raised when the serial number of a licence changes.</summary>
    public class VGLicenseChangedEventArgs : EventArgs
    {
        public VGLicenseChangedEventArgs(VGLicense license)
        {
            License = license;
        }

        public VGLicense License { get; private set; }
    }
}
