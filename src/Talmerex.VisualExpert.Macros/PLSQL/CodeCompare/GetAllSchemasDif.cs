/*
 * Builds the comparison result for a schema: DBSchemaColumn items that were added, deleted or
 * modified are fetched over one connection, styled by category, merged, stamped with the current
 * comparison id, filtered by the display options and turned into a hierarchy. GetResultV1 uses the
 * GetAddedItems, GetDeletedItems and GetUpdatedItems queries, and GetResultV2_ByHash uses their Ex
 * variants. Otherwise both run the same steps in the same order. The connection is disposed only
 * when the method returns, after the hierarchy build that also needs it.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare
{
    public class GetAllSchemasDif : CodeCompareBase
    {
        /// <summary>
        /// Applies to both Schema and DB_Schema items, with five progress steps, one for each
        /// SetIncrease call in either result method.
        /// </summary>
        public GetAllSchemasDif() : base("Plsql_GetAllSchemasDif", new[] { VEItemType.Schema, VEItemType.DB_Schema })
        {
            this.Priority = 109;
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
        }

        /// <summary>
        /// Sets only the id and supported types and leaves Priority, TotalStepDefault and
        /// IsLongMacroExecution untouched; GetSchemasDif uses it and sets the first two itself.
        /// </summary>
        public GetAllSchemasDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        protected override Bitmap InitImg()
        {
            return (Bitmap)Img.ve_all;
        }

        /// <summary>
        /// Delegates unchanged to the base check, and GetSchemasDif overrides it with a stricter
        /// rule.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // This is the method's only cancellation check, placed before any query, so a
                // cancel raised during the lookups is not caught here.
                CancelToken.ThrowIfCancellationRequested();

                // All three lookups search only for DBSchemaColumn items under the selected schema
                // item.
                var type = new[] { VEItemType.DBSchemaColumn };

                //recuperation des ajoutés
                List<VEItemUI> added = this.GetAddedItems(connection, veitem, 100, type);

                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                //reucperation des supprimés
                List<VEItemUI> deleted = this.GetDeletedItems(connection, veitem, 100, type);

                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                //recuperation des modif
                List<VEItemUI> modified = this.GetUpdatedItems(connection, veitem, 100, type);

                modified.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(modified);
                // Runs after the three lists are merged, so no item misses the current
                // CompareAnalyseId.
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayComplete = false;
                // This is a direct cast: null Parameters give null and skip every filter, while an
                // object of another type throws InvalidCastException.
                var param = (CodeCompareFilterParameter)Parameters;
                if (param != null)
                {
                    displayComplete = param.DisplayCompleteHierarchy;
                    if (!param.DisplayComments)
                    {
                        // Removes comment-type items when DisplayComments is false; for example, a
                        // merged list of 10 items holding 2 PL_Comment items is left with 8.
                        result.RemoveAll(x => (x.Type == VEItemType.PL_Comment_Statement || x.Type == VEItemType.PBComment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment));
                    }
                    if (!param.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                // displayComplete is false unless parameters are present and ask for the complete
                // hierarchy, and the connection is still open for this call.
                var res = this.TransformListToHierarchyForComparision(connection, result, displayComplete);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return res;
            }
        }

        /// <summary>
        /// Same steps as GetResultV1, but the lookups use the Ex query variants.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                var type = new[] { VEItemType.DBSchemaColumn };

                //recuperation des ajoutés
                List<VEItemUI> added = this.GetAddedItemsEx(connection, veitem, 100, type);

                added.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> deleted = this.GetDeletedItemsEx(connection, veitem, 100, type);

                deleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                //recuperation des modif
                List<VEItemUI> modified = this.GetUpdatedItemsEx(connection, veitem, 100, type);

                modified.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress);

                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(modified);
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayComplete = false;
                var param = (CodeCompareFilterParameter)Parameters;
                if (param != null)
                {
                    displayComplete = param.DisplayCompleteHierarchy;
                    if (!param.DisplayComments)
                    {
                        result.RemoveAll(x => (x.Type == VEItemType.PL_Comment_Statement || x.Type == VEItemType.PBComment || x.Type == VEItemType.PL_Comment || x.Type == VEItemType.PL_Comment));
                    }
                    if (!param.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                var res = this.TransformListToHierarchyForComparision(connection, result, displayComplete);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return res;
            }
        }
    }
}
