/*
 * Lists the schema differences of a comparison for a database or schema root. It opens a
 * connection, collects added, deleted and modified Schema items, styles each list, stamps the
 * comparison id, filters by the user's parameters and turns the flat list into a hierarchy.
 * GetResultV1 and GetResultV2_ByHash follow the same path and differ only in calling the Ex
 * variants of the three base-class queries. Each run reports five progress steps, matching
 * TotalStepDefault, and all queries share one connection that is disposed once the hierarchy is
 * built.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeCompare;

public class GetAllSchemasDif: CodeCompareBase, IVEMacroComparaison
{
    /// <summary>
    /// Lets subclasses supply their own macro id and item types while reusing both result methods
    /// unchanged.
    /// </summary>
    public GetAllSchemasDif(string id, VEItemType[] supportedItemTypes): base(id, supportedItemTypes)
    {
    }

    public GetAllSchemasDif(): base(
        "TS_GetAllSchemasDif",
        [VEItemType.Database, VEItemType.TSRootSchema])
    {
        this.Priority = 109;
        // Five steps match the five Progress.SetIncrease calls made by each result method.
        this.TotalStepDefault = 5;
        this.IsLongMacroExecution = true;
    }

    /// <summary>
    /// A TSRootSchema item is accepted only when it is not a NumberRefVEItemType, and every other
    /// type is left to the base check.
    /// </summary>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        if (veItem.Type == VEItemType.TSRootSchema)
        {
            return veItem is not NumberRefVEItemType;
        }

        return base.CanSupportedVeItem(veItem);
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.ve_all;
    }

    public override List<VEItemUI> GetResultV1(VEItemUI veitem)
    {
        List<VEItemUI> toReturn = new List<VEItemUI>();

        using (SqlConnection connection = GetNewConnection())
        {
            this.Progress.SetIncrease();

            this.CancelToken.ThrowIfCancellationRequested();

            // Only schema items are queried, and the same array is passed to all three lookups.
            VEItemType[] itemType = [VEItemType.Schema];

            //Added
            List<VEItemUI> added = this.GetAddedItems(connection, veitem, 100, itemType);
            added.ForEach(x => x.SetAddedStyle());

            this.Progress.SetIncrease();

            //Deleted
            List<VEItemUI> deleted = this.GetDeletedItems(connection, veitem, 100, itemType);
            deleted.ForEach(x => x.SetDeletedStyle());

            this.Progress.SetIncrease();

            //Modified
            List<VEItemUI> modified = this.GetUpdatedItems(connection, veitem, 100, itemType);
            modified.ForEach(x => x.SetModifiedStyle());

            this.Progress.SetIncrease();

            // Added, deleted and modified items are appended in that order, which is the order
            // they are handed to the hierarchy transform.
            toReturn.AddRange(added);
            toReturn.AddRange(deleted);
            toReturn.AddRange(modified);

            // Every collected item gets AddRefHimSelf and the run's comparison id, whatever its
            // state.
            toReturn.ForEach(X =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = this.CompareAnalyseId;
            });

            bool displayCompleteHierarchy = false;
            // This is a plain cast, so a null Parameters leaves param null and skips all filtering
            // with a flat display, while any other parameter type throws InvalidCastException.
            CodeCompareFilterParameter param = (CodeCompareFilterParameter)this.Parameters;

            if (param != null)
            {
                displayCompleteHierarchy = param.DisplayCompleteHierarchy;

                if (!param.DisplayComments)
                {
                    // Removes every TS_Comment item when comments are hidden.
                    toReturn.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment ||
                                            x.Type == VEItemType.TS_Comment ||
                                            x.Type == VEItemType.TS_Comment);
                }

                if (!param.ShowUndefinedElement)
                {
                    toReturn.RemoveAll(x => x.Type == VEItemType.Undefined);
                }
            }

            // This stays inside the using block because the transform takes the still-open
            // connection, and it is followed by the fifth progress step.
            List<VEItemUI> result = this.TransformListToHierarchyForComparision(connection, toReturn, displayCompleteHierarchy);
            this.Progress.SetIncrease();

            return result;
        }
    }

    public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
    {
        List<VEItemUI> toReturn = new List<VEItemUI>();

        using (SqlConnection connection = GetNewConnection())
        {
            this.Progress.SetIncrease();

            // Cancellation is checked here, before the first query, and is not checked again
            // within this method.
            this.CancelToken.ThrowIfCancellationRequested();

            VEItemType[] itemType = [VEItemType.Schema];

            //Added
            List<VEItemUI> added = this.GetAddedItemsEx(connection, veitem, 100, itemType);
            added.ForEach(x => x.SetAddedStyle());

            this.Progress.SetIncrease();

            //Deleted
            List<VEItemUI> deleted = this.GetDeletedItemsEx(connection, veitem, 100, itemType);
            deleted.ForEach(x => x.SetDeletedStyle());

            this.Progress.SetIncrease();

            //Modified
            List<VEItemUI> modified = this.GetUpdatedItemsEx(connection, veitem, 100, itemType);
            modified.ForEach(x => x.SetModifiedStyle());

            this.Progress.SetIncrease();

            toReturn.AddRange(added);
            toReturn.AddRange(deleted);
            toReturn.AddRange(modified);

            toReturn.ForEach(X =>
            {
                X.AddRefHimSelf = true;
                X.CompareAnalysisId = this.CompareAnalyseId;
            });

            bool displayCompleteHierarchy = false;
            CodeCompareFilterParameter param = (CodeCompareFilterParameter)this.Parameters;

            if (param != null)
            {
                displayCompleteHierarchy = param.DisplayCompleteHierarchy;

                if (!param.DisplayComments)
                {
                    toReturn.RemoveAll(x => x.Type == VEItemType.TS_Comment || x.Type == VEItemType.TS_Comment ||
                                            x.Type == VEItemType.TS_Comment ||
                                            x.Type == VEItemType.TS_Comment);
                }

                if (!param.ShowUndefinedElement)
                {
                    toReturn.RemoveAll(x => x.Type == VEItemType.Undefined);
                }
            }

            List<VEItemUI> result = this.TransformListToHierarchyForComparision(connection, toReturn, displayCompleteHierarchy);
            this.Progress.SetIncrease();

            return result;
        }
    }
}
