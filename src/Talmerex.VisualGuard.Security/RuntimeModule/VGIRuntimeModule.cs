namespace Talmerex.VisualGuard.Security.RuntimeModule
{
    /// <summary>
    /// Defines a runtime module.
    /// </summary>
    public interface VGIRuntimeModule
    {
        /// <summary>
        /// Gets a value indicating whether the module is internal.
        /// </summary>
        bool IsInternalModule { get; }

        /// <summary>
        /// Gets a value indicating whether the module is special.
        /// </summary>
        bool IsSpecialModule { get; }
    }
}
