/*
 * Compares global function source between an analysis and its target. GetResult chooses between
 * two paths. At the root, or for a Function item, it walks every analysis/target source pair from
 * the mapping lookup and gathers added, deleted and updated global functions for each pair. For
 * any other item it finds the item's counterpart on the other side, then either marks the item
 * itself as added or deleted or gathers the changes between the two. Both paths feed the same
 * comment and undefined filters and the same target-hierarchy step.
 * GetFunctionObjectCodeComparison applies this logic to global function items.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
#endregion

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    /// <summary>
    /// Implements a normal Global function comparison
    /// </summary>
    public class GetAllFunctionObjectCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        #region Construct

        /// <summary>
        /// Lets derived macros register under their own id and item types without setting priority,
        /// steps or the long-run flag.
        /// </summary>
        public GetAllFunctionObjectCodeComparison(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        { }

        /// <summary>
        /// Registered for Function items, although both paths search for GlobalFunction items. The
        /// root path raises the five default steps by three per source pair.
        /// </summary>
        public GetAllFunctionObjectCodeComparison()
            : base("PB_GetAllFunctionObjectCodeComparison", new[] { VEItemType.Function })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        /// <summary>
        /// Adds no rule of its own and defers entirely to the base class.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        #endregion

        #region Properties

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }
        #endregion

        #region MethodesOverride

        /// <summary>
        /// Gets the result.
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            // Whichever path runs replaces this list, so the initial empty list itself is never
            // filtered or returned.
            var resultlist = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                // Cancellation is checked once, before either path runs any query.
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
                var supportedtypes = new[] { VEItemType.GlobalFunction };
                // For example, an item whose HierarchyId is "/" or whose Type is Function takes
                // the root path. Any other item, such as a global function deeper in the tree, is
                // compared on its own.
                if ((veitem.HierarchyId != "/") && (veitem.Type != VEItemType.Function))
                {
                    resultlist = GetSourcesComparisonResult(veitem, conn, supportedtypes);
                }
                else
                {
                    resultlist = GetSourcesComparisonResultAtRoot(veitem, conn, supportedtypes);
                    // A lone AnalyzedSource item is returned as it is, skipping the filters, the
                    // hierarchy step and the final progress increment. FirstOrDefault cannot
                    // return null here because Count is 1.
                    if ((resultlist.Count == 1) && (resultlist.FirstOrDefault().Type == VEItemType.AnalyzedSource))
                        return resultlist;
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                bool displaycompletehierarchy = false;
                // The same cast rule applies: another type throws InvalidCastException, and null
                // skips both filters.
                var filterparameter = (CodeCompareFilterParameter)Parameters;
                if (filterparameter != null)
                {
                    displaycompletehierarchy = filterparameter.DisplayCompleteHierarchy;

                    if (!filterparameter.DisplayComments)
                    {
                        // Removes PB comments and variable comment blocks of every change kind.
                        resultlist.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.VariableCommentBlock || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                    if (!filterparameter.ShowUndefinedElement)
                    {
                        resultlist.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }
                // Uses the target-side hierarchy builder on the same connection, so it must run
                // before the connection is disposed.
                var result = this.TransformListToHierarchyTarget(conn, resultlist, displaycompletehierarchy);
                IVEProgressReporterHelper.SetIncrease(Progress);

                return result;
            }
        }

        /// <summary>
        /// For each mapped source pair, runs the three within-analysis queries with withinanalyze
        /// set to true. It appends added, deleted and then updated items per pair, so results from
        /// several pairs end up mixed in one flat list.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            var result = new List<VEItemUI>();
            var sources_mapping = VEMacroComparaisonExt.GetSourcesMappingItems(this, conn, veitem);
            // Each mapped pair adds three steps, one per query, to the progress total; for
            // example, two pairs raise the total by six.
            base.Progress.TotalStep += sources_mapping.Count * 3;
            foreach (var kvp in sources_mapping)
            {
                var analyzesource = kvp.Key;
                var targetsource = kvp.Value;
                // A pair missing either side yields one warning item in its place, with no queries
                // and no progress increments for that pair.
                if (analyzesource == null || targetsource == null)
                {
                    result.Add(VEMacroComparaisonExt.CreateWarningItemSourceTargetNull(this));
                    continue;
                }
                var withinanalyze = true;
                var itemsadded = VEMacroComparaisonExt.GetAddedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                itemsadded.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                result.AddRange(itemsadded);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var itemsdeleted = VEMacroComparaisonExt.GetDeletedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                itemsdeleted.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                result.AddRange(itemsdeleted);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var itemsupdated = VEMacroComparaisonExt.GetUpdatedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                itemsupdated.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                result.AddRange(itemsupdated);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            // Makes one more increment after the loop, even when the mapping is empty.
            IVEProgressReporterHelper.SetIncrease(Progress);

            return result;
        }

        /// <summary>
        /// Compares a single item with its counterpart. The side the item belongs to decides which
        /// lookup finds the counterpart, and withinanalyze stays false throughout.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            var result = new List<VEItemUI>();
            VEItemUI analyzesource = null, targetsource = null;
            var ispresentinsource = VEMacroComparaisonExt.ItemPresentInSource(this, conn, veitem);
            var withinanalyze = false;
            var SourceTargetName = string.Empty;
            // The item was found in the analysis source, so its counterpart is looked up in the
            // target and the item itself serves as the analysis side.
            if (ispresentinsource)
            {
                SourceTargetName = VEMacroComparaisonExt.GetSourceTargetName(this, conn, veitem);
                targetsource = VEMacroComparaisonExt.GetTargetParserIdFromSource(this, conn, veitem);
                analyzesource = VEMacroComparaisonExt.GetItemParserId(this, conn, veitem);
                // No counterpart in the target means the item alone is returned, styled as
                // deleted. Updated items are then skipped below because targetsource is null.
                if (targetsource == null && analyzesource != null)
                {
                    result.Add(analyzesource);
                    VEMacroComparaisonExt.SetDeletedStyle(analyzesource);
                }
                else if (targetsource != null && analyzesource != null)
                {
                    var itemsadded = VEMacroComparaisonExt.GetAddedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                    itemsadded.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    result.AddRange(itemsadded);

                    var itemsdeleted = VEMacroComparaisonExt.GetDeletedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                    itemsdeleted.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    result.AddRange(itemsdeleted);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else
            {
                // Otherwise the item is treated as belonging to the target: its counterpart is
                // searched for in the analysis source, and the item itself serves as the target
                // side.
                SourceTargetName = VEMacroComparaisonExt.GetSourceTargetName(this, conn, veitem);
                analyzesource = VEMacroComparaisonExt.GetSourceParserIdFromTarget(this, conn, veitem);
                targetsource = VEMacroComparaisonExt.GetItemParserId(this, conn, veitem);
                // No counterpart in the analysis means the item alone is returned, styled as
                // added.
                if (analyzesource == null && targetsource != null)
                {
                    result.Add(targetsource);
                    VEMacroComparaisonExt.SetAddedStyle(targetsource);
                }
                else if (targetsource != null && analyzesource != null)
                {
                    var itemsadded = VEMacroComparaisonExt.GetAddedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                    itemsadded.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    result.AddRange(itemsadded);

                    var itemsdeleted = VEMacroComparaisonExt.GetDeletedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                    itemsdeleted.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    result.AddRange(itemsdeleted);
                }
                 IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // Overwrites the macro's Name on every call. If neither side is found, the result
            // stays empty and only Name changes.
            Name = SourceTargetName;
            // Updated items are gathered once here for both branches, only when both sides exist,
            // and are placed after the added and deleted items.
            if (targetsource != null && analyzesource != null)
            {
                var itemsupdated = VEMacroComparaisonExt.GetUpdatedItemsWithInAnalysis(this, conn, veitem, 100, itemtype, analyzesource, targetsource, withinanalyze);
                itemsupdated.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                result.AddRange(itemsupdated);
            }

            return result;
        }

        #endregion
    }

    /// <summary>
    /// Registered for GlobalFunction items with the same priority and step count. Because it
    /// inherits the path choice, a GlobalFunction below the root takes the per-item path.
    /// </summary>
    public class GetFunctionObjectCodeComparison : GetAllFunctionObjectCodeComparison
    {
        public GetFunctionObjectCodeComparison()
            : base("PB_GetFunctionObjectCodeComparison", new[] { VEItemType.GlobalFunction })
        {
            Priority = 200;
            TotalStepDefault = 5;
        }
        /// <summary>
        /// Defers entirely to the base acceptance check.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
    }
}
