/*
 * Builds a comparison of GUI objects between analyses. It asks for the added, deleted and modified
 * items, styles each group to match, and merges them into one list. Every item in that list is
 * tagged with the current comparison analysis id. Optional filter parameters then drop some item
 * types, and what is left becomes a hierarchy. GetResultV1 and GetResultV2_ByHash follow the same
 * steps but call different base-class query methods, and each runs every query and the final
 * transform on one connection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare;

public class GetAllMenusDif : CodeCompareBase, IVEMacroComparaison, VEICompareDefaultExecution
{
    public GetAllMenusDif(string id, VEItemType[] supportedItemTypes) :
        base (id, supportedItemTypes)
    {}

    /// <summary>
    /// The default macro applies to ObjectDefinition items. A TotalStepDefault of 5 matches the
    /// five progress increments each result method reports: one at start, one after each of the
    /// three queries, and one after the hierarchy transform.
    /// </summary>
    public GetAllMenusDif() : base("PB_GetAllMenusDif", new[] { VEItemType.ObjectDefinition })
    {
        this.Priority = 110;
        this.TotalStepDefault = 5;
        this.IsLongMacroExecution = true;
    }
    
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem);
    }
    
    protected override Bitmap InitImg()
    {
        return Img.ve_all;
    }
    public override List<VEItemUI> GetResultV1(VEItemUI veitem)
    {
        List<VEItemUI> listResult = new List<VEItemUI>();
        // The hierarchy transform also uses this connection, so it must run inside the using block
        // before the connection is disposed.
        using (SqlConnection conn = this.GetNewConnection())
        {
            //init the progressbar
            IVEProgressReporterHelper.SetIncrease(Progress);
            // Cancellation is checked only here. Once the queries start, a cancel request is not
            // seen until the method returns.
            CancelToken.ThrowIfCancellationRequested();
            // Only GuiObject items are looked up in the added, deleted and modified queries,
            // whatever type the selected item has.
            VEItemType[] veItemTypes = { VEItemType.GuiObject };

            //4 Call added
            List<VEItemUI> liste_final_added = this.GetAddedItems(conn, veitem, 100, veItemTypes);
            // Each group is styled before the lists are merged, because a merged item no longer
            // shows whether it was added, deleted or modified.
            liste_final_added.ForEach(x => x.SetAddedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);

            //5 Call deleted
            List<VEItemUI> liste_final_deleted = this.GetDeletedItems(conn, veitem, 100, veItemTypes);
            liste_final_deleted.ForEach(x => x.SetDeletedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);

            //6 Call modified
            List<VEItemUI> liste_final_modified = this.GetUpdatedItems(conn, veitem, 100, veItemTypes);
            liste_final_modified.ForEach(x => x.SetModifiedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);
               
            listResult.AddRange(liste_final_added);
            listResult.AddRange(liste_final_deleted);
            listResult.AddRange(liste_final_modified);

            // Every item is stamped before filtering, so items that are later removed have been
            // stamped too.
            listResult.ForEach(X =>
                                   {
                                       X.AddRefHimSelf = true;
                                       X.CompareAnalysisId = base.CompareAnalyseId;
                                   });
            
            // If Parameters is not a CodeCompareFilterParameter, nothing is filtered out and the
            // hierarchy is built with DisplayCompleteHierarchy set to false.
            bool DisplayCompleteHierarchy = false;
            if (Parameters is CodeCompareFilterParameter codeCompareParams) 
            {
                DisplayCompleteHierarchy = codeCompareParams.DisplayCompleteHierarchy;
                //Comments
                if (!codeCompareParams.DisplayComments)
                {
                    // When comments are hidden, PBComment, Caption and Trigger items are removed
                    // from all three groups.
                    listResult.RemoveAll(x => (x.Type == VEItemType.PBComment) || (x.Type == VEItemType.Caption) || (x.Type == VEItemType.PBComment) || (x.Type == VEItemType.Trigger));
                }
                //Show Undefined
                if (!codeCompareParams.ShowUndefinedElement)
                {
                    listResult.RemoveAll(x => (x.Type == VEItemType.Undefined));
                }
            }
            // Filtering runs before this call, so removed items never reach the hierarchy.
            var liste_final = this.TransformListToHierarchyForComparision(conn, listResult, DisplayCompleteHierarchy);
            IVEProgressReporterHelper.SetIncrease(Progress);
            return liste_final;
        }
    }
    
        
    /// <summary>
    /// Follows the same steps and progress counts as GetResultV1, but gets its three groups from
    /// the Ex query variants.
    /// </summary>
    public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
    {
        List<VEItemUI> listResult = new List<VEItemUI>();
        using (SqlConnection conn = this.GetNewConnection())
        {
            //init the progressbar
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            VEItemType[] veItemTypes = { VEItemType.GuiObject };

            //4 Call added
            List<VEItemUI> liste_final_added = this.GetAddedItemsEx(conn, veitem, 100, veItemTypes);
            liste_final_added.ForEach(x => x.SetAddedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);

            //5 Call deleted
            List<VEItemUI> liste_final_deleted = this.GetDeletedItemsEx(conn, veitem, 100, veItemTypes);
            liste_final_deleted.ForEach(x => x.SetDeletedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);

            //6 Call modified
            List<VEItemUI> liste_final_modified = this.GetUpdatedItemsEx(conn, veitem, 100, veItemTypes);
            liste_final_modified.ForEach(x => x.SetModifiedStyle());
            IVEProgressReporterHelper.SetIncrease(Progress);
               
            listResult.AddRange(liste_final_added);
            listResult.AddRange(liste_final_deleted);
            listResult.AddRange(liste_final_modified);

            listResult.ForEach(X =>
                                   {
                                       X.AddRefHimSelf = true;
                                       X.CompareAnalysisId = base.CompareAnalyseId;
                                   });
            
            bool DisplayCompleteHierarchy = false;
            if (Parameters is CodeCompareFilterParameter codeCompareParams) 
            {
                DisplayCompleteHierarchy = codeCompareParams.DisplayCompleteHierarchy;
                //Comments
                if (!codeCompareParams.DisplayComments)
                {
                    listResult.RemoveAll(x => (x.Type == VEItemType.PBComment) || (x.Type == VEItemType.Caption) || (x.Type == VEItemType.PBComment) || (x.Type == VEItemType.Trigger));
                }
                //Show Undefined
                if (!codeCompareParams.ShowUndefinedElement)
                {
                    listResult.RemoveAll(x => (x.Type == VEItemType.Undefined));
                }
            }
            var liste_final = this.TransformListToHierarchyForComparision(conn, listResult, DisplayCompleteHierarchy);
            IVEProgressReporterHelper.SetIncrease(Progress);
            return liste_final;
        }
    }
}
/// <summary>
/// Narrows the menu comparison to a single GUI object under its own macro id, and reuses both
/// result methods unchanged.
/// </summary>
public class GetMenusDif : GetAllMenusDif {
    public GetMenusDif() : base("PB_GetMenusDif", new[] { VEItemType.GuiObject }) {
        this.Priority = 110;
        // Sets the same step count as the parent class, since the same result methods report
        // progress. IsLongMacroExecution is not set here.
        this.TotalStepDefault = 5;
    }
    
    public override bool CanSupportedVeItem(VEItemUI veItem) {
        // Rejects NumberRefVEItemType items even when the base class accepts them.
        return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
    }
}
