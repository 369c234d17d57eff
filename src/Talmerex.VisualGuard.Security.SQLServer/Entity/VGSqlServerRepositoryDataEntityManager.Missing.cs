/*
 * Supplies vg_Repository as the table name returned by this manager's GetStatisticTableInfo
 * override.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Table the base statistics read for the repository data.
    /// </summary>
    internal partial class VGSqlServerRepositoryDataEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // The bare table name is given, without the dbo schema or the brackets used in the SQL
            // text.
            return new SqlStatisticTableInfo("vg_Repository");
        }
    }
}
