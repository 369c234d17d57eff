/*
 * Supplies the security runtime for the current web request by passing HttpContext.Current to
 * VGHttpModule.GetSecurityRuntime.
 */
using System.Web;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.WebForm
{
    internal class VGHttpRuntimeProvider : VGIRuntimeProvider
    {
        public VGSecurityRuntime GetSecurityRuntime()
        {
            return VGHttpModule.GetSecurityRuntime(HttpContext.Current);
        }
    }
}
