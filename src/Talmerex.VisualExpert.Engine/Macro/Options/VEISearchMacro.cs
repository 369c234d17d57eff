/*
 * Option contract for search macros: holds search arguments and can produce a duplicate macro.
 */
namespace Talmerex.VisualExpert.Engine.Macro.Options
{
    public interface VEISearchMacro
    {
        VESearchArgs SearchParameter { get; set; }
        VEMacroBase Duplicate();
    }
}
