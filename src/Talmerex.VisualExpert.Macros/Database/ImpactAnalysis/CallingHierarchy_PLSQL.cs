/*
 * Registers two context-menu impact-analysis macros for PL/SQL compilation units. One produces the
 * called hierarchy and the other the calling (reverse) hierarchy. Both hand all work to their
 * Global.ImpactAnalysis base class, passing a PLHierarchyMacroConfiguration that the constructor
 * registers and then reads back. Each refuses NumberRefVEItemType items and reports three progress
 * steps by default. The two differ only in key, base class, interface and icon.
 */
using System.Collections.Generic;

using ActiproSoftware.Windows.Extensions;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PLSQL;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetCalledHierarchy : Global.ImpactAnalysis.GetCalledHierarchy, VEICalledTreeHierarchyExecution, VisualExpert.Engine.Macro.IVEMacroBase
    {
        private PLHierarchyMacroConfiguration _parameter =  new PLHierarchyMacroConfiguration();

        /// <summary>
        /// The base receives the macro key, the category and the single item type the macro applies
        /// to; the last argument is left null.
        /// </summary>
        public GetCalledHierarchy() : base("DB_GetCalledHierarchy", 
             VEMacroType.ImpactAnalysis, new[] { VEItemType.PlSqlCompilationUnit }, null)
        {
            IsContextMenu = true;
            Priority = 230;
            TotalStepDefault = 3;
            // SetParam registers the default configuration, and the field is then re-read from
            // Parameters, so GetResultCore passes the object the base holds rather than the one
            // created in the field initializer.
            SetParam(_parameter);
            _parameter = (PLHierarchyMacroConfiguration)Parameters;
        }
        protected override System.Drawing.Bitmap InitImg() => Img.Call_Graph_Treeview_16x16;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is VisualExpert.Engine.Macro.NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return base.Execute(veitem, _parameter);
        }

    }

    public class GetCallingHierarchy : Global.ImpactAnalysis.GetCallingHierarchy, VEIReverseCallGraphExecution
    {
        private PLHierarchyMacroConfiguration _parameter = new PLHierarchyMacroConfiguration();

        public GetCallingHierarchy() : base("DB_GetCallingHierarchy",
             VEMacroType.ImpactAnalysis, new[] { VEItemType.PlSqlCompilationUnit }, null)
        {
            IsContextMenu = true;
            Priority = 230;
            TotalStepDefault = 3;
            SetParam(_parameter);
            _parameter = (PLHierarchyMacroConfiguration)Parameters;
        }

        protected override System.Drawing.Bitmap InitImg() => Img.Reverse_Call_Graph_Treeview_16x16;

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is VisualExpert.Engine.Macro.NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return base.Execute(veitem, _parameter);
        }

    }
}
