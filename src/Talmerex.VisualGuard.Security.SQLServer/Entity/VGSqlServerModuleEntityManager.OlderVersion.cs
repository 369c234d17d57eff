/*
 * Stores and loads module records and module source records in the SQL Server tables vg_Modules,
 * vg_ModuleSources and the tables that link them, using parameterized text commands created on the
 * shared repository connection. The create and update methods stamp LastModification from the
 * connection's clock before writing and return the same object they were given, so callers see the
 * stored timestamp. The ModuleInfo blob and the mapped profile attributes go through the base
 * class Serialize and Deserialize, while configuration data and module binaries are written and
 * read as raw byte arrays. Readers are opened with SequentialAccess, so each read path must take
 * columns in ascending ordinal order, and module source rows from both source queries go through
 * one shared row mapper. Deleting a module removes its vg_Module_Profile rows before the module
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    /// <summary>
    /// SQL Server entity manager for modules and module sources.
    /// </summary>
    internal class VGSqlServerModuleEntityManager : VGSqlServerEntityManagerBase, VGIModuleEntityManager
    {
        #region ctor
        /// <summary>
        /// Initializes a new VGSqlServerModuleEntityManager
        /// </summary>
        /// <param name="conn"></param>
        internal VGSqlServerModuleEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        { }
        #endregion

        #region enitty manager methods

        /// <summary>
        /// Create new module source
        /// </summary>
        /// <param name="moduleSource"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">When module has already been created</exception>
        public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            // A LastModification of DateTime.MinValue marks a source that has never been stored;
            // any other value means it already went through this method or came from the database.
            if (moduleSource.LastModification != DateTime.MinValue)
            {
                throw new InvalidOperationException("The module source is not new item");
            }

            // The timestamp comes from the connection rather than the local clock and is written
            // back onto the caller's object, so calling this method a second time with the same
            // object fails the MinValue check above.
            DateTime lastModification = Connection.GetNow();
            moduleSource.LastModification = lastModification;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // The Guid is stored as its string form in an NVarChar column, and the read paths
                // parse it back with new Guid.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, moduleSource.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@FileName", SqlDbType.NVarChar, moduleSource.FileName));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, moduleSource.Data));
                cmd.Parameters.Add(CreateInputParam("@ContainsVGModule", SqlDbType.Bit, moduleSource.ContainsVGModule));
                // The parameter name @LastModication is spelled the same way in the VALUES list
                // below; renaming it in only one place breaks the insert.
                cmd.Parameters.Add(CreateInputParam("@LastModication", SqlDbType.DateTime, moduleSource.LastModification));

                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"INSERT INTO [dbo].[vg_ModuleSources]
                           (
                                [Id]
                               ,[Data]
                               ,[LastModification]
                               ,[FileName]
                               ,[ContainsVGModule]
                            )
                     VALUES
                           (
                                @Id
                               ,@Data
                               ,@LastModication
                               ,@FileName
                               ,@ContainsVGModule
                            )
                ";
                // The row count is not checked; a failing insert, such as a duplicate Id, surfaces
                // as the exception thrown by ExecuteNonQuery.
                cmd.ExecuteNonQuery();
                // Returns the caller's own instance, now carrying the stored LastModification.
                return moduleSource;
            }
        }

        /// <summary>
        /// Create new module
        /// </summary>
        /// <param name="module"></param>
        /// <returns></returns>
        /// <exception cref="InvalidOperationException">When module has no module data</exception>
        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            // Internal modules may have no binary, so the data check applies only to external
            // ones; for example, an external module with ModuleData of length 0 throws before
            // anything is written.
            if (!module.IsInternalModule)
            {
                if (module.ModuleData == null || module.ModuleData.Length == 0)
                {
                    throw new InvalidOperationException("Could not find module data.");
                }
            }

            // The timestamp is set on the module before the parameters are built so that
            // @LastModification below carries it.
            DateTime lastModification = Connection.GetNow();
            module.LastModification = lastModification;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, module.LastModification));
                // The Data column is always given null here, and UpdateModule does the same.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, null));
                cmd.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, module.Name));
                cmd.Parameters.Add(CreateInputParam("@IsInternalModule", SqlDbType.Bit, module.IsInternalModule));
                cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, module.ModuleType.ToString()));
                cmd.Parameters.Add(CreateInputParam("@ModuleTarget", SqlDbType.NVarChar, module.ModuleTarget));
                cmd.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, Serialize(module.ModuleInfo)));
                // The version is taken from ModuleInfo.Version and sent as NVarChar with size 50,
                // unlike the other string parameters, which pass no size.
                cmd.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar,50, module.ModuleInfo.Version.ToString()));
                // Internal modules store DBNull for the binary and the fixed file name "empty";
                // external modules store their own binary and target file name.
                if (module.IsInternalModule)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, DBNull.Value));
                    cmd.Parameters.Add(CreateInputParam("@ModuleTargetFileName", SqlDbType.NVarChar, "empty"));
                }
                else
                {

                    cmd.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, module.ModuleData));
                    cmd.Parameters.Add(CreateInputParam("@ModuleTargetFileName", SqlDbType.NVarChar, module.ModuleTargetFileName));
                }

                // The profile attribute list is serialized as an array, not as a List; the readers
                // accept both shapes when deserializing.
                if (module.ModuleMappedProfileAttributes == null)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                }


                // Configuration data is passed as raw bytes without serialization, and DBNull is
                // used when it is missing.
                if (module.VGModuleConfigurationData == null)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, module.VGModuleConfigurationData));
                }

                cmd.CommandType = CommandType.Text;
                // The column list and the VALUES list must stay in the same order, since each
                // column is matched to the parameter at the same position.
                cmd.CommandText = @"INSERT INTO [dbo].[vg_Modules]
                           ([Id] ,  [LastModification], [Data], [ModuleName], [IsInternalModule], [Type], [ModuleTarget], [ModuleTargetFileName], [ModuleInfo], [ModuleConfigurationInfo], [ModuleData], [ModuleProfileAttributes], [Version])
                     VALUES
                           ( @Id ,  @LastModification,  @Data,  @ModuleName, @IsInternalModule, @Type , @ModuleTarget,  @ModuleTargetFileName, @ModuleInfo, @ModuleConfigurationInfo, @ModuleData, @ModuleProfileAttributes, @Version)
                ";
                cmd.ExecuteNonQuery();
            }

            // Returns the caller's instance with LastModification set to the stored value.
            return module;
        }


        /// <summary>
        /// update module information
        /// </summary>
        /// <param name="module"></param>
        /// <param name="isModuleDataUpdateNeeded"></param>
        /// <returns></returns>
        public VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataUpdateNeeded)
        {
            // First statement: updates timestamp, version and the metadata blobs; module name,
            // type, target and internal flag are left as they were at creation.
            DateTime lastModification = Connection.GetNow();
            module.LastModification = lastModification;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, module.LastModification));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, null));
                // Here the version comes from module.Version, while CreateModule uses
                // ModuleInfo.Version.
                cmd.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, module.Version.ToString()));

                // Serialize is called once and its result is checked, so a null serialization is
                // stored as DBNull instead of a null byte array.
                byte[] moduleInfoBinarArray = Serialize(module.ModuleInfo);
                if (moduleInfoBinarArray == null)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, moduleInfoBinarArray));
                }

                if (module.VGModuleConfigurationData == null)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, module.VGModuleConfigurationData));
                }

                if (module.ModuleMappedProfileAttributes == null)
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, DBNull.Value));
                }
                else
                {
                    cmd.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                }

                cmd.CommandType = CommandType.Text;
                // Rows are matched by the string form of the Guid; if no row has this Id, nothing
                // changes and the method still returns the module.
                cmd.CommandText = @"UPDATE [dbo].[vg_Modules]
                     SET 
                             [LastModification] = @LastModification
                            ,[Data] = @Data
                            ,[Version] = @Version
                            ,[ModuleInfo] = @ModuleInfo
                            ,[ModuleConfigurationInfo] = @ModuleConfigurationInfo
                            ,[ModuleProfileAttributes] = @ModuleProfileAttributes
                     WHERE [Id] = @Id";

                cmd.ExecuteNonQuery();
            }


            // Second statement: rewrites the module binary only when the caller asks for it and a
            // binary is present, so a metadata-only update leaves ModuleData in the table as it
            // was.
            using (SqlCommand cmdUpdateModuleData = Connection.CreateCommand())
            {
                if (isModuleDataUpdateNeeded && module.ModuleData != null)
                {
                    // The timestamp is taken again, so when both statements run, the row and the
                    // returned module end up with the later time from this second step.
                    lastModification = Connection.GetNow();
                    module.LastModification = lastModification;

                    cmdUpdateModuleData.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                    cmdUpdateModuleData.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, module.ModuleData));
                    cmdUpdateModuleData.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, module.LastModification));

                    cmdUpdateModuleData.CommandType = CommandType.Text;
                    cmdUpdateModuleData.CommandText = @"UPDATE [dbo].[vg_Modules]
                     SET 
                             [ModuleData] = @ModuleData,   
                             [LastModification] = @LastModification                           
                     WHERE [Id] = @Id";
                    cmdUpdateModuleData.ExecuteNonQuery();
                }
            }

            return module;
        }

        /// <summary>
        /// Retrive module information by the unique id
        /// </summary>
        /// <param name="moduleId"></param>
        /// <param name="isModuleDataNeeded"></param>
        /// <returns></returns>
        public VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            // Stays null unless a row is read, and the null check after the reader turns that into
            // VGItemNotFoundException.
            VGModuleInformation resultModuleInfo = null;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, moduleId.ToString()));

                // The SELECT order matters: with SequentialAccess, columns must be read in
                // ascending ordinal order, and the loop below reads 0, 1, 3, 4, 5, then 6.
                cmd.CommandText = @"SELECT [ModuleInfo]
                                          ,[LastModification]
                                          ,[Data]
                                          ,[ModuleTargetFileName]
                                          ,[ModuleProfileAttributes]
                                          ,[ModuleConfigurationInfo]
                                          ,[ModuleData]                                            
                                      FROM [dbo].[vg_Modules] WHERE [Id] = @Id";

                // SequentialAccess streams the blob columns instead of buffering the whole row;
                // reading an earlier column after a later one would fail.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        // Id should match at most one row; if several matched, each row would
                        // build a new object and the last one would be returned.
                        while (reader.Read())
                        {
                            // module info
                            byte[] moduleInfoBinar = (byte[])reader["ModuleInfo"];
                            // ModuleInfo is read without a DBNull check, so a row with NULL in
                            // that column makes the cast to byte[] throw.
                            resultModuleInfo = new VGModuleInformation(Deserialize<VGModuleInfo>(moduleInfoBinar));
                            resultModuleInfo.LastModification = reader.GetDateTime(1);
                            // Every loaded module is marked enabled and deletable regardless of
                            // stored data; these flags are not kept in this table.
                            resultModuleInfo.IsEnable = true;
                            resultModuleInfo.IsDeletable = true;
                            // Column 2, Data, is skipped on purpose; SequentialAccess allows
                            // skipping forward but not going back.
                            resultModuleInfo.ModuleTargetFileName = reader.GetString(3);

                            object profileObject = reader["ModuleProfileAttributes"];
                            if (DBNull.Value != profileObject)
                            {
                                moduleInfoBinar = (byte[])profileObject;
                                try
                                {
                                    // The stored blob may hold either an array or a List of mapped
                                    // profile information, so it is deserialized as object and its
                                    // type is checked.
                                    object profileDeserialObject = Deserialize<object>(moduleInfoBinar);
                                    if (profileDeserialObject is VGModuleMappedProfileInformation[])
                                    {
                                        VGModuleMappedProfileInformation[] profileDeserialObjectArray = (VGModuleMappedProfileInformation[])profileDeserialObject;
                                        resultModuleInfo.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(profileDeserialObjectArray);
                                    }
                                    else if (profileDeserialObject is List<VGModuleMappedProfileInformation>)
                                    {
                                        // Any other deserialized type matches neither branch and
                                        // leaves ModuleMappedProfileAttributes as the constructor
                                        // set it.
                                        resultModuleInfo.ModuleMappedProfileAttributes = (List<VGModuleMappedProfileInformation>)profileDeserialObject;

                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A blob that cannot be deserialized is only traced, so the
                                    // rest of the module still loads without profile attributes.
                                    VGTrace.TraceException(ex);
                                }
                            }

                            profileObject = reader["ModuleConfigurationInfo"];
                            if (DBNull.Value != profileObject)
                            {
                                moduleInfoBinar = (byte[])profileObject;
                                // Configuration data is handed over as raw bytes, matching how the
                                // create and update methods write it.
                                resultModuleInfo.VGModuleConfigurationData = moduleInfoBinar;
                            }

                            // Without this flag the ModuleData column is never read, which avoids
                            // pulling a large binary when only metadata is needed.
                            if (isModuleDataNeeded)
                            {
                                profileObject = reader["ModuleData"];
                                if (DBNull.Value != profileObject)
                                {
                                    moduleInfoBinar = (byte[])profileObject;
                                    resultModuleInfo.ModuleData = moduleInfoBinar;
                                }
                            }

                        }
                    }
                }
                // Reached when the query returned no rows, for example for an Id that was never
                // created or has been deleted.
                if (resultModuleInfo == null)
                {
                    throw new VGItemNotFoundException(String.Format("Could not find Module for Id {0}", moduleId.ToString()));
                }
            }
            return resultModuleInfo;
        }

        /// <summary>
        /// Retrieve all modules
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="isModuleDataNeeded"></param>
        /// <returns></returns>
        public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
        {
            // Every row of vg_Modules is loaded into memory; pageIndex and pageSize take no part
            // in the query.
            var resultList = new List<VGModuleInformation>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Version is selected as column 7, after every column the loop reads, so it never
                // blocks sequential access.
                cmd.CommandText = @"SELECT [ModuleInfo]
                                          ,[LastModification]
                                          ,[Data]
                                          ,[ModuleTargetFileName]
                                          ,[ModuleProfileAttributes]
                                          ,[ModuleConfigurationInfo]
                                          ,[ModuleData]
                                          ,[Version]
                                      FROM [dbo].[vg_Modules]";

                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        // Each row is mapped the same way as in GetModuleById: deserialize
                        // ModuleInfo, read columns forward, and read ModuleData only when
                        // requested.
                        while (reader.Read())
                        {
                            // module info
                            byte[] moduleInfoBinar = (byte[])reader["ModuleInfo"];
                            VGModuleInformation resultModuleInfo = new VGModuleInformation(Deserialize<VGModuleInfo>(moduleInfoBinar));
                            resultModuleInfo.LastModification = reader.GetDateTime(1);
                            resultModuleInfo.IsEnable = true;
                            resultModuleInfo.IsDeletable = true;
                            resultModuleInfo.ModuleTargetFileName = reader.GetString(3);

                            object profileObject = reader["ModuleProfileAttributes"];
                            if (DBNull.Value != profileObject)
                            {
                                moduleInfoBinar = (byte[])profileObject;
                                try
                                {
                                    // Like the single-module read, this accepts either an array or
                                    // a List and traces, instead of throwing, any blob that fails
                                    // to deserialize.
                                    object profileDeserialObject = Deserialize<object>(moduleInfoBinar);

                                    if (profileDeserialObject is VGModuleMappedProfileInformation[])
                                    {
                                        VGModuleMappedProfileInformation[] profileDeserialObjectArray = (VGModuleMappedProfileInformation[])profileDeserialObject;
                                        resultModuleInfo.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(profileDeserialObjectArray);
                                    }
                                    else if (profileDeserialObject is List<VGModuleMappedProfileInformation>)
                                    {
                                        resultModuleInfo.ModuleMappedProfileAttributes = (List<VGModuleMappedProfileInformation>)profileDeserialObject;

                                    }

                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }
                            }
                            profileObject = reader["ModuleConfigurationInfo"];
                            if (DBNull.Value != profileObject)
                            {
                                byte[] moduleConfigurationInfo = (byte[])profileObject;
                                resultModuleInfo.VGModuleConfigurationData = moduleConfigurationInfo;
                            }
                            // With isModuleDataNeeded false, module binaries stay out of the list,
                            // which keeps a full listing light.
                            if (isModuleDataNeeded)
                            {
                                profileObject = reader["ModuleData"];
                                if (DBNull.Value != profileObject)
                                {
                                    moduleInfoBinar = (byte[])profileObject;
                                    resultModuleInfo.ModuleData = moduleInfoBinar;
                                }
                            }
                            resultList.Add(resultModuleInfo);
                        }
                    }
                }

            }
            // An empty table gives an empty list, not an exception, unlike GetModuleById.
            return new VGCraftList<VGModuleInformation>(resultList);
        }


        /// <summary>
        /// Returns only the source Ids linked to a module, read from vg_Module_ModuleSources,
        /// without loading the sources themselves.
        /// </summary>
        private Guid[] GetModuleSourcesByModuleId(string moduleId)
        {
            List<Guid> resultIds = new List<Guid>();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = @"SELECT [ModuleSourceId] FROM [dbo].[vg_Module_ModuleSources] where [ModuleId] = @ModuleId";
                cmd.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, moduleId));
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // The link table holds Guids as strings; text that is not a valid Guid
                            // makes the Guid constructor throw FormatException.
                            string id = reader.GetString(0);
                            resultIds.Add(new Guid(id));
                        }
                    }
                }
            }

            // No links give an empty array.
            return resultIds.ToArray();
        }

        /// <summary>
        /// Retrive all module sour ces by a module
        /// </summary>
        /// <param name="moduleInfo"></param>
        /// <returns></returns>
        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The WHERE filter on msEx.ModuleId keeps only sources that have a link row for
                // this module, so sources with no link are never returned.
                cmd.CommandText = @"SELECT [Id]
                                          ,[Data]
                                          ,[LastModification]
                                          ,[FileName]
                                          ,[ContainsVGModule]
                                      FROM [dbo].[vg_ModuleSources] as [ms]
  
                                      left join [dbo].[vg_Module_ModuleSources] as msEx on ms.[Id] = msEx.[ModuleSourceId]
                                      where msEx.[ModuleId] = @ModuleId";
                // The module's Guid is passed in the same string form that is stored in the link
                // table's ModuleId column.
                cmd.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, moduleInfo.Id.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // The reader is mapped fully inside the using block; ReaderModuleSource
                    // returns a filled list, so disposing the reader afterwards is fine.
                    return new VGCraftList<VGModuleSourceInformation>(ReaderModuleSource(reader));
                }
            }
        }

        /// <summary>
        /// Retrieve all module sources
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            // Loads every stored source; pageIndex and pageSize do not limit the query.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The column order must match the ordinals that ReaderModuleSource reads: Id,
                // Data, LastModification, FileName, ContainsVGModule.
                cmd.CommandText = @"SELECT [Id]
                                          ,[Data]
                                          ,[LastModification]
                                          ,[FileName]
                                          ,[ContainsVGModule]
                                      FROM [dbo].[vg_ModuleSources]
  
                                    ";

                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    return new VGCraftList<VGModuleSourceInformation>(ReaderModuleSource(reader));
                }
            }
        }


        /// <summary>
        /// Shared row mapper for both source queries; it reads columns by ordinal 0 to 4, strictly
        /// in order as SequentialAccess requires.
        /// </summary>
        private List<VGModuleSourceInformation> ReaderModuleSource(SqlDataReader reader)
        {
            List<VGModuleSourceInformation> resultList = new List<VGModuleSourceInformation>();

            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    string id = reader.GetString(0);
                    // Data is cast without a DBNull check, so a row whose Data column is NULL
                    // makes this cast throw.
                    byte[] data = (byte[])reader[1];
                    DateTime lastModification = reader.GetDateTime(2);
                    string fileName = reader.GetString(3);
                    bool containsVGModule = reader.GetBoolean(4);

                    VGModuleSourceInformation info = new VGModuleSourceInformation();
                    // Id is parsed from its stored string; a malformed value throws from the Guid
                    // constructor.
                    info.Id = new Guid(id);
                    info.Data = data;
                    info.LastModification = lastModification;
                    info.FileName = fileName;
                    info.ContainsVGModule = containsVGModule;

                    resultList.Add(info);

                }
            }

            // A reader with no rows gives an empty list.
            return resultList;
        }

        /// <summary>
        /// Retrive the statistic table informations
        /// </summary>
        /// <returns></returns>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Hands the base class the name of the module table that it uses for its statistics.
            return new SqlStatisticTableInfo("vg_Modules");
        }

        /// <summary>
        /// Removes a module by Id in two separate commands, first its profile links and then the
        /// module row.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
            try
            {
                // Profile link rows are removed first, so no vg_Module_Profile row is left
                // pointing at a module that no longer exists.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                    cmd.CommandText = "Delete FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @Id";
                    cmd.ExecuteNonQuery();
                }

                // A fresh command with its own @Id parameter is built for the second statement,
                // since the first command has been disposed.
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                    cmd.CommandText = "Delete FROM [dbo].[vg_Modules] WHERE [Id] = @Id";
                    // Deleting an Id with no row removes nothing and raises no error, because the
                    // affected row count is not checked.
                    cmd.ExecuteNonQuery();
                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
