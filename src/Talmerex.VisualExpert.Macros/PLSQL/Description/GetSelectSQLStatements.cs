/*
 * Collects the program-body items reachable from a PL/SQL item, for display against that item's
 * source. A PL_File input is split into its direct components. Components already marked
 * ProgramBody are taken as they are, and each other component is searched with GetAllChildren for
 * ProgramBody descendants. Any other input is searched directly. Duplicates by HierarchyId are
 * then dropped, keeping the first one seen.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetSelectSQLStatements : VEPLSQLMacroBase
    {
        public GetSelectSQLStatements()
            : base("Plsql_GetSelectSQLStatements", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PL_SQL_Select;
        }
        /// <summary>
        /// Accepts whatever the base accepts, except NumberRefVEItemType instances.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }
        
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> plsqlFiles = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                if (veitem.Type == VEItemType.PL_File)
                {
                    plsqlFiles = this.GetFileComponents(conn, veitem);

                    result.AddRange(plsqlFiles.FindAll(X => X.DisplayIcon == VEDisplayIconType.ProgramBody));

                    // Removing the bodies first keeps them from also being searched as parents;
                    // any body still reached twice is removed by the DistinctBy below.
                    plsqlFiles.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.ProgramBody);
                    plsqlFiles.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.ProgramBody)));
                }
                else
                {
                    result = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.ProgramBody);
                }

                result = result.DistinctBy(X => X.HierarchyId).ToList();
            }

            // Each result points its source view at the input item and records its own HierarchyId
            // as its macro origin.
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return result;
        }
    }
}
