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

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare;

/// <summary>
/// Macro comparing libraries between the source and target analyses; the base constructor gets an
/// empty list of supported item types.
/// </summary>
public class GetAllPBLsCodeComparison : CompareSourcesBase, IVEMacroComparaison
{
    public GetAllPBLsCodeComparison(string id, VEItemType[] supportedItemTypes) :
        base (id, supportedItemTypes)
    {}

    /// <summary>
    /// Priority 200 puts this macro after the menu comparison, which uses 110.
    /// </summary>
    public GetAllPBLsCodeComparison() : base ("PB_GetAllPBLsCodeComparison", new VEItemType[] {})
    {
        this.Priority = 200;
        this.TotalStepDefault = 5;
        this.IsLongMacroExecution = true;
    }
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
    }
    
    protected override Bitmap InitImg()
    {
        return Img.ve_all;
    }

    /// <summary>
    /// An item below the root that is not itself a PBL gets the per-item comparison; the root and the PBLs
    /// themselves go through the full mapping, as in the other source comparisons.
    /// </summary>
    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        VEItemType[] types = new VEItemType[] { VEItemType.PBPbl };
        using (SqlConnection conn = GetNewConnection())
        {
            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();
            if (veitem.HierarchyId != "/" && !types.Contains(veitem.Type))
            {
                return GetSourcesComparisonResult(veitem, conn, types);
            }
            return GetSourcesComparisonResultAtRoot(veitem, conn, types);
        }
    }

    /// <summary>
    /// Compares every mapped source/target pair; the total progress grows by three steps per pair,
    /// one each for added, deleted and modified.
    /// </summary>
    private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
    {
        var listResult = new List<VEItemUI>();

            // - Remonter les ressources correspondantes aux sources -
            var mappingDico = this.GetSourcesMappingItems(conn, veitem);
            // Extends the step count before the loop so the progress bar does not overflow when
            // the mapping is large.
            Progress.TotalStep += (mappingDico.Count * 3);
            foreach (var mappingItems in mappingDico)
            {
                var source = mappingItems.Key;
                var target = mappingItems.Value;

                // A pair with one side missing adds a warning item instead of the comparison, and
                // the loop moves on to the next pair.
                if (source == null || target == null)
                {
                    // Other pairs are still processed, so one result can mix warnings and
                    // differences.
                    listResult.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                //Developper Style to enable Reference to other items
                bool RefToMySelf = true;

                //3 Call added
                var liste_partielle_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, RefToMySelf);
                liste_partielle_added.ForEach(x => x.SetAddedStyle());
                listResult.AddRange(liste_partielle_added);
                IVEProgressReporterHelper.SetIncrease(Progress);

                //4 Call deleted
                var liste_partielle_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, RefToMySelf);
                liste_partielle_deleted.ForEach(x => x.SetDeletedStyle());
                listResult.AddRange(liste_partielle_deleted);
                IVEProgressReporterHelper.SetIncrease(Progress);

                //5 Call modified
                var liste_partielle_modified = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, RefToMySelf);
                liste_partielle_modified.ForEach(x => x.SetModifiedStyle());
                listResult.AddRange(liste_partielle_modified);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            return listResult;
    }


    /// <summary>
    /// Compares a single library: if it exists on only one side it is shown as deleted or added;
    /// otherwise its contents are compared.
    /// </summary>
    private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
    {
        var listResult = new List<VEItemUI>();
        //Get Source item for veItem
        VEItemUI sourceItem = null;
        VEItemUI targetItem = null;
        // Decides which side veitem belongs to, and from that how the opposite item is resolved.
        bool isSourceItem = this.ItemPresentInSource(conn, veitem);
        // - Detection si l'element est dans le source ou dans le target : C'est ici la resultat de la macro. -
        bool RefToMySelf = false;
        string veName=String.Empty;
        if (isSourceItem)
        {
            veName = this.GetSourceTargetName(conn,veitem);
            //Le ve item fait parti de la source,affichage uniquement si l'element a disparu dans la derniere analyse. 
            targetItem = this.GetTargetParserIdFromSource(conn, veitem);
            sourceItem = this.GetItemParserId(conn, veitem);
            
            // Present in the source but absent from the target: the library itself is the deleted
            // result.
            if (targetItem == null && sourceItem != null)
            {
                listResult.Add(sourceItem);
                sourceItem.SetDeletedStyle();
            }
            else if (targetItem != null && sourceItem  != null)
            {
                //Added items on Source (in target)		
                var liste_partielle_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, RefToMySelf);
                liste_partielle_added.ForEach(x => x.SetAddedStyle());
                listResult.AddRange(liste_partielle_added);

                // Deleted item on source (not present on target any more)
                var liste_partielle_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, RefToMySelf);
                liste_partielle_deleted.ForEach(x => x.SetDeletedStyle());
                listResult.AddRange(liste_partielle_deleted);
                // Module items are removed so that the library does not list itself or other
                // libraries among its content changes.
                listResult.RemoveAll(x => x.Type == VEItemType.Module);
                
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
        }
        else
        {
            veName = this.GetSourceTargetName(conn, veitem);
            //L'element n'appartient pas a la source on test s'il est dans la target, uniquement si il apparait dans une analyse.
            //Source item for target veItem
            sourceItem = this.GetSourceParserIdFromTarget(conn, veitem);
            targetItem = this.GetItemParserId(conn, veitem);		
            // Present only in the target: the library itself is the added result.
            if (sourceItem == null && targetItem != null)
            {
                listResult.Add(targetItem);
                targetItem.SetAddedStyle();
            }
            else if (targetItem != null && sourceItem != null)
            {
                //Added items on Source (in target)		
                var liste_partielle_added = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, RefToMySelf);
                liste_partielle_added.ForEach(x => x.SetAddedStyle());
                listResult.AddRange(liste_partielle_added);

                // Deleted item on source (not present on target any more)
                var liste_partielle_deleted = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, RefToMySelf);
                liste_partielle_deleted.ForEach(x => x.SetDeletedStyle());
                listResult.AddRange(liste_partielle_deleted);
                // Module items are removed for the same reason as in the source branch.
                listResult.RemoveAll(x => x.Type == VEItemType.Module);
            }
            IVEProgressReporterHelper.SetIncrease(Progress);
        }

        // The macro's display name becomes the library name, which is resolved in both branches.
        this.Name = veName;
        
        // - Collecte des modifications
        if (targetItem != null && sourceItem != null)
        {
            var liste_partielle_modified = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceItem, targetItem, RefToMySelf);
            liste_partielle_modified.ForEach(x => x.SetModifiedStyle());
            listResult.AddRange(liste_partielle_modified);
        }
        return listResult;
    }
    
}

//Required because there is an allocation for this macro explicitly. For documentation specific to this macro.
public class GetPBLCodeComparison : GetAllPBLsCodeComparison
{
    public GetPBLCodeComparison() : base("PB_GetPBLsCodeComparison", new[] {VEItemType.Module})
    {
        this.Priority = 200;
        this.TotalStepDefault = 5;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem);
    }
    
}
