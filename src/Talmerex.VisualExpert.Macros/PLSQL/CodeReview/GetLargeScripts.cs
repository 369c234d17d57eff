/*
 * Lists PL/SQL package bodies, functions, procedures and triggers whose line count is at or above
 * a configured limit, inside the scope of the selected item. When the large-script code rule is
 * enabled, GetResultCore hands off to GetResultFromCodeRules, which reads the items already linked
 * to that rule. Otherwise it reads the TotalLines attribute, or counts lines in the extracted
 * source with dbo.LinesOfCode when no such attribute exists. Both paths parse each line count into
 * the item's execution-time fields and rewrite its Description as "N Lines". For an application
 * scope, items are also grouped under their parent package body.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeReview
{
    /// <summary>
    /// Code-review macro that reports large scripts, registered under the name "PL_GetLargeScripts"
    /// and built for PL_Database items.
    /// </summary>
    public class GetLargeScripts : CommonMacroBase,
                                   VEILargeScriptExecution
    {
        public GetLargeScripts()
            : base("PL_GetLargeScripts", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PL_Database }, null)
        {
        }

        /// <summary>
        /// Set from Parameters on each run of the non-code-rule path; its LineLimit is the
        /// threshold passed into the SQL.
        /// </summary>
        private LargeScriptParameter _parameter;

        protected override Bitmap InitImg()
        {
            return Img.Heavy_16x16;
        }

        /// <summary>
        /// Folders count as supported only when the base check passes and the item is not a
        /// NumberRefVEItemType; every other item type depends only on the base check.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.XOO_Folder)
            {
                return (base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType));
            }
            else
            {
                return base.CanSupportedVeItemBase(veItem);
            }
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> listVeItemUI = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // When the rule with parser id VEPLSQLRULE191 is enabled, its precomputed links
                // are used instead of counting lines here.
                if (IsCodeRuleEnable(conn, GetLargeScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }
                else
                {
                    // The cast throws InvalidCastException if the macro was given another
                    // parameter type.
                    _parameter = (LargeScriptParameter)Parameters;
                    // Five progress steps are planned, and SetIncrease advances one step at each
                    // stage below.
                    Progress.TotalStep = 5;
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    // The four script kinds that are checked. They are joined into a
                    // comma-separated list for the SQL IN clauses.
                    int[] scriptType = new int[] { (int)VEItemType.PL_PackageBody, (int)VEItemType.PL_Function, (int)VEItemType.PL_Procedure, (int)VEItemType.PL_Trigger };

                    string script = String.Join(",", scriptType);

                    CancelToken.ThrowIfCancellationRequested();

                    var query = String.Empty;
                    var where = string.Empty;

                    // Only scopes below the root get a hierarchy filter. A root scope leaves {2}
                    // empty, so the @hierarchyId parameter is passed but never referenced.
                    if (veitem.HierarchyId != "/")
                    {
                        where = " AND I.Id.IsDescendantOf(@hierarchyId) = 1  ";
                    }

                    var parameters = new List<VEMacroSQLQueryParameter>();
                    // LineLimit is written with the invariant culture, so a limit of 500 becomes
                    // the text "500" in place of #lineLimit, whatever the UI culture.
                    parameters.Add(new VEMacroSQLQueryParameter("#lineLimit", Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture)));

                    // The application scope returns only scripts whose direct parent
                    // (GetAncestor(1)) is a package body, and it also selects that parent's Id as
                    // ParentId for the grouping below.
                    if (veitem.Type == VEItemType.PL_Application)
                    {
                        query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                I.ApplicationId, I.DisplayIcon, I.Level, VA.Value AS Description,
                                VIP.Id as ParentId
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
	                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id
	                            INNER JOIN [dbo].[VeItem_{0}] VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody
                            WHERE VA.VeAttributType = #VEAttributeType.PL_TotalLines 
	                            AND I.VeItemType_Id IN ({1})
                                AND #lineLimit <= VA.Value {2}";
                        // {0} selects the per-analysis tables, {1} the script type list, and {2}
                        // the optional hierarchy filter that is appended after the line-limit
                        // condition.
                        query = string.Format(query, AnalyseId, script, where);
                        query = PrepareSQLQuery(query, parameters);

                        IVEProgressReporterHelper.SetIncrease(Progress);

                        listVeItemUI = this.ExecuteQuery(conn, query, false, true, [], [CreateHierarchyIdParameter(veitem)]);

                        // An empty result is taken to mean that no TotalLines attributes were
                        // stored, so line counts are computed from the parsed source text instead.
                        if (listVeItemUI.Count == 0) // No attribute
                        {
                            query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                I.ApplicationId, I.DisplayIcon, I.Level, dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) AS Description,
                                VIP.Id as ParentId
                            FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
	                            INNER JOIN [dbo].[VeItem_{0}] I WITH (NOLOCK) ON SCE.Id = I.SourceCodeExtracted_Id
	                            INNER JOIN [dbo].[VeItem_{0}] VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody
                            WHERE I.VeItemType_Id IN ({1})
                                AND #lineLimit <= dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) {2}";
                            query = string.Format(query, AnalyseId, script, where);
                            query = PrepareSQLQuery(query, parameters);

                            IVEProgressReporterHelper.SetIncrease(Progress);

                            listVeItemUI = this.ExecuteQuery(conn, query, false, true, [], [CreateHierarchyIdParameter(veitem)]);
                        }

                        // Both application queries leave the line count as text in Description, so
                        // it has to be parsed before Description is reformatted.
                        if (listVeItemUI != null && listVeItemUI.Count > 0)
                        {
                            listVeItemUI.SortByDescription();
                            listVeItemUI.Reverse();
                            // The list is sorted and then reversed, and the first item's count is
                            // used as maxValue. Every item gets this value as
                            // MaximumExecutionTime, so all counts share one scale.
                            var maxValue = Int64.Parse(listVeItemUI.FirstOrDefault().Description);
                            // If the first item's Description is "450", every item gets
                            // MaximumExecutionTime 450. An item whose Description is "120" gets
                            // ItemExecutionTime 120 and the Description "120 Lines". Descriptions
                            // are rewritten only after parsing, because the new text cannot be
                            // parsed.
                            listVeItemUI.ForEach(X =>
                            {
                                X.MaximumExecutionTime = maxValue;
                                X.ItemExecutionTime = Int64.Parse(X.Description);
                                X.ItemNodeType = ItemNodeType.Normal;
                                X.Description = String.Format("{0} Lines", X.Description);
                            });

                            // Groups results under their parent package body. Each parent is
                            // loaded with GetVeItemById only when its key is not yet in the
                            // dictionary; later items are then added as its children.
                            var dic = new Dictionary<string, VEItemUI>();
                            var listFinal = new List<VEItemUI>();
                            foreach (var veItemUI in listVeItemUI)
                            {
                                if (dic.ContainsKey(veItemUI.ParentId))
                                {
                                    dic[veItemUI.ParentId].Children.Add(veItemUI);
                                }
                                else
                                {
                                    var parent = GetVeItemById(conn, veItemUI.ParentId);
                                    // When no parent item can be loaded, the script is kept at the
                                    // top level of the result instead of being dropped.
                                    if (parent == null)
                                    {
                                        listFinal.Add(veItemUI);
                                    }
                                    else
                                    {
                                        // Parent nodes are shown by their full name.
                                        parent.TemplateOption = VEItemTemplateOptions.Fullname;
                                        dic.Add(parent.HierarchyId, parent);
                                        parent.Children.Add(veItemUI);
                                    }
                                }
                            }

                            // The final list holds ungrouped scripts first, followed by the parent
                            // nodes in dictionary order.
                            listFinal.AddRange(dic.Values);

                            IVEProgressReporterHelper.SetIncrease(Progress);

                            listVeItemUI = listFinal;
                        }
                    }
                    else
                    {
                        // Maps the selected root node to the item type ids it covers. A function
                        // root selects only PL_Function, and a folder selects all four script
                        // kinds.
                        var veItemType = String.Empty;
                        switch (veitem.Type)
                        {
                            case VEItemType.PLRootFunctionBody:
                                {
                                    veItemType = Convert.ToString((int)VEItemType.PL_Function);
                                    break;
                                }
                            case VEItemType.RootPackage:
                                {
                                    veItemType = Convert.ToString((int)VEItemType.PL_PackageBody);
                                    break;
                                }
                            case VEItemType.RootStoredProcedure:
                                {
                                    veItemType = Convert.ToString((int)VEItemType.PL_Procedure);
                                    break;
                                }
                            case VEItemType.XOO_Folder:
                                {
                                    veItemType = script;
                                    break;
                                }
                            case VEItemType.PL_Application:
                                { break; }
                            case VEItemType.PL_Database:
                                { break; }
                        }

                        IVEProgressReporterHelper.SetIncrease(Progress);

                        // Counts TotalLines attributes across the whole analysis, not just this
                        // scope, to decide whether the attribute table or the source-text count is
                        // used.
                        query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PL_TotalLines";
                        query = string.Format(query, this.AnalyseId);
                        query = PrepareSQLQuery(query);
                        // The connection is passed directly and CancelToken is given to the
                        // helper, so this query can be cancelled.
                        int totalAttribute = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, query, CancelToken, false));

                        if (totalAttribute > 0)
                        {
                            // Reads the stored line count as Description for items of the mapped
                            // types that meet the limit.
                            query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
	                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
	                                I.ApplicationId, I.DisplayIcon, I.Level, VA.Value AS Description
                                FROM [dbo].[VeItem_{0}] I WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id
                                WHERE VA.VeAttributType = #VEAttributeType.PL_TotalLines
	                                    AND I.VeItemType_Id IN ({1})
		                                AND #lineLimit <= VA.Value {2}";
                            query = string.Format(query, this.AnalyseId, veItemType, where);
                            query = PrepareSQLQuery(query, parameters);

                            IVEProgressReporterHelper.SetIncrease(Progress);

                            // Results here are flat, with no parent grouping.
                            listVeItemUI = this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem));
                        }
                        else // No attribute
                        {
                            // Computes each item's line count from its StartIndex–EndIndex span of
                            // SourceCodeParsed through dbo.LinesOfCode, and applies the limit to
                            // that same expression.
                            query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                    I.ApplicationId, I.DisplayIcon, I.Level, dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) AS Description
                                FROM [dbo].[SourceCodeExtracted_{0}] SCE WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] I WITH (NOLOCK) ON SCE.Id = I.SourceCodeExtracted_Id
                                WHERE I.VeItemType_Id IN ({1})
                                    AND #lineLimit <= dbo.LinesOfCode(SCE.SourceCodeParsed, I.StartIndex, I.EndIndex) {2}";
                            query = string.Format(query, this.AnalyseId, veItemType, where);
                            query = PrepareSQLQuery(query, parameters);

                            IVEProgressReporterHelper.SetIncrease(Progress);

                            listVeItemUI = this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem));
                        }

                        // Post Treatment
                        if (listVeItemUI != null
                            && listVeItemUI.Count > 0)
                        {
                            // Same conversion as the application path: the first item after sort
                            // and reverse sets the shared maximum, and each Description turns from
                            // "N" into "N Lines".
                            listVeItemUI.SortByDescription();
                            listVeItemUI.Reverse();
                            var maxValue = Int64.Parse(listVeItemUI.FirstOrDefault().Description);
                            listVeItemUI.ForEach(X =>
                            {
                                X.MaximumExecutionTime = maxValue;
                                X.ItemExecutionTime = Int64.Parse(X.Description);
                                X.ItemNodeType = ItemNodeType.Normal;
                                X.Description = String.Format("{0} Lines", X.Description);
                            });
                        }

                        IVEProgressReporterHelper.SetIncrease(Progress);
                    }
                }
            }

            return listVeItemUI;
        }

        /// <summary>
        /// Returns the scripts linked to the large-script code rule by a PL_SwapLinesCharged link,
        /// with the rule item as the link destination and the script as the source. Their counts
        /// come from the TotalLines attribute, so no line limit is applied here.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            var veitems = new List<VEItemUI>();
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();

            string where = string.Empty;
            // Same scoping rule as GetResultCore: any scope other than the root adds a descendant
            // filter on @hierarchyId.
            if (veitem.HierarchyId != "/")
            {
                where = " AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1  ";
            }

            // The four script kinds that are checked; this list is used for the application and
            // folder scopes.
            int[] scriptType = [
                (int)VEItemType.PL_PackageBody,
                (int)VEItemType.PL_Function,
                (int)VEItemType.PL_Procedure,
                (int)VEItemType.PL_Trigger
            ];
            string scriptInType = String.Join(",", scriptType);

            if (veitem.Type == VEItemType.PL_Application)
            {
                // Like the attribute query in GetResultCore, this keeps only scripts whose direct
                // parent is a package body and returns that parent as ParentId for grouping.
                var createdInBothQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VA.Value AS Description ,VIP.Id as ParentId
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] VIP WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = VIP.Id AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody
                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItem.Id = VA.VeItem_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VA.VeAttributType = #VEAttributeType.PL_TotalLines
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) {4}
                            ORDER BY Name";

                // {1} is the rule's parser id quoted as a literal, {2} the link type number, {3}
                // the type list, and {4} the scope filter.
                var swapQuery = PrepareSQLQuery(string.Format(createdInBothQuery, this.AnalyseId, GetLargeScriptsCodeRuleParserId(), (int)VELinkType.PL_SwapLinesCharged, scriptInType, where));

                CancelToken.ThrowIfCancellationRequested();
                veitems = this.ExecuteQuery(conn, swapQuery, false, true, [], [CreateHierarchyIdParameter(veitem)]);

                // The conversion and parent grouping are done here for the application scope,
                // which is why the final block below skips PL_Application.
                if (veitems != null && veitems.Count > 0)
                {
                    veitems.SortByDescription();
                    veitems.Reverse();
                    var maxValue = Int64.Parse(veitems.FirstOrDefault().Description);
                    veitems.ForEach(X =>
                    {
                        X.MaximumExecutionTime = maxValue;
                        X.ItemExecutionTime = Int64.Parse(X.Description);
                        X.ItemNodeType = ItemNodeType.Normal;
                        X.Description = String.Format("{0} Lines", X.Description);
                    });

                    // Same grouping as GetResultCore: scripts go under their loaded package-body
                    // parent, and scripts whose parent cannot be loaded stay at the top level.
                    var dicVeItems = new Dictionary<string, VEItemUI>();
                    var resultVeItems = new List<VEItemUI>();
                    foreach (var veItemUI in veitems)
                    {
                        if (dicVeItems.ContainsKey(veItemUI.ParentId))
                        {
                            dicVeItems[veItemUI.ParentId].Children.Add(veItemUI);
                        }
                        else
                        {
                            var parent = GetVeItemById(conn, veItemUI.ParentId);
                            if (parent == null)
                            {
                                resultVeItems.Add(veItemUI);
                            }
                            else
                            {
                                parent.TemplateOption = VEItemTemplateOptions.Fullname;
                                dicVeItems.Add(parent.HierarchyId, parent);
                                parent.Children.Add(veItemUI);
                            }
                        }
                    }

                    resultVeItems.AddRange(dicVeItems.Values);

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    veitems = resultVeItems;
                }
            }
            else
            {
                var veItemTypeFilter = String.Empty;
                switch (veitem.Type)
                {
                    case VEItemType.PLRootFunctionBody:
                        {
                            veItemTypeFilter = Convert.ToString((int)VEItemType.PL_Function);
                            break;
                        }
                    case VEItemType.RootPackage:
                        {
                            veItemTypeFilter = Convert.ToString((int)VEItemType.PL_PackageBody);
                            break;
                        }
                    case VEItemType.RootStoredProcedure:
                        {
                            veItemTypeFilter = Convert.ToString((int)VEItemType.PL_Procedure);
                            break;
                        }
                    // Folders and applications share the full type list. The application case is
                    // handled by the branch above, so it does not reach this switch.
                    case VEItemType.XOO_Folder:
                    case VEItemType.PL_Application:
                        {
                            veItemTypeFilter = scriptInType;
                            break;
                        }
                    case VEItemType.PL_Database:
                        { break; }
                }

                // Same rule-link query without the parent join, so the results are returned flat.
                var createdInBothQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VA.Value AS Description 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItem.Id = VA.VeItem_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VA.VeAttributType = #VEAttributeType.PL_TotalLines
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) {4}
                            ORDER BY Name";

                var swapQuery = PrepareSQLQuery(string.Format(createdInBothQuery, this.AnalyseId, GetLargeScriptsCodeRuleParserId(), (int)VELinkType.PL_SwapLinesCharged, veItemTypeFilter, where));

                CancelToken.ThrowIfCancellationRequested();
                veitems = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, swapQuery, CancelToken, false, CreateHierarchyIdParameter(veitem));
            }

            // The Description is parsed only once. Running this block on application results,
            // which already read "N Lines", would make Int64.Parse throw.
            if (veitems != null
                    && veitems.Count > 0
                    && veitem.Type != VEItemType.PL_Application)
            {
                veitems.SortByDescription();
                veitems.Reverse();
                var maxValue = Int64.Parse(veitems.FirstOrDefault().Description);
                veitems.ForEach(X =>
                {
                    X.MaximumExecutionTime = maxValue;
                    X.ItemExecutionTime = Int64.Parse(X.Description);
                    X.ItemNodeType = ItemNodeType.Normal;
                    X.Description = String.Format("{0} Lines", X.Description);
                });
            }

            return veitems;
        }

        /// <summary>
        /// A null HierarchyId is sent as DBNull, because the SqlParameter needs a database null
        /// rather than a C# null.
        /// </summary>
        private static SqlParameter CreateHierarchyIdParameter(VEItemUI veitem)
        {
            return new SqlParameter("@hierarchyId", (object)veitem.HierarchyId ?? DBNull.Value);
        }

        /// <summary>
        /// Parser id of the large-script rule. It is used both to check whether the rule is enabled
        /// and to find the rule's item in the queries.
        /// </summary>
        private string GetLargeScriptsCodeRuleParserId()
        {
            return "VEPLSQLRULE191"; // LargeScript
        }
    }
}
