/*
 * Lists the TS_Table items that were added, deleted or updated between two analyses and returns
 * them as a hierarchy built for comparison display. Both result methods take the same path: open
 * one connection, run the added, deleted and updated queries in turn, style each group, tag every
 * item with the compared analysis, filter by the filter parameters, then build the hierarchy on
 * that same connection. The two methods differ only in which query helpers they call. GetTypesDif
 * reuses this behaviour under its own id and support rule.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare
{
    public class GetAllTypesDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
    {
        public GetAllTypesDif(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {
        }
        /// <summary>
        /// The parameterless form registers under "TS_GetAllTypesDif" for DELETED_DEFINITION items.
        /// TotalStepDefault of 5 matches the five Progress.SetIncrease calls in each result method.
        /// </summary>
        public GetAllTypesDif() : base("TS_GetAllTypesDif", new[] { VEItemType.DELETED_DEFINITION })
        {
            Priority = 115;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        /// <summary>
        /// Adds no rule of its own, so support is decided entirely by the base class.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                // Each of the five increases marks one stage: added, deleted, updated, merge and
                // filter, then hierarchy done.
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                // Only TS_Table items are queried, and the same value 100 goes to each of the
                // three queries.
                VEItemType[] types = new[] { VEItemType.TS_Table };
                var itemsAdd = this.GetAddedItems(conn, veitem, 100, types);
                itemsAdd.ForEach(x => x.SetModifiedStyle());
                
                Progress.SetIncrease();
                var itemsDel = this.GetDeletedItems(conn, veitem, 100, types);
                itemsDel.ForEach(x => x.SetDeletedStyle());
                Progress.SetIncrease();
                var itemsUpd = this.GetUpdatedItems(conn, veitem, 100, types);
                itemsUpd.ForEach(x => x.SetModifiedStyle());
                
                Progress.SetIncrease();
                results.AddRange(itemsAdd);
                results.AddRange(itemsDel);
                results.AddRange(itemsUpd);
                // Every item is tagged with CompareAnalyseId and AddRefHimSelf before filtering,
                // so items that survive the filters already carry both values into the hierarchy
                // step.
                results.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = CompareAnalyseId; });
                bool displayCompleteHierarchy = false;
                // A null Parameters gives null here, which keeps the defaults: no complete
                // hierarchy, and comments and None-typed items are kept. Parameters of any other
                // type make this cast throw.
                CodeCompareFilterParameter codeCompareParameters = (CodeCompareFilterParameter)Parameters;
                if (codeCompareParameters != null)
                {
                    displayCompleteHierarchy = codeCompareParameters.DisplayCompleteHierarchy;
                    if (!codeCompareParameters.DisplayComments)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment);
                    }
                    if (!codeCompareParameters.ShowUndefinedElement)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                // The hierarchy is built only from items that passed the filters, so anything
                // removed above never appears in the tree.
                var final = this.TransformListToHierarchyForComparision(conn,results, displayCompleteHierarchy);                
                var resultats = final;
                Progress.SetIncrease();
                return resultats;
            }
        }

        /// <summary>
        /// Follows GetResultV1 step for step but uses the Ex query variants.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                VEItemType[] types = new[] { VEItemType.TS_Table };
                var itemsAdd = this.GetAddedItemsEx(conn, veitem, 100, types);
                itemsAdd.ForEach(x => x.SetModifiedStyle());

                Progress.SetIncrease();
                var itemsDel = this.GetDeletedItemsEx(conn, veitem, 100, types);
                itemsDel.ForEach(x => x.SetDeletedStyle());
                Progress.SetIncrease();
                var itemsUpd = this.GetUpdatedItemsEx(conn, veitem, 100, types);
                itemsUpd.ForEach(x => x.SetModifiedStyle());

                Progress.SetIncrease();
                results.AddRange(itemsAdd);
                results.AddRange(itemsDel);
                results.AddRange(itemsUpd);
                results.ForEach(X => { X.AddRefHimSelf = true; X.CompareAnalysisId = CompareAnalyseId; });
                bool displayCompleteHierarchy = false;
                CodeCompareFilterParameter codeCompareParameters = (CodeCompareFilterParameter)Parameters;
                if (codeCompareParameters != null)
                {
                    displayCompleteHierarchy = codeCompareParameters.DisplayCompleteHierarchy;
                    if (!codeCompareParameters.DisplayComments)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment);
                    }
                    if (!codeCompareParameters.ShowUndefinedElement)
                    {
                        results.RemoveAll(x => x.Type == VEItemType.None);
                    }
                }

                var final = this.TransformListToHierarchyForComparision(conn, results, displayCompleteHierarchy);
                var resultats = final;
                Progress.SetIncrease();
                return resultats;
            }
        }

    }

    /// <summary>
    /// Registers under "TS_GetTypesDif" for TS_Table items and inherits both result methods
    /// unchanged.
    /// </summary>
    public class GetTypesDif : GetAllTypesDif
    {
        public GetTypesDif() : base("TS_GetTypesDif", new[] { VEItemType.TS_Table })
        {
            Priority = 115;
            TotalStepDefault = 5;
        }

        /// <summary>
        /// Uses the base-level support test and also rejects NumberRefVEItemType items.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItemBase(veItem) && !(veItem is NumberRefVEItemType);
        }
    }

}
