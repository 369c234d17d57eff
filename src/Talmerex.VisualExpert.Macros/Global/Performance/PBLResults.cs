using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;

// Library (PBL) results of the performance macros: each object of the library gets the macro's own
// per-item result; objects without data are left out, the others carry their rows as children
// (the form the callers give the children of the root).

namespace Talmerex.VisualExpert.Macros.Global.Performance
{
    internal static class PBLResults
    {
        internal static List<VEItemUI> Collect(VEMacroBase macro, SqlConnection conn, VEItemUI pbl, Func<SqlConnection, VEItemUI, List<VEItemUI>> getResult)
        {
            var result = new List<VEItemUI>();
            foreach (var item in macro.GetChildren(conn, pbl))
            {
                macro.CancelToken.ThrowIfCancellationRequested();
                var res = getResult(conn, item);
                if (res == null || res.Count == 0)
                    continue;
                item.Children.AddRange(res);
                result.Add(item);
            }
            return result;
        }
    }

    public abstract partial class GetTotalExecutionTime
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl) => PBLResults.Collect(this, conn, pbl, this.GetResult);
    }

    public abstract partial class GetSelectedItemExecutionTime
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl) => PBLResults.Collect(this, conn, pbl, this.GetResult);
    }
}

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public partial class GetMostFrequentlyExecuted
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl) => Global.Performance.PBLResults.Collect(this, conn, pbl, this.GetResult);
    }
}
