using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PowerBuilder
{
    /// <summary>
    /// A macro that reads PowerBuilder items; receiver of the extension methods of VEPBMacroBaseExt.
    /// </summary>
    public interface IVEPBMacroBaseExt : IVEMacroBase
    {
    }
}
