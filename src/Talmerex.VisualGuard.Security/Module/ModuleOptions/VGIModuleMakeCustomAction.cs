using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Module.ModuleOptions
{
    /// <summary>
    /// GetCustomActions lists the actions this module handles, and MakeCustomAction returns the
    /// action with its status filled in.
    /// </summary>
    public interface VGIModuleMakeCustomAction
    {
        /// <summary>
        /// Get the action that can be handled
        /// </summary>
        /// <returns></returns>
        List<VGModuleAction> GetCustomActions();

        /// <summary>
        /// Make the action
        /// </summary>
        /// <param name="runtime">VGSecurityRuntime</param>
        /// <param name="action">VGModuleAction</param>
        /// <returns>VGModuleAction with status code (filled by the Module)</returns>
        VGModuleAction MakeCustomAction(VGSecurityRuntime runtime, VGModuleAction action);
    }
}
