/*
 * Finds PL/SQL components under a selected item that nothing else references, for a code review
 * macro. GetResultCore opens one connection and uses it for the whole run. If the
 * unused-components code rule is enabled, the method returns the items that rule was applied to.
 * Otherwise it runs a link-based SQL query, then drops cursors and parameters from the result. The
 * parser id from GetUnusedComponentsCodeRuleParserId drives both the enable check and the
 * code-rule query.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

#nullable enable

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview {
    public class GetUnusedComponents : VEPLSQLMacroBase, VEIUnusedComponentsExecution {
        public GetUnusedComponents()
            : base("Plsql_GetUnusedComponents", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg() {
            return Img.ve_unused;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem) {
            // Accepts what the base check accepts, except NumberRefVEItemType items.
            return CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem) {
            List<VEItemUI> veItems = new List<VEItemUI>();

            using (var conn = GetNewConnection()) {
                // The code-rule path takes precedence and returns early. The using block still
                // disposes the connection on that path.
                if (IsCodeRuleEnable(conn, GetUnusedComponentsCodeRuleParserId())) {
                    return GetResultFromCodeRules(veitem, conn);
                }

                string databaseId = string.Empty;
                string innerJoinStatement = string.Empty;
                this.Progress.SetIncrease();

                // The left join matches links whose destination is the item itself or one of its
                // direct children, and whose source is not inside the item. Self-references within
                // the item therefore do not count as use. Rows with no matching link have NULL
                // link columns and are kept as unused. Only strict descendants of the selected
                // item are returned.
                string sqlQuery = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
                                ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level
                                FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)
	                                LEFT OUTER JOIN [dbo].[VeLink_{0}] VL WITH (NOLOCK)
		                                ON VL.Source_Id.IsDescendantOf(ve.Id) = 0 AND 
		                                 (VL.Destination_Id = ve.Id OR VL.Destination_Id.GetAncestor(1) = ve.Id)
                                WHERE ve.Id.IsDescendantOf(@hierarchyId) = 1 AND ve.Id != @hierarchyId                           
	                                AND VL.Source_Id IS NULL
	                                AND VL.Destination_Id IS NULL";

                // {0} selects the per-analysis VeItem and VeLink tables. The hierarchy id goes in
                // as a SQL parameter rather than as text.
                sqlQuery = string.Format(sqlQuery, AnalyseId);

                this.Progress.SetIncrease();

                CancelToken.ThrowIfCancellationRequested();
                // Cancellation is checked just before the query because the query is the
                // long-running step.
                veItems = this.ExecuteQuery(conn, sqlQuery, false, new SqlParameter("@hierarchyId", veitem.HierarchyId));

                //--- Remove VEPLSQLCursor and VEPLSQLArgument
                veItems.RemoveAll(X => (X as VEItemUI).Type == VEItemType.PL_Cursor
                                    || (X as VEItemUI).Type == VEItemType.PL_Parameter);

                this.Progress.SetIncrease();
            }
            return veItems;
        }

        /// <summary>
        /// Get the result from the code rules
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn) {
            List<VEItemUI> veItems = new List<VEItemUI>();

            this.Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            string hierarchyQuery = string.Empty;
            // "/" is the root, so the hierarchy filter is skipped and the whole analysis is
            // searched. The @hierarchyId parameter is still supplied but not referenced.
            if (veitem.HierarchyId != "/") {
                hierarchyQuery = " AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1  AND VeItem.Id != @hierarchyId";
            }

            // Returns items that are the source of a CodeRule_ApplyOn link to a rule item with
            // this parser id. DISTINCT keeps an item that has several such links from appearing
            // twice.
            string sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {3}";
            sqlQuery = string.Format(sqlQuery, AnalyseId, GetUnusedComponentsCodeRuleParserId(), (int)VELinkType.CodeRule_ApplyOn, hierarchyQuery);

            sqlQuery = VEMacroBase.PrepareSQLQuery(sqlQuery);

            CancelToken.ThrowIfCancellationRequested(); // Check Cancellation
            veItems = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, sqlQuery, CancelToken, false, new SqlParameter("@hierarchyId", veitem.HierarchyId));

            return veItems;
        }

        /// <summary>
        /// The same constant is used both to test whether the rule is enabled and to filter the
        /// rule items in the query.
        /// </summary>
        private string GetUnusedComponentsCodeRuleParserId() {
            return "VEPLSQLRULE193";
        }
    }
}
