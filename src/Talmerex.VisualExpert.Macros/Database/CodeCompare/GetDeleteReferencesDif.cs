/*
 * Builds a difference of the references reaching a selected database item in two impact analyses:
 * the current one (AnalyseId) and the compared one (CompareAnalyseId). Each side is first narrowed
 * to items whose display icon is EXEC, PL_SQL_IN_COMMAND, SYNC_HEALTH_CHECK or SQL_Delete. The two
 * narrowed lists are then split into added, deleted and modified items with LINQ set operations
 * and styled to match. The merged list is tagged with the compare analysis id, filtered by the
 * code compare filter parameters when they are given, and turned into a hierarchy. GetResultV1 and
 * GetResultV2_ByHash run the same steps and differ only in the item loader and the comparer that
 * picks the modified set.
 */
using System.Drawing;
using Microsoft.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
         /// <summary>
         /// The three comparers below are created once per instance. They are shared by the sync
         /// and async result methods, which both hold one connection open from the first query
         /// until the hierarchy is built.
         /// </summary>
         public class GetDeleteReferencesDif : CodeCompareBase
    {
             /// <summary>
             /// Passes the macro name and an empty item type array to CodeCompareBase.
             /// </summary>
             public GetDeleteReferencesDif()
                 : base("DB_GetDeleteReferencesDif", new VEItemType[] { })
             {
             }

                      /// <summary>
                      /// Matches items by ParserId alone, so it decides the added and deleted sets:
                      /// an item counts as present on both sides when any item on the other side
                      /// has the same ParserId.
                      /// </summary>
                      private VEItemComparer itemComparer = new VEItemComparer();

        /// <summary>
        /// Used only by GetResultV2_ByHash, to pick the modified items.
        /// </summary>
        private VEItemHashComparer itemHashComparer = new VEItemHashComparer();

        /// <summary>
        /// Used only by GetResultV1, to pick the modified items.
        /// </summary>
        private VeItemContentComparer itemContentComparer = new VeItemContentComparer();

                      /// <summary>
                      /// Accepts whatever the base accepts, except number-reference items.
                      /// </summary>
                      public override bool CanSupportedVeItem(VEItemUI veItem)
        {
        return base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
        }

                      /// <summary>
                      /// Supplies the icon bitmap shown for this macro.
                      /// </summary>
                      protected override Bitmap InitImg()
                            {
                                              return Img.PL_SQL_Select;
                            }

                      #region Sync

        /// <summary>
        /// Synchronous path: both analyses are loaded through GetImpactAnalysisResultV1 over one
        /// connection, which is disposed when the method returns or throws.
        /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
                            {
                                              List<VEItemUI> result = new List<VEItemUI>();
                                              using (SqlConnection conn = GetNewConnection())
                              {
                                                                // This method checks cancellation only here, before
                                                                // any query runs.
                                                                CancelToken.ThrowIfCancellationRequested();
                                                                // Progress is increased four times on either branch:
                                                                // once here, twice inside whichever branch runs, and
                                                                // once after the hierarchy is built. The reported
                                                                // total therefore does not depend on whether a
                                                                // compared item exists.
                                                                IVEProgressReporterHelper.SetIncrease(Progress);

                                                                // 1 : Get all references from original Impact Analysis
                                                                List<VEItemUI> analysisResult = GetImpactAnalysisResultV1(AnalyseId, conn, veitem);

                                                                // 2 : Get VE Item compared from the analysis compared
                                                                VEItemUI veItemAnalyzeCompared = this.GetSelectedItemInComparedAnalysis(conn, veitem);

                                                                // With no counterpart of the selected item in the
                                                                // compared analysis, every filtered reference is
                                                                // treated as added, and no deleted or modified items
                                                                // are produced.
                                                                if (veItemAnalyzeCompared == null)
                                                                {
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      analysisResult.ForEach(x => x.SetAddedStyle());
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      result.AddRange(analysisResult);
                                                                            }
                                                                else
                                                                {
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      // 3 : Get all references from compared Impact Analysis
                                            
                                                                        List<VEItemUI> analysisComparedResult = GetImpactAnalysisResultV1(CompareAnalyseId, conn, veItemAnalyzeCompared);

                                                                        // 4 : Diff old impact analyse with new impact analyse for added items
                                                                        List<VEItemUI> itemsAdded = analysisResult.Except(analysisComparedResult, itemComparer).ToList();
                                                                        // Example: with current ParserIds {1, 2, 3} and
                                                                        // compared ParserIds {2, 3, 4}, Except gives added
                                                                        // {1} here and deleted {4} below. Except also
                                                                        // returns each ParserId at most once, so repeated
                                                                        // references collapse to one item.
                                                                        itemsAdded.ForEach(x => x.SetAddedStyle());

                                                                        // 5 : Diff new impact analyse with old impact analyse for deleted items
                                                                        List<VEItemUI> itemsDeleted = analysisComparedResult.Except(analysisResult, itemComparer).ToList();
                                                                        // Deleted items are the objects from the compared
                                                                        // analysis list, since Except returns elements of
                                                                        // its first sequence.
                                                                        itemsDeleted.ForEach(x => x.SetDeletedStyle());

                                                                        // 6 : Diff old impact analyse with new impact analyse for modified items
                                                                        List<VEItemUI> itemsModified = analysisResult.Intersect(analysisComparedResult, itemContentComparer).ToList();
                                                                        // Intersect yields distinct elements of the current
                                                                        // analysis list for which the content comparer finds
                                                                        // an equal item in the compared list; these are
                                                                        // styled as modified.
                                                                        itemsModified.ForEach(x => x.SetModifiedStyle());

                                                                        IVEProgressReporterHelper.SetIncrease(Progress);
                                                                        // 7 : Merge all items OLD x NEW
                                                                        result.AddRange(itemsAdded);
                                                                        result.AddRange(itemsDeleted);
                                                                        // The merged order is added, then deleted, then
                                                                        // modified, and that order is what the hierarchy
                                                                        // transform receives.
                                                                        result.AddRange(itemsModified);
                                                                }

                                                                // Every merged item, whichever branch produced it,
                                                                // is flagged AddRefHimSelf and tagged with
                                                                // CompareAnalysisId, including deleted items that
                                                                // came from the compared analysis.
                                                                result.ForEach(X =>
                                                                {
                                                                                      X.AddRefHimSelf = true;
                                                                                      X.CompareAnalysisId = CompareAnalyseId;
                                                                });

                                                                bool displayCompleteHierarchy = false;
                                                                // When Parameters is not a
                                                                // CodeCompareFilterParameter, nothing is removed and
                                                                // the hierarchy is built without the
                                                                // complete-hierarchy option.
                                                                if (Parameters is CodeCompareFilterParameter filterParameter)
                                                                {
                                                                                      displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;
                                                                                      if (!filterParameter.DisplayComments)
                                                                                      {
                                                                                                            // Filtering runs after styling and tagging, so items
                                                                                                            // of these four types are dropped whatever their
                                                                                                            // added, deleted or modified status, and never reach
                                                                                                            // the hierarchy transform.
                                                                                                            result.RemoveAll(x => x.Type is VEItemType.__NoXref__ or VEItemType.__DataForm__ or VEItemType.__C_SysframeXref__ or VEItemType.__ServerTableUsages__);
                                                                                                }                                                                

                                                                                      if (!filterParameter.ShowUndefinedElement)
                                                                                      {
                                                                                                            // NotImplemented items survive only when
                                                                                                            // ShowUndefinedElement is set.
                                                                                                            result.RemoveAll(x => x.Type == VEItemType.NotImplemented);
                                                                                                }
                                                                }

                                                                // The flat, filtered list is transformed with the
                                                                // same open connection. The returned hierarchy, not
                                                                // the flat list, is the result.
                                                                List<VEItemUI> hierarchyResult = this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);

                                                                IVEProgressReporterHelper.SetIncrease(Progress);

                                                                // 8 : Create all parents nodes from references 
                                                                return hierarchyResult;
                                            }
                                }

                      /// <summary>
                      /// Filter form analysis result with specific rules
                      ///     - Keep all functions blocks
                      /// </summary>
                      /// <param name="analyseId"></param>
                      /// <param name="conn"></param>
                      /// <param name="veitem"></param>
                      /// <returns></returns>
                      public List<VEItemUI> GetImpactAnalysisResultV1(int analyseId, SqlConnection conn, VEItemUI veitem)
            {
                              // Loads the references by destination for whichever analysis id and
                              // item the caller passes, so one method serves both the current and
                              // the compared side.
                              List<VEItemUI> analysisResult = this.GetVEItemsByDestination(analyseId, conn, veitem);

                              // Only these four display icons survive. Everything else is
                              // discarded before any comparison, so references of other kinds
                              // never appear as added, deleted or modified.
                              analysisResult = analysisResult.FindAll(X => X.DisplayIcon is VEDisplayIconType.EXEC
                                                                                                                                  or VEDisplayIconType.PL_SQL_IN_COMMAND
                                                                                                                                  or VEDisplayIconType.SYNC_HEALTH_CHECK
                                                                                                                                  or VEDisplayIconType.SQL_Delete);
                              return analysisResult;
                }

                      #endregion

                      #region Async

        /// <summary>
        /// Same steps and progress count as GetResultV1, but references are loaded with
        /// GetVEItemsByDestinationEx and the modified set is chosen by the hash comparer instead of
        /// the content comparer.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
                            {
                                              List<VEItemUI> result = new List<VEItemUI>();
                                              using (SqlConnection conn = GetNewConnection())
                                              {
                                                                CancelToken.ThrowIfCancellationRequested();
                                                                IVEProgressReporterHelper.SetIncrease(Progress);

                                                                // 1 : Get all references from original Impact Analysis
                                                                List<VEItemUI> analysisResult = GetImpactAnalysisResultV2(AnalyseId, conn, veitem);

                                                                // 2 : Get VE Item compared from the analysis compared
                                                                VEItemUI veItemAnalyzeCompared = this.GetSelectedItemInComparedAnalysis(conn, veitem);

                                                                // As in the sync path, a missing counterpart turns
                                                                // every filtered reference into an added item.
                                                                if (veItemAnalyzeCompared == null)
                                                                {
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      analysisResult.ForEach(x => x.SetAddedStyle());
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      result.AddRange(analysisResult);
                                                                          }
                                                                else
                                                                {
                                                                                      IVEProgressReporterHelper.SetIncrease(Progress);
                                                                                      // 3 : Get all references from compared Impact Analysis
                                            
                                                                        List<VEItemUI> analysisComparedResult = GetImpactAnalysisResultV2(CompareAnalyseId, conn, veItemAnalyzeCompared);

                                                                        // 4 : Diff old impact analyse with new impact analyse for added items
                                                                        List<VEItemUI> itemsAdded = analysisResult.Except(analysisComparedResult, itemComparer).ToList();
                                                                        itemsAdded.ForEach(x => x.SetAddedStyle());

                                                                        // 5 : Diff new impact analyse with old impact analyse for deleted items
                                                                        List<VEItemUI> itemsDeleted = analysisComparedResult.Except(analysisResult, itemComparer).ToList();
                                                                        itemsDeleted.ForEach(x => x.SetDeletedStyle());

                                                                        // 6 : Diff old impact analyse with new impact analyse for modified items
                                                                        List<VEItemUI> itemsModified = analysisResult.Intersect(analysisComparedResult, itemHashComparer).ToList();
                                                                        // This is the one comparison step that differs from
                                                                        // GetResultV1: items paired by the hash comparer are
                                                                        // styled as modified.
                                                                        itemsModified.ForEach(x => x.SetModifiedStyle());

                                                                        // 7 : Merge all items OLD x NEW
                                                                        IVEProgressReporterHelper.SetIncrease(Progress);
                                                                        result.AddRange(itemsAdded);
                                                                        result.AddRange(itemsDeleted);
                                                                        result.AddRange(itemsModified);

                                                                }

                                                                // Tagging and the filters below match the sync path,
                                                                // so both paths return the same shape of result.
                                                                result.ForEach(X =>
                                                                {
                                                                                      X.AddRefHimSelf = true;
                                                                                      X.CompareAnalysisId = CompareAnalyseId;
                                                                });

                                                                bool displayCompleteHierarchy = false;
                                                                if (Parameters is CodeCompareFilterParameter filterParameter)
                                                                {
                                                                                      displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;
                                                                                      if (!filterParameter.DisplayComments)
                                                                                      {
                                                                                                            result.RemoveAll(x => x.Type is VEItemType.__NoXref__ or VEItemType.__DataForm__ or VEItemType.__C_SysframeXref__ or VEItemType.__ServerTableUsages__);
                                                                                                }

                                                                                      if (!filterParameter.ShowUndefinedElement)
                                                                                      {
                                                                                                            result.RemoveAll(x => x.Type == VEItemType.NotImplemented);
                                                                                                }
                                                                }

                                                                // The hierarchy is built while the connection is
                                                                // still open, before the using block disposes it.
                                                                List<VEItemUI> hierarchyResult = this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);
                                                                IVEProgressReporterHelper.SetIncrease(Progress);

                                                                // 8 : Create all parents nodes from references 
                                                                return hierarchyResult;
                                            }
                                 }

                      /// <summary>
                      /// Filter form analysis result with specific rules
                      ///     - Keep all functions blocks
                      /// </summary>
                      /// <param name="analyseId"></param>
                      /// <param name="conn"></param>
                      /// <param name="veitem"></param>
                      /// <returns></returns>
                      public List<VEItemUI> GetImpactAnalysisResultV2(int analyseId, SqlConnection conn, VEItemUI veitem)
            {
                              // Differs from GetImpactAnalysisResultV1 only in calling
                              // GetVEItemsByDestinationEx; the icon filter that follows is
                              // identical.
                              List<VEItemUI> analysisResult = this.GetVEItemsByDestinationEx(analyseId, conn, veitem);

                              analysisResult = analysisResult.FindAll(X => X.DisplayIcon is VEDisplayIconType.EXEC
                                                                                                                                  or VEDisplayIconType.PL_SQL_IN_COMMAND
                                                                                                                                  or VEDisplayIconType.SYNC_HEALTH_CHECK
                                                                                                                                  or VEDisplayIconType.SQL_Delete);
                              return analysisResult;
                }

                      #endregion
}
}
