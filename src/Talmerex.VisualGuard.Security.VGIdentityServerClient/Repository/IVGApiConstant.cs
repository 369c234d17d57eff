namespace Talmerex.VisualGuard.Security.VGIdentityServerClient.Repository
{
    /// <summary>
    /// Names of the request headers the identity server's private API reads (taken with nameof): VGToken carries the
    /// caller's VisualGuard token.
    /// </summary>
    internal interface IVGApiConstant
    {
        string VGToken { get; }
    }
}
