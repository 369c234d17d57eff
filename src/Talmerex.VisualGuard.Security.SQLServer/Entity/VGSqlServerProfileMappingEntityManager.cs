/*
 * Keeps the rows of vg_Module_Profile, each linking a module and one of that module's profile
 * attributes to a profile attribute stored in vg_UserProfileAttribute. Create stamps
 * LastModification and inserts a row. The delete methods remove rows by mapping Id, by profile
 * attribute id or by module id. The two readers list a module's or an attribute's mappings. All
 * ids go to SQL as Guid strings in NVARCHAR(50) parameters and are parsed back into Guids when
 * read.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using System.Data;
using Microsoft.Data.SqlClient;
using System;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal partial class VGSqlServerProfileMappingEntityManager : VGSqlServerEntityManagerBase, VGIProfileMappingManager
    {
        /// <summary>
        /// Each method opens and disposes its own command on the shared connection passed in here.
        /// </summary>
        public VGSqlServerProfileMappingEntityManager(VGSQLServerRepositoryConnection conn) : base(conn, true)
        {
        }

        /// <summary>
        /// The stamp comes from the connection's clock and is written into the item before the
        /// insert, so the returned item matches the stored row.
        /// </summary>
        public VGModuleMappedProfileInformation Create(VGModuleMappedProfileInformation item)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                item.LastModification = this.Connection.GetNow();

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

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, 50, item.ModuleId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributeId", SqlDbType.NVarChar, 50, item.ModuleProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, item.VGProfileAttributeId.ToString()));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.LastModification));

                // Only a zero row count raises an error, and the item's fields are not validated
                // before the insert.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw new Exception("VGSQLServer could not create profile mapping.");
                }
            }
            return item;
        }

        /// <summary>
        /// The affected-row count is not checked, so deleting a mapping that is already gone
        /// completes without error.
        /// </summary>
        public void Delete(VGModuleMappedProfileInformation item)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"DELETE FROM [dbo].[vg_Module_Profile] WHERE [Id] = @Id";
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, item.Id.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes every mapping that points at the given profile attribute, from any module.
        /// </summary>
        public void DeleteProfileMappingByVGAttributeId(Guid vgProfileAttributeId)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"DELETE FROM [dbo].[vg_Module_Profile] WHERE [VGProfileAttributeId] = @VGProfileAttributeId";
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, vgProfileAttributeId.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Removes every mapping that belongs to the given module. As with the other deletes, no
        /// match is not an error.
        /// </summary>
        public void DeleteProfileMappingByModuleId(Guid moduleId)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"DELETE FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @moduleId";
                cmd.Parameters.Add(CreateInputParam("@moduleId", SqlDbType.NVarChar, 50, moduleId.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns a new list, which is empty when no mapping refers to the attribute.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID)
        {
            VGCraftList<VGModuleMappedProfileInformation> profileCollection = new VGCraftList<VGModuleMappedProfileInformation>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] WHERE [VGProfileAttributeId] = @VGProfileAttributeId";
                cmd.Parameters.Add(CreateInputParam("@VGProfileAttributeId", SqlDbType.NVarChar, 50, profileAttributeID.ToString()));
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.HasRows)
                    {
                        while (rd.Read())
                        {
                            VGModuleMappedProfileInformation item = new VGModuleMappedProfileInformation();
                            // The columns hold text written by Guid.ToString in Create, so new
                            // Guid parses them back. Text that is not in Guid format would throw a
                            // FormatException here.
                            item.Id = new Guid(rd["Id"].ToString());
                            item.ModuleId = new Guid(rd["ModuleId"].ToString());
                            item.ModuleProfileAttributeId = new Guid(rd["ModuleProfileAttributeId"].ToString());
                            item.VGProfileAttributeId = new Guid(rd["VGProfileAttributeId"].ToString());
                            // Convert.ToDateTime turns the column's boxed value into the item's
                            // stamp.
                            item.LastModification = Convert.ToDateTime(rd["LastModification"]);
                            profileCollection.Add(item);
                        }
                    }
                }
            }
            return profileCollection;
        }

        /// <summary>
        /// Same row mapping as the reader above, filtered on ModuleId instead of
        /// VGProfileAttributeId, and returned in the order the database yields because there is no
        /// ORDER BY.
        /// </summary>
        public VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId)
        {
            VGCraftList<VGModuleMappedProfileInformation> profileCollection = new VGCraftList<VGModuleMappedProfileInformation>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = @"SELECT [Id],[ModuleId],[ModuleProfileAttributeId],[VGProfileAttributeId],[LastModification] FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @moduleId";
                cmd.Parameters.Add(CreateInputParam("@moduleId", SqlDbType.NVarChar, 50, moduleId.ToString()));
                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    if (rd.HasRows)
                    {
                        while (rd.Read())
                        {
                            VGModuleMappedProfileInformation item = new VGModuleMappedProfileInformation();
                            item.Id = new Guid(rd["Id"].ToString());
                            item.ModuleId = new Guid(rd["ModuleId"].ToString());
                            item.ModuleProfileAttributeId = new Guid(rd["ModuleProfileAttributeId"].ToString());
                            item.VGProfileAttributeId = new Guid(rd["VGProfileAttributeId"].ToString());
                            item.LastModification = Convert.ToDateTime(rd["LastModification"]);
                            profileCollection.Add(item);
                        }
                    }
                }
            }
            return profileCollection;
        }
    }
}
