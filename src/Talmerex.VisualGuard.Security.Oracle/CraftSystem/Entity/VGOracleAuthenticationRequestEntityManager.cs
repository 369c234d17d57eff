/*
 * Stores authentication request records in the vg_AuthenticationRequests table of an Oracle
 * repository. Reads, single deletes and the age-based purge build and run their own commands on
 * Connection. Inserts only fill a command handed in through PrepareCreateCommand. Ids are written
 * as Guid strings, and the request payload is serialized into the Data blob on insert and
 * deserialized back in Get.
 */
using System;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using System.Data.Common;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	internal partial class VGOracleAuthenticationRequestEntityManager : VGOracleInformationEntityManager<VGAuthenticationRequestsInformation>, VGIAuthenticationRequestEntityManager
	{

		#region Constructors

		/// <summary>
		/// Binds the manager to the vg_AuthenticationRequests table on the given connection.
		/// </summary>
		internal VGOracleAuthenticationRequestEntityManager(VGOracleRepositoryConnection conn)
			: base(conn, true, "vg_AuthenticationRequests")
		{

		}

		#endregion

		protected override SqlStatisticTableInfo GetStatisticTableInfo()
			=> new SqlStatisticTableInfo("vg_AuthenticationRequests");

		/// <summary>
		/// Purges by age: removes each request whose CreationDate is strictly earlier than
		/// requestCreationDate, so a row created at exactly that instant is kept. Nothing is
		/// returned, and finding no matching rows is not an error.
		/// </summary>
		public void ClearAuthenticationRequests(DateTime requestCreationDate)
		{
			using (var command = Connection.CreateCommand())
			{
				var query = string.Format("DELETE FROM {0} WHERE \"CreationDate\" < :p_CreationDate", GetTableName(TableName));
				command.CommandText = query;
				command.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_CreationDate", OracleDbType.Date, requestCreationDate));
				command.ExecuteNonQuery();
			}
		}
		/// <summary>
		/// Matches the row by the string form of item.Id, the same form PrepareCreateCommand
		/// writes, so only Id has to be set on item. A missing row simply deletes nothing.
		/// </summary>
		public override void Delete(VGAuthenticationRequestsInformation item)
		{
			using (var command = Connection.CreateCommand())
			{
				var query = string.Format("DELETE FROM {0} WHERE \"Id\" = :p_Id", GetTableName(TableName));
				command.CommandText = query;
				command.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Id", OracleDbType.NVarchar2, 256, item.Id.ToString()));
				command.ExecuteNonQuery();
			}
		}

		public override VGAuthenticationRequestsInformation Get(Guid itemId)
		{
			using (var command = Connection.CreateCommand())
			{
				command.CommandText = string.Format("SELECT \"Id\", \"LogId\", \"CreationDate\", \"Data\", \"Status\", \"LastModification\" FROM {0} Where \"Id\" = :p_Id ", GetTableName(TableName));
				command.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Id", OracleDbType.NVarchar2, 256, itemId.ToString()));
				// SequentialAccess requires columns to be read in ascending order, so the reads
				// below go from 0 through 5 in select order; reordering them would fail.
				using (DbDataReader dr = command.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
				{
					// A missing id is only traced, at verbose level, and is reported to the caller
					// as null rather than thrown.
					if (!dr.HasRows)
					{
						VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGAuthenticationRequestsInformation), this.ConnectionString)));
						return null;
					}

					if (dr.Read())
					{
						VGAuthenticationRequestsInformation item = new VGAuthenticationRequestsInformation(dr.GetGuid(0));
						item.LogId = dr.GetGuid(1);
						item.CreationDate = dr.GetDateTime(2);
						var data_byte_array = dr[3];
						// A null Data column leaves RequestData unset instead of deserializing an
						// empty payload.
						if (data_byte_array != DBNull.Value &&
							data_byte_array != null)
						{
							byte[] data = (byte[])data_byte_array;
							item.RequestData = Deserialize<VGAuthenticationRequestData>(data);
						}
						item.Status = dr.GetInt32(4);
						item.LastModification = dr.GetDateTime(5);
						return item;
					}

					return null;
				}
			}
		}

		protected override void PrepareCreateCommand(VGAuthenticationRequestsInformation item, OracleCommand cmd)
		{
			// LastModification takes this connection-supplied time, which is also stored on
			// item.TimeStamp, so the caller's object and the inserted row carry the same value.
			item.TimeStamp = Connection.GetNow();
			cmd.CommandType =  System.Data.CommandType.Text;
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LogId", OracleDbType.NVarchar2, item.LogId.ToString()));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("CreationDate", OracleDbType.TimeStamp, item.CreationDate));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, Serialize(item.RequestData)));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Status", OracleDbType.Int64, item.Status));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));

			cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\",\"LogId\",\"CreationDate\",\"Data\",\"Status\",\"LastModification\") " 
				+ "VALUES (:Id, :LogId, :CreationDate, :Data , :Status, :LastModification) ", TableName);
		}
	}
}
