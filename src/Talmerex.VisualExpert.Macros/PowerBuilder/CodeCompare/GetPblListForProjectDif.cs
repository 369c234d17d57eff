/*
 * Lists the PBPbl items that the code comparison reports as added, deleted or updated, as a styled
 * tree. Two entry points share one shape. GetResultV1 uses GetAddedItems, GetDeletedItems and
 * GetUpdatedItems, while GetResultV2_ByHash uses their Ex counterparts and can also hide Undefined
 * items. Each method styles the three lists and marks every item with AddRefHimSelf and the
 * CompareAnalyseId. It then applies the CodeCompareFilterParameter filters and hands the flat list
 * to TransformListToHierarchyForComparision over the same connection.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
	/// <summary>
	/// CPBGC003A - Détail Application A : Macro sur une itemList des PBL pour l'exécution de la comparaison des projets
	/// </summary>
    public class GetPblListForProjectDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        #region Constructor
        /// <summary>
        /// Lets a subclass such as GetPblForProjectDif register its own id and item types; Priority
        /// and TotalStepDefault are left for the subclass to set.
        /// </summary>
        public GetPblListForProjectDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        /// <summary>
        /// Default registration with an empty type list and priority 110. TotalStepDefault is 5,
        /// matching the five SetIncrease calls in each result method.
        /// </summary>
        public GetPblListForProjectDif() : base("PB_GetPblListForProjectDif", new VEItemType[] { }) { Priority = 110; TotalStepDefault = 5; }
        #endregion
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Adds nothing to the base check; GetPblForProjectDif overrides it to narrow the
            // accepted items.
            return base.CanSupportedVeItem(veItem) ;
        }
        protected override Bitmap InitImg() { return Images.Img.PBPbl; }

        #region Functions
	    /// <summary>
	    /// GetResult
	    /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            // Before the transform, the list holds added items, then deleted, then updated. Each
            // group gets its style before merging, so the style shows which query found the item.
            var lresult = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] types = { VEItemType.PBPbl };
                List<VEItemUI> LaddedResult = this.GetAddedItems(connection, veitem, 100, types );
                LaddedResult.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> LdeletedResult = this.GetDeletedItems(connection, veitem, 100, types);
                LdeletedResult.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> LupdatedResult = this.GetUpdatedItems(connection, veitem, 100, types);
                LupdatedResult.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                lresult.AddRange(LaddedResult);
                lresult.AddRange(LdeletedResult);
                lresult.AddRange(LupdatedResult);

                lresult.ForEach(X =>
                {
                    // Every item, whatever its group, is flagged AddRefHimSelf and tied to the
                    // current CompareAnalyseId.
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool vbDisplayCompleteHierachrhy = false;
                // A null Parameters leaves every filter off: comments stay and
                // DisplayCompleteHierarchy stays false. A non-null value of another type makes the
                // cast throw.
                CodeCompareFilterParameter vfilter = (CodeCompareFilterParameter)Parameters;
                if (vfilter != null)
                {
                    vbDisplayCompleteHierachrhy = vfilter.DisplayCompleteHierarchy;

                }

                if (vfilter != null && !vfilter.DisplayComments)
                {
                    // When DisplayComments is off, attribute declaration blocks and the three
                    // comment types are removed.
                    lresult.RemoveAll(x => 
                        (x.Type == VEItemType.PbAttributeDeclarationBlock ||
                        x.Type == VEItemType.FullComment ||
                        x.Type == VEItemType.PBComment ) ||
                        x.Type == VEItemType.ScriptComment);
                }

                // DisplayCompleteHierarchy is forwarded here, and the filtered flat list becomes
                // the tree returned to the caller.
                var ret = this.TransformListToHierarchyForComparision(connection, lresult, vbDisplayCompleteHierachrhy);
                IVEProgressReporterHelper.SetIncrease(Progress);
                return ret;
            }
        }

        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            // Same flow as GetResultV1 but over the Ex queries, with both filters nested inside
            // one null check.
            var lresult = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] types = { VEItemType.PBPbl };
                List<VEItemUI> LaddedResult = this.GetAddedItemsEx(connection, veitem, 100, types);
                LaddedResult.ForEach(x => x.SetAddedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> LdeletedResult = this.GetDeletedItemsEx(connection, veitem, 100, types);
                LdeletedResult.ForEach(x => x.SetDeletedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> LupdatedResult = this.GetUpdatedItemsEx(connection, veitem, 100, types);
                LupdatedResult.ForEach(x => x.SetModifiedStyle());
                IVEProgressReporterHelper.SetIncrease(Progress);

                lresult.AddRange(LaddedResult);
                lresult.AddRange(LdeletedResult);
                lresult.AddRange(LupdatedResult);

                lresult.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool vbDisplayCompleteHierachrhy = false;
                CodeCompareFilterParameter vfilter = (CodeCompareFilterParameter)Parameters;
                if (vfilter != null)
                {
                    vbDisplayCompleteHierachrhy = vfilter.DisplayCompleteHierarchy;
                    if (!vfilter.DisplayComments)
                    {
                        lresult.RemoveAll(x =>
                            (x.Type == VEItemType.PbAttributeDeclarationBlock ||
                            x.Type == VEItemType.FullComment ||
                            x.Type == VEItemType.PBComment) ||
                            x.Type == VEItemType.ScriptComment);
                    }

                    if (!vfilter.ShowUndefinedElement)
                    {
                        // Undefined items are kept only when ShowUndefinedElement is set;
                        // GetResultV1 has no such filter.
                        lresult.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }

                }

                // Filtering happens before this call, so removed items never reach the hierarchy
                // build.
                var ret = this.TransformListToHierarchyForComparision(connection, lresult, vbDisplayCompleteHierachrhy);
                IVEProgressReporterHelper.SetIncrease(Progress);
                return ret;
            }
        }

        public override bool CanGetVeItemContains(VEItemUI container)
        {
            // Calls the base class check directly, so CanSupportedVeItem overrides, such as the
            // NumberRefVEItemType exclusion in GetPblForProjectDif, do not apply here.
            return base.CanSupportedVeItem(container);
        }

	    #endregion    
    }
}
