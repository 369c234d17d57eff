/*
 * Reports T-SQL components that a code rule marks as unused, limited to the item types that the
 * selected location implies. CanSupportedVeItem accepts the TS_Root node unless it is a
 * NumberRefVEItemType, and defers to the base for other types. GetResultFromCodeRules maps the
 * location to a list of types and turns it into an IN list. It adds a subtree filter when the node
 * is not "/", runs a join from the rule item to its linked result items, and sorts what comes
 * back.
 */
using System.Drawing;

using Microsoft.Data.SqlClient;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.CodeReview;

public class GetUnusedComponents : VETSQLMacroBase, VEIUnusedComponentsExecution
{
    public GetUnusedComponents()
        : base("TS_GetUnusedComponents", VEMacroType.CodeReview, new VEItemType[] { }, null)
    {
    }

    protected override Bitmap InitImg()
    {
        return Img.ve_unused;
    }

    /// <summary>
    /// Only TS_Root nodes are checked here; every other type gets the base answer.
    /// </summary>
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        if (veItem.Type == VEItemType.TS_Root)
        {
            return veItem is not NumberRefVEItemType;
        }

        return base.CanSupportedVeItem(veItem);
    }

    private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
    {
        List<VEItemUI> result = new();

        this.Progress.SetIncrease();
        this.CancelToken.ThrowIfCancellationRequested();
        string hierarchyCondition = string.Empty;
        string typesFilter = string.Empty;

        //Modification de la requête SQL en fonction du type de location
        List<VEItemType> types = new();
        // The hierarchy filter is applied for every location whose HierarchyId is not the root "/".
        switch (veitem.Type)
        {
            case VEItemType.TS_Root:
                types = new()
                {
                        VEItemType.TS_Procedure,
                        VEItemType.TS_Function,
                        VEItemType.TS_Default_Key,
                        VEItemType.TS_Trigger,
                        VEItemType.TS_Table,
                        VEItemType.TS_Rule,
                        VEItemType.TS_Function,
                        VEItemType.TS_Type,
                        VEItemType.TS_Table,
                        VEItemType.Datatype,
                        VEItemType.TS_Sequence,
                        VEItemType.TS_Synonym
                    };

                if (veitem.HierarchyId != "/")
                {
                    //Filtre par Hierarchy
                    hierarchyCondition = " AND VeItem.Id.IsDescendantOf(@HierarchyId) = 1 ";
                }

                break;
            case VEItemType.TSRootProcedure:
                types = new() { VEItemType.TS_Procedure };
                break;
            case VEItemType.TSRootFunction:
                types = new() { VEItemType.TS_Function };
                break;
            case VEItemType.TS_Defaults:
                types = new() { VEItemType.TS_Default_Key };
                break;
            case VEItemType.TSRootTrigger:
                types = new() { VEItemType.TS_Trigger };
                break;
            case VEItemType.TSRootTable:
                types = new() { VEItemType.TS_Table };
                break;
        }

        // Applied after the switch for every location type, so the subtree filter in the TS_Root
        // case adds nothing new.
        if (veitem.HierarchyId != "/")
        {
            //Filtre par Hierarchy
            hierarchyCondition = " AND VeItem.Id.IsDescendantOf(@HierarchyId) = 1 ";
        }

        // it fills typeIds with type ids
        var typeIds = types.ConvertAll(X => (int)X);
        // The inner Join builds the list, for example types {TS_Procedure, TS_Function} become
        // their two integer values separated by ", ". The outer Join over that single string
        // returns it unchanged.
        typesFilter = string.Join(",", string.Join(", ", typeIds));

        // Same rule-link join as the uncommented-scripts macro, but the type test is an IN list
        // and rows are ordered by name.
        string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.VeItemType_Id IN ({3}) 
                            {4}
                            ORDER BY VeItem.Name";

        //Modification de la requête SQL en fonction du type de location
        query = string.Format(query, this.AnalyseId, this.GetUnusedComponentsCodeRuleParserId(),
                                        (int)VELinkType.Re_LinkResult,
                                        typesFilter,
                                        hierarchyCondition);

        query = VEMacroBase.PrepareSQLQuery(query);
        this.CancelToken.ThrowIfCancellationRequested();

        List<VEItemUI> queryResult = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, conn, query, this.CancelToken, false,
                                        new SqlParameter("@HierarchyId", veitem.HierarchyId));
        // A null or empty result leaves the empty list created at the start, so the caller never
        // receives null. Otherwise SortByTypeAndName reorders the rows, so the final order no
        // longer follows the SQL name order alone.
        if (queryResult is not null && queryResult.Count > 0)

        {
            result = queryResult;
            //Tri effectué en sortie
            result.SortByTypeAndName();
        }

        return result;
    }

    private string GetUnusedComponentsCodeRuleParserId()
    {
        // Used as the ParserId that the query compares against the rule item.
        return "VETSQLRULE84";
    }
}
