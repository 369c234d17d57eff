/*
 * Adds a single extension method to SqlConnection that delegates the query to VEMacroHelper.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using System.Threading;

namespace Talmerex.VisualExpert.Macros
{
    /// <summary>
    /// The connection-first form the macros call for VEMacroHelper.ExecuteScalar (033).
    /// </summary>
    internal static class SqlConnectionExt
    {
        /// <summary>
        /// Forwards the query, the cancellation token and the link flag unchanged, and returns the
        /// helper's integer result.
        /// </summary>
        internal static int ExecuteScalar(this SqlConnection connection, string query, CancellationToken cancel, bool containsLink)
        {
            return VEMacroHelper.ExecuteScalar(connection, query, cancel, containsLink);
        }
    }
}
