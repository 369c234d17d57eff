using System;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;
using Loader = Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem.VGAppDomain.Loader;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns
{
    /// <summary>
    /// Creates a Loader inside another application domain and returns a proxy to it.
    /// </summary>
    internal class VGNetFrameworkAppDomainHelper : VGIPlatformPlugInAppDomainHelper
    {
        /// <summary>
        /// Creates a loader instance in the specified app domain.
        /// </summary>
        /// <param name="_appDomain">The _app domain.</param>
        /// <returns>
        /// The loader created in the app domain.
        /// </returns>
        public Loader CreateInstanceAndUnwrap(AppDomain _appDomain)
        {
            Loader loader = null;

            try
            {
                // The file name is built from the assembly name plus ".dll" and is resolved
                // relative to the target domain's base directory.
                loader = (Loader)_appDomain.CreateInstanceFromAndUnwrap(typeof(Loader).Assembly.GetName().Name + ".dll" // Do not change the output assembly name.
                       , typeof(Loader).FullName);
                
            }
            catch (Exception)
            {
                throw;
            }

            return loader;
        }
    }
}
