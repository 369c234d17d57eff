/*
 * Compares view definitions between two sources for a chosen item and returns added, deleted and
 * updated entries, each styled, as a list shaped for display. GetResult opens one connection and
 * checks cancellation. It then runs either a pass over every mapped source/target pair or a pass
 * for the single item, and applies the comment and undefined-item filters before
 * TransformListToHierarchyTarget. Every comparison call uses the item types from AllViewTypes.
 * Progress advances at fixed points, plus three steps per mapped pair in the root pass.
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
    public class GetAllViewCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        /// <summary>
        /// Chains to the two-argument constructor with an empty type array and sets no Priority or
        /// step defaults of its own.
        /// </summary>
        public GetAllViewCodeComparison()
            : this("DB_GetAllViewCodeComparison", new VEItemType[] { })
        {
        }

        public GetAllViewCodeComparison(string id, VEItemType[] supportedItemTypes)
           : base(id, supportedItemTypes)
        { }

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

            // The connection is disposed on every return path, including the early Description
            // return and exceptions from the helpers that share it.
            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                // Root items, view folders, views and stored-procedure folders all take the pass
                // over mapped pairs. For example, an item of type Views goes there even when its
                // HierarchyId is not "/".
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.ViewTypes && veitem.Type != VEItemType.Views && veitem.Type != VEItemType.StoredProceduresTypes)
                {
                    result = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    result = GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A result that is a single Description item goes back as is, bypassing
                    // filtering, hierarchy shaping and two progress steps.
                    if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.Description)
                    {
                        return result;
                    }
                }

                this.Progress.SetIncrease();

                bool displayAsHierarchy = false;
                // A null Parameters keeps a flat list with comments and undefined items. A
                // non-null object of another type makes this cast throw.
                CodeCompareFilterParameter parameter = (CodeCompareFilterParameter)Parameters;
                if (parameter != null)
                {
                    displayAsHierarchy = parameter.DisplayCompleteHierarchy;

                    if (!parameter.DisplayComments)
                    {
                        // Comments of every kind are dropped together, including type, table and
                        // column comments.
                        result.RemoveAll(x => x.Type == VEItemType.TypeComments || x.Type == VEItemType.TableComments || x.Type == VEItemType.ColumnComments || x.Type == VEItemType.PL_Comment);
                    }
                    if (!parameter.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // The filters are applied first so that dropped items are not placed in the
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
            // Matches the three SetIncrease calls per pair in the loop, so 2 pairs add 6 steps.
            Progress.TotalStep += (sourcesTargetObjectVEItemDictionary.Count * 3);

            foreach (var kvp in sourcesTargetObjectVEItemDictionary)
            {
                VEItemUI sourceObjectVEItem = kvp.Key;
                VEItemUI targetObjectParserVEItem = kvp.Value;

                // Either side missing yields one warning item and no progress steps for that pair.
                if (sourceObjectVEItem == null || targetObjectParserVEItem == null)
                {
                    result.Add(this.CreateWarningItemSourceTargetNull());
                }
                else
                {
                    bool atRoot = true;
                    // Each of the three calls gets atRoot as true and the full AllViewTypes list,
                    // and the update call runs for every complete pair.
                    var addedVEItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    addedVEItems.ForEach(x => x.SetAddedStyle());
                    result.AddRange(addedVEItems);
                    this.Progress.SetIncrease();
                    var deletedVEItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    deletedVEItems.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deletedVEItems);
                    this.Progress.SetIncrease();
                    var updateVEItem = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), sourceObjectVEItem, targetObjectParserVEItem, atRoot);
                    updateVEItem.ForEach(x => x.SetModifiedStyle());
                    result.AddRange(updateVEItem);
                    this.Progress.SetIncrease();
                }
            }
            this.Progress.SetIncrease();
            return result;
        }

        /// <summary>
        /// ItemPresentInSource decides which lookup supplies each side. Present in the source means
        /// the target-side match becomes deletedVEItem and the item's own match becomes
        /// addedVEItem; absent means the reverse. This pass sets no Name.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            VEItemUI addedVEItem = null;
            VEItemUI deletedVEItem = null;
            bool existInSource = this.ItemPresentInSource(conn, veitem);
            bool atRoot = false;
            if (existInSource)
            {
                deletedVEItem = this.GetTargetParserIdFromSource(conn, veitem);
                addedVEItem = this.GetItemParserId(conn, veitem);
                // If only this side resolves, that item alone is listed with a whole-item style
                // and nothing deeper is compared.
                if (deletedVEItem == null && addedVEItem != null)
                {
                    result.Add(addedVEItem);
                    addedVEItem.SetDeletedStyle();
                }
                else if (deletedVEItem != null && addedVEItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);
                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                // One progress step per branch, taken whether or not anything was found.
                this.Progress.SetIncrease();
            }
            else
            {
                addedVEItem = this.GetSourceParserIdFromTarget(conn, veitem);
                deletedVEItem = this.GetItemParserId(conn, veitem);
                if (addedVEItem == null && deletedVEItem != null)
                {
                    result.Add(deletedVEItem);
                    deletedVEItem.SetAddedStyle();
                }
                else if (deletedVEItem != null && addedVEItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);
                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                this.Progress.SetIncrease();
            }

            // Updates need both sides. When either is null, the list ends with at most one
            // whole-item entry, or is empty if both are null.
            if (deletedVEItem != null && addedVEItem != null)
            {
                var update = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllViewTypes().ToArray(), addedVEItem, deletedVEItem, atRoot);
                update.ForEach(x => x.SetModifiedStyle());
                result.AddRange(update);
            }

            return result;
        }
    }
}
