/*
 * Registers the PL/SQL reverse call graph (callers tree) macro with an empty supported-type list.
 * It refuses number-reference items on top of the base check and runs the inherited Execute with
 * Parameters cast to PLHierarchyMacroConfiguration.
 */
using Talmerex.VisualExpert.Macros.Database;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    using Engine.API.Common;
    using Engine.Macro;
    using Engine.Macro.Options;
    using Talmerex.VisualExpert.Common.Model;
    

    public class GetCallingHierarchy : Global.ImpactAnalysis.GetCallingHierarchy, VEIReverseCallGraphExecution
    {
        public GetCallingHierarchy()
            : base("Plsql_GetCallingHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }


        #region Private fields
        private PLHierarchyMacroConfiguration _parameter;

        private List<VEItemType> _typeContainsInterface;
        #endregion

       
        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Reverse_Call_Graph_Treeview_16x16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast is made on each run, so a replaced Parameters object is picked up; it
            // throws InvalidCastException when Parameters holds another type.
            return Execute(veitem, (PLHierarchyMacroConfiguration)this.Parameters);
        }
    }
}
