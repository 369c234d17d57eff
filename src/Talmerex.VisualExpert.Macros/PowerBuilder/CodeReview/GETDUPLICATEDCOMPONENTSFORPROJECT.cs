/*
 * Lists PowerBuilder objects under a selected project or workspace whose name, ignoring case, is
 * shared with another object of the same type in the same application. GetResultCore first checks
 * whether the code rule with the fixed parser id is enabled. If it is, it returns the items linked
 * to that rule under the selected node. Otherwise a self-join query finds name twins, drops user
 * objects, DataWindows and function objects deeper than level 3, and removes any name left without
 * a twin. Both paths read rows through ExecuteQuery, which builds one item per row and puts its
 * ancestor's name in DescriptionDisplay.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Common.Tools;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using System;


namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Get duplicated components with the same name for a Workspace or Project part.
    /// </summary>
    public class GetDuplicatedComponentsForProject : CommonMacroBase, VEIDuplicateComponentExecution
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public GetDuplicatedComponentsForProject()
            : base("PB_GetDuplicatedComponentsForProject", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PBProject, VEItemType.PbWorkspace }, null)
        {
            this.Priority = 551;
            // The two default steps match the two fixed SetIncrease calls on the query path of
            // GetResultCore; ExecuteQuery adds one more step for each row it reads.
            TotalStepDefault = 2;
            IsContextMenu = true;
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Init the image for the statistic
        /// </summary>
        /// <returns>return the image object</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Macros.Images.Img.ve_duplicate;
        }

        /// <summary>
        /// Returns the list of duplicated forms. If a Coderule is defined, gets the list from this codule.
        /// </summary>
        /// <param name="veitem">VEItem used for the macro</param>
        /// <returns>Returns the list of duplicated forms. If a Coderule is defined, gets the list from this codule</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();
            // One connection serves the enable check and whichever query follows it; the using
            // block closes it even when the code-rule branch returns early.
            using (SqlConnection conn = GetNewConnection())
            {
                //Detect if Codeule(ParserId) is defined or not
                if (IsCodeRuleEnable(conn, this.GetDuplicatedObjectsCodeRuleParserId()))
                {

                    // When the rule is enabled, its stored results replace the name comparison
                    // completely, and none of the level or twin filters below are applied to them.
                    veitems = GetResultFromCodeRules(veitem, conn);
                    return veitems;
                }

                // This is the first fixed progress step of the query path; the code-rule branch
                // reports its own step instead.
                IVEProgressReporterHelper.SetIncrease(Progress);
                //If there is no codeRule defined get the results using the current approach
                var query = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level,
                                    (SELECT ve3.Name FROM VeItem_{0} as ve3 WITH (NOLOCK) WHERE ve3.Id = ve1.Id.GetAncestor(ve1.Level-2)) as PblName                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
	                                INNER JOIN [dbo].[VeItem_{0}] ve2 WITH (NOLOCK) ON lower(ve1.Name) = lower(ve2.Name) 
                                        AND ve1.Id <> ve2.Id 
                                        AND ve1.VeItemType_Id = ve2.VeItemType_Id
	                                    AND ve1.ApplicationId = ve2.ApplicationId
                                        AND ve1.VeItemType_Id IN (#VEItemType.PBFunctionObject, #VEItemType.PBUserObject, #VEItemType.PBDataWindow,
                                                                #VEItemType.PBWindow, #VEItemType.PBMenu, #VEItemType.PBApplicationObject, #VEItemType.PBStructure)
                                        AND ve1.Id.IsDescendantOf('{1}') = 1
                                        AND ve2.Id.IsDescendantOf('{1}') = 1
                                    --INNER JOIN [dbo].[VeItem_{0}] ve3 WITH (NOLOCK) ON ve3.Id = ve1.Id.GetAncestor(-(2 - ve1.Level))                                                                  
                                ORDER BY ve1.Name";

                // {0} selects the per-analysis VeItem table and {1} is the selected node's
                // hierarchy id, so both sides of the join stay under that node. A row is returned
                // once it has any twin with the same lower-cased name, a different Id, the same
                // type and the same application; DISTINCT keeps one row per Id when there are
                // several twins. PblName climbs Level-2 steps up from the item, so an item at
                // Level 4 climbs 2 steps.
                query = string.Format(query, AnalyseId, veitem.HierarchyId);
                // Formatting runs first, and PrepareSQLQuery then gets the finished text, which
                // still holds the #VEItemType tokens of the type list.
                query = VEMacroBase.PrepareSQLQuery(query);
                veitems = ExecuteQuery(query, conn);

                // User object doublon, un règle la 531 non prise par la requete 
                veitems.RemoveAll((X) => X.Type == VEItemType.PBUserObject && X.Level > 3);
                // DW
                veitems.RemoveAll((X) => X.Type == VEItemType.PBDataWindow && X.Level > 3);
                // Function Object
                veitems.RemoveAll((X) => X.Type == VEItemType.PBFunctionObject && X.Level > 3);


                // Iterating a snapshot lets items be removed from veitems without changing the
                // list being enumerated. Example: user objects u_a at level 3 and U_A at level 5
                // both come back from SQL. The level filter drops U_A, so u_a is left alone and is
                // removed here. The count compares names only, so an item stays while an item of
                // any type still shares its name.
                var temp = new List<VEItemUI>();
                veitems.ForEach((X) => temp.Add(X));
                foreach (var item in temp)
                {
                    // FindAll rescans the whole list for every item, so this pass grows with the
                    // square of the result count, and checking cancellation on each item keeps it
                    // responsive.
                    CancelToken.ThrowIfCancellationRequested();

                    // This pass keeps only names that still occur at least twice after the level
                    // filter. The match here ignores case, like the lower() join in SQL, so
                    // "W_Main" and "w_main" count as the same name.
                    if (veitems.FindAll((X) => string.Equals(X.Name, item.Name, StringComparison.OrdinalIgnoreCase)).Count == 1)
                    {
                        veitems.Remove(item);
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                veitems.ForEach((X) => X.TemplateOption |= VEItemTemplateOptions.None);
                veitems.SortByTypeAndName();
            }

            return veitems;
        }
        /// <summary>
        /// Runs a prepared query and builds one VEItemUI per row; when there are no rows it returns
        /// an empty list, not null.
        /// </summary>
        private List<VEItemUI> ExecuteQuery(string query, SqlConnection conn)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            using (SqlCommand cmd = new SqlCommand(query, conn))
            {
                VECommonHelper.SetCommandTimeout(cmd, conn, 100);
                CancelToken.ThrowIfCancellationRequested();
                // The MacroCancel scope links CancelToken to this command and is disposed only
                // after the reader has been closed.
                using (MacroCancel.New(CancelToken, cmd))
                {
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        if (reader.HasRows)
                        {
                            // Column names are lower-cased once and shared through the context, so
                            // every row of this reader is mapped with the same column list.
                            var columns = Enumerable.Range(0, reader.FieldCount).Select((i) => reader.GetName(i).ToLower()).ToArray();
                            VEMacroContext cxt = new VEMacroContext() { ResultColumns = columns };

                            while (reader.Read())
                            {
                                // Each row adds one step to the total and marks one step done, so
                                // the progress bar grows with the size of the result instead of a
                                // fixed count.
                                Progress.TotalStep++;
                                IVEProgressReporterHelper.SetIncrease(Progress);

                                CancelToken.ThrowIfCancellationRequested();

                                VEItemUI veitem = this.Transform(reader, cxt, false);
                                // PblName is read directly by name, and the ancestor name found by
                                // the query's subquery becomes the item's display description.
                                veitem.DescriptionDisplay = Convert.ToString(reader["PblName"]);
                                veitems.Add(veitem);
                            }
                        }
                    }
                }
            }
            return veitems;
        }
        /// <summary>
        /// Reads results the code rule has already stored. It takes the rule items with the fixed
        /// parser id, the code-rule links pointing to them, and the source items of those links
        /// that lie under the selected node.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            var results = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);
            this.CancelToken.ThrowIfCancellationRequested();

            var query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level ,
                            (SELECT ve3.Name FROM VeItem_{0} as ve3 WITH (NOLOCK) WHERE ve3.Id = VeItem.Id.GetAncestor(VeItem.Level-2)) as PblName
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VeItem.Id.IsDescendantOf('{3}') = 1
                            AND VELinks.VeLinkType_Id = {2} ";

            // {0} is the table suffix, {1} the parser id, {2} the link type as an integer and {3}
            // the selected node's hierarchy id.
            query = string.Format(query, this.AnalyseId, this.GetDuplicatedObjectsCodeRuleParserId(), (int)Talmerex.VisualExpert.Common.Model.VELinkType.CodeRule, veitem.HierarchyId); //80001=TransgressRule
            query = VEMacroBase.PrepareSQLQuery(query);

            this.CancelToken.ThrowIfCancellationRequested();
            results = ExecuteQuery(query, conn);

            if (results != null && results.Count > 0)
            {
                results.ForEach((X) => X.TemplateOption |= VEItemTemplateOptions.None);
                results.SortByTypeAndName();
            }

            return results;
        }
        /// <summary>
        /// The same constant is used both to test whether the rule is enabled and to find the rule
        /// items, so the check and the query always refer to one rule.
        /// </summary>
        private string GetDuplicatedObjectsCodeRuleParserId()
        {
            return "VEPBRULE79";
        }
    }
}
