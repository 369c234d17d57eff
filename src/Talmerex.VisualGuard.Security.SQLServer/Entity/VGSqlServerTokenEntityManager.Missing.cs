/*
 * Stores and reads tokens in the vg_Tokens table, where a token is identified only by its text.
 * Exists checks the table for that text, and Get uses Exists to return a VGToken built from the
 * same text. Create inserts a row whose created and updated times come from the server clock in
 * UTC. Update only refreshes the updated time, which is the column GetAll sorts on, so updated
 * tokens move to the front of the list. GetAll and GetTokensByUserId read the text column and
 * nothing else.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using System.Linq;
using Talmerex.VisualGuard.Security.Token;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Members of VGIEntityManager and VGITokenEntityManager over vg_Tokens, a token being known by its text.
    /// </summary>
    internal partial class VGSqlServerTokenEntityManager
    {
        public int Count()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Token]) FROM [dbo].[vg_Tokens]";
                // COUNT returns exactly one row, so the scalar is never null and the count is 0
                // when the table is empty.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Token]) FROM [dbo].[vg_Tokens] WHERE [Token] = @Id";
                cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 256, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            // The Guid is turned into its default string form, so this matches only tokens stored
            // as that exact text.
            return this.Exists(id.ToString());
        }

        /// <summary>The token with this text, or null when none is stored.</summary>
        public VGToken Get(string itemId)
        {
            // No row is read here, so the returned token holds only the text that was passed in.
            return this.Exists(itemId) ? new VGToken(itemId) : null;
        }

        public VGToken Get(Guid itemId)
        {
            return this.Get(itemId.ToString());
        }

        /// <summary>Tokens by most recent use; a page size of 0 or less gives all of them.</summary>
        public VGCraftList<VGToken> GetAll(int pageIndex, int pageSize)
        {
            var list = new VGCraftList<VGToken>();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Token] FROM [dbo].[vg_Tokens] ORDER BY [UpdatedDate] DESC";
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    int index = 0;
                    while (reader.Read())
                    {
                        // All rows are still read and counted, and only those inside the page are
                        // kept. With pageIndex 2 and pageSize 10, indexes 20 to 29 are kept. A
                        // negative pageIndex gives an empty list.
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
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The insert sets no UserId, so a new token is not returned by GetTokensByUserId.
                cmd.CommandText = "INSERT [dbo].[vg_Tokens] ([Token],[CreatedDate],[UpdatedDate]) VALUES(@TokenID,GETUTCDATE(),GETUTCDATE())";
                cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, 2000, item.Data));
                cmd.ExecuteNonQuery();
            }
            return item;
        }

        /// <summary>Marks the token as used now.</summary>
        public VGToken Update(VGToken item)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Update [dbo].[vg_Tokens] SET [UpdatedDate] = GETUTCDATE() where [Token] = @TokenID";
                cmd.Parameters.Add(CreateInputParam("@TokenID", SqlDbType.NVarChar, 2000, item.Data));
                // Zero affected rows means no token with this text is stored. The error is traced
                // and thrown, not ignored.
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
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // If the user has no tokens, the method returns an empty list, not null.
                cmd.CommandText = "SELECT [Token] FROM [dbo].[vg_Tokens] WHERE [UserId] = @UserId";
                cmd.Parameters.Add(CreateInputParam("@UserId", SqlDbType.NVarChar, userId));
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        tokens.Add(reader.GetString(0));
                    }
                }
            }
            return tokens;
        }
    }
}
