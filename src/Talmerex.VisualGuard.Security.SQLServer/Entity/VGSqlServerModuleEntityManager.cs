/*
 * Stores modules and module sources in SQL Server and reads them back, using the tables
 * vg_Modules, vg_ModuleSources, vg_Module_ModuleSources and vg_Module_Profile. Write methods stamp
 * LastModification from the connection's GetNow, bind every value as a command parameter and run
 * plain-text INSERT, UPDATE or DELETE statements through commands created from the inherited
 * Connection. Read methods open readers with sequential access and rebuild each
 * VGModuleInformation from its serialized ModuleInfo blob, then add the optional
 * profile-attribute, configuration and module-data blobs. Module-source rows from both source
 * queries are mapped by one shared reader helper, so those queries must keep the same column
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Text;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Class <see cref="VGSqlServerModuleEntityManager"/>.
    /// </summary>
    internal class VGSqlServerModuleEntityManager : VGSqlServerEntityManagerBase, VGIModuleEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerModuleEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The connection.</param>
        internal VGSqlServerModuleEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #region functions


        /// <summary>
        /// Inserts one row into vg_ModuleSources and returns the same object, now carrying the
        /// timestamp that was written.
        /// </summary>
        public VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource)
        {
            // A DateTime.MinValue stamp marks an object that has never been stored. The next lines
            // set the stamp before inserting, so passing the same object a second time fails here
            // instead of attempting a second insert.
            if (moduleSource.LastModification != DateTime.MinValue)
            {
                throw new InvalidOperationException("The module source is not new item");
            }

            // The stamp is set on the caller's object before the insert runs. If ExecuteNonQuery
            // then throws, the object still carries the new value, and this method will reject it
            // on a retry.
            DateTime dt = Connection.GetNow();
            moduleSource.LastModification = dt;

            using (SqlCommand myCommand = Connection.CreateCommand())
            {

                #region create parameters

                // The Guid id is stored as its string form, which ReaderModuleSource parses back
                // with new Guid.
                myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, moduleSource.Id.ToString()));
                myCommand.Parameters.Add(CreateInputParam("@FileName", SqlDbType.NVarChar, moduleSource.FileName));
                myCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, moduleSource.Data));
                myCommand.Parameters.Add(CreateInputParam("@ContainsVGModule", SqlDbType.Bit, moduleSource.ContainsVGModule));
                // The parameter name here matches the @LastModication placeholder in the VALUES
                // list below, so the two must be renamed together.
                myCommand.Parameters.Add(CreateInputParam("@LastModication", SqlDbType.DateTime2, moduleSource.LastModification));

                #endregion

                myCommand.CommandType = CommandType.Text;

                // The column and VALUES order differs from the order in which the parameters were
                // added above. SqlClient binds parameters by name, so only the names have to
                // match.
                myCommand.CommandText = @"INSERT INTO [dbo].[vg_ModuleSources]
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
                // The affected-row count is not checked; any database error surfaces as an
                // exception from this call.
                myCommand.ExecuteNonQuery();

                return moduleSource;

            }
        }

        /// <summary>
        /// Inserts one vg_Modules row holding the module's serialized descriptor, its optional
        /// blobs and, for external modules, the module binary, then returns the stamped input
        /// object.
        /// </summary>
        public VGModuleInformation CreateModule(VGModuleInformation module)
        {
            // Only external modules need a binary. A null or zero-length ModuleData, such as new
            // byte[0], throws before any database work, while internal modules skip the check.
            if (!module.IsInternalModule)
            {
                if(module.ModuleData == null || module.ModuleData.Length == 0)
                {
                    throw new InvalidOperationException("Could not find module data.");
                }
            }

            // Unlike CreateModuleSource, there is no check that the module is new; any existing
            // stamp is simply overwritten.
            DateTime dt = Connection.GetNow();
            module.LastModification = dt;

            using (SqlCommand myCommand = Connection.CreateCommand())
            {

                #region create parameters

                // The id is stored as a string, the same form that GetModuleById and DeleteModule
                // bind in their WHERE clauses.
                myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                myCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, module.LastModification));
                myCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, null));
                myCommand.Parameters.Add(CreateInputParam("@ModuleName", SqlDbType.NVarChar, module.Name));
                myCommand.Parameters.Add(CreateInputParam("@IsInternalModule", SqlDbType.Bit, module.IsInternalModule));
                myCommand.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, module.ModuleType.ToString()));
                myCommand.Parameters.Add(CreateInputParam("@ModuleTarget", SqlDbType.NVarChar, module.ModuleTarget));
                // ModuleInfo is stored as a serialized blob. GetModuleById and GetAllModules
                // rebuild it with Deserialize<VGModuleInfo> from this column, so the two sides
                // must use compatible formats.
                myCommand.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, Serialize(module.ModuleInfo)));
                // Version is also kept as a separate string of at most 50 characters, taken from
                // ModuleInfo.Version, apart from the blob.
                myCommand.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, 50, module.ModuleInfo.Version.ToString()));
                // Internal modules store no binary and the literal "empty" as their target file
                // name. This gives the row a non-null file name for the GetString(3) call in the
                // read methods.
                if (module.IsInternalModule)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, System.DBNull.Value));
                    myCommand.Parameters.Add(CreateInputParam("@ModuleTargetFileName", SqlDbType.NVarChar, "empty"));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, module.ModuleData));
                    myCommand.Parameters.Add(CreateInputParam("@ModuleTargetFileName", SqlDbType.NVarChar, module.ModuleTargetFileName));
                }

                // A null profile-attribute list becomes DBNull. Otherwise the list is copied to an
                // array before serializing, and an array is one of the two shapes the read methods
                // accept.
                if (module.ModuleMappedProfileAttributes == null)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, System.DBNull.Value));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                }

                // Configuration data is already a byte array and is stored as is, with DBNull used
                // for null.
                if (module.VGModuleConfigurationData == null)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, System.DBNull.Value));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, module.VGModuleConfigurationData));
                }

                #endregion

                myCommand.CommandType = CommandType.Text;

                myCommand.CommandText = @"INSERT INTO [dbo].[vg_Modules]
                           ([Id] ,  [LastModification], [Data], [ModuleName], [IsInternalModule], [Type], [ModuleTarget], [ModuleTargetFileName], [ModuleInfo], [ModuleConfigurationInfo], [ModuleData], [ModuleProfileAttributes], [Version])
                     VALUES
                           ( @Id ,  @LastModification,  @Data,  @ModuleName, @IsInternalModule, @Type , @ModuleTarget,  @ModuleTargetFileName, @ModuleInfo, @ModuleConfigurationInfo, @ModuleData, @ModuleProfileAttributes, @Version)
                ";
                myCommand.ExecuteNonQuery();
            }

            return module;
        }



        /// <summary>
        /// Rewrites the changeable columns of an existing row in up to two statements. The first
        /// always sets the timestamp, Data, Version and the three blobs; the second replaces
        /// ModuleData only when asked. Name, type, target, target file name and IsInternalModule
        /// are not touched here.
        /// </summary>
        public VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataUpdateNeeded)
        {
            DateTime dt = Connection.GetNow();
            module.LastModification = dt;

            using (SqlCommand myCommand = Connection.CreateCommand())
            {

                #region create parameters

                // The row is matched by the string form of the Guid, the same form CreateModule
                // wrote.
                myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                myCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, module.LastModification));
                myCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, null));
                // Version comes from module.Version here, while CreateModule reads it from
                // ModuleInfo.Version.
                myCommand.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, module.Version.ToString()));

                // A null serialization result is stored as DBNull rather than being passed on as a
                // null value.
                var moduleInfoByte = Serialize(module.ModuleInfo);
                if (moduleInfoByte == null)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, System.DBNull.Value));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleInfo", SqlDbType.Image, moduleInfoByte));
                }

                if (module.VGModuleConfigurationData == null)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, System.DBNull.Value));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleConfigurationInfo", SqlDbType.Image, module.VGModuleConfigurationData));
                }

                if (module.ModuleMappedProfileAttributes == null)
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, System.DBNull.Value));
                }
                else
                {
                    myCommand.Parameters.Add(CreateInputParam("@ModuleProfileAttributes", SqlDbType.Image, Serialize(module.ModuleMappedProfileAttributes.ToArray())));
                }

                #endregion

                myCommand.CommandType = CommandType.Text;

                // If no row matches @Id, zero rows are affected and no error is raised here.
                myCommand.CommandText = @"UPDATE [dbo].[vg_Modules]
                     SET 
                             [LastModification] = @LastModification
                            ,[Data] = @Data
                            ,[Version] = @Version
                            ,[ModuleInfo] = @ModuleInfo
                            ,[ModuleConfigurationInfo] = @ModuleConfigurationInfo
                            ,[ModuleProfileAttributes] = @ModuleProfileAttributes
                     WHERE [Id] = @Id";


                myCommand.ExecuteNonQuery();
            }

            // The second statement runs only when isModuleDataUpdateNeeded is true and ModuleData
            // is non-null. Calling with the flag set but null data keeps the stored binary. The
            // command is still created and disposed even when nothing runs.
            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                if (isModuleDataUpdateNeeded && module.ModuleData != null)
                {
                    // A fresh stamp is taken, so the returned object reflects the second write; it
                    // can be later than the value written by the first statement.
                    dt = Connection.GetNow();
                    module.LastModification = dt;

                    #region create parameters

                    myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));
                    myCommand.Parameters.Add(CreateInputParam("@ModuleData", SqlDbType.Image, module.ModuleData));
                    myCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, module.LastModification));

                    #endregion

                    myCommand.CommandType = CommandType.Text;

                    myCommand.CommandText = @"UPDATE [dbo].[vg_Modules]
                     SET 
                             [ModuleData] = @ModuleData,   
                             [LastModification] = @LastModification                           
                     WHERE [Id] = @Id";


                    myCommand.ExecuteNonQuery();
                }
            }

            return module;

        }



        /// <summary>
        /// Loads one module by id. The module binary is copied only when isModuleDataNeeded is
        /// true, and VGItemNotFoundException is thrown when no row matches.
        /// </summary>
        public VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            VGModuleInformation module = null;
            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                myCommand.CommandType = CommandType.Text;

                #region create parameters

                myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, moduleId.ToString()));

                #endregion

                myCommand.CommandText = @"SELECT [ModuleInfo]
                                          ,[LastModification]
                                          ,[Data]
                                          ,[ModuleTargetFileName]
                                          ,[ModuleProfileAttributes]
                                          ,[ModuleConfigurationInfo]
                                          ,[ModuleData]                                            
                                      FROM [dbo].[vg_Modules] WHERE [Id] = @Id";

                byte[] resultValue;
                // SequentialAccess requires columns to be read in increasing ordinal order. The
                // reads below therefore follow the SELECT list: ModuleInfo 0, LastModification 1,
                // ModuleTargetFileName 3, ModuleProfileAttributes 4, ModuleConfigurationInfo 5 and
                // ModuleData 6. Reading an earlier column after a later one throws, so reordering
                // either list means changing both.
                using (SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (myReader.HasRows)
                    {
                        // If more than one row matched the id, each iteration replaces module, so
                        // the last row read is the one returned.
                        while (myReader.Read())
                        {
                            resultValue = (byte[])myReader["ModuleInfo"];
                            module = new VGModuleInformation(Deserialize<VGModuleInfo>(resultValue));
                            module.LastModification = myReader.GetDateTime(1);
                            // Both flags are set to true for every loaded module; they are not
                            // read from the table.
                            module.IsEnable = true;
                            module.IsDeletable = true;
                            // GetString throws if this column holds a database null; CreateModule
                            // always writes a value here.
                            module.ModuleTargetFileName = myReader.GetString(3);

                            var maps = myReader["ModuleProfileAttributes"];
                            if (System.DBNull.Value != maps)
                            {
                                resultValue = (byte[])maps;

                                try
                                {
                                    // The blob is deserialized as object because it may hold an
                                    // array, as the create and update methods write it, or a List.
                                    // Both shapes are turned into a List, and any other type
                                    // leaves the property unset.
                                    object val = Deserialize<object>(resultValue);

                                    if (val is VGModuleMappedProfileInformation[])
                                    {
                                        VGModuleMappedProfileInformation[] arr = (VGModuleMappedProfileInformation[])val;
                                        module.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(arr);
                                    }
                                    else if (val is List<VGModuleMappedProfileInformation>)
                                    {
                                        module.ModuleMappedProfileAttributes = (List<VGModuleMappedProfileInformation>)val;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A blob that can't be deserialized is traced and skipped, so
                                    // the module is still returned, just without profile
                                    // attributes.
                                    VGTrace.TraceException(ex);
                                }
                            }

                            // The configuration blob is handed over as raw bytes, with no
                            // deserialization, mirroring how it was stored.
                            var conf = myReader["ModuleConfigurationInfo"];
                            if (System.DBNull.Value != conf)
                            {
                                resultValue = (byte[])conf;
                                module.VGModuleConfigurationData = resultValue;
                            }
                            // Column 6 is selected either way but read only when requested; under
                            // sequential access an unread trailing column is simply passed over.
                            if (isModuleDataNeeded)
                            {
                                var val = myReader["ModuleData"];
                                if (System.DBNull.Value != val)
                                {
                                    resultValue = (byte[])val;
                                    module.ModuleData = resultValue;
                                }
                            }
                        }
                    }
                }
                // The check runs after the reader is closed, so an empty result and a non-matching
                // id both end in the same exception.
                if (module == null)
                {
                    throw new VGItemNotFoundException(string.Format("Could not find Module for Id {0}", moduleId.ToString()));
                }
            }

            return module;
        }

        /// <summary>
        /// Reads every vg_Modules row into a VGCraftList, mapping each row the same way
        /// GetModuleById does; an empty table yields an empty list.
        /// </summary>
        public VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded)
        {
            List<VGModuleInformation> result = new List<VGModuleInformation>();

            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                myCommand.CommandType = CommandType.Text;

                myCommand.CommandText = @"SELECT [ModuleInfo]
                                          ,[LastModification]
                                          ,[Data]
                                          ,[ModuleTargetFileName]
                                          ,[ModuleProfileAttributes]
                                          ,[ModuleConfigurationInfo]
                                          ,[ModuleData]
                                          ,[Version]
                                      FROM [dbo].[vg_Modules]";

                byte[] resultValue;
                // The reads below must keep the SELECT column order, under the same
                // sequential-access rule as in GetModuleById.
                using (SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (myReader.HasRows)
                    {
                        while (myReader.Read())
                        {
                            resultValue = (byte[])myReader["ModuleInfo"];
                            VGModuleInformation module = new VGModuleInformation(Deserialize<VGModuleInfo>(resultValue));
                            module.LastModification = myReader.GetDateTime(1);
                            module.IsEnable = true;
                            module.IsDeletable = true;
                            module.ModuleTargetFileName = myReader.GetString(3);

                            var maps = myReader["ModuleProfileAttributes"];
                            if (System.DBNull.Value != maps)
                            {
                                resultValue = (byte[])maps;

                                try
                                {
                                    object val = Deserialize<object>(resultValue);

                                    if (val is VGModuleMappedProfileInformation[])
                                    {
                                        VGModuleMappedProfileInformation[] arr = (VGModuleMappedProfileInformation[])val;
                                        module.ModuleMappedProfileAttributes = new List<VGModuleMappedProfileInformation>(arr);
                                    }
                                    else if (val is List<VGModuleMappedProfileInformation>)
                                    {
                                        module.ModuleMappedProfileAttributes = (List<VGModuleMappedProfileInformation>)val;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // As in GetModuleById, a bad profile-attribute blob is traced
                                    // and the row is still kept.
                                    VGTrace.TraceException(ex);
                                }                            
                            }

                            var conf = myReader["ModuleConfigurationInfo"];
                            if (System.DBNull.Value != conf)
                            {
                                resultValue = (byte[])conf;
                                module.VGModuleConfigurationData = resultValue;
                            }
                            if(isModuleDataNeeded)
                            {
                                var val = myReader["ModuleData"];
                                if (System.DBNull.Value != val)
                                {
                                    resultValue = (byte[])val;
                                    module.ModuleData = resultValue;
                                }
                            }

                            // Every row is added, including rows whose profile-attribute blob
                            // failed to deserialize.
                            result.Add(module);                           
                        }
                    }
                }
                return new VGCraftList<VGModuleInformation>(result);
            }
        }



        /// <summary>
        /// Returns the ids of the sources linked to a module in vg_Module_ModuleSources, or an
        /// empty array when none are linked.
        /// </summary>
        private Guid[] GetModuleSourcesByModuleId(string moduleId)
        {
            #region prepare result

            List<Guid> liste = new List<Guid>();

            #endregion

            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                myCommand.CommandType = CommandType.Text;

                myCommand.CommandText = @"SELECT [ModuleSourceId] FROM [dbo].[vg_Module_ModuleSources] where [ModuleId] = @ModuleId";

                #region create parameters

                myCommand.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, moduleId));

                #endregion


                using (SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (myReader.HasRows)
                    {
                        #region prepare variable for data read
                        string guidStr;
                        #endregion

                        while (myReader.Read())
                        {
                            guidStr = myReader.GetString(0);
                            // Each stored id is parsed with new Guid, which throws FormatException
                            // if the text is not a valid Guid string.
                            liste.Add(new Guid(guidStr));
                        }
                    }



                }
            }
            return liste.ToArray();
        }

        /// <summary>
        /// Returns the full source rows linked to the given module, matched by the string form of
        /// its id.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleInfo)
        {

            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                myCommand.CommandType = CommandType.Text;

                // The WHERE filter on msEx.ModuleId drops source rows without a matching link, so
                // only sources linked to this module come back.
                myCommand.CommandText = @"SELECT [Id]
                                          ,[Data]
                                          ,[LastModification]
                                          ,[FileName]
                                          ,[ContainsVGModule]
                                      FROM [dbo].[vg_ModuleSources] as [ms]
  
                                      left join [dbo].[vg_Module_ModuleSources] as msEx on ms.[Id] = msEx.[ModuleSourceId]
                                      where msEx.[ModuleId] = @ModuleId";


                #region create parameters

                myCommand.Parameters.Add(CreateInputParam("@ModuleId", SqlDbType.NVarChar, moduleInfo.Id.ToString()));

                #endregion


                using (SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // ReaderModuleSource fills a List completely before returning, so disposing
                    // the reader when this using block exits loses no rows.
                    return new VGCraftList<VGModuleSourceInformation>(ReaderModuleSource(myReader));
                }
            }

        }

        /// <summary>
        /// Returns every row of vg_ModuleSources, whether or not it is linked to a module.
        /// </summary>
        public VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize)
        {
            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                myCommand.CommandType = CommandType.Text;

                // The column order must match the ordinals read in ReaderModuleSource: Id, Data,
                // LastModification, FileName, ContainsVGModule.
                myCommand.CommandText = @"SELECT [Id]
                                          ,[Data]
                                          ,[LastModification]
                                          ,[FileName]
                                          ,[ContainsVGModule]
                                      FROM [dbo].[vg_ModuleSources]
  
                                    ";


                using (SqlDataReader myReader = myCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    return new VGCraftList<VGModuleSourceInformation>(ReaderModuleSource(myReader));
                }
            }
        }

        /// <summary>
        /// Maps each row of a reader positioned before its first row to a
        /// VGModuleSourceInformation. Columns 0 to 4 are read strictly in order, as sequential
        /// access needs, and an empty reader gives an empty list.
        /// </summary>
        private List<VGModuleSourceInformation> ReaderModuleSource(SqlDataReader reader)
        {
            List<VGModuleSourceInformation> liste = new List<VGModuleSourceInformation>();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    string id = reader.GetString(0);
                    // A database null here would fail the byte[] cast, and GetString, GetDateTime
                    // and GetBoolean throw on null too, so every one of these columns must hold a
                    // value.
                    byte[] data = (byte[])reader[1];
                    DateTime lastModification =  reader.GetDateTime(2);
                    string fileName = reader.GetString(3);
                    bool containsVGModule = reader.GetBoolean(4);

                    VGModuleSourceInformation moduleSource = new VGModuleSourceInformation();
                    // The stored string is parsed back to a Guid; malformed text throws
                    // FormatException.
                    moduleSource.Id = new Guid(id);
                    moduleSource.Data = data;
                    moduleSource.LastModification = lastModification;
                    moduleSource.FileName = fileName;
                    moduleSource.ContainsVGModule = containsVGModule;
                   

                    liste.Add(moduleSource);
                }
            }
            return liste;
        }

        #endregion


        /// <summary>
        /// Overrides the base-class hook by naming vg_Modules as the table it reports on.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Modules");
        }



        /// <summary>
        /// Removes a module's vg_Module_Profile links and then its vg_Modules row, as two separate
        /// statements.
        /// </summary>
        public void DeleteModule(VGModuleInformation module)
        {
            try
            {


                using (SqlCommand myCommand = Connection.CreateCommand())
                {

                    myCommand.CommandType = CommandType.Text;
                    #region create parameters

                    myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));

                    #endregion

                    // The links are deleted first so that no vg_Module_Profile row is left
                    // referring to a removed module. If this statement fails, the module row stays
                    // in place.
                    myCommand.CommandText = @"Delete FROM [dbo].[vg_Module_Profile] WHERE [ModuleId] = @Id";
                    myCommand.ExecuteNonQuery();

                }
                using (SqlCommand myCommand = Connection.CreateCommand())
                {
                    myCommand.CommandType = CommandType.Text;
                    #region create parameters

                    myCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, module.Id.ToString()));

                    #endregion

                    // If no row matches the id, nothing is deleted and no error is raised.
                    myCommand.CommandText = @"Delete FROM [dbo].[vg_Modules] WHERE [Id] = @Id";
                    myCommand.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Any exception from either statement is passed back to the caller; a failure in
                // the second statement leaves the first statement's deletions in place.
                throw e;
            }
        }
    }
}
