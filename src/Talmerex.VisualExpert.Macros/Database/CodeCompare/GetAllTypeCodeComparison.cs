/*
 * Compares type definitions between two sources for a chosen item and returns the differences as
 * styled items arranged for display. GetResult opens one connection and checks for cancellation.
 * It then runs either a root pass over every mapped source/target pair or a pass for the single
 * item, filters the list by the comparison parameters and hands it to
 * TransformListToHierarchyTarget. Both passes collect added, deleted and updated items using the
 * type list from AllTypesTypes, and mark each item with the matching style. Progress advances at
 * fixed points, and the root pass widens the total by three steps per mapped pair.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetAllTypeCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        public GetAllTypeCodeComparison(string id, VEItemType[] supportedItemTypes)
           : base(id, supportedItemTypes)
        { }

        /// <summary>
        /// Default registration for database-type and column-type items. TotalStepDefault is the
        /// starting step count, and the root pass adds three steps per mapped pair on top of it.
        /// </summary>
        public GetAllTypeCodeComparison()
            : base("DB_GetAllTypeCodeComparison", new[] { VEItemType.DatabaseTypes, VEItemType.ColumnTypes })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // Every helper call below shares this one connection. It is disposed on each way out,
            // including the early Description return and any exception.
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked once, before any query; this method does not check it
                // again later.
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                // Only items below the root that are not themselves type folders get the
                // single-item pass. An item whose HierarchyId is "/" or whose type is
                // DatabaseTypes or ColumnTypes is compared across every mapped pair.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.DatabaseTypes && veitem.Type != VEItemType.ColumnTypes)
                {
                    result = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    result = GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A lone Description item is returned untouched, skipping the filters, the
                    // hierarchy transform and the last two progress steps.
                    if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.Description)
                    {
                        return result;
                    }
                }

                this.Progress.SetIncrease();

                bool displayAsHierarchy = false;
                // This is a direct cast. A null Parameters keeps the defaults (flat list, comments
                // and undefined items kept), while a Parameters object of another type throws
                // InvalidCastException.
                CodeCompareFilterParameter parameter = (CodeCompareFilterParameter)Parameters;
                if (parameter != null)
                {
                    displayAsHierarchy = parameter.DisplayCompleteHierarchy;

                    if (!parameter.DisplayComments)
                    {
                        // Drops entries of all four comment kinds, whichever comparison step
                        // produced them.
                        result.RemoveAll(x => x.Type == VEItemType.TypeComments || x.Type == VEItemType.TableComments || x.Type == VEItemType.ColumnComments || x.Type == VEItemType.PL_Comment);
                    }
                    if (!parameter.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // The filters run before this call so that removed items never reach the
                // hierarchy.
                var resultHierarchized = this.TransformListToHierarchyTarget(conn, result, displayAsHierarchy);
                this.Progress.SetIncrease();
                return resultHierarchized;
            }
        }

        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            
            Dictionary<VEItemUI, VEItemUI> sourcesTargetObjectVEItemDictionary = this.GetSourcesMappingItems(conn, veitem);
            // Each mapped pair costs three SetIncrease calls in the loop below, so with 4 pairs
            // the total grows by 12.
            Progress.TotalStep += (sourcesTargetObjectVEItemDictionary.Count * 3);

            foreach (var kvp in sourcesTargetObjectVEItemDictionary)
            {
                VEItemUI sourceObjectVEItem = kvp.Key;
                VEItemUI targetObjectParserVEItem = kvp.Value;

                // A pair with a missing side cannot be compared, so it adds one warning item and
                // takes no progress steps.
                if (sourceObjectVEItem == null || targetObjectParserVEItem == null)
                {
                    result.Add(this.CreateWarningItemSourceTargetNull());
                }
                else
                {
                    bool atRoot = true;
                    // The root pass passes atRoot as true and requests added, deleted and updated
                    // items for every complete pair.
                    var addedVEItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    addedVEItems.ForEach(x => x.SetAddedStyle());
                    result.AddRange(addedVEItems);
                    this.Progress.SetIncrease();
                    var deletedVEItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    deletedVEItems.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deletedVEItems);
                    this.Progress.SetIncrease();
                    var updateVEItem = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    updateVEItem.ForEach(x => x.SetModifiedStyle());
                    result.AddRange(updateVEItem);
                    this.Progress.SetIncrease();
                }
            }
            this.Progress.SetIncrease();
            return result;
        }

        /// <summary>
        /// Works out the two sides for one item. When the item is present in the source,
        /// GetTargetParserIdFromSource fills deletedVEItem and GetItemParserId fills addedVEItem;
        /// otherwise the lookups are swapped. Added and deleted children are gathered only when
        /// both sides exist.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            VEItemUI addedVEItem = null;
            VEItemUI deletedVEItem = null;
            bool existInSource = this.ItemPresentInSource(conn, veitem);
            bool atRoot = false;
            string name = string.Empty;
            if (existInSource)
            {
                name = this.GetSourceTargetName(conn, veitem);
                deletedVEItem = this.GetTargetParserIdFromSource(conn, veitem);
                addedVEItem = this.GetItemParserId(conn, veitem);

                // When only this side is found, that single item is listed alone with a whole-item
                // style and no child comparison.
                if (deletedVEItem == null && addedVEItem != null)
                {
                    result.Add(addedVEItem);
                    addedVEItem.SetDeletedStyle();
                }
                else if (deletedVEItem != null && addedVEItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), addedVEItem, deletedVEItem , atRoot);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                // One progress step per branch, taken whether or not anything was found.
                this.Progress.SetIncrease();
            }
            else
            {
                name = this.GetSourceTargetName(conn, veitem);
                addedVEItem = this.GetSourceParserIdFromTarget(conn, veitem);
                deletedVEItem = this.GetItemParserId(conn, veitem);
                if (addedVEItem == null && deletedVEItem != null)
                {
                    result.Add(deletedVEItem);
                    deletedVEItem.SetAddedStyle();
                }
                else if (deletedVEItem != null && addedVEItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                this.Progress.SetIncrease();
            }
            // Name comes from GetSourceTargetName on both branches and is set before the update
            // pass.
            base.Name = name;

            // Updated items are requested only when both sides resolved. With one side missing,
            // the result holds at most that single item, and it is empty if both sides are null.
            if (deletedVEItem != null && addedVEItem != null)
            {
                var update = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTypesTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                update.ForEach(x => x.SetModifiedStyle());
                result.AddRange(update);
            }

            return result;
        }
    }
}
