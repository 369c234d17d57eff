/*
 * Builds the code-compare result for database synonyms in the same way the procedure comparison
 * does. Over one connection it queries added, deleted and updated items of all synonym types and
 * styles each group. It tags every item with the current compare analysis, applies the comment and
 * undefined-item filters, and returns the items as a hierarchy. GetResultV1 uses the plain queries
 * and GetResultV2_ByHash the Ex variants, and the rest of the two methods is the same.
 * GetDBSynonymsDif keeps both result methods and only refuses NumberRefVEItemType items.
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
    public class GetAllDBSynonymsDif : Global.CodeCompare.CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {

        /// <summary>
        /// Sets no Priority, TotalStepDefault or IsLongMacroExecution; a subclass that calls this
        /// constructor must set them itself.
        /// </summary>
        public GetAllDBSynonymsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {

        }

        /// <summary>
        /// Registers DB_Synonym as the supported type; a TotalStepDefault of 5 matches the five
        /// progress increments each result method makes.
        /// </summary>
        public GetAllDBSynonymsDif() : base("DB_GetAllDBSynonymsDif", new VEItemType[] { VEItemType.DB_Synonym })
        {
            this.Priority = 100;
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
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
            // The three queries and the final hierarchy step share this connection, so it must
            // stay open until the result is built.
            using (var cnn = this.GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                // There is only one cancellation check, before any query; once the queries start,
                // the remaining steps run to completion.
                CancelToken.ThrowIfCancellationRequested();

                // AllSynonymTypes is turned into a new array for every call, and each call gets
                // the same 100 argument.
                var added = this.GetAddedItems(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var deleted = this.GetDeletedItems(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var updated = this.GetUpdatedItems(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
                updated.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                // Items are joined as added, then deleted, then updated; nothing removes
                // duplicates, so an item returned by more than one query appears once per group.
                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(updated);

                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });
                bool displayCompleteHierarchy = false;
                // The cast throws if Parameters holds another type; when it is null, no filter
                // runs and displayCompleteHierarchy stays false.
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
                    // Undefined items are removed only when the filter asks for it; with no
                    // parameters they stay in the result.
                    if (!parameterEx.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // displayCompleteHierarchy is passed on unchanged, and the same connection is
                // reused to build the tree from the filtered items.
                var res = this.TransformListToHierarchyForComparision(cnn, result, displayCompleteHierarchy);


                IVEProgressReporterHelper.SetIncrease(this.Progress);
                return res;
            }
        }
        /// <summary>
        /// Mirrors GetResultV1 step for step, except that the three queries are the Ex variants.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            var result = new List<VEItemUI>();
            using (var cnn = this.GetNewConnection())
            {
                // This is the first of five progress increments in the run.
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                CancelToken.ThrowIfCancellationRequested();
                var added = this.GetAddedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var deleted = this.GetDeletedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(this.Progress);
                var updated = this.GetUpdatedItemsEx(cnn, veitem, 100, CommonMacroBaseExt.AllSynonymTypes(this).ToArray());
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

    public class GetDBSynonymsDif : GetAllDBSynonymsDif
    {
        /// <summary>
        /// Goes through the id-and-types constructor, which leaves these settings unset, so they
        /// are repeated here with the same values as the GetAllDBSynonymsDif default.
        /// </summary>
        public GetDBSynonymsDif() : base("DB_GetDBSynonymsDif", new[] { VEItemType.DB_Synonym, VEItemType.DB_Synonym })
        {
            this.Priority = 100;
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
        }

        /// <summary>
        /// Narrows the base acceptance: an item is accepted only if CanSupportedVeItemBase accepts
        /// it and it is not a NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.CanSupportedVeItemBase(veItem) &&
                !(veItem as NumberRefVEItemType != null);
        }
    }
}
