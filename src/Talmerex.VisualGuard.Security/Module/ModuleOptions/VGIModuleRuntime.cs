/*
 * Internal contract that lets a module produce a copy bound to a given runtime.
 */
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Module;
namespace Talmerex.VisualGuard.Security.Module.ModuleOptions
{
    internal interface VGIModuleRuntime
    {
        VGModuleBase Clone(VGSecurityRuntime runtime);
    }
}
