/*
 * Stores and reads identity modules and their source files in Oracle. Each write first stamps
 * LastModification with the connection's clock, then sends flags as "1"/"0" characters and Guids
 * as text, and the reads turn them back. GetModuleById and GetAllModules select the same leading
 * columns in the same order, so ReadModule can read some columns by name and others by position.
 * The two module-source queries share ReadModuleSources in the same way. DeleteModule clears the
 * module's profile mapping rows before it removes the module row.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;
    using Talmerex.VisualGuard.Security.Module;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Identity modules in table vg_Modules and their source files in vg_ModuleSources (linked by vg_Module_ModuleSources);
    /// the Oracle form of the SQL Server repository's VGSqlServerModuleEntityManager.
    /// </summary>
    internal class VGOracleModuleEntityManager : VGOracleEntityManagerBase, VGIModuleEntityManager
    {
        /// <summary>
        /// These names are passed as the {0} argument of PrepareSql in every statement below.
        /// </summary>
        private const string ModuleTable = "vg_Modules";
        private const string ModuleSourceTable = "vg_ModuleSources";

        internal VGOracleModuleEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        /// <summary>
        /// Only a source whose LastModification is still DateTime.MinValue counts as new. Any other
        /// value means it was already stored or read, and the call throws before it touches the
        /// database. The time set here is what later reads of this source return.
        /// </summary>
        public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            if (moduleSource.LastModification != DateTime.MinValue)
            {
                throw new InvalidOperationException("The module source is not new item");
            }
            moduleSource.LastModification = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Data\", \"LastModification\", \"FileName\", \"ContainsVGModule\") " +
                    "VALUES (:p_Id, :p_Data, :p_LastModification, :p_FileName, :p_ContainsVGModule)", ModuleSourceTable);
                // Parameters are added in the same order as the placeholders, so binding stays
                // right whether the command binds by name or by position.
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, moduleSource.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, moduleSource.Data));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, moduleSource.LastModification));
                cmd.Parameters.Add(CreateInputParam("p_FileName", OracleDbType.NVarchar2, moduleSource.FileName));
                // The flag is stored as one character, and ReadModuleSources maps only "1" back to
                // true.
                cmd.Parameters.Add(CreateInputParam("p_ContainsVGModule", OracleDbType.Char, moduleSource.ContainsVGModule ? "1" : "0"));
                cmd.ExecuteNonQuery();
                return moduleSource;
            }
        }

        /// <summary>Inserts the module; a module that is not internal must bring its assembly (ModuleData).</summary>
        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            // An internal module needs no assembly. For any other module, a null or zero-length
            // ModuleData is rejected before the server time is fetched.
            if (!module.IsInternalModule && (module.ModuleData == null || module.ModuleData.Length == 0))
            {
                throw new InvalidOperationException("Could not find module data.");
            }
            // The time is set on the caller's object, so the returned module carries the same
            // LastModification as the stored row.
            module.LastModification = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                // The Data column is always written as NULL. The module's description is
                // serialized into ModuleInfo, and its version also gets its own Version column.
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"LastModification\", \"Data\", \"ModuleName\", \"IsInternalModule\", \"Type\", \"ModuleTarget\", " +
                    "\"ModuleTargetFileName\", \"ModuleInfo\", \"ModuleConfigurationInfo\", \"ModuleData\", \"ModuleProfileAttributes\", \"Version\") " +
                    "VALUES (:p_Id, :p_LastModification, NULL, :p_ModuleName, :p_IsInternalModule, :p_Type, :p_ModuleTarget, :p_ModuleTargetFileName, :p_ModuleInfo, " +
                    ":p_ModuleConfigurationInfo, :p_ModuleData, :p_ModuleProfileAttributes, :p_Version)", ModuleTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, module.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, module.LastModification));
                cmd.Parameters.Add(CreateInputParam("p_ModuleName", OracleDbType.NVarchar2, module.Name));
                cmd.Parameters.Add(CreateInputParam("p_IsInternalModule", OracleDbType.Char, module.IsInternalModule ? "1" : "0"));
                cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, module.ModuleType.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ModuleTarget", OracleDbType.NVarchar2, module.ModuleTarget));
                // An internal module gets the literal text "empty" as its target file name, so
                // this column is not null for it and ReadModule can read it with GetString(3).
                cmd.Parameters.Add(CreateInputParam("p_ModuleTargetFileName", OracleDbType.NVarchar2, module.IsInternalModule ? "empty" : module.ModuleTargetFileName));
                cmd.Parameters.Add(CreateInputParam("p_ModuleInfo", OracleDbType.Blob, Serialize(module.ModuleInfo)));
                cmd.Parameters.Add(CreateInputParam("p_ModuleConfigurationInfo", OracleDbType.Blob, module.VGModuleConfigurationData));
                // An internal module stores no assembly even when ModuleData is set on the object.
                cmd.Parameters.Add(CreateInputParam("p_ModuleData", OracleDbType.Blob, module.IsInternalModule ? null : module.ModuleData));
                // The mapping list is serialized as an array, and ReadModule accepts either an
                // array or a List when it reads the list back.
                cmd.Parameters.Add(CreateInputParam("p_ModuleProfileAttributes", OracleDbType.Blob,
                    module.ModuleMappedProfileAttributes == null ? null : Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                // Version is read from ModuleInfo, so a null ModuleInfo throws here as well as in
                // the Serialize call above.
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, 50, module.ModuleInfo.Version.ToString()));
                cmd.ExecuteNonQuery();
            }
            return module;
        }

        /// <summary>Rewrites the module's description, configuration and profile mapping; its assembly only when asked.</summary>
        public VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataUpdateNeeded)
        {
            module.LastModification = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                // ModuleName, Type, ModuleTarget, ModuleTargetFileName and IsInternalModule are
                // not in this SET list, so they keep the values that CreateModule wrote. Data is
                // reset to NULL, as on insert.
                cmd.CommandText = PrepareSql("UPDATE {0} SET \"LastModification\" = :p_LastModification, \"Data\" = NULL, \"Version\" = :p_Version, \"ModuleInfo\" = :p_ModuleInfo, " +
                    "\"ModuleConfigurationInfo\" = :p_ModuleConfigurationInfo, \"ModuleProfileAttributes\" = :p_ModuleProfileAttributes WHERE \"Id\" = :p_Id", ModuleTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, module.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, module.LastModification));
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, module.Version.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_ModuleInfo", OracleDbType.Blob, Serialize(module.ModuleInfo)));
                cmd.Parameters.Add(CreateInputParam("p_ModuleConfigurationInfo", OracleDbType.Blob, module.VGModuleConfigurationData));
                cmd.Parameters.Add(CreateInputParam("p_ModuleProfileAttributes", OracleDbType.Blob,
                    module.ModuleMappedProfileAttributes == null ? null : Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                cmd.ExecuteNonQuery();
            }
            // The assembly is rewritten in a second statement only when the caller asks for it and
            // supplies bytes. If the flag is set but ModuleData is null, the stored assembly is
            // left as it is.
            if (isModuleDataUpdateNeeded && module.ModuleData != null)
            {
                // LastModification is stamped a second time, so both the row and the returned
                // module end with this later time.
                module.LastModification = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.BindByName = true;
                    cmd.CommandText = PrepareSql("UPDATE {0} SET \"ModuleData\" = :p_ModuleData, \"LastModification\" = :p_LastModification WHERE \"Id\" = :p_Id", ModuleTable);
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, module.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("p_ModuleData", OracleDbType.Blob, module.ModuleData));
                    cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, module.LastModification));
                    cmd.ExecuteNonQuery();
                }
            }
            return module;
        }

        /// <summary>
        /// Selects the same first seven columns as GetAllModules, in the order ReadModule expects:
        /// it reads LastModification at position 1 and ModuleTargetFileName at position 3.
        /// </summary>
        public VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"ModuleInfo\", \"LastModification\", \"Data\", \"ModuleTargetFileName\", \"ModuleProfileAttributes\", " +
                    "\"ModuleConfigurationInfo\", \"ModuleData\" FROM {0} WHERE \"Id\" = :p_Id", ModuleTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, moduleId.ToString()));
                VGModuleInformation module = null;
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    // If several rows matched, the last one read would win. With no row, module
                    // stays null and the not-found exception below is raised.
                    while (reader.Read())
                    {
                        module = ReadModule(reader, isModuleDataNeeded);
                    }
                }
                if (module == null)
                {
                    throw new VGItemNotFoundException(string.Format("Could not find Module for Id {0}", moduleId.ToString()));
                }
                return module;
            }
        }

        /// <summary>
        /// Reads every row of vg_Modules into one list before wrapping it in a VGCraftList. When
        /// isModuleDataNeeded is false, no module in the list gets its assembly bytes.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
        {
            List<VGModuleInformation> result = new List<VGModuleInformation>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"ModuleInfo\", \"LastModification\", \"Data\", \"ModuleTargetFileName\", \"ModuleProfileAttributes\", " +
                    "\"ModuleConfigurationInfo\", \"ModuleData\", \"Version\" FROM {0}", ModuleTable);
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        result.Add(ReadModule(reader, isModuleDataNeeded));
                    }
                }
            }
            return new VGCraftList<VGModuleInformation>(result);
        }

        /// <summary>A module from a row of vg_Modules; an unreadable profile mapping is traced and left out.</summary>
        private VGModuleInformation ReadModule(OracleDataReader reader, bool isModuleDataNeeded)
        {
            // ModuleInfo is the one required column, since the module object is built from its
            // deserialized description. Every other field is filled in afterwards.
            VGModuleInformation module = new VGModuleInformation(Deserialize<VGModuleInfo>((byte[])reader["ModuleInfo"]));
            module.LastModification = reader.GetDateTime(1);
            // Every module read here is reported as enabled and deletable. Nothing in the row
            // decides these two flags.
            module.IsEnable = true;
            module.IsDeletable = true;
            module.ModuleTargetFileName = reader.GetString(3);
            // CreateModule and UpdateModule write the mapping as an array, and a List is also
            // accepted. Any other type leaves ModuleMappedProfileAttributes unassigned here. A
            // deserialization failure is traced and swallowed, so the module still loads, only
            // without its mapping.
            object maps = reader["ModuleProfileAttributes"];
            if (DBNull.Value != maps)
            {
                try
                {
                    object val = Deserialize<object>((byte[])maps);
                    if (val is VGModuleMappedProfileInformation[] arr)
                    {
                        module.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(arr);
                    }
                    else if (val is List<VGModuleMappedProfileInformation> list)
                    {
                        module.ModuleMappedProfileAttributes = list;
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
            }
            object conf = reader["ModuleConfigurationInfo"];
            if (DBNull.Value != conf)
            {
                module.VGModuleConfigurationData = (byte[])conf;
            }
            // Assembly bytes are copied only when the caller asks for them. Otherwise ModuleData
            // stays unset even when the column holds data.
            if (isModuleDataNeeded)
            {
                object data = reader["ModuleData"];
                if (DBNull.Value != data)
                {
                    module.ModuleData = (byte[])data;
                }
            }
            return module;
        }

        /// <summary>
        /// Returns the sources linked to the module through vg_Module_ModuleSources. The WHERE on
        /// msEx.ModuleId drops the rows the LEFT JOIN produced without a link, so only linked
        /// sources come back. A source linked twice to the same module appears twice.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT ms.\"Id\", ms.\"Data\", ms.\"LastModification\", ms.\"FileName\", ms.\"ContainsVGModule\" FROM {0} ms " +
                    "LEFT JOIN " + PrepareSqlForTableName("vg_Module_ModuleSources") + " msEx ON ms.\"Id\" = msEx.\"ModuleSourceId\" WHERE msEx.\"ModuleId\" = :p_ModuleId", ModuleSourceTable);
                cmd.Parameters.Add(CreateInputParam("p_ModuleId", OracleDbType.NVarchar2, 50, moduleInfo.Id.ToString()));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    // The reader is fully consumed inside its using block, before the reader and
                    // the command are disposed.
                    return new VGCraftList<VGModuleSourceInformation>(ReadModuleSources(reader));
                }
            }
        }

        /// <summary>
        /// Reads every row of vg_ModuleSources, selecting the columns in the order
        /// ReadModuleSources reads them.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"Id\", \"Data\", \"LastModification\", \"FileName\", \"ContainsVGModule\" FROM {0}", ModuleSourceTable);
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    return new VGCraftList<VGModuleSourceInformation>(ReadModuleSources(reader));
                }
            }
        }

        /// <summary>
        /// Reads each column by position: Id, Data, LastModification, FileName and
        /// ContainsVGModule, which is the order both callers select. Id is parsed back from its
        /// text form. For ContainsVGModule, "1" gives true, and "0" or any other text gives false.
        /// </summary>
        private static List<VGModuleSourceInformation> ReadModuleSources(OracleDataReader reader)
        {
            List<VGModuleSourceInformation> list = new List<VGModuleSourceInformation>();
            while (reader.Read())
            {
                VGModuleSourceInformation moduleSource = new VGModuleSourceInformation();
                moduleSource.Id = new Guid(reader.GetString(0));
                moduleSource.Data = (byte[])reader[1];
                moduleSource.LastModification = reader.GetDateTime(2);
                moduleSource.FileName = reader.GetString(3);
                moduleSource.ContainsVGModule = reader.GetString(4) == "1";
                list.Add(moduleSource);
            }
            return list;
        }

        /// <summary>
        /// Points the base class's statistics at vg_Modules.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(ModuleTable);
        }

        /// <summary>Removes the module's profile mapping rows, then the module.</summary>
        public void DeleteModule(VGModuleInformation module)
        {
            // Each pair holds a statement and the table for its {0} slot, and both statements bind
            // the module's Id as :p_Id. The vg_Module_Profile rows are deleted first, so no
            // mapping is left referring to a deleted module. Neither statement checks how many
            // rows it removed, so deleting a module that is not stored raises no error.
            foreach (string[] statement in new[] { new[] { "DELETE FROM {0} WHERE \"ModuleId\" = :p_Id", "vg_Module_Profile" }, new[] { "DELETE FROM {0} WHERE \"Id\" = :p_Id", ModuleTable } })
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = PrepareSql(statement[0], statement[1]);
                    cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, module.Id.ToString()));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
