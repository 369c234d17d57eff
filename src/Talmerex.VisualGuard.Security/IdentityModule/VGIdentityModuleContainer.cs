namespace Talmerex.VisualGuard.Security.IdentityModule
{
    /// <summary>
    /// Identity-specific subtype. It currently adds nothing to the base container.
    /// </summary>
    internal class VGIdentityModuleContainer : Module.VGModuleContainer
    {
        /// <summary>
        /// Creates an instance of VGIdentityModuleContainer class.
        /// </summary>
        public VGIdentityModuleContainer() { }
    }
}
