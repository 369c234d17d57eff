// Written for the build (not shipped): what the packaging events hand to the host program.
using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.VGAzureWebAppSetup
{
    public class VGAzurePackageArgs : EventArgs
    {
        /// <summary>The runtime opened on the repository the package is made for.</summary>
        public VGSecurityRuntime VGRuntime { get; set; }

        /// <summary>The package file (AzurePackage.zip).</summary>
        public string PackagePath { get; set; }
    }
}
