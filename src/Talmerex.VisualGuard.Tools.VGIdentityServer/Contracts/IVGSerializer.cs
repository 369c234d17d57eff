namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Serializer of the identity server.
    /// </summary>
    public interface IVGSerializer
    {
    }
}
