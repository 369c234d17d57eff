/*
 * Stores identity server records in the vg_IdentityServer table of SQL Server, keeping the whole
 * object as a serialized Data blob alongside Name and Description columns. Create and Update
 * execute their own commands on Connection, while the Prepare* overrides only configure a command
 * they are given. LastModification serves as an optimistic-concurrency stamp. Every write stores
 * the connection's current time, and an update succeeds only when the row still carries the stamp
 * the item was read with.
 */
using System.Data.SqlClient;
using System;
using System.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.IdentityServer;

using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;

using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Implements VGIIdentityServerEntityManager Interface in SQL Server.    
    /// </summary>
    internal class VGSqlServerIdentityServerEntityManager : VGSqlServerInformationEntityManager<VGIdentityServerInformation>, VGIIdentityServerEntityManager
    {
        /// <summary>
        /// Hands the connection to the base class; every command below is created through
        /// Connection.
        /// </summary>
        internal VGSqlServerIdentityServerEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true) { }

        #region VGIEntityManager<VGIdentityServerInformation> Members

        /// <summary>
        /// Sets item.TimeStamp before serializing, so the Data blob and the LastModification column
        /// hold the same value, which later updates must match. Throws InvalidOperationException if
        /// the insert affects no rows.
        /// </summary>
        public override VGIdentityServerInformation Create(VGIdentityServerInformation item)
        {
            item.TimeStamp = Connection.GetNow();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityServer] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";

                // Guid.ToString() gives 36 characters, within the declared length of 50.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

                if (cmd.ExecuteNonQuery() <= 0)
                    throw new System.InvalidOperationException(
                        "VGSqlServer could not create VGIdentityServer");


                return item;

            } // using (SqlCommand cmd ...


        }

        /// <summary>
        /// Rewrites the row only when its LastModification equals item.TimeStamp. Example: read at
        /// T1, changed elsewhere to T2, so this WHERE clause matches 0 rows and
        /// DBConcurrencyException follows. A missing Id produces the same exception. On success the
        /// item's stamp moves to the new time.
        /// </summary>
        public override VGIdentityServerInformation Update(VGIdentityServerInformation item)
        {
            try
            {
                // Read once so the row and item.TimeStamp end up with the same instant.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    byte[] data = Serialize(item);
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

                    cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime, now));

                    cmd.CommandText = "UPDATE [dbo].[vg_IdentityServer] "
                        + "SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now " +
                        "WHERE [Id] = @Id and [LastModification]=@LastModification";

                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        // The update failed. We should throw an exception here
                        throw new System.Data.DBConcurrencyException(
                            String.Format(
                            "VGSqlServer could not update VGIdentityServerInformation (id={0}), due to concurrency issue",
                            item.Id.ToString())
                            );
                    }

                    // update succeeded, set TimeStamp accordingly.
                    item.TimeStamp = now;

                    return item;
                } // using (SqlCommand cmd
            }
            catch (Exception e)
            {
                // Any failure, including the concurrency exception, goes through
                // VGTrace.TraceException, and its result is thrown.
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Supplies vg_IdentityServer as the table name for statistics.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_IdentityServer");
        }

        /// <summary>
        /// Counts rows with a non-null Id; the command is only configured here.
        /// </summary>
        protected override void
        PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT Count(Id) FROM [dbo].[vg_IdentityServer] ";
        }

        /// <summary>
        /// Same insert and stamping as Create, but the command is left for its caller to execute
        /// and check.
        /// </summary>
        protected override void
               PrepareCreateCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {
            item.TimeStamp = Connection.GetNow();

            cmd.CommandType = CommandType.Text;

            cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityServer] ([Id],[Name],[Description],[LastModification],[Data]) 
                        VALUES(@Id,@Name,@Description,@LastModification,@Data)";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            // An Int parameter with ReturnValue direction, for whoever executes the command to
            // read.
            SqlParameter retVal = new SqlParameter("@ReturnValue", SqlDbType.Int);
            retVal.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(retVal);

        }

        /// <summary>
        /// Matches on Id only, so the delete ignores any change made since the item was read.
        /// </summary>
        protected override void
        PrepareDeleteCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "DELETE FROM [dbo].[vg_IdentityServer] " +
                        "WHERE [Id]=@Id ";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        /// <summary>
        /// Returns one row when the Id exists and none otherwise.
        /// </summary>
        protected override void
        PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT Id FROM [dbo].[vg_IdentityServer] where [Id]=@Id";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId.ToString()));
        }

        /// <summary>
        /// Selects Id, LastModification and Data for all rows.
        /// </summary>
        protected override void
        PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "Select [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityServer]";
            cmd.CommandType = System.Data.CommandType.Text;
        }

        /// <summary>
        /// The result has LastModification at ordinal 0 and Data at ordinal 1; no Id column is
        /// returned.
        /// </summary>
        protected override void
        PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT  [LastModification], [Data] FROM [dbo].[vg_IdentityServer] " +
                        "WHERE [Id] = @Id";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Same stamp-checked update as Update. A zero-row result is left to the caller, and
        /// item.TimeStamp is not advanced here.
        /// </summary>
        protected override void
                PrepareUpdateCommand(VGIdentityServerInformation item, SqlCommand cmd)
        {

            DateTime now = Connection.GetNow();


            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));

            byte[] data = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

            cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime, now));

            cmd.CommandText = "UPDATE [dbo].[vg_IdentityServer] "
                + "SET [Name] = @Name,[Description]= @Description, [Data]= @Data, [LastModification] = @now" +
                " WHERE [Id] = @Id and [LastModification]=@LastModification";

        }


        #endregion
    }
}
