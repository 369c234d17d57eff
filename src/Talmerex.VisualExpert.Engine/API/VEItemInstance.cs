/*
 * Loads, on a thread-pool task, the item whose parser id matches an enumerator owner in the
 * engine's current project and analysis, together with that item's parents. The item lookup runs
 * first and ends the task with a pair of nulls when nothing matches. Only a found item opens a
 * connection to the project database. That connection is disposed as soon as the parents are read.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// The item that owns an enumerator in a mode, and its parents, read from the current analysis.
    /// </summary>
    internal static class VEItemInstance
    {
        public static Task<(VEItemUI, List<VEItemUI>)> LoadVEItemUIAndHierarchy(VEEngine engine, EnumeratorMode owner)
        {
            // Task.Run moves the item lookup and both database reads off the caller's thread, so a
            // caller awaiting the result is not blocked by them.
            return Task.Run(() =>
            {
                VEItemUI item = engine.CurrentProject.GetVeItemByParserId(owner.OwnerParserId, engine.AnalyseId);
                if (item == null)
                {
                    // Both parts of the tuple are null together, so callers can test the item
                    // alone.
                    return ((VEItemUI)null, (List<VEItemUI>)null);
                }

                using (SqlConnection connection = new SqlConnection(engine.ProjectDatabaseCS))
                {
                    connection.Open();
                    // The query context carries the master database id, the project id and the
                    // analysis id, so the parents come from the same analysis as the item.
                    List<VEItemUI> parents = VEMacroHelper.GetAllParents(connection, item, new VEExecuteQueryContext(engine.MasterDatabaseId, engine.CurrentProject.Id, engine.AnalyseId));
                    return (item, parents);
                }
            });
        }
    }
}
