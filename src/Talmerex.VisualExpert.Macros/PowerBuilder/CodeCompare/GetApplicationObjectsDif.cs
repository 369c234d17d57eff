/*
 * Compares two analysed versions of a PowerBuilder application and returns the differences as a
 * tree of styled items. The application-object macros query the added, deleted and updated
 * application objects and mark each one with a matching style. They tag every item with the
 * current comparison id, drop comments and undefined elements as the filter parameters ask, and
 * then build a comparison hierarchy. The datawindow macros compare datawindow syntax instead. At
 * the root they do this for every source/target mapping; for one item they first find its parser
 * ids in both analyses. Each result method opens its own connection and advances Progress between
 * stages.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    
    
    /// <summary>
    /// Get the differences of all application objects.
    /// </summary>
    public class GetAllApplicationObjectsDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        #region Constructor
        /// <summary>
        /// Lets a derived macro reuse the whole comparison pipeline under its own id and item
        /// types; no priority, step count or long-execution flag is set here, so the caller's
        /// constructor has to set what it needs.
        /// </summary>
        public GetAllApplicationObjectsDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {

        }

        /// <summary>
        /// TotalStepDefault of 5 matches the five Progress.SetIncrease calls in each result method:
        /// one after opening the connection, one after each of the three queries, and one after
        /// building the hierarchy.
        /// </summary>
        public GetAllApplicationObjectsDif() : base("PB_GetAllApplicationObjectsDif", new VEItemType[] { VEItemType.Application })
        {
            Priority = 110;
            TotalStepDefault = 5;
            // The single-object subclass below does not set this flag, because its constructor
            // goes through the id/types constructor above.
            IsLongMacroExecution = true;
        }
        #endregion

        /// <summary>
        /// Only defers to the base check; the subclass overrides it to narrow which items are
        /// accepted.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        /// <summary>
        /// get V1 result
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            // Items are gathered in added, deleted, updated order, and filtering only removes
            // entries, so that relative order is kept when the hierarchy is built.
            List<VEItemUI> veItemList = [];

            using SqlConnection conn = GetNewConnection();
            Progress.SetIncrease();
            // Cancellation is checked only here, before any query runs; once the queries start,
            // the method runs to the end.
            CancelToken.ThrowIfCancellationRequested();
           

            // Each of the three queries is restricted to PB application objects and receives the
            // same numeric argument of 100.
            VEItemType[] itemtype = [VEItemType.PBApplicationObject];
            var application_added = this.GetAddedItems( conn, veitem, 100, itemtype);
            // The style is applied before the lists are merged, so each item keeps the style of
            // the query that returned it.
            application_added.ForEach(x => x.SetAddedStyle());
            Progress.SetIncrease();
            var application_deleted = this.GetDeletedItems(conn, veitem, 100, itemtype);
            application_deleted.ForEach(x => x.SetDeletedStyle());
            Progress.SetIncrease();
            var application_updated = this.GetUpdatedItems( conn, veitem, 100, itemtype);
            application_updated.ForEach(x => x.SetModifiedStyle());
            Progress.SetIncrease();
            veItemList.AddRange(application_added);
            veItemList.AddRange(application_deleted);
            veItemList.AddRange(application_updated);

            // Every merged item gets the flag and the comparison id, including items the filter
            // below may remove afterwards.
            veItemList.ForEach(X =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = CompareAnalyseId;
            });

            // With no filter parameters the flat list goes to the hierarchy builder with this
            // false value.
            bool displayCompleteHierarchy = false;

            // Without parameters neither filter runs, so comments and undefined elements stay in
            // the result.
            if ((CodeCompareFilterParameter)Parameters != null)
            {
                var param = (CodeCompareFilterParameter)Parameters;
                displayCompleteHierarchy = param.DisplayCompleteHierarchy;

                #region filter
                // Removes comment items when the user has chosen to hide comments.
                if (param.DisplayComments == false)
                {
                    if (veItemList.Count > 0)
                    {
                       veItemList.RemoveAll(x => (x.Type == VEItemType.PBComment) || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                }
                // Undefined elements are removed only when ShowUndefinedElement is false.
                if (param.ShowUndefinedElement == false)
                {
                    if (veItemList.Count > 0)
                    {
                        veItemList.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }
                #endregion
            }

            // Uses the same connection as the queries, so it has to run before the connection is
            // disposed at the end of the method.
            var result = this.TransformListToHierarchyForComparision(conn, veItemList, displayCompleteHierarchy);
            Progress.SetIncrease();
            return result;

        }

        /// <summary>
        /// get V2 result : hashkey
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            // Runs the same pipeline as GetResultV1; the only difference is the Ex query variants,
            // which the summary describes as the hash-key comparison.
            List<VEItemUI> veItemList = [];

            using SqlConnection conn = GetNewConnection();
            Progress.SetIncrease();
            // As in V1, this is the only cancellation check in the method.
            CancelToken.ThrowIfCancellationRequested();

            VEItemType[] itemtype = [VEItemType.PBApplicationObject];
            // The Ex variants take the same arguments as the V1 queries, so the styling, merging
            // and filtering below are unchanged.
            var application_added = this.GetAddedItemsEx(conn, veitem, 100, itemtype);
            application_added.ForEach(x => x.SetAddedStyle());
            Progress.SetIncrease();
            var application_deleted = this.GetDeletedItemsEx(conn, veitem, 100, itemtype);
            application_deleted.ForEach(x => x.SetDeletedStyle());
            Progress.SetIncrease();
            var application_updated = this.GetUpdatedItemsEx(conn, veitem, 100, itemtype);
            application_updated.ForEach(x => x.SetModifiedStyle());
            Progress.SetIncrease();
            veItemList.AddRange(application_added);
            veItemList.AddRange(application_deleted);
            veItemList.AddRange(application_updated);

            veItemList.ForEach(X =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = CompareAnalyseId; // used to get Reference of this item
            });

            // False unless the filter parameters enable the complete hierarchy.
            bool displayCompleteHierarchy = false;

            if ((CodeCompareFilterParameter)Parameters != null)
            {
                var param = (CodeCompareFilterParameter)Parameters;
                displayCompleteHierarchy = param.DisplayCompleteHierarchy;

                #region filter
                if (param.DisplayComments == false)
                {
                    if (veItemList.Count > 0)
                    {
                        veItemList.RemoveAll(x => (x.Type == VEItemType.PBComment) || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                }
                if (param.ShowUndefinedElement == false)
                {
                    if (veItemList.Count > 0)
                    {
                        veItemList.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }
                #endregion
            }

            // The structure is built from the filtered list, so items removed by the filters never
            // appear in the tree.
            var result = this.TransformListToHierarchyForComparision(conn, veItemList, displayCompleteHierarchy);
            Progress.SetIncrease();
            return result;

        }
    }

    /// <summary>
    /// Get the differences of an application object.
    /// </summary>
    public class GetApplicationObjectsDif : GetAllApplicationObjectsDif
    {
        #region Constructor
        /// <summary>
        /// Registered for PBApplicationObject items under its own id; it inherits both result
        /// methods unchanged.
        /// </summary>
        public GetApplicationObjectsDif() : base("PB_GetApplicationObjectsDif", new VEItemType[] { VEItemType.PBApplicationObject })
        {
            Priority = 110;
            TotalStepDefault = 5;
        }
        #endregion

        /// <summary>
        /// Accepts only items the base check accepts, and rejects any item whose runtime type is
        /// NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
            => base.CanSupportedVeItem(veItem) && veItem is not NumberRefVEItemType;
    }


    /// <summary>
    /// Get datawindow syntaxe comparison.
    /// </summary>
    public class GetAllDataWindowCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        #region Constructor
        /// <summary>
        /// Lets the per-item subclass register the same datawindow comparison for another item
        /// type.
        /// </summary>
        public GetAllDataWindowCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {

        }

        /// <summary>
        /// The default registration targets the datawindow container type, which GetResult always
        /// sends down the root path.
        /// </summary>
        public GetAllDataWindowCodeComparison() : base("PB_GetAllDataWindowCodeComparison", new VEItemType[] { VEItemType.PBApplicationDataWindow })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }
        #endregion

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        #region GetResult

        /// <summary>
        /// Get results
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            // Starts empty and is replaced by whichever comparison path is taken below.
            List<VEItemUI> result = [];

            using SqlConnection conn = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            // Only datawindow syntax items are compared, whichever path is taken.
            VEItemType[] itemtype = [VEItemType.PBDataWindowSyntaxe];

        
            // A non-root item that is not the container takes the per-item path. An item whose
            // HierarchyId is "/", or any PBApplicationDataWindow item, compares every
            // source/target mapping. For example, a syntax item with a HierarchyId other than "/"
            // is compared on its own.
            if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.PBApplicationDataWindow)
            {
                result = this.GetSourcesComparisonResult(veitem, conn, itemtype);
            }
            else
            {
                result = this.GetSourcesComparisonResultAtRoot(veitem, conn, itemtype);

                // A lone warning is returned as it is, skipping the filters and the hierarchy.
                // This happens, for example, with a single mapping that lacks one side. With two
                // such mappings, two warnings flow on into the hierarchy.
                if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.Warning) // item treat by another macro:not in source
                    return result;
            }

            // This increase is skipped when the lone warning returns early.
            Progress.SetIncrease();

            bool displayCompleteHierarchy = false;

            if ((CodeCompareFilterParameter)Parameters != null)
            {
                var param = (CodeCompareFilterParameter)Parameters;
                displayCompleteHierarchy = param.DisplayCompleteHierarchy;

                #region filter
                if (param.DisplayComments == false)
                {
                    // Unlike the application macros, this runs without an empty-list check;
                    // RemoveAll on an empty list simply removes nothing.
                    result.RemoveAll(x => (x.Type == VEItemType.PBComment) || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);

                }
                if (param.ShowUndefinedElement == false)
                {

                    result.RemoveAll(x => x.Type == VEItemType.Undefined);

                }
                #endregion
            }

            // Uses the target-hierarchy builder, not the comparison builder used by the
            // application-object macros.
            var reslist = this.TransformListToHierarchyTarget(conn, result, displayCompleteHierarchy);
            Progress.SetIncrease();

            return reslist;
        }



        /// <summary>
        /// Get Results at root : all possible analysis
        /// </summary>
        /// <param name="veitem"></param>
        /// <param name="conn"></param>
        /// <param name="itemtype"></param>
        /// <returns></returns>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> list = new List<VEItemUI>();
            // Each mapping entry pairs a source (Key) with a target (Value); either side may be
            // null.
            var mapping = this.GetSourcesMappingItems(conn, veitem);

            // Reserves three steps per mapping for the three queries. For example, 4 mappings add
            // 12 steps; if one of them lacks a side, 3 are taken back below, leaving 9 for the
            // three complete pairs.
            Progress.TotalStep += mapping.Count() * 3;

            foreach (var item in mapping)
            {
                var source = item.Key;
                var target = item.Value;

                // A pair that lacks a side gets a warning item and no queries, and its reserved
                // steps are released.
                if (source == null || target == null) // if item is only one on two sources
                {
                    list.Add(this.CreateWarningItemSourceTargetNull());
                    Progress.TotalStep -= 3;
                    continue;
                }

                // At the root, added and deleted child items are included; the per-item method
                // passes false.
                bool addanddelcases = true; // Add child/deleted child

                var application_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, addanddelcases);
                application_added.ForEach(x => x.SetAddedStyle());
                list.AddRange(application_added);

                Progress.SetIncrease();

                var application_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, addanddelcases);
                application_deleted.ForEach(x => x.SetDeletedStyle());
                list.AddRange(application_deleted);

                Progress.SetIncrease();

                var application_updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, addanddelcases);
                application_updated.ForEach(x => x.SetModifiedStyle());
                list.AddRange(application_updated);

                Progress.SetIncrease();

            }
            // A final increase after all mappings, counted apart from the per-mapping steps.
            Progress.SetIncrease();

            return list;
        }

        /// <summary>
        /// Get Results
        /// </summary>
        /// <param name="veitem"></param>
        /// <param name="conn"></param>
        /// <param name="itemtype"></param>
        /// <returns></returns>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> list = new List<VEItemUI>();

            // Filled below from the analysis the item is found in and from its counterpart in the
            // other analysis.
            VEItemUI? sourceparserid = null; // get sourceparser id
            VEItemUI? targetparserid = null;

            // Decides which parser id is read from the item itself and which one is looked up from
            // the other side.
            bool present = this.ItemPresentInSource(conn, veitem);
            bool addanddelcases = false;
            string SourceName = string.Empty;

            if (present)
            {
                // The same name is computed in both branches; it is stored in Name after the
                // branch.
                SourceName = this.GetSourceTargetName(conn, veitem);
                // get targetParserId From SourceParserId or SourceParserId
                targetparserid = this.GetTargetParserIdFromSource(conn, veitem);
                sourceparserid = this.GetItemParserId(conn, veitem);


                // A source with no target is shown as deleted. If neither id is found, nothing is
                // added at all.
                if (targetparserid == null && sourceparserid != null)
                {
                    list.Add(sourceparserid);
                    sourceparserid.SetDeletedStyle();
                }
                else if (targetparserid != null && sourceparserid != null)
                {
                    // Added and deleted children are queried only when both ids exist; updated
                    // children are handled once, after both branches.
                    var application_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparserid, targetparserid, addanddelcases);
                    application_added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(application_added);

                    var application_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparserid, targetparserid, addanddelcases);
                    application_deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(application_deleted);
                }


                // Each branch advances Progress once, whatever case it took.
                Progress.SetIncrease();
            }
            else
            {
                SourceName = this.GetSourceTargetName(conn, veitem);
                // get SourceParserId From TargetParserId or TargetParserId
                sourceparserid = this.GetSourceParserIdFromTarget(conn, veitem);
                targetparserid = this.GetItemParserId(conn, veitem);

                // A target with no source is shown as a single added item.
                if (sourceparserid == null && targetparserid != null)
                {
                    list.Add(targetparserid);
                    targetparserid.SetAddedStyle();
                }
                else if (targetparserid != null && sourceparserid != null)
                {
                    var application_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparserid, targetparserid, addanddelcases);
                    application_added.ForEach(x => x.SetAddedStyle());
                    list.AddRange(application_added);

                    var application_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparserid, targetparserid, addanddelcases);
                    application_deleted.ForEach(x => x.SetDeletedStyle());
                    list.AddRange(application_deleted);
                }
                
                Progress.SetIncrease();
            }
            // Overwrites the macro's Name property, so the value stays on the instance after this
            // call.
            Name = SourceName;


            // A side-only item therefore never gets updated entries; updated items require both
            // parser ids.
            if (targetparserid != null && sourceparserid != null) // no treat status = added / deleted 
            {
                var application_updated = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparserid, targetparserid, addanddelcases);
                application_updated.ForEach(x => x.SetModifiedStyle());
                list.AddRange(application_updated);
            }


            // Returns the flat list; GetResult filters it and builds the hierarchy.
            return list;
        }
        #endregion
    }



    /// <summary>
    /// Get datawindow syntaxe comparison.
    /// </summary>
    public class GetDataWindowCodeComparison : GetAllDataWindowCodeComparison
    {
        #region Constructor
        /// <summary>
        /// Registered for datawindow syntax items. Such an item takes the per-item path in
        /// GetResult unless its HierarchyId is "/".
        /// </summary>
        public GetDataWindowCodeComparison() : base("PB_GetDataWindowCodeComparison", new VEItemType[] { VEItemType.PBDataWindowSyntaxe })
        {
            Priority = 200;
            TotalStepDefault = 5;
        }
        #endregion

        /// <summary>
        /// Only defers to the base check, so every syntax item the base accepts is handled.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }
    }
}
