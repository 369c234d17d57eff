/*
 * Builds the code-compare result for database procedures. Each run opens one connection and
 * queries added, deleted and updated items of all procedure types, marks each group with its
 * style, and tags the items with the current compare analysis. It then removes comment or
 * undefined items as the filter parameters ask and turns the flat list into a hierarchy.
 * GetResultV1 and GetResultV2_ByHash take the same steps and differ only in using the plain or the
 * Ex item queries. GetDBProceduresDif reuses both and only narrows which items the macro accepts,
 * refusing NumberRefVEItemType items.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Linq;
using System;

using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.Database.CodeCompare
{
    public class GetAllDBProceduresDif : Global.CodeCompare.CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        /// <summary>
        /// Registers the macro id with an empty supported-type array, so acceptance of items rests
        /// on CanSupportedVeItem.
        /// </summary>
        public GetAllDBProceduresDif()
            : this("DB_GetAllDBProceduresDif", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Lets subclasses supply their own id and type list, as GetDBProceduresDif does.
        /// </summary>
        public GetAllDBProceduresDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            // The connection stays open until the hierarchy is built at the end, because
            // TransformListToHierarchyForComparision uses it too; returning inside the using block
            // still disposes it.
            using (var cnn = this.GetNewConnection())
            {
                // Progress advances five times per run: before each of the three queries, after
                // merging, and after the hierarchy is built.
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                // Cancellation is checked once, before the first query; a cancel requested later
                // is not seen by this method.
                CancelToken.ThrowIfCancellationRequested();

                // Each query gets the same 100 argument and a fresh array of all procedure types
                // from CommonMacroBaseExt.
                var added = this.GetAddedItems(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var deleted = this.GetDeletedItems(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var updated = this.GetUpdatedItems(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                updated.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // The merged order is added, then deleted, then updated, and the filtering below
                // keeps that order.
                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(updated);

                // Every item is marked to reference itself and carries this run's
                // CompareAnalyseId.
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayCompleteHierarchy = false;
                // This is a direct cast, so a Parameters object of another type throws
                // InvalidCastException; null skips all filtering and leaves the hierarchy flag
                // false.
                CodeCompareFilterParameter parameterEx = (CodeCompareFilterParameter)this.Parameters;
                if (parameterEx != null)
                {
                    displayCompleteHierarchy = parameterEx.DisplayCompleteHierarchy;
                    if (!parameterEx.DisplayComments)
                    {
                        // When comments are hidden, this drops the block and end-of-line comment
                        // types, in both their plain and DB forms.
                        result.RemoveAll(x => x.Type == VEItemType.COMMENTAIRE_BLOC ||
                                            x.Type == VEItemType.COMMENTAIRE_FIN_DE_LIGNE ||
                                            x.Type == VEItemType.COMMENTAIRE_FIN_DE_LIGNE_DB ||
                                            x.Type == VEItemType.COMMENTAIRE_BLOC_DB);
                    }
                    if (!parameterEx.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Only the filtered list is arranged into the hierarchy, so removed items never
                // appear in it.
                var res = this.TransformListToHierarchyForComparision(cnn, result, displayCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return res;

            }
        }
        /// <summary>
        /// Takes the same steps as GetResultV1, but uses the Ex variants of the added, deleted and
        /// updated queries.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var cnn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                CancelToken.ThrowIfCancellationRequested();
                var added = this.GetAddedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var deleted = this.GetDeletedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var updated = this.GetUpdatedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllProcedureTypes(this).ToArray());
                updated.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(updated);

                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayCompleteHierarchy = false;
                CodeCompareFilterParameter parameterEx = (CodeCompareFilterParameter)this.Parameters;
                if (parameterEx != null)
                {
                    displayCompleteHierarchy = parameterEx.DisplayCompleteHierarchy;

                    if (!parameterEx.DisplayComments)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.COMMENTAIRE_BLOC ||
                                            x.Type == VEItemType.COMMENTAIRE_FIN_DE_LIGNE ||
                                            x.Type == VEItemType.COMMENTAIRE_FIN_DE_LIGNE_DB ||
                                            x.Type == VEItemType.COMMENTAIRE_BLOC_DB);
                    }

                    if (!parameterEx.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                var res = this.TransformListToHierarchyForComparision(cnn, result, displayCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return res;

            }
        }
    }

    public class GetDBProceduresDif : GetAllDBProceduresDif
    {
        public GetDBProceduresDif()
            : base("DB_GetDBProceduresDif", new VEItemType[] { })
        {
        }

        /// <summary>
        /// Adds one rule on top of CanSupportedVeItemBase: an item that is a NumberRefVEItemType is
        /// refused, while a null item passes this part of the test.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.CanSupportedVeItemBase(veItem) &&
                veItem as NumberRefVEItemType == null;
        }
    }
}
