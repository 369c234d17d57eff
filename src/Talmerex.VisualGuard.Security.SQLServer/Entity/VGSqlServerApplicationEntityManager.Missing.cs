/*
 * Builds the query that tells whether an application row with a given text id exists in
 * vg_Applications, by counting its matching ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.App;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Existence check of an application (the member VGSqlServerInformationEntityManager asks for).
    /// </summary>
    internal partial class VGSqlServerApplicationEntityManager
    {
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // COUNT always returns exactly one row, holding zero when no application has the id,
            // so the result is a number rather than an empty reader.
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Applications] WHERE [Id] = @Id";
            // The id is compared as text, so it must be in the same string form as the stored Id.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }
    }
}
