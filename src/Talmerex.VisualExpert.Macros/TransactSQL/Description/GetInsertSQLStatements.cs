/*
 * Collects the insert-statement code items (display icon StoredProcedureCode_Insert) found under a
 * selected item. For a folder, it takes the folder's file components, keeps those that are already
 * insert items and searches the rest with GetAllChildren. For any other item, it searches that
 * item directly. Results are de-duplicated by HierarchyId and stamped so their source view points
 * at the selected item.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetInsertSQLStatements : VETSQLMacroBase
    {
        public GetInsertSQLStatements()
            : base("TS_GetInsertSQLStatements", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }
     
        protected override Bitmap InitImg()
        {
            return Images.Img.PL_SQL_Insert;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType nodes are refused even when the base accepts the item.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var tempresult = new List<VEItemUI>();
            var tmpParents = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                if(veitem.Type == VEItemType.VEFolder)
                {
                    tmpParents = this.GetFileComponents(conn, veitem);
                    tempresult.AddRange(tmpParents.FindAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Insert));
                    // Removing the insert items found at the top level keeps them from being
                    // searched again as parents; the later DistinctBy still drops any item reached
                    // twice.
                    tmpParents.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.StoredProcedureCode_Insert);
                    tmpParents.ForEach(X => tempresult.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.StoredProcedureCode_Insert)));
                }
                else
                {
                    tempresult = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.StoredProcedureCode_Insert);
                }

                // DistinctBy keeps the first item for each HierarchyId, so a top-level folder hit
                // wins over the same item found deeper.
                tempresult = tempresult.DistinctBy(X => X.HierarchyId).ToList();
            }

            tempresult.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            // Each item records its own HierarchyId as origin, while the source view above points
            // at the selected item.
            tempresult.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return tempresult;
        }
    }
}
