namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers
{
    /// <summary>
    /// Helper of the identity modules, created once by VGIdentityServerCommonHelper.IdentityModuleInstance;
    /// the present code calls no member of it.
    /// </summary>
    public class VGIdentityModuleHelper
    {
    }
}
