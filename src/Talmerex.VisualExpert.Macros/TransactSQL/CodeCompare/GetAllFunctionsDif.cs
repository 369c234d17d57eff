/*
 * Compares T-SQL functions between the two sides of a code comparison and returns them as a styled
 * hierarchy. Both result methods open their own connection and fetch added, deleted and updated
 * function items in that order. They mark each group with its display style, stamp every item with
 * the comparison id, and drop comment or undefined items according to the filter parameters.
 * Finally they rebuild the flat list into a hierarchy on the same connection. The two methods
 * differ only in which family of comparison queries they call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;

using Talmerex.VisualExpert.Macros;
using Talmerex.VisualExpert.Macros.Database;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare
{
	public class GetAllFunctionsDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        public GetAllFunctionsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Registers the macro for the function root item. TotalStepDefault of 5 matches the five
        /// progress increments each result method makes: one before the queries, one after each of
        /// the three queries and one after the hierarchy build.
        /// </summary>
        public GetAllFunctionsDif() : base("TS_GetAllFunctionsDif", new VEItemType[] { VEItemType.TSRootFunction })
        {
            Priority = 110;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }
        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> resultSet = new List<VEItemUI>();
            // The connection is disposed when the using block ends, also when cancellation or a
            // query throws. Every query and the hierarchy build below share it.
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Cancellation is checked once, before any comparison query runs.
                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] filterTypes = new VEItemType[] { VEItemType.TS_Function };

                // Each group is styled before merging, so an item's style records which query
                // found it. The filter types restrict all three queries to TS_Function items.
                List<VEItemUI> newItems = this.GetAddedItems(conn, veitem, 100, filterTypes);
                newItems.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> deletedItems = this.GetDeletedItems(conn, veitem, 100, filterTypes);
                deletedItems.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> modifedItems = this.GetUpdatedItems(conn, veitem, 100, filterTypes);
                modifedItems.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                // Result order is added, then deleted, then modified, and that order is what the
                // hierarchy transform receives.
                resultSet.AddRange(newItems);
                resultSet.AddRange(deletedItems);
                resultSet.AddRange(modifedItems);

                // After this step every item, whatever its group, carries CompareAnalyseId.
                resultSet.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool loadAll = false;
                // This is a direct cast. A null Parameters skips all filtering and leaves loadAll
                // false, while an object of another type throws InvalidCastException.
                CodeCompareFilterParameter filtre = (CodeCompareFilterParameter)this.Parameters;
                if (filtre != null)
                {
                    loadAll = filtre.DisplayCompleteHierarchy;
                    if (filtre.DisplayComments == false)
                    {
                        // Comment items of four language types are dropped, not only TS_Comment.
                        resultSet.RemoveAll(x => (x.Type == VEItemType.TS_Comment || x.Type == VEItemType.PL_Comment
                                                    || x.Type == VEItemType.PBComment || x.Type == VEItemType.CS_Comment));
                    }
                    if (filtre.ShowUndefinedElement == false)
                    {
                        resultSet.RemoveAll(X => X.Type == VEItemType.Undefined);
                    }
                }

                // Filtering happens before the transform, so removed items never enter the
                // hierarchy. loadAll passes DisplayCompleteHierarchy through.
                List<VEItemUI> filteredResultSet = this.TransformListToHierarchyForComparision(conn, resultSet, loadAll);
                IVEProgressReporterHelper.SetIncrease(Progress);

                return filteredResultSet;
            }
        }

        /// <summary>
        /// Follows the same steps as GetResultV1, but the added, deleted and updated lists come
        /// from the Ex query variants. The filtering and hierarchy steps are identical, so a change
        /// to one method usually needs the same change in the other.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> resultSet = new List<VEItemUI>();
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] filterTypes = new VEItemType[] { VEItemType.TS_Function };

                List<VEItemUI> newItems = this.GetAddedItemsEx(conn, veitem, 100, filterTypes);
                newItems.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> deletedItems = this.GetDeletedItemsEx(conn, veitem, 100, filterTypes);
                deletedItems.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> modifedItems = this.GetUpdatedItemsEx(conn, veitem, 100, filterTypes);
                modifedItems.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                resultSet.AddRange(newItems);
                resultSet.AddRange(deletedItems);
                resultSet.AddRange(modifedItems);

                resultSet.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool loadAll = false;
                var filtre = (CodeCompareFilterParameter)this.Parameters;
                if (filtre != null)
                {
                    loadAll = filtre.DisplayCompleteHierarchy;
                    if (filtre.DisplayComments == false)
                    {
                        resultSet.RemoveAll(x => (x.Type == VEItemType.TS_Comment || x.Type == VEItemType.PL_Comment
                                                    || x.Type == VEItemType.PBComment || x.Type == VEItemType.CS_Comment));
                    }
                    if (filtre.ShowUndefinedElement == false)
                    {
                        resultSet.RemoveAll(X => X.Type == VEItemType.Undefined);
                    }
                }

                List<VEItemUI> filteredResultSet = this.TransformListToHierarchyForComparision(conn, resultSet, loadAll);
                IVEProgressReporterHelper.SetIncrease(Progress);

                return filteredResultSet;
            }
        }

    }
}
