/*
 * Stores workflow process instances in vg_WorkFlowProcessInstance, each linked to its process
 * through VGWorkFlowProcessId. Exists, Create, Update and Delete are overridden with their own
 * SQL. SaveProcessInstance combines them into one entry point that inserts a new instance or
 * updates a known one. Each row has a few queryable columns (current node name, next move time,
 * status, log) and also holds the whole instance serialized in Data. Updates use LastModification
 * as a version stamp: the row's stored stamp has to equal the instance's TimeStamp before the new
 * state is written, and the instance then takes the new stamp.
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
    /// Entity manager for workflow process instance.
    /// </summary>
    internal class VGSqlServerWorkFlowProcessInstanceEntityManager : 
        VGSqlServerInformationEntityManager<VGWorkFlowProcessInstanceInformation>, VGIWorkFlowProcessInstanceEntityManager
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerWorkFlowProcessInstanceEntityManager" /> class.
        /// </summary>
        /// <param name="sqlConnection">The SQL connection.</param>
        internal VGSqlServerWorkFlowProcessInstanceEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }

        #endregion

        #region Methods of VGSQLServerEntityManagerBase<VGWorkFlowProcessInstanceInformation>

        /// <summary>
        /// Prepares the create command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareCreateCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the delete command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareDeleteCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the update command.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareUpdateCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Prepares the get command.
        /// </summary>
        /// <param name="itemId">Item id.</param>
        /// <param name="cmd">Command.</param>
        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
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
            // pageIndex and pageSize are ignored; all instance rows are returned with Id, stamp
            // and Data.
            cmd.CommandText = @"SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcessInstance]";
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
        #region implements VGIWorkFlowProcessInstanceEntityManager

        /// <summary>
        /// Determines whether the specified item exists in the repository.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        /// True if the specified item exists.
        /// </returns>
        public override bool Exists(Guid id)
        {
            // Any failure goes through VGTrace.TraceException before leaving the method.
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = @"SELECT COUNT([Id]) FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] = @Id";
                    cmd.CommandType = CommandType.Text;
                    // Id is matched as the Guid's string text, the form Create writes.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id.ToString()));

                    // COUNT returns int, so the scalar unboxes directly; a positive count means
                    // the Id is present.
                    return (int)cmd.ExecuteScalar() > 0;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }



        /// <summary>
        /// Creates the specified process instance.
        /// </summary>
        /// <param name="processInstance">The process instance.</param>
        /// <returns></returns>
        public override VGWorkFlowProcessInstanceInformation Create(VGWorkFlowProcessInstanceInformation processInstance)
        {
            try
            {
                // The stamp is assigned before Serialize is called and is bound to
                // LastModification, so the row and the instance carry the same value. The next
                // Update compares against this value.
                processInstance.TimeStamp = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText =
                                        @"
                                        INSERT INTO [dbo].[vg_WorkFlowProcessInstance]
                                        (
                                            [Id],
                                            [CurrentNodeName],
                                            [VGWorkFlowProcessId],
                                            [StartDate],
                                            [NextMoveOn],
                                            [Status],
                                            [Log],
                                            [Data],
                                            [LastModification]
                                        ) 
                                        VALUES
                                        (
                                            @Id,
                                            @CurrentNodeName,
                                            @VGWorkFlowProcessId,
                                            @StartDate,
                                            @NextMoveOn,
                                            @Status,
                                            @Log,
                                            @Data,
                                            @LastModification
                                        )";

					// A null CurrentNode is stored as an empty name instead of failing on .Name.
					string currentNodeName = processInstance.CurrentNode == null ? string.Empty : processInstance.CurrentNode.Name;
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, processInstance.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@CurrentNodeName", SqlDbType.NVarChar, currentNodeName));
                    // The owning process's Id in string form. Delete in the workflow process
                    // manager removes a process's instances through this column.
                    cmd.Parameters.Add(CreateInputParam("@VGWorkFlowProcessId", SqlDbType.NVarChar, processInstance.VGWorkFlowProcessId.ToString()));
                    // StartDate is written only here; Update never changes it.
                    cmd.Parameters.Add(CreateInputParam("@StartDate", SqlDbType.DateTime, GetSqlDate(processInstance.StartDate)));
                    cmd.Parameters.Add(CreateInputParam("@NextMoveOn", SqlDbType.DateTime, GetSqlDate(processInstance.NextMoveOn)));
                    // Status is stored as its enum's integer value.
                    cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, (int)processInstance.Status));
                    cmd.Parameters.Add(CreateInputParam("@Log", SqlDbType.NVarChar, processInstance.Log));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(processInstance)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(processInstance.TimeStamp)));

                    // Zero affected rows becomes an InvalidOperationException, which the catch
                    // below traces and rethrows.
                    if (cmd.ExecuteNonQuery() <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer could not insert new process instance.");
                    }
                }

                return processInstance;
            }
            catch (Exception exp)
            {
                VGTrace.TraceException(exp);
                throw exp;
            }
        }

        /// <summary>
        /// Updates the specified process instance.
        /// </summary>
        /// <param name="processInstance">The process instance.</param>
        /// <returns></returns>
        public override VGWorkFlowProcessInstanceInformation Update(VGWorkFlowProcessInstanceInformation processInstance)
        {
            try
            {
                // now is read before the stamp check but is applied to the instance only after the
                // stored stamp has been confirmed.
                DateTime now = Connection.GetNow();
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // This overload gives @Id an explicit size of 50; the parameter stays on the
                    // command and is reused by the UPDATE below.
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, processInstance.Id.ToString()));
                    cmd.CommandText = @"SELECT [LastModification] FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] = @Id";

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // A missing row is reported as VGItemNotFoundException rather than a
                        // concurrency error, so callers can tell a deleted instance from a stale
                        // one.
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(processInstance.Id, typeof(VGWorkFlowProcessInstanceInformation), ConnectionString)));
                        }

                        reader.Read();

                        // Exact equality is required: the instance must carry the stamp it was
                        // last read or written with. Example: a holder that created the instance
                        // at T1 and saves it twice passes both times, since each successful Update
                        // replaces TimeStamp. A second holder still at T1, after the first moved
                        // the row to T2, fails here.
                        if (reader.GetSqlDateTime(0).Value != processInstance.TimeStamp)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", processInstance.Id, typeof(VGWorkFlowProcessInstanceInformation)))));
                        }
                    }

                    // The new stamp is set before Serialize runs below, so Data and
                    // LastModification are built from the same value.
                    processInstance.TimeStamp = now;
                    cmd.CommandType = CommandType.Text;

                    // The reader has been disposed by now, which SqlClient needs before another
                    // command runs on the connection unless multiple active result sets are
                    // enabled. Only the changing fields are written; Id, VGWorkFlowProcessId and
                    // StartDate keep the values Create stored.
                    cmd.CommandText =
                                        @"
                                        UPDATE [dbo].[vg_WorkFlowProcessInstance] SET 
                                            [CurrentNodeName] = @CurrentNodeName,
                                            [NextMoveOn] = @NextMoveOn,
                                            [Status] = @Status,
                                            [Log] = @Log,
                                            [Data] = @Data,
                                            [LastModification] = @LastModification 
                                            WHERE [Id] = @Id";

					// Same null handling for CurrentNode as in Create.
					string currentNodeName = processInstance.CurrentNode == null ? string.Empty : processInstance.CurrentNode.Name;
					cmd.Parameters.Add(CreateInputParam("@CurrentNodeName", SqlDbType.NVarChar, currentNodeName));
                    cmd.Parameters.Add(CreateInputParam("@NextMoveOn", SqlDbType.DateTime, GetSqlDate(processInstance.NextMoveOn)));
                    cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, (int)processInstance.Status));
                    cmd.Parameters.Add(CreateInputParam("@Log", SqlDbType.NVarChar, processInstance.Log));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(processInstance)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, GetSqlDate(processInstance.TimeStamp)));

                    // Exactly one row must change; any other count becomes a generic Exception,
                    // which the catch below traces and rethrows.
                    if (cmd.ExecuteNonQuery() != 1)
                    {
                        throw new Exception("VGSqlServer couldn't not update workflow process instance.");
                    }
                }

                return processInstance;
            }
            catch (Exception exp)
            {
                VGTrace.TraceException(exp);
                throw exp;
            }
        }

        /// <summary>
        /// Deletes the specified process instance.
        /// </summary>
        /// <param name="item">The item.</param>
        public override void Delete(VGWorkFlowProcessInstanceInformation item)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));
                // Removes only this instance row; the parent process row is untouched.
                cmd.CommandText = "DELETE FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] =  @Id";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Saves the process instance.
        /// </summary>
        /// <param name="processInstance">The process instance.</param>
        /// <returns></returns>
        public VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
        {
            // Example: a new instance is not found, so Create inserts it and stamps its TimeStamp.
            // Calling again with the returned object finds the row and goes through Update, whose
            // stamp check passes because the previous save set TimeStamp.
            if (Exists(processInstance.Id))
            {
                processInstance = Update(processInstance);
            }
            else
            {
                processInstance = Create(processInstance);
            }

            // Create and Update both return the object they were given, so this is the same
            // instance with its TimeStamp refreshed by whichever path ran.
            return processInstance;
        }

        #endregion
    }
}
