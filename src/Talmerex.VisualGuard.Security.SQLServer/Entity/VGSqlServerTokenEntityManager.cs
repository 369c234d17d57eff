/*
 * Stores and reads tokens in the vg_Tokens table through the connection held by the base class.
 * Each row is keyed by its Token string and holds UserId, AppId as GUID text, UTC created and
 * updated timestamps, and two binary blobs, SecureData and InfoData. Every data method creates its
 * own command, runs parameterized SQL and disposes the command; GetUserIdByToken runs two
 * statements. Save picks INSERT or UPDATE, optionally asking IsExisting first. UpdatedDate drives
 * expiry: UpdateTokenTimeExpired refreshes it, while CleanUpAllToken and GetUserIdByToken delete
 * rows older than a cutoff.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Text;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// VisualGuard Entity manager linked to VGToken entity class
    /// </summary>
    internal partial class VGSqlServerTokenEntityManager : VGSqlServerEntityManagerBase, VGITokenEntityManager
    {

        #region Private fields

        #endregion


        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sqlConnection">The connection</param>
        internal VGSqlServerTokenEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, false)
        {
        }

        #endregion

        #region Publics Methods

        /// <summary>
        /// Returns the SecureData blob of the row whose Token equals token.Data, reading only the
        /// first matching row; when no row matches it throws a traced VGItemNotFoundException
        /// carrying the token string, the VGToken type name and the connection string.
        /// </summary>
        public byte[] GetIdentityDataByToken(VGToken token)
        {
            byte[] res = null;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                // Kept only to build the not-found message; it is the same string that is sent as
                // the query parameter.
                string name = token.Data;

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Select [SecureData] FROM [dbo].[vg_Tokens] where [Token] = @TokenID";
                cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));
                using (SqlDataReader sqlDR = cmd.ExecuteReader())
                {
                    if (sqlDR.HasRows)
                    {
                        sqlDR.Read();
                        res = (byte[])sqlDR[0];
                    }
                    else
                    {
                        throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(name.ToString(), typeof(VGToken).FullName, this.Connection.Connection.ConnectionString)));
                    }
                }
                return res;
            }
        }

        /// <summary>
        /// Writes a token row. With isNewToken true the existence lookup is skipped and an INSERT
        /// runs directly; with false, IsExisting decides. For example, isNewToken false and a
        /// stored token "abc" gives newToken false, so the row is updated rather than inserted.
        /// </summary>
        public void Save(string userId, Guid appId, string tokenData, byte[] secureData, byte[] infoData, bool isNewToken)
        {
            bool newToken = true;

            if (!isNewToken)
            {
                newToken = !IsExisting(tokenData);
            }

            if (newToken)
            {
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // Both timestamps come from GETUTCDATE, so they use the database server's UTC
                    // clock, not the caller's. Cleanup queries elsewhere compare against these
                    // values.
                    cmd.CommandText = @"
                INSERT [dbo].[vg_Tokens]
                ([UserId], [AppId], [Token],[CreatedDate] ,[UpdatedDate],[SecureData],[InfoData]) 
                VALUES(@UserID,@AppId,@TokenID,GETUTCDATE(),GETUTCDATE(),@SecureData,@InfoData)";

                    cmd.Parameters.Add(CreateInputParam("@UserID", SqlDbType.NVarChar, userId));
                    // The application id is stored as its string form; GetAllVGTokensByCondition
                    // parses it back with new Guid, so the stored text must stay a valid GUID.
                    cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, tokenData));
                    cmd.Parameters.Add(CreateInputParam("@SecureData", SqlDbType.Image, secureData));
                    cmd.Parameters.Add(CreateInputParam("@InfoData", SqlDbType.Image, infoData));
                    int row = cmd.ExecuteNonQuery();

                    // A statement that affects no row is reported as an InvalidOperationException
                    // instead of returning silently.
                    if (row <= 0)
                    {
                        throw new System.InvalidOperationException("VGSqlServer do not insert a new VGToken");
                    }
                }
            }

            else
            {
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // The update leaves Token and CreatedDate as they are and resets UpdatedDate,
                    // which restarts the token's age as seen by the cleanup deletes.
                    cmd.CommandText = @"Update [dbo].[vg_Tokens] SET 
                                                                 [UserId] = @UserID,
                                                                 [AppId] = @AppId,
                                                                 [UpdatedDate] = GETUTCDATE(),
                                                                 [SecureData] = @SecureData,
                                                                 [InfoData] = @InfoData
                                                                 WHERE [Token] = @TokenID";


                    cmd.Parameters.Add(CreateInputParam("@UserID", SqlDbType.NVarChar, userId));
                    cmd.Parameters.Add(CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, tokenData));
                    cmd.Parameters.Add(CreateInputParam("@SecureData", SqlDbType.Image, secureData));
                    cmd.Parameters.Add(CreateInputParam("@InfoData", SqlDbType.Image, infoData));
                    int row = cmd.ExecuteNonQuery();

                    // Zero rows here means the token vanished between the IsExisting check and
                    // this statement, for example through a concurrent cleanup delete; this
                    // surfaces as an exception.
                    if (row <= 0)
                    {
                        throw new System.InvalidOperationException("VGSqlServer do not update a new VGToken");
                    }
                }
            }
        }

        /// <summary>
        /// Removes every token row belonging to userId and ignores how many rows were affected. A
        /// null userId is sent as DBNull.Value.
        /// </summary>
        public void DeleteAllTokenByUserId(string userId)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, (object)userId ?? DBNull.Value));
                string sqlRequest = "DELETE FROM [dbo].[vg_Tokens] WHERE UserId = @UserId";
                cmd.CommandText = sqlRequest;
                cmd.ExecuteNonQuery();
            }
        }

        #endregion


        #region VGIEntityManager<VGToken> Members

        /// <summary>
        /// Private method to look if a token exists 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private bool IsExisting(string id)
        {
            // COUNT yields an int in SQL Server, which is why the scalar is cast straight to int;
            // any count above zero means the token exists.
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));
                cmd.CommandText = "SELECT COUNT(Token) FROM [dbo].[vg_Tokens] WHERE [Token]=@Id";

                return ((int)cmd.ExecuteScalar() > 0);
            }
        }

        /// <summary>
        /// Get a user id from a token
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public string GetUserIdByToken(string token)
        {
            // Stays empty when no row matches, so callers get an empty string rather than null or
            // an exception for an unknown token.
            var result = string.Empty;

            #region Get user id linked to a token
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Token", SqlDbType.NVarChar, 2000, (object)token ?? DBNull.Value));
                string sqlRequest = "SELECT [UserId],[Token],[CreatedDate] ,[UpdatedDate] FROM [dbo].[vg_Tokens] WHERE Token = @Token";
                cmd.CommandText = sqlRequest;

                // SequentialAccess requires reading columns in select order; only column 0,
                // UserId, is read, so this holds. If several rows match, only the first is used.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        result = reader.GetString(0);
                    }
                }
            }
            #endregion

            #region cleaning all useless tokens
            // Every lookup also deletes all tokens not updated in the last 24 hours, whatever
            // token was asked for. The delete runs after the read: a token last updated 30 hours
            // ago is still found and its user id returned, then its row is removed.
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                var sqlRequestDelete = @"Delete from dbo.vg_Tokens where UpdatedDate < DATEADD(HOUR,-24,GETUTCDATE())";
                cmd.CommandText = sqlRequestDelete;
                var deleted = cmd.ExecuteNonQuery();
            }
            #endregion

            return result;
        }

        /// <summary>
        /// Deletes the row matching token.Data. The affected row count is not checked, so deleting
        /// an absent token raises no error.
        /// </summary>
        public void Delete(VGToken token)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Token", SqlDbType.NVarChar, 2000, token.Data));
                string sqlRequest = "DELETE FROM [dbo].[vg_Tokens] WHERE Token = @Token";
                cmd.CommandText = sqlRequest;
                cmd.ExecuteNonQuery();
            }
        }

        #endregion
        /// <summary>
        /// It retrieves statistic info about tokens
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Tells the base class which table to measure, which column identifies entries
            // (UserId), and which column records the last modification (UpdatedDate).
            return new SqlStatisticTableInfo(tablename: "vg_Tokens", idField: "UserId",
                lastModicationField: "UpdatedDate");
        }

        /// <summary>
        /// Despite its name, the argument is an absolute cutoff moment: rows whose UpdatedDate is
        /// strictly earlier are deleted. The stored timestamps come from GETUTCDATE or from
        /// UpdateTokenTimeExpired, and the cutoff is compared with them as is.
        /// </summary>
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@UpdatedDate", SqlDbType.DateTime2, tokenDuration));
                cmd.CommandText = "DELETE FROM [dbo].[vg_Tokens] WHERE [UpdatedDate] < @UpdatedDate";

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads one token row with both blobs and its dates. The constructor receives the update
        /// date before the creation date, unlike the column order. A missing token throws the same
        /// traced not-found exception as GetIdentityDataByToken.
        /// </summary>
        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Select [Token],[CreatedDate],[UpdatedDate],[SecureData],[InfoData] FROM [dbo].[vg_Tokens] where [Token] = @TokenID";
                cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));
                using (SqlDataReader sqlDR = cmd.ExecuteReader())
                {
                    if (sqlDR.HasRows)
                    {
                        sqlDR.Read();
                        var tk = sqlDR.GetString(0);
                        var creationDate = sqlDR.GetDateTime(1);
                        var updateDate = sqlDR.GetDateTime(2);
                        var secureData = (byte[])sqlDR[3];
                        var infoData = (byte[])sqlDR[4];
                        return new VGTokenFullInformation(tk, secureData, infoData, updateDate, creationDate);
                    }
                    else
                    {
                        throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(token.Data.ToString(), typeof(VGToken).FullName, this.Connection.Connection.ConnectionString)));
                    }
                }
            }
        }

        /// <summary>
        /// Sets UpdatedDate to the caller's serverTime rather than GETUTCDATE, pushing back the
        /// moment the cleanup deletes would remove the row. Throws when no row carries the token.
        /// </summary>
        public void UpdateTokenTimeExpired(VGToken token, DateTime serverTime)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Update [dbo].[vg_Tokens] SET [UpdatedDate] = @UpdateDate where [Token] = @TokenID";
                cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));
                cmd.Parameters.Add(CreateInputParam("@UpdateDate", SqlDbType.DateTime2, serverTime));
                var nbrows = cmd.ExecuteNonQuery();
                if (nbrows < 1)
                {
                    throw new InvalidOperationException("The token is not updated !!!");
                }
            }
        }

        #region patch 2.5.1 full audit trace

        private int GetCountVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                var sqlRequest = @"SELECT COUNT([Token]) FROM [dbo].[vg_Tokens]";
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    sqlRequest += string.Format(" WHERE [{0}] = @{0}", searchColumnName);
                    // The filter value is sent as NVarChar with a size of 256.
                    cmd.Parameters.Add(CreateInputParam($"@{searchColumnName}", SqlDbType.NVarChar, 256, searchColumnValue));
                }
                cmd.CommandText = sqlRequest;
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Lists token rows, without their blobs, using the same optional single-column filter as
        /// the count helper; returns an empty list when nothing matches.
        /// </summary>
        private List<VGTokenData> GetAllVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            List<VGTokenData> vgTokenList = new List<VGTokenData>();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                var sqlRequest = @"SELECT [UserId], [AppId], [Token], [CreatedDate], [UpdatedDate] FROM [dbo].[vg_Tokens]";
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    sqlRequest += string.Format(" WHERE [{0}] = @{0}", searchColumnName);
                    cmd.Parameters.Add(CreateInputParam($"@{searchColumnName}", SqlDbType.NVarChar, 256, searchColumnValue));
                }
                cmd.CommandText = sqlRequest;
                // With SequentialAccess, columns must be read in select order; the reads below
                // follow UserId, AppId, Token, CreatedDate, UpdatedDate, and reordering them would
                // fail at run time.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            string uId = reader["UserId"] as string;
                            // Expects AppId to hold GUID text as Save writes it; a null or
                            // malformed value makes the Guid constructor throw.
                            Guid aId = new Guid(reader["AppId"] as string);
                            var tkData = new VGTokenData(reader["Token"] as string, uId, aId);
                            tkData.CreatedDateTime = Convert.ToDateTime(reader["CreatedDate"]);
                            tkData.UpdatedDateTime = Convert.ToDateTime(reader["UpdatedDate"]);
                            vgTokenList.Add(tkData);
                        }
                    }
                }
            }
            return vgTokenList;
        }

        /// <summary>
        /// Get All VGToken on Database
        /// </summary>
        /// <returns>A List VGToken</returns>
        public List<VGTokenData> GetAllVGTokens()
        {
            return GetAllVGTokensByCondition(null, null);
        }

        /// <summary>
        /// Get all VGToken of a user
        /// </summary>
        /// <param name="userId">Id of the user</param>
        /// <returns>A List of VGToken</returns>
        public List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return GetAllVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Get all VGToken of an Application
        /// </summary>
        /// <param name="applicationId">Id of the application</param>
        /// <returns>A List of VGToken</returns>
        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            // Compares AppId as text, using the same Guid.ToString form that Save stores.
            return GetAllVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Return number of tokens for a given user.
        /// </summary>
        /// <param name="userId">Id Of the user</param>
        /// <returns>Number of tokens</returns>
        public int GetVGTokenCountByUser(string userId)
        {
            return GetCountVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Return number of tokens for a given application.
        /// </summary>
        /// <param name="applicationId">Id Of the application</param>
        /// <returns>Number of tokens</returns>
        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            return GetCountVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Looks up the token string obtained from TokenTools.GetVGTokenData and builds details
        /// from both blobs: SecureData is deserialized as VGTokenSecureInformation for the
        /// application id, and InfoData as VGTokenDetailsInformation for the IP, MAC address and
        /// machine name. No matching row throws a not-found exception traced at verbose level.
        /// </summary>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            VGTokenDataDetails result;
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [UserId], [AppId], [Token], [CreatedDate], [UpdatedDate], [SecureData], [InfoData] FROM [dbo].[vg_Tokens] WHERE [Token] = @Token";
                var tk = TokenTools.GetVGTokenData(tokenData);
                cmd.Parameters.Add(CreateInputParam("@Token", SqlDbType.NVarChar, 2000, tk));

                // One buffer variable is reused for both blobs; each deserialization finishes
                // before the buffer is reassigned.
                byte[] secureData = null;
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(tk, typeof(VGTokenData), ConnectionString)));
                    }
                    result = new VGTokenDataDetails();

                    // SequentialAccess allows skipping the first five columns and reading
                    // SecureData and then InfoData, in that order. If several rows matched, each
                    // overwrites the same result object, so the last row's values are returned.
                    while (reader.Read())
                    {
                        secureData = (byte[])reader["SecureData"];
                        VGTokenSecureInformation secInfo = this.Deserialize<VGTokenSecureInformation>(secureData);

                        secureData = (byte[])reader["InfoData"];
                        VGTokenDetailsInformation detailInfo = this.Deserialize<VGTokenDetailsInformation>(secureData);

                        result.AppId = secInfo.ApplicationId;
                        result.IP = detailInfo.IP;
                        result.MacAddress = detailInfo.MacAddress;
                        result.MachineName = detailInfo.MachineName;
                    }
                }
                return result;
            }
        }

        #endregion
    }
}
