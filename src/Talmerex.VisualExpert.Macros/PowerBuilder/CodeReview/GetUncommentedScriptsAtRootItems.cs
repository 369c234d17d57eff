/*
 * Reports PowerBuilder event and function scripts that have no comment below them, grouped by the
 * root objects that contain them. The selected item's type decides which roots are searched. For a
 * workspace, roots are matched by display icon anywhere in the analysis. For an application or
 * import file, the same icons are matched but only within its subtree. For a single PowerBuilder
 * object type, roots are matched by type id. When the VEPBRULE76 code rule is enabled, the scripts
 * come from items linked to that rule; otherwise an inline query detects missing PBComment
 * descendants. Either way, short scripts are flagged to display through their parent, and the list
 * is turned into a hierarchy.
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
using System.Diagnostics;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Class GetUncommentedScriptsAtRootItems 
    /// </summary>
    public class GetUncommentedScriptsAtRootItems : CommonMacroBase, VEIUncommentedScriptExecution
    {
        /// <summary>
        /// Passes Application and six PowerBuilder object types to CommonMacroBase under the key
        /// PB_GetUncommentedScriptsAtRootItems.
        /// </summary>
        public GetUncommentedScriptsAtRootItems()
            : base("PB_GetUncommentedScriptsAtRootItems", VEMacroType.CodeReview, new VEItemType[] { VEItemType.Application, VEItemType.PBApplicationObject, VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.PBMenu, VEItemType.PBFunctionObject, VEItemType.PBStructure }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PBUncommented;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Accepts what the base accepts, except a NumberRefVEItemType whose Type is
            // PBImportFile; any other NumberRefVEItemType still passes.
            return (base.CanSupportedVeItem(veItem) && (veItem is NumberRefVEItemType == false || (veItem.Type != VEItemType.PBImportFile)));
        }


        /// <summary>
        /// Gets the result core.
        /// </summary>
        /// <param name="veitem">the veitem.</param>
        /// <returns>List of VEItemUI</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // One connection serves the enable check, the query and TransformListToHierarchy, and
            // is disposed on either return.
            using (SqlConnection conn = this.GetNewConnection())
            {
                if (this.IsCodeRuleEnable(conn, this.GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }
                else
                {
                    List<VEItemUI> queryResult = new List<VEItemUI>();
                    string PBTypeItemsId = string.Empty;
                    string whereClause = string.Empty;

                    // Ten fixed steps are budgeted first; one step per returned script is added
                    // after the query.
                    this.Progress.TotalStep = 10;
                    // The derived table finds uncommented scripts across the whole analysis table.
                    // The join then keeps each script that lies under some VeRootTypes row, and
                    // {1} receives the clause that selects those roots. The outer DISTINCT stops a
                    // script from repeating when more than one chosen root is its ancestor.
                    string query = @"SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.Description, 
                                    VeItemScripts.SourceCodeExtracted_Id, VeItemScripts.LineNumber, VeItemScripts.StartIndex, 
                                    VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, VeItemScripts.VeItemType_Id, 
                                    VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, VeItemScripts.ApplicationId, 
                                    VeItemScripts.DisplayIcon, VeItemScripts.Level 
                            FROM VeItem_{0} VeRootTypes WITH (NOLOCK)
	                            INNER JOIN (SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.Description, 
                                                VeItemScripts.SourceCodeExtracted_Id, VeItemScripts.LineNumber, VeItemScripts.StartIndex, 
                                                VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, VeItemScripts.VeItemType_Id, 
                                                VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, VeItemScripts.ApplicationId, 
                                                VeItemScripts.DisplayIcon, VeItemScripts.Level 
			                            FROM VeItem_{0} VeItemScripts WITH (NOLOCK) 
			                            WHERE NOT EXISTS
			                            (SELECT DISTINCT(VeItemChildren.Id)
				                            FROM VeItem_{0} VeItemChildren WITH (NOLOCK) 
				                            WHERE VeItemChildren.VeItemType_Id = #VEItemType.PBComment
				                            AND VeItemChildren.Id.IsDescendantOf(VeItemScripts.Id) = 1) 
				                            AND VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)) AS VeItemScripts
	                                ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1
                            {1}  ";

                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    // Workspace: roots are matched by display icon only, with no subtree limit, so
                    // every such object in the analysis counts.
                    if (veitem.Type == VEItemType.PbWorkspace)
                    {
                        whereClause = @" WHERE VeRootTypes.DisplayIcon IN (#VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBStructure, #VEDisplayIconType.PBWindow, #VEDisplayIconType.PBFunctionObject, #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBDataWindow )";
                    }
                    else if (veitem.Type == VEItemType.Application || veitem.Type == VEItemType.PBImportFile)
                    {
                        // Application or import file: uses the same icon list, but roots must also
                        // lie in the selected item's subtree. This is the only branch in this
                        // query that references @hierarchyId.
                        whereClause = @" WHERE VeRootTypes.DisplayIcon IN (#VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBStructure, #VEDisplayIconType.PBWindow, #VEDisplayIconType.PBFunctionObject, #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBDataWindow )
                                       AND VeRootTypes.Id.IsDescendantOf(@hierarchyId) = 1";
                    }
                    else if ((veitem.Type == VEItemType.PBApplicationObject) || (veitem.Type == VEItemType.PBWindow) ||
                          (veitem.Type == VEItemType.PBUserObject) || (veitem.Type == VEItemType.PBMenu) ||
                          (veitem.Type == VEItemType.PBFunctionObject) || (veitem.Type == VEItemType.PBStructure))
                    {
                        // Maps the selected type to its #VEItemType token; for example, PBWindow
                        // gives WHERE VeRootTypes.VeItemType_Id = #VEItemType.PBWindow. This
                        // filter is by type only, so every root of that type in the analysis is
                        // matched. A type outside all three branches leaves whereClause empty, and
                        // the join then runs with no root filter.
                        if (veitem.Type == VEItemType.PBApplicationObject)
                            PBTypeItemsId = "#VEItemType.PBApplicationObject";
                        else if (veitem.Type == VEItemType.PBWindow)
                            PBTypeItemsId = "#VEItemType.PBWindow";
                        else if (veitem.Type == VEItemType.PBUserObject)
                            PBTypeItemsId = "#VEItemType.PBUserObject";
                        else if (veitem.Type == VEItemType.PBMenu)
                            PBTypeItemsId = "#VEItemType.PBMenu";
                        else if (veitem.Type == VEItemType.PBFunctionObject)
                            PBTypeItemsId = "#VEItemType.PBFunctionObject";
                        else if (veitem.Type == VEItemType.PBStructure)
                            PBTypeItemsId = "#VEItemType.PBStructure";

                        whereClause = string.Format(@" WHERE VeRootTypes.VeItemType_Id = {0}", PBTypeItemsId);
                    }

                    // {0} names the per-analysis VeItem table, used three times in the query. The
                    // root clause is inserted before PrepareSQLQuery, so its #-prefixed tokens
                    // reach that call together with the rest of the query.
                    query = string.Format(query, this.AnalyseId, whereClause);
                    query = PrepareSQLQuery(query);
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    this.CancelToken.ThrowIfCancellationRequested();

                    // Times only the database call and writes the elapsed milliseconds to the
                    // trace.
                    Stopwatch queryWatch = new Stopwatch();
                    queryWatch.Start();

                    // @hierarchyId is supplied on every branch, even when the chosen clause does
                    // not reference it; a null HierarchyId is sent as DBNull.
                    queryResult = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false, new SqlParameter[] { new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value) });

                    queryWatch.Stop();
                    VETraceHelper.Write(string.Format("query: {0}", queryWatch.ElapsedMilliseconds));

                    // Extends the progress total by one step per script, matching the one
                    // increment made in each loop pass.
                    this.Progress.TotalStep = this.Progress.TotalStep + queryResult.Count;

                    foreach (VEItemUI item in queryResult)
                    {
                        IVEProgressReporterHelper.SetIncrease(this.Progress);

                        // Flags scripts whose span, EndIndex minus StartIndex, is below the name
                        // length plus three. Example: of_check has 8 characters, giving 11, so a
                        // span of 10 is flagged and a span of 11 is not. A flagged item shows its
                        // parent node's source view and records its own id as the macro origin.
                        if ((item.Name.Count() + 3) > (item.EndIndex - item.StartIndex))
                        {
                            item.DisplaySourceCodeView = item.GetSqlHierarchyId().GetAncestor(1).ToString();
                            item.VeItemMacroOrigin = item.HierarchyId;
                        }
                    }

                    // Unlike the code-rule path, this call builds the hierarchy without passing
                    // the selected item.
                    result = this.TransformListToHierarchy(conn, queryResult);


                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    return result;
                }
            }
        }

        /// <summary>
        /// Builds the same root filter as GetResultCore, but each clause begins with AND because it
        /// follows the rule's WHERE conditions. Returns the rule-linked scripts grouped under
        /// matching roots, or an empty list when the query yields null or no rows.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(this.Progress);
            this.CancelToken.ThrowIfCancellationRequested();


            string whereClause = string.Empty;
            string PBTypeItemsId = string.Empty;

            if (veitem.Type == VEItemType.PbWorkspace)
            {
                whereClause = @" AND VeRootTypes.DisplayIcon IN (#VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBStructure, #VEDisplayIconType.PBWindow, #VEDisplayIconType.PBFunctionObject, #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBDataWindow )";
            }
            else if (veitem.Type == VEItemType.Application || veitem.Type == VEItemType.PBImportFile)
            {
                whereClause = @" AND VeRootTypes.DisplayIcon IN (#VEDisplayIconType.PBUserObject, #VEDisplayIconType.PBStructure, #VEDisplayIconType.PBWindow, #VEDisplayIconType.PBFunctionObject, #VEDisplayIconType.PBApplicationObject, #VEDisplayIconType.PBMenu, #VEDisplayIconType.PBDataWindow )
                                       AND VeRootTypes.Id.IsDescendantOf(@hierarchyId) = 1";
            }
            else if ((veitem.Type == VEItemType.PBApplicationObject) || (veitem.Type == VEItemType.PBWindow) ||
                  (veitem.Type == VEItemType.PBUserObject) || (veitem.Type == VEItemType.PBMenu) ||
                  (veitem.Type == VEItemType.PBFunctionObject) || (veitem.Type == VEItemType.PBStructure))
            {
                if (veitem.Type == VEItemType.PBApplicationObject)
                    PBTypeItemsId = "#VEItemType.PBApplicationObject";
                else if (veitem.Type == VEItemType.PBWindow)
                    PBTypeItemsId = "#VEItemType.PBWindow";
                else if (veitem.Type == VEItemType.PBUserObject)
                    PBTypeItemsId = "#VEItemType.PBUserObject";
                else if (veitem.Type == VEItemType.PBMenu)
                    PBTypeItemsId = "#VEItemType.PBMenu";
                else if (veitem.Type == VEItemType.PBFunctionObject)
                    PBTypeItemsId = "#VEItemType.PBFunctionObject";
                else if (veitem.Type == VEItemType.PBStructure)
                    PBTypeItemsId = "#VEItemType.PBStructure";

                whereClause = string.Format(@" AND VeRootTypes.VeItemType_Id = {0}", PBTypeItemsId);
            }


            // Scripts are the source side of links of type {2} whose destination is the rule item
            // with parser id {1}. The extra join to VeRootTypes lets {3} restrict scripts by their
            // ancestor root, and DISTINCT removes repeats when several roots match.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] as VeRootTypes WITH (NOLOCK) ON VeItem.Id.IsDescendantOf(VeRootTypes.Id) = 1
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            {3}";

            // Argument order must follow the placeholders: analysis id, parser id, link type
            // 80001, then the root clause.
            query = string.Format(query, this.AnalyseId, this.GetUncommentedScriptsCodeRuleParserId(), 80001, whereClause);
            query = PrepareSQLQuery(query);
            this.CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> queryResult = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false, new SqlParameter[] { new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value) });
            if (queryResult != null && queryResult.Count > 0)
            {
                foreach (VEItemUI item in queryResult)
                {

                    // Advances progress once per returned item; no total is set on this path
                    // before the loop.
                    IVEProgressReporterHelper.SetIncrease(this.Progress);

                    if ((item.Name.Count() + 3) > (item.EndIndex - item.StartIndex))
                    {
                        // Same flagging as the non-rule path: the item shows its parent node's
                        // source view and keeps its own id as the macro origin.
                        item.DisplaySourceCodeView = item.GetSqlHierarchyId().GetAncestor(1).ToString();
                        item.VeItemMacroOrigin = item.HierarchyId;
                    }
                }

                // Here the selected item is passed to TransformListToHierarchy, unlike the
                // non-rule path above.
                result = this.TransformListToHierarchy(conn, queryResult, veitem);
            }
            return result;
        }
        /// <summary>
        /// Shared by the enable check in GetResultCore and the query filter, so the two always
        /// refer to the same rule.
        /// </summary>
        private string GetUncommentedScriptsCodeRuleParserId()
        {
            return "VEPBRULE76";
        }
    }
}
