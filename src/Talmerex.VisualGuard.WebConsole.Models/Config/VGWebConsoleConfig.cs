namespace Talmerex.VisualGuard.WebConsole.Models.Config
{
    /// <summary>
    /// Describes a web console module
    /// </summary>
    public sealed class VGWebConsoleConfig
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public Guid ModuleId { get; set; }
        /// <summary>
        /// Gets or sets the module name.
        /// </summary>
        /// <value>The module name.</value>
        public string ModuleName { get; set; }
        /// <summary>
        /// Gets or sets the path.
        /// </summary>
        /// <value>The path.</value>
        public string ModulePath { get; set; }
        /// <summary>
        /// Gets or sets the is activated flag.
        /// </summary>
        /// <value>The is activated.</value>
        public bool IsActive { get; set; }

        /// <summary>
        /// Sets all four values; there is no parameterless constructor.
        /// </summary>
        public VGWebConsoleConfig(Guid moduleId, string moduleName, string modulePath, bool isActive)
        {
            ModuleId = moduleId;
            ModuleName = moduleName;
            ModulePath = modulePath;
            IsActive = isActive;
        }
    }
}
