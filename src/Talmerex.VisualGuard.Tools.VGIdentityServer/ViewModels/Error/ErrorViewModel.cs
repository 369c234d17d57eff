using IdentityServer4.Models;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Error
{
    /// <summary>
    /// Model of the Error view: the error that IdentityServer reports for an error id.
    /// </summary>
    public class ErrorViewModel
    {
        public ErrorMessage Error { get; set; }
    }
}
