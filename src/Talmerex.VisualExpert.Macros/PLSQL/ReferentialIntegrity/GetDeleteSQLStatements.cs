using System.Drawing;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.PLSQL.ReferentialIntegrity
{
    /// <summary>
    /// Lists the delete statements under an item. For a file, this covers both its direct delete
    /// statements and those nested in its other components.
    /// </summary>
    public class GetDeleteSQLStatements : VEPLSQLMacroBase
    {
        public GetDeleteSQLStatements()
            : base("Plsql_GetDeleteSQLStatements", VEMacroType.CrossReferences, new VEItemType[] { }, null)
        {
        }

        #region Overrides of VEPLSQLMacroBase

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Delete;
        }

        /// <summary>
        /// indicates if the macro is compliant with a vyeditem as source
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> lstObjects = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                if (veitem.Type == VEItemType.ApplicationFile)
                {
                    lstObjects = this.GetFileComponents(conn, veitem);

                    // Direct delete statements are taken first and removed, so the child search
                    // runs only on the remaining components.
                    result.AddRange(lstObjects.FindAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
                    lstObjects.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);
                    // The child search uses 100 as its depth or limit argument, with the same
                    // value in both branches.
                    lstObjects.ForEach(X => result.AddRange(this.GetAllChildren(conn, X, 100, VEDisplayIconType.PL_SQL_Delete)));
                }
                else
                {
                    result = this.GetAllChildren(conn, veitem, 100, VEDisplayIconType.PL_SQL_Delete);
                }
                // A statement reached through several components is kept once, by hierarchy id;
                // the first occurrence wins.
                result = result.DistinctBy(X => X.HierarchyId).ToList();
            }

            // Set after the connection is closed; this applies to both branches.
            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
