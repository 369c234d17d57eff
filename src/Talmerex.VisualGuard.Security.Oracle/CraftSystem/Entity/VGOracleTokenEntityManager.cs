/*
 * Stores, looks up and deletes token rows in an Oracle table through parameterized commands on the
 * shared repository connection. Save inserts or updates a row keyed by the token string, and
 * IsExisting makes that choice when the caller does not declare the token new. Reads return user
 * ids, timestamps and serialized blobs, and GetUserIdByToken also deletes rows not updated in the
 * last 24 hours after it reads. UpdateTokenTimeExpired moves UpdatedDate forward, and both cleanup
 * paths use that column as the cutoff. The listing and counting wrappers share two helpers that
 * add an optional equality filter on one column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Class of acces2s database
    /// </summary>
    internal partial class VGOracleTokenEntityManager : VGOracleEntityManagerBase, VGITokenEntityManager
    {
        /// <summary>
        /// Init TableName
        /// </summary>
        private string TableName = "vg_Tokens";

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOracleTokenEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The conn.</param>
        internal VGOracleTokenEntityManager(VGOracleRepositoryConnection conn) : base(conn, false)
        {
        }

        /// <summary>
        /// save a token
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="appId">the application id</param>
        /// <param name="tokenData">key of token</param>
        /// <param name="secureData">secure of token</param>
        /// <param name="infoData">information of token</param>
        /// <param name="isNewToken">if true: token to create; else: update a new one</param>
        public void Save(string userId, Guid appId, string tokenData, byte[] secureData, byte[] infoData,  bool isNewToken)
        {
            // isInsertToken starts true, so a caller that says the token is new skips the
            // existence query. Only when isNewToken is false is the table checked; with no row for
            // that token string, IsExisting returns false and the insert path runs.
            bool isInsertToken = true;
            if (!isNewToken)
            {
                isInsertToken = !this.IsExisting(tokenData);
            }

            // One timestamp from the runtime's clock, not the database clock, is bound once as
            // p_now and used twice in the insert, so a new row gets equal CreatedDate and
            // UpdatedDate values.
            DateTime now = this.Connection.Runtime.CraftSystem.GetNow();
            string commandText = string.Empty;

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                // These five parameters serve both branches, so they are added before the branch.
                // Each branch then adds its own token parameter under a name that must match the
                // placeholder in its SQL.
                cmd.Parameters.Add(this.CreateInputParam("p_userID", OracleDbType.NVarchar2, userId));
                cmd.Parameters.Add(this.CreateInputParam("p_appId", OracleDbType.NVarchar2, appId.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("p_now", OracleDbType.TimeStamp, VGOracleRepositoryConnection.GetSqlDate(now)));
                cmd.Parameters.Add(this.CreateInputParam("p_secureData", OracleDbType.Blob, secureData));
                cmd.Parameters.Add(this.CreateInputParam("p_infoData", OracleDbType.Blob, infoData));
                if (isInsertToken)
                {
                    cmd.Parameters.Add(this.CreateInputParam("p_token", OracleDbType.NVarchar2, tokenData));
                    commandText = string.Format("INSERT INTO {0}  (\"UserId\", \"AppId\", \"CreatedDate\" ,\"UpdatedDate\",\"SecureData\",\"InfoData\", \"Token\" ) VALUES(:p_userID,:p_appId,:p_now,:p_now,:p_secureData,:p_infoData, :p_token)", GetTableName(this.TableName));
                    cmd.CommandText = commandText;
                    // ExecuteNonQuery returns the number of affected rows; zero means nothing was
                    // written, and that is reported as InvalidOperationException.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGOracle do not insert a new VGToken");
                    }
                }
                else
                {
                    // The update rewrites user, application, UpdatedDate and both blobs on every
                    // row whose Token equals the value, but leaves CreatedDate as it was first
                    // inserted.
                    cmd.Parameters.Add(this.CreateInputParam("p_TokenID", OracleDbType.NVarchar2, tokenData));
                    commandText = PrepareSql("UPDATE {0} SET \"UserId\" = :p_userID, \"AppId\" = :p_appId, \"UpdatedDate\" = :p_now, \"SecureData\" = :p_secureData, \"InfoData\" = :p_infoData WHERE :p_TokenID = \"Token\"", TableName);
                    cmd.CommandText = commandText;
                    // If no row matches the token the update changes nothing, and this throws
                    // instead of returning quietly.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer do not update a new VGToken");
                    }
                }
            }
        }

        /// <summary>
        /// This function test if the token exists or not
        /// </summary>
        /// <param name="id">the token</param>
        /// <returns>
        /// return true if token exists otherwise return false
        /// </returns>
        private bool IsExisting(string id)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(this.CreateInputParam("p_Id", OracleDbType.NVarchar2, id));
                cmd.CommandText = string.Format("SELECT COUNT(\"Token\") FROM {0} WHERE \"Token\" = :p_Id", this.GetTableName(this.TableName));
                // The COUNT result is turned into text and parsed, and any count above zero means
                // the token exists, so duplicate rows for one token still give true.
                return (int.Parse(cmd.ExecuteScalar().ToString()) > 0);
            }
        }

        /// <summary>
        /// Deletes all the tokens of an user.
        /// </summary>
        /// <param name="userId">User unique identifier.</param>
        public void DeleteAllTokenByUserId(string userId)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                // Removes every row for the user; when none match, nothing is deleted and no error
                // is raised.
                cmd.Parameters.Add(this.CreateInputParam("p_userId", OracleDbType.NVarchar2, userId));
                string sqlStr = string.Format("DELETE FROM {0} WHERE \"UserId\" = :p_userId", this.GetTableName(this.TableName), userId);
                cmd.CommandText = sqlStr;
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the userId by token.
        /// </summary>
        /// <param name="token">token.</param>
        /// <returns>
        /// return the token
        /// </returns>
        public string GetUserIdByToken(string token)
        {
            // The result stays an empty string when no row matches, so an unknown token yields
            // empty rather than null.
            string result = string.Empty;
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.Parameters.Add(this.CreateInputParam("p_token", OracleDbType.NVarchar2, token));
                string commandText = string.Format("SELECT \"UserId\",\"Token\",\"CreatedDate\" ,\"UpdatedDate\" FROM {0} WHERE \"Token\" = :p_token", this.GetTableName(this.TableName));
                cmd.CommandText = commandText;
                // SequentialAccess means columns must be read in order; only column 0, UserId, is
                // read here.
                using (OracleDataReader dataReader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (dataReader.HasRows)
                    {
                        // Only the first row is read; if several rows shared a token, the one the
                        // database returns first decides the user id.
                        dataReader.Read();
                        result = dataReader.GetString(0);
                    }
                }
            }

            // Clean up token older than one day
            DateTime tokenDuration = this.Connection.Runtime.CraftSystem.GetNow().AddHours(-24);
            // The purge runs on every lookup, after the read, so a token past its window still
            // resolves once before its row is deleted. Example: at 12:00 the cutoff is 12:00 the
            // previous day, and a row last updated at 11:59 that day is removed.
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                string sqlStr = string.Format("Delete FROM {0} WHERE \"UpdatedDate\" < :p_dateToken", this.GetTableName(this.TableName));
                cmd.CommandText = sqlStr;
                cmd.Parameters.Add(this.CreateInputParam("p_dateToken", OracleDbType.TimeStamp, tokenDuration));
                cmd.ExecuteNonQuery();
            }

            return result;
        }

        /// <summary>
        /// Deletes the specified token.
        /// </summary>
        /// <param name="item">The token.</param>
        public void Delete(VGToken item)
        {
            // No affected-row check is made, so deleting a token that has no row completes without
            // error.
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                string sqlStr = string.Format("DELETE FROM {0} WHERE \"Token\" = :p_token", this.GetTableName(this.TableName));
                cmd.CommandText = sqlStr;
                cmd.Parameters.Add(this.CreateInputParam("p_token", OracleDbType.NVarchar2, item.Data));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the statstic table information.
        /// </summary>
        /// <returns> The table information. </returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // The statistics info names the table with the same literal that the TableName field
            // holds.
            return new SqlStatisticTableInfo("vg_Tokens");
        }

        /// <summary>
        /// Cleanups all token.
        /// </summary>
        /// <param name="tokenDuration">Duration of the token.</param>
        public void CleanUpAllToken(DateTime tokenDuration)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                // The caller supplies the cutoff; rows with UpdatedDate strictly earlier are
                // removed, and rows equal to it are kept.
                string sqlStr = string.Format("DELETE FROM {0} WHERE \"UpdatedDate\" < :p_token", this.GetTableName(this.TableName));
                cmd.CommandText = sqlStr;
                cmd.Parameters.Add(this.CreateInputParam("p_token", OracleDbType.TimeStamp, tokenDuration));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the token immediate information token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>
        /// return token info
        /// </returns>
        public VGTokenFullInformation GetTokenFullInfoToken(VGToken token)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The token and both dates are read by ordinal and the blobs by column name; only
                // the first matching row is used.
                cmd.CommandText = PrepareSql("Select \"Token\",\"CreatedDate\",\"UpdatedDate\",\"SecureData\",\"InfoData\" FROM {0} where \"Token\" = :TokenID", TableName);
                cmd.Parameters.Add(this.CreateInputParam("TokenID", OracleDbType.NVarchar2, token.Data));

                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        string tokenData = reader.GetString(0);
                        DateTime createdDataTime = reader.GetDateTime(1);
                        DateTime updatedDateTime = reader.GetDateTime(2);
                        byte[] secureData = (byte[])reader["SecureData"];
                        byte[] infoData = (byte[])reader["InfoData"];
                        // The constructor takes the updated time before the created time, the
                        // reverse of the select order.
                        VGTokenFullInformation objToken = new VGTokenFullInformation(tokenData, secureData, infoData, updatedDateTime, createdDataTime);

                        return objToken;
                    }

                    // With no matching row, a VGItemNotFoundException naming the token, the type
                    // and the connection string is passed through VGTrace and thrown.
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(token.Data.ToString(), typeof(VGToken).FullName, Connection.Connection.ConnectionString)));
                }
            }
        }

        /// <summary>
        /// Updates the token time expired.
        /// </summary>
        /// <param name="tokenId">The token identifier.</param>
        /// <param name="serverTime">The server time.</param>
        /// <exception cref="System.InvalidOperationException">The token is not updated !!!</exception>
        public void UpdateTokenTimeExpired(VGToken tokenId, DateTime serverTime)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Moving UpdatedDate to serverTime restarts the window that both cleanup paths
                // measure, so a token touched here survives their next run.
                cmd.Parameters.Add(this.CreateInputParam("Token", OracleDbType.NVarchar2, tokenId.Data));
                cmd.Parameters.Add(this.CreateInputParam("UpdatedDate", OracleDbType.TimeStamp, GetSqlDate(serverTime)));
                cmd.CommandText = PrepareSql("UPDATE {0} SET \"UpdatedDate\" = :UpdatedDate WHERE :Token = \"Token\"", TableName);
                // Fewer than one affected row means no row had this token, and that is reported as
                // InvalidOperationException.
                if (cmd.ExecuteNonQuery() < 1)
                {
                    throw new InvalidOperationException("The token is not updated !!!");
                }
            }
        }

        /// <summary>
        /// Gets all VG tokens.
        /// </summary>
        /// <returns></returns>
        public List<VGTokenData> GetAllVGTokens()
        {
            // A null column name makes the helper skip the WHERE clause, so every row in the table
            // is returned.
            return this.GetAllVGTokensByCondition(null, null);
        }

        /// <summary>
        /// Gets all VG tokens by user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public List<VGTokenData> GetAllVGTokensByUser(string userId)
        {
            return this.GetAllVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Gets all VG tokens by application.
        /// </summary>
        /// <param name="applicationId">The application identifier.</param>
        /// <returns></returns>
        public List<VGTokenData> GetAllVGTokensByApplication(Guid applicationId)
        {
            // AppId is stored as the Guid's string form by Save, so the filter uses the same
            // ToString form to match.
            return this.GetAllVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Gets the VG token count by user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        public int GetVGTokenCountByUser(string userId)
        {
            return this.GetCountVGTokensByCondition("UserId", userId);
        }

        /// <summary>
        /// Gets the VG token count by application.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <returns></returns>
        public int GetVGTokenCountByApplication(Guid applicationId)
        {
            return this.GetCountVGTokensByCondition("AppId", applicationId.ToString());
        }

        /// <summary>
        /// Gets all VG tokens by condition.
        /// </summary>
        /// <param name="searchColumnName">Name of the search column.</param>
        /// <param name="searchColumnValue">The search column value.</param>
        /// <returns></returns>
        private List<VGTokenData> GetAllVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            // The list starts empty and is returned as is when nothing matches, so callers get an
            // empty list, never null.
            List<VGTokenData> list = new List<VGTokenData>();
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                string sqlStr = PrepareSql("SELECT \"UserId\", \"AppId\", \"Token\", \"CreatedDate\", \"UpdatedDate\" FROM {0}", TableName);
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    // The column name goes into the SQL text both as a quoted identifier and as
                    // the parameter suffix. Example: "UserId" gives WHERE "UserId" = :p_UserId,
                    // bound to p_UserId. The wrappers above pass only fixed column names here.
                    sqlStr += string.Format(" WHERE {0} = :p_{1}", string.Format("\"{0}\"", searchColumnName), searchColumnName);
                    // The filter value is bound as NVarchar2 with a size of 256.
                    cmd.Parameters.Add(CreateInputParam(string.Format("p_{0}", searchColumnName), OracleDbType.NVarchar2, 256, searchColumnValue));
                }

                cmd.CommandText = sqlStr;
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            string userId = reader["UserId"] as string;
                            // AppId text is parsed back into a Guid; text that is not in Guid
                            // format makes the Guid constructor throw FormatException.
                            Guid appId = new Guid(reader["AppId"] as string);
                            var tokenData = new VGTokenData(reader["Token"] as string, userId, appId);
                            // Convert.ToDateTime turns the provider's date values into DateTime
                            // for the two timestamps.
                            tokenData.CreatedDateTime = Convert.ToDateTime(reader["CreatedDate"]);
                            tokenData.UpdatedDateTime = Convert.ToDateTime(reader["UpdatedDate"]);
                            list.Add(tokenData);
                        }
                    }
                }
            }

            return list;
        }

        /// <summary>
        /// Gets the count VG tokens by condition.
        /// </summary>
        /// <param name="searchColumnName">Name of the search column.</param>
        /// <param name="searchColumnValue">The search column value.</param>
        /// <returns></returns>
        private int GetCountVGTokensByCondition(string searchColumnName, string searchColumnValue)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Builds the same optional filter as the listing helper, but counts tokens instead
                // of reading rows.
                string sqlStr = PrepareSql("SELECT COUNT(\"Token\") FROM {0}", TableName);
                if (!string.IsNullOrEmpty(searchColumnName))
                {
                    sqlStr += string.Format(" WHERE {0} = :p_{1}", string.Format("\"{0}\"", searchColumnName), searchColumnName);
                    cmd.Parameters.Add(CreateInputParam(string.Format("p_{0}", searchColumnName), OracleDbType.NVarchar2, 256, searchColumnValue));
                }

                cmd.CommandText = sqlStr;
                // Convert.ToInt32 turns the numeric type the provider returns for COUNT into an
                // int; with no filter, the whole table is counted.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Gets the VG token details.
        /// </summary>
        /// <param name="tokenData">The token data.</param>
        /// <returns></returns>
        /// <exception cref="VGItemNotFoundException">The VGToken row was not found.</exception>
        public VGTokenDataDetails GetVGTokenDetails(VGTokenData tokenData)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT \"UserId\", \"AppId\", \"Token\", \"CreatedDate\", \"UpdatedDate\", \"SecureData\", \"InfoData\" FROM {0} WHERE \"Token\" = :p_Token", TableName);
                // The lookup key is taken from tokenData through TokenTools and bound with a size
                // of 2000.
                var key = TokenTools.GetVGTokenData(tokenData);
                cmd.Parameters.Add(CreateInputParam("p_Token", OracleDbType.NVarchar2, 2000, key));
                using (var reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // A missing row is reported as VGItemNotFoundException before any read, with
                    // VGTrace.TraceVerbose passed as the trace condition.
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(
                                VGTrace.TraceVerbose,
                                new VGItemNotFoundException(SR.ExceptionItemNotFound(key, typeof(VGTokenData), this.ConnectionString)));
                    }

                    var tokenDetails = new VGTokenDataDetails();
                    // Each row overwrites the same four fields, so if several rows matched, the
                    // last one read decides the result.
                    while (reader.Read())
                    {
                        var item = (byte[])reader["SecureData"];
                        // Both blobs are deserialized with the base class helper; the application
                        // id comes from the secure blob, not from the AppId column, even though
                        // that column is selected.
                        var tokenSecureInformation = this.Deserialize<VGTokenSecureInformation>(item);
                        item = (byte[])reader["InfoData"];
                        var tokenDetailsInformation = this.Deserialize<VGTokenDetailsInformation>(item);
                        tokenDetails.AppId = tokenSecureInformation.ApplicationId;
                        tokenDetails.IP = tokenDetailsInformation.IP;
                        tokenDetails.MacAddress = tokenDetailsInformation.MacAddress;
                        tokenDetails.MachineName = tokenDetailsInformation.MachineName;
                    }

                    return tokenDetails;
                }
            }
        }
    }
}
