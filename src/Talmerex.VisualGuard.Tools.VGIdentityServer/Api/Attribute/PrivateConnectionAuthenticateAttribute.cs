using System;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Attribute
{
    /// <summary>
    /// Private service with an access token: the caller's VGToken is the access token's, as for the public API.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class PrivateConnectionAuthenticateAttribute : AuthenticateAttribute
    {
    }
}
