/*
 * Builds a tree rooted at the system object named tsqlobject. It first reads that item from the
 * analysis's own VeItem table, then walks its descendants recursively and attaches each one to its
 * parent's Children. Only descendants whose HierarchyId starts with the root's first two
 * characters are kept. Progress begins at three steps and grows by the number of kept descendants
 * at every level. Cancellation is checked before the query and at each recursion step.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.TransactSQL.SystemObjects;

public class GetTSQLObjectHierarchy : VETSQLMacroBase
{
    public GetTSQLObjectHierarchy() : base("TS_GetTSQLObjectHierarchy",
        VEMacroType.System,
        new[]
        {
            VEItemType.TS_SQL_Assertion,
            VEItemType.TS_SQL_SystemObject
        }, null)
    {
        Priority = 190;
        // Matches the three SetIncrease calls in GetResultCore; GetRecursiveHierarchy adds more
        // steps while it runs.
        TotalStepDefault = 3;
    }

    protected override Bitmap InitImg() => Img.ve_architecture;

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        var results = new List<VEItemUI>();
        VEItemUI systemobjectItem = new();
        using var conn = GetNewConnection();

        IVEProgressReporterHelper.SetIncrease(Progress); // Step 1

        var query = @"SELECT ve1.Id, ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                     ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level 
                            FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK) 
                            WHERE lower(Name) = 'tsqlobject' AND VeItemType_Id = #VEItemType.TS_SQL_SystemObject";

        // The {0} placeholder picks the per-analysis table, so an AnalyseId of 7 reads from
        // [dbo].[VeItem_7]; this happens before PrepareSQLQuery processes the query.
        query = string.Format(query, AnalyseId);
        query = VEMacroBase.PrepareSQLQuery(query);

        CancelToken.ThrowIfCancellationRequested();
        // If several rows match, only the first becomes the root; if none match, the result is
        // null and the method returns an empty list.
        systemobjectItem = this.ExecuteQuery(conn, query, false, Array.Empty<SqlParameter>()).FirstOrDefault();


        if (systemobjectItem == null) return results;

        // This two-character prefix limits the walk to one source. For example, a root HierarchyId
        // of "AB..." keeps only descendants whose ids begin with "AB".
        var appSource = systemobjectItem.HierarchyId.Substring(0, 2);

        IVEProgressReporterHelper.SetIncrease(Progress); // Step 2

        GetRecursiveHierarchy(conn, systemobjectItem, appSource);

        results.Add(systemobjectItem);

        IVEProgressReporterHelper.SetIncrease(Progress); // Step 3

        return results;
    }

    private void GetRecursiveHierarchy(SqlConnection conn, VEItemUI source, string appSource)
    {
        CancelToken.ThrowIfCancellationRequested();

        var descendants = this.GetDescendants(conn, source).FindAll(X => X.HierarchyId.StartsWith(appSource));
        // Adds one step for each kept descendant, and the SetIncrease inside the loop uses each
        // step once.
        Progress.TotalStep += descendants.Count;

        foreach (var descendant in descendants)
        {
            CancelToken.ThrowIfCancellationRequested();
            IVEProgressReporterHelper.SetIncrease(Progress);

            // The descendant's subtree is filled before the check below. An external reference is
            // still walked, but it is never attached, so its whole subtree is left out of the
            // result.
            GetRecursiveHierarchy(conn, descendant, appSource);

            // Do not add External references to tree.
            if (descendant.Type != VEItemType.TS_SQL_ExternalReference)
            {
                source.Children.Add(descendant);
            }
        }
    }
}
