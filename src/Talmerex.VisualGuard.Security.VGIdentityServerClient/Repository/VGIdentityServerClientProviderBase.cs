namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// Common ancestor of the two transports to the identity server: VGHttpConnectionProviderVGToken (REST) and
    /// VGGrpcConnectionProvider (gRPC). Each transport keeps its own connection state and call helpers.
    /// </summary>
    internal abstract class VGIdentityServerClientProviderBase
    {
    }
}
