/*
 * Base class for performance macros. GetResultCore first runs a one-row query for any performance
 * attribute in the current analysis. If none is found, it returns a single "No Performance Data"
 * placeholder. Otherwise it delegates to the abstract GetResult that each macro implements. The
 * check opens its own connection, separate from the one GetResult later opens.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;


namespace Talmerex.VisualExpert.Macros.Global.Performance;

public abstract class PerformanceMacroBase : CommonMacroBase, IVEMacroPerformance
{
    public abstract List<VEItemUI> GetResult(VEItemUI veitem);

    #region Constructors

    public PerformanceMacroBase(string id, VEMacroType macroType, VEItemType[] supportedVEItems, object parameters) : base(id, macroType, supportedVEItems, parameters)
    {
        IsLimitedMacro = true;
    }
    #endregion
    public override bool CanSupportedVeItem(VEItemUI veItem)
    {
        return base.CanSupportedVeItem(veItem);
    }
    #region Methods

    /// <summary>
    ///     Gets the result of the macro for the specified item.
    /// </summary>
    /// <param name="veitem">
    ///     The item for which the analysis is executed.
    /// </param>
    /// <returns>
    ///     A list of child items.
    /// </returns>
    public override List<VEItemUI> GetResultCore(VEItemUI veitem)
    {
        var result = new List<VEItemUI>();

        // The check runs before any subclass query, so an analysis without performance rows never
        // reaches GetResult.
        if (!this.CheckIfPerformanceDataExist(veitem))
        {
            // The placeholder uses the Undefined type and the Specific node type, which sets it
            // apart from real result items.
            var performanceTypeNullItem = new VEItemUI { DisplayIcon = VEDisplayIconType.ViewNull, ItemNodeType = ItemNodeType.Specific, Name = "No Performance Data", Type = VEItemType.Undefined };
            result.Add(performanceTypeNullItem);
            return result;
        }
        return this.GetResult(veitem);
    }

    private bool CheckIfPerformanceDataExist(VEItemUI veitem)
    {
        string firstVeItemID = string.Empty;
        using (var conn = this.GetNewConnection())
        {
            // {0} is replaced by AnalyseId to pick this analysis's attribute table. Formatting
            // happens before PrepareSQLQuery processes the #VEAttributeType tokens.
            var sql =
                @"SELECT TOP 1 VeItem_Id.ToString() FROM VeAttribute_{0}
                                WHERE VeAttributType IN (#VEAttributeType.SQL_Performance_View, #VEAttributeType.SQL_Performance_View_AVG_ExecutionTime, #VEAttributeType.SQL_Performance_View_Total_ExecutionTime, #VEAttributeType.SQL_Performance_View_Total_Instance)";

            sql = string.Format(sql, this.AnalyseId);
            sql = VEMacroBase.PrepareSQLQuery(sql);

            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                // When no row exists, ExecuteScalar returns null, and Convert.ToString turns null
                // or DBNull into an empty string.
                firstVeItemID = Convert.ToString(cmd.ExecuteScalar());
            }
        }

        // Any non-empty id means at least one performance attribute row exists.
        if (string.IsNullOrEmpty(firstVeItemID))
        {
            return false;
        }
        return true;
    }
    #endregion
}
