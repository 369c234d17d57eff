/*
 * Compares trigger code between a source and a target analysis and returns the differences as
 * styled VEItemUI lists. GetResult opens one SqlConnection that every helper call shares. It then
 * runs either a root-level comparison over every mapped source/target pair or a comparison of a
 * single item. After that it filters out comment and undefined items according to the
 * CodeCompareFilterParameter and reshapes the list into a hierarchy. Both comparison paths collect
 * added, deleted and modified items from base class helpers and mark each one with the matching
 * style, while Progress is advanced step by step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Macro de comparaison de triggers
    /// </summary>
    public class GetAllTriggerCodeComparison : Global.CodeCompare.CompareSourcesBase
    {
        #region Constructor
        /// <summary>
        /// Lets subclasses register their own macro id and supported item types; it sets nothing
        /// else, so Priority, TotalStepDefault and IsLongMacroExecution stay as the base class
        /// leaves them.
        /// </summary>
        public GetAllTriggerCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Default registration under the DB_GetAllTriggerCodeComparison id, for DB_Trigger items.
        /// </summary>
        public GetAllTriggerCodeComparison() : this("DB_GetAllTriggerCodeComparison", new[] {
                                                                                        VEItemType.DB_Trigger,
                                                                                        VEItemType.DB_Trigger
                                                                                        })
        {
            Priority = PriorityLevel.Available;

            // Five default steps; the root path raises the total further by three per mapped pair.
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
        #endregion

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        /// <summary>
        /// Retourne la liste de VEItemUI de la comparaison
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> returnedResult = new List<VEItemUI>();

            // One connection serves every query of the comparison and is disposed when the method
            // returns, including the early return of a Task item.
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // First progress step, taken before the comparison; the two later increments come
                // after the comparison and after the hierarchy transform.
                IVEProgressReporterHelper.SetIncrease(Progress);

                // A non-root item that is not a DB_Trigger gets the single-item comparison; the
                // root item "/" or a DB_Trigger item goes through every mapped source/target pair.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.DB_Trigger && veitem.Type != VEItemType.DB_Trigger)
                {
                    returnedResult = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    returnedResult = GetSourcesComparisonResultAtRoot(veitem, conn);

                    // A single Task item from the root comparison is returned unchanged, skipping
                    // the remaining progress steps, the filters and the hierarchy transform.
                    if(returnedResult.Count==1 && returnedResult.FirstOrDefault().Type==VEItemType.Task)
                    {
                        return returnedResult;
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                bool DisplayCompleteHierarchy = false;

                // The explicit cast throws if Parameters holds another type; when it is null,
                // DisplayCompleteHierarchy stays false and comment and UNDEF items are kept.
                CodeCompareFilterParameter paramCC = (CodeCompareFilterParameter)Parameters;
                if (paramCC != null)
                {
                    DisplayCompleteHierarchy = paramCC.DisplayCompleteHierarchy;

                    if (!paramCC.DisplayComments)
                    {
                        // Items of the four comment types are dropped together; items of every
                        // other type are untouched.
                        returnedResult.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.DtDatabaseComment || x.Type == VEItemType.DtSchemaComment || x.Type == VEItemType.DTTriggerComment);
                    }

                    if (!paramCC.ShowUndefinedElement)
                    {
                        returnedResult.RemoveAll(x => x.Type == VEItemType.UNDEF);
                    }
                }

                // Reshapes the filtered flat list into a hierarchy on the same connection, passing
                // DisplayCompleteHierarchy through unchanged.
                List<VEItemUI> list = this.TransformListToHierarchyTarget(conn, returnedResult, DisplayCompleteHierarchy);
                IVEProgressReporterHelper.SetIncrease(Progress);

                return list;
            }
        }

        /// <summary>
        /// Compares every source/target pair returned by GetSourcesMappingItems and appends, pair
        /// by pair, its added, deleted and modified items. For example, two mapped pairs add six
        /// steps to Progress.TotalStep; if both sides of each pair are present, six increments
        /// follow, plus one final increment.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            Dictionary<VEItemUI, VEItemUI> sourceTargetList = this.GetSourcesMappingItems(conn, veitem);

            // Three steps per pair, one for each of the added, deleted and modified lookups below.
            Progress.TotalStep += sourceTargetList.Count * 3;

            foreach (KeyValuePair<VEItemUI, VEItemUI> kv in sourceTargetList)
            {
                VEItemUI veitemSource = kv.Key;
                VEItemUI veitemTarget = kv.Value;

                // A pair with a null side yields one warning item instead of a comparison and
                // skips its three increments.
                if (veitemSource == null || veitemTarget == null)
                {
                    result.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                // The root comparison passes true for case-sensitive sort collation, whereas the
                // single-item path passes false.
                bool caseSensitiveSortCollation = true;

                //---------------------------------------------
                // Find AddedItems
                var addedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), veitemSource, veitemTarget, caseSensitiveSortCollation);
                // Each added item gets the added style before it joins the result; deleted and
                // modified items get their own styles below.
                addedItems.ForEach(x => x.SetAddedStyle());
                result.AddRange(addedItems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                //---------------------------------------------
                // Deleted Items
                var deletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), veitemSource, veitemTarget, caseSensitiveSortCollation);
                deletedItems.ForEach(x => x.SetDeletedStyle());
                result.AddRange(deletedItems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                //---------------------------------------------
                var modifiedItems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), veitemSource, veitemTarget, caseSensitiveSortCollation);
                modifiedItems.ForEach(x => x.SetModifiedStyle());
                result.AddRange(modifiedItems);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            // One more step after all pairs, taken even when the mapping is empty.
            IVEProgressReporterHelper.SetIncrease(Progress);

            return result;
        }

        /// <summary>
        /// Compares one item. Whether the item exists in the source analysis decides which side its
        /// counterpart is looked up on. A missing counterpart makes the item itself the only
        /// deleted or added entry. When both sides exist, added and deleted items are gathered in
        /// each branch and modified items once after them.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            VEItemUI VEItemSource = null;
            VEItemUI VEItemTarget = null;

            bool ItemPresentInSource = this.ItemPresentInSource(conn, veitem);

            bool caseSensitiveSortCollation = false;
            string sourceName = string.Empty;

            if (ItemPresentInSource)
            {
                sourceName = this.GetSourceTargetName(conn, veitem);
                VEItemTarget = this.GetTargetParserIdFromSource(conn, veitem);
                VEItemSource = this.GetItemParserId(conn, veitem);

                //---------------------------------------------
                if (VEItemTarget == null && VEItemSource != null)
                {
                    // Present in the source with no target counterpart: the source item itself is
                    // reported as deleted.
                    result.Add(VEItemSource);
                    VEItemSource.SetDeletedStyle();
                }
                else if (VEItemTarget != null && VEItemSource != null)
                {
                    //---------------------------------------------
                    // Find ADDED items
                    var AddedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), VEItemSource, VEItemTarget, caseSensitiveSortCollation);
                    AddedItems.ForEach(x => x.SetAddedStyle());
                    result.AddRange(AddedItems);

                    //---------------------------------------------
                    // Find DELETED items
                    var DeletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), VEItemSource, VEItemTarget, caseSensitiveSortCollation);
                    DeletedItems.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(DeletedItems);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else
            {
                // Mirror of the branch above: the item is read as a target item and its source
                // counterpart is searched for.
                sourceName = this.GetSourceTargetName(conn, veitem);
                VEItemSource = this.GetSourceParserIdFromTarget(conn, veitem);
                VEItemTarget = this.GetItemParserId(conn, veitem);

                //---------------------------------------------
                if (VEItemSource == null && VEItemTarget != null)
                {
                    // Found only on the target side: the target item itself is reported as added.
                    result.Add(VEItemTarget);
                    VEItemTarget.SetAddedStyle();
                }
                else if (VEItemTarget != null && VEItemSource != null)
                {
                    //---------------------------------------------
                    // Find ADDED items
                    var AddedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), VEItemSource, VEItemTarget, caseSensitiveSortCollation);
                    AddedItems.ForEach(x => x.SetAddedStyle());
                    result.AddRange(AddedItems);

                    //---------------------------------------------
                    // Find DELETED items
                    var DeletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), VEItemSource, VEItemTarget, caseSensitiveSortCollation);
                    DeletedItems.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(DeletedItems);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // The macro's Name takes the source/target name read in whichever branch ran.
            Name = sourceName;

            //---------------------------------------------
            // Find UPDATED items
            if (VEItemTarget != null && VEItemSource != null)
            {
                // Runs once for both branches and only when both sides were found, so a one-sided
                // item gets no modified entries.
                var UpdatedItems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTriggersTypes().ToArray(), VEItemSource, VEItemTarget, caseSensitiveSortCollation);
                UpdatedItems.ForEach(x => x.SetModifiedStyle());
                result.AddRange(UpdatedItems);
            }

            return result;
        }
    }
}
