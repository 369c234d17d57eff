namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Operations on the identity-server entries of the repository.
    /// </summary>
    public interface IVGIdentityServerOperations
    {
    }
}
