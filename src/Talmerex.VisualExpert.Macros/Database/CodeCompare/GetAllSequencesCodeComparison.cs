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
    /// Macro to create a comparison with Sequences
    /// </summary>
    public class GetAllSequenceCodeComparison : CompareSourcesBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllSequenceCodeComparison"/> class with the specified id and
        /// supported item types.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="supportedItemTypes">The supported item types.</param>
        public GetAllSequenceCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllSequenceCodeComparison" /> class.
        /// </summary>
        public GetAllSequenceCodeComparison()
            : base("DB_GetAllSequenceCodeComparison", new VEItemType[] { VEItemType.Sequences, VEItemType.AlphabeticCombination })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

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

                // Only an element below the root that is not itself a sequences folder or
                // alphabetic group is compared on its own. The root and those grouping nodes
                // compare every mapped source/target pair.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.Sequences && veitem.Type != VEItemType.AlphabeticCombination)
                {
                    list = this.GetSourcesComparisonResult(veitem, conn);
                }
                else
                {
                    list = this.GetSourcesComparisonResultAtRoot(veitem, conn);
                    // A single warning means the one mapping pair had a null side. It is returned
                    // as is, skipping the filters and the hierarchy transform. With several pairs,
                    // the warnings stay in the list and go through the filters.
                    if (list.Count == 1 && list.FirstOrDefault().Type == VEItemType.Warning)
                    {
                        return list;
                    }
                }
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
                //GetCopmleteHierarchy filter
                var showCompleteHierarchy = false;
                // When no parameters are set, comments and unknown elements are kept and the
                // complete hierarchy is not shown.
                var filter = (CodeCompareFilterParameter)this.Parameters;
                if (filter != null)
                {
                    showCompleteHierarchy = filter.DisplayCompleteHierarchy;
                    if (!filter.DisplayComments)
                    {
                        // All four comment kinds are removed together, so hiding comments never
                        // leaves one kind behind.
                        list.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.CommentCode || x.Type == VEItemType.CommentText || x.Type == VEItemType.HTMLCommentBlock);
                    }
                    if (!filter.ShowUndefinedElement)
                    {
                        list.RemoveAll(x => x.Type == VEItemType.Unknown);
                    }
                }


                // Filtering runs before the hierarchy transform, so removed elements add no
                // branches to the result.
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

            // Each mapped pair adds three progress steps, one after each of the added, deleted and
            // modified queries below.
            Progress.TotalStep += mapping.Count * 3;
            //for each map
            foreach (var pair in mapping)
            {
                VEItemUI source = pair.Key;
                VEItemUI target = pair.Value;

                // A pair missing either side cannot be compared. It yields a warning item and adds
                // no progress increments, so the counter stops short of TotalStep.
                if (source == null || target == null)
                {
                    list.Add(this.CreateWarningItemSourceTargetNull());
                }
                else
                {

                    //present in two sources =  no internal analysis for the source or for the target
                    var noInternalAnalysis = true;
                    // The root pass sets noInternalAnalysis to true, while the single-element pass
                    // below uses false. Both sides exist in the mapping here.
                    var addedItems = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), source, target, noInternalAnalysis));

                    // The style is set on each item before it is merged, so the added, deleted and
                    // modified results stay distinguishable after the hierarchy transform.
                    addedItems.ForEach(x => x.SetAddedStyle());
                    list.AddRange(addedItems);

                    //Progress increment
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var deletedItems = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), source, target, noInternalAnalysis));

                    deletedItems.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deletedItems);

                    //Progress increment
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var modifiedItems = (this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), source, target, noInternalAnalysis));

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

            // This stays empty unless one of the branches below sets it. Name is then overwritten
            // with whatever this holds.
            var srcTargetName = string.Empty;
            //if the item is in the source
            if (present)
            {
                // The source/target name is read before the parser ids and later replaces the
                // macro Name shown for this result.
                srcTargetName = this.GetSourceTargetName(conn, veitem);
                //we get the dest parserId
                targetItem = this.GetTargetParserIdFromSource(conn, veitem);

                //we get the source parserId
                sourceItem = this.GetItemParserId(conn, veitem);

                //added or deleted item 
                if (targetItem == null && sourceItem != null)
                {
                    //deleted
                    list.Add(sourceItem);
                    // With no target counterpart, the element itself is the whole result and is
                    // styled as deleted.
                    sourceItem.SetDeletedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    //get Added Items
                    var added = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    // When both sides exist, the differences are gathered in the order added, then
                    // deleted. The modified items are appended after both branches.
                    added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(added);

                    //get Deleted Items
                    var deleted = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deleted);
                }
                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else//the item is not in the source
            {
                // In this branch the element belongs to the target, so the roles are reversed. The
                // source is looked up from the target, and the element itself is the target.
                srcTargetName = this.GetSourceTargetName(conn, veitem);
                sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);
                targetItem = this.GetItemParserId(conn, veitem);


                //added or deleted item 
                if (sourceItem == null && targetItem != null)
                {
                    list.Add(targetItem);
                    // With no source counterpart, the element itself is the whole result and is
                    // styled as added.
                    targetItem.SetAddedStyle();
                }
                else if (targetItem != null && sourceItem != null)
                {
                    //get Added Items
                    var added = (this.GetAddedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(added);

                    //get Deleted Items
                    var deleted = (this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                    deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(deleted);
                }

                //Progress increment
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            //change the name of the element to the source target name of the element
            base.Name = srcTargetName;


            //if the item is present in source and target = Unchanged or modified
            if (targetItem != null && sourceItem != null)
            {
                //get Updated Items
                var updated = (this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, this.AllSequencesTypes().ToArray(), sourceItem, targetItem, noInternalAnalysis));

                // Modified items run only when both sides resolved, whichever branch found them.
                // This gives at most three queries per element.
                updated.ForEach(x => x.SetModifiedStyle());
                list.AddRange(updated);
            }

            return list;
        }
    }

    /// <summary>
    /// Macro to create a comparison with a sequence 
    /// </summary>
    public class GetSequenceCodeComparison : GetAllSequenceCodeComparison
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetSequenceCodeComparison" /> class.
        /// </summary>
        public GetSequenceCodeComparison()
            : base("DB_GetSequenceCodeComparison", new VEItemType[] { VEItemType.DB_Sequence, VEItemType.AlphabeticCombinaison })
        {
            // TotalStepDefault is set again here. IsLongMacroExecution is not set in this
            // constructor, so only the parameterless all-sequences constructor shown above sets
            // it.
            Priority = 200;
            TotalStepDefault = 5;
        }

        /// <summary>
        /// Check if the type of the element is supported for this macro.
        /// </summary>
        /// <param name="veItem">Element to check.</param>
        /// <returns>
        /// True if the element type is supported.
        /// </returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A sequence element is accepted only when the base check passes and it is not a
            // NumberRefVEItemType.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
