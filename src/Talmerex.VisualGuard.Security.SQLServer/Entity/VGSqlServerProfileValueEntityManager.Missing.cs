/*
 * Counts, finds, lists and deletes user profile values in vg_UserProfileValues. The readers join
 * each value to its vg_UserProfileAttribute row to pick up DataType and PropertyName. They open
 * the reader with SequentialAccess and hand it to GetVGProfileValueCollectionFromReader. Both Get
 * overloads and GetAll go through that path, and GetAll pages in memory. Count, Exists and Delete
 * touch only vg_UserProfileValues.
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
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Members of VGIEntityManager and VGIProfileValueEntityManager over vg_UserProfileValues, read with the same columns as GetAllByUserId.
    /// </summary>
    internal partial class VGSqlServerProfileValueEntityManager
    {
        /// <summary>
        /// Override that returns vg_UserProfileValues as this manager's SqlStatisticTableInfo.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_UserProfileValues");
        }

        public int Count()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_UserProfileValues]";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_UserProfileValues] WHERE [Id] = @Id";
                // The Guid overload below passes the hyphenated lowercase text that Guid.ToString
                // gives.
                cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 256, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            return this.Exists(id.ToString());
        }

        public VGProfileValue GetProfileValueById(Guid profileValueId)
        {
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                // The comma join with the AttributeId condition acts as an inner join. A value
                // whose attribute row is missing is therefore not found, and the method returns
                // null.
                command.CommandText = @"SELECT profileValues.[Id], profileValues.[UserId], profileValues.[GroupId], profileValues.[AttributeId], profileAttribute.[DataType], profileValues.[AttributeValue], profileValues.[AttributeValueImage], profileValues.[LastModification], profileAttribute.[PropertyName]
                                  FROM [dbo].[vg_UserProfileValues] AS profileValues, [dbo].[vg_UserProfileAttribute] AS profileAttribute
                                  WHERE profileValues.[AttributeId] = profileAttribute.[Id] AND profileValues.[Id] = @Id";
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, profileValueId.ToString()));
                // With SequentialAccess, columns must be read in ascending ordinal order. The
                // SELECT column order has to stay in step with the order in which the reader
                // helper reads them.
                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    return this.GetVGProfileValueCollectionFromReader(reader).FirstOrDefault();
                }
            }
        }

        public VGProfileValue Get(Guid itemId)
        {
            return this.GetProfileValueById(itemId);
        }

        public VGProfileValue Get(string itemId)
        {
            // new Guid throws FormatException for text that is not a Guid, before any query runs.
            return this.GetProfileValueById(new Guid(itemId));
        }

        /// <summary>Values ordered by last modification, newest first; a page size of 0 or less gives all of them.</summary>
        public VGCraftList<VGProfileValue> GetAll(int pageIndex, int pageSize)
        {
            var list = new VGCraftList<VGProfileValue>();
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = @"SELECT profileValues.[Id], profileValues.[UserId], profileValues.[GroupId], profileValues.[AttributeId], profileAttribute.[DataType], profileValues.[AttributeValue], profileValues.[AttributeValueImage], profileValues.[LastModification], profileAttribute.[PropertyName]
                                  FROM [dbo].[vg_UserProfileValues] AS profileValues, [dbo].[vg_UserProfileAttribute] AS profileAttribute
                                  WHERE profileValues.[AttributeId] = profileAttribute.[Id] ORDER BY profileValues.[LastModification] DESC";
                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // The server orders the rows, so Skip and Take page through the newest-first
                    // sequence. For example, pageIndex 1 and pageSize 25 skip 25 and return the
                    // 26th to 50th newest values.
                    var values = this.GetVGProfileValueCollectionFromReader(reader).Cast<VGProfileValue>();
                    // AddRange runs inside the reader's using block, so any deferred enumeration
                    // finishes before the reader is disposed.
                    list.AddRange(pageSize <= 0 ? values : values.Skip(pageIndex * pageSize).Take(pageSize));
                }
            }
            return list;
        }

        public void Delete(VGProfileValue item)
        {
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.CommandText = "DELETE FROM [dbo].[vg_UserProfileValues] WHERE [Id] = @Id";
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                // The affected row count is not checked. Deleting an Id that is not stored does
                // nothing and raises no error.
                command.ExecuteNonQuery();
            }
        }
    }
}
