namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Marker of the macros that list the items of one kind through a filter; checked with `is`.
    /// </summary>
    public interface VEIFilterMacro
    {
    }
}
