namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Infrastructures.ROPC
{
    /// <summary>
    /// Error of a VGResponse.
    /// </summary>
    public class VGResourceOwnerPasswordValidationError
    {
        public string Message { get; set; }

        public string StackTrace { get; set; }
    }
}
