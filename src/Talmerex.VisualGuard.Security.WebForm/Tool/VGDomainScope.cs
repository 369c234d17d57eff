using System;

namespace Talmerex.VisualGuard.Security.WebForm.Tool
{
    /// <summary>
    /// Cookies the module may write for the VGToken (VGCookieConfig.DomainScope, parsed by name):
    /// a cookie of this web site, a Web SSO cookie of the configured domain, or both.
    /// </summary>
    [Serializable]
    [Flags]
    public enum VGDomainScope
    {
        WebSite = 0x01,
        WebSSO = 0x02,
        All = WebSite | WebSSO
    }
}
