/*
 * Stores and reads identity app client records in the SQL Server table vg_IdentityAppClient. Each
 * row keeps searchable columns (AppId, Name, PlatformType, Description) beside a serialized Data
 * blob and a LastModification time that serves for optimistic concurrency. Create and Update run
 * their own commands on the shared Connection, while the Prepare* overrides only fill a command
 * passed in and don't execute it. Reads take Id, LastModification and Data in that order and hand
 * the reader to GetFromReader with the LastModification value and the Data ordinal. GUIDs are
 * stored as their ToString text, so lookups by AppId must convert the same way to match.
 */
using System;
using System.Collections.Generic;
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
    /// <summary>
    /// Implements VGIIdentityAppClientEntityManager on the generic SQL Server information manager,
    /// adding lookups by AppId and an AppId plus PlatformType uniqueness check in Create.
    /// </summary>
    internal class VGSqlServerIdentityAppClientEntityManager : VGSqlServerInformationEntityManager<VGIdentityAppClientInformation>, VGIIdentityAppClientEntityManager
    {
        internal VGSqlServerIdentityAppClientEntityManager(VGSQLServerRepositoryConnection sqlConnection) :
            base(sqlConnection, true)
        { }

        /// <summary>
        /// Returns null when no row has the AppId. Only the first row read is used, and Create
        /// allows one row per PlatformType for the same AppId. The query has no ORDER BY, so with
        /// several such rows which one comes back is up to SQL Server.
        /// </summary>
        public VGIdentityAppClientInformation GetIdentityAppClientByAppId(Guid appId)
        {
            VGIdentityAppClientInformation clientInfos = null;
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] WHERE [AppId] = @AppId";
                cmd.CommandType = System.Data.CommandType.Text;
                // appId.ToString() yields the same text Create writes into the AppId column, so
                // the string comparison can match.
                cmd.Parameters.Add(CreateInputParam("@AppId", System.Data.SqlDbType.NVarChar, appId.ToString()));
                // SequentialAccess streams columns and requires reading them in ascending ordinal
                // order. That is why LastModification (ordinal 1) is read before the Data blob
                // (ordinal 2) is passed on; column 0 is simply skipped.
                using (SqlDataReader sqlReader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (sqlReader.HasRows)
                    {
                        sqlReader.Read();
                        var lastModification = sqlReader.GetDateTime(1);
                        clientInfos = GetFromReader(sqlReader, lastModification, 2);
                    }
                    else
                    {
                        return null;
                    }
                }
            }

            return clientInfos;
        }

        public override VGIdentityAppClientInformation Create(VGIdentityAppClientInformation item)
        {
            // The time is set before Serialize runs, so the blob and the LastModification column
            // carry the same value.
            item.TimeStamp = Connection.GetNow();

            using (SqlCommand sqlCmd = Connection.CreateCommand())
            {
                sqlCmd.CommandType = CommandType.Text;
                // The count gives an early error; the insert also re-checks the AppId and
                // PlatformType pair under a range lock so concurrent callers cannot both insert.
                sqlCmd.CommandText = "SELECT Count([Id])  FROM [dbo].[vg_IdentityAppClient] WHERE [AppId] = @AppId and [PlatformType]= @PlatformType";
                sqlCmd.Parameters.Add(CreateInputParam("@AppId", System.Data.SqlDbType.NVarChar, 50, item.AppId.ToString()));
                sqlCmd.Parameters.Add(CreateInputParam("@PlatformType", System.Data.SqlDbType.NVarChar, 50, item.PlatformType.ToString()));
                // Any count above zero stops the call here, before the insert is attempted.
                if (Convert.ToInt32(sqlCmd.ExecuteScalar()) > 0)
                    throw new InvalidOperationException($"VGSqlServer could not create VGIdentityAppClient - for AppId: {item.AppId} and PlatformType: {item.PlatformType} as item already exists with same combination");
                // The same command object is reused, so the check's parameters are dropped first.
                // The insert adds @AppId and @PlatformType again, with @PlatformType sized 100
                // instead of 50.
                sqlCmd.Parameters.Clear();

                // When the guard finds the pair, the SELECT yields no row and zero rows are
                // inserted. A caller that passed the count check but lost a race therefore ends at
                // the rowcount check below rather than adding a second row.
                sqlCmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityAppClient] ([Id],[AppId],[Name],[PlatformType],[Description],[LastModification],[Data]) 
                        SELECT @Id, @AppId, @Name,@PlatformType, @Description,@LastModification,@Data
                        WHERE NOT EXISTS (SELECT 1 FROM [dbo].[vg_IdentityAppClient] WITH (UPDLOCK, HOLDLOCK) WHERE [AppId] = @AppId and [PlatformType]= @PlatformType)";
                sqlCmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                sqlCmd.Parameters.Add(CreateInputParam("@AppId", System.Data.SqlDbType.NVarChar, 50, item.AppId.ToString()));
                sqlCmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
                sqlCmd.Parameters.Add(CreateInputParam("@PlatformType", System.Data.SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
                sqlCmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));
                sqlCmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
                sqlCmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(item)));
            // Zero affected rows here means the NOT EXISTS guard matched, for example because a
            // concurrent Create committed between the count and the insert.
            if (sqlCmd.ExecuteNonQuery() <= 0)
                    throw new InvalidOperationException($"VGSqlServer could not create VGIdentityAppClient - for AppId: {item.AppId}");
            }

            return item;
        }

        /// <summary>
        /// Optimistic update: the WHERE clause needs both the Id and the LastModification the
        /// caller last read. Example: the item is read with TimeStamp T1 and another writer then
        /// saves T2; this statement matches no row and DBConcurrencyException is thrown. AppId is
        /// not in the SET list, so it keeps its created value.
        /// </summary>
        public override VGIdentityAppClientInformation Update(VGIdentityAppClientInformation item)
        {
            try
            {
                // The current time is passed through GetDateFormated. That one value is written to
                // the row and then copied to item.TimeStamp, so the item holds what the next
                // Update will compare against.
                DateTime now = Connection.GetDateFormated(Connection.GetNow());

                using (SqlCommand sqlCmd = Connection.CreateCommand())
                {
                    sqlCmd.CommandType = CommandType.Text;
                    sqlCmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
                    sqlCmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
                    sqlCmd.Parameters.Add(CreateInputParam("@PlatformType", System.Data.SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
                    sqlCmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));

                    // Serialized before TimeStamp is replaced, so the blob keeps the previous time
                    // while the column receives @now.
                    var dataArray = Serialize(item);
                    sqlCmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, dataArray));
                    sqlCmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
                    sqlCmd.Parameters.Add(CreateInputParam("@now", System.Data.SqlDbType.DateTime2, now));

                    sqlCmd.CommandText = @"UPDATE [dbo].[vg_IdentityAppClient] SET [Name] = @Name, [PlatformType] = @PlatformType, [Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";

                    if (sqlCmd.ExecuteNonQuery() <= 0)
                    {
                        throw new DBConcurrencyException(string.Format("VGSqlServer could not update vgIdentityAppClientInformation (id={0}), due to concurrency issue", item.Id.ToString()));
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
                 // Every failure, including the concurrency exception above, goes to
                 // VGTrace.TraceException, and whatever it returns is thrown.
                 throw VGTrace.TraceException(ex);
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_IdentityAppClient");
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT Count(Id) FROM [dbo].[vg_IdentityAppClient] ";
        }

        /// <summary>
        /// Only fills cmd and does not execute it. This is a plain insert, without the AppId and
        /// PlatformType check that Create runs. Like Create, it stamps item.TimeStamp before
        /// serializing so the blob and the column agree.
        /// </summary>
        protected override void PrepareCreateCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {
            item.TimeStamp = Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"INSERT INTO [dbo].[vg_IdentityAppClient] ([Id],[AppId],[Name],[PlatformType], [Description],[LastModification],[Data]) 
                        VALUES(@Id, @AppId, @Name,@PlatformType,@Description,@LastModification,@Data)";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@AppId", System.Data.SqlDbType.NVarChar, 50, item.AppId.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@PlatformType", System.Data.SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(item)));
            var returnParameter = new SqlParameter("@ReturnValue", System.Data.SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);
        }

        protected override void PrepareDeleteCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"DELETE FROM [dbo].[vg_IdentityAppClient] WHERE [Id]=@Id ";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
        }

        /// <summary>
        /// Selects the Id of a matching row: a row means the item exists, an empty result means it
        /// does not.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT Id FROM [dbo].[vg_IdentityAppClient] where [Id]=@Id";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId.ToString()));
        }

        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"Select [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient]";
        }

        /// <summary>
        /// Only LastModification and Data are selected, at ordinals 0 and 1, since the Id is
        /// already known. These ordinals are one lower than in the other queries.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"SELECT  [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] WHERE [Id] = @Id";
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, itemId));
        }

        protected override void PrepareUpdateCommand(VGIdentityAppClientInformation item, SqlCommand cmd)
        {
            DateTime now = Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", System.Data.SqlDbType.NVarChar, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("@PlatformType", System.Data.SqlDbType.NVarChar, 100, item.PlatformType.ToString()));
            cmd.Parameters.Add(CreateInputParam("@Name", System.Data.SqlDbType.NVarChar, 256, item.Name));
            cmd.Parameters.Add(CreateInputParam("@Description", System.Data.SqlDbType.NText, item.Description));

            var dataArray = Serialize(item);
            cmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, dataArray));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("@now", System.Data.SqlDbType.DateTime2, now));
            var returnParameter = new SqlParameter("@ReturnValue", System.Data.SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(returnParameter);

            cmd.CommandText = @"UPDATE [dbo].[vg_IdentityAppClient] SET [Name] = @Name,[PlatformType] = @PlatformType, [Description]= @Description, [Data]= @Data, [LastModification] = @now WHERE [Id] = @Id and [LastModification]=@LastModification";
        }

        /// <summary>
        /// With an AppId in args, returns every row for that AppId, one per PlatformType; without
        /// it, returns every row in the table. Rows for which GetFromReader yields null are
        /// dropped, so TotalRecords counts only the items kept.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            var idList = new List<VGIdentityAppClientInformation>();
            using (var cmd = Connection.CreateCommand())
            {
                Guid appId = Guid.Empty;
                if (args.ContainsKey(VGIdentityAppClientFinder.AppId))
                {
                    appId = args.GetParam<Guid>(VGIdentityAppClientFinder.AppId);
                    cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] WHERE [AppId] = @AppId";
                    cmd.CommandType = System.Data.CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@AppId", System.Data.SqlDbType.NVarChar, appId.ToString()));
                }
                else
                {
                    cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_IdentityAppClient] ";
                    cmd.CommandType = System.Data.CommandType.Text;
                }

                // As in GetIdentityAppClientByAppId, SequentialAccess forces each row's
                // LastModification to be read before its Data.
                using (SqlDataReader sqlReader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (sqlReader.HasRows)
                    {
                        while (sqlReader.Read())
                        {
                            var lastModification = sqlReader.GetDateTime(1);
                            var VGIdentityAppClientInfo = GetFromReader(sqlReader, lastModification, 2);
                            if (VGIdentityAppClientInfo != null)
                                idList.Add(VGIdentityAppClientInfo);
                        }

                        return new VGCraftList<VGIdentityAppClientInformation>(idList) { TotalRecords = idList.Count };
                    }
                    else
                    {
                        // No rows gives an empty list from the default constructor; TotalRecords
                        // is not assigned on this path.
                        return new VGCraftList<VGIdentityAppClientInformation>();
                    }
                }
            }
        }
    }
}
