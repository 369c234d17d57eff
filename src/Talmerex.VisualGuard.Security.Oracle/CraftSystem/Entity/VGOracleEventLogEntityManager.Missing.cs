/*
 * Supplies the event log manager's statistics hook with the table it describes: vg_Log, given
 * together with its Id and DBTimeStamp column names, in a part of the partial class that holds
 * nothing else.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Table the base statistics read for the event log.
    /// </summary>
    internal partial class VGOracleEventLogEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Log", "Id", "DBTimeStamp");
        }
    }
}
