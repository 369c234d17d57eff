/*
 * Compares table-level elements between a source and a target database model and returns them
 * styled as added, deleted or modified, then arranged as a hierarchy. GetResult opens one
 * connection and chooses between a root-level comparison and a single-item comparison, based on
 * the item's hierarchy id and type. It then drops comments and undefined elements as the filter
 * parameters ask, and transforms the flat list into a tree. At root level, every source/target
 * mapping pair goes through three passes; for a single item, the code first finds which side holds
 * it and then looks up its counterpart.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    /* 
    * Core implementation of macro that:<br>
    * - returns a comparison of all the tables found in sources and targets elements .
    */
    public class GetAllTableCodeComparison : CompareSourcesBase, IVEMacroComparaison, IVEMacroBase
    {
        /// <summary>
        /// Passes an empty supported-type array to the main constructor.
        /// </summary>
        public GetAllTableCodeComparison()
            : this("DB_GetAllTableCodeComparison", new VEItemType[] { })
        {
        }

        public GetAllTableCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Defers entirely to the base check; GetTableCodeComparison adds its exclusion on top of
        /// this.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override System.Collections.Generic.List<VEItemUI> GetResult(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            // All helper queries share this connection, and it is disposed on every exit,
            // including the early TS_Schema return.
            using (var conn = GetNewConnection())
            {
                // Cancellation is checked only here, before any query runs.
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();

                // The root path is taken when the hierarchy id is "/" or the item is a table,
                // source element or code list; any other item is compared on its own.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.DBPORTING_TABLE && veitem.Type != VEItemType.DBPORTING_SOURCE_ELEMENT && veitem.Type != VEItemType.DBPORTING_CODELIST)
                {
                    result = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    result = GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A lone TS_Schema result is returned as is, so it skips filtering, the
                    // hierarchy transform and the remaining progress steps.
                    if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.TS_Schema)
                        return result;
                }
              
                Progress.SetIncrease();

                var displayCompleteHierarchy = false;

                // This is a direct cast, so Parameters of another type throws instead of becoming
                // null; when it is null, nothing is filtered and the complete hierarchy stays off.
                var parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    displayCompleteHierarchy = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        // Hiding comments removes annotations, generic text, object comments and
                        // column comments together.
                        result.RemoveAll(x => (x.Type == VEItemType.DBPORTING_ANNOTATION ||
                                               x.Type == VEItemType.DBPORTING_TEXT_GENERIC ||
                                               x.Type == VEItemType.OBJECT_COMMENTS) ||
                                              x.Type == VEItemType.ColumnComments);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Turns the filtered flat list into the displayed hierarchy, using the same
                // connection.
                var EVEResult = this.TransformListToHierarchyTarget(conn, result, displayCompleteHierarchy);
                Progress.SetIncrease();
                return EVEResult;
            }
        }

        /// <summary>
        /// Compares every source/target mapping pair; a pair that lacks either side adds a warning
        /// item in place of a comparison.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            var result = new List<VEItemUI>();
            var dictionnary = this.GetSourcesMappingItems(conn, veitem);
            // Each pair reserves three steps, one per pass, so 4 pairs add 12 to the total.
            Progress.TotalStep += dictionnary.Count * 3;
            foreach (var item in dictionnary)
            {
                var source = item.Key;
                var target = item.Value;

                if (source == null || target == null)
                {
                    result.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                // Root comparisons pass true here, while the single-item path passes false.
                var parseSourceTarget = true;
                var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                added.ForEach(x => x.SetAddedStyle());
                result.AddRange(added);
                Progress.SetIncrease();

                var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                deleted.ForEach(x => x.SetDeletedStyle());
                result.AddRange(deleted);
                Progress.SetIncrease();

                var updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                updated.ForEach(x => x.SetModifiedStyle());
                result.AddRange(updated);
                Progress.SetIncrease();
            }
            Progress.SetIncrease();
            return result;
        }

        /// <summary>
        /// Compares one item against its counterpart on the other side; updates are only looked for
        /// when both sides resolve.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            var result = new List<VEItemUI>();
            VEItemUI source = null;
            VEItemUI target = null;

            // Decides which side the item belongs to, so the counterpart is looked up from the
            // source or from the target.
            var itemPresentInSource = this.ItemPresentInSource(conn, veitem);
            var parseSourceTarget = false;
            if (itemPresentInSource)
            {
                target = this.GetTargetParserIdFromSource(conn, veitem);
                source = this.GetItemParserId(conn, veitem);

                // An item that exists only in the source is itself returned as deleted; when both
                // lookups fail, nothing is added.
                if (target == null && source != null)
                {
                    result.Add(source);
                    source.SetDeletedStyle();
                }
                else if (target != null && source != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                Progress.SetIncrease();
            }
            else
            {
                source = this.GetSourceParserIdFromTarget(conn, veitem);
                target = this.GetItemParserId(conn, veitem);

                // An item that exists only in the target is itself returned as added.
                if (source == null && target != null)
                {
                    result.Add(target);
                    target.SetAddedStyle();
                }
                else if (target != null && source != null)
                {
                    var added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                    added.ForEach(x => x.SetAddedStyle());
                    result.AddRange(added);

                    var deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    result.AddRange(deleted);
                }
                Progress.SetIncrease();
            }

            // Both branches share this condition, so the modified pass runs once after the added
            // and deleted passes, whichever side held the item.
            if (target != null && source != null)
            {
                var updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllTableTypes().ToArray(), source, target, parseSourceTarget);
                updated.ForEach(x => x.SetModifiedStyle());
                result.AddRange(updated);
            }

            return result;
        }
    }

    /// <summary>
    /// Same comparison as its base, but it registers under its own id and refuses
    /// NumberRefVEItemType items.
    /// </summary>
    public class GetTableCodeComparison : GetAllTableCodeComparison
    {
        public GetTableCodeComparison()
            : base("DB_GetTableCodeComparison", new VEItemType[] { })
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
