using System.Collections.Generic;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Consent
{
    /// <summary>
    /// Model of the consent view that ProcessConsentResult carries: the client asking, the scopes it asks for, the
    /// address the answer returns to.
    /// </summary>
    public class ConsentViewModel
    {
        public string ReturnUrl { get; set; }

        public string ClientName { get; set; }

        public IEnumerable<string> Scopes { get; set; }
    }
}
