/*
 * Prepares the Oracle command text and parameters used to count, fetch, list, delete and update
 * authentication requests. Each override only fills in the command it is given; the caller runs
 * the command and reads the result. Item ids are always bound as text from the item's Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Authentication;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Prepared commands of the authentication requests that VGOracleInformationEntityManager asks for.
    /// </summary>
    internal partial class VGOracleAuthenticationRequestEntityManager
    {
        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0}", TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Columns come back as LastModification and then Data, so readers must take them in
            // that order. The id parameter is sized to 50 characters.
            cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_Id", TableName);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            // pageIndex and pageSize are not used, so every row is returned, most recently
            // modified first.
            cmd.CommandText = PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} ORDER BY \"LastModification\" DESC", TableName);
        }

        protected override void PrepareDeleteCommand(VGAuthenticationRequestsInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :Id", TableName);
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
        }

        /// <summary>No row is updated (and the base class reports a concurrency error) when the row changed since it was read.</summary>
        protected override void PrepareUpdateCommand(VGAuthenticationRequestsInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Parameters are added in the same order as their placeholders appear in the UPDATE
            // text below, so they stay matched even when the command binds by position.
            cmd.Parameters.Add(CreateInputParam("Status", OracleDbType.Int64, item.Status));
            cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, Serialize(item.RequestData)));
            // The new modification time comes from the connection, while p_TimeStamp below carries
            // the time the item was read with. For example, if the item is read at T1 and another
            // writer saves it at T2, this update matches no row because LastModification is no
            // longer T1.
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, Connection.GetNow()));
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, item.Id.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));
            cmd.CommandText = PrepareSql("UPDATE {0} SET \"Status\" = :Status, \"Data\" = :Data, \"LastModification\" = :p_LastModification WHERE \"Id\" = :Id AND \"LastModification\" = :p_TimeStamp", TableName);
        }
    }
}
