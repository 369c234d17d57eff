namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Background check of whether the server must restart.
    /// </summary>
    public interface IVGRestartChecker
    {
    }
}
