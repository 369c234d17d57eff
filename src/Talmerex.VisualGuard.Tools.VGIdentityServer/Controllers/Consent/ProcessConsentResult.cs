/*
 * Holds the result of a consent step as a redirect URI, a view model to show, or a validation
 * error, each flagged by its own non-null check.
 */
using Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Consent;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Controllers.Consent
{
    public class ProcessConsentResult
    {
        public bool IsRedirect => RedirectUri != null;
        public string RedirectUri { get; set; }

        public bool ShowView => ViewModel != null;
        public ConsentViewModel ViewModel { get; set; }

        public bool HasValidationError => ValidationError != null;
        public string ValidationError { get; set; }
    }
}
