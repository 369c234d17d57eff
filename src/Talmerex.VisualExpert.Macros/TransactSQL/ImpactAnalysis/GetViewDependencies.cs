/*
 * Impact-analysis macro for T-SQL views that lists only the other views linked from the selected
 * view. It fetches items by source with the ByVeItemType_Id ordering, drops every non-view, and
 * tags the rest as called from the selected view.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetViewDependencies: CommonMacroBase
    {
        public GetViewDependencies(): base("TS_GetViewDependencies",
            VEMacroType.ImpactAnalysis, new[]{VEItemType.TS_View}, null)
        {
            Priority = 260;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_relationships;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are excluded even when the base check passes.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var dependenciesItems = new List<VEItemUI>();

            using (SqlConnection connection = GetNewConnection())
            {
                dependenciesItems = this.GetVEItemsBySource(connection, veitem, VEItemOrderByStrategy.ByVeItemType_Id);
                // The filter runs after the fetch, so non-view dependencies are discarded.
                // RemoveAll preserves the relative order of the remaining views.
                dependenciesItems.RemoveAll(X=>X.Type != VEItemType.TS_View);
                dependenciesItems.ForEach(X =>
                {
                    X.LinkType = LinkInfo.CalledFrom;
                    X.VeItemMacroOrigin = X.HierarchyId;
                    // The source-code view for each result is the selected view, not the
                    // dependency itself.
                    X.DisplaySourceCodeView = veitem.HierarchyId;
                });
            }

            return dependenciesItems;
        }
    }
}
