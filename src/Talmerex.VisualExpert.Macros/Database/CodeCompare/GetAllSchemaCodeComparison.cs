/*
 * Compares database schemas between the mapped source and target analyses, following the same two
 * paths as the procedure comparison. Every query is restricted to the single DB_Schema type built
 * in GetResult. GetResult returns the comparison list directly, with no filter parameters, no
 * missing-item check and no hierarchy transformation. The root path also runs when the selected
 * item is itself a schema, whereas the procedure version checks for Database or Solution.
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

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /// <summary>
    /// Schema counterpart of GetAllProcedureCodeComparison, with a DB_Schema type array in place of
    /// AllProcedureTypes.
    /// </summary>
    public class GetAllSchemaCodeComparison : CompareSourcesBase
    {
        /// <summary>
        /// Uses the id "DB_GetAllSchemaCodeComparison" and an empty supported-type array;
        /// GetSchemaCodeComparison supplies its own id.
        /// </summary>
        public GetAllSchemaCodeComparison()
            : this("DB_GetAllSchemaCodeComparison", new VEItemType[] { })
        {
        }

        
        public GetAllSchemaCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Adds no condition to the base check; GetSchemaCodeComparison narrows it further.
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
        /// An item below the root that is not itself a schema gets the per-item comparison; the root and the
        /// schemas themselves go through the full mapping, as in the other source comparisons.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            // This one-element array is the type filter passed into every added, deleted and
            // updated query below.
            VEItemType[] types = new VEItemType[] { VEItemType.DB_Schema };
            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked only once, before the connection is used.
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                if (veitem.HierarchyId != "/" && !types.Contains(veitem.Type))
                {
                    // Per-item path, for example when a table under a schema is selected.
                    return GetSourcesComparisonResult(veitem, conn, types);
                }
                return GetSourcesComparisonResultAtRoot(veitem, conn, types);
            }
        }

        /// <summary>
        /// Runs the three queries for each mapped source/target pair with placeAtRoot set to true.
        /// TotalStep grows by three per pair, so three mappings add 9 steps. The final increment
        /// after the loop falls outside that count.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] schemas)
        {
            List<VEItemUI> items = new List<VEItemUI>();
            
            Dictionary<VEItemUI, VEItemUI> mapping = this.GetSourcesMappingItems(conn, veitem);
            Progress.TotalStep += mapping.Count * 3; // 3 = 3 calls to GetAddedItemsWithInAnalysis, ...Deleted..., ...Updated...

            foreach (var kvp in mapping)
            {
                var src = kvp.Key;
                var dst = kvp.Value;

                // A pair missing either side contributes one warning item and no queries.
                if (src == null || dst == null)
                {
                    items.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                bool placeAtRoot = true;
                var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, schemas, src, dst, placeAtRoot); // Get the items added in target with method...
                addeditems.ForEach(x => x.SetAddedStyle());
                items.AddRange(addeditems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, schemas, src, dst, placeAtRoot);
                deleteitems.ForEach(x => x.SetDeletedStyle());
                items.AddRange(deleteitems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                var updateditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, schemas, src, dst, placeAtRoot);
                updateditems.ForEach(x => x.SetModifiedStyle());
                items.AddRange(updateditems);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            return items;
        }

        /// <summary>
        /// Locates the selected item on its own side and looks up its counterpart on the other
        /// side. Missing counterparts yield the item alone with deleted or added style; otherwise
        /// added and deleted items are collected, then updated ones. Progress advances once.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] schemas)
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

                // Present in the source but absent from the target: the source item is reported as
                // deleted.
                if (outgt == null && ousrc != null)
                {
                    items.Add(ousrc);
                    ousrc.SetDeletedStyle();
                }
                else if (outgt != null && ousrc != null)
                {

                    var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, schemas, ousrc, outgt, placeAtRoot); // Get the items added in target with method...
                    addeditems.ForEach(x => x.SetAddedStyle());
                    items.AddRange(addeditems);

                    var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, schemas, ousrc, outgt, placeAtRoot);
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

                // Present in the target but absent from the source: the target item is reported as
                // added. If both sides are null, the list stays empty.
                if (ousrc == null && outgt != null)
                {
                    items.Add(outgt);
                    outgt.SetAddedStyle();
                }
                else if (outgt != null && ousrc != null)
                {
                    var addeditems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, schemas, ousrc, outgt, placeAtRoot);
                    addeditems.ForEach(x => x.SetAddedStyle());
                    items.AddRange(addeditems);

                    var deleteitems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, schemas, ousrc, outgt, placeAtRoot);
                    deleteitems.ForEach(x => x.SetDeletedStyle());
                    items.AddRange(deleteitems);
                }

                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            // Name is updated even when nothing was found.
            this.Name = name;

            // Updated items need both sides and are appended last.
            if (outgt != null && ousrc != null)
            {
                var updateditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, schemas, ousrc, outgt, placeAtRoot);
                updateditems.ForEach(x  => x.SetModifiedStyle());
                items.AddRange(updateditems);
            }

            return items;
        }
    }
}
