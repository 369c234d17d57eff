using Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.BackgroundServices
{
    /// <summary>
    /// Registered by RegisterServices as a singleton (not as a hosted service): nothing starts it.
    /// </summary>
    public class VGRestartCheckerScheduler : IVGRestartChecker
    {
    }
}
