/*
 * Compares database views between the source and target sides of a comparison analysis and returns
 * the differences as a styled item hierarchy. Both result methods follow the same sequence on one
 * connection: query added, deleted and updated view items, style each group, stamp every item with
 * the current analysis id, drop comment and undefined items according to the filter parameters,
 * then build the hierarchy. GetResultV1 uses the plain query helpers and GetResultV2_ByHash the Ex
 * variants; apart from that the two methods are identical.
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
using static Talmerex.VisualExpert.Engine.Macro.VEMacroComparaisonExt;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetAllDBViewsDif : CodeCompareBase, IVEMacroComparaison
    {
        public GetAllDBViewsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }


        /// <summary>
        /// Registers the macro for Base items; the TotalStepDefault of 5 matches the five progress
        /// increments made by each result method.
        /// </summary>
        public GetAllDBViewsDif() : base(
            "DB_GetAllDBViewsDif",
            new[] { VEItemType.Base })
        {
            Priority = 100;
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

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // A single connection is obtained here and shared by the three queries and the
            // hierarchy transform, and it is disposed when the method returns.
            using (SqlConnection conn = GetNewConnection())
            {
                Progress.SetIncrease();

                // Cancellation is checked only once in this method, before the first query.
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> added = this.GetAddedItems(conn, veitem, 100, this.AllViewTypes().ToArray());
                added.ForEach(x => x.SetAddedStyle());
                Progress.SetIncrease();

                List<VEItemUI> deleted = this.GetDeletedItems(conn, veitem, 100, this.AllViewTypes().ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());
                Progress.SetIncrease();

                List<VEItemUI> updated = this.GetUpdatedItems(conn, veitem, 100, this.AllViewTypes().ToArray());
                updated.ForEach(x => x.SetModifiedStyle());
                Progress.SetIncrease();

                // Items are concatenated in added, deleted, updated order before filtering, so the
                // hierarchy transform receives them in that order.
                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(updated);

                // Every item, whatever its status, gets AddRefHimSelf set and is stamped with the
                // analysis id before filtering, so items removed below are stamped too but never
                // reach the hierarchy.
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = base.CompareAnalyseId;
                });

                bool DisplayCompleteHierarchy = false;

                // When Parameters is not a CodeCompareFilterParameter, nothing is filtered and the
                // hierarchy is built with DisplayCompleteHierarchy false.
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

                // Only the filtered list is passed on, and the transformed list, not result, is
                // what the caller receives.
                List<VEItemUI> resultList = this.TransformListToHierarchyForComparision(conn, result, DisplayCompleteHierarchy);
                Progress.SetIncrease();

                return resultList;
            }
        }


        /// <summary>
        /// Same flow as GetResultV1 but with GetAddedItemsEx, GetDeletedItemsEx and
        /// GetUpdatedItemsEx; a change to filtering or styling in one method has to be repeated
        /// here to keep the two consistent.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                Progress.SetIncrease();

                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> added = this.GetAddedItemsEx(conn, veitem, 100, this.AllViewTypes().ToArray());
                added.ForEach(x => x.SetAddedStyle());
                Progress.SetIncrease();

                List<VEItemUI> deleted = this.GetDeletedItemsEx(conn, veitem, 100, this.AllViewTypes().ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());
                Progress.SetIncrease();

                List<VEItemUI> updated = this.GetUpdatedItemsEx(conn, veitem, 100, this.AllViewTypes().ToArray());
                updated.ForEach(x => x.SetModifiedStyle());
                Progress.SetIncrease();

                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(updated);

                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = base.CompareAnalyseId;
                });

                bool DisplayCompleteHierarchy = false;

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

                List<VEItemUI> resultList = this.TransformListToHierarchyForComparision(conn, result, DisplayCompleteHierarchy);
                Progress.SetIncrease();

                return resultList;
            }
        }
    }
}
