/*
 * Fills SqlCommand objects for the vg_AuthenticationRequests table: count, existence, newest-first
 * listing, insert, timestamp-checked update and delete by Id. Each method only sets text and
 * parameters on the command it receives, and the caller runs it and reads the results. Insert and
 * update store the serialized RequestData in [Data], not the whole item, and both report back
 * through an @ReturnValue output parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Authentication;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Prepared commands of the authentication requests (vg_AuthenticationRequests) that VGSqlServerInformationEntityManager asks for.
    /// </summary>
    internal partial class VGSqlServerAuthenticationRequestEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_AuthenticationRequests");
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_AuthenticationRequests]";
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Always yields exactly one row, holding 0 when the Id is absent, so the caller reads
            // a count rather than testing whether a row came back.
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_AuthenticationRequests] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // The {0} slot in X gets string.Empty, so X covers the whole table. VGTotalCount
            // repeats the table's row count on every row, and rownumber orders rows by
            // LastModification descending: rows stamped 10:00, 11:00 and 12:00 get 3, 2 and 1. Id,
            // LastModification and Data sit at ordinals 0, 1 and 2.
            cmd.CommandText = PrepareGetAllCommandText(";WITH X as (SELECT COUNT(t.Id) OVER() [VGTotalCount], t.Id, rownumber = ROW_NUMBER() OVER (ORDER BY t.LastModification DESC) FROM vg_AuthenticationRequests AS t {0}) SELECT U.[Id], U.[LastModification], U.[Data], VGTotalCount, rownumber FROM vg_AuthenticationRequests AS U Inner Join X On X.Id = U.Id ", string.Empty, pageIndex, pageSize);
        }

        protected override void PrepareCreateCommand(VGAuthenticationRequestsInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // LastModification comes from the item as given and is not refreshed from
            // Connection.GetNow, so the stored stamp is whatever the caller set. @ReturnValue is
            // set to 0 in the same batch after the INSERT.
            cmd.CommandText = @"INSERT INTO [dbo].[vg_AuthenticationRequests] ([Id],[LogId],[CreationDate],[Status],[LastModification],[Data]) 
                        VALUES(@Id,@LogId,@CreationDate,@Status,@LastModification,@Data); SET @ReturnValue = 0";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@LogId", SqlDbType.UniqueIdentifier, item.LogId));
            cmd.Parameters.Add(CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));
            cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, item.Status));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item.RequestData)));
            cmd.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int) { Direction = ParameterDirection.Output });
        }

        protected override void PrepareUpdateCommand(VGAuthenticationRequestsInformation item, SqlCommand cmd)
        {
            // 3 (row changed or deleted since it was read) when no row has this id and timestamp.
            cmd.CommandType = CommandType.Text;
            // @@ROWCOUNT must be read directly after the UPDATE, because any statement placed
            // between them would reset it. Only Status, Data and LastModification change, while
            // LogId and CreationDate keep their stored values.
            cmd.CommandText = @"UPDATE [dbo].[vg_AuthenticationRequests] SET [Status] = @Status, [Data] = @Data, [LastModification] = @Now WHERE [Id] = @Id AND [LastModification] = @LastModification;
                        SET @ReturnValue = CASE WHEN @@ROWCOUNT = 0 THEN 3 ELSE 0 END";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, item.Status));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item.RequestData)));
            // The new stamp is taken when the command is prepared, and item.LastModification is
            // left unchanged here.
            cmd.Parameters.Add(CreateInputParam("@Now", SqlDbType.DateTime2, Connection.GetNow()));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
            cmd.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int) { Direction = ParameterDirection.Output });
        }

        protected override void PrepareDeleteCommand(VGAuthenticationRequestsInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Matches on Id alone, with no timestamp check, so the row is removed whatever was
            // written to it after it was read.
            cmd.CommandText = "DELETE FROM [dbo].[vg_AuthenticationRequests] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
        }
    }
}
