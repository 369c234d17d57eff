/*
 * Abstract base shared by the defect macros. It adds no members and forwards its constructor
 * arguments unchanged to CommonMacroBase.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.CodeRules.Defects
{
    public abstract class VEDefectMacroBase : CommonMacroBase
    {
        protected VEDefectMacroBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters = null)
           : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }
    }
}
