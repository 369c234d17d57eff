/*
 * Compares database functions and procedures between source and target and returns added, deleted
 * and updated items as a target-side hierarchy. GetResult picks one of two strategies: a root
 * item, or one of type Function or DB_Procedure, goes through GetSourcesComparisonResultAtRoot,
 * which walks every source-target mapping pair, while any other item goes through
 * GetSourcesComparisonResult, which locates the item on one side and looks up its counterpart.
 * Both produce a flat list that GetResult filters for comments and undefined items and then passes
 * to TransformListToHierarchyTarget on the same connection.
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
using static Talmerex.VisualExpert.Engine.Macro.VEMacroComparaisonExt;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetAllFunctionCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        public GetAllFunctionCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }


        /// <summary>
        /// Registers the macro for DB_Procedure and Function items; the TotalStepDefault of 5 is a
        /// base count that the root path raises by three for each mapping pair.
        /// </summary>
        public GetAllFunctionCodeComparison() : base(
            "DB_GetAllFunctionCodeComparison",
            new[] { VEItemType.DB_Procedure, VEItemType.Function })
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

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();
                // Example: an item with HierarchyId "/" or of type Function takes the root path
                // even when it sits deeper in the tree; a non-root item of any other type, such as
                // a procedure reference, takes the per-item path.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.Function && veitem.Type != VEItemType.DB_Procedure)
                {
                    result = GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    //If the item is at root the comparison is processed the same as for all elements
                    result = GetSourcesComparisonResultAtRoot(veitem, conn);
                    // When the root path yields exactly one item of type Error, that item is
                    // returned unchanged, skipping filtering, the hierarchy transform and the
                    // final progress increment.
                    if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.Error)
                        return result;
                }
                Progress.SetIncrease();
                bool DisplayCompleteHierarchy = false;

                // Comment types Rem, PBComment, Doc and Rem2 are dropped unless DisplayComments is
                // set, and Undefined items unless ShowUndefinedElement is set; without filter
                // parameters DisplayCompleteHierarchy stays false.
                if (Parameters is CodeCompareFilterParameter cFilterParameters)
                {
                    DisplayCompleteHierarchy = cFilterParameters.DisplayCompleteHierarchy;

                    if (!cFilterParameters.DisplayComments)
                    {
                        //Delete the Element identified as a comment of Source
                        result.RemoveAll(x => ((x.Type == VEItemType.Rem ||
                         x.Type == VEItemType.PBComment ||
                         x.Type == VEItemType.Doc) ||
                         x.Type == VEItemType.Rem2));
                    }

                    if (!cFilterParameters.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => (x.Type == VEItemType.Undefined));
                    }
                }

                List<VEItemUI> resultList = this.TransformListToHierarchyTarget(conn, result, DisplayCompleteHierarchy);
                Progress.SetIncrease();
                return resultList;
            }

        }

        /// <summary>
        /// Runs the added, deleted and updated queries once per source-target pair returned by
        /// GetSourcesMappingItems, passing addRefHimSelf as true, unlike the per-item path.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> listPbcs = new List<VEItemUI>();
            Dictionary<VEItemUI, VEItemUI> result = VEMacroComparaisonExt.GetSourcesMappingItems(this, conn, veitem);
            // Three progress steps are reserved per pair to match the three increments in the
            // loop; for example, 4 pairs add 12 to TotalStep.
            Progress.TotalStep += result.Count * 3;

            foreach (KeyValuePair<VEItemUI, VEItemUI> kvp in result)
            {
                VEItemUI source = kvp.Key;
                VEItemUI target = kvp.Value;

                // A pair missing either side is not queried; a warning item from
                // CreateWarningItemSourceTargetNull takes its place and no progress step is made.
                if (source == null || target == null)
                {
                    listPbcs.Add(VEMacroComparaisonExt.CreateWarningItemSourceTargetNull(this));
                }
                else
                {
                    bool addRefHimSelf = true;

                    List<VEItemUI> added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    added.ForEach(x => x.SetAddedStyle());
                    listPbcs.AddRange(added);
                    Progress.SetIncrease();

                    List<VEItemUI> deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    listPbcs.AddRange(deleted);
                    Progress.SetIncrease();

                    List<VEItemUI> updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    updated.ForEach(x => x.SetModifiedStyle());
                    listPbcs.AddRange(updated);
                    Progress.SetIncrease();
                }

            }
            Progress.SetIncrease();
            return listPbcs;
        }

        /// <summary>
        /// Compares one selected item: decides which side it belongs to, resolves the counterpart,
        /// and runs the detail queries only when both sides resolve, with addRefHimSelf false.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> listPbcs = new List<VEItemUI>();
            VEItemUI source = null;
            VEItemUI target = null;
            bool addRefHimSelf = false;

            //First check if item selection is define in the source
            bool isItemDefineInSource = VEMacroComparaisonExt.ItemPresentInSource(this, conn, veitem);

            // Item found in the source: its own id is the source and the mapped id is the target;
            // if no target maps to it, the source item itself is returned with deleted style.
            if (isItemDefineInSource)
            {
                target = VEMacroComparaisonExt.GetTargetParserIdFromSource(this, conn, veitem);
                source = VEMacroComparaisonExt.GetItemParserId(this, conn, veitem);
                if (target == null && source != null)
                {
                    listPbcs.Add(source);

                    VEMacroComparaisonExt.SetDeletedStyle(source);
                }
                else if (target != null && source != null)
                {
                    List<VEItemUI> added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    added.ForEach(x => x.SetAddedStyle());
                    listPbcs.AddRange(added);
                    List<VEItemUI> deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    listPbcs.AddRange(deleted);
                }
                Progress.SetIncrease();
            }
            else
            {
                // Item not in the source: the roles swap, with the item taken as the target and
                // mapped back to a source; if there is no source, the target item itself is
                // returned with added style.
                source = VEMacroComparaisonExt.GetSourceParserIdFromTarget(this, conn, veitem);
                target = VEMacroComparaisonExt.GetItemParserId(this, conn, veitem);

                // When both sides are null nothing is added and the method returns an empty list.
                if (source == null && target != null)
                {
                    listPbcs.Add(target);
                    VEMacroComparaisonExt.SetAddedStyle(target);
                }
                else if (target != null && source != null)
                {
                    List<VEItemUI> added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    added.ForEach(x => x.SetAddedStyle());
                    listPbcs.AddRange(added);
                    List<VEItemUI> deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                    deleted.ForEach(x => x.SetDeletedStyle());
                    listPbcs.AddRange(deleted);
                }
                Progress.SetIncrease();
            }

            // Updated items are queried once here, after either branch, under the same both-sides
            // condition as the added and deleted queries.
            if (target != null && source != null)
            {
                List<VEItemUI> updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllFunctionTypes().ToArray(), source, target, addRefHimSelf);
                updated.ForEach(x => x.SetModifiedStyle());
                listPbcs.AddRange(updated);
            }

            return listPbcs;

        }
    }
}
