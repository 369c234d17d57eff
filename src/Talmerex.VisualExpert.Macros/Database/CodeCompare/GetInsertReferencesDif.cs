/*
 * Compares the database elements reached from one selected item in the current analysis with those
 * reached from its counterpart in a compared analysis. The result is a hierarchy with each element
 * styled as added, deleted or modified. GetResultV1 and GetResultV2_ByHash follow the same path:
 * open a connection, fetch and filter the current items, find the counterpart item, diff the two
 * lists with set operations, tag the results, apply the filter parameters, then build the
 * hierarchy. They differ only in the lookup used and in which comparer picks modified items. Both
 * paths share the three comparer fields.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
	public class GetInsertReferencesDif : CodeCompareBase, IVEMacroComparaison
	{
	    public GetInsertReferencesDif()
	        : base("DB_GetInsertReferencesDif", new VEItemType[] { })
	    {
	    }

		/// <summary>
		/// Decides identity for the added and deleted Except calls in both result methods.
		/// </summary>
		private VEItemComparer itemComparer = new VEItemComparer();
		/// <summary>
		/// Used only by GetResultV2_ByHash to choose the modified items.
		/// </summary>
		private VEItemHashComparer itemHashComparer = new VEItemHashComparer();
		/// <summary>
		/// Used only by GetResultV1 to choose the modified items.
		/// </summary>
		private VeItemContentComparer itemContentComparer = new VeItemContentComparer();

        /// <summary>
        /// Accepts what the base accepts, minus any NumberRefVEItemType item.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.PL_SQL_Insert;
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> itemUIList = new List<VEItemUI>();
            // The connection is disposed on return or exception, including a cancellation thrown
            // below. TransformListToHierarchyForComparision also uses it, so hierarchy building
            // has to finish inside this block.
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked once, before any query runs.
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                List<VEItemUI> currentItems = GetImpactAnalysisResultV1(AnalyseId, conn, veitem);
                VEItemUI selectedItemInComparedAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                // With no counterpart in the compared analysis, every current item counts as
                // added, and no deleted or modified items exist.
                if (selectedItemInComparedAnalysis is null)
                {
                    // Each branch makes two progress increases, so both paths report four in
                    // total.
                    Progress.SetIncrease();
                    currentItems.ForEach(x => x.SetAddedStyle());
                    Progress.SetIncrease();
                    itemUIList.AddRange(currentItems);
                }
                else
                {
                    Progress.SetIncrease();
                    List<VEItemUI> comparedItems = GetImpactAnalysisResultV1(CompareAnalyseId, conn, selectedItemInComparedAnalysis);
                    // Except returns distinct items, so duplicates in the current list collapse to
                    // one added entry. deletedItems below is the mirror: compared-side items with no
                    // match become deleted.
                    List<VEItemUI> addedItems = Enumerable.ToList<VEItemUI>(Enumerable.Except<VEItemUI>(currentItems, comparedItems, itemComparer));
                    addedItems.ForEach(x => x.SetAddedStyle());
                    // Example: current {A, B, B} against compared {B, C} gives added {A} and
                    // deleted {C}.
                    List<VEItemUI> deletedItems = Enumerable.ToList<VEItemUI>(Enumerable.Except<VEItemUI>(comparedItems, currentItems, itemComparer));
                    deletedItems.ForEach(x => x.SetDeletedStyle());
                    // Marks as modified the current-side items that itemContentComparer matches in
                    // the compared list. It uses a different comparer from the Except calls, so
                    // this list is not derived from addedItems or deletedItems and can overlap them.
                    List<VEItemUI> modifiedItems = Enumerable.ToList<VEItemUI>(Enumerable.Intersect<VEItemUI>(currentItems, comparedItems, itemContentComparer));
                    modifiedItems.ForEach(x => x.SetModifiedStyle());
                    Progress.SetIncrease();
                    // Except and Intersect both return instances from currentItems, so a current
                    // item caught by both the added and modified sets appears twice in the list,
                    // once from each.
                    itemUIList.AddRange(addedItems);
                    itemUIList.AddRange(deletedItems);
                    itemUIList.AddRange(modifiedItems);
                }
                // Runs before filtering, so items that are removed afterwards are also tagged.
                itemUIList.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });
                bool addFunctions = false;
                // A direct cast: a non-null Parameters of another type throws, while null skips
                // all filtering and leaves addFunctions false.
                CodeCompareFilterParameter parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    addFunctions = parameters.DisplayCompleteHierarchy;
                    // Filtering happens after the diff, so removing comment or undefined items
                    // never changes how the remaining items were classified.
                    if (!parameters.DisplayComments)
                        itemUIList.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.FileComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PL_SQL_CommentMySQL);
                    if (!parameters.ShowUndefinedElement)
                        itemUIList.RemoveAll(x => x.Type == VEItemType.Undefined);
                }
                // DisplayCompleteHierarchy is passed through as addFunctions when the flat list is
                // turned into the returned hierarchy.
                List<VEItemUI> hierarchyItems = IVEMacroBaseExt.TransformListToHierarchyForComparision(this, conn, itemUIList, addFunctions);
                Progress.SetIncrease();
                return hierarchyItems;
            }
        }

		/// <summary>
		/// Keeps only items whose DisplayIcon is one of four database-related values. It is applied
		/// to both the current and the compared side, so both lists are filtered the same way
		/// before the diff.
		/// </summary>
		public List<VEItemUI> GetImpactAnalysisResultV1(int analyseId, SqlConnection conn, VEItemUI veitem)
		{
            return this.GetVEItemsByDestination(analyseId, conn, veitem).FindAll(X => X.DisplayIcon == VEDisplayIconType.GenericDatabase || X.DisplayIcon == VEDisplayIconType.Database_JoinElement || X.DisplayIcon == VEDisplayIconType.Modeling_Table || X.DisplayIcon == VEDisplayIconType.Database_SubElement);
		}

        /// <summary>
        /// Same flow as GetResultV1, but items come from GetVEItemsByDestinationEx and modified
        /// items are chosen by itemHashComparer.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> itemUIList = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                // Passes AnalyseId here and CompareAnalyseId for the counterpart below; the same
                // helper serves both sides.
                List<VEItemUI> currentItems = this.GetImpactAnalysisResultV2(this.AnalyseId, conn, veitem);
                VEItemUI selectedItemInComparedAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (selectedItemInComparedAnalysis is null)
                {
                    Progress.SetIncrease();
                    currentItems.ForEach(x => x.SetAddedStyle());
                    Progress.SetIncrease();
                    itemUIList.AddRange(currentItems);
                }
                else
                {
                    Progress.SetIncrease();
                    List<VEItemUI> comparedItems = this.GetImpactAnalysisResultV2(this.CompareAnalyseId, conn, selectedItemInComparedAnalysis);
                    // Added and deleted still use itemComparer, exactly as in GetResultV1, so only
                    // the modified set depends on the hash.
                    List<VEItemUI> addedItems = Enumerable.ToList<VEItemUI>(Enumerable.Except<VEItemUI>(currentItems, comparedItems, this.itemComparer));
                    addedItems.ForEach(x => x.SetAddedStyle());
                    List<VEItemUI> deletedItems = Enumerable.ToList<VEItemUI>(Enumerable.Except<VEItemUI>(comparedItems, currentItems, this.itemComparer));
                    deletedItems.ForEach(x => x.SetDeletedStyle());
                    // Keeps the current-side items that have a hash-equal counterpart in
                    // comparedItems. Like the V1 content match, it is independent of the Except
                    // results and can overlap them.
                    List<VEItemUI> modifiedItems = Enumerable.ToList<VEItemUI>(Enumerable.Intersect<VEItemUI>(currentItems, comparedItems, this.itemHashComparer));
                    modifiedItems.ForEach(x => x.SetModifiedStyle());
                    Progress.SetIncrease();
                    itemUIList.AddRange(addedItems);
                    itemUIList.AddRange(deletedItems);
                    itemUIList.AddRange(modifiedItems);
                }
                itemUIList.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });
                bool addFunctions = false;
                // The same cast and filter rules as GetResultV1 apply here.
                CodeCompareFilterParameter parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    addFunctions = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                        itemUIList.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.FileComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PL_SQL_CommentMySQL);
                    if (!parameters.ShowUndefinedElement)
                        itemUIList.RemoveAll(x => x.Type == VEItemType.Undefined);
                }
                // Uses the same connection as the queries, so it must run before the using block
                // disposes it.
                List<VEItemUI> hierarchyItems = IVEMacroBaseExt.TransformListToHierarchyForComparision(this, conn, itemUIList, addFunctions);
                Progress.SetIncrease();
                return hierarchyItems;
            }
        }

		/// <summary>
		/// The same four-icon filter as GetImpactAnalysisResultV1, applied instead to the
		/// GetVEItemsByDestinationEx lookup.
		/// </summary>
		public List<VEItemUI> GetImpactAnalysisResultV2(int analyseId, SqlConnection conn, VEItemUI veitem)
		{
            return this.GetVEItemsByDestinationEx(analyseId, conn, veitem).FindAll(X => X.DisplayIcon == VEDisplayIconType.GenericDatabase || X.DisplayIcon == VEDisplayIconType.Database_JoinElement || X.DisplayIcon == VEDisplayIconType.Modeling_Table || X.DisplayIcon == VEDisplayIconType.Database_SubElement);
		}
	}
}
