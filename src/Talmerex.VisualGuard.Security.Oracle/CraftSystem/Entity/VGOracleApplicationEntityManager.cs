/*
 * Maps application records onto the vg_Applications table. Each override fills a given
 * OracleCommand with the SQL and parameters for one operation: insert, update, delete, read by Id,
 * existence check, list or count. Rows keep Id, Name and LastModification as columns and the whole
 * application serialized in Data. Updates use LastModification for optimistic concurrency, and
 * Delete is overridden to also remove the application's rows in vg_IdentityAppClient.
 */
using System;
using System.Data;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	/// <summary>
	/// Gestionnaire d'entités pour les applications
	/// </summary>
	class VGOracleApplicationEntityManager : VGOracleInformationEntityManager<VGIApplicationInformation>
	{
		public VGOracleApplicationEntityManager(VGOracleRepositoryConnection conn):
			base(conn, true, "vg_Applications")
		{
		}

		/// <summary>
		/// TimeStamp is set from the connection's clock before Serialize, so the Data blob and the
		/// LastModification column start out equal; the Id column takes RepositoryId.
		/// </summary>
		protected override void PrepareCreateCommand(VGIApplicationInformation item, OracleCommand cmd)
		{
			DateTime now = Connection.GetNow();
			item.TimeStamp = now;

			cmd.CommandType = CommandType.Text;
			cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
			cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));
            cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Name\", \"LastModification\", \"Data\") VALUES ( :Id, :Name, :LastModification, :Data)", this.TableName);
			
		}

		protected override void PrepareDeleteCommand(VGIApplicationInformation item, OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;		
			cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.RepositoryId));
			cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE :Id = \"Id\"", TableName);
		}


		/// <summary>
		/// Runs two statements on one command instead of a single delete: first the
		/// vg_IdentityAppClient rows whose AppId matches, then the application row, both bound to
		/// the same Id parameter. If the first statement throws, the application row stays in
		/// place.
		/// </summary>
		public override void Delete(VGIApplicationInformation item)
		{
			using (OracleCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));

				cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"AppId\" =  :Id", "vg_IdentityAppClient");

				cmd.ExecuteNonQuery();

				cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" =  :Id", "vg_Applications");

				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The row changes only while its LastModification still equals item.TimeStamp. Example:
		/// two copies are read with stamp T1; the first update sets the column to now, and the
		/// second then matches no row. item.TimeStamp is not changed here, so the serialized Data
		/// keeps the old stamp while the column gets now.
		/// </summary>
		protected override void PrepareUpdateCommand(VGIApplicationInformation item, OracleCommand cmd)
		{		
			DateTime now = Connection.GetNow();
			cmd.CommandType = CommandType.Text;			
			cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
			cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
			cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, now));            
			cmd.Parameters.Add(CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
					
			cmd.CommandText = PrepareSql("UPDATE {0} SET \"Name\" = :Name, \"Data\" = :Data , \"LastModification\" = :p_LastModification WHERE :Id = \"Id\" AND :p_TimeStamp = \"LastModification\"", TableName);
		}

		/// <summary>
		/// Name is not selected, because Data carries the whole item.
		/// </summary>
		protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
		{
			cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
			cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0}  WHERE :Id = \"Id\"", TableName);
		}

		/// <summary>
		/// count(*) returns 0 when no row has this Id.
		/// </summary>
		protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;						
			cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
			cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", this.TableName);
		}

		protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
		{
			cmd.CommandType = CommandType.Text;
			// Reads Id, LastModification and Data for every row of the table.
			cmd.CommandText = PrepareSql("Select \"Id\", \"LastModification\", \"Data\" from {0}", this.TableName);			
		}

		protected override void PrepareCountCommand(OracleCommand cmd)
		{
			cmd.CommandType = CommandType.Text;
			cmd.CommandText = PrepareSql("SELECT count(*) FROM {0}", this.TableName);
		}

		protected override Oracle.CraftSystem.Utils.SqlStatisticTableInfo GetStatisticTableInfo()
		{
			return new Oracle.CraftSystem.Utils.SqlStatisticTableInfo("vg_Applications");
		}
	}
}
