/*
 * Builds the difference report for database tables and their indexes as a tree of styled items.
 * Each result method opens one SQL connection and collects deleted, added and modified tables,
 * then added, deleted and modified indexes, marking each group with the matching style. The lists
 * are merged, stamped with the compare analysis id, filtered by the CodeCompareFilterParameter
 * options, and handed with the still-open connection to the hierarchy transform. GetResultV1 and
 * GetResultV2_ByHash differ only in which base-class queries fetch the table changes.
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
    public class GetAllDBTablesDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        /// <summary>
        /// Lets derived macros reuse the comparison with their own id and supported item types; it
        /// leaves Priority, TotalStepDefault and IsLongMacroExecution at whatever the base class
        /// sets.
        /// </summary>
        public GetAllDBTablesDif(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        {
        }

        public GetAllDBTablesDif()
            : base("DB_GetAllDBTablesDif", new[] { VEItemType.Database, VEItemType.DB_PROJECT })
        {
            this.Priority = 100;
            // Five matches the five progress increments each result method makes: one before the
            // first query, three after the table steps and one before returning.
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
        }


        /// <summary>
        /// Database items pass on the base check alone; any other item is also rejected when it is
        /// a NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            if (veItem.Type == VEItemType.Database)
                return this.CanSupportedVeItemBase(veItem);
            else
                return this.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {

            List<VEItemUI> result = new List<VEItemUI>();

            // The connection must stay open until the hierarchy transform below has run, because
            // that call receives it; the using block disposes it on return or on any exception.
            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // Cancellation is checked once here, before any query runs.
                CancelToken.ThrowIfCancellationRequested();

                // Delete Tables
                List<VEItemUI> deletedTables = this.GetDeletedItems(conn, veitem, 100, this.AllTableTypes().ToArray());
                deletedTables.ForEach(X => X.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);


                //added tables
                List<VEItemUI> addedTables = this.GetAddedItems(conn, veitem, 100, this.AllTableTypes().ToArray());
                addedTables.ForEach(X => X.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);


                List<VEItemUI> updatedTables = this.GetAllDatatypeUpdatedColumn(conn, veitem, 100, this.AllTableTypes().ToArray());
                updatedTables.ForEach(X => X.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);





                //added index
                List<VEItemUI> addedIndex = this.GetAddedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                // The three index steps do not advance progress, so the reported count stays at
                // four until the transform finishes.
                addedIndex.ForEach(X => X.SetAddedStyle());
                //deleted index
                List<VEItemUI> deletedIndex = this.GetDeletedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                deletedIndex.ForEach(X => X.SetDeletedStyle());
                //updated index
                List<VEItemUI> updatedindex = this.GetUpdatedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                updatedindex.ForEach(X => X.SetModifiedStyle());


                // Merge order is added, deleted, modified tables, then added, deleted, modified
                // indexes, which differs from the order the tables were queried in.
                result.AddRange(addedTables);
                result.AddRange(deletedTables);
                result.AddRange(updatedTables);
                result.AddRange(addedIndex);
                result.AddRange(deletedIndex);
                result.AddRange(updatedindex);
                // Every item is flagged and stamped with the current analysis id before any
                // filtering, so items removed below are stamped too but never returned.
                result.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = base.CompareAnalyseId; });

                bool displayCompleteHierarchy = false;


                // The cast goes through object; a null Parameters stays null and skips all
                // filtering, leaving displayCompleteHierarchy false, while a non-null object of
                // another type throws InvalidCastException.
                var par = (CodeCompareFilterParameter)(object)this.Parameters;
                if (par != null)
                {
                    displayCompleteHierarchy = par.DisplayCompleteHierarchy;
                    if (par.DisplayComments == false)
                    {
                        // Hiding comments here removes procedure, package, function and
                        // index-comment items from the result.
                        result.RemoveAll(x => (x.Type == VEItemType.DB_Procedure || x.Type == VEItemType.Package || x.Type == VEItemType.Function) ||
                        (x.Type == VEItemType.INDEX_COMMENT));
                    }
                    if (par.ShowUndefinedElement == false)
                    {
                        // Items of type None are dropped unless the option to show undefined
                        // elements is set.
                        result.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                // Only the filtered list is turned into a hierarchy, and displayCompleteHierarchy
                // is passed through unchanged.
                List<VEItemUI> transformList = IVEMacroBaseExt.TransformListToHierarchyForComparision((IVEMacroBase)this, conn, result, displayCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return (transformList);
            }
        }




        /// <summary>
        /// Same flow as GetResultV1, but the deleted and added steps use the Ex query variants and
        /// the modified-table step uses GetUpdatedItemsEx instead of GetAllDatatypeUpdatedColumn;
        /// the index steps and filters are identical.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection conn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                CancelToken.ThrowIfCancellationRequested();
                // Delete Tables
                List<VEItemUI> deletedTables = this.GetDeletedItemsEx(conn, veitem, 100, this.AllTableTypes().ToArray());
                deletedTables.ForEach(X => X.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);
                //added tables
                List<VEItemUI> addedTables = this.GetAddedItemsEx(conn, veitem, 100, this.AllTableTypes().ToArray());
                addedTables.ForEach(X => X.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);


                List<VEItemUI> updatedTables = this.GetUpdatedItemsEx(conn, veitem, 100, this.AllTableTypes().ToArray());
                updatedTables.ForEach(X => X.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                //added index
                List<VEItemUI> addedIndex = this.GetAddedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                addedIndex.ForEach(X => X.SetAddedStyle());
                //deleted index
                List<VEItemUI> deletedIndex = this.GetDeletedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                deletedIndex.ForEach(X => X.SetDeletedStyle());
                //updated index
                List<VEItemUI> updatedindex = this.GetUpdatedIndex(conn, veitem, 100, this.AllIndexTypes().ToArray());
                updatedindex.ForEach(X => X.SetModifiedStyle());

                result.AddRange(addedTables);
                result.AddRange(deletedTables);
                result.AddRange(updatedTables);
                result.AddRange(addedIndex);
                result.AddRange(deletedIndex);
                result.AddRange(updatedindex);
                result.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = base.CompareAnalyseId; });

                bool displayCompleteHierarchy = false;


                // As in GetResultV1, a null Parameters keeps every item and leaves
                // displayCompleteHierarchy false.
                var par = (CodeCompareFilterParameter)(object)this.Parameters;
                if (par != null)
                {
                    displayCompleteHierarchy = par.DisplayCompleteHierarchy;
                    if (par.DisplayComments == false)
                    {
                        result.RemoveAll(x => (x.Type == VEItemType.DB_Procedure || x.Type == VEItemType.Package || x.Type == VEItemType.Function) ||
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
