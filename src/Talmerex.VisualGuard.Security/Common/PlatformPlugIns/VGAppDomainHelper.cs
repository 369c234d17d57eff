using Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem;
using System;
using System.IO;

namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns
{
    internal sealed class VGAppDomainHelper
    {
        /// <summary>
        /// Get application Domain Configuration file.
        /// </summary>
        /// <returns>The configuration filename.</returns>
        internal static string GetAppDomainConfigurationFile()
        {
            // The name is fixed and resolved against the application base directory, not the
            // current working directory.
            var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "VisualGuardConfiguration.exe.config");

            return file;
        }

        /// <summary>
        /// Creates the loader instance in the specified application domain.
        /// </summary>
        /// <param name="_appDomain">The _appDomain.</param>
        /// <returns>VGAppDomain.Loader.</returns>
        internal static VGAppDomain.Loader CreateInstanceAndUnwrap(AppDomain _appDomain)
        {
            // Loader creation is delegated to the current platform plug-in provider.
            return VGPlatformPlugInsProviderManager.Current.VGPlatformPlugInAppDomainHelper.CreateInstanceAndUnwrap(_appDomain);
        }
    }
}
