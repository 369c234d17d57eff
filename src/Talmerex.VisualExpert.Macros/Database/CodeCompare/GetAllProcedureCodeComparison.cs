/*
 * Compares stored procedures between the mapped source and target analyses and returns the
 * differences as styled items. GetResult opens one connection for the whole run and picks a path:
 * per-item when the selection sits below the root, or a pass over every source/target mapping
 * otherwise. Both paths query added, deleted and updated items restricted to AllProcedureTypes and
 * mark them with the added, deleted or modified style. GetResult then applies the display filters
 * and reshapes the list through TransformListToHierarchyTarget. Progress is advanced at fixed
 * points throughout, and the root path also grows the progress total to match its loop.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Macro to get all stored procedures code comparison from selected item. Use all stored procedures types.
    /// </summary>
    public class GetAllProcedureCodeComparison : CompareSourcesBase
    {
        /// <summary>
        /// Uses the id "DB_GetAllProcedureCodeComparison" and an empty supported-type array;
        /// derived macros such as GetProcedureCodeComparison pass their own id through the
        /// two-argument constructor.
        /// </summary>
        public GetAllProcedureCodeComparison()
            : this("DB_GetAllProcedureCodeComparison", new VEItemType[] { })
        {
        }

        /// <summary>
        /// GetAllProcedureCodeComparison constructor.
        /// </summary>
        /// <param name="id">Id of the macro.</param>
        /// <param name="supportedItemTypes">Supported items types.</param>
        public GetAllProcedureCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Adds no condition of its own to the base check; GetProcedureCodeComparison narrows it
        /// further.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        /// <summary>
        /// All helper calls share the connection from GetNewConnection, which is disposed when the
        /// method returns. The root path is used when HierarchyId is "/" or the item is a Database
        /// or Solution.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> items = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked only here, before any comparison query runs.
                this.CancelToken.ThrowIfCancellationRequested();
                // First of three progress increments in this method: one before the comparison,
                // one after it and one after the hierarchy transformation.
                IVEProgressReporterHelper.SetIncrease(Progress);

                /*
                 * Test if we are on a root type. 
                 * If we are, compare all stored procedures of each source/target mapping.
                 */
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.Database && veitem.Type != VEItemType.Solution)
                {
                    // Reached for an item below the root that is neither a Database nor a
                    // Solution, for example a single procedure.
                    items = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    items = GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A lone ExceptionMissingDbItem result is returned unchanged, skipping
                    // filtering and the hierarchy transformation. The same item mixed with other
                    // results goes through the normal steps.
                    if (items.Count == 1 && items.FirstOrDefault().Type == VEItemType.ExceptionMissingDbItem)
                    {
                        return items;
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                /*
                 * Some params to compare sources, display options.
                 */
                bool fullHierarchy = false;
                // A null Parameters casts to null, which skips all filtering and leaves
                // fullHierarchy false. Any other parameter type makes the cast throw.
                CodeCompareFilterParameter filter = (CodeCompareFilterParameter)Parameters;
                if (filter != null)
                {
                    fullHierarchy = filter.DisplayCompleteHierarchy;
                    if (!filter.DisplayComments)
                    {
                        // With comments hidden, columns, keys, key indexes and variables are
                        // dropped from the result.
                        items.RemoveAll(x => x.Type == VEItemType.Column || x.Type == VEItemType.DbKey || x.Type == VEItemType.DbKeyIndex || x.Type == VEItemType.Variable);
                    }

                    if (!filter.ShowUndefinedElement)
                    {
                        items.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // if fullHierarchy is false, transform the list of items into a list of items containing each their childs.
                var toReturn = this.TransformListToHierarchyTarget(conn, items, fullHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress);

                return toReturn;
            }
        }

        /// <summary>
        /// Compares every source/target pair returned by GetSourcesMappingItems. TotalStep grows by
        /// three per pair to match the three increments inside the loop, so two mappings add 6
        /// steps; the increment after the loop is not counted there.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> items = new List<VEItemUI>();

            Dictionary<VEItemUI, VEItemUI> mapping = this.GetSourcesMappingItems(conn, veitem);
            Progress.TotalStep += mapping.Count * 3; // 3 = 3 calls to GetAddedItemsWithInAnalysis, ...Deleted..., ...Updated...

            foreach (var kvp in mapping)
            {
                var src = kvp.Key;
                var dst = kvp.Value;

                // A pair with a missing side yields one warning item and runs no queries.
                if (src == null || dst == null)
                {
                    items.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                // True here, while the per-item path passes false to the same queries.
                bool placeAtRoot = true;
                var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), src, dst, placeAtRoot); // Get the items added in target with method...
                addeditems.ForEach(x => x.SetAddedStyle());
                items.AddRange(addeditems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), src, dst, placeAtRoot);
                deleteitems.ForEach(x => x.SetDeletedStyle());
                items.AddRange(deleteitems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var updateditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), src, dst, placeAtRoot);
                updateditems.ForEach(x => x.SetModifiedStyle());
                items.AddRange(updateditems);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            return items;
        }

        /// <summary>
        /// ItemPresentInSource decides which side the selected item belongs to; the counterpart is
        /// then looked up on the other side. Unlike the root path, this advances progress only once
        /// and never changes TotalStep.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> items = new List<VEItemUI>();

            VEItemUI ousrc = null;
            VEItemUI outgt = null;

            bool itemInSource = this.ItemPresentInSource(conn, veitem);
            bool placeAtRoot = false;
            string name = string.Empty;

            if (itemInSource)
            {
                name = this.GetSourceTargetName(conn, veitem);
                outgt = this.GetTargetParserIdFromSource(conn, veitem);
                ousrc = this.GetItemParserId(conn, veitem);

                // A source item with no target counterpart is returned alone, styled as deleted.
                if (outgt == null && ousrc != null)
                {
                    items.Add(ousrc);
                    ousrc.SetDeletedStyle();
                }
                else if (outgt != null && ousrc != null)
                {

                    var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), ousrc, outgt, placeAtRoot); // Get the items added in target with method...
                    addeditems.ForEach(x => x.SetAddedStyle());
                    items.AddRange(addeditems);

                    var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), ousrc, outgt, placeAtRoot);
                    deleteitems.ForEach(x => x.SetDeletedStyle());
                    items.AddRange(deleteitems);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else
            {
                name = this.GetSourceTargetName(conn, veitem);
                ousrc = this.GetSourceParserIdFromTarget(conn, veitem);
                outgt = this.GetItemParserId(conn, veitem);

                // A target item with no source counterpart is returned alone, styled as added. If
                // both sides are null, no item is added.
                if (ousrc == null && outgt != null)
                {
                    items.Add(outgt);
                    outgt.SetAddedStyle();
                }
                else if (outgt != null && ousrc != null)
                {
                    var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), ousrc, outgt, placeAtRoot);
                    addeditems.ForEach(x => x.SetAddedStyle());
                    items.AddRange(addeditems);

                    var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), ousrc, outgt, placeAtRoot);
                    deleteitems.ForEach(x => x.SetDeletedStyle());
                    items.AddRange(deleteitems);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // Name is set from GetSourceTargetName in both branches, even when the result list
            // stays empty.
            this.Name = name;

            // Updated items are queried only when both sides resolved. They are appended after the
            // added and deleted items, so they come last in the result.
            if (outgt != null && ousrc != null)
            {
                var updateditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllProcedureTypes().ToArray(), ousrc, outgt, placeAtRoot);
                updateditems.ForEach(x => x.SetModifiedStyle());
                items.AddRange(updateditems);
            }

            return items;
        }
    }
}
