namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    /// <summary>
    /// Inteface  which can be inject on instance of macro so has to apply immediately after the GetResult. In injange case is a macro return a VEItemset then the GetLink has to be apply.
    /// </summary>
    public interface VEICalledTreeHierarchyExecution : IVEMacroBase
    {
        /// <summary>
        /// Depth limit for the called tree; get-only, set by the implementing macro.
        /// </summary>
        int MaxDepth { get;  }
    }
}
