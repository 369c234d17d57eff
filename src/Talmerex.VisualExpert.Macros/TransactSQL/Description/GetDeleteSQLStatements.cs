/*
 * Finds the DELETE statements reachable from a selected T-SQL item, matched by the TS_SQL_Delete
 * display icon. A file is handled through its components, and other items through one search of
 * their children. The combined list is reduced to one entry per hierarchy ID. Each entry is then
 * tagged with the selected item's ID as its source view and with its own ID as its origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDeleteSQLStatements : VETSQLMacroBase
    {
        public GetDeleteSQLStatements()
            : base("TS_GetDeleteSQLStatements", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        override protected Bitmap InitImg() { return Img.PL_SQL_Delete; }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (veItem is NumberRefVEItemType == false);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> dsWithoutClusteringResult = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                //For a file, look through its file components
                if (veitem.Type == VEItemType.File)
                {
                    dsWithoutClusteringResult = this.GetFileComponents(conn, veitem);
                    // Components that are themselves DELETE statements go straight into the result
                    // and are then dropped. Only the remaining components are searched for DELETE
                    // statements among their children.
                    result.AddRange(dsWithoutClusteringResult.FindAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete)));
                    dsWithoutClusteringResult.RemoveAll(new Predicate<VEItemUI>(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                    dsWithoutClusteringResult.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.TS_SQL_Delete)));
                }
                else
                {
                    result = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.TS_SQL_Delete);
                }

                // DistinctBy keeps the first item for each hierarchy ID, so a statement found
                // through two components appears once, at its first position.
                result = result.DistinctBy(x => x.HierarchyId).ToList();
            }
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
