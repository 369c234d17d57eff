/*
 * Finds where rows get inserted for an item and returns them as a tree under that item. The item's
 * table, column, user-object and view destinations are taken directly and marked as insert links.
 * PowerBuilder database-function origins are kept only when a referencing event or function named
 * insertrow exists, and those calls are attached as their children. All lookups share one
 * connection. Progress and cancellation are handled between stages, and TransformListToHierarchy
 * finally nests the list under the analysed item's HierarchyId.
 */
using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetInsertStatements : CommonMacroBase
    {
        public GetInsertStatements()
            : base("DB_GetInsertStatements", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.PL_SQL_Insert;
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> items = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Each SetIncrease advances the progress report by one step; three are issued in a
                // run, one per stage.
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.CancelToken.ThrowIfCancellationRequested();

                // Get the destination items of the object being analyzed
                items = this.GetVEItemsByDestination(conn, veitem)
                    .FindAll(X => X.DisplayIcon == VEDisplayIconType.INT_TABLE
                    || X.DisplayIcon == VEDisplayIconType.INT_TABLE_COLUMN
                    || X.DisplayIcon == VEDisplayIconType.INT_DEFINITION_USER_OBJECTS
                    || X.DisplayIcon == VEDisplayIconType.INT_VIEW);

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // Set the linktype to Insert(EMI link) for the destination items
                items.ForEach(X => X.LinkType = LinkInfo.ORM_INSERT);
                // Every direct destination points back to the analysed item, unlike the function
                // calls below, which record themselves as their origin.
                items.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

                //Get embedded SqlStatement caller bu PowerBuilder functions
                List<VEItemUI> PBDBFunctionOrigin = this.GetVEItemsByDestinationForPBDBFunctions(conn, veitem);

                foreach (VEItemUI item in PBDBFunctionOrigin)
                {
                    // check if the origine is an embedded SqlStatment from a function or event
                    List<VEItemUI> pbeventList =
                        this.GetAllVEItemsReferencingIn(conn, item)
                            .FindAll(x => x.Type == VEItemType.PowerBuilder_Event_Item_Type
                            || x.Type == VEItemType.PowerBuilder_Function_Item_Type);

                    if (pbeventList != null)
                    {
                        List<string> validOperation = new List<string>() { "insertrow" };
                        List<VEItemUI> operationList;
                        // List.Contains compares the Name exactly and case-sensitively, so only an
                        // event or function named exactly insertrow qualifies.
                        operationList = pbeventList.FindAll(x => validOperation.Contains(x.Name));
                        if (operationList.Count > 0)
                        {
                            // Each call records the embedded statement it belongs to in
                            // DisplaySourceCodeView.
                            operationList.ForEach(x => { x.LinkType = LinkInfo.ORM_INSERT; x.VeItemMacroOrigin = x.HierarchyId; x.DisplaySourceCodeView = item.HierarchyId; });
                            ((VETreeviewItem)item).Children.AddRange(operationList);

                            // The HierarchyId check keeps an origin already present among the
                            // destinations from being added twice; its new children were still
                            // appended above.
                            if (!items.Any(x => x.HierarchyId == item.HierarchyId))
                            {
                                items.Add(item);
                            }
                        }
                    }
                }

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                this.CancelToken.ThrowIfCancellationRequested();

                // The results are added into a tree
                items = this.TransformListToHierarchy(conn, items, veitem.HierarchyId, null);
            }
           
            return items;
        }
    }
}
