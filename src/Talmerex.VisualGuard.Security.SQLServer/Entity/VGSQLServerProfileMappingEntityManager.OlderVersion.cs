/*
 * Stores links between a module profile attribute and a VG profile attribute as rows of the
 * vg_Module_Profile table. Create inserts one link stamped with the connection's current time, and
 * Delete removes one link by its Id. Two bulk deletes clear every link of a given VG profile
 * attribute or of a given module, and two list queries return the links for one profile attribute
 * or for one module. All ids are written as Guid text into NVarChar(50) columns and parsed back
 * into Guids when read. Each method opens its own command on the shared Connection, so the methods
 * need no particular call order.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// Derives from the plain entity manager base rather than the generic information manager, so
    /// each SQL statement is written out in full in the methods below.
    /// </summary>
    internal class VGSqlServerProfileMappingEntityManager : VGSqlServerEntityManagerBase, VGIProfileMappingManager
    {
        #region Constructor

        /// <summary>
        /// Passes the repository connection and the flag true to the base class, whose Connection
        /// then supplies every command here.
        /// </summary>
        public VGSqlServerProfileMappingEntityManager(Talmerex.VisualGuard.Security.SQLServer.Repository.VGSQLServerRepositoryConnection conn) :
            base(conn, true)
        {
        }
        #endregion

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }

        #region VGIProfileMappingManager Members

        /// <summary>
        /// Create a profile mapping in the database
        /// </summary>
        /// <param name="item">The item to create.</param>
        /// <returns>the profile mapping created</returns>
        public VGModuleMappedProfileInformation Create(VGModuleMappedProfileInformation item)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The stamp is set on the caller's object before the insert, so the returned item
                // carries the stored value; if the insert fails, the item still holds the new
                // time.
                item.LastModification = Connection.GetNow();
                cmd.CommandText = @"INSERT INTO [dbo].[vg_Module_Profile]
                                        ([Id]
                                        ,[ModuleId]
                                        ,[ModuleProfileAttributeId]
                                        ,[VGProfileAttributeId]
                                        ,[LastModification])
                                        VALUES
                                        (@Id
                                        ,@ModuleId
                                        ,@ModuleProfileAttributeId
                                        ,@VGProfileAttributeId
                                        ,@LastModification)";

                // Each of the four ids is stored as its Guid text; the read methods below rebuild
                // them with new Guid, so these columns have to keep that format.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, 50, item.ModuleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributeId", SqlDbType.NVarChar, 50, item.ModuleProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, item.VGProfileAttributeId.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, item.LastModification));

                // Zero affected rows becomes an exception; unlike the profile attribute manager,
                // this class does not trace errors before they reach the caller.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("VGSQLServer could not create profile mapping.");
                }
            }
            return item;
        }

        public VGModuleMappedProfileInformation Update(VGModuleMappedProfileInformation item)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Delete a profile mapping from the database.
        /// </summary>
        /// <param name="item">The item to delete.</param>
        public void Delete(VGModuleMappedProfileInformation item)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Module_Profile] WHERE [Id] = @Id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                // The affected-row count is ignored, so deleting an Id that has no row completes
                // without error.
                cmd.ExecuteNonQuery();
            }
        }

        public VGModuleMappedProfileInformation Get(string itemId)
        {
            throw new NotImplementedException();
        }

        public VGModuleMappedProfileInformation Get(Guid itemId)
        {
            throw new NotImplementedException();
        }

        public bool Exists(string id)
        {
            throw new NotImplementedException();
        }

        public bool Exists(Guid id)
        {
            throw new NotImplementedException();
        }

        public int Count()
        {
            throw new NotImplementedException();
        }

        public VGCraftList<VGModuleMappedProfileInformation> GetAll(int pageIndex, int pageSize)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Removes every mapping that points at the given VG profile attribute; when none exists,
        /// the statement simply affects zero rows.
        /// </summary>
        public void DeleteProfileMappingByVGAttributeId(Guid vgProfileAttributeId)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Module_Profile] WHERE [VGProfileAttributeId] = @VGProfileAttributeId";
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, vgProfileAttributeId.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes every mapping that belongs to one module; zero matching rows is not an error.
        /// </summary>
        public void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "DELETE FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @moduleId";
                cmd.Parameters.Add(CreateInputParam("@moduleId", SqlDbType.NVarChar, 50, moduleId.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the mappings for one VG profile attribute, or an empty list when there are none;
        /// the result is never null because the list is created before the query runs.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            VGCraftList<VGModuleMappedProfileInformation> result = new VGCraftList<VGModuleMappedProfileInformation>();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] WHERE [VGProfileAttributeId] = @VGProfileAttributeId";
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, profileAttributeID.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // HasRows only guards the loop; on an empty result, Read alone would also
                    // yield no rows and leave the list empty.
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VGModuleMappedProfileInformation item = new VGModuleMappedProfileInformation();
                            // new Guid throws FormatException when a stored id is not valid Guid
                            // text, and that aborts the whole read rather than skipping the row.
                            item.Id = new Guid(reader["Id"].ToString());
                            item.ModuleId = new Guid(reader["ModuleId"].ToString());
                            item.ModuleProfileAttributeId = new Guid(reader["ModuleProfileAttributeId"].ToString());
                            item.VGProfileAttributeId = new Guid(reader["VGProfileAttributeId"].ToString());
                            // The raw column value goes through Convert.ToDateTime, so the item
                            // gets the stamp exactly as the row holds it.
                            item.LastModification = Convert.ToDateTime(reader["LastModification"]);

                            result.Add(item);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same column mapping as the query by profile attribute but filters on ModuleId.
        /// Any change to the selected columns or to how they are parsed has to be made in both
        /// methods.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            VGCraftList<VGModuleMappedProfileInformation> result = new VGCraftList<VGModuleMappedProfileInformation>();
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @moduleId";
                cmd.Parameters.Add(CreateInputParam("@moduleId", SqlDbType.NVarChar, 50, moduleId.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            VGModuleMappedProfileInformation item = new VGModuleMappedProfileInformation();
                            item.Id = new Guid(reader["Id"].ToString());
                            item.ModuleId = new Guid(reader["ModuleId"].ToString());
                            item.ModuleProfileAttributeId = new Guid(reader["ModuleProfileAttributeId"].ToString());
                            item.VGProfileAttributeId = new Guid(reader["VGProfileAttributeId"].ToString());
                            item.LastModification = Convert.ToDateTime(reader["LastModification"]);

                            result.Add(item);
                        }
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
