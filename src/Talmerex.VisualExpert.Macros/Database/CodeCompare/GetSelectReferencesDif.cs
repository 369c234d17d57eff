/*
 * Compares the objects that a selected item references (tables, views, schemas, columns, aliases
 * and card-like items) between the current analysis and a compared analysis, and returns them
 * styled as added, deleted or modified. Each result method opens one connection, collects
 * references for the item in `AnalyseId`, and looks up the matching item in `CompareAnalyseId`. It
 * then diffs the two lists with the comparers held as fields. Finally it applies the filter
 * parameters and builds a hierarchy for display. The V1 path detects modification by span length
 * and the V2 path by hash.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetSelectReferencesDif : CodeCompareBase, IVEMacroComparaison
    {
        public GetSelectReferencesDif()
            : base("DB_GetSelectReferencesDif", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Shared by both result paths: `itemComparer` drives the added/deleted set differences,
        /// the other two drive the modified intersection.
        /// </summary>
        VEItemComparer itemComparer = new VEItemComparer();        
        VEItemHashComparer itemHashComparer = new VEItemHashComparer(); 
        VeItemContentComparer itemContentComparer = new VeItemContentComparer();        
         
        /// <summary>
        /// Items of type `NumberRefVEItemType` are refused even when the base class would accept
        /// them.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            bool ret = base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
            return ret;
        }
        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Select;
        }
        /// <summary>
        /// Progress is advanced four times on either branch, once before and once after the diff
        /// work. The cancellation token is checked only once, before any query runs.
        /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
                var impact = GetImpactAnalysisResultV1(AnalyseId, conn, veitem);
                var selectedInCmpID = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                // A null means the item has no counterpart in the compared analysis, so every
                // reference is shown as added and no second query is made.
                if (selectedInCmpID == null)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    impact.ForEach(x => x.SetAddedStyle());
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    result.AddRange(impact);
                }
                else
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    var impactInCmp = GetImpactAnalysisResultV1(CompareAnalyseId, conn, selectedInCmpID);
                    // Set differences in both directions: references only in the current analysis
                    // become added, and those only in the compared analysis become deleted.
                    var impactInCmp_Added = impact.Except(impactInCmp, itemComparer).ToList();
                    impactInCmp_Added.ForEach(x => x.SetAddedStyle());
                    var impactInCmp_Deleted = impactInCmp.Except(impact, itemComparer).ToList();
                    impactInCmp_Deleted.ForEach(x => x.SetDeletedStyle());
                    // `Intersect` buckets items by `Name_ParserId` hash and then keeps
                    // current-analysis items whose partner has the same ParserId but a different
                    // span length. Example: spans 10–40 and 10–55 give lengths 30 and 45, so the
                    // item is styled modified.
                    var impactIntersected = impact.Intersect(impactInCmp, itemContentComparer).ToList();
                    impactIntersected.ForEach(x => x.SetModifiedStyle());
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    result.AddRange(impactInCmp_Added);
                    result.AddRange(impactInCmp_Deleted);
                    result.AddRange(impactIntersected);
                }
                // Every result, whatever its style, is tagged with the compared analysis id and
                // `AddRefHimSelf`, for use when the hierarchy is built.
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });
                bool displayCompleteHierarchy = false;
                // The direct cast throws if `Parameters` holds another type, and a null leaves the
                // defaults: comments kept, undefined elements kept, partial hierarchy.
                CodeCompareFilterParameter parameters = (CodeCompareFilterParameter)this.Parameters;
                if (parameters != null)
                {
                    displayCompleteHierarchy = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.FAT_RBDM_COMMENT_GROUP || x.Type == VEItemType.JIL_COMMENT_STRING || x.Type == VEItemType.RPG_COMMENT_LINE || x.Type == VEItemType.BSDM_COMMENT_GROUP);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        // Type 0 items are removed only when `ShowUndefinedElement` is false.
                        result.RemoveAll(x => x.Type == 0);
                    }
                }

                // The flat styled list is handed to the base class, which returns the display
                // hierarchy, and that hierarchy is what this method returns.
                var resultS = this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);
                IVEProgressReporterHelper.SetIncrease(Progress);
                return resultS;
            }
        }
        /// <summary>
        /// Filters what `GetVEItemsByDestination` returns into three passes appended in order:
        /// card/visual/objects/package icons, then tables/views/schemas, then columns/aliases. An
        /// item matching an icon and a type filter is added once per matching pass.
        /// </summary>
        public List<VEItemUI> GetImpactAnalysisResultV1(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            {
                var listRoot = this.GetVEItemsByDestination(analyseId, conn, veitem);
                result.AddRange(listRoot.FindAll(X => X.DisplayIcon == VEDisplayIconType.CARD || X.DisplayIcon == VEDisplayIconType.VISUAL ||
                           X.DisplayIcon == VEDisplayIconType.OBJECTS || X.DisplayIcon == VEDisplayIconType.Package));
                result.AddRange(listRoot.FindAll(X => X.Type == VEItemType.Table || X.Type == VEItemType.View || X.Type == VEItemType.Schema));
                result.AddRange(listRoot.FindAll(X => X.Type == VEItemType.Column || X.Type == VEItemType.SQL_ALIAS));
            }

            return result;
        }
        /// <summary>
        /// Same flow as `GetResultV1`, but references come from `GetVEItemsByDestinationEx`, and
        /// modification is judged by `Hash` through `itemHashComparer`.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
                var impact = GetImpactAnalysisResultV2(AnalyseId, conn, veitem);
                var selectedInCmpID = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (selectedInCmpID == null)
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    impact.ForEach(x => x.SetAddedStyle());
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    result.AddRange(impact);
                }
                else
                {
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    var impactInCmp = GetImpactAnalysisResultV2(CompareAnalyseId, conn, selectedInCmpID);
                    var impactInCmp_Added = impact.Except(impactInCmp, itemComparer).ToList();
                    impactInCmp_Added.ForEach(x => x.SetAddedStyle());
                    var impactInCmp_Deleted = impactInCmp.Except(impact, itemComparer).ToList();
                    impactInCmp_Deleted.ForEach(x => x.SetDeletedStyle());
                    // Keeps current items whose compared partner, bucketed by `Name_ParserId`,
                    // shares ParserId but has a different `Hash`.
                    var impactIntersected = impact.Intersect(impactInCmp, itemHashComparer).ToList();
                    impactIntersected.ForEach(x => x.SetModifiedStyle());
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    result.AddRange(impactInCmp_Added);
                    result.AddRange(impactInCmp_Deleted);
                    result.AddRange(impactIntersected);
                }
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayCompleteHierarchy = false;
                CodeCompareFilterParameter parameters = (CodeCompareFilterParameter)this.Parameters;
                if (parameters != null)
                {
                    displayCompleteHierarchy = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.FAT_RBDM_COMMENT_GROUP || x.Type == VEItemType.JIL_COMMENT_STRING || x.Type == VEItemType.RPG_COMMENT_LINE || x.Type == VEItemType.BSDM_COMMENT_GROUP);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == 0);
                    }
                }
                var resultS = this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);
                IVEProgressReporterHelper.SetIncrease(Progress);
                return resultS;
            }
        }
        /// <summary>
        /// Same three-pass filter as `GetImpactAnalysisResultV1`, applied to the results of
        /// `GetVEItemsByDestinationEx`.
        /// </summary>
        public List<VEItemUI> GetImpactAnalysisResultV2(int analyseId, SqlConnection conn, VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            {
                var listRoot = this.GetVEItemsByDestinationEx(analyseId, conn, veitem);
                result.AddRange(listRoot.FindAll(X => X.DisplayIcon == VEDisplayIconType.CARD || X.DisplayIcon == VEDisplayIconType.VISUAL ||
                           X.DisplayIcon == VEDisplayIconType.OBJECTS || X.DisplayIcon == VEDisplayIconType.Package));
                result.AddRange(listRoot.FindAll(X => X.Type == VEItemType.Table || X.Type == VEItemType.View || X.Type == VEItemType.Schema));
                result.AddRange(listRoot.FindAll(X => X.Type == VEItemType.Column || X.Type == VEItemType.SQL_ALIAS));
            }
            return result;
        }
    }
    /// <summary>
    /// Equality here means "same parsed element with changed content", so that `Intersect` yields
    /// modified items rather than identical ones.
    /// </summary>
    public class VEItemHashComparer : IEqualityComparer<VEItemUI>
    {
        /// <summary>
        /// Returns true only when ParserIds match and Hashes differ. Two items with equal ParserId
        /// and equal Hash compare as not equal.
        /// </summary>
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool retVal = false;
            if (x.ParserId == y.ParserId && x.Hash != y.Hash)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Includes Name as well as ParserId, so items whose names differ fall into different
        /// buckets and are never passed to `Equals`.
        /// </summary>
        public int GetHashCode(VEItemUI obj)
        {
            return string.Format("{0}_{1}", obj.Name, obj.ParserId).GetHashCode();
        }
    }
    /// <summary>
    /// Like `VEItemHashComparer`, but content change is inferred from a different `EndIndex -
    /// StartIndex` length rather than a hash.
    /// </summary>
    public class VeItemContentComparer : IEqualityComparer<VEItemUI>
    {
        public bool Equals(VEItemUI x, VEItemUI y)
        {
            bool retVal = false;
            // Only the span length is compared. A span moved from 10–40 to 50–80 keeps length 30
            // and counts as not equal, so it is not reported as modified.
            if (x.ParserId == y.ParserId && (x.EndIndex-x.StartIndex!= y.EndIndex-y.StartIndex))
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Same `Name_ParserId` bucketing as the hash comparer, so `Intersect` pairs items by name
        /// and ParserId before the length test.
        /// </summary>
        public int GetHashCode(VEItemUI obj)
        {
            return string.Format("{0}_{1}", obj.Name, obj.ParserId).GetHashCode();
        }
    }
}
