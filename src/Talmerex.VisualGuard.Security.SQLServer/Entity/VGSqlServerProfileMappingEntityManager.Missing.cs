/*
 * Reads, counts and updates the module-to-profile attribute mappings stored in vg_Module_Profile.
 * Every command runs on the manager's Connection. Get and GetAll select the same five columns and
 * pass the command to ReadMappings, which turns each row into a VGModuleMappedProfileInformation.
 * The string and Guid overloads convert the Id and delegate. Update stamps the item from the
 * connection's clock before writing it back by Id.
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
using Talmerex.VisualGuard.Security.IdentityModule.Profile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Members of VGIEntityManager over vg_Module_Profile, read with the same columns as the finders of this class.
    /// </summary>
    internal partial class VGSqlServerProfileMappingEntityManager
    {
        /// <summary>
        /// Override that returns vg_Module_Profile as this manager's SqlStatisticTableInfo.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Module_Profile");
        }

        public int Count()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Module_Profile]";
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public bool Exists(string id)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Module_Profile] WHERE [Id] = @Id";
                // The Id is compared as text. The Guid overload passes the hyphenated lowercase
                // form that Guid.ToString gives.
                cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 256, id));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            return this.Exists(id.ToString());
        }

        /// <summary>
        /// Maps each row by column name, so any SELECT that returns these five columns can use it.
        /// Each Id column is parsed with new Guid, so a value that is not Guid text throws
        /// FormatException and ends the read. An empty result gives an empty list.
        /// </summary>
        private VGCraftList<VGModuleMappedProfileInformation> ReadMappings(SqlCommand cmd)
        {
            var list = new VGCraftList<VGModuleMappedProfileInformation>();
            using (SqlDataReader rd = cmd.ExecuteReader())
            {
                while (rd.Read())
                {
                    VGModuleMappedProfileInformation item = new VGModuleMappedProfileInformation();
                    item.Id = new Guid(rd["Id"].ToString());
                    item.ModuleId = new Guid(rd["ModuleId"].ToString());
                    item.ModuleProfileAttributeId = new Guid(rd["ModuleProfileAttributeId"].ToString());
                    item.VGProfileAttributeId = new Guid(rd["VGProfileAttributeId"].ToString());
                    item.LastModification = Convert.ToDateTime(rd["LastModification"]);
                    list.Add(item);
                }
            }
            return list;
        }

        public VGModuleMappedProfileInformation Get(Guid itemId)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] WHERE [Id] = @Id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, itemId.ToString()));
                // FirstOrDefault returns null when no row has this Id, rather than throwing.
                return this.ReadMappings(cmd).FirstOrDefault();
            }
        }

        public VGModuleMappedProfileInformation Get(string itemId)
        {
            // new Guid throws FormatException for text that is not a Guid and
            // ArgumentNullException for null, before any query runs.
            return this.Get(new Guid(itemId));
        }

        /// <summary>Mappings, newest first; a page size of 0 or less gives all of them.</summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAll(int pageIndex, int pageSize)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] ORDER BY [LastModification] DESC";
                // Every row is read first, and the page is then cut from the in-memory list.
                var all = this.ReadMappings(cmd);
                if (pageSize <= 0)
                {
                    return all;
                }
                var page = new VGCraftList<VGModuleMappedProfileInformation>();
                // For example, pageIndex 2 and pageSize 10 skip 20 rows and take the next 10, the
                // 21st to 30th newest. A page past the end gives an empty list.
                page.AddRange(all.Skip(pageIndex * pageSize).Take(pageSize));
                return page;
            }
        }

        public VGModuleMappedProfileInformation Update(VGModuleMappedProfileInformation item)
        {
            // The time comes from the connection rather than the local clock. It is set on the
            // item before the write, so the returned item holds the value stored in
            // LastModification.
            item.LastModification = ((VGRepositoryConnectionBase)(this.Connection)).GetNow();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "UPDATE [dbo].[vg_Module_Profile] SET [ModuleId] = @ModuleId, [ModuleProfileAttributeId] = @ModuleProfileAttributeId, [VGProfileAttributeId] = @VGProfileAttributeId, [LastModification] = @LastModification WHERE [Id] = @Id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, 50, item.ModuleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributeId", SqlDbType.NVarChar, 50, item.ModuleProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, item.VGProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));
                // Zero affected rows means no row has this Id. The item's LastModification has
                // already been changed when this throws. There is no timestamp check, so an
                // existing row is overwritten regardless of who saved last.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGModuleMappedProfileInformation), this.ConnectionString)));
                }
            }
            return item;
        }
    }
}
