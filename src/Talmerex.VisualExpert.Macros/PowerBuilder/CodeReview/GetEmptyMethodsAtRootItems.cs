/*
 * Finds PowerBuilder functions and events that do nothing, searching every method that sits below
 * any root item whose display icon matches the selected item's type, not only below the selected
 * item itself. GetResultCore first checks whether the empty-methods code rule is enabled; if so,
 * GetResultFromCodeRules reads the methods already linked to that rule. Otherwise three SQL
 * queries against the per-analysis tables load the candidate methods, their direct children and
 * the items their links point to, and each method is then judged in memory. Both paths map the
 * item type to the same icon list and share the one open connection.
 */
using Microsoft.Data.SqlClient;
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

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Return the PowerBuilder Statement the empty methods ( Functions and Events )
    /// </summary>
    [VEMacro("b42da144-0685-4c73-ab40-67cc23b3a297", "PowerBuilder_CodeReview_EmptyMethodsAtRootItem", MacroCategory.Empty, "PB Empty methods at root items", "Get the empty methods (functions and events)", false)]
    public class GetEmptyMethodsAtRootItems : CommonMacroBase, VEIEmptyMethodsExecution
    {
        /// <summary>
        /// Passes four item types (Application, PBProject, PBUserObject, PBMenu) to the base, while
        /// the switches below also handle Platform, PBGroup and PBForm.
        /// </summary>
        public GetEmptyMethodsAtRootItems()
            : base("PB_GetEmptyMethodsAtRootItems", VEMacroType.CodeReview, new VEItemType[] { VEItemType.Application, VEItemType.PBProject, VEItemType.PBUserObject, VEItemType.PBMenu }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.empty;
        }

        /// <summary>
        /// Build the tree of objects  Application/Project/Objet/Statement 
        /// holding the empty methods found below the root items of the item's kind
        /// </summary>
        /// <param name="veitem">Item giving the kind of root items</param>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // Stays empty, and is returned empty, when no method passes the filter.
            List<VEItemUI> results = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                // When the rule is enabled, its stored results replace the query scan; the using
                // block still disposes the connection on this early return.
                if(IsCodeRuleEnable(conn, GetEmptyMethodsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                // Get all functions and events
                List<VEItemUI> emptyMethodVeItems = new List<VEItemUI>();
                List<VEDisplayIconType> displayIconTypes = new List<VEDisplayIconType>();
                string joinDisplayedIconTypes = string.Empty;

                // Maps the selected item's type to the display icons of the root items to search,
                // for example PBMenu to both PBMenu and PBMenuGenerated, while Application and
                // Platform both map to PBApplicationObject.
                switch (veitem.Type)
                {
                    case VEItemType.Application:
                        displayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                        break;
                    case VEItemType.Platform:
                        displayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                        break;
                    case VEItemType.PBProject:
                        displayIconTypes.Add(VEDisplayIconType.PBProject);
                        break;
                    case VEItemType.PBGroup:
                        displayIconTypes.Add(VEDisplayIconType.DotNetProject);
                        displayIconTypes.Add(VEDisplayIconType.ServerCommonModuleEntity);
                        break;
                    case VEItemType.PBForm:
                        displayIconTypes.Add(VEDisplayIconType.PBWindow);
                        break;
                    case VEItemType.PBUserObject:
                        displayIconTypes.Add(VEDisplayIconType.Class);
                        break;
                    case VEItemType.PBMenu:
                        displayIconTypes.Add(VEDisplayIconType.PBMenu);
                        displayIconTypes.Add(VEDisplayIconType.PBMenuGenerated);
                        break;
                }

                // Builds the list for the SQL IN clause from the icons' integer values, so the
                // PBMenu case gives two integers separated by ", ".
                joinDisplayedIconTypes = string.Join(", ", displayIconTypes.ConvertAll<int>(X => (int)X));

                // Adds the columns and joins that load the PBExtendedMethod attribute with each
                // method; GetAttribute relies on it in the loop.
                var extensionDynamicAttributeQuery = this.GetAttributeQuery(new[] { VEAttributeType.PBExtendedMethod });

                // Selects every function and event that descends from a matching root; DISTINCT
                // keeps a method reached through several matching roots from appearing more than
                // once.
                string query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + extensionDynamicAttributeQuery.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)	
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON I.Id.IsDescendantOf(VIRootItem.Id) = 1 " + extensionDynamicAttributeQuery.FromQuery + @" WHERE VIRootItem.DisplayIcon IN ({1})
	                                AND I.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) ";

                // {0} is AnalyseId, which picks this analysis's tables, and {1} is the icon list;
                // the #VEItemType tokens are not format placeholders and are left for
                // PrepareSQLQuery.
                query = string.Format(query, AnalyseId, joinDisplayedIconTypes);
                query = VEMacroBase.PrepareSQLQuery(query);

                // Cancellation is checked before each query so a cancelled run stops before the
                // next database round trip.
                this.CancelToken.ThrowIfCancellationRequested();
                // The attribute type passed here makes the extension attribute readable on the
                // returned items.
                emptyMethodVeItems = this.ExecuteQuery(conn, query, false, new VEAttributeType[] { VEAttributeType.PBExtendedMethod });

                var methodVeItems = new List<VEItemUI>();
                // Loads the direct children of each function or event (GetAncestor(1)), carrying
                // the parent method's id as ParentId so the loop can group them per method.
                query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                            VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,
                            VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level, VIParent.Id As ParentId
                        FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeItem_{0}] as VIParent WITH (NOLOCK) ON VI.Id.GetAncestor(1) = VIParent.Id
	                        LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VI.Id.IsDescendantOf(VIRootItem.Id) = 1
                        WHERE VIRootItem.DisplayIcon IN ({1})
	                        AND VIParent.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent)";
                query = string.Format(query, AnalyseId, joinDisplayedIconTypes);
                query = VEMacroBase.PrepareSQLQuery(query);

                this.CancelToken.ThrowIfCancellationRequested();
                methodVeItems = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());

                // The query below loads the destinations of links whose source is a function or
                // event under a matching root; ParentId is the source method, so each link is
                // counted against the method it starts from.
                var linkedMethodVeItems = new List<VEItemUI>();
                // Retrieve the items linked from the functions and events
                query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                        VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VISource.Id As ParentId  
                        FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
	                        INNER JOIN [dbo].[VeItem_{0}] as VISource WITH (NOLOCK) ON VELinks.Source_Id = VISource.Id
	                        INNER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VISource.Id.IsDescendantOf(VIRootItem.Id) = 1 
                        WHERE VISource.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) 
	                        AND VIRootItem.DisplayIcon IN ({1})";
                query = string.Format(query, AnalyseId, joinDisplayedIconTypes);
                query = VEMacroBase.PrepareSQLQuery(query);

                this.CancelToken.ThrowIfCancellationRequested();
                linkedMethodVeItems = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>());

                // Remove entities that are not the target of PBVisu
                linkedMethodVeItems.RemoveAll(x => x.Type == VEItemType.PBVisuEntity || x.Type == VEItemType.PBVisual);

                // The loop calls SetIncrease once per method, so with 5 methods the total grows by
                // 4 while 5 increments follow.
                if (emptyMethodVeItems.Count > 0)
                    Progress.TotalStep += emptyMethodVeItems.Count - 1;
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                // Each method is judged against the full child and link lists with FindAll, so the
                // work grows with methods times rows.
                foreach (VEItemUI item in emptyMethodVeItems)
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    bool isCorrectCandidate = false;
                    bool isExtensionMethod = false;

                    //Find all the items linked to current element
                    List<VEItemUI> subStatementLinks = linkedMethodVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                    //Find the children of current element
                    List<VEItemUI> subStatements = methodVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                    // A non-empty attribute value marks the method as extended.
                    string extensionValue = item.GetAttribute(VEAttributeType.PBExtendedMethod);

                    isExtensionMethod = !string.IsNullOrEmpty(extensionValue);
                    Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                    // Not a candidate if it's an extension method with more than one link, or a pure method with at least one link
                    isCorrectCandidate = !((isExtensionMethod && subStatementLinks.Count > 1)
                        || (!isExtensionMethod && subStatementLinks.Count > 0));

                    // Traces: an extended method with one link and only a local variable child is
                    // kept; a plain method with one link is dropped; an extended method with two
                    // links is dropped; a method with no children passes on its links alone.
                    if (isCorrectCandidate
                        && (subStatements.Count == 0 || subStatements.All(x => (x.Type == VEItemType.PBLocalVar || x.Type == VEItemType.PBGetSetVariable)
                                                                                || x.DisplayIcon == VEDisplayIconType.PBPragma)))
                    {
                        results.Add(item);
                    }
                }
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                // The flat list becomes a tree; unlike the code-rule path, the selected item is
                // not passed here.
                results = this.TransformListToHierarchy(conn, results);
            }

            // The method returns the tree, or the empty list when no method qualified.
            return results;
        }


        /// <summary>
        /// Get result from code rules
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> results = new List<VEItemUI>();

            // Counts one progress step before the rule query runs.
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            this.CancelToken.ThrowIfCancellationRequested();

            List<VEDisplayIconType> displayIconTypes = new List<VEDisplayIconType>();
            string joinDisplayedIconTypes = string.Empty;

            // Must stay identical to the switch in GetResultCore, or the two paths would search
            // different roots.
            switch (veitem.Type)
            {
                case VEItemType.Application:
                    displayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                    break;
                case VEItemType.Platform:
                    displayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                    break;
                case VEItemType.PBProject:
                    displayIconTypes.Add(VEDisplayIconType.PBProject);
                    break;
                case VEItemType.PBGroup:
                    displayIconTypes.Add(VEDisplayIconType.DotNetProject);
                    displayIconTypes.Add(VEDisplayIconType.ServerCommonModuleEntity);
                    break;
                case VEItemType.PBForm:
                    displayIconTypes.Add(VEDisplayIconType.PBWindow);
                    break;
                case VEItemType.PBUserObject:
                    displayIconTypes.Add(VEDisplayIconType.Class);
                    break;
                case VEItemType.PBMenu:
                    displayIconTypes.Add(VEDisplayIconType.PBMenu);
                    displayIconTypes.Add(VEDisplayIconType.PBMenuGenerated);
                    break;
            }

            joinDisplayedIconTypes = string.Join(", ", displayIconTypes.ConvertAll<int>(X => (int)X));

            // Selects the items that are the source of a PBEmptyMethodInheritance link to the rule
            // item with this parser id, limited to matching roots and sorted by name.
            var sqlQuery = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VeItem.Id.IsDescendantOf(VIRootItem.Id) = 1 
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VIRootItem.DisplayIcon IN ({3})
                            ORDER BY Name";
            // Fills {0} with AnalyseId, {1} with the quoted parser id, {2} with the link type's
            // integer and {3} with the icons; no PrepareSQLQuery call follows because this text
            // has no # tokens.
            sqlQuery = string.Format(sqlQuery, AnalyseId, GetEmptyMethodsCodeRuleParserId(), (int)VELinkType.PBEmptyMethodInheritance, joinDisplayedIconTypes);

            this.CancelToken.ThrowIfCancellationRequested();
            // Runs through VEMacroHelper with the cancel token, so a cancellation can also stop
            // the query itself.
            var codeRuleResults = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, sqlQuery, CancelToken, false);

            // A null or empty result leaves the empty list in place.
            if (codeRuleResults != null && codeRuleResults.Count > 0)
            {
                results = this.TransformListToHierarchy(conn, codeRuleResults, veitem);
            }
            return results;
        }

        /// <summary>
        /// Retrieve the Code Rule Parser Id of the empty methods rule
        /// </summary>
        /// <returns>the code rule Id</returns>
        private string GetEmptyMethodsCodeRuleParserId()
        {
            // The same id drives both the enable check and the rule query, so changing it moves
            // both together.
            return "VEPBRULE74";
        }
    }
}
