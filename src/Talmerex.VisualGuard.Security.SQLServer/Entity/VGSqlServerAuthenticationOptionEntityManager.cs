/*
 * Stores authentication options as rows in vg_AuthenticationOptions, keeping Id, Name and
 * Description as columns beside a serialized copy of the whole item in Data. Create and Update
 * build and execute their own commands, while the Prepare methods only fill a SqlCommand passed
 * in, which the caller executes. LastModification acts as a concurrency token: each write stamps
 * it with Connection.GetNow(), and an update only matches the row if the caller still holds the
 * stamp it last read. The read queries return only LastModification and Data, so the Name and
 * Description columns are never read back here.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Sql server Authentication Option Entity
    /// </summary>
    internal class VGSqlServerAuthenticationOptionEntityManager : VGSqlServerInformationEntityManager<VGAuthenticationOptionInformation>,
                                                              VGIAuthenticationOptionEntityManager
    {
        #region Constructor
        /// <summary>
        /// initialise une nouvelle instance de VGSqlServerAuthenticationOptionEntityManager 
        /// </summary>
        /// <param name="sqlConnection">The Connection</param>
        internal VGSqlServerAuthenticationOptionEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }
        #endregion

        #region GenericEntity implementation
        public override VGAuthenticationOptionInformation Create(VGAuthenticationOptionInformation item)
        {
            // The stamp is set on the item before serialization, so the Data blob and the
            // LastModification column start with the same value, and a later Update can match on
            // it.
            item.TimeStamp = Connection.GetNow();
            using(SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"INSERT INTO [dbo].[vg_AuthenticationOptions] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

                // If zero rows are affected, the method throws a traced InvalidOperationException
                // instead of returning an item that was never saved.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not create vg_AuthenticationOptions"));
                }
                return item;
            }
        }

        public override VGAuthenticationOptionInformation Update(VGAuthenticationOptionInformation item)
        {
            try
            {
                // A single GetNow() value is captured first. It is written to LastModification
                // and, on success, copied back to item.TimeStamp for the next update.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    // The item is serialized while item.TimeStamp still holds the old stamp; only
                    // the LastModification column receives now.
                    Byte[] byteData = Serialize(item);
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, byteData));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                    cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));
                    // The WHERE clause implements optimistic concurrency. Suppose the caller read
                    // the row at T1 and another writer has since saved it at T2. Then
                    // LastModification = T1 matches no row, the count is 0, and the call fails
                    // instead of overwriting the newer data.
                    cmd.CommandText = @"UPDATE [dbo].[vg_AuthenticationOptions] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        // The catch below passes this DBConcurrencyException through
                        // VGTrace.TraceException before rethrowing it. The same happens to any
                        // exception raised by serialization or the command.
                        throw new DBConcurrencyException(string.Format("VGSqlServer could not update vg_AuthenticationOptions (id={0}), due to concurrency issue", item.Id.ToString()));
                    }
                    // The stamp is advanced only after the row count succeeds, which keeps the
                    // item in step with the row. A failed update leaves item.TimeStamp unchanged.
                    item.TimeStamp = now;
                    return item;
                }
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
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

        protected override void PrepareCreateCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            // This sets the same stamp as Create does before serializing, so the blob and the
            // column agree once the caller executes the insert.
            item.TimeStamp = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"INSERT INTO [dbo].[vg_AuthenticationOptions] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            // A return-value parameter is appended after the inputs, so a result code can be read
            // back from the command once it has run.
            var returnParameter = new SqlParameter("@ReturnValue", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);
        }

        protected override void PrepareDeleteCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"DELETE FROM [dbo].[vg_AuthenticationOptions] WHERE [Id]=@Id ";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT Id FROM [dbo].[vg_AuthenticationOptions] where [Id]=@Id";
            // Unlike Delete, @Id is bound here without a size. The query returns just the Id, so
            // an existing row yields one result and a missing one yields none.
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId.ToString()));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // Selects Id, LastModification and Data for every row, with no WHERE or ORDER BY, so
            // the row order is whatever the server returns.
            cmd.CommandText = @"Select[Id], [LastModification], [Data] FROM [dbo].[vg_AuthenticationOptions]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // No Id column is returned; the itemId that was requested identifies the row.
            cmd.CommandText = "SELECT  [LastModification], [Data] FROM [dbo].[vg_AuthenticationOptions] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareUpdateCommand(VGAuthenticationOptionInformation item, SqlCommand cmd)
        {
            // This uses the same concurrency filter as Update but only prepares the command.
            // Checking the affected-row count and advancing item.TimeStamp to @now are left to
            // whoever executes it.
            DateTime now = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            byte[] byteData = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, byteData));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));
            cmd.CommandText = @"UPDATE [dbo].[vg_AuthenticationOptions] SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
        }
        #endregion
    }
}
