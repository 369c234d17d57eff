/*
 * Lists function scripts below the chosen item that have no comment item in their subtree, using a
 * single query filtered by the chosen item's hierarchy id. Results whose text span is barely
 * longer than their name are shown through the parent's source view, with the function itself kept
 * as the macro origin.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetUncommentedScriptsFunction : CommonMacroBase
{
    public GetUncommentedScriptsFunction()
        : base("PB_GetUncommentedScriptsFunction", VEMacroType.Documentation, new VEItemType[] { }, null)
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

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        List<VEItemUI> veItemUis = new();
        using (var a_connection = GetNewConnection())
        {
            // The inner NOT EXISTS looks for comment-type descendants of each function.
            // string.Format later fills {0} with the analysis id and {1} with veitem's hierarchy
            // id.
            var a_query = @"SELECT DISTINCT(VeItemScripts.Id), VeItemScripts.Name, VeItemScripts.Description, 
                                VeItemScripts.SourceCodeExtracted_Id, VeItemScripts.LineNumber, VeItemScripts.StartIndex, 
                                VeItemScripts.EndIndex, VeItemScripts.CharPositionInLine, VeItemScripts.VeItemType_Id, 
                                VeItemScripts.DatabaseId, VeItemScripts.Fullname, VeItemScripts.SourceCodeId, VeItemScripts.ApplicationId, VeItemScripts.DisplayIcon, VeItemScripts.Level 
                                FROM dbo.VeItem_{0} VeItemScripts WITH (NOLOCK) 
                                WHERE NOT EXISTS
                                (SELECT DISTINCT(VeItemChildren.Id)
	                                FROM dbo.VeItem_{0} VeItemChildren WITH (NOLOCK) 
	                                WHERE VeItemChildren.VeItemType_Id = #VEItemType.PBComment
	                                AND VeItemChildren.Id.IsDescendantOf(VeItemScripts.Id) = 1) 
	                                AND VeItemScripts.VeItemType_Id = #VEItemType.PBFunction
	                                AND VeItemScripts.Id.IsDescendantOf('{1}') = 1";
            IVEProgressReporterHelper.SetIncrease(Progress);
            a_query = string.Format(a_query, AnalyseId, veitem.HierarchyId);
            a_query = VEMacroBase.PrepareSQLQuery(a_query);
            // Cancellation is observed only here, before the query runs.
            CancelToken.ThrowIfCancellationRequested();
            veItemUis = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, a_connection, a_query, CancelToken, false);
            // Grows the total so that each result's increase in the loop has a step to count.
            Progress.TotalStep += veItemUis.Count;
            foreach (var script in veItemUis)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Example: a name length of 5 plus 3 is 8. A span of 7 redirects to the parent
                // from GetAncestor(1), while a span of 8 or more does not.
                if (script.Name.Count() + 3 > (script.EndIndex - script.StartIndex))
                {
                    script.DisplaySourceCodeView = script.GetSqlHierarchyId().GetAncestor(1).ToString();
                    script.VeItemMacroOrigin = script.HierarchyId;
                }
            }

            // Final increase after all results are processed, still inside the connection's using
            // block.
            IVEProgressReporterHelper.SetIncrease(Progress);
        }

        return veItemUis;
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
