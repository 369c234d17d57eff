namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Api.Controllers.Grpc.Services
{
    /// <summary>
    /// Keys of the ServerCallContext.UserState entries that the interceptor stores for the private service.
    /// </summary>
    public static class GrpcPrivateServiceConstants
    {
        public const string REQUESTPIPE = "REQUESTPIPE";
        public const string SERVERURL = "SERVERURL";
        public const string GRPC_SERVICEURL = "GRPC_SERVICEURL";
    }
}
