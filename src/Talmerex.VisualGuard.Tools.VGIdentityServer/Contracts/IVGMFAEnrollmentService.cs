namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// MFA enrollment service of the identity server.
    /// </summary>
    public interface IVGMFAEnrollmentService
    {
    }
}
