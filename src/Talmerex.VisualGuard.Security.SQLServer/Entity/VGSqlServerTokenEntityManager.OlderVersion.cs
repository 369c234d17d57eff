using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.Token;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// The Token Craft for SQL Server.
    /// </summary>
    internal class VGSqlServerTokenEntityManager : VGSqlServerEntityManagerBase, VGITokenEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerTokenEntityManager" /> class.
        /// </summary>
        /// <param name="sqlConnection">The sql connection.</param>
        internal VGSqlServerTokenEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, false)
        {
        }

        /// <summary>
        /// Get the IdentityData By Token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <exception cref="System.ArgumentException">The exception is throw when the token is not found.</exception>
        /// <returns>The data of the identity.</returns>
        public byte[] GetIdentityDataByToken(VGToken token)
        {
            // Only the first matching row is read; a missing token raises VGItemNotFoundException
            // instead of returning null.
            using (SqlCommand command = Connection.CreateCommand())
            {
                string tokenId = token.Data;
                command.CommandType = CommandType.Text;
                command.CommandText = "Select [SecureData] FROM [dbo].[vg_Tokens] where [Token] = @TokenID";
                command.Parameters.Add(this.CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // SecureData is cast straight to byte[], so the row must hold a non-null
                        // value here.
                        byte[] result = (byte[])reader[0];
                        return result;
                    }
                    else
                    {
                        throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(tokenId.ToString(), typeof(VGToken).FullName, this.Connection.Connection.ConnectionString)));
                    }
                }
            }
        }

        /// <summary>
        /// Save the specified token in the database.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="appId">The application id.</param>
        /// <param name="tokenData">The token.</param>
        /// <param name="secureData">The Secure Data.</param>
        /// <param name="infoData">The Info Data.</param>
        /// <param name="isNewToken">If true, then tell to klâke the provider that a new token is added. This means it does not need to test the existance of the token.</param>
        /// <exception cref="System.InvalidOperationException"> VGSqlServer do not insert a new VGToken </exception>
        public void Save(string userId, Guid appId, string tokenData, byte[] secureData, byte[] infoData, bool isNewToken)
        {
            // The insert path is the default; the existence check below runs only when the caller
            // cannot vouch that the token is new.
            bool needInsertTokenData = true;

            // With isNewToken true no lookup is made, so passing true for a token already stored
            // sends an INSERT for a Token value that already has a row.
            if (!isNewToken)
            {
                // ask to check the existance of the token
                needInsertTokenData = !this.IsExisting(tokenData);
            }

            // Both paths write CreatedDate/UpdatedDate with GETUTCDATE(), so stored times are
            // server UTC, which the 24-hour purge in GetUserIdByToken relies on.
            if (needInsertTokenData)
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"
                INSERT [dbo].[vg_Tokens]
                ([UserId], [AppId], [Token],[CreatedDate] ,[UpdatedDate],[SecureData],[InfoData]) 
                VALUES(@UserID,@AppId,@TokenID,GETUTCDATE(),GETUTCDATE(),@SecureData,@InfoData)";

                    cmd.Parameters.Add(this.CreateInputParam("@UserID", SqlDbType.NVarChar, userId));
                    // AppId is stored as text in the default Guid format and parsed back with new
                    // Guid(...) when tokens are listed, so both sides must keep that text form.
                    cmd.Parameters.Add(this.CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                    cmd.Parameters.Add(this.CreateInputParam("@TokenID", SqlDbType.NVarChar, tokenData));

                    cmd.Parameters.Add(this.CreateInputParam("@SecureData", SqlDbType.Image, secureData));
                    cmd.Parameters.Add(this.CreateInputParam("@InfoData", SqlDbType.Image, infoData));

                    // Zero affected rows is treated as failure, so a silent no-op insert surfaces
                    // as InvalidOperationException.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer do not insert a new VGToken");
                    }
                }
            }
            else
            {
                // The update keeps CreatedDate and refreshes UpdatedDate, which restarts the
                // token's age for every purge.
                using (SqlCommand command = Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText =
        @"Update [dbo].[vg_Tokens] SET 
                                                                 [UserId] = @UserID,
                                                                 [AppId] = @AppId,
                                                                 [UpdatedDate] = GETUTCDATE(),
                                                                 [SecureData] = @SecureData,
                                                                 [InfoData] = @InfoData
                                                                 WHERE [Token] = @TokenID";

                    command.Parameters.Add(this.CreateInputParam("@UserID", SqlDbType.NVarChar, userId));
                    command.Parameters.Add(this.CreateInputParam("@AppId", SqlDbType.NVarChar, appId.ToString()));
                    command.Parameters.Add(this.CreateInputParam("@TokenID", SqlDbType.NVarChar, tokenData));

                    command.Parameters.Add(this.CreateInputParam("@SecureData", SqlDbType.Image, secureData));
                    command.Parameters.Add(this.CreateInputParam("@InfoData", SqlDbType.Image, infoData));

                    // Zero affected rows here means the token vanished between the existence check
                    // and this update, for example when a purge ran in between.
                    if (command.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer do not update a new VGToken");
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the specified identifier.
        /// </summary>
        /// <param name="userId">The identifier.</param>
        public void DeleteAllTokenByUserId(string userId)
        {
            // Removes every token of the user at once; a user with no tokens is not an error.
            using (SqlCommand command = Connection.CreateCommand())
            {
                string sSql = "DELETE FROM [dbo].[vg_Tokens] WHERE UserId = @UserId";
                command.Parameters.Add(this.CreateInputParam("@UserId", SqlDbType.NVarChar, userId));
                command.CommandText = sSql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Determines whether the specified id is existing.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// <c>true</c> if existing; otherwise, <c>false</c>.
        /// </returns>
        private bool IsExisting(string id)
        {
            // Used by Save to choose between INSERT and UPDATE.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, id));
                command.CommandText = "SELECT COUNT(Token) FROM [dbo].[vg_Tokens] WHERE [Token]=@Id";

                // COUNT returns an int, so the direct cast holds; any count above zero means the
                // token exists.
                return ((int)command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Get the user corresponding to the token.
        /// </summary>
        /// <param name="token">the token.</param>
        /// <returns>
        /// a user name (string empty when no user are found).
        /// </returns>
        public string GetUserIdByToken(string token)
        {
            // Stays empty when the token is not found, so callers test for an empty string rather
            // than null.
            string strUserId = string.Empty;

            using (SqlCommand command = Connection.CreateCommand())
            {
                string sSql = "SELECT [UserId],[Token],[CreatedDate] ,[UpdatedDate] FROM [dbo].[vg_Tokens] WHERE Token = @Token";
                command.Parameters.Add(this.CreateInputParam("@Token", SqlDbType.NVarChar, token));
                command.CommandText = sSql;
                // Only the first row is read, and only its UserId column.
                using (SqlDataReader rdr = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (rdr.HasRows)
                    {
                        rdr.Read();
                        strUserId = rdr.GetString(0);
                    }
                }
            }

            // delete all old token ( more that 24h)
            using (SqlCommand command = Connection.CreateCommand())
            {
                // The purge runs on every call, after the lookup and whether or not the token was
                // found, so the user id just returned may belong to a row this statement deletes.
                // Example: a row last updated at 09:00 UTC on one day is removed by a call at
                // 09:01 UTC the next day.
                string sSql = "Delete from dbo.vg_Tokens where UpdatedDate < DATEADD(HOUR,-24,GETUTCDATE())";
                command.CommandText = sSql;
                command.ExecuteNonQuery();
            }

            return strUserId;
        }

        /// <summary>
        /// Deletes the-token.
        /// </summary>
        /// <param name="token">The-token.</param>
        public void Delete(VGToken token)
        {
            // Deleting a token that does not exist affects no rows and raises no error.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.Parameters.Add(CreateInputParam("@Token", SqlDbType.NVarChar, 2000, token.Data));
                string commandText = "DELETE FROM [dbo].[vg_Tokens] WHERE Token = @Token";
                command.CommandText = commandText;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the statistic table information.
        /// </summary>
        /// <returns>The statistic table information.</returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Table name, user column and date column handed to the base class for its statistics
            // queries; they must match the schema used in the SQL of this class.
            return new SqlStatisticTableInfo(
                "vg_Tokens",
                "UserId",
                "UpdatedDate");
        }

        /// <summary>
        /// Cleanup All Token.
        /// </summary>
        /// <param name="tokenDuration">The Token Duration.</param>
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            // tokenDuration is a cut-off instant, not a length of time: rows whose UpdatedDate is
            // strictly earlier are deleted and a row equal to it is kept. Stored dates are UTC, so
            // the cut-off should be UTC as well.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add(this.CreateInputParam("@UpdatedDate", SqlDbType.DateTime, tokenDuration));
                command.CommandText = "DELETE FROM [dbo].[vg_Tokens] WHERE [UpdatedDate] < @UpdatedDate";

                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get Token detailed info.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>Detailled info.</returns>
        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            // Reads a single row and raises VGItemNotFoundException when the token is absent.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "Select [Token],[CreatedDate],[UpdatedDate],[SecureData],[InfoData] FROM [dbo].[vg_Tokens] where [Token] = @TokenID";
                command.Parameters.Add(this.CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        string tokenString = reader.GetString(0);
                        DateTime tokenCreated = reader.GetDateTime(1);
                        DateTime tokenUpdated = reader.GetDateTime(2);
                        byte[] secureData = (byte[])reader[3];
                        byte[] infoData = (byte[])reader[4];

                        // The constructor takes the updated date before the created date, the
                        // reverse of the column order read above.
                        VGTokenFullInformation result = new VGTokenFullInformation(tokenString, secureData, infoData, tokenUpdated, tokenCreated);
                        return result;
                    }
                    else
                    {
                        throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(token.Data.ToString(), typeof(VGToken).FullName, this.Connection.Connection.ConnectionString)));
                    }
                }
            }
        }

        /// <summary>
        /// Updates the token time expired.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="serverTime">The server time.</param>
        public void UpdateTokenTimeExpired(VGToken token, DateTime serverTime)
        {
            // serverTime is written as given, while the 24-hour purge compares UpdatedDate against
            // GETUTCDATE(), so a non-UTC value moves the time at which this token is purged.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "Update [dbo].[vg_Tokens] SET [UpdatedDate] = @UpdateDate where [Token] = @TokenID";
                command.Parameters.Add(this.CreateInputParam("@TokenID", SqlDbType.NVarChar, token.Data));
                command.Parameters.Add(this.CreateInputParam("@UpdateDate", SqlDbType.DateTime, serverTime));

                // No matching row means the token is already gone, for example purged, and is
                // reported as an exception.
                if (command.ExecuteNonQuery() < 1)
                {
                    throw new InvalidOperationException("The token is not updated !!!");
                }
            }
        }

        /// <summary>
        /// Gets the number of tokens.
        /// </summary>
        /// <param name="searchColumnName">Name of the search column.</param>
        /// <param name="searchColumnValue">The search column value.</param>
        /// <returns>Number of tokens respecting the conditions.</returns>
        private int GetCountVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            // With a null or empty column name no WHERE clause is added and every token is
            // counted.
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                string commandText = "SELECT COUNT([Token]) FROM [dbo].[vg_Tokens]";
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    // The column name goes into the SQL text itself and also names the parameter,
                    // so it must be a real column of vg_Tokens; only the value is passed as a
                    // parameter.
                    commandText += string.Format(" WHERE [{0}] = @{0}", searchColumnName);
                    command.Parameters.Add(CreateInputParam(string.Format("@{0}", searchColumnName), SqlDbType.NVarChar, 256, searchColumnValue));
                }
                command.CommandText = commandText;
                // Convert.ToInt32 turns the scalar COUNT result into an int.
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Gets all tokens.
        /// </summary>
        /// <param name="searchColumnName">Name of the search column.</param>
        /// <param name="searchColumnValue">The search column value.</param>
        /// <returns>List of all tokens respecting the conditions.</returns>
        private List<VGTokenData> GetAllVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            // An empty list, never null, is returned when nothing matches.
            List<VGTokenData> usersData = new List<VGTokenData>();

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                string commandText = "SELECT [UserId], [AppId], [Token], [CreatedDate], [UpdatedDate] FROM [dbo].[vg_Tokens]";
                // A null or empty column name lists the whole table.
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    commandText += string.Format(" WHERE [{0}] = @{0}", searchColumnName);
                    command.Parameters.Add(CreateInputParam(string.Format("@{0}", searchColumnName), SqlDbType.NVarChar, 256, searchColumnValue));
                }
                command.CommandText = commandText;

                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VGTokenData tokenData;
                            string userId = reader["UserId"] as string;
                            // AppId must hold Guid text; a null or malformed value makes this
                            // constructor throw and aborts the whole listing.
                            Guid appId = new Guid(reader["AppId"] as string);
                            tokenData = new VGTokenData(reader["Token"] as string, userId, appId);
                            tokenData.CreatedDateTime = Convert.ToDateTime(reader["CreatedDate"]);
                            tokenData.UpdatedDateTime = Convert.ToDateTime(reader["UpdatedDate"]);

                            usersData.Add(tokenData);
                        }
                    }
                }
            }

            return usersData;
        }

        /// <summary>
        /// Gets all tokens.
        /// </summary>
        /// <returns>List of all tokens.</returns>
        public List<VGTokenData> GetAllVGTokens()
        {
            // Null column and value select every token without a filter.
            return GetAllVGTokensByCondition(null, null);
        }

        /// <summary>
        /// Gets all tokens of one user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>A list of all tokens corresponding to given user.</returns>
        public List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return GetAllVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Gets all tokens for an application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns>A list of all tokens corresponding to given application.</returns>
        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            // The Guid is compared as text, matching the form written by Save.
            return GetAllVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Retrieves the number of tokens for a given user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <returns>
        /// Quantity of tokens.
        /// </returns>
        public int GetVGTokenCountByUser(string userId)
        {
            return GetCountVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Retrieves the number of tokens for a given application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns>
        /// Quantity of tokens.
        /// </returns>
        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            // Same text form of the Guid as used in Save.
            return GetCountVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Retrieves the token details.
        /// </summary>
        /// <param name="tokenData">The token data.</param>
        /// <returns>
        /// Details for the token.
        /// </returns>
        /// <exception cref="Talmerex.VisualGuard.Security.Common.VGItemNotFoundException"></exception>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "SELECT [UserId], [AppId], [Token], [CreatedDate], [UpdatedDate], [SecureData], [InfoData] FROM [dbo].[vg_Tokens] WHERE [Token] = @Token";
                // The lookup key comes from TokenTools, not from a field of tokenData, so it must
                // produce the same text stored in the Token column.
                string token = TokenTools.GetVGTokenData(tokenData);
                command.Parameters.Add(CreateInputParam("@Token", SqlDbType.NVarChar, 2000, token));
                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // Absence is checked before any row is read, so an unknown token throws and
                    // never returns empty details.
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(token, typeof(VGTokenData), this.ConnectionString)));
                    }
                    // If several rows match, each pass overwrites the fields and the values of the
                    // last row are the ones kept.
                    VGTokenDataDetails details = new VGTokenDataDetails();
                    // SHOULD BE ONLY ONE
                    while (reader.Read())
                    {
                        byte[] secureData = (byte[])reader["SecureData"];
                        // Both blobs are deserialized to their own types; AppId comes from the
                        // secure part while IP, MAC address and machine name come from the info
                        // part.
                        VGTokenSecureInformation tokenSecureInformation = this.Deserialize<VGTokenSecureInformation>(secureData);
                        byte[] infoData = (byte[])reader["InfoData"];
                        VGTokenDetailsInformation detailInformation = this.Deserialize<VGTokenDetailsInformation>(infoData);
                        details.AppId = tokenSecureInformation.ApplicationId;
                        details.IP = detailInformation.IP;
                        details.MacAddress = detailInformation.MacAddress;
                        details.MachineName = detailInformation.MachineName;
                    }
                    return details;
                }
            }
        }
    }
}
