using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetSelectSQLStatements : VETSQLMacroBase
    {
        public GetSelectSQLStatements()
            : base("TS_GetSelectSQLStatements", VEMacroType.Description, new VEItemType[] { VEItemType.TS_File }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Select;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> lstTmp = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                #region Filter management

                // A file is resolved through its components. SELECT statements found directly are
                // kept as they are, and only the other components are searched for nested SELECT
                // statements.
                if (VEItemType.TS_File == veitem.Type)
                {
                    lstTmp = VETSQLMacroBaseExt.GetFileComponents(this, conn, veitem);

                    result.AddRange(lstTmp.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select));
                    lstTmp.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Select);
                    // Searches up to 100 levels below each component.
                    lstTmp.ForEach(X => result.AddRange(IVEMacroBaseExt.GetAllChildren(this, conn, X, 100, VEDisplayIconType.TS_SQL_Select)));
                }
                else
                {
                    result = IVEMacroBaseExt.GetAllChildren(this, conn, veitem, 100, VEDisplayIconType.TS_SQL_Select);
                }

                // A statement reached both directly and through a parent would otherwise appear
                // twice. Only the first item for each HierarchyId is kept.
                result = result.DistinctBy(X => X.HierarchyId).ToList();

                #endregion Filter management
            }

            result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

            return result;
        }
    }
}
