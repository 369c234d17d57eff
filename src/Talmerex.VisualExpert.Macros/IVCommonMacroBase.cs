using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// A macro that any macro of this plug-in; receiver of the extension methods of CommonMacroBaseExt.
    /// </summary>
    public interface IVCommonMacroBase : IVEMacroBase
    {
    }
}
