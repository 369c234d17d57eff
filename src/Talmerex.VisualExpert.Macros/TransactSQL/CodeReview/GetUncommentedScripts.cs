/*
 * Lists T-SQL triggers, functions, procedures, types and sequences that have no comment, in files
 * under a selected database node. GetResultCore opens one connection and, when the code rule with
 * parser id VETSQLRULE83 is enabled, returns what GetResultFromCodeRules reads from the items
 * linked to that rule. Otherwise it runs its own query. That query scopes items through the file
 * items sharing their SourceCodeExtracted_Id and rejects any item with a TS_Comment below it in
 * the hierarchy.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Code_Rule_Engine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview
{
    public class GetUncommentedScripts : CommonMacroBase, VEIUncommentedScriptExecution
    {
        // -------------------------------------
        // Section : "Constructor"
        // -------------------------------------

        public GetUncommentedScripts()
            : base("TS_GetUncommentedScripts", VEMacroType.CodeReview, new VEItemType[] { VEItemType.TS_Database }, null)
        {
            // TotalStepDefault is 2, and the direct path in GetResultCore calls SetIncrease twice.
            Priority = 370;
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }
        // -------------------------------------
        // Section : "Methods"
        // -------------------------------------
        #region CanSupportedVeItem
        public override bool CanSupportedVeItem(VEItemUI? veItem)
        {
            // Accepts only items the base check accepts that are not NumberRefVEItemType
            // instances.
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }
        #endregion

        protected override Bitmap InitImg()
        {
            return global::Talmerex.VisualExpert.Macros.Images.Img.PBUncommented;
        }
        // Retourne la liste des nodes que l'on va jouer avec hierarchieIds
        #region GetResultCore(1)
        /// <summary>
        /// Retourne les resultats de la macro.
        /// </summary>
        /// <param name="veitem">VEItem sur lequel applique la macro.</param>
        /// <returns>Resultats de la macro.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI? veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();


            using (var conn = GetNewConnection())
            {
                // Returning inside the using block disposes the connection once the code-rule
                // query has run.
                if (true == IsCodeRuleEnable(conn, GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                // {0} picks the tables for this AnalyseId and {1} is the selected node's
                // HierarchyId. VeItemFiles is left-joined, but the WHERE conditions on its columns
                // drop rows with no matching file, so only items whose file item lies under the
                // selected node remain. NOT EXISTS excludes an item as soon as any TS_Comment item
                // is its descendant, so a procedure holding one comment node is not reported.
                string query = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                                FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 
                                    LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) 
                                        ON I.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
                                WHERE VeItemFiles.VeItemType_Id = #VEItemType.TS_File AND
		                                VeItemFiles.Id.IsDescendantOf('{1}') = 1 
                                    AND I.VeItemType_Id IN (#VEItemType.TS_Trigger, #VEItemType.TS_Function, #VEItemType.TS_Procedure, #VEItemType.TS_Type, #VEItemType.TS_Sequence)
                                    AND NOT EXISTS
                                            (SELECT VIC.Id
                                            FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
                                            WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id = #VEItemType.TS_Comment) ";

                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();
                // veitem must be non-null, as its HierarchyId is read unchecked. Format runs
                // before PrepareSQLQuery, which gets no parameter list here.
                query = string.Format(query, AnalyseId, veitem.HierarchyId);
                query = VEMacroBase.PrepareSQLQuery(query);

                // Rows come back with no further filtering in memory; the whole test is done in
                // SQL.
                result = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());
            }
            return result;
        }

        /// <summary>
        /// Relies on the rule's links instead of checking for comment descendants. It keeps items
        /// linked to the rule item by links of type 80001, narrowed to the five kinds and to files
        /// under the selected node.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            // DISTINCT applies to the whole selected row, collapsing duplicates that arise when
            // several file items share one SourceCodeExtracted_Id. This query omits the IdString
            // column that the direct query selects.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VeItemFiles WITH (NOLOCK) ON VeItem.SourceCodeExtracted_Id = VeItemFiles.SourceCodeExtracted_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VeItemFiles.VeItemType_Id = #VEItemType.TS_File
                            AND VeItemFiles.Id.IsDescendantOf('{3}') = 1 
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN (#VEItemType.TS_Trigger, #VEItemType.TS_Function, #VEItemType.TS_Procedure, #VEItemType.TS_Type, #VEItemType.TS_Sequence)
                            ";
            // The placeholders are filled as follows: {0} is AnalyseId, {1} the parser id, {2} the
            // link type and {3} the node's HierarchyId, which appears out of numeric order in the
            // query text.
            query = string.Format(query, AnalyseId, GetUncommentedScriptsCodeRuleParserId(), 80001, veitem.HierarchyId);
            query = VEMacroBase.PrepareSQLQuery(query);

            CancelToken.ThrowIfCancellationRequested();
            // Runs through VEMacroHelper with ExecuteQueryContext and CancelToken, rather than
            // through the instance ExecuteQuery used on the direct path.
            result = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken);
            return result;
        }

        private string GetUncommentedScriptsCodeRuleParserId()
        {
            return "VETSQLRULE83";
        }

        #endregion

        #region GetResultCore(2)
        public override List<VEItemUI> GetResultCore(List<VEItemUI>? veitems)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
