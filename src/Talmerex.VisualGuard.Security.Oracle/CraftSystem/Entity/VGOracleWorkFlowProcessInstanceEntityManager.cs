/*
 * Stores workflow process instances in vg_WorkFlowProcessInstance, with a few queryable columns
 * kept beside a serialized blob of the whole item. SaveProcessInstance calls Exists and then picks
 * Update or Create. Both Create and Update get the time from Connection.GetNow and set
 * item.TimeStamp before serializing, so the blob and the LastModification column hold the same
 * value. Each write checks the affected row count and throws on a mismatch; exceptions are traced
 * and then rethrown.
 */
using System;
using System.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	/// <summary>
	/// Represents the workflow process instance entity manager class for the vg repository backend.
	/// </summary>
	internal partial class VGOracleWorkFlowProcessInstanceEntityManager :
		VGOracleInformationEntityManager<VGWorkFlowProcessInstanceInformation>, VGIWorkFlowProcessInstanceEntityManager
	{
		#region Constants

		/// <summary>
		/// Quoted Oracle identifiers are case-sensitive, so these must match the mixed-case column
		/// names exactly.
		/// </summary>
		private const string COL_Id = "\"Id\"";
		private const string COL_CurrentNodeName = "\"CurrentNodeName\"";
		private const string COL_VGWorkFlowProcessId = "\"VGWorkFlowProcessId\"";
		private const string COL_StartDate = "\"StartDate\"";
		private const string COL_NextMoveOn = "\"NextMoveOn\"";
		private const string COL_Status = "\"Status\"";
		private const string COL_Log = "\"Log\"";
		private const string COL_Data = "\"Data\"";
		private const string COL_LastModification = "\"LastModification\"";

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VGOracleWorkFlowProcessInstanceEntityManager"/> class.
		/// </summary>
		/// <param name="conn">The conn.</param>
		internal VGOracleWorkFlowProcessInstanceEntityManager(VGOracleRepositoryConnection conn)
			:
			base(conn, true, "vg_WorkFlowProcessInstance")
		{
		}

		#endregion

		#region Methods

        /// <summary>
        /// Saves the process instance to the repository.
        /// </summary>
        /// <returns></returns>
		public VGWorkFlowProcessInstanceInformation SaveProcessInstance(VGWorkFlowProcessInstanceInformation processInstance)
		{
            // The existence check is a separate query, so the choice rests on the row count at
            // that moment. Update then throws unless exactly one row changes.
            if (Exists(processInstance.Id))
            {
				processInstance = Update(processInstance);
            }
            else
            {
                processInstance = Create(processInstance);
             }

			// Create and Update both return the item they were given, with its TimeStamp now set.
			return processInstance;
        }

		#endregion

		#region Protected Abstract Override

		/// <summary>
		/// Prepares the SQL get all command.
		/// </summary>
		/// <param name="cmd">The SQL command.</param>
		/// <param name="pageIndex">The index of the page to return.</param>
		/// <param name="pageSize">The size of the page to return.</param>
		protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
		{
			// Has no WHERE or ORDER BY clause, so every instance row comes back in whatever order
			// Oracle returns it.
			cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0}", TableName);
			cmd.CommandType = CommandType.Text;
		}

		#endregion

		#region Protected Override

		/// <summary>
		/// Determines whether the specified id is in the repository.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns>
		/// 	<c>true</c> if the specified id is in the repository; otherwise, <c>false</c>.
		/// </returns>
		public override bool Exists(Guid id)
		{
			try
			{
				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// Ids are stored as Guid.ToString() text, for example
					// "3f2504e0-4f89-11d3-9a0c-0305e82c3301" (36 characters, within the 50 bound
					// below). Create must use the same format or this count misses the row.
					cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE \"Id\" = :p_Id", TableName);
					cmd.CommandType = CommandType.Text;
					cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id.ToString()));

					return System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
				}
			}
			catch (Exception e)
			{
				// Traces e and throws the exception VGTrace.TraceException returns.
				throw VGTrace.TraceException(e);
			}
		}

		/// <summary>
		/// Creates the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override VGWorkFlowProcessInstanceInformation Create(VGWorkFlowProcessInstanceInformation item)
		{
			try
			{
				// Save creation and last modification timestamp on server side.
				item.TimeStamp = Connection.GetNow();

				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// The inner Format fills in the quoted column names and writes "{0}" back into
					// the text, giving "INSERT INTO {0} (\"Id\", \"CurrentNodeName\", ...".
					// PrepareSql then puts the table name in that placeholder.
					cmd.CommandText = PrepareSql(string.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}) VALUES(:p_Id, :p_CurrentNodeName, :p_VGWorkFlowProcessId, :p_StartDate, :p_NextMoveOn, :p_Status, :p_Log, :p_Data, :p_LastModification)", "{0}", COL_Id, COL_CurrentNodeName, COL_VGWorkFlowProcessId, COL_StartDate, COL_NextMoveOn, COL_Status, COL_Log, COL_Data, COL_LastModification), TableName);

					// An instance with no current node stores a single space, not null or an empty
					// string.
					string currentNodeName = item.CurrentNode == null ? " " : item.CurrentNode.Name;

					cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					cmd.Parameters.Add(CreateInputParam("p_CurrentNodeName", OracleDbType.NVarchar2, 256, currentNodeName));
					// VGOracleWorkFlowEntityManager.Delete removes instances by matching this
					// column against the process Id text, so both must use the same Guid format.
					cmd.Parameters.Add(CreateInputParam("p_VGWorkFlowProcessId", OracleDbType.NVarchar2, 50, item.VGWorkFlowProcessId.ToString()));
					cmd.Parameters.Add(CreateInputParam("p_StartDate", OracleDbType.TimeStamp, item.StartDate));
					cmd.Parameters.Add(CreateInputParam("p_NextMoveOn", OracleDbType.TimeStamp, item.NextMoveOn));
					// The enum is stored by its integer value, so renumbering the enum members
					// changes the meaning of existing rows.
					cmd.Parameters.Add(CreateInputParam("p_Status", OracleDbType.Int32, System.Convert.ToInt32(item.Status)));
					// A null log passes through as null. Any other log is trimmed and bound with a
					// size of 2000.
					cmd.Parameters.Add(CreateInputParam("p_Log", OracleDbType.NVarchar2, 2000, item.Log == null ? item.Log : item.Log.Trim()));
					// Serialized after TimeStamp is assigned, so the blob carries the new
					// timestamp.
					cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, VGSerializationHelper.SerializeObj(item)));
					cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));

					// If no row is inserted, the method throws; the catch below traces that
					// exception too.
					if (cmd.ExecuteNonQuery() <= 0)
					{
						throw new System.Exception("Could not create Workflow Process Instance.");
					}
				}

				return item;
			}
			catch (Exception e)
			{
				VGTrace.TraceException(e);
				throw e;
			}
		}

		/// <summary>
		/// Updates the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override VGWorkFlowProcessInstanceInformation Update(VGWorkFlowProcessInstanceInformation item)
		{
			try
			{
				// Save last modification timestamp on server side.
				DateTime now = Connection.GetNow();
				item.TimeStamp = now;

				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// StartDate and VGWorkFlowProcessId are not in the SET list, so they keep
					// their inserted values even when the serialized Data holds different ones.
					cmd.CommandText = PrepareSql(string.Format("UPDATE {0} SET {1} = :p_CurrentNodeName, {2} = :p_NextMoveOn, {3} = :p_Status, {4} = :p_Log, {5} = :p_Data, {6} = :p_LastModification WHERE {7} = :p_Id", "{0}", COL_CurrentNodeName, COL_NextMoveOn, COL_Status, COL_Log, COL_Data, COL_LastModification, COL_Id), TableName);

					string currentNodeName = item.CurrentNode == null ? " " : item.CurrentNode.Name;

					cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					cmd.Parameters.Add(CreateInputParam("p_CurrentNodeName", OracleDbType.NVarchar2, 256, currentNodeName));
					cmd.Parameters.Add(CreateInputParam("p_NextMoveOn", OracleDbType.TimeStamp, item.NextMoveOn));
					cmd.Parameters.Add(CreateInputParam("p_Status", OracleDbType.Int32, System.Convert.ToInt32(item.Status)));
					cmd.Parameters.Add(CreateInputParam("p_Log", OracleDbType.NVarchar2, 2000, item.Log == null ? item.Log : item.Log.Trim()));
					cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, VGSerializationHelper.SerializeObj(item)));
					cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, now));

					// Unlike Create, this also rejects more than one affected row. A missing id
					// (zero rows) throws as well.
					if (cmd.ExecuteNonQuery() != 1)
					{
						throw new System.Exception("VGSqlServer couldn't not update workflow process instance.");
					}

					return item;
				}
			}
			catch (Exception e)
			{
				VGTrace.TraceException(e);
				throw e;
			}
		}

		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		public override void Delete(VGWorkFlowProcessInstanceInformation item)
		{
			try
			{
				// Delete workflow process instances.
				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// Removes only this instance's row. A row that was already gone affects zero
					// rows and throws.
					cmd.CommandText = string.Format("DELETE FROM {0} WHERE {1} = :p_Id", PrepareSqlForTableName(TableName), COL_Id);
					cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Id", OracleDbType.NVarchar2, item.Id.ToString()));

					if (cmd.ExecuteNonQuery() <= 0)
					{
						throw new System.Exception("Couldn't not delete workflow process instance.");
					}
				}
			}
			catch (Exception e)
			{
				throw VGTrace.TraceException(e);
			}
		}

		#endregion
	}
}
