using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    /// <summary>
    /// An identity module that carries out the custom (external) actions addressed to it: it
    /// receives the action and returns the action holding the results.
    /// </summary>
    public interface VGIIdentityModuleMakeCustomAction
    {
        VGModuleAction MakeCustomAction(VGSecurityRuntime runtime, VGModuleAction action);
    }
}
