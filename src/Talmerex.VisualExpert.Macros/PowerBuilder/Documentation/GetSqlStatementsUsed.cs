/*
 * Collects the SQL statement items that link to the selected item or to anything below it in the
 * hierarchy. A single query joins the analysis's link table to its item table. It keeps links
 * whose destination descends from the selected item's HierarchyId and whose source is a SQL_SQL
 * item, and returns those sources.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    public class GetSqlStatementsUsed : CommonMacroBase
    {
        public GetSqlStatementsUsed() : base("PB_GetSqlStatementsUsed",
            VEMacroType.Documentation,
            [], null)
        {
            Priority = 240;
            TotalStepDefault = 3;
        }

        /// <summary>
        /// Returns false for every item, and the supported type list passed to the base is empty.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var results = new List<VEItemUI>();
            using var cnx = GetNewConnection();

            var sqlString = string.Empty;
            // IsDescendantOf is also true for the node itself, so links that point straight at the
            // selected item count. DISTINCT drops repeated rows when one statement links to
            // several nodes in the subtree.
            sqlString = @"SELECT DISTINCT(VSS.Id), VSS.Id.ToString() as IdString, VSS.Name,VSS.Description, VSS.SourceCodeExtracted_Id, VSS.LineNumber, 
                                    VSS.StartIndex, VSS.EndIndex, VSS.VeItemType_Id, VSS.CharPositionInLine, VSS.DatabaseId,
                                    VSS.Fullname, VSS.SourceCodeId, VSS.ApplicationId, VSS.DisplayIcon, VSS.Level  
                                FROM [dbo].[VeLink_{0}] as VL WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] as VSS WITH (NOLOCK) ON VSS.Id = VL.Source_Id AND VSS.VeItemType_Id = #VEItemType.SQL_SQL
                                WHERE VL.Destination_Id.IsDescendantOf(CAST(@HierarchyId AS hierarchyid)) = 1";
            sqlString = string.Format(sqlString, AnalyseId);
            sqlString = PrepareSQLQuery(sqlString);
            // A null HierarchyId is sent as DBNull.Value. A SqlParameter whose Value is null is
            // not sent with the command, and the query would then fail for a missing parameter.
            results = this.ExecuteQuery(cnx, sqlString, false, new SqlParameter("@HierarchyId", (object)veitem.HierarchyId ?? DBNull.Value));

            return results;
        }
    }
}
