/*
 * Lists PowerBuilder functions under the chosen item whose scripts reach a configured line limit,
 * and returns each one with its line count as the description. It first counts stored total-lines
 * attributes. If any exist, it reads the counts from those attributes; otherwise it computes them
 * from parsed source with the LinesOfCode database function. Its supported-type list is empty, and
 * CanSupportedVeItem answers false for every item.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation;

public class GetLargeScriptsFunction : CommonMacroBase
{
    public GetLargeScriptsFunction()
        : base("PB_GetLargeScriptsFunction", VEMacroType.Documentation, new VEItemType[] { }, null)
    {
    }

    private LargeScriptParameter _parameter;

    protected override System.Drawing.Bitmap InitImg()
    {
        return Img.Heavy_16x16;
    }

    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return false;
    }

    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        // Parameters must hold a LargeScriptParameter. Any other type makes this cast throw, and a
        // null leaves _parameter null, so the LineLimit read below throws.
        _parameter = (LargeScriptParameter)Parameters;
        IVEProgressReporterHelper.SetIncrease(Progress);
        var a_veItemUis = new List<VEItemUI>();
        using var a_connection = GetNewConnection();
        // Counts every stored total-lines attribute in the whole analysis, not just those under
        // veitem, so a single stored count anywhere selects the attribute path.
        var a_query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines";
        a_query = string.Format(a_query, AnalyseId);
        a_query = VEMacroBase.PrepareSQLQuery(a_query);
        var a_countScripts =
            Convert.ToInt32(
                VEMacroHelper.ExecuteScalar(a_connection, a_query, CancelToken, false));
        CancelToken.ThrowIfCancellationRequested();
        IVEProgressReporterHelper.SetIncrease(Progress);
        if (a_countScripts > 0)
        {
            // Doubled braces survive interpolation as {0} and {1} for the later string.Format,
            // while the attribute type number is inlined now. The stored text value is cast to int
            // so it can be compared with the limit.
            a_query =
                $@"SELECT VE.Id, VE.Name, VE.SourceCodeExtracted_Id, VE.LineNumber, VE.StartIndex, 
                                    VE.EndIndex, VE.CharPositionInLine, VE.VeItemType_Id, VE.DatabaseId, VE.Fullname, 
                                    VE.SourceCodeId, VE.ApplicationId, VE.DisplayIcon, VE.Level,
                                    veatt.Value AS Description
                                FROM VeItem_{{0}} VE WITH (NOLOCK)
	                               Inner Join VeAttribute_{{0}} veatt WITH (NOLOCK) ON  veatt.VeItem_Id =VE.Id and veatt.VeAttributType = {(int)VEAttributeType.PB_TotalLines} and #lineLimit <= CAST(veatt.Value as int)
                                WHERE VE.Id.IsDescendantOf('{{1}}') = 1
                                        AND VE.VeItemType_Id = #VEItemType.PBFunction";
        }
        else
        {
            // Without stored counts, lines are computed from the item's start and end indexes in
            // the parsed source, minus one. For example, a function for which LinesOfCode yields
            // 51 is reported as 50 and is kept when LineLimit is 50.
            a_query =
                $@"SELECT VE.Id, VE.Name, VE.SourceCodeExtracted_Id, VE.LineNumber, VE.StartIndex, 
                                    VE.EndIndex, VE.CharPositionInLine, VE.VeItemType_Id, VE.DatabaseId, VE.Fullname, 
                                    VE.SourceCodeId, VE.ApplicationId, VE.DisplayIcon, VE.Level,
                                    (dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1) AS Description
                                FROM VeItem_{{0}} VE WITH (NOLOCK)
	                                INNER JOIN SourceCodeExtracted_{{0}} SCE WITH (NOLOCK) ON SCE.Id = VE.SourceCodeExtracted_Id
                                        AND #lineLimit <= dbo.LinesOfCode(CAST(SCE.SourceCodeParsed As nvarchar(max)), VE.StartIndex, VE.EndIndex) - 1
                                WHERE VE.Id.IsDescendantOf('{{1}}') = 1
                                        AND VE.VeItemType_Id = #VEItemType.PBFunction";
        }

        // The limit is formatted with the invariant culture so the SQL text does not depend on the
        // current culture.
        var a_parameters =
            new List<VEMacroBase.VEMacroSQLQueryParameter>
            {
                new("#lineLimit", Convert.ToString(_parameter.LineLimit, System.Globalization.CultureInfo.InvariantCulture))
            };
        IVEProgressReporterHelper.SetIncrease(Progress);
        // The analysis id names the tables, and veitem's hierarchy id limits the search to its
        // descendants.
        a_query = string.Format(a_query, AnalyseId, veitem.HierarchyId);
        a_query = VEMacroBase.PrepareSQLQuery(a_query, a_parameters);
        IVEProgressReporterHelper.SetIncrease(Progress);
        a_veItemUis = this.ExecuteQuery(a_connection, a_query, false);
        IVEProgressReporterHelper.SetIncrease(Progress);
        return a_veItemUis;
    }

    public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
    {
        throw new System.NotImplementedException();
    }
}
