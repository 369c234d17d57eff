using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Macro.Parameters;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.Performance;

/// <summary>
/// The macro getHighest ExecutionTime
/// </summary>
public abstract class GetHighestExecutionTime : PerformanceMacroBase, VEIHighestExecution
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="GetHighestExecutionTime" /> class.
    /// </summary>
    /// <param name="id">
    ///     The id is used to arrange the macro in the treeview, and allow its use by the VisualExpertSonar service
    ///     or SonarQube. Make sure to choose a unique id for new Macros. The default macros are numbered from 000-to 999. Add
    ///     1000 to the number to avoid interfering with the default macros.
    /// </param>
    /// <param name="macroType">
    ///     Global or local
    /// </param>
    /// <param name="supportedVEItems">
    ///     The list of supported item types.
    /// </param>
    public GetHighestExecutionTime(string id, VEMacroType macroType, VEItemType[] supportedVEItems, object parameters)
        : base(id, macroType, supportedVEItems, parameters)
    {
        // Execution priority : low values execute before.
        this.Priority = 542;
        // Three progress steps: one before the query, one after it, and one left for the base to
        // report.
        this.TotalStepDefault = 3;
        this.DefaultExecutionNodeType = ItemNodeType.Normal;
        // Default parameters; they are replaced if the caller supplies its own.
        this.SetParam(new PerformanceParameters());
    }

    #endregion Constructors

    /// <summary>
    ///     Initialises the Icon of the macro
    /// </summary>
    protected override Bitmap InitImg()
    {
        return Images.Img.Performance_Highest;
    }

    /// <summary>
    ///     Find the highest execution time
    /// </summary>
    /// <param name="veitem">veitem</param>
    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        using (var conn = this.GetNewConnection())
        {
            this.CancelToken.ThrowIfCancellationRequested();
            this.Progress.SetIncrease();
            // Query first, then reshape; the hierarchy lookup reuses the same open connection.
            var res = this.GetResult(conn, veitem);
            // Only PowerBuilder items are rebuilt as a hierarchy and trimmed; other item types
            // keep the flat list.
            if (this.IsPBItem(veitem))
            {
                var processedResult = this.TransformListToHierarchy(conn, res);
                result = this.PostProcessResult(processedResult, veitem);
            }
            else
            {
                result = res;
            }
        }
        return result;
    }

    /// <summary>
    /// Drops the upper levels of the hierarchy so only the levels under the selected item are
    /// returned.
    /// </summary>
    private List<VEItemUI> PostProcessResult(List<VEItemUI> result, VEItemUI veitem)
    {
        var processedResult = new List<VEItemUI>();
        try
        {
            var itemType = this.GetItemType(veitem, out var isSubType);
            if (itemType == VEItemType.PBPbl)
            {
                // For a library, the children of each top node are the wanted level.
                result.ForEach(x => processedResult.AddRange(x.VeItemChildren));
            }
            else
            {
                foreach (VEItemUI resultItem1 in result)
                {
                    foreach (VEItemUI resultItem2 in resultItem1.VeItemChildren)
                    {
                        // For a single object, two more levels are walked and only entries whose
                        // HierarchyId equals the selected item's are kept.
                        if (veitem.Type == VEItemType.PowerBuilderObject)
                        {
                            foreach (VEItemUI resultItem3 in resultItem2.VeItemChildren)
                            {
                                processedResult.AddRange(resultItem3.VeItemChildren.Where(x => x.HierarchyId == veitem.HierarchyId));
                            }
                        }
                        else
                        {
                            processedResult.AddRange(resultItem2.VeItemChildren);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
            // On any failure the untrimmed hierarchy is returned, so the user still sees data
            // instead of an empty list.
            processedResult = result;
        }
        return processedResult;
    }

    /// <summary>
    ///     GetResult
    /// </summary>
    /// <param name="conn">conn</param>
    /// <param name="veitem">veitem</param>
    private List<VEItemUI> GetResult(SqlConnection conn, VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        this.CancelToken.ThrowIfCancellationRequested();
        var param = (PerformanceParameters)this.Parameters;
        // The 100 is passed along with the display count and minimum time; the count was clamped
        // to at least 1 by CheckParameters.
        result = this.GetHighestExecutionTimeItems(conn, veitem, 100, param.NumberOfItemsDisplayed, param.MinimumExecutionTime);
        result.ForEach(X =>
        {
            // Each row remembers its own HierarchyId as its origin.
            X.VeItemMacroOrigin = X.HierarchyId;
            if (param.ShowCallerFullName)
            {
                X.TemplateOption = VEItemTemplateOptions.Fullname;
            }
        });

        this.Progress.SetIncrease();
        return result;
    }
}

/// <summary>
///     Must be public for serialization
/// </summary>
[Serializable]
public class PerformanceParameters : IVEMacroParameters
{
    /// <summary>
    /// Defaults: 20 rows, no minimum time, short caller names.
    /// </summary>
    public PerformanceParameters()
    {
        this.MinimumExecutionTime = 0;
        this.NumberOfItemsDisplayed = 20;
        this.ShowCallerFullName = false;
    }
    [LocalizedCategory("Options")]
    [System.ComponentModel.DefaultValue(20)]
    [LocalizedDisplayName("NumberOfItemsDisplayed")]
    [LocalizedDescription("NumberOfItemsDisplayed")]
    public int NumberOfItemsDisplayed { get; set; }

    [LocalizedCategory("Options")]
    [System.ComponentModel.DefaultValue(0d)]
    [LocalizedDisplayName("MinimumExecutionTime")]
    [LocalizedDescription("MinimumExecutionTime")]
    public double MinimumExecutionTime { get; set; }

    [LocalizedCategory("Options")]
    [LocalizedDisplayName("ShowCallerFullName")]
    [LocalizedDescription("ShowCallerFullName")]
    public bool ShowCallerFullName { get; set; }

    /// <summary>
    /// Values below 1, such as 0 from older saved settings, are raised to 1 so the query always
    /// asks for at least one row.
    /// </summary>
    public void CheckParameters()
    {
        // Added for backward compatibility purpose.
        if (this.NumberOfItemsDisplayed < 1)
        {
            this.NumberOfItemsDisplayed = 1;
        }
    }
}
