using System;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    /// <summary>
    /// Values are implicit from zero, so reordering changes stored platform types.
    /// </summary>
    [Serializable]
    public enum VGIdentityClientPlatformType
    {
        None,
        WebApp,
        SPA,
        Native,
        Service,
        PrivateConnection //Enables you to access your applications through private connections like VPN or AWS Direct Connect rather than the public internet
    }
}
