using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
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
    /// <summary>
    /// Macro to create a comparison with Synonyms
    /// </summary>
    public class GetAllSynonymCodeComparison : CompareSourcesBase
    {
        public GetAllSynonymCodeComparison()
            : this("DB_GetAllSynonymCodeComparison", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllSynonymCodeComparison"/> class with the specified id and
        /// supported item types.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="supportedItemTypes">The supported item types.</param>
        public GetAllSynonymCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        /// <summary>
        /// Check if the type of the element is supported for this macro.
        /// </summary>
        /// <param name="veItem">Element to check.</param>
        /// <returns>
        /// True if the element type is supported.
        /// </returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Init the image of the macro
        /// </summary>
        /// <returns></returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        /// <summary>
        /// get results of the macro
        /// </summary>
        /// <param name="veitem">Element on wich our macro is executed</param>
        /// <returns>List of elements</returns>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            //list of the elements that will be relevant
            List<VEItemUI> list = new List<VEItemUI>();

            //connection with the database
            using (SqlConnection conn = this.GetNewConnection())
            {
                this.CancelToken.ThrowIfCancellationRequested();
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Besides the root, the synonyms folder, the alphabetic synonym group and
                // Incomplete_code nodes also take the full mapping pass. Any other element is
                // compared on its own.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.Synonyms && veitem.Type != VEItemType.AlphabeticCombinationSynonyms && veitem.Type != VEItemType.Incomplete_code)
                {
                    list = this.GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    list = this.GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A single warning comes from the one mapping pair having a null side. It is
                    // returned without filtering or the hierarchy transform.
                    if (list.Count == 1 && list.FirstOrDefault().Type == VEItemType.Warning)
                    {
                        return list;
                    }
                }
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
                //GetCompleteHierarchy filter
                var showCompleteHierarchy = false;
                // With no parameters, comments and unknown elements are kept and the hierarchy is
                // shown partially.
                var filter = (CodeCompareFilterParameter)this.Parameters;
                if (filter != null)
                {
                    showCompleteHierarchy = filter.DisplayCompleteHierarchy;
                    if (!filter.DisplayComments)
                    {
                        // Comment, CommentCode, CommentText and HTMLCommentBlock are dropped
                        // together.
                        list.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.CommentCode || x.Type == VEItemType.CommentText || x.Type == VEItemType.HTMLCommentBlock);
                    }
                    if (!filter.ShowUndefinedElement)
                    {
                        list.RemoveAll(x => x.Type == VEItemType.Unknown);
                    }
                }


                // The hierarchy is built only from the items that survived the filters.
                var res = this.TransformListToHierarchyTarget(conn, list, showCompleteHierarchy);
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);

                return res;
            }
        }

        /// <summary>
        /// Gets the source comparison result when the selected element is on main folder
        /// </summary>
        /// <param name="veitem">The current source</param>
        /// <param name="conn">SQL Connection</param>
        /// <returns>List of elements</returns>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn)
        {
            var list = new List<VEItemUI>();

            //get the mapping table between source and target
            var mapping = this.GetSourcesMappingItems(conn, veitem);

            // Each mapped pair adds three progress steps, matching the three increments in the
            // loop below. Pairs with a null side add none.
            Progress.TotalStep += mapping.Count * 3;
            //for each map
            foreach (var pair in mapping)
            {
                VEItemUI source = pair.Key;
                VEItemUI target = pair.Value;

                // A pair missing a side produces a warning instead of a comparison and skips its
                // three progress increments.
                if (source == null || target == null)
                {
                    list.Add(this.CreateWarningItemSourceTargetNull());
                }
                else
                {

                    //present in two sources =  no internal analysis for the source or for the target
                    var noInternalAnalysis = true;
                    // The root pass uses noInternalAnalysis true, while the per-element pass uses
                    // false.
                    var addedItems = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), source, target, noInternalAnalysis));

                    addedItems.ForEach(x => x.SetAddedStyle());
                    list.AddRange(addedItems);

                    //Progress increment
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var deletedItems = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), source, target, noInternalAnalysis));

                    deletedItems.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deletedItems);

                    //Progress increment
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var modifiedItems = (this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), source, target, noInternalAnalysis));

                    modifiedItems.ForEach(x => x.SetModifiedStyle());
                    list.AddRange(modifiedItems);
                    //Progress increment
                    IVEProgressReporterHelper.SetIncrease(Progress);
                }
            }

            //Progress increment
            IVEProgressReporterHelper.SetIncrease(Progress);

            return list;
        }

        /// <summary>
        /// Returns the source comparison result
        /// </summary>
        /// <param name="veitem">The base element</param>
        /// <param name="conn">SQL Connection</param>
        /// <returns>List of VEItems</returns>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> list = new List<VEItemUI>();

            //we get the two parserId when the item is in the two sources
            VEItemUI sourceItem = null;
            VEItemUI targetItem = null;



            //we get the dest IdD
            var present = this.ItemPresentInSource(conn, veitem);

            //we dont want to use internal comparison
            var noInternalAnalysis = false;

            //if the item is in the source
            if (present)
            {
                //we get the dest parserId
                targetItem = this.GetTargetParserIdFromSource(conn, veitem);

                //we get the source parserId
                sourceItem = this.GetItemParserId(conn, veitem);

                //added or deleted item 
                if (targetItem == null && sourceItem != null)
                {
                    //deleted
                    list.Add(sourceItem);
                    // No target counterpart means the element alone is the result, marked deleted.
                    sourceItem.SetDeletedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    //get Added Items
                    var added = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    // Added items come first, then deleted ones. Modified items are appended after
                    // the branch, once both sides are known.
                    added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(added);

                    //get Deleted Items
                    var deleted = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deleted);
                }
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else//the item is not in the source
            {
                // The element lives only on the target side here, so the source is resolved from
                // it and the element becomes the target.
                sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);
                targetItem = this.GetItemParserId(conn, veitem);


                //added or deleted item 
                if (sourceItem == null && targetItem != null)
                {
                    list.Add(targetItem);
                    // No source counterpart means the element alone is the result, marked added.
                    targetItem.SetAddedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    //get Added Items
                    var added = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(added);

                    //get Deleted Items
                    var deleted = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deleted);
                }

                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            //if the item is present in source and target = Unchanged or modified
            if (targetItem != null && sourceItem != null)
            {
                //get Updated Items
                var updated = (this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllSynonymTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                // This runs only when both sides resolved, in either branch. Unlike the sequence
                // macro, the Name is left unchanged.
                updated.ForEach(x => x.SetModifiedStyle());
                list.AddRange(updated);
            }

            return list;
        }
    }
}
