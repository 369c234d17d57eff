/*
 * Maps identity server records to the Oracle table vg_IdentityServer, storing Id, Name,
 * Description and LastModification as columns plus the serialized item in the Data blob. Each
 * Prepare* override only fills in the command type, text and named parameters, leaving execution
 * to the base class. Create and Update stamp the item's TimeStamp with server time from
 * Connection.GetNow(), and Update puts the timestamp the item was loaded with into its WHERE
 * clause for optimistic concurrency.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System.Data;
    using System;
    using System.Xml.Serialization;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Repository;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Manager permettant de gérer les informations spécifiques d'une entité.
    /// </summary>
    internal class VGOracleIdentityServerEntityManager :
        VGOracleInformationEntityManager<VGIdentityServerInformation>, VGIIdentityServerEntityManager
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VGOracleIdentityServerEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The conn.</param>
        internal VGOracleIdentityServerEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, "vg_IdentityServer")
        {
        }
        #endregion

        #region Implementation de VGOracleInformationEntityManager<VGIdentityServerInformation>

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Statistics are read for the same table name that the constructor passes to the base
            // class.
            return new SqlStatisticTableInfo("vg_IdentityServer");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0}", TableName);
        }

        protected override void PrepareCreateCommand(VGIdentityServerInformation item, OracleCommand cmd)
        {
            // The item gets the server time before Serialize(item) runs, so the Data blob and the
            // LastModification column are built from the same stamp.
            item.TimeStamp = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            // Each parameter name matches a :name placeholder in the INSERT text set just below.
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.NVarchar2, item.Description));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.CommandText = PrepareSql(
                "INSERT INTO {0} " +
                "(\"Id\",\"Name\",\"LastModification\"" +
                ",\"Description\",\"Data\") " +
                "VALUES (:Id, :Name, " +
                ":LastModification , :Description" +
                ", :Data) ", TableName);
        }

        protected override void PrepareDeleteCommand(VGIdentityServerInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
            cmd.CommandText = PrepareSql(
                "DELETE FROM {0} " +
                "WHERE \"Id\" = :Id ", TableName);
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // There is no ORDER BY, so rows come back in whatever order Oracle returns them.
            cmd.CommandText = PrepareSql(
                "Select \"Id\", "
                + "\"LastModification\", \"Data\" from {0}", TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Only LastModification and Data are selected, because the Id is already known from
            // itemId.
            cmd.CommandText = PrepareSql("SELECT \"LastModification\",\"Data\" FROM {0} WHERE \"Id\" = :Id", TableName);
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
        }

        protected override void PrepareUpdateCommand(VGIdentityServerInformation item, OracleCommand cmd)
        {
            // now is generated up front but copied onto the item only at the end, after
            // p_TimeStamp has captured the item's previous stamp.
            DateTime now = Connection.GetNow();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.NVarchar2, item.Name));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, now));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.NVarchar2, item.Description));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
            // The row changes only if its LastModification still equals the stamp the item was
            // loaded with. If another writer changed it in between, no row matches and the
            // statement affects zero rows.
            cmd.CommandText = PrepareSql(
                "UPDATE {0} " +
                "SET \"Name\" = :Name, \"Data\" = :Data , \"LastModification\"" +
                " = :LastModification, \"Description\" = :Description " +
                "WHERE :Id = \"Id\" AND :p_TimeStamp = \"LastModification\"", TableName);
            // The command has only been prepared at this point, so the item carries the new stamp
            // before the update has actually run.
            item.TimeStamp = now;
        }

        #endregion
    }
}
