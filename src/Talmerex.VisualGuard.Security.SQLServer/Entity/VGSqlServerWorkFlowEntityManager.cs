/*
 * Stores workflow process definitions in the vg_WorkFlowProcess table and keeps one shared
 * workflow-data object in a single vg_Repository row under a fixed Id. Each definition row holds
 * the whole object serialized into Data, plus copies of some of its fields in separate columns.
 * Create, Update and Delete build their own SQL, while PrepareGetCommand and PrepareGetAllCommand
 * supply the SELECT statements used for reading. LastModification is the optimistic concurrency
 * token: Create stamps it with the connection's current time, and Update only succeeds if the
 * caller's TimeStamp still matches the stored value, then replaces it. SaveWorkFlowData first
 * checks whether the shared row exists, then either inserts it or updates it.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// SQLServer Entity Manager for Workflow system : process definition, process instance ...
    /// </summary>
    internal class VGSqlServerWorkFlowEntityManager : VGSqlServerInformationEntityManager<VGWorkFlowProcessInformation>, VGIWorkFlowEntityManager
    {
        /// <summary>
        /// Id of the one vg_Repository row that holds the shared workflow data; GetWorkFlowData,
        /// IsWorkFlowDataExists and SaveWorkFlowData all key on this value.
        /// </summary>
        private const string WORKFLOWDATA = "workFlowData";

        /// <summary>
        /// Initializes a new instance of the VGSqlServerWorkFlowEntityManager class.
        /// </summary>
        /// <param name="sqlConnection">The sql connection.</param>
        internal VGSqlServerWorkFlowEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        { }

        /// <summary>
        /// Creates the specified workflow processRef.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        public override VGWorkFlowProcessInformation Create(VGWorkFlowProcessInformation item)
        {
            // Any failure, including the zero-row case below, is traced before being rethrown to
            // the caller.
            try
            {
                // The timestamp is set before Serialize(item) runs, so the Data blob and the
                // LastModification column start out with the same value, and a later Update must
                // present that value.
                item.TimeStamp = this.Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"
                                        INSERT INTO [dbo].[vg_WorkFlowProcess]
                                        (
                                            [Id],
                                            [Name],
                                            [Description],
                                            [IsActive],
                                            [IsConcurrency],
                                            [TriggerType],
                                            [TraceLevel],
                                            [Data],
                                            [LastModification]
                                        ) 
                                        VALUES
                                        (
                                            @Id,
                                            @Name,
                                            @Description,
                                            @IsActive,
                                            @IsConcurrency,
                                            @TriggerType,
                                            @TraceLevel,
                                            @Data,
                                            @LastModification
                                        )";
                    // The Guid is stored in its string form; Delete, Update and PrepareGetCommand
                    // compare against the same ToString() form.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));                  
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, item.IsActive));
                    cmd.Parameters.Add(CreateInputParam("@IsConcurrency", SqlDbType.Bit, item.IsConcurrency));
                    //Force TriggerType=0
                    cmd.Parameters.Add(CreateInputParam("@TriggerType", SqlDbType.Int, 0));
                    cmd.Parameters.Add(CreateInputParam("@TraceLevel", SqlDbType.Int, (int)item.TraceLevel));
                    // The whole item is serialized into Data, which is what the readers
                    // deserialize; the other columns duplicate fields for querying.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));

                    int res = cmd.ExecuteNonQuery();

                    // A result of zero or fewer affected rows means the row was not inserted, and
                    // this is turned into an exception instead of returning the item.
                    if (res <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer could not create new workflow process.");
                    }
                }

                return item;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the specified processRef.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Delete(VGWorkFlowProcessInformation item)
        {

            // One command serves both DELETE statements, and the single @Id parameter added below
            // is reused by each.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

                //remove all process instance
                cmd.CommandText = "DELETE FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [VGWorkFlowProcessId] =  @Id";
                // Instance rows that point at this definition through VGWorkFlowProcessId are
                // removed first, so no instance is left referring to a deleted definition. If the
                // definition has no instances, this statement simply affects zero rows.
                cmd.ExecuteNonQuery();

                //remove the processRef definition
                cmd.CommandText = "DELETE FROM [dbo].[vg_WorkFlowProcess] WHERE [Id] =  @Id";
                // The row count is not checked, so deleting an Id that does not exist completes
                // without error.
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Updates the specified processRef.
        /// </summary>
        /// <param name="item">The process.</param>
        /// <returns></returns>
        /// <exception cref="VGConcurrencyException">
        /// </exception>
        public override VGWorkFlowProcessInformation Update(VGWorkFlowProcessInformation item)
        {

            // The connection's current time becomes both the new LastModification value and the
            // item's TimeStamp, but the item is only updated after the UPDATE succeeds.
            var now = this.Connection.GetNow();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, item.IsActive));
                cmd.Parameters.Add(CreateInputParam("@IsConcurrency", SqlDbType.Bit, item.IsConcurrency));
                cmd.Parameters.Add(CreateInputParam("@TraceLevel", SqlDbType.Int, (int)item.TraceLevel));
                // The blob is serialized while item.TimeStamp still holds the old value. Readers
                // take the current timestamp from the LastModification column instead, which
                // GetWorkFlowProcessByName passes to GetFromReader separately.
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                // This is the timestamp the caller last read, and it is used only in the WHERE
                // clause as the concurrency check.
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, item.TimeStamp));
                cmd.Parameters.Add(CreateInputParam("@NOW", SqlDbType.DateTime2, now));

                cmd.CommandType = CommandType.Text;

                // Example: the caller read the row at 10:00, but another writer updated it at
                // 10:05. The WHERE clause with 10:00 then matches nothing, res is 0, and a
                // VGConcurrencyException is thrown. A missing Id also gives 0 and the same
                // exception.
                cmd.CommandText = @"UPDATE [dbo].[vg_WorkFlowProcess] SET                                
                                [LastModification] = @NOW,
                                [Name] = @Name,
                                [Description] = @Description,
                                [Data] = @Data,
                                [IsActive] = @IsActive,
                                [IsConcurrency] = @IsConcurrency,
                                [TraceLevel] = @TraceLevel 
                         WHERE [Id] = @Id and [LastModification] = @LastModification";


                int res = cmd.ExecuteNonQuery();

                if (res == 0)
                {
                    throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(String.Format("{0} ({1})", item.Id.ToString(), typeof(VGWorkFlowProcessInformation)))));
                }

                // The timestamp is only advanced after a successful write, so the same object can
                // be passed to the next Update.
                item.TimeStamp = now;
            }

            return item;
        }

        #region PrepareExecute...

        /// <summary>
        /// LastModification is at ordinal 0 and Data at ordinal 1, the same column layout that
        /// GetWorkFlowProcessByName reads.
        /// </summary>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess] WHERE [Id]=@Id";
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Returns null when no row has the name. If several rows share the name, only the first
        /// one read is returned, and with no ORDER BY that choice is unspecified.
        /// </summary>
        public VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
        {
            VGWorkFlowProcessInformation workflowProcess = null;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess] WHERE [Name] = @processName";

                cmd.Parameters.Add(CreateInputParam("@processName", SqlDbType.NVarChar, name));

                // SequentialAccess requires columns to be read in ascending order, which is why
                // ordinal 0 (the date) is read before GetFromReader reads ordinal 1.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        DateTime lastModification = reader.GetDateTime(0);
                        workflowProcess = GetFromReader(reader, lastModification, 1);
                    }
                }

                return workflowProcess;
            }
        }

        protected override void PrepareCreateCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareDeleteCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareUpdateCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Unlike the get-by-id query, Id comes first here, which shifts LastModification and Data
        /// to ordinals 1 and 2. The statement has no paging clause, so pageIndex and pageSize do
        /// not appear in it.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }

        #endregion

        /// <summary>
        /// Gets the work flow data.
        /// </summary>
        /// <returns></returns>
        public VGWorkFlowDataInformation GetWorkFlowData()
        {
            // When the shared row is absent, a new empty VGWorkFlowDataInformation is returned, so
            // callers receive an object instead of null.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        return new VGWorkFlowDataInformation();
                    }

                    reader.Read();

                    DateTime lastModification = reader.GetDateTime(0);
                    // Data is read as raw bytes and deserialized into the workflow-data type.
                    byte[] data = (byte[])reader[1];

                    VGWorkFlowDataInformation workFlowData = this.Deserialize<VGWorkFlowDataInformation>(data);
                    // The column value overwrites whatever TimeStamp was inside the blob.
                    workFlowData.TimeStamp = lastModification;
                    return workFlowData;
                }
            }
        }

        /// <summary>
        /// Returns true if at least one vg_Repository row carries the fixed workflow-data Id.
        /// </summary>
        private bool IsWorkFlowDataExists()
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));

                // COUNT yields a SQL int, which matches the (int) cast on the scalar.
                int testResult = (int)cmd.ExecuteScalar();
                return testResult > 0;
            }
        }

        /// <summary>
        /// Saves the work flow data.
        /// </summary>
        public void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            // Existence is checked in a separate query before writing, to choose between UPDATE
            // and INSERT. There is no timestamp comparison, so the last save overwrites earlier
            // ones.
            bool exists = IsWorkFlowDataExists();

            // The timestamp is set before Serialize at the @Data parameter, so the blob and the
            // column carry the same time.
            workFlowData.TimeStamp = this.Connection.GetNow();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(workFlowData)));
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, workFlowData.TimeStamp));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, "VGWorkFlowData"));
                // Records the product version that wrote the row, in both the insert and the
                // update.
                cmd.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));


                if (exists)
                {
                    cmd.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name]= @Name 
                                      WHERE [Id] = @Id";

                }
                else
                {
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_Repository]
                                        (
                                            [Id]    
                                            ,[Version]     
                                            ,[Name]     
                                            ,[Data]     
                                            ,[LastModification])
                                         VALUES
                                        (
                                             @Id     
                                            ,@Version      
                                            ,@Name      
                                            ,@Data    
                                            ,@LastModification
                                        )";

                }

                // The affected-row count is not inspected.
                cmd.ExecuteNonQuery();


            }
            
        }
    }
}
