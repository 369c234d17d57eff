/*
 * Lists the added, deleted and modified items between a source and a target analysis for items of
 * type PBStoredProcedure under a PowerBuilder library. It offers two strategies: GetResultV1 uses
 * the display-icon queries and GetResultV2_ByHash uses the Ex queries. Both follow the same
 * pipeline: open one connection, query the three kinds in order, style them, stamp each item with
 * the comparison id, filter by CodeCompareFilterParameter, and build the tree with
 * TransformListToHierarchyForComparision. Each strategy calls SetIncrease five times, which
 * matches TotalStepDefault.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllStructuresDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        public GetAllStructuresDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }

        /// <summary>
        /// Registered for PBPbl items with a priority of 110, lower than the code-comparison
        /// macro's 200, and flagged as a long run.
        /// </summary>
        public GetAllStructuresDif() : base("PB_GetAllStructuresDif", new VEItemType[] { VEItemType.PBPbl })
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
        /// Progress moves one step after each of the three queries, once before them and once after
        /// the transform, five steps in all.
        /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new();

            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                //I - Get all added Items
                CancelToken.ThrowIfCancellationRequested();
                VEItemType[] itemtype = new VEItemType[]{ VEItemType.PBStoredProcedure };
                // All three V1 queries pass VEDisplayIconType.AddedItem as the display icon,
                // whatever the kind of change.
                List<VEItemUI> addeditem = this.GetAddedItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.AddedItem);
                addeditem.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));


                IVEProgressReporterHelper.SetIncrease(Progress);

                //II - Get items deleted in source (No need to hyperlink in source)
                List<VEItemUI> deleteditems = this.GetDeletedItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.AddedItem);
                deleteditems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));

                IVEProgressReporterHelper.SetIncrease(Progress);

                //III - Get all modified Items
                List<VEItemUI> modifieditems = this.GetUpdatededItemsByTypeAndDisplayIcon(conn, veitem, 100, itemtype, VEDisplayIconType.AddedItem);
                modifieditems.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));

                IVEProgressReporterHelper.SetIncrease(Progress);

                veitems.AddRange(addeditem);

                veitems.AddRange(deleteditems);

                veitems.AddRange(modifieditems);
                // Every item, whatever its kind, gets AddRefHimSelf and the current
                // CompareAnalyseId before filtering, so items that survive the filter always carry
                // both.
                veitems.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool hierarchyMode = false;
                // A wrong Parameters type makes the cast throw; null leaves hierarchyMode false
                // and keeps all items, including comment, line and Undefined ones.
                CodeCompareFilterParameter? parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    hierarchyMode = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        _ = veitems.RemoveAll(x => x.Type == VEItemType.SOURCE_DOC || x.Type == VEItemType.PBLine || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        _ = veitems.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                List<VEItemUI> hierarchytransform = this.TransformListToHierarchyForComparision(conn, veitems, hierarchyMode);

                IVEProgressReporterHelper.SetIncrease(Progress);

                return hierarchytransform;
            }

        }



        /// <summary>
        /// Follows the same steps as GetResultV1 but uses GetAddedItemsEx, GetDeletedItemsEx and
        /// GetUpdatedItemsEx, which take no display-icon argument.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new();

            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);

                //I - Get all added Items
                CancelToken.ThrowIfCancellationRequested();
                VEItemType[] itemtype = new VEItemType[]{ VEItemType.PBStoredProcedure };
                List<VEItemUI> addeditem = this.GetAddedItemsEx(conn, veitem, 100, itemtype);
                addeditem.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));

                IVEProgressReporterHelper.SetIncrease(Progress);

                //II - Get items deleted in source (No need to hyperlink in source)
                List<VEItemUI> deleteditems = this.GetDeletedItemsEx(conn, veitem, 100, itemtype);
                deleteditems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));

                IVEProgressReporterHelper.SetIncrease(Progress);

                //III - Get all modified Items
                List<VEItemUI> modifieditems = this.GetUpdatedItemsEx(conn, veitem, 100, itemtype);
                modifieditems.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));

                IVEProgressReporterHelper.SetIncrease(Progress);

                veitems.AddRange(addeditem);

                veitems.AddRange(deleteditems);

                veitems.AddRange(modifieditems);
                // The stamping is the same as in GetResultV1, so items from either strategy carry
                // the same comparison id and self-reference flag.
                veitems.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });


                bool hierarchyMode = false;
                CodeCompareFilterParameter? parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    hierarchyMode = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        _ = veitems.RemoveAll(x => x.Type == VEItemType.SOURCE_DOC || x.Type == VEItemType.PBLine || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        _ = veitems.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                List<VEItemUI> hierarchytransform = this.TransformListToHierarchyForComparision(conn, veitems, hierarchyMode);

                IVEProgressReporterHelper.SetIncrease(Progress);

                return hierarchytransform;
            }

        }
    }
}
