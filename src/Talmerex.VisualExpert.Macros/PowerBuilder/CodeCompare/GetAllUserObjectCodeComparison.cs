/*
 * Compares PBUserObject items between a source and a target analysis over one SQL connection and
 * returns the added, deleted and modified items as a target hierarchy. GetResult chooses between
 * two passes. The root pass walks every source-target mapping pair, including sub-children. The
 * single-item pass finds one item's counterpart on the other side. Both passes give items an
 * added, deleted or modified style; GetResult then filters them by the CodeCompareFilterParameter
 * settings and builds the hierarchy, while the single-item pass also sets Name from the
 * source-target lookup.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllUserObjectCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        /// <summary>
        /// Lets subclasses register under their own id and item types; this constructor sets no
        /// priority, step count or long-execution flag.
        /// </summary>
        public GetAllUserObjectCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Registers for PowerBuilderFile items with priority 200 and five default progress steps,
        /// and flags the macro as a long execution.
        /// </summary>
        public GetAllUserObjectCodeComparison() :
            base("PB_GetAllUserObjectCodeComparison", new[] { VEItemType.PowerBuilderFile })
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
            List<VEItemUI> res = new List<VEItemUI>();

            // The connection is disposed on every exit, including the early return of a lone
            // folder result and a cancellation thrown just below.
            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
                var itemtype = new[] { VEItemType.PBUserObject };
                // A non-root item that is not a whole PowerBuilderFile takes the single-item pass;
                // a HierarchyId of "/" or a file item compares all mapped pairs.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.PowerBuilderFile)
                {
                    res = GetSourcesComparisonResult(veitem, conn, itemtype);
                }
                else
                {
                    res = GetSourcesComparisonResultAtRoot(veitem, conn, itemtype);
                    // A result made of one structural-level folder is returned as is, skipping
                    // both filters and the hierarchy transform.
                    if (res.Count == 1 && res.FirstOrDefault().Type == VEItemType.VEStructuralLevelFolder)
                    {
                        return res;
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
                bool showCompleteHierarchy = false;
                // When Parameters is null or of another type, nothing is filtered and the complete
                // hierarchy is not shown.
                var parameter = Parameters as CodeCompareFilterParameter;
                if (parameter != null)
                {
                    showCompleteHierarchy = parameter.DisplayCompleteHierarchy;
                    if (!parameter.DisplayComments)
                    {
                        // Hiding comments also removes forward prototypes, plain lines and empty
                        // lines, not only PBComment items.
                        res.RemoveAll(x => x.Type == VEItemType.PowerBuilderForwardPrototypes || x.Type == VEItemType.PowerBuilderLine || x.Type == VEItemType.PowerBuilderEmptyLine ||
                                        x.Type == VEItemType.PBComment);
                    }

                    if (!parameter.ShowUndefinedElement)
                    {
                        res.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                var list = this.TransformListToHierarchyTarget(conn, res, showCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return list;
            }
        }

        /// <summary>
        /// Walks each source-target mapping pair and gathers added, deleted and updated user
        /// objects with sub-children included; a pair missing either side contributes only a
        /// warning item.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, Microsoft.Data.SqlClient.SqlConnection conn, VEItemType[] itemtype)
        {
            var res = new List<VEItemUI>();
            //Get all diff
            var mappingItems = this.GetSourcesMappingItems(conn, veitem);
            // Reserves three steps per pair, one for each increment after the added, deleted and
            // updated queries; four pairs add 12 steps.
            Progress.TotalStep += mappingItems.Count * 3;

            foreach (var mappingItemKVP in mappingItems)
            {
                var sourceItem = mappingItemKVP.Key;
                var targetItem = mappingItemKVP.Value;
                if (sourceItem == null || targetItem == null)
                {
                    res.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }
                var includeSubChild = true;
                var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                added.ForEach(x => x.SetAddedStyle());
                res.AddRange(added);

                IVEProgressReporterHelper.SetIncrease(Progress);
                var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                deleted.ForEach(x => x.SetDeletedStyle());
                res.AddRange(deleted);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                updated.ForEach(x => x.SetModifiedStyle());
                res.AddRange(updated);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
            return res;
        }

        /// <summary>
        /// Compares one item with its counterpart, without sub-children. If the item is found in
        /// the source, its target is looked up from the source; otherwise the item belongs to the
        /// target, and its source is looked up. A missing counterpart returns the item alone,
        /// styled as deleted or added. When both sides exist, added, deleted and updated items are
        /// gathered; when neither exists, the list stays empty.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, Microsoft.Data.SqlClient.SqlConnection conn, VEItemType[] itemtype)
        {
            var res = new List<VEItemUI>();
            VEItemUI sourceItem = null;
            VEItemUI targetItem = null;
            var itemPresentInSource = this.ItemPresentInSource(conn, veitem);
            var includeSubChild = false;
            string name = string.Empty;
            if (itemPresentInSource)
            {
                name = this.GetSourceTargetName(conn, veitem);

                targetItem = this.GetTargetParserIdFromSource(conn, veitem);
                sourceItem = this.GetItemParserId(conn, veitem);
                // A source item with no target is reported as removed.
                if (targetItem == null && sourceItem != null)
                {
                    res.Add(sourceItem);
                    sourceItem.SetDeletedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                    added.ForEach(x => x.SetAddedStyle());
                    res.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    res.AddRange(deleted);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else
            {
                name = this.GetSourceTargetName(conn, veitem);

                sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);

                targetItem = this.GetItemParserId(conn, veitem);
                // A target item with no source is reported as new.
                if (sourceItem == null && targetItem != null)
                {
                    res.Add(targetItem);
                    targetItem.SetAddedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                    added.ForEach(x => x.SetAddedStyle());
                    res.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    res.AddRange(deleted);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // Name is set whichever branch ran, even when nothing was found to compare.
            this.Name = name;
            // Updated items need both sides, so they are queried once here, after either branch
            // has found a pair.
            if (targetItem != null && sourceItem != null)
            {
                var updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, includeSubChild);
                updated.ForEach(x => x.SetModifiedStyle());
                res.AddRange(updated);
            }
            return res;

        }

    }
}
