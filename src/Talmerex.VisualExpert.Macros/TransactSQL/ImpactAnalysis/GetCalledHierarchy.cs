/*
 * Provides the Transact-SQL called-hierarchy macro by reusing the shared hierarchy logic of its
 * base class. It only sets its own identifier, icon, item filter and configuration type.
 * GetResultCore reads Parameters as a TSHierarchyMacroConfiguration and passes the item and that
 * configuration to the inherited Execute, whose list it returns unchanged.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Common.Model;

// ReSharper disable CheckNamespace

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetCalledHierarchy:
        Talmerex.VisualExpert.Macros.Global.ImpactAnalysis.GetCalledHierarchy, VEICalledTreeHierarchyExecution
    {
        public GetCalledHierarchy()
            : this("TS_GetCalledHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        private TSHierarchyMacroConfiguration _parameter = new TSHierarchyMacroConfiguration();

        public GetCalledHierarchy(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.Call_Graph_Treeview_16x16;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are refused in addition to whatever the base class already
            // rejects.
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        public override
        List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This is a direct cast, so Parameters of another type throws InvalidCastException,
            // while null passes through to Execute.
            _parameter = (TSHierarchyMacroConfiguration) this.Parameters;

            return Execute(veitem, _parameter);
        }
    }
}
