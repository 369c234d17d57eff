using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Contracts
{
    /// <summary>
    /// State of one API or gRPC request: the caller's application, client, VGToken and the runtime
    /// that the authentication attributes and the gRPC interceptor prepared for it.
    /// </summary>
    public interface IRequestPipe
    {
        string VGToken { get; set; }

        string ClientId { get; set; }

        Guid ApplicationId { get; set; }

        VGSecurityRuntime Runtime { get; set; }

        string UserId { get; set; }
    }
}
