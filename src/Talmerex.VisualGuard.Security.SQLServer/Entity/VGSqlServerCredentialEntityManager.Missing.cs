/*
 * Fills SqlCommand objects for the vg_Credentials table: total count, existence by Id, and a
 * listing ordered newest first. Each method only sets the command's text and parameters, and the
 * caller runs it and reads the results.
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
    /// Count, existence and paged listing of credentials (the members VGSqlServerInformationEntityManager asks for).
    /// </summary>
    internal partial class VGSqlServerCredentialEntityManager
    {
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Credentials]";
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Yields one row with a count, which is 0 when the Id is absent.
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Credentials] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // With string.Empty in the {0} slot, X spans the whole table. VGTotalCount therefore
            // repeats the table's row count on every row, and rownumber 1 is the most recently
            // modified credential.
            cmd.CommandText = PrepareGetAllCommandText(";WITH X as (SELECT COUNT(t.Id) OVER() [VGTotalCount], t.Id, rownumber = ROW_NUMBER() OVER (ORDER BY t.LastModification DESC) FROM vg_Credentials AS t {0}) SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_Credentials AS U Inner Join X On X.Id = U.Id ", string.Empty, pageIndex, pageSize);
        }
    }
}
