namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Background removal of expired authentication requests.
    /// </summary>
    public interface IVGAuthenticationRequestRemover
    {
    }
}
