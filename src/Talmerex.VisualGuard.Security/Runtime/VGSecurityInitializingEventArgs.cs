using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Runtime
{
    public class VGSecurityInitializingEventArgs : EventArgs
    {
        public VGSecurityInitializingEventArgs(VGSecurityRuntime runtime)
        {
            Runtime = runtime;
        }

        /// <summary>The runtime being initialized; a handler may set its configuration file.</summary>
        public VGSecurityRuntime Runtime { get; private set; }
    }
}
