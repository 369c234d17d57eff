/*
 * Lists PowerBuilder objects of the selected object's type whose name, ignoring case, is shared
 * with another object of that type in the same application. If the code rule with the fixed parser
 * id is enabled, the items linked to it are read instead, filtered by type only. Otherwise a
 * self-join query under the selected node finds name twins, drops deep user objects, DataWindows
 * and function objects, and removes names left without a twin. A switch then keeps only the
 * selected type. ExecuteQuery builds the items and stores each one's ancestor name in
 * DescriptionDisplay.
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
    public class GetDuplicatedObjects : CommonMacroBase, VEIDuplicateComponentExecution
    {
        /// <summary>
        /// Only the name, macro type and accepted item types are passed to the base; this
        /// constructor sets no priority, step count or menu flags.
        /// </summary>
        public GetDuplicatedObjects()
            : base("PB_GetDuplicatedObjects", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PBUserObject, VEItemType.PBWindow, VEItemType.PBFunctionObject, VEItemType.PBApplicationObject, VEItemType.PBMenu, VEItemType.PBDataWindow }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Macros.Images.Img.ve_duplicate;
        }

        /// <summary>
        /// Returns an empty list rather than null when nothing matches. The code-rule branch
        /// returns from inside the using block, so the connection is still closed.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                //Detect if Codeule(ParserId) is defined or not
                if (IsCodeRuleEnable(conn, this.GetDuplicatedObjectsCodeRuleParserId()))
                {

                    // When the rule is enabled, its stored results are returned as they are,
                    // without the level, twin or type filters applied below.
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
                // once any other row has the same lower-cased name, type and application; DISTINCT
                // keeps one row per Id. PblName climbs Level-2 steps up from the item, so an item
                // at Level 5 climbs 3 steps.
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
                // list being enumerated. Example: DataWindows d_list at level 2 and D_LIST at
                // level 4 both come back from SQL. The level filter drops D_LIST, so d_list has no
                // twin left and is removed here.
                var temp = new List<VEItemUI>();
                veitems.ForEach((X) => temp.Add(X));
                foreach (var item in temp)
                {
                    // FindAll rescans the whole list for every item, so this pass grows with the
                    // square of the result count, and checking cancellation on each item keeps it
                    // responsive.
                    CancelToken.ThrowIfCancellationRequested();

                    // The count ignores case, like the lower() join in SQL, and is taken after the
                    // level filter, so only names that still have a twin remain.
                    if (veitems.FindAll((X) => string.Equals(X.Name, item.Name, StringComparison.OrdinalIgnoreCase)).Count == 1)
                    {
                        veitems.Remove(item);
                    }
                }

                // This is the second fixed progress step, reported after the level and twin
                // filters.
                IVEProgressReporterHelper.SetIncrease(Progress);

                // The name check above ignores type, so this switch narrows the result to the
                // selected item's type: a selected window leaves only windows. A selected PBTABLE
                // keeps PBDWTable items, and a type with no case leaves the list unfiltered.
                switch (veitem.Type)
                {
                    case VEItemType.PBUserObject:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBUserObject);
                        break;
                    case VEItemType.PBWindow:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBWindow);
                        break;
                    case VEItemType.PBFunctionObject:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBFunctionObject);
                        break;
                    case VEItemType.PBApplicationObject:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBApplicationObject);
                        break;
                    case VEItemType.PBTABLE:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBDWTable);
                        break;
                    case VEItemType.PBMenu:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBMenu);
                        break;
                    case VEItemType.PBDataWindow:
                        veitems.RemoveAll((X) => X.Type != VEItemType.PBDataWindow);
                        break;
                }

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
                                // progress grows with the size of the result instead of a fixed
                                // count.
                                Progress.TotalStep++;
                                IVEProgressReporterHelper.SetIncrease(Progress);

                                CancelToken.ThrowIfCancellationRequested();

                                VEItemUI veitem = this.Transform(reader, cxt, false);
                                // PblName is read directly by name, and the ancestor name found by
                                // the subquery becomes the item's display description.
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
        /// Reads items that the code rule linked to itself through code-rule links, limited to the
        /// selected item's type. Unlike the query path, no hierarchy condition is applied, so
        /// matching items anywhere in the analysis are returned.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            var results = new List<VEItemUI>();

            IVEProgressReporterHelper.SetIncrease(Progress);
            this.CancelToken.ThrowIfCancellationRequested();

            var type = String.Empty;

            // The switch turns the selected type into its integer id for the IN clause, mapping
            // PBTABLE to the PBDWTable id in the same way as the filter in GetResultCore.
            switch (veitem.Type)
            {
                case VEItemType.PBUserObject:
                    type = Convert.ToString((int)VEItemType.PBUserObject);
                    break;
                case VEItemType.PBWindow:
                    type = Convert.ToString((int)VEItemType.PBWindow);
                    break;
                case VEItemType.PBFunctionObject:
                    type = Convert.ToString((int)VEItemType.PBFunctionObject);
                    break;
                case VEItemType.PBApplicationObject:
                    type = Convert.ToString((int)VEItemType.PBApplicationObject);
                    break;
                case VEItemType.PBTABLE:
                    type = Convert.ToString((int)VEItemType.PBDWTable);
                    break;
                case VEItemType.PBMenu:
                    type = Convert.ToString((int)VEItemType.PBMenu);
                    break;
                case VEItemType.PBDataWindow:
                    type = Convert.ToString((int)VEItemType.PBDataWindow);
                    break;
            }

            var query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level ,
                            (SELECT ve3.Name FROM VeItem_{0} as ve3 WITH (NOLOCK) WHERE ve3.Id = VeItem.Id.GetAncestor(VeItem.Level-2)) as PblName
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3})";

            // {0} is the table suffix, {1} the parser id, {2} the link type as an integer and {3}
            // the type id chosen by the switch.
            query = string.Format(query, this.AnalyseId, this.GetDuplicatedObjectsCodeRuleParserId(), (int)Talmerex.VisualExpert.Common.Model.VELinkType.CodeRule, type);//80001=TransgressRule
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
