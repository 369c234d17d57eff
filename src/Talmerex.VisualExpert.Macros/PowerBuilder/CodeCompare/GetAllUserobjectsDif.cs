/*
 * Lists PBUserObject items that differ between two analyses and returns them as a comparison
 * hierarchy. GetResultV1 and GetResultV2_ByHash run the same pipeline over one connection. Each
 * queries added, deleted and updated items and styles them. It merges them in that order and tags
 * each with this comparison's analysis id. It then filters by CodeCompareFilterParameter and
 * builds the hierarchy. They differ only in their queries: V1 selects by type together with the
 * PowerBuilderScriptChanged display icon, while V2 uses the Ex queries by type alone. Each run
 * makes exactly five progress increments.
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

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllUserobjectsDif : CodeCompareBase, IVEMacroComparaison
    {
        /// <summary>
        /// Lets subclasses register under their own id and item types; this constructor sets no
        /// priority, step count or long-execution flag.
        /// </summary>
        public GetAllUserobjectsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Registers for PowerBuilderFile items at priority 110 with five steps, one per increment
        /// in either result method, and flags the macro as a long execution.
        /// </summary>
        public GetAllUserobjectsDif() :
            base("PB_GetAllUserobjectsDif", new[] { VEItemType.PowerBuilderFile })
        {
            Priority = 110;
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
        /// <summary>
        /// Finds changed user objects through the script-changed display icon, so only items
        /// carrying that icon are listed.
        /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            var res = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {               
                // Progress advances before the cancellation check, so a run cancelled here has
                // already counted one step.
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                var itemtype = new[] { VEItemType.PBUserObject };
                // Get added, delated and updated item
                var added = this.GetAddedItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.PowerBuilderScriptChanged);
                added.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                var deleted = this.GetDeletedItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.PowerBuilderScriptChanged);
                deleted.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                var updated = this.GetUpdatededItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.PowerBuilderScriptChanged);
                updated.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);


                res.AddRange(added);
                res.AddRange(deleted);
                res.AddRange(updated);

                // Each item is flagged to reference itself and stamped with CompareAnalyseId
                // before filtering, so every item that reaches the transform carries both.
                res.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });


                var showCompleteHierarchy = false;
                // When Parameters is null or of another type, nothing is filtered and the complete
                // hierarchy is not shown.
                var parameter = Parameters as CodeCompareFilterParameter;
                if (parameter != null)
                {
                    showCompleteHierarchy = parameter.DisplayCompleteHierarchy;
                    if (!parameter.DisplayComments)
                    {
                        // Hiding comments also drops forward prototypes, plain lines and empty
                        // lines, not only PBComment items.
                        res.RemoveAll(x => x.Type == VEItemType.PowerBuilderForwardPrototypes || x.Type == VEItemType.PowerBuilderLine || x.Type == VEItemType.PowerBuilderEmptyLine ||
                                        x.Type == VEItemType.PBComment);
                    }

                    if (!parameter.ShowUndefinedElement)
                    {
                        res.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Builds the comparison hierarchy, rather than the target hierarchy that
                // TransformListToHierarchyTarget produces.
                var list = this.TransformListToHierarchyForComparision(conn, res, showCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return list;
            }
        }
        /// <summary>
        /// Same pipeline as GetResultV1, but items are selected by type only through the Ex
        /// queries, without the display-icon condition.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            var res = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                var itemtypes = new[] { VEItemType.PBUserObject };
                // Get added, delated and updated item
                var added = this.GetAddedItemsEx(conn, veitem, 100, itemtypes);
                added.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                var deleted = this.GetDeletedItemsEx(conn, veitem, 100, itemtypes);
                deleted.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                var updated = this.GetUpdatedItemsEx(conn, veitem, 100, itemtypes);
                updated.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);


                res.AddRange(added);
                res.AddRange(deleted);
                res.AddRange(updated);

                // Same tagging as in GetResultV1, applied before filtering.
                res.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });


                var showCompleteHierarchy = false;
                var parameter = Parameters as CodeCompareFilterParameter;
                if (parameter != null)
                {
                    showCompleteHierarchy = parameter.DisplayCompleteHierarchy;
                    if (!parameter.DisplayComments)
                    {
                        res.RemoveAll(x => x.Type == VEItemType.PowerBuilderForwardPrototypes || x.Type == VEItemType.PowerBuilderLine || x.Type == VEItemType.PowerBuilderEmptyLine ||
                                        x.Type == VEItemType.PBComment);
                    }

                    if (!parameter.ShowUndefinedElement)
                    {
                        res.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                var list = this.TransformListToHierarchyForComparision(conn, res, showCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return list;
            }
        }
    }
}
