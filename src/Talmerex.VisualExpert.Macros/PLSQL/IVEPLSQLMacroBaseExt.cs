using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.PLSQL
{
    /// <summary>
    /// A macro that reads PL/SQL items; receiver of the extension methods of VEPLSQLMacroBaseExt and VEPLSQLMacroBaseExtension.
    /// </summary>
    public interface IVEPLSQLMacroBaseExt : IVEMacroBase
    {
    }
}
