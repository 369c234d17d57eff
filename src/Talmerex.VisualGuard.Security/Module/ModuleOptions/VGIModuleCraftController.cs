using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.Module.ModuleOptions
{
    /// <summary>
    /// The runtime supplies the controller during startup, so modules receive it rather than create
    /// it.
    /// </summary>
    internal interface VGIModuleCraftController : VGIModuleRuntime
    {
        /// <summary>
        /// Called by the VGSecurityRuntime.Start()
        /// do not call directly
        /// </summary>
        /// <param name="controller"></param>
        void SetVGCraftController(VGCraftController controller);
    }
}
