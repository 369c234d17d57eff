/*
 * Builds the difference report for triggers as a tree of styled items. Each result method opens
 * one SQL connection, collects added, deleted and modified items of the trigger types, and styles
 * each group. It then stamps the merged list with the compare analysis id, filters it by the
 * CodeCompareFilterParameter options and passes it with the open connection to the hierarchy
 * transform. GetResultV1 uses the plain base queries and GetResultV2_ByHash the Ex variants;
 * everything else in the two methods is the same, including five progress increments per run.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetAllDBTriggersDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        /// <summary>
        /// The default instance lists no supported item types and sets no Priority or step count;
        /// GetDBTriggersDif passes its types through the other constructor and sets those values
        /// itself.
        /// </summary>
        public GetAllDBTriggersDif()
            : this("DB_GetAllDBTriggersDif", new VEItemType[] { })
        {
        }

        public GetAllDBTriggersDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }


        /// <summary>
        /// Defers to the base class check, unlike GetDBTriggersDif, which calls
        /// CanSupportedVeItemBase and also excludes NumberRefVEItemType items.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // The connection stays open through the hierarchy transform, which receives it;
            // disposal happens on return or on any exception.
            using (SqlConnection conn = this.GetNewConnection())
            {

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // Cancellation is checked once, before any query.
                CancelToken.ThrowIfCancellationRequested();
                //added
                List<VEItemUI> addedTriggers = this.GetAddedItems(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                // Unlike the table comparison, triggers are queried added first, then deleted,
                // then modified, and merged in that same order.
                addedTriggers.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                //deleted
                List<VEItemUI> deletedTriggers = this.GetDeletedItems(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                deletedTriggers.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                //updated
                List<VEItemUI> updatedTriggers = this.GetUpdatedItems(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                updatedTriggers.ForEach(x => x.SetModifiedStyle());
                // After the three query steps four of the five increments have been made; the last
                // follows the transform.
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                result.AddRange(addedTriggers);
                result.AddRange(deletedTriggers);
                result.AddRange(updatedTriggers);
                // Stamping happens before filtering, so removed items are stamped too but never
                // returned.
                result.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = base.CompareAnalyseId; });

                bool displayCompleteHierarchy = false;

                // A null Parameters skips both filters and leaves displayCompleteHierarchy false;
                // a non-null object of another type throws InvalidCastException at this cast.
                var par = (CodeCompareFilterParameter)(object)this.Parameters;
                if (par != null)
                {
                    displayCompleteHierarchy = par.DisplayCompleteHierarchy;
                    if (par.DisplayComments == false)
                    {
                        // With comments hidden, source comments are dropped
                        // along with index comments.
                        result.RemoveAll(x => (x.Type == VEItemType.TS_Comment) ||
                        (x.Type == VEItemType.INDEX_COMMENT));
                    }
                    // Items of type None are removed unless the option to show undefined elements
                    // is set.
                    if (par.ShowUndefinedElement == false)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                // Only the filtered list reaches the transform, and displayCompleteHierarchy is
                // passed unchanged.
                List<VEItemUI> transformList = IVEMacroBaseExt.TransformListToHierarchyForComparision((IVEMacroBase)this, conn, result, displayCompleteHierarchy);
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return (transformList);
            }
        }

        /// <summary>
        /// Same steps as GetResultV1 but with GetAddedItemsEx, GetDeletedItemsEx and
        /// GetUpdatedItemsEx.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                CancelToken.ThrowIfCancellationRequested();
                //added
                List<VEItemUI> addedTriggers = this.GetAddedItemsEx(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                addedTriggers.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                //deleted
                List<VEItemUI> deletedTriggers = this.GetDeletedItemsEx(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                deletedTriggers.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                //updated
                List<VEItemUI> updatedTriggers = this.GetUpdatedItemsEx(conn, veitem, 100, this.AllTriggersTypes().ToArray());
                updatedTriggers.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                result.AddRange(addedTriggers);
                result.AddRange(deletedTriggers);
                result.AddRange(updatedTriggers);
                result.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = base.CompareAnalyseId; });

                bool displayCompleteHierarchy = false;

                // Filtering here matches GetResultV1 exactly.
                var par = (CodeCompareFilterParameter)(object)this.Parameters;
                if (par != null)
                {
                    displayCompleteHierarchy = par.DisplayCompleteHierarchy;
                    if (par.DisplayComments == false)
                    {
                        result.RemoveAll(x => (x.Type == VEItemType.TS_Comment) ||
                        (x.Type == VEItemType.INDEX_COMMENT));
                    }
                    if (par.ShowUndefinedElement == false)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                List<VEItemUI> transformList = IVEMacroBaseExt.TransformListToHierarchyForComparision((IVEMacroBase)this, conn, result, displayCompleteHierarchy);
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return (transformList);
            }
        }
    }
}
