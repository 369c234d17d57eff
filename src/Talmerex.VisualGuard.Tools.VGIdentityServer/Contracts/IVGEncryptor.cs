namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// Encryption service of the identity server.
    /// </summary>
    public interface IVGEncryptor
    {
    }
}
