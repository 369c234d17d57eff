using System.Net;

namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// Process-wide settings of the .NET HTTP stack the identity-server client needs before its first call: TLS 1.2
    /// allowed (not a default protocol of .NET Framework 4.x).
    /// </summary>
    internal static class VGServicePointManager
    {
        internal static void InitiateServicePointManager()
        {
            ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
        }
    }
}
