/*
 * Event data for a repository connection error. It carries the VGSecurityRuntime and the
 * exception; both are set once by the internal constructor and are read-only afterwards.
 */
using System;
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Repository
{
    [Serializable]
    public class VGRepositoryConnectionErrorEventArgs: EventArgs
    {
        internal VGRepositoryConnectionErrorEventArgs(VGSecurityRuntime runtime,Exception ex)
        {
            this.Runtime = runtime;
            Error = ex;
        }

        public VGSecurityRuntime Runtime { get; private set; }
        public Exception Error { get; private set; }
    }
}
