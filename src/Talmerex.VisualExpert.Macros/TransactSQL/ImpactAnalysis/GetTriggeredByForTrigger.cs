/*
 * Impact-analysis macro for T-SQL triggers that lists items reached from a trigger through data,
 * insert, index-reference or update links. Each found item is marked as called from the trigger,
 * and its source-code view is pointed at the trigger.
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
    public class GetTriggeredByForTrigger : CommonMacroBase
    {
        public GetTriggeredByForTrigger(): base("TS_GetTriggeredByForTrigger",
    VEMacroType.ImpactAnalysis,new []{VEItemType.TS_Trigger}, null)
        {
            Priority = 221;
            TotalStepDefault = 3;
            DefaultExecutionTypes.Add(VEItemType.TS_Trigger);
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_called;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Items of type NumberRefVEItemType are rejected even when the base check passes.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItemsCalled = new List<VEItemUI>();

            using (SqlConnection connection = GetNewConnection())
            {
                // The link kinds are OR-ed into one flags value, so an item linked by any one of
                // them is returned.
                veItemsCalled = this.GetVEItemsBySource(connection, veitem, VELinkType.Data |VELinkType.Insert|VELinkType.TS_Index_Reference|VELinkType.Update);
            }
            veItemsCalled.ForEach(X =>
            {
                X.LinkType = LinkInfo.CalledFrom;
                // The origin is each item's own HierarchyId, while the source view uses the
                // trigger's HierarchyId so the trigger's code is shown for every row.
                X.VeItemMacroOrigin = X.HierarchyId;
                X.DisplaySourceCodeView = veitem.HierarchyId;
            });
            return veItemsCalled;
        }
    }
}
