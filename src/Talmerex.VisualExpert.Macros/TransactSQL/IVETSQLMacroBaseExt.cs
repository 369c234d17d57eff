using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.TransactSQL
{
    /// <summary>
    /// A macro that reads T-SQL items; receiver of the extension methods of VETSQLMacroBaseExt and VETSQLMacroBaseExtension.
    /// </summary>
    public interface IVETSQLMacroBaseExt : IVEMacroBase
    {
    }
}
