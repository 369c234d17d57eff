/*
 * Compares PowerBuilder DataWindow items under a selected item. Each run opens one SQL connection
 * and fetches the added, deleted and updated DataWindows. It colours each item with the matching
 * comparison style and stamps it with the current compare analysis id. When the filter parameters
 * ask for it, it drops comment and undefined entries, then shapes the flat list into a hierarchy.
 * GetResultV1 and GetResultV2_ByHash share this flow and differ only in that the second uses the
 * Ex query helpers. The base class is registered for window items; the derived class is registered
 * for DataWindow items and turns away NumberRefVEItemType items.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    /// <summary>
    /// Implements a normal DataWindowObject comparison
    /// </summary>
    public class GetAllDataWindowsDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        #region Constructor

        /// <summary>
        /// Lets derived macros register under their own id and item types. Unlike the parameterless
        /// constructor it sets no priority, step count or long-run flag, so derived constructors
        /// must set those themselves.
        /// </summary>
        public GetAllDataWindowsDif(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        { }

        /// <summary>
        /// The five default steps match the five progress increments that each GetResult method
        /// makes during a run.
        /// </summary>
        public GetAllDataWindowsDif()
            : base("PB_GetAllDataWindowsDif", new[] { VEItemType.PBWindow })
        {
            Priority = 110;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }


        /// <summary>
        /// Adds no rule of its own, so acceptance is whatever the base class decides.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        #endregion

        #region GetResult

        /// <summary>
        /// Before the hierarchy is built, results are ordered as added, then deleted, then updated.
        /// Every query shares the one connection opened here, and the using block disposes it even
        /// when the cancellation exception is thrown.
        /// </summary>
        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            var resultlist = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Cancellation is checked only once, here, before the first query.
                CancelToken.ThrowIfCancellationRequested();
                // Only DataWindow items are looked up, even though the default constructor
                // registers the macro for windows.
                var supportedtypes = new VEItemType[] { VEItemType.PBDataWindow };
                List<VEItemUI> itemsadded = this.GetAddedItems(conn, veitem, 100, supportedtypes);
                itemsadded.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> itemsdeleted = this.GetDeletedItems(conn, veitem, 100, supportedtypes);
                itemsdeleted.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);
                var itemsupdated = this.GetUpdatedItems(conn, veitem, 100, supportedtypes);
                itemsupdated.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);

                resultlist.AddRange(itemsadded);
                resultlist.AddRange(itemsdeleted);
                resultlist.AddRange(itemsupdated);

                // The id and flag are applied before filtering, so items removed by the filters
                // below are stamped too but never returned.
                resultlist.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool displaycompletehierarchy = false;
                // The direct cast throws InvalidCastException if Parameters holds another type.
                // When it is null, both filters are skipped, so comments and undefined items stay
                // and displaycompletehierarchy stays false.
                var filterparameter = (CodeCompareFilterParameter)Parameters;
                if (filterparameter != null)
                {
                    displaycompletehierarchy = filterparameter.DisplayCompleteHierarchy;

                    // Comment-kind items, meaning PB comments and variable comment blocks, are
                    // removed whatever their change kind.
                    if (!filterparameter.DisplayComments)
                    {
                        resultlist.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.VariableCommentBlock || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }

                    // Undefined items are dropped only when the filter explicitly hides them.
                    if (!filterparameter.ShowUndefinedElement)
                    {
                        resultlist.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // Builds the returned tree from the styled, filtered list on the same connection,
                // so this step must run inside the using block.
                var result = this.TransformListToHierarchyForComparision(conn, resultlist, displaycompletehierarchy);
                // This is the fifth increment of the run, which reaches the default total of five
                // steps.
                IVEProgressReporterHelper.SetIncrease(Progress);

                return result;
            }
        }

        /// <summary>
        /// Gets the result v2 - By Hash
        /// </summary>
        /// <param name="veitem">The veitem.</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            // Follows the same steps as GetResultV1, including the five progress increments; only
            // the three query helpers differ.
            var resultlist = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                var supportedtypes = new VEItemType[] { VEItemType.PBDataWindow };
                // The Ex helpers receive exactly the same arguments as their counterparts in
                // GetResultV1.
                List<VEItemUI> itemsadded = this.GetAddedItemsEx(conn, veitem, 100, supportedtypes);
                itemsadded.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> itemsdeleted = this.GetDeletedItemsEx(conn, veitem, 100, supportedtypes);
                itemsdeleted.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);
                var itemsupdated = this.GetUpdatedItemsEx(conn, veitem, 100, supportedtypes);
                itemsupdated.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                IVEProgressReporterHelper.SetIncrease(Progress);

                resultlist.AddRange(itemsadded);
                resultlist.AddRange(itemsdeleted);
                resultlist.AddRange(itemsupdated);

                resultlist.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = CompareAnalyseId;
                });

                bool displaycompletehierarchy = false;
                var filterparameter = (CodeCompareFilterParameter)Parameters;
                if (filterparameter != null)
                {
                    displaycompletehierarchy = filterparameter.DisplayCompleteHierarchy;

                    if (!filterparameter.DisplayComments)
                    {
                        resultlist.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.VariableCommentBlock || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }

                    if (!filterparameter.ShowUndefinedElement)
                    {
                        resultlist.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                var result = this.TransformListToHierarchyForComparision(conn, resultlist, displaycompletehierarchy);
                IVEProgressReporterHelper.SetIncrease(Progress);

                return result;
            }
        }

        #endregion

        #region Override

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        #endregion
    }

    /// <summary>
    /// Registered for DataWindow items and inherits both GetResult flows unchanged. Unlike the
    /// base, its constructor does not set IsLongMacroExecution.
    /// </summary>
    public class GetDataWindowsDif : GetAllDataWindowsDif
    {
        public GetDataWindowsDif()
            : base("PB_GetDataWindowsDif", new[] { VEItemType.PBDataWindow })
        {
            Priority = 110;
            TotalStepDefault = 5;
        }
        /// <summary>
        /// Accepts whatever the base accepts, except instances of NumberRefVEItemType.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
    }
}
