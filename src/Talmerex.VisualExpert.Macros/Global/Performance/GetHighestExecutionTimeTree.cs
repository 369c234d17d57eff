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

public abstract class GetHighestExecutionTimeTree : PerformanceMacroBase, VEIHighestExecution
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="GetHighestExecutionTimeTree" /> class.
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
    public GetHighestExecutionTimeTree(string id, VEMacroType macroType, VEItemType[] supportedVEItems, object parameters)
        : base(id, macroType, supportedVEItems, parameters)
    {
        // Execution priority : low values execute before.
        this.Priority = 542;
        // One step before the query, one after it, one left for the base.
        this.TotalStepDefault = 3;
        this.DefaultExecutionNodeType = ItemNodeType.Normal;
        this.SetParam(new PerformanceParameters());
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

            // Unlike the flat variant, the result is always turned into a hierarchy, whatever the
            // item type.
            var res = this.GetResult(conn, veitem);
            result = this.TransformListToHierarchy(conn, res);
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
        var param = (PerformanceParameters)this.Parameters;

        // Same arguments as the flat query, but the tree query is used.
        result = this.GetHighestExecutionTimeItemsTree(conn, veitem, 100, param.NumberOfItemsDisplayed, param.MinimumExecutionTime);
        // Each row remembers its own HierarchyId as its origin.
        result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);

        this.Progress.SetIncrease();
        return result;
    }
}
