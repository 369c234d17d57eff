using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.Configuration;

namespace Talmerex.VisualGuard.WebConsole
{
    /// <summary>
    /// Runtime of the console process (VGSecurityManager.Runtime): the VisualGuard console
    /// application on the repository of the settings file, which the engine (026) works through.
    /// </summary>
    public class VGWebConsoleRuntimeProvider : VGIRuntimeProvider
    {
        private readonly VGSecurityRuntime _runtime;

        public VGWebConsoleRuntimeProvider(VGRepositoryData repositoryData)
        {
            _runtime = new VGSecurityRuntime(repositoryData) { ReplaceCurrentPrincipal = false };
        }

        public VGSecurityRuntime GetSecurityRuntime()
        {
            return _runtime;
        }
    }
}
