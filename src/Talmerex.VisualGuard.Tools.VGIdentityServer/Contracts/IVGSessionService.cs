namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Session service of the interactive sign-in.
    /// </summary>
    public interface IVGSessionService
    {
    }
}
