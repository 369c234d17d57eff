/*
 * Builds the SQL text and parameters for counting, existence checks, inserts and updates on
 * vg_UserProfileAttribute, each filling a SqlCommand supplied by the caller. The statistics info
 * names the same table. Insert and update serialize the whole item into Data and take the stored
 * LastModification from the connection's server time, not from the item. Both report status
 * through the output parameter @ReturnValue. The update guards against overwriting another
 * writer's change by matching the timestamp the caller read.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Prepared commands of the user profile attributes (vg_UserProfileAttribute) that VGSqlServerInformationEntityManager
    /// asks for. Create and Update of this class write every column themselves; these commands write the key columns and
    /// the serialized attribute.
    /// </summary>
    internal partial class VGSqlServerProfileEntityManager
    {
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_UserProfileAttribute");
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // COUNT([Id]) skips NULL Ids, so this counts rows that have an Id.
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_UserProfileAttribute]";
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // The count is 0 when the id is absent and 1 for a single matching row.
            cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_UserProfileAttribute] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareCreateCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // @ReturnValue is set to 0 unconditionally after the INSERT, so success is not derived
            // from a row count here.
            cmd.CommandText = @"INSERT INTO [dbo].[vg_UserProfileAttribute] ([Id],[PropertyName],[DisplayName],[DataType],[Data],[LastModification])
                                VALUES (@Id,@PropertyName,@DisplayName,@DataType,@Data,@LastModification); SET @ReturnValue = 0";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@PropertyName", SqlDbType.NVarChar, 256, item.PropertyName));
            cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName));
            cmd.Parameters.Add(CreateInputParam("@DataType", SqlDbType.SmallInt, item.DataTypeValue));
            // The Image parameter carries the serialized item bytes.
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, this.Connection.GetNow()));
            cmd.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int) { Direction = ParameterDirection.Output });
        }

        protected override void PrepareUpdateCommand(VGProfileAttributeInformation item, SqlCommand cmd)
        {
            // 3 (row changed or deleted since it was read) when no row has this id and timestamp.
            cmd.CommandType = CommandType.Text;
            // A stored NULL LastModification never equals @LastModification. Such a row always
            // yields 3, as does a row another writer stamped after the caller read it, e.g. read
            // at 10:00, rewritten at 10:05.
            cmd.CommandText = @"UPDATE [dbo].[vg_UserProfileAttribute] SET [DisplayName] = @DisplayName, [Data] = @Data, [LastModification] = @Now WHERE [Id] = @Id AND [LastModification] = @LastModification;
                                SET @ReturnValue = CASE WHEN @@ROWCOUNT = 0 THEN 3 ELSE 0 END";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@DisplayName", SqlDbType.NVarChar, 256, item.DisplayName));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, this.Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("@Now", SqlDbType.DateTime2, this.Connection.GetNow()));
            // This must be exactly the value read from the row, because the WHERE clause compares
            // with equality.
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
            cmd.Parameters.Add(new SqlParameter("@ReturnValue", SqlDbType.Int) { Direction = ParameterDirection.Output });
        }
    }
}
