/*
 * Prepares the single DELETE that removes one principal's row from vg_Users, for the caller to
 * execute on the command it supplies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Delete command of a principal (the member VGSqlServerInformationEntityManager asks for).
    /// </summary>
    internal partial class VGSqlServerPrincipalEntityManager
    {
        protected override void PrepareDeleteCommand(VGIPrincipalInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // The row matches only while its LastModification still equals the item's TimeStamp,
            // so an item read before a later save deletes zero rows. Role links and profile values
            // are not touched by this command.
            cmd.CommandText = "DELETE FROM [dbo].[vg_Users] WHERE @Id = [Id] AND @TimeStamp = [LastModification]";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.RepositoryId));
            cmd.Parameters.Add(CreateInputParam("@TimeStamp", SqlDbType.DateTime2, item.TimeStamp));
        }
    }
}
