/*
 * Persists workflow process instances in vg_WorkFlowProcessInstance. Each row links to its
 * definition through VGWorkFlowProcessId and stores the instance serialized into Data, alongside
 * columns for current node, status, scheduling and log. Exists, Create, Update and Delete each run
 * their own SQL. SaveProcessInstance chains Exists with either Create or Update, so callers can
 * save without knowing whether the row is already there. Update reads the stored LastModification
 * value and compares it with the instance's TimeStamp, throwing on a mismatch, then writes the row
 * with a fresh time from the connection.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;


namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// SQLServer Entity Manager to manage work flow process instance
    /// </summary>
    internal class VGSqlServerWorkFlowProcessInstanceEntityManager : VGSqlServerInformationEntityManager<VGWorkFlowProcessInstanceInformation>, VGIWorkFlowProcessInstanceEntityManager
    {
        /// <summary>
        /// Initializes a new instance of the VGSqlServerWorkFlowProcessInstanceEntityManager class.
        /// </summary>
        /// <param name="sqlConnection">sql connection</param>
        internal VGSqlServerWorkFlowProcessInstanceEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        { }

        #region PrepareExecute...

        protected override void PrepareCreateCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareDeleteCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareUpdateCommand(VGWorkFlowProcessInstanceInformation item, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns every instance row with Id first, then LastModification and Data. Paging
        /// arguments do not enter the query.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "SELECT [Id], [LastModification], [Data] FROM [dbo].[vg_WorkFlowProcessInstance]";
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
        /// Check if the item with specified id exists in the repository
        /// </summary>
        /// <param name="id">item id</param>
        /// <returns>True if item exists</returns>
        public override bool Exists(Guid id)
        {
            // VGTrace.TraceException returns the exception it is given, so the traced exception is
            // the one thrown.
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] = @Id";
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id.ToString()));

                    // Any count above zero counts as existing; the Guid is compared in its
                    // ToString() form, as in Create.
                    int testResult = (int)cmd.ExecuteScalar();
                    return testResult > 0;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Creates the specified workflow processRef.
        /// </summary>
        /// <param name="processInstance">The processRef.</param>
        /// <returns></returns>
        public override VGWorkFlowProcessInstanceInformation Create(VGWorkFlowProcessInstanceInformation processInstance)
        {
            try
            {
                // The timestamp is set before Serialize(processInstance), so the blob and the
                // LastModification column agree for a new row.
                processInstance.TimeStamp = this.Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"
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

                    // A null CurrentNode is stored as an empty string rather than NULL; the same
                    // rule applies in Update.
                    string nodeName = processInstance.CurrentNode == null ? string.Empty : processInstance.CurrentNode.Name;

                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, processInstance.Id.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@CurrentNodeName", SqlDbType.NVarChar, nodeName));
                    // Links the instance to its definition; deleting a definition removes its
                    // instances by this column.
                    cmd.Parameters.Add(CreateInputParam("@VGWorkFlowProcessId", SqlDbType.NVarChar, processInstance.VGWorkFlowProcessId.ToString()));
                    cmd.Parameters.Add(CreateInputParam("@StartDate", SqlDbType.DateTime2, processInstance.StartDate));
                    cmd.Parameters.Add(CreateInputParam("@NextMoveOn", SqlDbType.DateTime2, processInstance.NextMoveOn));
                    cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, (int)processInstance.Status));
                    // Log is written to its own column as well as inside the serialized Data.
                    cmd.Parameters.Add(CreateInputParam("@Log", SqlDbType.NVarChar, processInstance.Log));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(processInstance)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, processInstance.TimeStamp));

                    int res = cmd.ExecuteNonQuery();
                    // Zero affected rows is reported as an InvalidOperationException, which the
                    // catch below traces and rethrows.
                    if (res <= 0)
                    {
                        throw new InvalidOperationException("VGSqlServer could not insert new process instance.");
                    }
                }

                return processInstance;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Updates the specified item.
        /// </summary>
        /// <param name="processInstance">The processInstance.</param>
        /// <returns></returns>
        /// <exception cref="VGConcurrencyException">
        /// </exception>
        /// <exception cref="VGItemNotFoundException">
        /// </exception>
        public override VGWorkFlowProcessInstanceInformation Update(VGWorkFlowProcessInstanceInformation processInstance)
        {
            // One command runs two statements in sequence: first a SELECT of the stored timestamp,
            // then the UPDATE. Both share the @Id parameter.
            try
            {
                DateTime now = this.Connection.GetNow();

                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    
                    // Uses the overload with an explicit length of 50; a Guid's default string
                    // form is 36 characters, so it fits.
                    cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, processInstance.Id.ToString()));

                    // retrieves old last modification date.
                    cmd.CommandText = "SELECT [LastModification] FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] = @Id";
                    // The reader is disposed before the UPDATE runs on the same connection,
                    // because a connection without multiple active result sets cannot execute
                    // another command while a reader is open.
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // No row for this Id means the instance was never created, so
                        // VGItemNotFoundException is thrown; it is traced only when verbose
                        // tracing is on.
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(processInstance.Id, typeof(VGWorkFlowProcessInstanceInformation), this.ConnectionString)));
                        }

                        reader.Read();

                        // A NULL column is treated as DateTime.MinValue, so it only matches an
                        // instance whose TimeStamp is also MinValue.
                        DateTime lastModification = DateTime.MinValue;

                        if (!reader.IsDBNull(0))
                        {
                            lastModification = reader.GetDateTime(0);
                        }

                        // Example: the instance was loaded when the row said 09:00, but the row
                        // now says 09:02. The values differ, so a VGConcurrencyException is thrown
                        // and nothing is written.
                        if (lastModification != processInstance.TimeStamp)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(String.Format("{0} ({1})", processInstance.Id, typeof(VGWorkFlowProcessInstanceInformation)))));
                        }
                    }

                    // The timestamp is advanced before Serialize at the @Data parameter, so the
                    // new blob and the column carry the same new time.
                    processInstance.TimeStamp = now;

                    // performs update.
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = @"
                                        UPDATE [dbo].[vg_WorkFlowProcessInstance] SET 
                                            [CurrentNodeName] = @CurrentNodeName,
                                            [NextMoveOn] = @NextMoveOn,
                                            [Status] = @Status,
                                            [Log] = @Log,
                                            [Data] = @Data,
                                            [LastModification] = @LastModification 
                                            WHERE [Id] = @Id";

                    string nodeName = processInstance.CurrentNode == null ? string.Empty : processInstance.CurrentNode.Name;

                    cmd.Parameters.Add(CreateInputParam("@CurrentNodeName", SqlDbType.NVarChar, nodeName));
                    cmd.Parameters.Add(CreateInputParam("@NextMoveOn", SqlDbType.DateTime2, processInstance.NextMoveOn));
                    cmd.Parameters.Add(CreateInputParam("@Status", SqlDbType.Int, (int)processInstance.Status));
                    cmd.Parameters.Add(CreateInputParam("@Log", SqlDbType.NVarChar, processInstance.Log));
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(processInstance)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, processInstance.TimeStamp));

                   int result = cmd.ExecuteNonQuery();

                    // Anything other than exactly one affected row is treated as a failure.
                    if (result != 1)
                   {
                    	throw new Exception("VGSqlServer couldn't not update workflow process instance.");
                   }
                }

                return processInstance;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Delete the specified item.
        /// </summary>
        /// <param name="item">item to delete</param>
        public override void Delete(VGWorkFlowProcessInstanceInformation item)
        {
            // Removes a single instance row; the row count is not checked, so deleting a missing
            // Id raises no error.
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, item.Id.ToString()));

                cmd.CommandText = String.Format("DELETE FROM [dbo].[vg_WorkFlowProcessInstance] WHERE [Id] =  @Id");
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
            // Two round trips are made: an existence check, then a write. A new instance gets a
            // fresh TimeStamp from Create, while an existing one must carry the stored TimeStamp
            // or Update throws a VGConcurrencyException.
            if (Exists(processInstance.Id))
            {
                processInstance = Update(processInstance);
            }
            else
            {
                processInstance = Create(processInstance);
            }

            return processInstance;
        }
    }
}
