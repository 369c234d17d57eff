/*
 * Stores identity application clients in the vg_IdentityAppClient table of SQL Server. Each client
 * is kept as a serialized Data blob, with AppId, Name, PlatformType and Description also held as
 * plain columns. Create and Update run their own commands on Connection, while the Prepare*
 * overrides only fill in a command they are given. LastModification works as an
 * optimistic-concurrency stamp: writes store the connection's current time, and updates match on
 * the stamp the item was read with. The AppId lookup and FindIdentityAppClients read the columns
 * in the order Id, LastModification, Data and rebuild items through GetFromReader.
 */
using System.Data.SqlClient;
using System;
using System.Collections.Generic;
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
    /// Implements VGIIdentityAppClientEntityManager Interface in SQL Server.    
    /// </summary>
    internal class VGSqlServerIdentityAppClientEntityManager : VGSqlServerInformationEntityManager<VGIdentityAppClientInformation>, VGIIdentityAppClientEntityManager
    {
        /// <summary>
        /// Hands the connection to the base class; every command below is created through
        /// Connection.
        /// </summary>
        internal VGSqlServerIdentityAppClientEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true) { }

        /// <summary>
        /// Finds a client by application id, matched against the Guid's string form in the AppId
        /// column. Only the first row is read, so if several clients share one AppId the others are
        /// ignored. No match returns null.
        /// </summary>
        public VGIdentityAppClientInformation GetIdentityAppClientByAppId(Guid appId)
        {
            VGIdentityAppClientInformation ret = null;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] WHERE [AppId] = @AppId";
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));

                // SequentialAccess requires columns to be read in increasing ordinal order. So
                // LastModification (ordinal 1) must be read before the Data blob (ordinal 2), and
                // Id (ordinal 0) is skipped; swapping these reads would fail.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        // HasRows was true, so this Read lands on the first row without its result
                        // being checked.
                        reader.Read();
                        DateTime lastModification = reader.GetDateTime(1);
                        // GetFromReader builds the item from the Data column at ordinal 2 and is
                        // given the row's LastModification value.
                        ret = GetFromReader(reader, lastModification, 2);
                    }
                    else
                        return null;
                }
            } // using (SqlCommand cmd ...
            return ret;


        }

        #region VGIEntityManager<VGIdentityAppClientInformation> Members

        /// <summary>
        /// Stamps the item with the connection's current time before serializing, so the Data blob
        /// and the LastModification column hold the same value. That value is what a later Update
        /// must match. Throws InvalidOperationException when the insert affects no rows.
        /// </summary>
        public override VGIdentityAppClientInformation Create(VGIdentityAppClientInformation item)
        {
            item.TimeStamp = Connection.GetNow();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                // The plain columns sit beside the serialized Data so rows can be filtered without
                // deserializing, as the AppId queries in this class do.
                cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityAppClient] ([Id],[AppId],[Name],[PlatformType],[Description],[LastModification],[Data]) 
                        VALUES(@Id, @AppId, @Name,@PlatformType, @Description,@LastModification,@Data)";

                // Guid.ToString() yields the 36-character hyphenated form, which fits the declared
                // length of 50.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, 50, item.AppId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                cmd.Parameters.Add(CreateInputParam("@PlatformType", SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

                if (cmd.ExecuteNonQuery() <= 0)
                    throw new System.InvalidOperationException(
                        "VGSqlServer could not create VGIdentityAppClient - for AppId: " + item.AppId.ToString());


                return item;

            } // using (SqlCommand cmd ...


        }

        /// <summary>
        /// Changes the row only if its LastModification still equals item.TimeStamp. Example: the
        /// item was read with stamp T1, and another writer has since moved the row to T2. The WHERE
        /// clause then matches nothing, ExecuteNonQuery returns 0 and DBConcurrencyException is
        /// raised. The same happens when no row has this Id. AppId is not among the columns
        /// rewritten.
        /// </summary>
        public override VGIdentityAppClientInformation Update(VGIdentityAppClientInformation item)
        {
            try
            {
                // Read once so the same instant goes into the row and, on success, into
                // item.TimeStamp.
                DateTime now = Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@PlatformType", SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    byte[] data = Serialize(item);
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

                    cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime, now));

                    cmd.CommandText = "UPDATE [dbo].[vg_IdentityAppClient] "
                        + "SET [Name] = @Name, [PlatformType] = @PlatformType, [Description]= @Description, [Data]= @Data, [LastModification] = @now " +
                        "WHERE [Id] = @Id and [LastModification]=@LastModification";

                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        // The update failed. We should throw an exception here
                        throw new System.Data.DBConcurrencyException(
                            String.Format(
                            "VGSqlServer could not update vgIdentityAppClientInformation (id={0}), due to concurrency issue",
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
                // Every failure, including the concurrency exception, is passed to
                // VGTrace.TraceException, and whatever it returns is thrown.
                throw VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Supplies vg_IdentityAppClient as the table name for statistics.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_IdentityAppClient");
        }

        /// <summary>
        /// Count(Id) counts rows whose Id is not null. The command is only configured here, not
        /// executed.
        /// </summary>
        protected override void
        PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT Count(Id) FROM [dbo].[vg_IdentityAppClient] ";
        }

        /// <summary>
        /// Fills the given command with the same insert as Create and stamps the item the same way.
        /// Running the command and checking rows affected are left to whoever executes it.
        /// </summary>
        protected override void
               PrepareCreateCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {
            item.TimeStamp = Connection.GetNow();

            cmd.CommandType = CommandType.Text;

            cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityAppClient] ([Id],[AppId],[Name],[PlatformType], [Description],[LastModification],[Data]) 
                        VALUES(@Id, @AppId, @Name,@PlatformType,@Description,@LastModification,@Data)";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, 50, item.AppId.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@PlatformType", SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));

            // An Int parameter with ReturnValue direction, for whoever executes the command to
            // read afterwards.
            SqlParameter retVal = new SqlParameter("@ReturnValue", SqlDbType.Int);
            retVal.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(retVal);

        }

        /// <summary>
        /// Deletes by Id alone with no LastModification check, so the delete goes through even if
        /// the row changed since the item was read.
        /// </summary>
        protected override void
        PrepareDeleteCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "DELETE FROM [dbo].[vg_IdentityAppClient] " +
                        "WHERE [Id]=@Id ";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        /// <summary>
        /// Yields one row when an item with this Id exists and none otherwise.
        /// </summary>
        protected override void
        PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT Id FROM [dbo].[vg_IdentityAppClient] where [Id]=@Id";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId.ToString()));
        }

        /// <summary>
        /// Selects Id, LastModification and Data for every row, in the same column order
        /// FindIdentityAppClients reads.
        /// </summary>
        protected override void
        PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "Select [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient]";
        }

        /// <summary>
        /// Unlike the other reads, this returns LastModification at ordinal 0 and Data at ordinal
        /// 1, with no Id column.
        /// </summary>
        protected override void
        PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "SELECT  [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] " +
                        "WHERE [Id] = @Id";

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        protected override void
                PrepareUpdateCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {

            DateTime now = Connection.GetNow();


            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@PlatformType", SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));

            byte[] data = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
            cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));

            cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime, now));

            SqlParameter retVal = new SqlParameter("@ReturnValue", SqlDbType.Int);
            retVal.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(retVal);

            cmd.CommandText = "UPDATE [dbo].[vg_IdentityAppClient] "
                + "SET [Name] = @Name,[PlatformType] = @PlatformType, [Description]= @Description, [Data]= @Data, [LastModification] = @now" +
                " WHERE [Id] = @Id and [LastModification]=@LastModification";

        }

        #endregion

        #region VGIIdentityAppClientEntityManager Members

        /// <summary>
        /// When args holds FIND_BY_APP_ID, only clients of that application are returned; otherwise
        /// every row in the table is. Items for which GetFromReader gives null are dropped, and
        /// TotalRecords is set to the number kept. For example, 3 rows with one null result give
        /// TotalRecords 2. No paging is applied.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            List<VGIdentityAppClientInformation> ret = new List<VGIdentityAppClientInformation>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {

                Guid appId = Guid.Empty;
                if (args.ContainsKey(VGIdentityAppClientFinder.FIND_BY_APP_ID))
                {
                    appId = args.GetParam<Guid>(VGIdentityAppClientFinder.FIND_BY_APP_ID);

                    cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] WHERE [AppId] = @AppId";
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                }
                else
                {
                    cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] ";
                    cmd.CommandType = CommandType.Text;
                }
                // SequentialAccess again requires LastModification to be read before Data in each
                // row.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            DateTime lastModification = reader.GetDateTime(1);
                            VGIdentityAppClientInformation current = GetFromReader(reader, lastModification, 2);
                            if (null != current)
                                ret.Add(current);
                        }
                        return new VGCraftList<VGIdentityAppClientInformation>(ret)
                        {
                            TotalRecords = ret.Count
                        };

                    }
                    else
                        return new VGCraftList<VGIdentityAppClientInformation>();
                }
            } // using (SqlCommand cmd ...


        }

        #endregion
    }
}
