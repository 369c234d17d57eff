using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WebForm.Tests
{
    /// <summary>
    /// The runtime a host hands to VGSecurityManager (VGSecurityManager.AddRuntimeProvider), as the
    /// HTTP module does for a request: outside a web request the providers and the service use it.
    /// The tests that set it run one after the other (one collection).
    /// </summary>
    internal static class HostRuntime
    {
        private sealed class Provider : VGIRuntimeProvider
        {
            public VGSecurityRuntime GetSecurityRuntime() { return Current; }
        }

        static HostRuntime()
        {
            VGSecurityManager.AddRuntimeProvider(new Provider(), 0);
        }

        private static VGSecurityRuntime _current;

        internal static VGSecurityRuntime Current
        {
            get { return _current; }
            set { _current = value; }
        }
    }
}
