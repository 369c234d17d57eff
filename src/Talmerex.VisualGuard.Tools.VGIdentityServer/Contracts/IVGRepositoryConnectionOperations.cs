namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Operations on the repository connection of the identity server.
    /// </summary>
    public interface IVGRepositoryConnectionOperations
    {
    }
}
