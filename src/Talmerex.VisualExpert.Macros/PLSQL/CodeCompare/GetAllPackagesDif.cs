/*
 * Builds the comparison result for a package: the functions and stored procedures under it that
 * were added, deleted or modified are fetched, marked with a matching style, merged, filtered by
 * the display options and turned into a hierarchy. GetResultV1 and GetResultV2_ByHash run the same
 * steps in the same order. They differ only in using the GetAddedItems, GetDeletedItems and
 * GetUpdatedItems queries or their Ex variants. One connection is opened per call and shared by
 * every query and by the hierarchy build, so it has to stay open until the return. Progress is
 * advanced five times per call, matching TotalStepDefault.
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
    /// <summary>
    /// Renvoi tous les packages, fonctions et procédures (stockées) et les mets en avant en fonction de la comparaison des codes fonctionnels stockés.
    /// </summary>
    public class GetAllPackagesDif : CodeCompareBase
    {
        #region constructors

        /// <summary>
        /// Sets only the id and supported types and leaves Priority, TotalStepDefault and
        /// IsLongMacroExecution untouched, so a subclass using it, such as GetPackagesDif, sets the
        /// values it needs itself.
        /// </summary>
        public GetAllPackagesDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        /// <summary>
        /// Applies to Package items, while the result methods query Function and DB_Procedure
        /// items.
        /// </summary>
        public GetAllPackagesDif() : base("Plsql_GetAllPackagesDif", new VEItemType[] {VEItemType.Package})
        {
            this.Priority = 107;
            // Five steps: one SetIncrease at the start, one after each of the three queries and
            // one after the hierarchy is built.
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
        }

        protected override Bitmap InitImg()
        {
            return (Bitmap)Img.ve_all;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Delegates unchanged to the base check, and GetPackagesDif replaces it with its own rule.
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
                // cancel raised later is not caught here.
                CancelToken.ThrowIfCancellationRequested();

                var type = new[] { VEItemType.Function, VEItemType.DB_Procedure };

                //recuperation des ajoutés
                List<VEItemUI> added = this.GetAddedItems(connection, veitem, 100, type);

                // Each list is styled before merging, so every item carries its added, deleted or
                // modified mark into the combined list.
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

                // The combined list keeps the order added, then deleted, then modified.
                result.AddRange(added);
                result.AddRange(deleted);
                result.AddRange(modified);
                // Runs after all three lists are merged, so every item, whatever its category,
                // gets the current CompareAnalyseId.
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayComplete = false;
                // This is a direct cast: null Parameters give null and skip all filtering, while a
                // Parameters object of another type throws InvalidCastException.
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

                // Filtering runs before this call, so removed items never reach the hierarchy, and
                // displayComplete stays false when no parameters were given.
                var res = this.TransformListToHierarchyForComparision(connection, result, displayComplete);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return res;
            }
        }

        /// <summary>
        /// Same pipeline as GetResultV1, but the three lookups use the Ex query variants, and every
        /// later step is identical.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            using (SqlConnection connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                var type = new[] { VEItemType.Function, VEItemType.DB_Procedure };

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

        #endregion
    }
}
