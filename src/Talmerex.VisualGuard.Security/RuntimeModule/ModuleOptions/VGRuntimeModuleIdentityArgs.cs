using System;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.RuntimeModule.ModuleOptions
{
    /// <summary>
    /// Given to runtime modules that override the permissions loaded for an identity.
    /// </summary>
    public class VGRuntimeModuleIdentityArgs : EventArgs
    {
        public VGRuntimeModuleIdentityArgs(VGSecurityRuntime runtime, IIdentity identity)
        {
            Runtime = runtime;
            Identity = identity;
        }

        public VGSecurityRuntime Runtime { get; private set; }

        public IIdentity Identity { get; private set; }
    }
}
