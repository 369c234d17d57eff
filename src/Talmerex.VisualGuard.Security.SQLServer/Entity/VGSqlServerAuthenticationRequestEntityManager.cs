/*
 * Persists authentication requests in vg_AuthenticationRequests, storing LogId, the dates and
 * Status as columns and serializing only the request payload into Data. Create and Get build and
 * run their commands directly. Get reads by column position, so its SELECT list and the ordinals
 * it uses must change together. Delete removes one request by Id, and ClearAuthenticationRequests
 * removes every request created before a cutoff.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Sql server Authentication Request Entity
    /// </summary>
    internal partial class VGSqlServerAuthenticationRequestEntityManager : VGSqlServerInformationEntityManager<VGAuthenticationRequestsInformation>,
                                                                   VGIAuthenticationRequestEntityManager
    {
        #region Constructor
        /// <summary>
        /// initialise une nouvelle instance de VGSqlServerAuthenticationRequestEntityManager 
        /// </summary>
        /// <param name="sqlConnection">The Connection</param>
        internal VGSqlServerAuthenticationRequestEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }
        #endregion

        #region IAuthenticationRequestEntity implementation
        /// <summary>
        /// Suppression des informations de requêtes persistées par VisualGuard antérieures à la date spécifiée
        /// </summary>
        /// <param name="requestCreationDate">Date de création de la requête</param>
        public void ClearAuthenticationRequests(DateTime requestCreationDate)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // A row is deleted only when its CreationDate is strictly earlier than the cutoff,
                // so a request created exactly at requestCreationDate is kept.
                cmd.Parameters.Add(CreateInputParam("@CreationDate", SqlDbType.DateTime, requestCreationDate));
                cmd.CommandText = string.Format("DELETE FROM [dbo].[vg_AuthenticationRequests] WHERE [CreationDate] < @CreationDate");
                // The affected-row count is ignored. If the table is empty or the cutoff is older
                // than every row, nothing is deleted and no error is raised.
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region GenericEntity implementation
        public override VGAuthenticationRequestsInformation Create(VGAuthenticationRequestsInformation item)
        {
            // Both dates receive one GetNow() value, so a new request starts with CreationDate
            // equal to LastModification.
            item.LastModification = item.CreationDate = Connection.GetNow();
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"INSERT INTO [dbo].[vg_AuthenticationRequests] ([Id],[LogId],[CreationDate],[Status],[LastModification],[Data]) 
                        VALUES(@Id,@LogId,@CreationDate,@Status,@LastModification,@Data)";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@LogId", SqlDbType.NVarChar, 256, item.LogId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@CreationDate", SqlDbType.DateTime2, item.CreationDate));
                cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, item.Status));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
                // Only RequestData is serialized, not the whole item; Get reverses this with
                // Deserialize<VGAuthenticationRequestData>.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item.RequestData)));

                // If zero rows are affected, the method throws a traced InvalidOperationException
                // instead of returning the item as if it had been saved.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not create record in vg_AuthenticationRequests"));
                }
                return item;
            }
        }

        public override void Delete(VGAuthenticationRequestsInformation item)
        {
            Guid itemId = item.Id;
            using (var cmd = Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, itemId.ToString()));
                cmd.CommandText = "DELETE FROM [dbo].[vg_AuthenticationRequests] WHERE [Id] = @Id";
                // Deleting an Id that has no row is not reported, because the row count is
                // discarded.
                cmd.ExecuteNonQuery();
            }
        }

        public override VGAuthenticationRequestsInformation Get(Guid itemId)
        {
            VGAuthenticationRequestsInformation info = null;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id], [LogId], [CreationDate], [LastModification], [Data], [Status] FROM [dbo].[vg_AuthenticationRequests] WHERE [Id]=@Id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, itemId.ToString()));
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // A missing row returns null. The not-found exception is only traced, and only
                    // when verbose tracing is on; it is never thrown.
                    if (!reader.HasRows)
                    {
                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGAuthenticationRequestsInformation), ConnectionString)));
                        return null;
                    }
                    // The ordinals follow the SELECT list: 0 Id, 1 LogId, 2 CreationDate, 3
                    // LastModification, 4 Data, 5 Status. Id itself is not read, because the
                    // requested itemId is reused.
                    if (reader.Read())
                    {
                        info = new VGAuthenticationRequestsInformation(itemId);
                        info.LogId = reader.GetGuid(1);
                        info.CreationDate = reader.GetDateTime(2);
                        info.LastModification = reader.GetDateTime(3);
                        // Data is read by name and cast to a byte array holding the RequestData
                        // that Create serialized.
                        Byte[] dataBinary = (Byte[])reader["Data"];
                        info.RequestData = Deserialize<VGAuthenticationRequestData>(dataBinary);
                        info.Status = reader.GetInt32(5);
                    }
                }
            }
            return info;
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // This query returns only LastModification and Data, unlike Get, which reads every
            // column it needs directly.
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_AuthenticationRequests] WHERE [Id]=@Id";
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }
        #endregion
    }
}
