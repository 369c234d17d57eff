using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.Tools.VGIdentityServer.Helpers
{
    /// <summary>
    /// Runtime of the process (VGSecurityManager.Runtime): the console application on the configured
    /// repository. Requests use runtimes of their own application created from it.
    /// </summary>
    public class VGIdentityServerRuntimeProvider : VGIRuntimeProvider
    {
        private readonly VGSecurityRuntime _runtime;

        public VGIdentityServerRuntimeProvider(VGRepositoryData repositoryData)
        {
            _runtime = new VGSecurityRuntime(repositoryData) { ReplaceCurrentPrincipal = false };
        }

        public VGSecurityRuntime GetSecurityRuntime()
        {
            return _runtime;
        }
    }
}
