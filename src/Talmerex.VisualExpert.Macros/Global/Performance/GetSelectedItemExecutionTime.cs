using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Global.Performance;

/// <summary>
/// The macro get selected item ExecutionTime
/// </summary>
public abstract partial class GetSelectedItemExecutionTime : PerformanceMacroBase, VEIGetExecution
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="GetSelectedItemExecutionTime" /> class.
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
    public GetSelectedItemExecutionTime(string id, VEMacroType macroType, VEItemType[] supportedVEItems, object parameters)
        : base(id, macroType, supportedVEItems, parameters)
    {
        // Execution priority : low values execute before.
        this.Priority = 544;
        // No SetParam call here: this macro only reads an average and uses no display count or
        // minimum time.
        this.TotalStepDefault = 3;
        this.DefaultExecutionNodeType = ItemNodeType.Normal;

    }

    #endregion Constructors

    /// <summary>
    ///     Initialises the Icon of the macro
    /// </summary>
    protected override Bitmap InitImg()
    {
        return Img.Performance_Highest;
    }

    /// <summary>
    ///     Find the execution time of the selected item
    /// </summary>
    /// <param name="veitem">veitem</param>
    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        using (var conn = this.GetNewConnection())
        {
            // Only a PowerBuilder library takes the library path; every other item, PowerBuilder
            // or not, gets the single-item average.
            if (this.IsPBItem(veitem))
            {
                if (veitem.Type == VEItemType.PBPbl)
                {
                    result = this.GetPBLResult(conn, veitem);
                }
                else
                {
                    result = this.GetResult(conn, veitem);
                }
            }
            else
            {
                result = this.GetResult(conn, veitem);
            }

        }
        return result;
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
        // A null result means no average was recorded, and the list stays empty.
        var performanceType = this.GetAverageExecutionTimeForItem(conn, veitem);
        if (performanceType != null)
        {
            result.Add(performanceType);
            // The root "/" has no source to show, so the source view link is set only for real
            // items.
            if (veitem.HierarchyId != "/")
                result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
        }
        this.Progress.SetIncrease();

        return result;

    }
}
