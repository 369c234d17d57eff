/*
 * Computes a code comparison for a PowerBuilder window or one of its code blocks between a source
 * and a target analysis, and returns the changed items as a hierarchy. GetResult picks one of two
 * private paths. The root-level path walks every source–target pair from the mapping and collects
 * added, deleted and updated code blocks. The per-item path locates the item's counterpart on the
 * other side. Both paths give each item an added, deleted or modified style, and GetResult then
 * applies the filter parameters and regroups the flat list through TransformListToHierarchyTarget,
 * all on one connection opened per call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Macros.Database.CodeCompare;
    using Talmerex.VisualExpert.Macros.Global.CodeCompare;

    public class GetAllWindowCodeComparison: CompareSourcesBase, IVEMacroComparaison

    {
        /// <summary>
        /// Lets derived macros register under their own id and item types; unlike the parameterless
        /// constructor it sets none of Priority, TotalStepDefault or IsLongMacroExecution, so the
        /// derived constructor must set what it needs.
        /// </summary>
        public GetAllWindowCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes) { }

        /// <summary>
        /// Registers the macro for PBWindow items; the root path adds three steps per mapped pair
        /// on top of TotalStepDefault.
        /// </summary>
        public GetAllWindowCodeComparison() : base("PB_GetAllWindowCodeComparison", new VEItemType[] { VEItemType.PBWindow })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;

        }
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> lstitem = new List<VEItemUI>();
            // One connection serves every query below, including the hierarchy transform, and is
            // disposed on every return, the early Legacy return included.
            using (var conn = GetNewConnection())
            {
                // Cancellation is checked here once, before any query in this method runs.
                CancelToken.ThrowIfCancellationRequested();
                IVEProgressReporterHelper.SetIncrease(Progress);
               VEItemType[] itemtype = {VEItemType.CodeBloc};
                // A non-root item that is not a window is compared against its own counterpart;
                // the root ("/") and any PBWindow, even below the root, take the mapping path
                // instead.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.PBWindow)
                    lstitem = GetSourcesComparisonResult(veitem, conn, itemtype);
                else
                {
                    lstitem = GetSourcesComparisonResultAtRoot(veitem, conn, itemtype);
                    // A result of exactly one Legacy item is returned as is, skipping filtering,
                    // the hierarchy transform and the last two progress steps.
                    if (lstitem.Count == 1)
                        if (lstitem.FirstOrDefault().Type == VEItemType.Legacy)
                            return lstitem;
                    
                }
                IVEProgressReporterHelper.SetIncrease(Progress);                

                    // Without a CodeCompareFilterParameter nothing is removed and
                    // DisplayCompleteHierarchy stays false.
                    bool bCompleteHierarchy = false;
                    var filterParameter= Parameters as CodeCompareFilterParameter;
                    if (filterParameter!= null)
                    {

                        bCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;
                        if (!filterParameter.DisplayComments)
                        {
                            // Comment items are dropped only when comment display is off; this
                            // runs after styling, so removed items never reach the transform.
                            lstitem.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type== VEItemType.PBComment);
                        }

                        // Items of Unknown type are dropped unless ShowUndefinedElement is set.
                        if (!filterParameter.ShowUndefinedElement)
                        {
                            lstitem.RemoveAll(x => x.Type == VEItemType.Unknown);
                        }
                    }



                // The flat list of styled items is regrouped by the base class; bCompleteHierarchy
                // is passed through unchanged.
                List<VEItemUI> lstTransformed = this.TransformListToHierarchyTarget(conn, lstitem, bCompleteHierarchy);

                IVEProgressReporterHelper.SetIncrease(Progress); //setincrease 2

                return lstTransformed;


            }
        }

       


        /// <summary>
        /// Compares every source–target pair that GetSourcesMappingItems returns for the item, and
        /// appends the added, deleted and updated items in that order for each pair.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> lstitemresults = new List<VEItemUI>();

            Dictionary<VEItemUI, VEItemUI> dicSourceTarget = this.GetSourcesMappingItems(conn, veitem);
            // Three steps are reserved per pair, one after each of the three queries; with 4 pairs
            // TotalStep grows by 12. A pair with a null side only adds a warning item and advances
            // none of its three steps.
            Progress.TotalStep += dicSourceTarget.Count() * 3; //setincrease DeletedValue UpdatedValue AddedValue


            foreach (var objectdict in dicSourceTarget)
            {
                var source = objectdict.Key;
                var target = objectdict.Value;


                if (source == null || target == null)
                {
                    lstitemresults.Add(this.CreateWarningItemSourceTargetNull());
                }
                else
                {
                    // sourcepriority is true on this path, whereas the per-item path passes false.
                    bool sourcepriority= true;
                    var ladded = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, sourcepriority);

                    ladded.ForEach(x => x.SetAddedStyle());
                    lstitemresults.AddRange(ladded);

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var ldeleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, sourcepriority);

                    ldeleted.ForEach(x => x.SetDeletedStyle());
                    lstitemresults.AddRange(ldeleted);

                    IVEProgressReporterHelper.SetIncrease(Progress);

                    var lupdated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, sourcepriority);

                    lupdated.ForEach(x => x.SetModifiedStyle());
                    lstitemresults.AddRange(lupdated);

                    IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue


                }
            }
            // One further step after all pairs, so this path advances 3 × pairs + 1 steps when no
            // pair has a null side.
            IVEProgressReporterHelper.SetIncrease(Progress);
            return lstitemresults;
        }
        /// <summary>
        /// Compares one item with its counterpart. The side the item belongs to decides where its
        /// counterpart is searched, and a missing counterpart turns the result into a single
        /// deleted or added entry.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
                List<VEItemUI> lstitemresults = new List<VEItemUI>();

                VEItemUI sourceparent = null;
                VEItemUI targetparent = null;
                // True means the item comes from the source analysis, so the target is the side
                // searched for a match.
                var itempresent = this.ItemPresentInSource(conn, veitem);

                bool sourcepriority = false;

                string strTargetName = string.Empty;
            

                if (itempresent)
                {
                    strTargetName = this.GetSourceTargetName(conn, veitem);
                    targetparent = this.GetTargetParserIdFromSource(conn, veitem);
                    sourceparent = this.GetItemParserId(conn, veitem);

                    // Source found but no target: the item was removed, so its source parent is
                    // returned alone with the deleted style. If both are null, the list stays
                    // empty.
                    if (targetparent == null && sourceparent != null)
                    {
                        lstitemresults.Add(sourceparent);
                        sourceparent.SetDeletedStyle();
                    }
                    else if (targetparent != null && sourceparent != null)
                    {
                        var ladded = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparent, targetparent, sourcepriority);

                        ladded.ForEach(x => x.SetAddedStyle());
                        lstitemresults.AddRange(ladded);

                        var ldeleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparent, targetparent, sourcepriority);

                        ldeleted.ForEach(x => x.SetDeletedStyle());
                        lstitemresults.AddRange(ldeleted);

                    }

                    IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue
                }
                else
                {

                    strTargetName = this.GetSourceTargetName(conn, veitem);

                    // The item belongs to the target analysis here, so the roles swap: its own
                    // parser item becomes targetparent and the counterpart is searched in the
                    // source.
                    sourceparent = this.GetSourceParserIdFromTarget(conn, veitem);
                    targetparent = this.GetItemParserId(conn, veitem);
                    
                    // Target found but no source: the item is new and is returned alone with the
                    // added style.
                    if (sourceparent == null && targetparent != null)
                    {
                        lstitemresults.Add(targetparent);
                        targetparent.SetAddedStyle();
                    }
                    else if (targetparent != null && sourceparent != null)
                    {

                        var ladded = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparent, targetparent, sourcepriority);

                        ladded.ForEach(x => x.SetAddedStyle());
                        lstitemresults.AddRange(ladded);

                        var ldeleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparent, targetparent, sourcepriority);

                        ldeleted.ForEach(x => x.SetDeletedStyle());
                        lstitemresults.AddRange(ldeleted);
                    }
                    IVEProgressReporterHelper.SetIncrease(Progress); //setincrease DeletedValue UpdatedValue AddedValue

                }



                // Both branches call GetSourceTargetName, so the macro's Name is reset on every
                // call of this path.
                Name = strTargetName;


                // Updated items are queried only when both sides were found, and they come after
                // added and deleted, the same order as the root path.
                if (targetparent != null && sourceparent != null)
                {

                    var lupdated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparent, targetparent, sourcepriority);

                    lupdated.ForEach(x => x.SetModifiedStyle());
                    lstitemresults.AddRange(lupdated);
                }
               
                return lstitemresults;        
        }
    }
}
