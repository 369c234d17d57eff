/*
 * Finds PowerBuilder event and function scripts under a selected item that have no comment item
 * below them, and returns them as a hierarchy. GetResultCore opens one connection and checks
 * whether the code rule with parser id VEPBRULE76 is enabled. If it is, GetResultFromCodeRules
 * reads the scripts linked to that rule; otherwise an inline query looks for scripts with no
 * PBComment descendant. Both paths then flag scripts whose source span is barely longer than their
 * name so they display through their parent, and pass the list to TransformListToHierarchy.
 */
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Class GetUncommentedScripts 
    /// </summary>
    public class GetUncommentedScripts : CommonMacroBase, VEIUncommentedScriptExecution
    {
        /// <summary>
        /// Registers the macro under the key PB_GetUncommentedScripts in the CodeReview group, with
        /// an empty item-type array and a null last argument; CommonMacroBase decides what these
        /// mean.
        /// </summary>
        public GetUncommentedScripts()
            : base("PB_GetUncommentedScripts", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts whatever the base accepts, except any item that is a NumberRefVEItemType.
            return (base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType));
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PBUncommented;
        }

        /// <summary>
        /// Gets the result core.
        /// </summary>
        /// <param name="veitem">the veitem.</param>
        /// <returns>List of VEItemUI</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // The connection is disposed when either branch returns, and it is shared by the
            // enable check, GetResultFromCodeRules and TransformListToHierarchy for as long as
            // they run.
            using (SqlConnection conn = this.GetNewConnection())
            {
                if (this.IsCodeRuleEnable(conn, this.GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem,conn);
                }
                else 
                { 
                    // Ten fixed steps are budgeted up front, and the count is raised by one for
                    // each returned script once the query has run.
                    this.Progress.TotalStep = 10;
                    // NOT EXISTS keeps a script only when no PBComment row lies anywhere in its
                    // subtree; IsDescendantOf also matches a node against itself. The last
                    // condition limits results to the selected item's subtree. {0} receives the
                    // analysis id, which picks the per-analysis VeItem table. The #-prefixed
                    // tokens are still plain text when the query reaches PrepareSQLQuery.
                    string query = @"SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.Description, 
                                VeItemScripts.SourceCodeExtracted_Id, VeItemScripts.LineNumber, VeItemScripts.StartIndex, 
                                VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, VeItemScripts.VeItemType_Id, 
                                VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level 
                                FROM dbo.VeItem_{0} VeItemScripts WITH (NOLOCK) 
                                WHERE NOT EXISTS
                                (SELECT DISTINCT(VeItemChildren.Id)
	                                FROM dbo.VeItem_{0} VeItemChildren WITH (NOLOCK) 
	                                WHERE VeItemChildren.VeItemType_Id = #VEItemType.PBComment
	                                AND VeItemChildren.Id.IsDescendantOf(VeItemScripts.Id) = 1) 
	                                AND VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)
	                                AND VeItemScripts.Id.IsDescendantOf(@hierarchyId) = 1";

                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    query = string.Format(query, this.AnalyseId);
                    query = PrepareSQLQuery(query);
                    this.CancelToken.ThrowIfCancellationRequested();
                    // A null HierarchyId is sent as DBNull, so the parameter is still defined.
                    // IsDescendantOf compared with SQL NULL never equals 1, so in that case no
                    // rows come back.
                    result = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false, new SqlParameter[] { new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value) });
                    this.Progress.TotalStep = this.Progress.TotalStep + result.Count;

                    foreach (VEItemUI item in result)
                    {

                        IVEProgressReporterHelper.SetIncrease(this.Progress);

                        // Flags scripts whose span, EndIndex minus StartIndex, is smaller than the
                        // name length plus three. Example: the name ue_open has 7 characters,
                        // giving 10; with StartIndex 100 and EndIndex 108 the span is 8, and 10 >
                        // 8, so the item is flagged. A flagged item takes its parent node's
                        // hierarchy id string as its source view and keeps its own id as the macro
                        // origin.
                        if ((item.Name.Count() + 3) > (item.EndIndex - item.StartIndex))
                        {

                            item.DisplaySourceCodeView = item.GetSqlHierarchyId().GetAncestor(1).ToString();
                            item.VeItemMacroOrigin = item.HierarchyId;
                        }
                    }

                    // Turns the flat result into a tree, passing the selected item along with the
                    // list.
                    result = this.TransformListToHierarchy(conn, result, veitem);
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    return result;
                }
            }
        }

        /// <summary>
        /// Instead of scanning for comments, reads the items already linked to the VEPBRULE76 rule
        /// item within the selected subtree, then applies the same short-span flagging. A null or
        /// empty query result returns an empty list and skips TransformListToHierarchy.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            this.CancelToken.ThrowIfCancellationRequested();

            // The rule item is the link destination and each reported script is the link source.
            // {1} sits inside quotes because ParserId is compared as a string, and {2} receives
            // the link type number 80001.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1";

            query = string.Format(query, this.AnalyseId, this.GetUncommentedScriptsCodeRuleParserId(), 80001);
            query = PrepareSQLQuery(query);
            this.CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> queryResult = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false, new SqlParameter[] { new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value) });
            if (queryResult != null && queryResult.Count > 0)
            {
                foreach (VEItemUI item in queryResult)
                {

                    IVEProgressReporterHelper.SetIncrease(this.Progress);

                    if ((item.Name.Count() + 3) > (item.EndIndex - item.StartIndex))
                    {

                        item.DisplaySourceCodeView = item.GetSqlHierarchyId().GetAncestor(1).ToString();
                        item.VeItemMacroOrigin = item.HierarchyId;
                    }
                }

                result = this.TransformListToHierarchy(conn, queryResult, veitem);
            }
            return result;
        }

        /// <summary>
        /// Single source of the parser id, used both for the enable check and for the query filter,
        /// so the two always refer to the same rule.
        /// </summary>
        private string GetUncommentedScriptsCodeRuleParserId()
        {
            return "VEPBRULE76";
        }
    }
}
