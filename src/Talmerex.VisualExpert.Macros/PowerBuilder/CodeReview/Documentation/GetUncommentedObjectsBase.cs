/*
 * Finds items of one chosen type that contain at least one event or function script with no
 * comment descendant, and returns them with their comment attribute as the description. Subclasses
 * pick the type by calling SetItemType before GetResultCore, which inlines the type into the SQL.
 * The search covers the whole analysis unless the chosen item is a project or target. Afterwards,
 * each result whose text span is barely longer than its name is pointed at its parent for source
 * viewing.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public abstract class GetUncommentedObjectsBase : CommonMacroBase
{
    public GetUncommentedObjectsBase(string id, VEItemType[] supportedVEItems)
        : base(id, VEMacroType.Documentation, supportedVEItems, null)
    {
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return false;
    }

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.PBUncommented;
    }

    internal void SetItemType(VEItemType itemType)
    {
        ItemType = itemType;
    }

    /// <summary>
    /// Shared state read by GetResultCore. If it is never set, it keeps the enum's default value.
    /// </summary>
    public VEItemType ItemType { get; set; }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> veItemUis = new();
        List<VEItemUI> comment = new();
        using (var a_connection = GetNewConnection())
        {
            // The type number is concatenated in before string.Format, so {0} and {1} stay as
            // placeholders. DISTINCT drops the duplicate rows that arise when several uncommented
            // scripts sit under the same root.
            var a_query = @"SELECT DISTINCT(VeRootTypes.Id), VeRootTypes.Name, VeRootTypes.Description, 
                                    VeRootTypes.SourceCodeExtracted_Id, VeRootTypes.LineNumber, VeRootTypes.StartIndex, 
                                    VeRootTypes.EndIndex, VeRootTypes.CharPositionInLine, VeRootTypes.VeItemType_Id, 
                                    VeRootTypes.DatabaseId, VeRootTypes.Fullname, VeRootTypes.SourceCodeId, VeRootTypes.ApplicationId, 
                                    VeRootTypes.DisplayIcon, VeRootTypes.Level, Comment.Value as Comment_value
                            FROM VeItem_{0} VeRootTypes WITH (NOLOCK)
	                            INNER JOIN (SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.Description, 
                                                VeItemScripts.SourceCodeExtracted_Id, VeItemScripts.LineNumber, VeItemScripts.StartIndex, 
                                                VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, VeItemScripts.VeItemType_Id, 
                                                VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, VeItemScripts.ApplicationId, 
                                                VeItemScripts.DisplayIcon, VeItemScripts.Level 
				                            FROM VeItem_{0} VeItemScripts WITH (NOLOCK) 
				                            WHERE NOT EXISTS
				                            (SELECT DISTINCT(VeItemChildren.Id)
					                            FROM VeItem_{0} VeItemChildren WITH (NOLOCK) 
					                            WHERE VeItemChildren.VeItemType_Id = #VEItemType.PBComment
					                            AND VeItemChildren.Id.IsDescendantOf(VeItemScripts.Id) = 1) 
					                            AND VeItemScripts.VeItemType_Id IN (#VEItemType.PBEvent, #VEItemType.PBFunction)) AS VeItemScripts
	                                ON VeItemScripts.Id.IsDescendantOf(VeRootTypes.Id) = 1
                                LEFT OUTER JOIN VeAttribute_{0} as Comment on VeRootTypes.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment
                            WHERE VeRootTypes.VeItemType_Id In (" + ((int)ItemType).ToString() + ") {1} ";
            string SqlClause = string.Empty;
            // Only project and target items narrow the search to their descendants. For any other
            // item, {1} is empty and every root of the type in the analysis is returned.
            if (veitem.Type == VEItemType.PBProject || veitem.Type == VEItemType.PBTarget)
            {
                SqlClause = $" AND VeRootTypes.Id.IsDescendantOf('{veitem.HierarchyId}') = 1";
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
            a_query = string.Format(a_query, AnalyseId, SqlClause);
            a_query = VEMacroBase.PrepareSQLQuery(a_query);
            IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            // The Comment attribute is requested so it can be copied into each Description,
            // replacing the Description column the query selected.
            veItemUis = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext,a_connection, a_query, CancelToken, false,
                [VEAttributeType.Comment]);
            veItemUis.ForEach(X => X.Description = X.GetAttribute(VEAttributeType.Comment));
            // Adds one progress step per result, matching the increase inside the loop.
            Progress.TotalStep += veItemUis.Count;
            foreach (var script in veItemUis)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // This applies when EndIndex minus StartIndex is below the name length plus 3.
                // With a 6-character name, a span of 8 gives 9 > 8, so the item opens in its
                // parent's source; a span of 20 keeps its own.
                if (script.Name.Count() + 3 > (script.EndIndex - script.StartIndex))
                {
                    script.DisplaySourceCodeView = script.GetSqlHierarchyId().GetAncestor(1).ToString();
                    script.VeItemMacroOrigin = script.HierarchyId;
                }
            }

            IVEProgressReporterHelper.SetIncrease(Progress);
        }

        return veItemUis;
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
