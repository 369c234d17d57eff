/*
 * Registers the PL/SQL called-hierarchy (call tree) macro with an empty supported-type list. It
 * refuses number-reference items on top of the base check. It then runs the inherited Execute with
 * the macro's Parameters cast to PLHierarchyMacroConfiguration.
 */
namespace Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis
{
    using Engine.API.Common;
    using Engine.Macro;
    using Engine.Macro.Options;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Macros.Database;
    using System;
    using System.Collections.Generic;
    using System.Drawing;

    public class GetCalledHierarchy : Global.ImpactAnalysis.GetCalledHierarchy, VEICalledTreeHierarchyExecution
    {
        public GetCalledHierarchy()
            : this("Plsql_GetCalledHierarchy", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        private PLHierarchyMacroConfiguration _parameter = new PLHierarchyMacroConfiguration();

        /// <summary>
        /// The parameterless constructor uses this one, and so does the diagram subclass, to pass
        /// its own id, macro type, item types and parameters.
        /// </summary>
        public GetCalledHierarchy(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, Object Parameters) : base(Id, macroType, SupportedVEItems, Parameters) { }
        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Call_Graph_Treeview_16x16;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The cast throws InvalidCastException when Parameters holds another type; the field
            // keeps the configuration from the last run.
            _parameter = (PLHierarchyMacroConfiguration)this.Parameters;
            return Execute(veitem, _parameter);
        }
    }
}
