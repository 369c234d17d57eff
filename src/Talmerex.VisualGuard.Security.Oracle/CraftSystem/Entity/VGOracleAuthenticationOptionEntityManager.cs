/*
 * Stores authentication option records in vg_AuthenticationOptions. Id, Name, Description and
 * LastModification are kept as columns, and the whole item is serialized into Data. Each override
 * fills a given OracleCommand for one operation. Updates use LastModification for optimistic
 * concurrency, in the same way as the application manager.
 */
using System.Data;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	class VGOracleAuthenticationOptionEntityManager : VGOracleInformationEntityManager<VGAuthenticationOptionInformation>, VGIAuthenticationOptionEntityManager, VGIEntityManager<VGAuthenticationOptionInformation>
	{
		internal VGOracleAuthenticationOptionEntityManager(VGOracleRepositoryConnection conn)
			: base(conn, true, "vg_AuthenticationOptions")
		{
		}

		protected override SqlStatisticTableInfo GetStatisticTableInfo()
		{
            return new SqlStatisticTableInfo("vg_AuthenticationOptions");
		}

		protected override void PrepareCountCommand(OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;
            // count("Id") counts only rows whose Id is not null.
            cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0}", this.TableName);
		}

		protected override void PrepareCreateCommand(VGAuthenticationOptionInformation item, OracleCommand cmd)
		{
			// TimeStamp comes from the connection's clock and is set before Serialize, so the blob
			// and the column begin with the same stamp.
			item.TimeStamp = Connection.GetNow();
			
			cmd.CommandType = CommandType.Text;
			// Parameters are built by the static CreateInputParam on VGOracleRepositoryConnection,
			// and Id is the Guid's string form, the key that the delete and update commands bind.
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.NVarchar2, item.Description));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, this.Serialize(item)));
            cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\"" + ",\"Name\",\"LastModification\",\"Description\",\"Data\") VALUES (:Id" + ", :Name, :LastModification , :Description, :Data) ", this.TableName);
		}

		protected override void PrepareDeleteCommand(VGAuthenticationOptionInformation item, OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
			cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :Id ", this.TableName);
		}

		protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
		{
            cmd.CommandType = CommandType.Text;
            // Reads Id, LastModification and Data for every row.
            cmd.CommandText = PrepareSql("Select \"Id\", \"LastModification\", \"Data\" from {0}", this.TableName);

		}

		protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;
            // Only LastModification and Data are selected; Name and Description are not read back,
            // since Data carries the item.
            cmd.CommandText = PrepareSql("SELECT \"LastModification\",\"Data\" FROM {0} WHERE \"Id\" = :Id", this.TableName);
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
		}

		/// <summary>
		/// The WHERE clause matches only while LastModification equals item.TimeStamp, the stamp
		/// the item was read or created with. Example: two copies are read at T1; the first update
		/// sets the column to now, and the second then matches no row. item.TimeStamp itself stays
		/// unchanged, so the new Data blob still holds T1.
		/// </summary>
		protected override void PrepareUpdateCommand(VGAuthenticationOptionInformation item, OracleCommand cmd)
		{
			var now = Connection.GetNow();
			cmd.CommandType = CommandType.Text;
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
			// now goes only to the column, and Description is rewritten together with Name and
			// Data.
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, now));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.NVarchar2, item.Description));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, this.Serialize(item)));
			cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
			cmd.CommandText = PrepareSql("UPDATE {0} SET \"Name\" = :Name, \"Data\" = :Data , \"LastModification\" = :LastModification, \"Description\" = :Description WHERE :Id = \"Id\" AND :p_TimeStamp = \"LastModification\"", this.TableName);
		}
	}
}
