/*
 * Macro that collects items with their total execution time from the analysis data, using the item
 * count, minimum execution time and full-name option in PerformanceParameters. GetResult opens one
 * connection and runs the query through the private overload. For PowerBuilder items it then
 * rebuilds the rows into a hierarchy on the same connection and flattens that hierarchy back to
 * the level of the selected item. GetResult1 is a separate entry point: for the root or a sub-type
 * it queries each item of that type on its own and nests the rows under it.
 */
using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.Performance;

/// <summary>
/// The macro get total ExecutionTime
/// </summary>
public abstract partial class GetTotalExecutionTime : PerformanceMacroBase, VEITotalExecution
{
    #region Constructors

    /// <summary>
    ///     Initializes a new instance of the <see cref="GetTotalExecutionTime" /> class.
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
    public GetTotalExecutionTime(string id, VEMacroType macroType, VEItemType[] supportedVEItems, object parameters)
        : base(id, macroType, supportedVEItems, parameters)
    {
        // Execution priority : low values execute before.
        this.Priority = 546;
        // GetResult and the private GetResult each call SetIncrease once, so the normal path uses
        // two of these three steps.
        this.TotalStepDefault = 3;
        // The private GetResult casts Parameters to PerformanceParameters, so the parameter object
        // must be of that type. Its defaults are 20 items, a minimum time of 0 and short names.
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
    ///     Find the total execution time
    /// </summary>
    /// <param name="veitem">veitem</param>
    public override List<VEItemUI> GetResult(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        using (var conn = this.GetNewConnection())
        {
            // Cancellation is checked before any query runs on the new connection.
            this.CancelToken.ThrowIfCancellationRequested();

            this.Progress.SetIncrease();

            var res = this.GetResult(conn, veitem);
            // Only PowerBuilder items are rebuilt and flattened. Any other item returns the flat
            // query rows unchanged.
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
    /// Flattens the hierarchy to the level that matches the selected item. For a PBL it keeps the
    /// second-level nodes. For a PowerBuilder object it keeps the fourth-level nodes whose
    /// HierarchyId equals the selected item's. For anything else it keeps the third-level nodes. An
    /// empty hierarchy yields an empty list.
    /// </summary>
    private List<VEItemUI> PostProcessResult(List<VEItemUI> result, VEItemUI veitem)
    {
        var processedResult = new List<VEItemUI>();
        try
        {
            // isSubType is not used here. Note that the PBL test uses the type from GetItemType,
            // while the PowerBuilderObject test below reads veitem.Type directly.
            var itemType = this.GetItemType(veitem, out var isSubType);
            if (itemType == VEItemType.PBPbl)
            {
                result.ForEach(x => processedResult.AddRange(x.VeItemChildren));
            }
            else
            {
                foreach (VEItemUI resultItem1 in result)
                {
                    foreach (VEItemUI resultItem2 in resultItem1.VeItemChildren)
                    {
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
            // Any partly filled list is dropped on an exception, and the caller gets the
            // unflattened hierarchy instead of an empty result.
            processedResult = result;
        }
        return processedResult;
    }

    /// <summary>
    /// Unlike GetResult, this does not rebuild a hierarchy. For a single item it returns that
    /// item's query rows directly.
    /// </summary>
    public List<VEItemUI> GetResult1(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();
        using (var conn = this.GetNewConnection())
        {
            if (this.IsPBItem(veitem))
            {
                var isSubType = false;
                var itemType = this.GetItemType(veitem, out isSubType);
                // The root ("/") or a sub-type selection is expanded into every item of the
                // resolved type, and each item is queried on its own.
                if (veitem.HierarchyId == "/" || isSubType)
                {
                    var list = this.GetAllVEItemListByType(conn, veitem, itemType, new[] { VEAttributeType.SQL_Performance_View });
                    // Adds two steps per item, so 5 items add 10. The loop calls SetIncrease once
                    // per item, and the private GetResult calls it once more.
                    this.Progress.TotalStep += (list.Count * 2);
                    foreach (var subItem in list)
                    {
                        var res = new List<VEItemUI>();
                        if (subItem.Type == VEItemType.PBPbl)
                        {
                            res = this.GetPBLResult(conn, subItem);
                        }
                        else
                        {
                            res = this.GetResult(conn, subItem);
                        }

                        this.Progress.SetIncrease();
                        // An item whose query returns null or no rows is left out entirely, so
                        // only items with data appear in the result.
                        if (res == null || res.Count == 0)
                        {
                            continue;
                        }
                        // Rows go into Children. PostProcessResult, by contrast, walks
                        // VeItemChildren.
                        subItem.Children.AddRange(res);
                        result.Add(subItem);
                    }
                }
                else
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
        var param = (PerformanceParameters)this.Parameters;

        // The query receives the user's item count and minimum execution time along with the fixed
        // argument 100.
        result = this.GetTotalExecutionTimeItems(conn, veitem, 100, param.NumberOfItemsDisplayed, param.MinimumExecutionTime);
        this.Progress.SetIncrease();
        result.ForEach(X =>
        {
            // Each row is stamped with its own HierarchyId as its origin. When ShowCallerFullName
            // is set, it is also switched to the full-name template.
            X.VeItemMacroOrigin = X.HierarchyId;
            if (param.ShowCallerFullName)
            {
                X.TemplateOption = VEItemTemplateOptions.Fullname;
            }
        });
        return result;
    }
}
