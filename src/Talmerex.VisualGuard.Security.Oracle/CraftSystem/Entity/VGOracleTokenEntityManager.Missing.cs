/*
 * Reads and writes rows of the token table, where a token is identified by its text (VGToken.Data)
 * and has no separate id. The Guid overloads convert the Guid to a string and call the string
 * versions. Create stamps a new row with one moment as both its creation and update date, Update
 * moves only the update date, and GetAll orders rows by that update date. Get checks existence and
 * wraps the text it was given rather than reading the row. Count and Exists name the table
 * "vg_Tokens" literally, whereas the other members use TableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Members of VGIEntityManager and VGITokenEntityManager over the token table, a token being known by its text.
    /// </summary>
    internal partial class VGOracleTokenEntityManager
    {
        /// <summary>
        /// COUNT("Token") counts the rows whose token text is not null.
        /// </summary>
        public int Count()
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("SELECT COUNT(\"Token\") FROM {0}", GetTableName("vg_Tokens"));
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Several rows with the same text still give true; zero rows give false.
                cmd.CommandText = string.Format("SELECT COUNT(\"Token\") FROM {0} WHERE \"Token\" = :p_Id", GetTableName("vg_Tokens"));
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Guid.ToString() gives the lowercase hyphenated form, so this matches only tokens stored
        /// as exactly that text.
        /// </summary>
        public bool Exists(Guid id)
        {
            return this.Exists(id.ToString());
        }

        /// <summary>The token with this text, or null when none is stored.</summary>
        public VGToken Get(string itemId)
        {
            // One existence query; the returned token holds the argument text, not data read from
            // the row.
            return this.Exists(itemId) ? new VGToken(itemId) : null;
        }

        public VGToken Get(Guid itemId)
        {
            return this.Get(itemId.ToString());
        }

        /// <summary>Tokens by most recent use; a page size of 0 or less gives all of them.</summary>
        public VGCraftList<VGToken> GetAll(int pageIndex, int pageSize)
        {
            // Paging happens in memory: every row is read, and only those whose position falls in
            // the window are kept.
            var list = new VGCraftList<VGToken>();
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("SELECT \"Token\" FROM {0} ORDER BY \"UpdatedDate\" DESC", GetTableName(TableName));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    int index = 0;
                    while (reader.Read())
                    {
                        // For example, pageIndex 2 with pageSize 10 keeps positions 20 through 29;
                        // a pageIndex beyond the end gives an empty list.
                        if (pageSize <= 0 || (index >= pageIndex * pageSize && index < (pageIndex + 1) * pageSize))
                        {
                            list.Add(new VGToken(reader.GetString(0)));
                        }
                        index++;
                    }
                }
            }
            return list;
        }

        /// <summary>Stores a token that belongs to no user yet.</summary>
        public VGToken Create(VGToken item)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The same p_now is used for both dates, so a new token has equal creation and
                // update dates; UserId and SecureData are not written here.
                cmd.Parameters.Add(CreateInputParam("p_now", OracleDbType.TimeStamp, Connection.GetNow()));
                cmd.Parameters.Add(CreateInputParam("p_token", OracleDbType.NVarchar2, item.Data));
                cmd.CommandText = string.Format("INSERT INTO {0} (\"CreatedDate\", \"UpdatedDate\", \"Token\") VALUES(:p_now, :p_now, :p_token)", GetTableName(TableName));
                // The inserted row count is not checked.
                cmd.ExecuteNonQuery();
            }
            return item;
        }

        /// <summary>Marks the token as used now.</summary>
        public VGToken Update(VGToken item)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("p_now", OracleDbType.TimeStamp, Connection.GetNow()));
                cmd.Parameters.Add(CreateInputParam("p_token", OracleDbType.NVarchar2, item.Data));
                cmd.CommandText = string.Format("UPDATE {0} SET \"UpdatedDate\" = :p_now WHERE \"Token\" = :p_token", GetTableName(TableName));
                // No row with this text means the token is unknown, which raises
                // VGItemNotFoundException.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Data, typeof(VGToken), this.ConnectionString)));
                }
            }
            return item;
        }

        public List<string> GetTokensByUserId(string userId)
        {
            var tokens = new List<string>();
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Returns the token texts linked to the user, or an empty list when there are
                // none.
                cmd.Parameters.Add(CreateInputParam("p_userId", OracleDbType.NVarchar2, userId));
                cmd.CommandText = string.Format("SELECT \"Token\" FROM {0} WHERE \"UserId\" = :p_userId", GetTableName(TableName));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        tokens.Add(reader.GetString(0));
                    }
                }
            }
            return tokens;
        }

        /// <summary>The secure data stored with the token (as the SQL Server repository reads it), or null when the token is unknown.</summary>
        public byte[] GetIdentityDataByToken(VGToken token)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("p_token", OracleDbType.NVarchar2, token.Data));
                cmd.CommandText = string.Format("SELECT \"SecureData\" FROM {0} WHERE \"Token\" = :p_token", GetTableName(TableName));
                object data = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no row matches and DBNull when the column is NULL,
                // and both become null here.
                return data == null || data == DBNull.Value ? null : (byte[])data;
            }
        }
    }
}
