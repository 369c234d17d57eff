/*
 * Compares the impact analysis of one item in the current analysis with the impact analysis of the
 * same item in a compared analysis. GetResultCore computes the impacted items for each analysis
 * with GetImpactAnalysisResult. It then splits them with Except under VEItemComparer, which
 * matches items by ParserId alone, and marks the two sides as added or deleted. After the filter
 * parameters are applied, the remaining items go into a comparison hierarchy. For identifier
 * references, GetImpactAnalysisResult adds statements that write to the table, chosen by the
 * operations named in the item's tooltip.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare
{
    public class GetImpactAnalysisDif : VETSQLMacroBase, IVEMacroComparaison
    {
        /// <summary>
        /// Registers under "TS_GetImpactAnalysisDif" as a CodeCompare macro, passing an empty
        /// item-type list and null.
        /// </summary>
        public GetImpactAnalysisDif()
            : base("TS_GetImpactAnalysisDif", VEMacroType.CodeCompare, new VEItemType[] { }, null)
        {
        }

        protected CodeCompareFilterParameter _parameter;
        /// <summary>
        /// A TABLE_TYPE_STM at level 1 and any NumberRefVEItemType are rejected before the base
        /// test runs.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.TABLE_TYPE_STM && veItem.Level == 1)
                return false;
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            // With no compared analysis (0), or one equal to the current analysis, there is
            // nothing to compare, so a single warning item is returned and no connection is
            // opened.
            if (CompareAnalyseId == 0 || CompareAnalyseId == AnalyseId)
            {
                VEItemUI item = this.CreateWarningItem();
                results.Add(item);
                return results;
            }
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var itemsBefore = GetImpactAnalysisResult(AnalyseId, conn, veitem);
                // If the item cannot be located in the compared analysis, an empty list is
                // returned with no warning.
                var compared = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (compared == null)
                    return results;

                var itemsAfter = GetImpactAnalysisResult(CompareAnalyseId, conn, compared);

                VEItemComparer comparer = new VEItemComparer();
                // Except yields distinct elements under the comparer. Items sharing a ParserId
                // with the other side drop out, and duplicates within one side collapse to one.
                // Example: current {A,B,B}, compared {B,C} gives added {A} and deleted {C}.
                var addedItems = itemsBefore.Except(itemsAfter, comparer).ToList();
                addedItems.ForEach(x => x.SetAddedStyle());
                var deletedItems = itemsAfter.Except(itemsBefore, comparer).ToList();
                deletedItems.ForEach(x => x.SetDeletedStyle());
                results.AddRange(addedItems);
                results.AddRange(deletedItems);
                results.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = CompareAnalyseId; });
                bool displayCompleteHierarchy = false;
                // The cast result is kept in the protected field, so it remains readable after
                // this call.
                _parameter = (CodeCompareFilterParameter)Parameters;
                if (_parameter != null)
                {
                    displayCompleteHierarchy = _parameter.DisplayCompleteHierarchy;
                    if (!_parameter.DisplayComments)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment);
                    }
                    if (!_parameter.ShowUndefinedElement)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                var final = this.TransformListToHierarchyForComparision(conn, results, displayCompleteHierarchy);
                var resultats = final;
                return resultats;
            }
        }

        /// <summary>
        /// Search the impact analysis.
        /// </summary>
        /// <param name="analyseId">The id of the analyse to compare.</param>
        /// <param name="conn">The connection to the database.</param>
        /// <param name="veitem">The item for which we seek the impact analysis.</param>
        /// <returns>The list of objects impacted by the item veitem.</returns>
        public List<VEItemUI> GetImpactAnalysisResult(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            // The base result is every item found by destination. Only IDENTIFIER_REF items get
            // the extra write statements below.
            List<VEItemUI> results = this.GetVEItemsByDestination(analyseId, conn, veitem);            
            if (veitem.Type == VEItemType.IDENTIFIER_REF)
            {
                bool external = false;
                var attrib = this.GetAttributValue(analyseId, conn, veitem, VEAttributeType.TOOLTIP);
                if (!string.IsNullOrEmpty(attrib))
                {
                    // Example: "Insert, Update ON dbo.T" becomes "insert, update on dbo.t". That
                    // has no newline, "database" or "server", so it is cut before " on" to
                    // "insert, update". A newline cut is tried first, so a multi-line tooltip is
                    // never checked for "database" or "server".
                    attrib = attrib.Trim().ToLower();
                    if (attrib.IndexOf("\n") > 0)
                        attrib = attrib.Substring(0, attrib.IndexOf("\n"));
                    else if (attrib.IndexOf("database") > 0 || attrib.IndexOf("server") > 0)
                        external = true;
                    else if (attrib.IndexOf(" on") >= 0)
                        attrib = attrib.Substring(0, attrib.IndexOf(" on"));

                }
                if (attrib == null)
                    attrib = string.Empty;
                // An empty or missing tooltip leaves attrib empty, so the loop still runs its
                // queries but no keyword matches and nothing is added.
                if (!external)
                {
                    // Unlike the other lookups, this one is also scoped by ProjectId and limited
                    // to UPDATE_TABLE_STM links from the item.
                    var list = this.GetVEItemsBySource(ProjectId, analyseId, conn, veitem, VELinkType.UPDATE_TABLE_STM);
                    foreach (var item in list)
                    {
                        // Only flow, procedure, function and trigger items linked to each source
                        // are kept as candidates.
                        var sub = this.GetVEItemsByDestination(analyseId, conn, item).FindAll(X => X.Type == VEItemType.IFFLOW || X.Type == VEItemType.PROCEDURE_STM ||
                                                                                                X.Type == VEItemType.FUNCTION_STM || X.Type == VEItemType.TS_Trigger);
                        // The keyword checks are independent, so a tooltip naming several
                        // operations adds each matching icon group. A match at index 0 counts
                        // because the test is > -1.
                        if (attrib.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_INSERT_IF_FLOW));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_INSERT_STATEMENT));
                        }
                        if (attrib.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.UPDATE_SQL_STM));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.UPDATE_OPERATION));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_UPDATE_IF_FLOW));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_UPDATE_STATEMENT));
                        }
                        if (attrib.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.DELETE_OPERATION));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_DELETE_IF_FLOW));
                            results.AddRange(sub.FindAll(X => X.DisplayIcon == VEDisplayIconType.IMPACT_DELETE_STATEMENT));
                        }
                    }
                }
            }
            return results;
        }
    }

    #region EqualityComparer
    internal class VEItemComparer : IEqualityComparer<VEItemUI>
    {
        /// <summary>
        /// Only ParserId takes part in equality and in the hash, so items with the same ParserId
        /// are matched by Except.
        /// </summary>
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool result = false;
            if (x.ParserId == y.ParserId)
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Equal ParserId values give the same string and so the same hash, which keeps hashing
        /// consistent with Equals for Except.
        /// </summary>
        public int GetHashCode(VEItemUI obj)
        {
            return ("" + obj.ParserId).GetHashCode();
        }
    }
    #endregion
}
