/*
 * Lists the added, deleted and updated code blocks of a PowerBuilder window between two analyses
 * and returns them as a hierarchy for display. Two entry points share one flow. GetResultV1
 * queries through GetAddedItems, GetDeletedItems and GetUpdatedItems, while GetResultV2_ByHash
 * calls the Ex variants of the same three queries. Each opens its own connection, styles each list
 * and tags every item with this comparison's analysis id. It then removes the items the filter
 * parameters exclude and hands the rest to TransformListToHierarchyForComparision.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Macro.Options;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Macros.Database.CodeCompare;
    using Talmerex.VisualExpert.Macros.Global.CodeCompare;

    public class GetAllWindowsDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution

    {
        /// <summary>
        /// Lets derived macros reuse the comparison under another id and item types; Priority,
        /// TotalStepDefault and IsLongMacroExecution are left to the derived constructor.
        /// </summary>
        public GetAllWindowsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        public GetAllWindowsDif() : base("PB_GetAllWindowsDif", new VEItemType[] { VEItemType.PBWindow })
        {
            Priority = 110;
			// Five steps match the five SetIncrease calls made by either entry point: one at the
			// start, one after each of the three queries, and one after the transform.
			TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
         
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {          
            return base.CanSupportedVeItem(veItem); 
        }
       

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> lstitem = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
				IVEProgressReporterHelper.SetIncrease(Progress);
                // Cancellation is checked once, before the first query in this method.
                CancelToken.ThrowIfCancellationRequested();

                // CodeBloc is the only item type passed, so every query is limited to code blocks.
                VEItemType[] itemtype = { VEItemType.CodeBloc };
               
                var lstAdded = this.GetAddedItems(conn, veitem, 100, itemtype);
                lstAdded.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                var lstDeleted = this.GetDeletedItems(conn, veitem, 100, itemtype);
                lstDeleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                var lstUpdated = this.GetUpdatedItems(conn, veitem, 100, itemtype);
                lstUpdated.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                // Results are concatenated as added, then deleted, then updated, before any
                // filtering.
                lstitem.AddRange(lstAdded);
                lstitem.AddRange(lstDeleted);
                lstitem.AddRange(lstUpdated);
                // Every item is tagged with AddRefHimSelf and CompareAnalysisId before the filter
                // runs, so items it later removes are tagged too.
                lstitem.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = this.CompareAnalyseId; });


                // If Parameters is not a CodeCompareFilterParameter, no item is removed and the
                // complete hierarchy is not requested.
                bool bDisplayCompleteHierarchy = false;
                var filterParameter = Parameters as CodeCompareFilterParameter;
                if (filterParameter != null)
                {
                    bDisplayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;
                    if (!filterParameter.DisplayComments)
                    {
                        // Comment items are removed when comment display is off, and Unknown items
                        // when undefined elements are hidden.
                        lstitem.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }

                    if (!filterParameter.ShowUndefinedElement)
                    {
                        lstitem.RemoveAll(x => x.Type == VEItemType.Unknown);
                    }

                }

                

                // The transform reuses the same connection, so it must run inside the using block,
                // before the connection is disposed.
                var lstTransformed = this.TransformListToHierarchyForComparision(conn, lstitem, bDisplayCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                return lstTransformed;


            }
        }

		/// <summary>
		/// Follows GetResultV1 step for step, including the five progress steps; only the three
		/// query calls differ.
		/// </summary>
		public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {

           

            List<VEItemUI> lstitem = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
				IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] itemtype = { VEItemType.CodeBloc };


                // Each Ex query takes the same arguments as its counterpart in GetResultV1.
                var lstAdded = this.GetAddedItemsEx(conn, veitem, 100, itemtype);
                lstAdded.ForEach(x => x.SetAddedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                var lstDeleted = this.GetDeletedItemsEx(conn, veitem, 100, itemtype);
                lstDeleted.ForEach(x => x.SetDeletedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                var lstUpdated = this.GetUpdatedItemsEx(conn, veitem, 100, itemtype);
                lstUpdated.ForEach(x => x.SetModifiedStyle());

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                lstitem.AddRange(lstAdded);
                lstitem.AddRange(lstDeleted);
                lstitem.AddRange(lstUpdated);
                // Tagged with CompareAnalyseId before filtering, as in GetResultV1.
                lstitem.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = this.CompareAnalyseId; });


                bool bDisplayCompleteHierarchy = false;
                var filterParameter = Parameters as CodeCompareFilterParameter;
                if (filterParameter != null)
                {
                    bDisplayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;
                    if (!filterParameter.DisplayComments)
                    {
                        lstitem.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }

                    if (!filterParameter.ShowUndefinedElement)
                    {
                        lstitem.RemoveAll(x => x.Type == VEItemType.Unknown);
                    }

                }



                var lstTransformed = this.TransformListToHierarchyForComparision(conn, lstitem, bDisplayCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                return lstTransformed;


            }
        }
    }
}
