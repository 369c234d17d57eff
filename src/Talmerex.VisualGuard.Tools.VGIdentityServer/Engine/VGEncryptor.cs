using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Engine
{
    /// <summary>
    /// Registered by RegisterServices; the present code calls no member of it.
    /// </summary>
    public class VGEncryptor : IVGEncryptor
    {
    }
}
