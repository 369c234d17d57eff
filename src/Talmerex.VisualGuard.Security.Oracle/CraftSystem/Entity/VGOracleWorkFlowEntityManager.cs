using System;
using System.Data;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;


namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	/// <summary>
	/// Represents the workflow entity manager class for the vg repository backend.
	/// </summary>
	internal partial class VGOracleWorkFlowEntityManager :
		VGOracleInformationEntityManager<VGWorkFlowProcessInformation>, VGIWorkFlowEntityManager
	{
		#region Constants

		/// <summary>
		/// Key of the single row in vg_Repository that holds the shared workflow settings;
		/// GetWorkFlowData, IsWorkFlowDataExists and SaveWorkFlowData must all use this same value.
		/// </summary>
		private const string WORKFLOWDATA = "workFlowData";
		private const string COL_Id = "\"Id\"";
		private const string COL_Name = "\"Name\"";
		private const string COL_Description = "\"Description\"";
		private const string COL_IsActive = "\"IsActive\"";
		private const string COL_IsConcurrency = "\"IsConcurrency\"";
		private const string COL_TriggerType = "\"TriggerType\"";
		private const string COL_TraceLevel = "\"TraceLevel\"";
		private const string COL_Data = "\"Data\"";
		private const string COL_LastModification = "\"LastModification\"";

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VGOracleWorkFlowEntityManager"/> class.
		/// </summary>
		/// <param name="conn">The conn.</param>
		internal VGOracleWorkFlowEntityManager(VGOracleRepositoryConnection conn)
			:
			base(conn, true, "vg_WorkFlowProcess")
		{
		}

		#endregion

		#region Protected Abstract Override

		/// <summary>
		/// Prepares the SQL get command.
		/// </summary>
		/// <param name="itemId">The item id.</param>
		/// <param name="cmd">The SQL command.</param>
		protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
		{
			// Only the timestamp and the serialized blob are read; the other columns exist for
			// querying, and the object itself is rebuilt from Data.
			cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_Id", TableName);
			cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
		}

		/// <summary>
		/// Prepares the SQL get all command.
		/// </summary>
		/// <param name="cmd">The SQL command.</param>
		/// <param name="pageIndex">The index of the page to return.</param>
		/// <param name="pageSize">The size of the page to return.</param>
		protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
		{
			// Paging arguments are ignored here, so every workflow process row is returned
			// regardless of pageIndex and pageSize.
			cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0}", TableName);
			cmd.CommandType = CommandType.Text;
		}

		#endregion

		#region Protected Override

		/// <summary>
		/// Creates the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override VGWorkFlowProcessInformation Create(VGWorkFlowProcessInformation item)
		{
			try
			{
				// Save creation and last modification timestamp on server side.
				item.TimeStamp = Connection.GetNow();

				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// The inner Format leaves a literal "{0}" placeholder so that PrepareSql can
					// substitute the table name afterwards; the column list and the VALUES list
					// must stay in the same order.
					cmd.CommandText = PrepareSql(string.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}) VALUES(:p_Id, :p_Name, :p_Description, :p_IsActive, :p_IsConcurrency, :p_TriggerType, :p_TraceLevel, :p_Data, :p_LastModification)", "{0}", COL_Id, COL_Name, COL_Description, COL_IsActive, COL_IsConcurrency, COL_TriggerType, COL_TraceLevel, COL_Data, COL_LastModification)
						, TableName);

					cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					// Name and Description are trimmed before storage, while null passes through
					// unchanged.
					cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, 256, item.Name == null ? item.Name : item.Name.Trim()));
					cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NVarchar2, 2000, item.Description == null ? item.Description : item.Description.Trim()));
					// Booleans are stored as the characters "1" and "0" in a Char column, matching
					// the Boolean-to-Char mapping in CommonHelper.
					cmd.Parameters.Add(CreateInputParam("p_IsActive", OracleDbType.Char, item.IsActive ? "1" : "0"));
					cmd.Parameters.Add(CreateInputParam("p_IsConcurrency", OracleDbType.Char, item.IsConcurrency ? "1" : "0"));
					cmd.Parameters.Add(CreateInputParam("p_TriggerType", OracleDbType.Int32, System.Convert.ToInt32(item.Trigger.TriggerType)));
					cmd.Parameters.Add(CreateInputParam("p_TraceLevel", OracleDbType.Int32, System.Convert.ToInt32(item.TraceLevel)));
					// The blob is serialized after TimeStamp has been set, so the stored object
					// carries the same timestamp as the LastModification column.
					cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, VGSerializationHelper.SerializeObj(item)));
					cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, item.TimeStamp));

					// A zero row count is treated as failure even though no database error was
					// raised.
					if (cmd.ExecuteNonQuery() <= 0)
					{
						throw new System.Exception("Could not create Workflow Process.");
					}
				}

				return item;
			}
			catch (Exception e)
			{
				VGTrace.TraceException(e);
				// Rethrowing with "throw e" resets the stack trace of the original exception.
				throw e;
			}
		}

		/// <summary>
		/// Deletes the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		public override void Delete(VGWorkFlowProcessInformation item)
		{
			try
			{
				// Delete associated process instances.
				using (OracleCommand cmd = Connection.CreateCommand())
				{
					cmd.CommandType = CommandType.Text;
					// Instance rows that reference this process are removed first, so none are
					// left pointing at a process that no longer exists. Zero deleted instances is
					// normal and is not checked.
					cmd.CommandText = string.Format("DELETE FROM {0} WHERE {1} = :p_Id", PrepareSqlForTableName("vg_WorkFlowProcessInstance"), "\"VGWorkFlowProcessId\"");                    
					cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Id", OracleDbType.NVarchar2, item.Id.ToString()));
                    cmd.ExecuteNonQuery();
				}

				// Delete workflow process.
				using (OracleCommand cmd = Connection.CreateCommand())
				{
					cmd.CommandText = string.Format("DELETE FROM {0} WHERE {1} = :p_Id", PrepareSqlForTableName(TableName), COL_Id);                    
					cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Id", OracleDbType.NVarchar2, item.Id.ToString()));
					
					// Fails when no process row matched the Id; the instance delete above has
					// already run by then and is not rolled back here.
					if (cmd.ExecuteNonQuery() <= 0)
					{
						throw new System.Exception("Couldn't not delete workflow process.");
					}
				}
			}
			catch (Exception e)
			{
				throw VGTrace.TraceException(e);
			}
		}

		/// <summary>
		/// Updates the specified item.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <returns></returns>
		public override VGWorkFlowProcessInformation Update(VGWorkFlowProcessInformation item)
		{
			try
			{
				// Save creation and last modification timestamp on server side.
				DateTime now = Connection.GetNow();
				item.TimeStamp = now;

				using (OracleCommand cmd = Connection.CreateCommand())
				{
					// TriggerType is not in the SET list, so an update never changes that column,
					// even though the serialized Data may carry a new value for it.
					cmd.CommandText = PrepareSql(string.Format("UPDATE {0} SET {1} = :p_Description, {2} = :p_IsActive, {3} = :p_IsConcurrency, {4} = :p_TraceLevel, {5} = :p_Data, {6} = :p_LastModification, {8} = :p_Name WHERE {7} = :p_Id", "{0}", COL_Description, COL_IsActive, COL_IsConcurrency, COL_TraceLevel, COL_Data, COL_LastModification, COL_Id, COL_Name), TableName);
					cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, item.Id.ToString()));
					cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, 256, item.Name == null ? item.Name : item.Name.Trim()));
					cmd.Parameters.Add(CreateInputParam("p_Description", OracleDbType.NVarchar2, 2000, item.Description == null ? item.Description : item.Description.Trim()));
					cmd.Parameters.Add(CreateInputParam("p_IsActive", OracleDbType.Char, item.IsActive ? "1" : "0"));
					cmd.Parameters.Add(CreateInputParam("p_IsConcurrency", OracleDbType.Char, item.IsConcurrency ? "1" : "0"));
					cmd.Parameters.Add(CreateInputParam("p_TraceLevel", OracleDbType.Int32, System.Convert.ToInt32(item.TraceLevel)));
					cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, VGSerializationHelper.SerializeObj<VGWorkFlowProcessInformation>(item)));
					// As in Create, the new time is assigned to item.TimeStamp before
					// serialization, so the returned item and its serialized blob carry the
					// same timestamp as the column.
					cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, now));

					// Exactly one row must change; zero (unknown Id) or several rows both raise an
					// error.
					if (cmd.ExecuteNonQuery() != 1)
					{
						throw new VGInvalidOperationException("Couldn't not update workflow process.");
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

		#endregion

		#region Methods

        /// <summary>
        /// Gets the workflow process by the name of the workflow.
        /// </summary>
        /// <param name="name">The name of the workflow.</param>
        /// <returns></returns>
		public VGWorkFlowProcessInformation GetWorkFlowProcessByName(string name)
		{
			VGWorkFlowProcessInformation workFlowProcess = null;

			using (OracleCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Name\" = :p_Name", TableName);
                // Only the first matching row is used when several processes share a name; null is
                // returned when none match.
                cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, 50, name));

				// SequentialAccess requires columns to be read in order, so the date at index 0 is
				// read before the blob at index 1.
				using (OracleDataReader dr = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
				{
					if (dr.HasRows)
					{
						dr.Read();
						DateTime lastModification = dr.GetDateTime(0);
						workFlowProcess = GetFromReader(dr, lastModification, 1);
					}
				}

				return workFlowProcess;
			}
		}

		/// <summary>
		/// Gets the work flow data.
		/// </summary>
		/// <returns></returns>
		public VGWorkFlowDataInformation GetWorkFlowData()
		{
			using (OracleCommand cmd = Connection.CreateCommand())
			{
                cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} WHERE \"Id\" = :p_Id", "vg_Repository");                
                cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, WORKFLOWDATA));

				using (OracleDataReader dr = cmd.ExecuteReader())
				{
					// When no settings row has been saved yet, empty default settings are returned
					// instead of null.
					if (!dr.HasRows)
					{
						// No implementation available yet.
						return new VGWorkFlowDataInformation();
					}
					dr.Read();

					DateTime lastModification = dr.GetDateTime(0);
					// Column 1 is cast straight to a byte array, so a null Data value would fail
					// here.
					byte[] data = (byte[])dr[1];

					VGWorkFlowDataInformation result = Deserialize<VGWorkFlowDataInformation>(data);
					result.TimeStamp = lastModification;

					return result;
				}
			}
		}

		/// <summary>
		/// Determines whether [is work flow data exists].
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if [is work flow data exists]; otherwise, <c>false</c>.
		/// </returns>
		private bool IsWorkFlowDataExists()
		{
			using (OracleCommand cmd = Connection.CreateCommand())
			{
                cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE \"Id\" = :p_Id", "vg_Repository");
                cmd.CommandType = CommandType.Text;
				cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, WORKFLOWDATA));
						
				return System.Convert.ToInt32(cmd.ExecuteScalar()) > 0;
			}
		}

		/// <summary>
		/// Saves the work flow data.
		/// </summary>
		/// <param name="workFlowData">The work flow data.</param>
		public void SaveWorkFlowData(VGWorkFlowDataInformation workFlowData)
		{
			// Check if the workflow data already exist.
			bool exist = IsWorkFlowDataExists();

			// Save the timestamp.
			workFlowData.TimeStamp = Connection.GetNow();

			using (OracleCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				// set the command attributes.
				cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, WORKFLOWDATA));
				// The current product version is stored with the row on every save.
				cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, 256, VGProductInformation.Version.ToString()));
				cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, 256, "VGWorkFlowData"));
				cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(workFlowData)));
				cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, workFlowData.TimeStamp));

				// Update the workflow data.
				if (exist)
				{
                    // Oracle binds by position by default, so the order of the parameters added
                    // above must match the order of the placeholders in each SQL text.
                    cmd.CommandText = PrepareSql("UPDATE {0} SET \"Data\" = :p_Data ,\"Name\" = :p_Name, \"Version\" = :p_Version, \"LastModification\" = :p_LastModification WHERE \"Id\" = :p_Id", "vg_Repository");
				}
					// Insert the workflow data.
				else
				{
                    cmd.CommandText = PrepareSql(string.Format("INSERT INTO {0} ({1}, {2}, {3}, {4}, {5}) VALUES(:p_Id, :p_Version, :p_Name, :p_Data, :p_LastModification)", "{0}", COL_Id, "\"Version\"", COL_Name, COL_Data, COL_LastModification), "vg_Repository");
				}

				// Execute command.            
				cmd.ExecuteNonQuery();
			}
		}
		#endregion
	}
}
