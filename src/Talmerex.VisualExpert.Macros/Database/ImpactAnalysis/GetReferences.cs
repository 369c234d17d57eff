/*
 * Lists the items that reference a given item, marked as Referenced links for display. The items
 * come from GetAllVEItemsReferencingIn on one connection and are restyled. PL_Column entries are
 * then dropped before the flat list is returned. Progress advances three times and cancellation is
 * checked twice along the way.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetReferences : CommonMacroBase, VEIReferencesExecution
    {
        public GetReferences()
            : base("DB_GetReferences", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_referenced;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            //Open the Database connection. DO NOT REMOVE THE USING STATEMENT OR YOUR CONNECTION WONT BE DISPOSED.
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> items = this.GetAllVEItemsReferencingIn(conn, veitem);

                IVEProgressReporterHelper.SetIncrease(this.Progress);

                // Each result records itself as its macro origin and the analysed item as the
                // source to display, and its template option is cleared.
                items.ForEach(X => { X.TemplateOption = VEItemTemplateOptions.None; X.LinkType = LinkInfo.Referenced; X.VeItemMacroOrigin = X.HierarchyId; X.DisplaySourceCodeView = veitem.HierarchyId; });

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.CancelToken.ThrowIfCancellationRequested();

                // Column references are filtered out after the last cancellation check, so the
                // returned list holds only the referencing objects. No hierarchy is built from it.
                items.RemoveAll(x => x.Type == VEItemType.PL_Column);

                return items;
            }
        }
    }
}
