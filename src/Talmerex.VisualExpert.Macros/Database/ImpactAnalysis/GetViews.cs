/*
 * Finds the views built on a table for impact analysis. It fetches destination items over
 * PartOfTable and PartOfView links, keeps the DB_View and View types, and marks each with the
 * table's HierarchyId as origin after the connection is closed.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    public class GetViews : CommonMacroBase
    {
        /// <summary>
        /// Registered for DB_Table and Table items, with Priority, TotalStepDefault and
        /// IsLimitedMacro set here so they hold before any run.
        /// </summary>
        public GetViews()
            : base("DB_GetViews", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.DB_Table, VEItemType.Table }, null)
        {
            Priority = 266;
            TotalStepDefault = 3;
            IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.DB_View;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                result = this.GetVEItemsByDestination(conn, veitem, new[] { VELinkType.PartOfTable, VELinkType.PartOfView });

                // Links of the requested kinds can still lead to other item types, so only the two
                // view types are kept.
                result = result.FindAll(X => X.Type == VEItemType.DB_View || X.Type == VEItemType.View);
            }
            result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

            return result;
        }

    }
}
