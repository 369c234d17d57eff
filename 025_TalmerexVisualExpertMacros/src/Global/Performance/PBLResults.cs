using ActiproSoftware.Windows.Extensions;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;

// Library (PBL) results of the performance macros: each object of the library gets the macro's own
// per-item result; objects without data are left out, the others carry their rows as children
// (the form the callers give the children of the root).

namespace Talmerex.VisualExpert.Macros.Global.Performance
{
    public abstract partial class GetTotalExecutionTime
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl)
        {
            var result = new List<VEItemUI>();
            foreach (var item in this.GetChildren(conn, pbl))
            {
                this.CancelToken.ThrowIfCancellationRequested();
                var res = this.GetResult(conn, item);
                if (res == null || res.Count == 0)
                    continue;
                item.Children.AddRange(res);
                result.Add(item);
            }
            return result;
        }
    }

    public abstract partial class GetSelectedItemExecutionTime
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl)
        {
            var result = new List<VEItemUI>();
            foreach (var item in this.GetChildren(conn, pbl))
            {
                this.CancelToken.ThrowIfCancellationRequested();
                var res = this.GetResult(conn, item);
                if (res == null || res.Count == 0)
                    continue;
                item.Children.AddRange(res);
                result.Add(item);
            }
            return result;
        }
    }
}

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    public partial class GetMostFrequentlyExecuted
    {
        private List<VEItemUI> GetPBLResult(SqlConnection conn, VEItemUI pbl)
        {
            var result = new List<VEItemUI>();
            foreach (var item in this.GetChildren(conn, pbl))
            {
                this.CancelToken.ThrowIfCancellationRequested();
                var res = this.GetResult(conn, item);
                if (res == null || res.Count == 0)
                    continue;
                item.Children.AddRange(res);
                result.Add(item);
            }
            return result;
        }
    }
}
