/*
 * Compares two analyses for the PL/SQL scripts and program units under a file or function node and
 * returns the added, deleted and modified items as a tree. Each result method opens one connection
 * and queries the three change sets in order: added, then deleted, then updated. It gives each set
 * its display style, merges the sets and stamps every item with the comparison id. It then applies
 * the comparison filter options and rebuilds a hierarchy from what is left. The two methods differ
 * only in the query helpers they call: GetResultV1 uses the plain ones and GetResultV2_ByHash uses
 * the Ex variants. Both call SetIncrease five times, which matches TotalStepDefault.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.PLSQL.CodeCompare;

public class GetAllFunctionsDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
{
    /// <summary>
    /// Lets a subclass reuse this comparison flow under its own macro id and item types, as
    /// GetFunctionsDif does, without the defaults set below.
    /// </summary>
    public GetAllFunctionsDif(string id, VEItemType[] supportedItemTypes)
        : base(id, supportedItemTypes)
    { }

    /// <summary>
    /// Default registration for file and function nodes. TotalStepDefault is 5 because each result
    /// method advances progress exactly five times.
    /// </summary>
    public GetAllFunctionsDif() : base("Plsql_GetAllFunctionsDif", new[] { VEItemType.PL_File, VEItemType.PL_Function })
    {
        this.Priority = 110;
        this.TotalStepDefault = 5;
        this.IsLongMacroExecution = true;
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_all;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        // ne pas proposer la fonction sur le xx_all
        if (veItem.Type == VEItemType.PL_Function)
        {
            return veItem is not NumberRefVEItemType;
        }
        else
        {
            return base.CanSupportedVeItem(veItem);
        }
    }

    /// <summary>
    /// The order added, deleted, updated only decides how the merged list is ordered before the
    /// tree is built; each set is styled before the merge, so an item's style follows the set it
    /// came from.
    /// </summary>
    public override List<VEItemUI> GetResultV1(VEItemUI veitem)
    {
        List<VEItemUI> items = new List<VEItemUI>();

        using (SqlConnection conn = GetNewConnection())
        {
            this.Progress.SetIncrease();
            this.CancelToken.ThrowIfCancellationRequested();

            // Only scripts and program units are compared, so other descendants of the node never
            // appear in the result.
            VEItemType[] veitemChildrenTypes = new VEItemType[] { VEItemType.PL_Script, VEItemType.PL_ProgramUnit };
            List<VEItemUI> added = this.GetAddedItems(conn, veitem, 100, veitemChildrenTypes);
            added.ForEach(x => x.SetAddedStyle());
            this.Progress.SetIncrease();

            List<VEItemUI> deleted = this.GetDeletedItems(conn, veitem, 100, veitemChildrenTypes);
            deleted.ForEach(x => x.SetDeletedStyle());
            this.Progress.SetIncrease();

            List<VEItemUI> updated = this.GetUpdatedItems(conn, veitem, 100, veitemChildrenTypes);
            updated.ForEach(x => x.SetModifiedStyle());
            this.Progress.SetIncrease();

            items.AddRange(added);
            items.AddRange(deleted);
            items.AddRange(updated);

            // Every item, whatever its change kind, is marked to reference itself and tagged with
            // this comparison's analysis id. This happens before filtering, so removed items are
            // tagged too.
            items.ForEach((X) =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = this.CompareAnalyseId;
            });

            // If Parameters is not a CodeCompareFilterParameter, nothing is filtered and the flat
            // hierarchy mode stays off.
            bool displayCompleteHierarchy = false;
            if (this.Parameters is CodeCompareFilterParameter)
            {
                CodeCompareFilterParameter filterParameter = (CodeCompareFilterParameter)this.Parameters;
                displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;

                if (!filterParameter.DisplayComments)
                {
                    // Hiding comments also drops variables and inline comment items, not just
                    // PL_Comment entries.
                    items.RemoveAll((x => (x.Type == VEItemType.PL_Comment || x.Type == VEItemType.N_SentenceInCobol || x.Type == VEItemType.PL_Variable || x.Type == VEItemType.N_CommentaryInline)));
                }

                if (!filterParameter.ShowUndefinedElement)
                {
                    items.RemoveAll((x => (x.Type == VEItemType.N_Void)));
                }
            }

            // The tree is built only from the items that survived filtering. The
            // complete-hierarchy flag is passed through to that step.
            items = this.TransformListToHierarchyForComparision(conn, items, displayCompleteHierarchy);
            this.Progress.SetIncrease();

            return items;
        }
    }

    /// <summary>
    /// Same flow, filters and progress steps as GetResultV1, but the three change sets come from
    /// GetAddedItemsEx, GetDeletedItemsEx and GetUpdatedItemsEx.
    /// </summary>
    public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
    {
        List<VEItemUI> items = new List<VEItemUI>();

        using (SqlConnection conn = GetNewConnection())
        {
            this.Progress.SetIncrease();
            this.CancelToken.ThrowIfCancellationRequested();

            VEItemType[] veitemChildrenTypes = new VEItemType[] { VEItemType.PL_Script, VEItemType.PL_ProgramUnit };
            List<VEItemUI> added = this.GetAddedItemsEx(conn, veitem, 100, veitemChildrenTypes);
            added.ForEach(x => x.SetAddedStyle());
            this.Progress.SetIncrease();

            List<VEItemUI> deleted = this.GetDeletedItemsEx(conn, veitem, 100, veitemChildrenTypes);
            deleted.ForEach(x => x.SetDeletedStyle());
            this.Progress.SetIncrease();

            List<VEItemUI> updated = this.GetUpdatedItemsEx(conn, veitem, 100, veitemChildrenTypes);
            updated.ForEach(x => x.SetModifiedStyle());
            this.Progress.SetIncrease();

            items.AddRange(added);
            items.AddRange(deleted);
            items.AddRange(updated);

            items.ForEach((X) =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = this.CompareAnalyseId;
            });

            bool displayCompleteHierarchy = false;
            if (this.Parameters is CodeCompareFilterParameter)
            {
                CodeCompareFilterParameter filterParameter = (CodeCompareFilterParameter)this.Parameters;
                displayCompleteHierarchy = filterParameter.DisplayCompleteHierarchy;

                if (!filterParameter.DisplayComments)
                {
                    items.RemoveAll((x => (x.Type == VEItemType.PL_Comment || x.Type == VEItemType.N_SentenceInCobol || x.Type == VEItemType.PL_Variable || x.Type == VEItemType.N_CommentaryInline)));
                }

                if (!filterParameter.ShowUndefinedElement)
                {
                    items.RemoveAll((x => (x.Type == VEItemType.N_Void)));
                }
            }

            items = this.TransformListToHierarchyForComparision(conn, items, displayCompleteHierarchy);
            this.Progress.SetIncrease();

            return items;
        }
    }
}
