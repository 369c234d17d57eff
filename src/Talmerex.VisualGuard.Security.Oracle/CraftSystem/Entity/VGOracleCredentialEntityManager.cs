/*
 * Persists credential objects in vg_Credentials. Each row holds a string repository id, the whole
 * item serialized into the Data blob, and a LastModification stamp. Every override only sets the
 * text and parameters of an OracleCommand it is given, leaving execution and result reading to the
 * caller. LastModification is set by SYSDATE on the database server, never taken from the item.
 */
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;
using System.Data;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;


namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	internal class VGOracleCredentialEntityManager : VGOracleInformationEntityManager<VGICredentialInformation>
	{

		#region Constructors

		internal VGOracleCredentialEntityManager(VGOracleRepositoryConnection conn)
			: base(conn, true, "vg_Credentials")
		{
		}
		#endregion

		protected override void PrepareCreateCommand(VGICredentialInformation item, OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			// A renamed credential is inserted directly under NewRepositoryId; otherwise
			// RepositoryId is used.
			cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.IsRepositoryIdChanged ? item.NewRepositoryId : item.RepositoryId));
			cmd.Parameters.Add(this.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
			cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Data\", \"LastModification\") VALUES ( :Id, :Data, SYSDATE)", TableName);

		}

		/// <summary>
		/// Finds the row by the current RepositoryId and writes NewRepositoryId into Id in the same
		/// statement, unconditionally. NewRepositoryId must therefore already hold the id to keep,
		/// even when nothing was renamed.
		/// </summary>
		protected override void PrepareUpdateCommand(VGICredentialInformation item, OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			cmd.Parameters.Add(this.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
			cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
			cmd.Parameters.Add(this.CreateInputParam("NewId", OracleDbType.NVarchar2, item.NewRepositoryId));
			cmd.CommandText = PrepareSql("UPDATE {0} SET \"Id\" = :NewId, \"Data\" = :Data , \"LastModification\" = SYSDATE WHERE :Id = \"Id\"", TableName);
		}

		protected override void PrepareDeleteCommand(VGICredentialInformation item, OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			// Deletes by RepositoryId, the stored id, and not by any pending NewRepositoryId.
			cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
			cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE :Id = \"Id\"", TableName);
		}

		protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
			// Id is not selected because the caller already has itemId; only the stamp and the
			// blob come back, in that order.
			cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0}  WHERE :Id = \"Id\"", TableName);
		}

		protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
			// Yields a single count, which is 0 when the id is absent.
			cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", TableName);
		}

		protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			// Returns Id, LastModification and Data for every row, with no ORDER BY.
			cmd.CommandText = PrepareSql("Select \"Id\", \"LastModification\", \"Data\" from {0} ", TableName);
		}

		protected override void PrepareCountCommand(OracleCommand cmd)
		{
			cmd.CommandType = System.Data.CommandType.Text;
			// Counts only rows whose Id is not null.
			cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0}", TableName);
		}

		protected override SqlStatisticTableInfo GetStatisticTableInfo()
			=> new SqlStatisticTableInfo("vg_Credentials");
	}
}
