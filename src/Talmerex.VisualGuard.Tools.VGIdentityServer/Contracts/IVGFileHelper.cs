namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// File access of the identity server (settings files).
    /// </summary>
    public interface IVGFileHelper
    {
    }
}
