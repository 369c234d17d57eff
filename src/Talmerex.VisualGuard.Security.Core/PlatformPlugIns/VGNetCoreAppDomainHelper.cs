namespace Talmerex.VisualGuard.Security.Core.PlatformPlugIns
{
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

    /// <summary>
    /// VGNetCoreAppDomainHelper
    /// </summary>
    internal partial class VGNetCoreAppDomainHelper : VGIPlatformPlugInAppDomainHelper, VGIPlatformPlugIn
    {
    }
}
