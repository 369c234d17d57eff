/*
 * Lists the PBQuery-icon items reached from a T-SQL item over one fresh connection. A File is
 * split into components: direct PBQuery matches are kept, and the other components are searched
 * with GetAllChildren. Any other item is searched directly. Results are de-duplicated by
 * HierarchyId and tagged with the source item.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    /// <summary>
    /// Macro Class allowing retrieving all update SQL statements
    /// inside T-SQL code.
    /// </summary>
    public class GetUpdateSQLStatements : VETSQLMacroBase
    {
        public GetUpdateSQLStatements()
            : base("TS_GetUpdateSQLStatements", VEMacroType.Description, new VEItemType[] { VEItemType.File }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Update;
        }

        /// <summary>
        /// Count nodes of type NumberRefVEItemType, such as those GetDatabaseRoot builds, are
        /// refused even when the base accepts the item.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        
        /// <inheritdoc/>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> retVal = new List<VEItemUI>();
            List<VEItemUI> lstvesqlfile=new List<VEItemUI>();
            using SqlConnection conn = GetNewConnection();
            if (veitem.Type == VEItemType.File)
            {
                lstvesqlfile = this.GetFileComponents(conn, veitem);
                retVal.AddRange(lstvesqlfile.FindAll(X => X.DisplayIcon == VEDisplayIconType.PBQuery));
                // Components already taken as matches are removed, so only the remaining ones are
                // expanded below.
                lstvesqlfile.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PBQuery);
                // Each remaining component is searched with GetAllChildren, passing 100 and the
                // PBQuery icon.
                lstvesqlfile.ForEach(X =>retVal.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.PBQuery))) ;
            }
            else
            {
                retVal = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.PBQuery);
            }

            // One item can be reached from several components; DistinctBy keeps the first item for
            // each HierarchyId.
            retVal = retVal.DistinctBy(X => X.HierarchyId).ToList();
            // Every result points DisplaySourceCodeView at the item the macro ran on, and
            // VeItemMacroOrigin at its own HierarchyId.
            retVal.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
			retVal.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

			return retVal;
        }
    }
}
