namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Background update of the identity-server entry list.
    /// </summary>
    public interface IVGIdentityServerEntryListUpdater
    {
    }
}
