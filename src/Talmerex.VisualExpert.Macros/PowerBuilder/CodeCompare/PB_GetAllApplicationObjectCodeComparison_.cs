/*
 * Builds a code comparison between a source and a target analysis for PowerBuilder Application
 * Objects. GetResult opens one SQL connection and takes one of two paths. The root path walks
 * every source-to-target mapping, and the single-item path resolves the counterpart of the
 * selected item. It then filters the collected items and reshapes them into a hierarchy. Every
 * collected item is styled as added, deleted or modified before it is returned. Both paths share
 * the Progress reporter, whose step total the root path enlarges. The derived class registers a
 * second macro id with its own Priority and TotalStepDefault over the same logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros;
using Talmerex.VisualExpert.Macros.Global;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    #region GetAllApplicationObjectCodeComparison
    /// <summary>
    /// Get comparison data of every Application Object
    /// </summary>
    public class GetAllApplicationObjectCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The macro's id</param>
        /// <param name="supportedItemTypes">The macro's supposed item type</param>
        public GetAllApplicationObjectCodeComparison(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public GetAllApplicationObjectCodeComparison()
            : base("PB_GetAllApplicationObjectCodeComparison", new VEItemType[] { VEItemType.PBApplicationObject })
        {
            // Priority 200 and a default of five progress steps; IsLongMacroExecution marks the
            // macro as long-running, and the two-argument constructor does not set it.
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        #endregion


        #region GetResult

        /// <summary>
        /// Check if its supported
        /// </summary>
        /// <param name="veItem">The VeItem</param>
        /// <returns>True if supported</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Adds no check of its own: support is decided entirely by the base class.
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Initialize the icon for PB_GetAllApplicationObjectCodeComparison
        /// </summary>
        /// <returns> Image icon</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        /// <summary>
        /// Get Result
        /// </summary>
        /// <param name="veitem">VEItemUI</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> ret = new List<VEItemUI>();

            // The connection is opened once here and passed to every query helper below; the using
            // block disposes it on every return, including the early one for the not-found result.
            using (SqlConnection conn = GetNewConnection())
            {
                // Stops before any query if the run was cancelled; ThrowIfCancellationRequested
                // throws OperationCanceledException rather than returning an empty list.
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(this.Progress);

                VEItemType[] itemTypes = new VEItemType[] { VEItemType.PBApplicationObject };

                // An item below the root that is not itself an Application Object is compared
                // alone against its counterpart; the root ("/") or an Application Object takes the
                // root path, which walks all source-target mappings.
                if ((veitem.HierarchyId != "/") && (veitem.Type != VEItemType.PBApplicationObject))
                {
                    ret = GetSourcesComparisonResult(veitem, conn, itemTypes);
                }
                else
                {
                    ret = GetSourcesComparisonResultAtRoot(veitem, conn, itemTypes);

                    //The result returns the string "Not found ..." as a unique VEItem
                    if ((ret.Count == 1) && (ret.FirstOrDefault().Type == VEItemType.String))
                    {
                        // Returned before filtering and TransformListToHierarchyTarget, so the
                        // lone String item is shown as-is; the single-item path has no such
                        // shortcut.
                        return ret;
                    }
                }

                IVEProgressReporterHelper.SetIncrease(this.Progress);

                bool completeHierarchy = false;
                // A direct cast: a null Parameters leaves both filters off and completeHierarchy
                // false, while a parameter object of another type throws InvalidCastException.
                CodeCompareFilterParameter codeCompareParameter =
                    (CodeCompareFilterParameter)this.Parameters;
                if (codeCompareParameter != null)
                {
                    completeHierarchy = codeCompareParameter.DisplayCompleteHierarchy;
                    // Filtering happens on the flat list before the hierarchy is built, so removed
                    // items of the three comment types never reach TransformListToHierarchyTarget.
                    if (!codeCompareParameter.DisplayComments)
                    { 
                        // remove comments
                        ret.RemoveAll(x => x.Type == VEItemType.PBComment
                            || x.Type == VEItemType.PB_CommentTxt
                            || x.Type == VEItemType.VE_Comments);

                    }

                    if (!codeCompareParameter.ShowUndefinedElement)
                    {
                        ret.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Turns the flat, styled list into the hierarchy shown to the user;
                // completeHierarchy comes from DisplayCompleteHierarchy.
                var veItemList = this.TransformListToHierarchyTarget(conn, ret, completeHierarchy);
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                return veItemList;
            }
        }

        /// <summary>
        /// Get result at root
        /// </summary>
        /// <param name="veitem">VEItemUI</param>
        /// <param name="conn">Connection</param>
        /// <param name="itemtype">VEItemType</param>
        /// <returns>List VEItemUI</returns>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> ret = new List<VEItemUI>();

            Dictionary<VEItemUI, VEItemUI> sourcesMappingItems = this.GetSourcesMappingItems(conn, veitem);
            // Each mapping pair advances progress three times below (added, deleted, modified), so
            // the total grows by three per pair; for example, 4 pairs add 12 steps to the current
            // total.
            this.Progress.TotalStep += sourcesMappingItems.Count * 3;

            foreach (KeyValuePair<VEItemUI, VEItemUI> kvp in sourcesMappingItems)
            {
                VEItemUI sourceItem = kvp.Key;
                VEItemUI targetItem = kvp.Value;

                // A mapping with a missing side yields one warning item and is skipped; its three
                // progress steps are then not advanced.
                if ((null == sourceItem) || (null == targetItem))
                {
                    // return warning item
                    ret.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                // At root the helpers receive true as their last argument, whereas the single-item
                // path passes false.
                bool withSource = true;

                // The three calls share the same arguments and differ only in what they collect;
                // their order fixes the order of the result: added, then deleted, then modified,
                // for each pair.
                List<VEItemUI> addedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype,
                    sourceItem, targetItem, withSource);
                addedItems.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                ret.AddRange(addedItems);
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                List<VEItemUI> deletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype,
                    sourceItem, targetItem, withSource);
                deletedItems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                ret.AddRange(deletedItems);
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                List<VEItemUI> modifiedItems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype,
                    sourceItem, targetItem, withSource);
                modifiedItems.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                ret.AddRange(modifiedItems);
                IVEProgressReporterHelper.SetIncrease(this.Progress);
            }
            // One final step after the loop, so an empty mapping still advances progress once.
            IVEProgressReporterHelper.SetIncrease(this.Progress);
            return ret;
        }

        /// <summary>
        /// Check result
        /// </summary>
        /// <param name="veitem">VEItemUI</param>
        /// <param name="conn">SqlConnection</param>
        /// <param name="itemtype">VEItemType array</param>
        /// <returns>List VEItemUI</returns>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> ret = new List<VEItemUI>();;
            VEItemUI sourceItem = null;
            VEItemUI targetItem = null;

            // Decides the direction of the lookup: whether veitem belongs to the source analysis
            // or to the target one.
            bool withSource = this.ItemPresentInSource(conn, veitem);
            bool crossAnalysis = false; 
            string displayName = string.Empty;

            if (withSource)
            {
                displayName = this.GetSourceTargetName(conn, veitem);

                // From the source side the counterpart is looked up in the target; with no target
                // counterpart the whole source item is reported as deleted and nothing inside it
                // is compared.
                targetItem = this.GetTargetParserIdFromSource(conn, veitem);
                sourceItem = this.GetItemParserId(conn, veitem);

                if ((null == targetItem) && (null != sourceItem))
                {
                    ret.Add(sourceItem);
                    VEMacroComparaisonExt.SetDeletedStyle(sourceItem);
                }
                else if ((null != targetItem) && (null != sourceItem))
                {
                    // Both sides exist, so added and deleted children are collected with
                    // crossAnalysis false; modified items are collected after the branch.
                    List<VEItemUI> addedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, crossAnalysis);
                    addedItems.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    ret.AddRange(addedItems);

                    List<VEItemUI> deletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, crossAnalysis);
                    deletedItems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    ret.AddRange(deletedItems);
                }
                IVEProgressReporterHelper.SetIncrease(this.Progress);
            }
            else
            {
                displayName = this.GetSourceTargetName(conn, veitem);

                // Mirror of the source branch: with no source counterpart the whole target item is
                // reported as added.
                sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);
                targetItem = this.GetItemParserId(conn, veitem);

                if ((null == sourceItem) && (null != targetItem))
                {
                    ret.Add(targetItem);
                    VEMacroComparaisonExt.SetAddedStyle(targetItem);
                }
                else if ((null != targetItem) && (null != sourceItem))
                {
                    List<VEItemUI> addedItems = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, crossAnalysis);
                    addedItems.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    ret.AddRange(addedItems);

                    List<VEItemUI> deletedItems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, crossAnalysis);
                    deletedItems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    ret.AddRange(deletedItems);
                }
                IVEProgressReporterHelper.SetIncrease(this.Progress);
            }

            // Name receives the display name, computed the same way in both branches.
            this.Name = displayName;

            // Modified items are computed only when both sides were resolved; if neither side
            // resolves, the method returns an empty list.
            if ((null != targetItem) && (null != sourceItem))
            {
                List<VEItemUI> items = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, crossAnalysis);
                items.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                ret.AddRange(items);
            }

            return ret;
        }

        #endregion

    }
    #endregion

    /// <summary>
    /// Get comparison a PowerBuilder Application Objet
    /// </summary>
    public class GetApplicationObjectCodeComparison : GetAllApplicationObjectCodeComparison
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GetApplicationObjectCodeComparison()
            : base("PB_GetApplicationObjectCodeComparison", new VEItemType[] { VEItemType.PBApplicationObject })
        {
            // Registers its own id with the same priority and default step count; it calls the
            // two-argument constructor, so IsLongMacroExecution is not set here.
            Priority = 200;
            TotalStepDefault = 5;
        }

        /// <summary>
        /// Check if it is a supported item
        /// </summary>
        /// <param name="veItem">The VeItem</param>
        /// <returns>True if supported item</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
    }
}
