/*
 * Supplies the Transact-SQL reverse call graph macro, which lists what calls a selected item; the
 * base class performs the search. This class sets the identifier, tree view icon and item filter.
 * GetResultCore casts Parameters to TSHierarchyMacroConfiguration, keeps it in _parameter, and
 * passes it with the item to the inherited Execute.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetCallingHierarchy :
        Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetCallingHierarchy, VEIReverseCallGraphExecution
    {
        public GetCallingHierarchy()
            : base("TS_GetCallingHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        private TSHierarchyMacroConfiguration _parameter;
        private List<VEItemType> _typeContainsInterface;

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Reverse_Call_Graph_Treeview_16x16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are excluded on top of the base class rules.
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameter = (TSHierarchyMacroConfiguration) this.Parameters;

            return Execute(veitem, _parameter);
        }
    }
}
