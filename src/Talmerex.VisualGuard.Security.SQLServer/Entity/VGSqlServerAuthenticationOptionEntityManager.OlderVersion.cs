/*
 * Stores authentication option records in the vg_AuthenticationOptions SQL Server table. Create
 * and Update build and run their own commands, while the Prepare* overrides only fill a SqlCommand
 * passed in and never execute it. Each row keeps the Id, Name and Description in plain columns
 * plus a serialized copy of the whole item in Data. LastModification works as a version stamp:
 * Create sets it, and Update changes only a row whose stamp still equals the item's, then advances
 * it. An item must therefore carry the stamp last read from or written to the table, or Update
 * fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Table-specific manager for authentication options; the Prepare* overrides only add SQL and
    /// parameters to the given command, and running it is left to their caller.
    /// </summary>
    internal class VGSqlServerAuthenticationOptionEntityManager : VGSqlServerInformationEntityManager<VGAuthenticationOptionInformation>, VGIAuthenticationOptionEntityManager
    {

        internal VGSqlServerAuthenticationOptionEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true)
        {
        }


        public override VGAuthenticationOptionInformation Create(VGAuthenticationOptionInformation item)
        {
            // Taken from Connection.GetNow() and written both to LastModification and onto the
            // returned item, so a later Update can match this row by it.
            item.TimeStamp = Connection.GetNow();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                    @"INSERT INTO [dbo].[vg_AuthenticationOptions] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";
                
                // The Id is sent in its string form as NVarChar(50), and Name as NVarChar(256).
                cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                // Data carries the serialized item, while Name and Description are also copied
                // into their own columns; Get below reads back only LastModification and Data.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                // Zero affected rows means nothing was inserted, and this is raised through
                // VGTrace.TraceException instead of returning the item.
                if (cmd.ExecuteNonQuery() <= 0)
                    throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not create vg_AuthenticationOptions"));
                return item;
            }
        }

        public override VGAuthenticationOptionInformation Update(VGAuthenticationOptionInformation item)
        {
            try
            {
                // The new stamp is read first but written onto the item only after the row has
                // really changed, so a failed update leaves item.TimeStamp as it was.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text; 
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    byte[] data = Serialize(item);
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                    cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));
                    // Optimistic concurrency: the WHERE clause matches only while the stored
                    // LastModification still equals the item's stamp. Example: the item was read
                    // at stamp T1, another save moved the row to T2, so this UPDATE matches no
                    // row.
                    cmd.CommandText = @"UPDATE [dbo].[vg_AuthenticationOptions] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        // No matched row is reported as a concurrency conflict, even when no row
                        // with this Id exists at all.
                        throw new DBConcurrencyException(string.Format("VGSqlServer could not update vg_AuthenticationOptions (id={0}), due to concurrency issue", item.Id.ToString()));
                    }
                    // Advancing the stamp keeps the item in step with the row, so the same item
                    // can be updated again without reading it back.
                    item.TimeStamp = now;
                    return item;
                }
            }
            catch (Exception ex)
            {
                // Every failure, the concurrency exception above included, goes through
                // VGTrace.TraceException before leaving the method.
                throw VGTrace.TraceException(ex);
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_AuthenticationOptions");
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT Count(Id) FROM [dbo].[vg_AuthenticationOptions] ";
        }

        /// <summary>
        /// Same insert as Create, but it sets item.TimeStamp up front and only fills the command
        /// instead of running it.
        /// </summary>
        protected override void PrepareCreateCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            item.TimeStamp = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText =
                @"INSERT INTO [dbo].[vg_AuthenticationOptions] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";

            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
            // A ReturnValue parameter is registered so whoever runs the command can read it
            // afterwards.
            SqlParameter rv = new SqlParameter("@ReturnValue", SqlDbType.Int);
            rv.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(rv);
        }

        protected override void PrepareDeleteCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Deletes by Id alone, without checking LastModification, so the row is removed
            // whatever its stamp.
            cmd.CommandText = "DELETE FROM [dbo].[vg_AuthenticationOptions] WHERE [Id]=@Id ";
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT Id FROM [dbo].[vg_AuthenticationOptions] where [Id]=@Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId.ToString()));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // Selects Id, LastModification and Data for every row of the table.
            cmd.CommandText = "Select[Id], [LastModification], [Data] FROM [dbo].[vg_AuthenticationOptions]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Returns the stamp and serialized data for one Id; no row means the Id is not stored.
            cmd.CommandText = "SELECT  [LastModification], [Data] FROM [dbo].[vg_AuthenticationOptions] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareUpdateCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            // Builds the same guarded UPDATE as Update but does not run it, so it neither checks
            // the affected row count nor writes the new stamp onto the item.
            DateTime now = Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            byte[] data = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime, now));
            cmd.CommandText = @"UPDATE [dbo].[vg_AuthenticationOptions] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
        }
    }
    
}
