/*
 * Stores the mappings between module profile attributes and repository profile attributes in
 * Oracle, one row per mapping, with every Guid held as text. Create and Update stamp
 * LastModification with the connection's clock and fail when no row is affected. All reads go
 * through Read, which appends a clause to a fixed column list. All deletes go through DeleteWhere,
 * which appends a condition. Both of them bind at most one :p_Value. GetAll loads every mapping
 * and does its paging in memory.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Data;
    using System.Linq;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Mappings between a module's profile attributes and the repository's profile attributes, in table vg_Module_Profile
    /// (the Oracle counterpart of VGSqlServerProfileMappingEntityManager: one row per mapping, ids stored as text).
    /// </summary>
    internal class VGOracleProfileMappingEntityManager : VGOracleEntityManagerBase, VGIProfileMappingManager
    {
        private const string MappingTable = "vg_Module_Profile";
        /// <summary>
        /// Read uses this fixed column list for every query. Each clause passed to Read starts with
        /// a space so it can follow the {0} directly.
        /// </summary>
        private const string SelectColumns = "SELECT \"Id\", \"ModuleId\", \"ModuleProfileAttributeId\", \"VGProfileAttributeId\", \"LastModification\" FROM {0}";

        internal VGOracleProfileMappingEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        /// <summary>
        /// The time is set on item before AddParameters reads it, so the returned item carries the
        /// stored time.
        /// </summary>
        public VGModuleMappedProfileInformation Create(VGModuleMappedProfileInformation item)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                item.LastModification = Connection.GetNow();
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"ModuleId\", \"ModuleProfileAttributeId\", \"VGProfileAttributeId\", \"LastModification\") " +
                    "VALUES (:p_Id, :p_ModuleId, :p_ModuleProfileAttributeId, :p_VGProfileAttributeId, :p_LastModification)", MappingTable);
                AddParameters(item, cmd);
                // An insert that affects no row raises a plain Exception, which is not traced,
                // unlike the not-found error in Update.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("Oracle could not create profile mapping.");
                }
            }
            return item;
        }

        /// <summary>Rewrites the mapping; one that is no longer stored raises VGItemNotFoundException.</summary>
        public VGModuleMappedProfileInformation Update(VGModuleMappedProfileInformation item)
        {
            // The parameters are added here rather than through AddParameters so that p_Id comes
            // last, matching its place in the statement. There is no concurrency check, so the row
            // is overwritten whatever its stored LastModification is.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                item.LastModification = Connection.GetNow();
                cmd.CommandText = PrepareSql("UPDATE {0} SET \"ModuleId\" = :p_ModuleId, \"ModuleProfileAttributeId\" = :p_ModuleProfileAttributeId, " +
                    "\"VGProfileAttributeId\" = :p_VGProfileAttributeId, \"LastModification\" = :p_LastModification WHERE \"Id\" = :p_Id", MappingTable);
                cmd.Parameters.Add(CreateInputParam("p_ModuleId", OracleDbType.NVarchar2, 50, item.ModuleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ModuleProfileAttributeId", OracleDbType.NVarchar2, 50, item.ModuleProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_VGProfileAttributeId", OracleDbType.NVarchar2, 50, item.VGProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(item.Id, typeof(VGModuleMappedProfileInformation), ConnectionString)));
                }
            }
            return item;
        }

        /// <summary>
        /// Deleting an Id that is not stored removes nothing and raises no error.
        /// </summary>
        public void Delete(VGModuleMappedProfileInformation item)
        {
            DeleteWhere("\"Id\" = :p_Value", item.Id);
        }

        /// <summary>
        /// Removes every mapping that points at the given repository profile attribute, which may
        /// be none.
        /// </summary>
        public void DeleteProfileMappingByVGAttributeId(Guid vgProfileAttributeId)
        {
            DeleteWhere("\"VGProfileAttributeId\" = :p_Value", vgProfileAttributeId);
        }

        public void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            DeleteWhere("\"ModuleId\" = :p_Value", moduleId);
        }

        /// <summary>
        /// Returns every mapping for the attribute, in no specified order, since the statement has
        /// no ORDER BY.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            return Read(" WHERE \"VGProfileAttributeId\" = :p_Value", profileAttributeID);
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            return Read(" WHERE \"ModuleId\" = :p_Value", moduleId);
        }

        /// <summary>
        /// Returns null when no row has this Id.
        /// </summary>
        public VGModuleMappedProfileInformation Get(Guid itemId)
        {
            return Read(" WHERE \"Id\" = :p_Value", itemId).FirstOrDefault();
        }

        /// <summary>
        /// new Guid throws on text that is not a Guid, before any query runs.
        /// </summary>
        public VGModuleMappedProfileInformation Get(string itemId)
        {
            return Get(new Guid(itemId));
        }

        /// <summary>Mappings, newest first; a page size of 0 or less gives all of them.</summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAll(int pageIndex, int pageSize)
        {
            // All rows are read newest first, and the paging is applied in memory. For example,
            // pageIndex 2 with pageSize 10 skips 20 rows and returns rows 21 to 30. A pageIndex
            // past the end gives an empty page.
            var all = Read(" ORDER BY \"LastModification\" DESC", null);
            if (pageSize <= 0)
            {
                return all;
            }
            var page = new VGCraftList<VGModuleMappedProfileInformation>();
            page.AddRange(all.Skip(pageIndex * pageSize).Take(pageSize));
            return page;
        }

        /// <summary>
        /// id is bound as given, while stored Ids are written with Guid.ToString(). Text of the
        /// same Guid in another format, such as braces or upper case, may therefore not match.
        /// Exists(Guid) converts the value for the caller.
        /// </summary>
        public bool Exists(string id)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0} WHERE \"Id\" = :p_Id", MappingTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id));
                // Convert.ToInt32 accepts whatever numeric type the provider returns for COUNT.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public bool Exists(Guid id)
        {
            return Exists(id.ToString());
        }

        public int Count()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", MappingTable);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(MappingTable);
        }

        private void AddParameters(VGModuleMappedProfileInformation item, OracleCommand cmd)
        {
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_ModuleId", OracleDbType.NVarchar2, 50, item.ModuleId.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_ModuleProfileAttributeId", OracleDbType.NVarchar2, 50, item.ModuleProfileAttributeId.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_VGProfileAttributeId", OracleDbType.NVarchar2, 50, item.VGProfileAttributeId.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.LastModification));
        }

        /// <summary>
        /// condition is joined into the statement text and must use :p_Value as its only
        /// placeholder. The value is bound as the Guid's text.
        /// </summary>
        private void DeleteWhere(string condition, Guid value)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE " + condition, MappingTable);
                cmd.Parameters.Add(CreateInputParam("p_Value", OracleDbType.NVarchar2, 50, value.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Rows of the mapping table after the given clause (its :p_Value bound to value when given).</summary>
        private VGCraftList<VGModuleMappedProfileInformation> Read(string clause, Guid? value)
        {
            // Each row becomes an item by reading its columns by name, and each id column is
            // parsed back into a Guid from its text.
            var list = new VGCraftList<VGModuleMappedProfileInformation>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql(SelectColumns + clause, MappingTable);
                // GetAll passes null, so its statement has no placeholder and no parameter is
                // added.
                if (value.HasValue)
                {
                    cmd.Parameters.Add(CreateInputParam("p_Value", OracleDbType.NVarchar2, 50, value.Value.ToString()));
                }
                using (OracleDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        var item = new VGModuleMappedProfileInformation();
                        item.Id = new Guid(rd["Id"].ToString());
                        item.ModuleId = new Guid(rd["ModuleId"].ToString());
                        item.ModuleProfileAttributeId = new Guid(rd["ModuleProfileAttributeId"].ToString());
                        item.VGProfileAttributeId = new Guid(rd["VGProfileAttributeId"].ToString());
                        item.LastModification = Convert.ToDateTime(rd["LastModification"]);
                        list.Add(item);
                    }
                }
            }
            return list;
        }
    }
}
