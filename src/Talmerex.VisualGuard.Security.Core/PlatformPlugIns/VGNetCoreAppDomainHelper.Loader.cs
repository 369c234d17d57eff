using System;
using Talmerex.VisualGuard.Security.AssemblySystem.AppDomainSystem;

namespace Talmerex.VisualGuard.Security.Core.PlatformPlugIns
{
    /// <summary>
    /// .NET has a single application domain: the loader is created in the current one.
    /// </summary>
    internal partial class VGNetCoreAppDomainHelper
    {
        public VGAppDomain.Loader CreateInstanceAndUnwrap(AppDomain _appDomain)
        {
            if (_appDomain != null && _appDomain != AppDomain.CurrentDomain)
            {
                throw new PlatformNotSupportedException("Only the current application domain is supported on .NET.");
            }
            return new VGAppDomain.Loader();
        }
    }
}
