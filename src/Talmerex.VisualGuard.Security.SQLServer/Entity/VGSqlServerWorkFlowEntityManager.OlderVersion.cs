/*
 * Stores workflow process definitions in the vg_WorkFlowProcess table and one shared workflow data
 * record in vg_Repository, using parameterised SQL. Create, Update and Delete override the base
 * entity manager with their own statements. Reads go through the base class via PrepareGetCommand
 * and PrepareGetAllCommand, or through GetWorkFlowProcessByName. Each process is kept twice: a few
 * columns (name, flags, trace level) for querying, and the whole object serialized into Data.
 * LastModification acts as a version stamp: Create and Update write the connection's current time
 * into both the column and the item's TimeStamp, and Update only matches a row whose stamp equals
 * the one the caller holds.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Talmerex.VisualGuard.Security.CraftSystem.entity;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;
    using Talmerex.VisualGuard.Security.WorkFlow;

    /// <summary>
    /// Entity manager for workflow.
    /// </summary>
    internal class VGSqlServerWorkFlowEntityManager
        : VGSqlServerInformationEntityManager<VGWorkFlowProcessInformation>, VGIWorkFlowEntityManager
    {
        #region Fields

        /// <summary>
        /// The repository data key.
        /// </summary>
        private const string WORKFLOWDATA = "workFlowData";

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerWorkFlowEntityManager" /> class.
        /// </summary>
        /// <param name="sqlConnection">The SQL connection.</param>
        internal VGSqlServerWorkFlowEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true)
        {
        }

        #endregion
        
        #region Methods of IVGIEntityManager<VGWorkFlowProcessInformation>

        /// <summary>
        /// Creates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>
        /// The item created.
        /// </returns>
        public override VGWorkFlowProcessInformation Create(VGWorkFlowProcessInformation item)
        {
            // Any failure, including the zero-row check below, passes through
            // VGTrace.TraceException before it reaches the caller.
            try
            {
                // The stamp comes from the connection's GetNow, not the local clock. It is set
                // before Serialize is called and is also bound to LastModification. Update later
                // filters on LastModification against the item's TimeStamp, so the caller has to
                // keep this value on the item.
                item.TimeStamp = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;

                    cmd.CommandText =
                                        @"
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

                    // Id is bound as the Guid's string text, the same form Delete, Update and
                    // PrepareGetCommand use to find the row.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                    cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                    cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, item.IsActive));
                    cmd.Parameters.Add(CreateInputParam("@IsConcurrency", SqlDbType.Bit, item.IsConcurrency));
                    // TriggerType is written as a fixed 0; nothing from the item goes into this
                    // column.
                    cmd.Parameters.Add(CreateInputParam("@TriggerType", SqlDbType.Int, 0));
                    cmd.Parameters.Add(CreateInputParam("@TraceLevel", SqlDbType.Int, (int)item.TraceLevel));
                    // Data holds the whole item serialized. The select statements in this class
                    // fetch only LastModification and Data (plus Id for GetAll), so the separate
                    // columns are not read back here.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(item.TimeStamp)));

                    // A count of zero means no row was written; that becomes an
                    // InvalidOperationException, which the catch below traces and rethrows.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer could not create new workflow process.");
                    }
                }

                // The same instance is returned, now carrying the TimeStamp that was stored with
                // it.
                return item;
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Delete(VGWorkFlowProcessInformation item)
        {
            // One command serves both statements: @Id stays bound while only CommandText changes
            // between them.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

                // Instances that reference this process through VGWorkFlowProcessId are removed
                // first, so no instance row is left pointing at a process Id that no longer
                // exists.
                cmd.CommandText = "DELETE FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [VGWorkFlowProcessId] =  @Id";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "DELETE FROM [dbo].[vg_WorkFlowProcess] WHERE [Id] =  @Id";
                // Row counts are not checked, so deleting an Id that has no rows raises no error.
                cmd.ExecuteNonQuery();
            }
        }
        
        /// <summary>
        /// Updates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>
        /// The item stored.
        /// </returns>
        public override VGWorkFlowProcessInformation Update(VGWorkFlowProcessInformation item)
        {
            // now becomes the new LastModification in the row and, once the update has matched,
            // the item's TimeStamp.
            DateTime now = Connection.GetNow();
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // Parameters are bound before the text is set; SqlCommand resolves parameter names
                // only at execution, so this order is harmless.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, item.Name));
                cmd.Parameters.Add(CreateInputParam("@Description", SqlDbType.NText, item.Description));
                cmd.Parameters.Add(CreateInputParam("@IsActive", SqlDbType.Bit, item.IsActive));
                cmd.Parameters.Add(CreateInputParam("@IsConcurrency", SqlDbType.Bit, item.IsConcurrency));
                cmd.Parameters.Add(CreateInputParam("@TraceLevel", SqlDbType.Int, (int)item.TraceLevel));
                cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
                // @LastModification carries the stamp the caller already holds and is used only in
                // the WHERE clause as the concurrency check; @NOW is the value that gets written.
                cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(item.TimeStamp)));
                cmd.Parameters.Add(CreateInputParam("@NOW", SqlDbType.DateTime, now));
                cmd.CommandType = CommandType.Text;
                // Name is in the SET list, so renaming a process through Update changes the Name
                // column.
                cmd.CommandText = @"UPDATE [dbo].[vg_WorkFlowProcess] SET                                
                                [LastModification] = @NOW,
                                [Name] = @Name,
                                [Description] = @Description,
                                [Data] = @Data,
                                [IsActive] = @IsActive,
                                [IsConcurrency] = @IsConcurrency,
                                [TraceLevel] = @TraceLevel 
                         WHERE [Id] = @Id and [LastModification] = @LastModification";
                // Zero rows means either the Id is missing or another writer changed
                // LastModification since the item was read, and both cases surface as
                // VGConcurrencyException. Example: two callers load the process with stamp T1; the
                // first Update moves the row to T2, so the second, still sending T1, matches
                // nothing and throws here.
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(string.Format("{0} ({1})", item.Id.ToString(), typeof(VGWorkFlowProcessInformation)))));
                }
            }

            // The item's TimeStamp takes the value the row now holds, so a second Update with the
            // same item passes the check above.
            item.TimeStamp = now;
            return item;
        }
        #endregion

        #region Methods of VGSQLServerEntityManagerBase<VGWorkFlowProcessInformation>

        /// <summary>
        /// Prepares the get command.
        /// </summary>
        /// <param name="itemId">Item id.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            // Selects the stamp and the serialized blob by Id, in the same column order that
            // GetWorkFlowProcessByName reads by position.
            cmd.CommandText = @"SELECT [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess] WHERE [Id]=@Id";
            
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Returns a WorkFlow process using its name (and not its Id).
        /// </summary>
        /// <param name="name">Name of the WorkFlow process.</param>
        /// <returns>The requested WorkFlow process.</returns>
        public VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
        {
            // Stays null when no process has that name, so callers get null rather than an
            // exception.
            VGWorkFlowProcessInformation returnValue = null;
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // CommandType is left at its SqlCommand default, Text.
                cmd.CommandText = @"SELECT [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess] WHERE [Name] = @processName";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@processName", SqlDbType.NVarChar, name));

                // SequentialAccess requires columns to be read in index order, so the stamp at
                // index 0 is read before the Data blob at index 1 is handed on.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // The query does not enforce a unique name: when several rows match, only the
                    // first one the server returns is read.
                    if (reader.HasRows)
                    {
                        reader.Read();
                        DateTime creationTs = reader.GetDateTime(0);
                        // The index 1 tells GetFromReader where the serialized Data column sits,
                        // and the stamp read just before is passed alongside it.
                        returnValue = this.GetFromReader(reader, creationTs, 1);
                    }
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Prepares the create command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareCreateCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the delete command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareDeleteCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the update command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareUpdateCommand(VGWorkFlowProcessInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the exists command.
        /// </summary>
        /// <param name="itemId">Item id.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the get all command.
        /// </summary>
        /// <param name="cmd">Command.</param>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            // pageIndex and pageSize are not used; every process row is selected with its Id,
            // stamp and Data.
            cmd.CommandText = @"SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcess]";
            cmd.CommandType = CommandType.Text;
        }

        /// <summary>
        /// Prepares the count command.
        /// </summary>
        /// <param name="cmd">Command.</param>
        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gets the statistic table info.
        /// </summary>
        /// <returns>
        /// The statistic table info.
        /// </returns>
        protected override SQLServer.CraftSystem.utils.SqlStatisticTableInfo GetStatisticTableInfo()
        {
            throw new NotImplementedException();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Gets the workflow data
        /// </summary>
        /// <returns></returns>
        public VGWorkFlowDataInformation GetWorkFlowData()
        {
            // The shared workflow data is one row in vg_Repository under the fixed Id WORKFLOWDATA
            // rather than a table of its own.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                // Only the stamp and the blob are read; the Name and Version that SaveWorkFlowData
                // writes are not used here.
                cmd.CommandText = @"SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Item does not yet exists
                    if (!reader.HasRows)
                    {
                        // When nothing has been saved yet, a new default object is returned, so
                        // the first call yields an instance instead of null.
                        return new VGWorkFlowDataInformation();
                    }

                    reader.Read();

                    var timeStamp = reader.GetDateTime(0);
                    // If Data held NULL, the reader would return DBNull and this cast would throw
                    // InvalidCastException.
                    byte[] buffer = (byte[])reader[1];

                    VGWorkFlowDataInformation instance = this.Deserialize<VGWorkFlowDataInformation>(buffer);
                    // The stamp is taken from the column and overwrites whatever the deserialized
                    // object carried.
                    instance.TimeStamp = timeStamp;

                    return instance;
                }
            }
        }

        /// <summary>
        /// Determines whether the specified item exists in the repository.
        /// </summary>
        /// <returns>
        /// True if the specified item exists.
        /// </returns>
        private bool IsWorkFlowDataExists()
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = @"SELECT COUNT([Id]) FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));

                // COUNT returns int, so the boxed scalar unboxes directly; any positive count
                // counts as present.
                return (int)cmd.ExecuteScalar() > 0;
            }
        }

        /// <summary>
        /// Saves the workflow data
        /// </summary>
        public void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
        {
            // Existence is checked first to choose between UPDATE and INSERT; the check and the
            // write are separate round trips to the server.
            bool isDataExists = this.IsWorkFlowDataExists();
            // TimeStamp is set before serializing, and the same value is written to
            // LastModification, so GetWorkFlowData returns this stamp after a reload.
            workFlowData.TimeStamp = Connection.GetNow();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                // All five parameters are bound before the statement is chosen, and both the
                // UPDATE and the INSERT use every one of them.
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWDATA));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(workFlowData)));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, workFlowData.TimeStamp));
                // Name and Version are fixed row metadata: a literal name and the running product
                // version, refreshed on every save.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, "VGWorkFlowData"));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                
                if (isDataExists)
                {
                    // This UPDATE has no LastModification condition, so each save simply replaces
                    // the stored data.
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
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
