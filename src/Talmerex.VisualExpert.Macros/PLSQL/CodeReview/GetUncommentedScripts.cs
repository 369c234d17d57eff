/*
 * Lists the triggers, cursors, function bodies and procedure bodies under a PL_Package item that
 * carry no comment, as a code-review macro. GetResultCore opens one SQL connection and first
 * checks whether the code rule with the parser id from GetUncommentedScriptsCodeRuleParserId is
 * enabled. If it is, GetResultFromCodeRules reads the items that rule linked to; otherwise a
 * direct query looks for script items with no PL_Comment node below them. Both queries target
 * tables suffixed with AnalyseId and bind the item's HierarchyId as @HierarchyId.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview
{
    public class GetUncommentedScripts : CommonMacroBase, VEIUncommentedScriptExecution
    {
        /// <summary>
        /// Registers under the name PL_GetUncommentedScripts in the CodeReview group for PL_Package
        /// items.
        /// </summary>
        public GetUncommentedScripts() :
            base("PL_GetUncommentedScripts", VEMacroType.CodeReview, [VEItemType.PL_Package], null)
        {
            this.Priority = 370;
            // A TotalStepDefault of 2 matches the two SetIncrease calls on the direct-query path
            // of GetResultCore.
            this.TotalStepDefault = 2;
            this.IsLimitedMacro = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts what the base accepts, except items that are NumberRefVEItemType instances.
            return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PBUncommented;
        }

        //On veut récupérer la liste des scripts PL-SQL (Trigger, Curseur, Fonction, Procedure) qui ne sont pas commentées
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> foundItem = [];

            // Returning from inside the using block still disposes the connection, but only after
            // GetResultFromCodeRules has finished with it.
            using (SqlConnection conn = GetNewConnection())
            {
                // When the code rule is enabled, its stored results replace the direct query
                // entirely.
                if (this.IsCodeRuleEnable(conn, GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                // Only direct children of the item (GetAncestor(1)) are checked. A script counts
                // as commented when any node below it has type PL_Comment. Rows come back ordered
                // by type, then name.
                string qry = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level  
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                                WHERE I.Id.GetAncestor(1) = @HierarchyId
                                    AND I.VeItemType_Id IN (#VEItemType.PL_Trigger, #VEItemType.PL_Cursor, #VEItemType.PL_FunctionBody, #VEItemType.PL_ProcedureBody )
	                                AND NOT EXISTS
		                                (SELECT VIC.Id
		                                FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
		                                WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id = #VEItemType.PL_Comment)
                                ORDER BY I.VeItemType_Id, I.Name";

                // AnalyseId fills {0}, which picks the per-analysis VeItem table. PrepareSQLQuery
                // then runs on text that still holds the #VEItemType tokens.
                qry = string.Format(qry, AnalyseId);
                qry = VEMacroBase.PrepareSQLQuery(qry);

                IVEProgressReporterHelper.SetIncrease(Progress);
                // Checked once more before the only database round trip, so a cancelled run throws
                // OperationCanceledException without querying.
                this.CancelToken.ThrowIfCancellationRequested();
                foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));
            }

            return foundItem;
        }

        /// <summary>
        /// Reads the items that the code rule linked to through CodeRuleReference links, limited to
        /// the four script types. Unlike the direct query, it matches at any depth under the item,
        /// and with the root HierarchyId "/" it searches the whole analysis.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> foundItem = [];

            IVEProgressReporterHelper.SetIncrease(Progress);
            this.CancelToken.ThrowIfCancellationRequested();
            string workspaceFilter = string.Empty;
            if (veitem.HierarchyId != "/")
            {
                workspaceFilter = " AND VeItem.Id.IsDescendantOf(@HierarchyId) = 1  ";
            }
            // DISTINCT applies to the whole selected row, so an item linked more than once to the
            // rule appears once when its columns match.
            string qry = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN (#VEItemType.PL_Trigger, #VEItemType.PL_Cursor, #VEItemType.PL_FunctionBody, #VEItemType.PL_ProcedureBody ) 
                            {3}";

            // {1} is the parser id placed inside quotes, {2} the numeric link type, and {3} either
            // empty or the descendant filter. @HierarchyId is bound even when the filter is empty.
            qry = string.Format(qry, AnalyseId, GetUncommentedScriptsCodeRuleParserId(), (int)VELinkType.CodeRuleReference, workspaceFilter);
            qry = VEMacroBase.PrepareSQLQuery(qry);

            this.CancelToken.ThrowIfCancellationRequested();
            foundItem = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, qry, this.CancelToken, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));

            return foundItem;
        }

        /// <summary>
        /// Fixed parser id, used both for the enabled check and as the ParserId filter in the
        /// code-rule query.
        /// </summary>
        private string GetUncommentedScriptsCodeRuleParserId()
        {
            return "VEPLSQLRULE192";
        }
    }
}
