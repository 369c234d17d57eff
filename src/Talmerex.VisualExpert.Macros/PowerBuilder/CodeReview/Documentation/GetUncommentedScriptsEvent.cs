/*
 * Lists event scripts under the chosen item that have no comment item anywhere beneath them. A
 * single query over the analysis tables finds them, filtered to descendants of the chosen item's
 * hierarchy id. Each short result is then redirected to its parent for source display. Unlike the
 * uncommented-objects base, the hierarchy filter applies to every kind of chosen item.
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

public class GetUncommentedScriptsEvent : CommonMacroBase
{
    public GetUncommentedScriptsEvent()
        : base("PB_GetUncommentedScriptsEvent", VEMacroType.Documentation, new VEItemType[] { }, null)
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
            // NOT EXISTS keeps a script only when no comment-type item lies anywhere in its
            // subtree. {0} is the analysis id and {1} is the chosen hierarchy id.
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
	                                AND VeItemScripts.VeItemType_Id = #VEItemType.PBEvent
	                                AND VeItemScripts.Id.IsDescendantOf('{1}') = 1 ";
            IVEProgressReporterHelper.SetIncrease(Progress);
            a_query = string.Format(a_query, AnalyseId, veitem.HierarchyId);
            a_query = VEMacroBase.PrepareSQLQuery(a_query);
            // Cancellation is checked once, before the query; the loop below does not check again.
            CancelToken.ThrowIfCancellationRequested();
            veItemUis = VEMacroHelper.ExecuteQuery(this.ExecuteQueryContext, a_connection, a_query, CancelToken, false);
            // Adds one progress step per returned script to cover the increases in the loop.
            Progress.TotalStep += veItemUis.Count;
            foreach (var script in veItemUis)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // An item whose EndIndex minus StartIndex is under its name length plus 3 (say a
                // 9-character name with a span of 10) gets its parent's hierarchy id as the source
                // view and keeps its own id as the macro origin.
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
