/*
 * Contract shared by macros. It gives access to the query execution context, a comparison analysis
 * id with its list of source comparisons, a settable cancellation token and progress reporting.
 * SQL connections are obtained through GetNewConnection.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.API.Common;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Talmerex.VisualExpert.Engine.Macro
{
    /// <summary>
    /// Represents the base macro
    /// </summary>
    public interface IVEMacroBase
    {
        VEExecuteQueryContext ExecuteQueryContext { get; }

        int CompareAnalyseId { get; set; }

        List<VESourceComparison> SourceComparisonList { get; set; }
        CancellationToken CancelToken { get; set; }

        SqlConnection GetNewConnection();

        IVEProgress Progress { get; }
    }
}
