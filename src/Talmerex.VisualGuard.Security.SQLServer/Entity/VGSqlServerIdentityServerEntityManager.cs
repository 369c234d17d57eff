/*
 * Stores and reads identity server records in the SQL Server table vg_IdentityServer. Each row
 * keeps Name and Description as columns beside a serialized Data blob and a LastModification time
 * that serves for optimistic concurrency. Create and Update execute their own commands on the
 * shared Connection, while the Prepare* overrides only fill the command passed in. Inserts stamp
 * item.TimeStamp from Connection.GetNow() before serializing. Updates match on Id plus the
 * caller's last-read LastModification, so a write that raced another one fails instead of
 * overwriting it.
 */
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal class VGSqlServerIdentityServerEntityManager : VGSqlServerInformationEntityManager<VGIdentityServerInformation>, VGIIdentityServerEntityManager
    {
        internal VGSqlServerIdentityServerEntityManager(VGSQLServerRepositoryConnection sqlConnection) :
            base(sqlConnection, true)
        { }

        /// <summary>
        /// Inserts one row stamped with the current time; no existence check runs before the
        /// insert. Zero affected rows throws InvalidOperationException.
        /// </summary>
        public override VGIdentityServerInformation Create(VGIdentityServerInformation item)
        {
            // Set before Serialize runs, so the blob and the LastModification column carry the
            // same time.
            item.TimeStamp = Connection.GetNow();

            using (SqlCommand sqlCmd = Connection.CreateCommand())
            {
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityServer] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";
                // The Guid is stored as its ToString text, which fits the 50-character column.
                sqlCmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                sqlCmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
                sqlCmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));
                sqlCmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
                sqlCmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(item)));
            if (sqlCmd.ExecuteNonQuery() <= 0)
                    throw new InvalidOperationException("VGSqlServer could not create VGIdentityServer");
            }

            return item;
        }

        /// <summary>
        /// Optimistic update keyed on Id and the LastModification the caller last read. Example:
        /// the item is read at T1 and another writer then saves T2; this WHERE matches no row and
        /// DBConcurrencyException is thrown. On success item.TimeStamp becomes the value just
        /// written.
        /// </summary>
        public override VGIdentityServerInformation Update(VGIdentityServerInformation item)
        {
            try
            {
                // This single value is both @now in the row and the item's new TimeStamp after
                // success.
                DateTime now = Connection.GetNow();

                using (SqlCommand sqlCmd = Connection.CreateCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                    sqlCmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
                    sqlCmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));

                    // Serialized before TimeStamp is replaced, so the blob keeps the previous time
                    // while the column receives @now.
                    var dataArray = Serialize(item);
                    sqlCmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, dataArray));
                    sqlCmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
                    sqlCmd.Parameters.Add(CreateInputParam("@now", System.Data.SqlDbType.DateTime2, now));

                    sqlCmd.CommandText = @"UPDATE [dbo].[vg_IdentityServer] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";

                    if (sqlCmd.ExecuteNonQuery() <= 0)
                    {
                        throw new DBConcurrencyException(string.Format("VGSqlServer could not update VGIdentityServerInformation (id={0}), due to concurrency issue", item.Id.ToString()));
                    }
                    else
                    {
                        item.TimeStamp = now;
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                 // Every exception, including the concurrency one, goes through
                 // VGTrace.TraceException, and its result is thrown.
                 throw VGTrace.TraceException(ex);
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_IdentityServer");
        }

        /// <summary>
        /// Counts every row in the table; no filter applies.
        /// </summary>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT Count(Id) FROM [dbo].[vg_IdentityServer] ";
        }

        /// <summary>
        /// Only fills cmd and does not execute it. It stamps item.TimeStamp first so the serialized
        /// blob and the LastModification column agree.
        /// </summary>
        protected override void PrepareCreateCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {
            item.TimeStamp = Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityServer] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(item)));
            var returnParameter = new SqlParameter("@ReturnValue", System.Data.SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);
        }

        protected override void PrepareDeleteCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"DELETE FROM [dbo].[vg_IdentityServer] WHERE [Id]=@Id ";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        /// <summary>
        /// A returned row means an item with that Id exists; an empty result means it does not.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT Id FROM [dbo].[vg_IdentityServer] where [Id]=@Id";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId.ToString()));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = @"Select [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityServer]";
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Selects LastModification and Data at ordinals 0 and 1, since the Id is already known.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT  [LastModification], [Data] FROM [dbo].[vg_IdentityServer] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Builds the same optimistic update as Update without running it. item.TimeStamp is not
        /// changed here, and the affected-row count is left to whoever executes the command.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {
            DateTime now = Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));

            var dataArray = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, dataArray));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@now", System.Data.SqlDbType.DateTime2, now));

            cmd.CommandText = @"UPDATE [dbo].[vg_IdentityServer] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
        }
    }
}
