namespace Talmerex.VisualGuard.Tools.VGIdentityServer.ViewModels.Consent
{
    /// <summary>
    /// Model of the consent view that ProcessConsentResult carries.
    /// </summary>
    public class ConsentViewModel
    {
    }
}
