/*
 * Builds the comparison result for a PL/SQL sequence. It opens one connection per call and queries
 * the base class for sequence items that were added, deleted and modified between this analysis
 * and the compared analysis. It marks each item with the matching style and stamps every item with
 * the compared analysis id. If a CodeCompareFilterParameter is set, it drops items as that filter
 * asks, then arranges the rest into a hierarchy before the connection is disposed. Both result
 * methods advance progress five times, once per step, which matches TotalStepDefault.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    public class GetAllSequencesDif: Macros.Global.CodeCompare.CodeCompareBase
    {
        /// <summary>
        /// Passes the id and item types through unchanged, so a subclass such as GetSequencesDif
        /// can register under its own macro id with the same result logic.
        /// </summary>
        public GetAllSequencesDif(String id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }
        /// <summary>
        /// The default registration handles only PL_Sequence items. Its five progress steps match
        /// the five SetIncrease calls made by each result method.
        /// </summary>
        public GetAllSequencesDif() : base("Plsql_GetAllSequencesDif", new VEItemType[] { VEItemType.PL_Sequence })
        {
            Priority = 111;

            TotalStepDefault = 5;

            IsLongMacroExecution = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }
        /// <summary>
        /// Adds nothing to the base check; GetSequencesDif replaces this with a stricter test.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            var lst = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                Progress.SetIncrease();
                // Cancellation is checked only here, before the first query, so once querying
                // starts every step runs to the end.
                CancelToken.ThrowIfCancellationRequested();


                // All three passes query only PL_Sequence items, so the added, deleted and
                // modified lists never mix in other types.
                var typeDefAddDelUpd = new[] { VEItemType.PL_Sequence };
                var addedItems = this.GetAddedItems(conn, veitem, 100, typeDefAddDelUpd);
                addedItems.ForEach(x => x.SetAddedStyle());

                Progress.SetIncrease();

                var deletedItems = this.GetDeletedItems(conn, veitem, 100, typeDefAddDelUpd);
                deletedItems.ForEach(x => x.SetDeletedStyle());

                Progress.SetIncrease();

                var modifiedItems = this.GetUpdatedItems(conn, veitem, 100, typeDefAddDelUpd);
                modifiedItems.ForEach(x => x.SetModifiedStyle());

                Progress.SetIncrease();

                // Added items come first, then deleted, then modified; this order is the input
                // order for the hierarchy transform.
                lst.AddRange(addedItems);
                lst.AddRange(deletedItems);
                lst.AddRange(modifiedItems);
                // Every item is flagged to reference itself and is tagged with the compared
                // analysis id before filtering and grouping.
                lst.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                var displayCompleteHierarchy = false;

                // Without a CodeCompareFilterParameter no filtering is applied, and the hierarchy
                // stays in its reduced form because displayCompleteHierarchy remains false.
                if (this.Parameters is CodeCompareFilterParameter filterParameter)
                {
                    displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;

                    if (!filterParameter.DisplayComments)
                    {
                        // When comments are hidden, comment items and column check constraints are
                        // removed together.
                        lst.RemoveAll(x => x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.ColumnCheckConstraint);
                    }

                    if (!filterParameter.ShowUndefinedElement)
                        lst.RemoveAll(x => x.Type == VEItemType.ReferenceUnknown);
                }

                // Runs inside the using block because the transform still queries through the open
                // connection.
                var newlist = this.TransformListToHierarchyForComparision(conn, lst, displayCompleteHierarchy);

                Progress.SetIncrease();

                return newlist;
            }
        }

        /// <summary>
        /// Same flow as GetResultV1, step for step, but the added, deleted and modified items come
        /// from the Ex query variants.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            var lst = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();

                var typeDefAddDelUpd = new[] { VEItemType.PL_Sequence };
                var addedItems = this.GetAddedItemsEx(conn, veitem, 100, typeDefAddDelUpd);
                addedItems.ForEach(x => x.SetAddedStyle());

                Progress.SetIncrease();

                var deletedItems = this.GetDeletedItemsEx(conn, veitem, 100, typeDefAddDelUpd);
                deletedItems.ForEach(x => x.SetDeletedStyle());

                Progress.SetIncrease();

                var modifiedItems = this.GetUpdatedItemsEx(conn, veitem, 100, typeDefAddDelUpd);
                modifiedItems.ForEach(x => x.SetModifiedStyle());

                Progress.SetIncrease();

                lst.AddRange(addedItems);
                lst.AddRange(deletedItems);
                lst.AddRange(modifiedItems);
                lst.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                var displayCompleteHierarchy = false;

                if (this.Parameters is CodeCompareFilterParameter filterParameter)
                {
                    displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;

                    if (!filterParameter.DisplayComments)
                    {
                        lst.RemoveAll(x => x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.ColumnCheckConstraint);
                    }

                    if (!filterParameter.ShowUndefinedElement)
                        lst.RemoveAll(x => x.Type == VEItemType.ReferenceUnknown);
                }

                var newlist = this.TransformListToHierarchyForComparision(conn, lst, displayCompleteHierarchy);

                Progress.SetIncrease();

                return newlist;
            }
        }
    }    
}
