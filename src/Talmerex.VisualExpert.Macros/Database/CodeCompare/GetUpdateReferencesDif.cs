/*
 * Compares the update-related impact of a selected item between two analyses and marks each result
 * as added, deleted or modified. Each GetResult variant first loads the filtered impact list for
 * the item in the current analysis (AnalyseId). It then looks up the same item in the compared
 * analysis (CompareAnalyseId) and, if the item is found, loads its list there and diffs the two
 * lists with LINQ set operations. The V1 path collects items with GetVEItemsByDestination and
 * finds modifications with a content comparer; the V2 path uses GetVEItemsByDestinationEx and a
 * hash comparer. Both paths then tag and filter the results and pass them to
 * TransformListToHierarchyForComparision on the same connection.
 */
using ActiproSoftware.Windows.Controls.Grids;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using VEItem = Talmerex.VisualExpert.Engine.API.Common.VEItemUI;
using Image = System.Drawing.Bitmap;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetUpdateReferencesDif : CodeCompareBase

    {
        public GetUpdateReferencesDif()
            : base("DB_GetUpdateReferencesDif", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Decides which items count as the same for the added and deleted sets in both paths; the
        /// other two comparers are used only for the modified set.
        /// </summary>
        VEItemComparer itemComparer = new VEItemComparer();
        VEItemHashComparer itemHashComparer = new VEItemHashComparer();
        VeItemContentComparer itemContentComparer = new VeItemContentComparer();

        /// <summary>
        /// Rejects NumberRefVEItemType items on top of the base checks.
        /// </summary>
        public override bool CanSupportedVeItem(VEItem veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Image InitImg()
        {
            return Img.PL_SQL_Update;
        }



        /// <summary>
        /// The result is ordered as added items, then deleted, then modified, and this happens
        /// before filtering and hierarchy building. When the item has no counterpart in the
        /// compared analysis, every source item is marked added.
        /// </summary>
        public override List<VEItem> GetResultV1(VEItem veitem)
        {
            List<VEItem> results = new List<VEItem>();
            using (SqlConnection conn = this.GetNewConnection())
            {
                // Cancellation is checked once here, before any query, and not again later in this
                // method.
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                var source = this.GetImpactAnalysisResultV1(base.AnalyseId, conn, veitem);
                var veitemInCompareAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                // A null lookup is handled as an item that exists only in the current analysis, so
                // nothing is diffed.
                if (veitemInCompareAnalysis == null)
                {
                    Progress.SetIncrease();
                    source.ForEach(x => x.SetAddedStyle());
                    Progress.SetIncrease();
                    results.AddRange(source);
                }
                else
                {
                    Progress.SetIncrease();
                    var destination = GetImpactAnalysisResultV1(base.CompareAnalyseId, conn, veitemInCompareAnalysis);
                    //ajoute
                    var _veItemAdd = source.Except(destination, itemComparer).ToList();
                    _veItemAdd.ForEach(x => x.SetAddedStyle());

                    var _veItemDelete = destination.Except(source, itemComparer).ToList();
                    _veItemDelete.ForEach(x => x.SetDeletedStyle());

                    // Intersect keeps the source elements that VeItemContentComparer finds equal
                    // to some destination element. That comparer alone decides which items are
                    // flagged as modified.
                    var _veItemModified = source.Intersect(destination, itemContentComparer).ToList();
                    _veItemModified.ForEach(x => x.SetModifiedStyle());
                    //modifié

                    Progress.SetIncrease();
                    results.AddRange(_veItemAdd);
                    results.AddRange(_veItemDelete);
                    results.AddRange(_veItemModified);
                }


                // Applied to every result, deleted items included, before any filtering.
                results.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = base.CompareAnalyseId;
                });

                var displayCompleteHierarchy = false;
                // This is a direct cast, so a Parameters object of another type throws
                // InvalidCastException. A null Parameters skips all filtering and leaves the
                // hierarchy flag at false.
                var parameters = (CodeCompareFilterParameter)this.Parameters;
                if (parameters != null)
                {
                    displayCompleteHierarchy = parameters.DisplayCompleteHierarchy;

                    if (!parameters.DisplayComments)
                    {
                        // Hiding comments drops four comment item types.
                        results.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.BlockComment || x.Type == VEItemType.FullLineComment || x.Type == VEItemType.CS_Comment);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Filtering runs before this call, so removed items never reach the hierarchy.
                var results_ = this.TransformListToHierarchyForComparision( conn,results, displayCompleteHierarchy);

                Progress.SetIncrease();
                return results_;
            }
        }

        /// <summary>
        /// Loads items by destination for the given analysis and keeps those displayed as tables,
        /// views, UI handlers or SQL updates. It also keeps DB columns named update in any letter
        /// case. The two passes are independent, so an item matching both appears twice, and items
        /// from the first pass come first.
        /// </summary>
        public List<VEItem> GetImpactAnalysisResultV1(int analyseId, SqlConnection conn, VEItem veitem)
        {
            List<VEItem> resultList = new List<VEItem>();
            var _veItems = this.GetVEItemsByDestination(analyseId, conn, veitem);

            resultList.AddRange(_veItems.FindAll(X =>
                X.DisplayIcon == VEDisplayIconType.DB_Table ||
                X.DisplayIcon == VEDisplayIconType.DB_View ||
                X.DisplayIcon == VEDisplayIconType.UI_Handler ||
                X.DisplayIcon == VEDisplayIconType.SQL_Update
            ));
            resultList.AddRange(_veItems.FindAll(X => X.Type == VEItemType.DB_Column && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
            return resultList;
        }

        /// <summary>
        /// Follows the same steps as GetResultV1 but loads items through GetImpactAnalysisResultV2
        /// and decides modifications with the hash comparer.
        /// </summary>
        public override List<VEItem> GetResultV2_ByHash(VEItem veitem)
        {
            List<VEItem> results = new List<VEItem>();
            using (SqlConnection conn = this.GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                var source = this.GetImpactAnalysisResultV2(base.AnalyseId, conn, veitem);
                var veitemInCompareAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (veitemInCompareAnalysis == null)
                {
                    Progress.SetIncrease();
                    source.ForEach(x => x.SetAddedStyle());
                    Progress.SetIncrease();
                    results.AddRange(source);
                }
                else
                {
                    Progress.SetIncrease();
                    var destination = GetImpactAnalysisResultV2(base.CompareAnalyseId, conn, veitemInCompareAnalysis);

                    //Ajouts (dans source mais pas dans destination)
                    var _veItemAdd = source.Except(destination, itemComparer).ToList();
                    _veItemAdd.ForEach(x => x.SetAddedStyle());

                    //Suppressions (dans destination mais pas dans source)
                    var _veItemDelete = destination.Except(source, itemComparer).ToList();
                    _veItemDelete.ForEach(x => x.SetDeletedStyle());

                    //Modifications
                    var _veItemModified = source.Intersect(destination, itemHashComparer).ToList();
                    _veItemModified.ForEach(x => x.SetModifiedStyle());

                    Progress.SetIncrease();
                    results.AddRange(_veItemAdd);
                    results.AddRange(_veItemDelete);
                    results.AddRange(_veItemModified);

                }

                results.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = base.CompareAnalyseId;
                });

                var displayCompleteHierarchy = false;
                // The same cast and null handling apply as in GetResultV1.
                var parameters = (CodeCompareFilterParameter)this.Parameters;
                if (parameters != null)
                {
                    displayCompleteHierarchy = parameters.DisplayCompleteHierarchy;

                    if (!parameters.DisplayComments)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.BlockComment || x.Type == VEItemType.FullLineComment || x.Type == VEItemType.CS_Comment);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }
                var results_ = this.TransformListToHierarchyForComparision( conn, results, displayCompleteHierarchy);

                Progress.SetIncrease();
                return results_;
            }


        }

        /// <summary>
        /// Applies the same two filters as GetImpactAnalysisResultV1 to the list returned by
        /// GetVEItemsByDestinationEx.
        /// </summary>
        public List<VEItem> GetImpactAnalysisResultV2(int analyseId, SqlConnection conn, VEItem veitem)
        {
            List<VEItem> resultList = new List<VEItem>();
            var _veItems = this.GetVEItemsByDestinationEx(analyseId, conn, veitem);
            resultList.AddRange(_veItems.FindAll(X =>
                X.DisplayIcon == VEDisplayIconType.DB_Table ||
                X.DisplayIcon == VEDisplayIconType.DB_View ||
                X.DisplayIcon == VEDisplayIconType.UI_Handler ||
                X.DisplayIcon == VEDisplayIconType.SQL_Update
            ));
            resultList.AddRange(_veItems.FindAll(X => X.Type == VEItemType.DB_Column && X.Name.Equals("update", StringComparison.InvariantCultureIgnoreCase)));
            return resultList;
        }
    }
}
