/*
 * Finds uncommented PL-SQL scripts below a schema, package, package body or one of the root item
 * types, as a code-review macro. GetResultCore opens one connection and, when the code rule with
 * the fixed parser id is enabled, hands it to GetResultFromCodeRules. Otherwise it queries for
 * items with no PL_TotalCommentedLines attribute and, if that finds nothing, for items with no
 * PL_Comment descendant. A switch on the input type picks which item types are searched. Package
 * bodies are the exception: they search all five script types and group each hit under its parent
 * package body, fetched with GetVeItemById. Every path restricts results to descendants of the
 * item unless its HierarchyId is "/".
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
    public class GetUncommentedScriptsAtRoots : CommonMacroBase, VEIUncommentedScriptExecution
    {
        /// <summary>
        /// Declared for PL_Package and PL_Schema items. Unlike GetUncommentedScripts, it sets no
        /// priority, default step count or limit flag here.
        /// </summary>
        public GetUncommentedScriptsAtRoots()
            : base("PL_GetUncommentedScriptsAtRoots", VEMacroType.CodeReview, new VEItemType[] { VEItemType.PL_Package, VEItemType.PL_Schema }, null)
        {
        }


        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.PBUncommented;
        }

        //On veut récupérer la liste des scripts PL-SQL (Trigger, Curseur, Fonction, Procedure) qui ne sont pas commentées
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> foundItem = [];

            using (SqlConnection conn = GetNewConnection())
            {
                // An enabled code rule short-circuits the method, so none of the fallback queries
                // or progress steps below run.
                if (this.IsCodeRuleEnable(conn, GetUncommentedScriptsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                // TotalStep is set to 5 only on this fallback path; the code-rule path leaves the
                // progress total as it was.
                Progress.TotalStep = 5;
                IVEProgressReporterHelper.SetIncrease(Progress);

                // string.Join puts commas between the five integer ids with no spaces, which is
                // the form the IN ({1}) clauses expect.
                int[] itemTypeToSearch = [(int)VEItemType.PL_Trigger, (int)VEItemType.PL_Cursor, (int)VEItemType.PL_FunctionBody, (int)VEItemType.PL_ProcedureBody, (int)VEItemType.PL_PackageBody];
                string itemTypeToSearchString = string.Join<int>(",", itemTypeToSearch);
                string itemType = string.Empty;
                //On détermine le paramètre en fonction de l'item en entrée
                switch (veitem.Type)
                {
                    // Maps each input type to the type ids to search. A cursor or trigger root
                    // maps to that single type, a package head part to function bodies, a package
                    // body root to package bodies, and a package or schema to all five types.
                    case VEItemType.PLRootCursor:
                        itemType = Convert.ToString((int)VEItemType.PL_Cursor);
                        break;
                    case VEItemType.PLRootTrigger:
                        itemType = Convert.ToString((int)VEItemType.PL_Trigger);
                        break;
                    case VEItemType.PL_Package_Head_Part:
                        itemType = Convert.ToString((int)VEItemType.PL_FunctionBody);
                        break;
                    case VEItemType.PL_PackageBody:
                        itemType = Convert.ToString((int)VEItemType.PL_Package); 
                        break;
                    case VEItemType.PLRootPackageBody:
                        itemType = Convert.ToString((int)VEItemType.PL_PackageBody);
                        break;
                    case VEItemType.PL_Package:
                        // A comma list is formatted into the IN clause of the other branch.
                        itemType = itemTypeToSearchString;
                        break;
                    case VEItemType.PL_Schema:
                        itemType = itemTypeToSearchString;
                        break;
                }

                // Cancellation is checked after the type mapping and before any query on this path
                // runs.
                this.CancelToken.ThrowIfCancellationRequested();
                string qry = string.Empty;
                string workspaceFilter = string.Empty;
                // The root HierarchyId "/" means no restriction. Any other id limits rows to the
                // item and its descendants, since IsDescendantOf counts a node as its own
                // descendant.
                if (veitem.HierarchyId != "/")
                {
                    workspaceFilter = " AND I.Id.IsDescendantOf(@HierarchyId) = 1  ";
                }

                //S'il s'agit d'un PackageBody on va chercher tous les élement (trigger, cursor, fonctions ,...) qui sont dans le package pour trouvé s'il y a des éléments au scripts incommentés.
                if ((int)veitem.Type == (int)VEItemType.PL_PackageBody)
                {
                    // First pass: any of the five script types whose direct parent is a package
                    // body and that has no PL_TotalCommentedLines attribute. The LEFT JOIN with
                    // VA.Value IS NULL keeps rows where that attribute is missing or null, and
                    // VIP.Id comes back as ParentId for the grouping below.
                    qry = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, I.Fullname, I.SourceCodeId, 
                                I.ApplicationId, I.DisplayIcon, I.Level, VA.Value AS Description,
                                VIP.Id as ParentId
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id AND VA.VeAttributType = #VEAttributeType.PL_TotalCommentedLines
                                INNER JOIN [dbo].[VeItem_{0}] VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody
                            WHERE I.VeItemType_Id IN ({1})
                                AND VA.Value IS NULL {2}";

                    // This branch always searches the five-type list, not the value chosen by the
                    // switch.
                    qry = string.Format(qry, this.AnalyseId, itemTypeToSearchString, workspaceFilter);
                    qry = VEMacroBase.PrepareSQLQuery(qry);

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, true, [], new SqlParameter("@HierarchyId", veitem.HierarchyId));

                    // Only when the attribute-based pass finds nothing does a second pass look for
                    // scripts under a package body with no PL_Comment node beneath them.
                    if (foundItem.Count == 0)
                    {
                        // The WHERE condition on VIP.VeItemType_Id drops rows without a matching
                        // parent, so this LEFT OUTER JOIN behaves like an inner join.
                        qry = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                        I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                        I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, VIP.Id as ParentId  
                                    FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)	 	
                                     LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id
                                    WHERE VIP.VeItemType_Id = #VEItemType.PL_PackageBody  
                                        AND I.VeItemType_Id IN ({1})  {2}
                                     AND NOT EXISTS
                                      (SELECT VIC.Id
                                      FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
                                      WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id = #VEItemType.PL_Comment)
                                    ORDER BY I.VeItemType_Id, I.Name";

                        qry = string.Format(qry, this.AnalyseId, itemTypeToSearchString, workspaceFilter);
                        qry = VEMacroBase.PrepareSQLQuery(qry);

                        IVEProgressReporterHelper.SetIncrease(Progress);
                        foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, true, [], new SqlParameter("@HierarchyId", veitem.HierarchyId));
                    }

                    //On regroupe les éléments qui ont le même parent (package body) dans un élément unique
                    foundItem.SortByTypeAndName();
                    // Keyed by parent hierarchy id. A lookup uses item.ParentId while an insert
                    // uses the fetched parent's HierarchyId, so grouping relies on the two strings
                    // matching.
                    Dictionary<string, VEItemUI> parents = [];
                    List<VEItemUI> finalResult = [];
                    // Example: hits A and B under package body P1 and C under P2 cost two
                    // GetVeItemById calls and give P1 with children A and B, and P2 with child C.
                    foreach (VEItemUI item in foundItem)
                    {
                        if (parents.ContainsKey(item.ParentId))
                        {
                            parents[item.ParentId].Children.Add(item);
                        }
                        else
                        {
                            // Fetched once per distinct parent, on the same open connection.
                            VEItemUI? parentFound = GetVeItemById(conn, item.ParentId);

                            // A parent that cannot be loaded leaves its item ungrouped at the top
                            // level of the result.
                            if (parentFound == null)
                            {
                                finalResult.Add(item); // Should never happen.
                            }
                            else
                            {
                                parentFound.TemplateOption = VEItemTemplateOptions.None;
                                parents.Add(parentFound.HierarchyId, parentFound);
                                parentFound.Children.Add(item);
                            }
                        }
                    }
                    // Ungrouped items are added first, then the parent nodes. The top level is
                    // passed to SortByTypeAndName again after the branch.
                    finalResult.AddRange(parents.Values);
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    foundItem = finalResult;
                }
                else
                {
                    // Inputs other than a package body search only the types chosen by the switch.
                    // A missing or null PL_TotalCommentedLines attribute again counts as
                    // uncommented.
                    qry = @"SELECT I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
                                VA.Value AS Description
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                                LEFT OUTER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON I.Id = VA.VeItem_Id AND VA.VeAttributType = #VEAttributeType.PL_TotalCommentedLines
                            WHERE I.VeItemType_Id IN ({1})
                                AND VA.Value IS NULL {2}";

                    qry = string.Format(qry, this.AnalyseId, itemType, workspaceFilter);
                    qry = VEMacroBase.PrepareSQLQuery(qry);

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));

                    // Same fallback as in the package-body branch: if nothing lacks the attribute,
                    // look for items with no PL_Comment descendant, ordered by name only and
                    // without parent grouping.
                    if(foundItem.Count == 0)
                    {
                        qry = @"SELECT I.Id.ToString() as IdString, I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level  
                            FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK) 	
                            WHERE I.VeItemType_Id IN ({1}) {2}
                                AND NOT EXISTS
                                    (SELECT VIC.Id
                                    FROM [dbo].[VeItem_{0}] as VIC WITH (NOLOCK)
                                    WHERE VIC.Id.IsDescendantOf(I.Id) = 1 AND VIC.VeItemType_Id = #VEItemType.PL_Comment)
                            ORDER BY I.Name";
                        qry = string.Format(qry, this.AnalyseId, itemType, workspaceFilter);
                        qry = VEMacroBase.PrepareSQLQuery(qry);

                        IVEProgressReporterHelper.SetIncrease(Progress);
                        foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));
                    }
                    IVEProgressReporterHelper.SetIncrease(Progress);
                }

                // Both branches end sorted by type and name; for the package-body branch this
                // applies to the grouped list.
                foundItem.SortByTypeAndName();
            }

            return foundItem;
        }

        /// <summary>
        /// Mirrors GetResultCore, but uses the code rule's stored links instead of attributes or
        /// comment nodes: it returns items linked by CodeRuleReference to a rule node with this
        /// parser id. A package-body input searches all five types under package bodies and groups
        /// them by parent; any other input goes through its own type mapping.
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

            int[] itemTypeToSearch = [(int)VEItemType.PL_Trigger, (int)VEItemType.PL_Cursor, (int)VEItemType.PL_FunctionBody, (int)VEItemType.PL_ProcedureBody, (int)VEItemType.PL_PackageBody];
            string itemTypeToSearchString = string.Join<int>(",", itemTypeToSearch);
            if ((int)veitem.Type == (int)VEItemType.PL_PackageBody)
            {
                // Same joins as the other branch, plus a required package-body parent whose id
                // comes back as ParentId for grouping.
                string qry = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level, VIP.Id as ParentId
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] VIP WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = VIP.Id AND VIP.VeItemType_Id = #VEItemType.PL_PackageBody
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) {4}";

                qry = string.Format(qry, this.AnalyseId, GetUncommentedScriptsCodeRuleParserId(), (int)VELinkType.CodeRuleReference, itemTypeToSearchString, workspaceFilter);
                qry = VEMacroBase.PrepareSQLQuery(qry);

                this.CancelToken.ThrowIfCancellationRequested();
                foundItem = ((IVEMacroBase)this).ExecuteQuery(conn, qry, false, true, [], new SqlParameter("@HierarchyId", veitem.HierarchyId));

                foundItem.SortByTypeAndName();
                //On regroupe les éléments qui ont le même parent (package body) dans un élément unique
                Dictionary<string, VEItemUI> parents = [];
                List<VEItemUI> finalResult = [];
                // Grouping follows the same steps and key rule as in GetResultCore: one
                // GetVeItemById call per new parent, and items whose parent cannot be loaded stay
                // at the top level.
                foreach (VEItemUI item in foundItem)
                {
                    if (parents.ContainsKey(item.ParentId))
                    {
                        parents[item.ParentId].Children.Add(item);
                    }
                    else
                    {
                        VEItemUI? parentFound = GetVeItemById(conn, item.ParentId);

                        if (parentFound == null)
                        {
                            finalResult.Add(item); // Should never happen.
                        }
                        else
                        {
                            parentFound.TemplateOption = VEItemTemplateOptions.None;
                            parents.Add(parentFound.HierarchyId, parentFound);
                            parentFound.Children.Add(item);
                        }
                    }
                }
                finalResult.AddRange(parents.Values);
                IVEProgressReporterHelper.SetIncrease(Progress);

                foundItem = finalResult;
            }
            else
            {
                string itemType = string.Empty;
                //On détermine le paramètre en fonction de l'item en entrée
                switch (veitem.Type)
                {
                    // This mapping differs from the one in GetResultCore in two cases: a schema
                    // searches PL_Table items rather than the five script types, and any unlisted
                    // type searches items of its own type.
                    case VEItemType.PLRootCursor:
                        itemType = Convert.ToString((int)VEItemType.PL_Cursor);
                        break;
                    case VEItemType.PLRootTrigger:
                        itemType = Convert.ToString((int)VEItemType.PL_Trigger);
                        break;
                    case VEItemType.PL_Package_Head_Part:
                        itemType = Convert.ToString((int)VEItemType.PL_FunctionBody);
                        break;
                    case VEItemType.PL_PackageBody:
                        itemType = Convert.ToString((int)VEItemType.PL_Package);
                        break;
                    case VEItemType.PLRootPackageBody:
                        itemType = Convert.ToString((int)VEItemType.PL_PackageBody);
                        break;
                    case VEItemType.PL_Package:
                        itemType = itemTypeToSearchString;
                        break;
                    case VEItemType.PL_Schema:
                        itemType = Convert.ToString((int)VEItemType.PL_Table);
                        break;
                    default:
                        itemType = Convert.ToString((int)veitem.Type); // Should never happen
                        break;
                }

                string qry = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) {4}";

                // {3} is a single id or the comma list from the switch, and {4} is the optional
                // descendant filter.
                qry = string.Format(qry, this.AnalyseId, GetUncommentedScriptsCodeRuleParserId(), (int)VELinkType.CodeRuleReference, itemType, workspaceFilter);
                qry = VEMacroBase.PrepareSQLQuery(qry);

                this.CancelToken.ThrowIfCancellationRequested();
                foundItem = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, qry, this.CancelToken, false, new SqlParameter("@HierarchyId", veitem.HierarchyId));
            }
            // Sorts only a non-null, non-empty list; an empty result is returned as the query gave
            // it.
            if(foundItem != null && foundItem.Count > 0)
            {
                foundItem.SortByTypeAndName();
            }

            return foundItem;
        }

        /// <summary>
        /// Same fixed parser id as in GetUncommentedScripts. It serves both the enabled check in
        /// GetResultCore and the ParserId filter, where it is placed inside quotes.
        /// </summary>
        private string GetUncommentedScriptsCodeRuleParserId()
        {
            return "VEPLSQLRULE192";
        }
    }
}
