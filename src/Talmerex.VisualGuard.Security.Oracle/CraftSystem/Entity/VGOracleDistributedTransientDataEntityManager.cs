/*
 * Keeps transient items that several servers share in one Oracle table, keyed by the pair of Type
 * and DataKey, with the whole item serialized into the Data blob. Writes go through
 * SetDistributedTransientData, which asks IsExisting whether the pair is already stored and then
 * inserts or updates. Reads go through ReadItem, which rebuilds the item from the blob and
 * overlays the row's LastModification and Expiration. Every expiry comparison and time stamp takes
 * its time from Connection.GetNow. Each method creates and disposes its own command.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Data;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.VGDistributedTransientData;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Transient data shared by the servers of one repository (MFA requests and the like), in table vg_DistributedTransient:
    /// one row per (Type, DataKey), the serialized item in Data, rows past their Expiration ignored on read (the Oracle
    /// counterpart of VGSqlServerDistributedTransientDataEntityManager).
    /// </summary>
    internal class VGOracleDistributedTransientDataEntityManager : VGOracleEntityManagerBase, VGIDistributedTransientDataEntityManager
    {
        /// <summary>
        /// Every statement here names the table only through this constant, which is formatted into
        /// the SQL by PrepareSql.
        /// </summary>
        private const string TransientTable = "vg_DistributedTransient";

        internal VGOracleDistributedTransientDataEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        /// <summary>
        /// Used as the source name in trace messages.
        /// </summary>
        private string ClassName { get { return "VGOracleDistributedTransientDataEntityManager"; } }

        /// <summary>
        /// Deletes by Type and DataKey whether or not the row has expired. The affected row count
        /// is not checked, so deleting an item that is not stored does nothing.
        /// </summary>
        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"DataKey\" = :p_DataKey AND \"Type\" = :p_Type", TransientTable);
                cmd.Parameters.Add(CreateInputParam("p_DataKey", OracleDbType.NVarchar2, distributedTransientData.DataKey));
                cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, distributedTransientData.Type));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Failures are traced and not raised: expired rows are only left for the next clean-up.</summary>
        public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // Uses strictly less than, while the reads use greater than or equal. For
                    // example, a row with Expiration 10:00:00 is still returned and is not deleted
                    // when now is exactly 10:00:00; it is live until its Expiration has passed.
                    cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Type\" = :p_Type AND \"Expiration\" < :p_Now", TransientTable);
                    cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, transientDataType));
                    cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, Connection.GetNow()));
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                VGTrace.WriteError("Could not delete expired transient data with type:" + transientDataType, this.ClassName, "DeleteExpiredDistributedTransientDataByType");
                VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Returns unexpired rows of every type in no set order. An empty table gives an empty
        /// list, not null.
        /// </summary>
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            var dataList = new VGCraftList<VGBaseDistributedTransientDataInformation>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // DataId is selected but ReadItem skips column 0, so the column order here must
                // stay as ReadItem expects.
                cmd.CommandText = PrepareSql("SELECT \"DataId\", \"LastModification\", \"Data\", \"Expiration\" FROM {0} WHERE \"Expiration\" >= :p_Now", TransientTable);
                cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, Connection.GetNow()));
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    while (reader.Read())
                    {
                        dataList.Add(ReadItem(reader));
                    }
                }
            }
            return dataList;
        }

        /// <summary>The unexpired item of this type and key, or null.</summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT \"DataId\", \"LastModification\", \"Data\", \"Expiration\" FROM {0} WHERE \"DataKey\" = :p_DataKey AND \"Type\" = :p_Type AND \"Expiration\" >= :p_Now", TransientTable);
                cmd.Parameters.Add(CreateInputParam("p_DataKey", OracleDbType.NVarchar2, key));
                cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, type));
                cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, Connection.GetNow()));
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // Only the first row is read; Set keeps one row per Type and DataKey pair.
                    return reader.Read() ? ReadItem(reader) : null;
                }
            }
        }

        /// <summary>Inserts the item when no row has its type and key yet, else rewrites that row.</summary>
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            try
            {
                // One time value serves as both TimeStamp and CreationTime on insert, and as
                // LastModification on update.
                DateTime now = Connection.GetNow();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // The existence check counts expired rows too, so a pair whose row has expired
                    // is rewritten in place rather than inserted a second time.
                    if (!IsExisting(distributedTransientData))
                    {
                        // These are set on the caller's object before AddParameters serializes it,
                        // so the blob and the columns carry the same times.
                        distributedTransientData.TimeStamp = now;
                        distributedTransientData.CreationTime = now;
                        cmd.CommandText = PrepareSql("INSERT INTO {0} (\"DataId\", \"DataKey\", \"Type\", \"Data\", \"CreationTime\", \"Expiration\", \"LastModification\") " +
                            "VALUES (:p_DataId, :p_DataKey, :p_Type, :p_Data, :p_CreationTime, :p_Expiration, :p_LastModification)", TransientTable);
                        AddParameters(distributedTransientData, cmd, distributedTransientData.TimeStamp);
                        // Zero affected rows is raised as an error rather than returned.
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            throw VGTrace.TraceException(new InvalidOperationException("Oracle could not create vg_DistributedTransient"));
                        }
                    }
                    else
                    {
                        // CreationTime is rewritten from the item, so it keeps whatever value the
                        // caller's object holds. The WHERE clause uses its own p_Key and p_KeyType
                        // parameters, added after AddParameters so they follow the SET
                        // placeholders in order.
                        cmd.CommandText = PrepareSql("UPDATE {0} SET \"DataId\" = :p_DataId, \"DataKey\" = :p_DataKey, \"Type\" = :p_Type, \"Data\" = :p_Data, \"CreationTime\" = :p_CreationTime, " +
                            "\"Expiration\" = :p_Expiration, \"LastModification\" = :p_LastModification WHERE \"DataKey\" = :p_Key AND \"Type\" = :p_KeyType", TransientTable);
                        // The item's TimeStamp is not changed here, so the blob keeps the older
                        // value; ReadItem replaces it with the LastModification column on every
                        // read.
                        AddParameters(distributedTransientData, cmd, now);
                        cmd.Parameters.Add(CreateInputParam("p_Key", OracleDbType.NVarchar2, distributedTransientData.DataKey));
                        cmd.Parameters.Add(CreateInputParam("p_KeyType", OracleDbType.NVarchar2, distributedTransientData.Type));
                        // No matching row means the Type and DataKey pair was removed after
                        // IsExisting found it, since the WHERE clause has no time condition.
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            throw VGTrace.TraceException(new InvalidOperationException("Oracle could not update vg_DistributedTransient due to concurrency issue"));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure, including the two raised above, is traced here and rethrown, so
                // those two are traced twice.
                throw VGTrace.TraceException(e);
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Gives the table, its id column DataId and its modification column LastModification.
            return new SqlStatisticTableInfo(TransientTable, "DataId", "LastModification");
        }

        /// <summary>
        /// Counts every row with this Type and DataKey, whatever its Expiration.
        /// </summary>
        private bool IsExisting(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT COUNT(\"DataId\") FROM {0} WHERE \"DataKey\" = :p_DataKey AND \"Type\" = :p_Type", TransientTable);
                cmd.Parameters.Add(CreateInputParam("p_DataKey", OracleDbType.NVarchar2, distributedTransientData.DataKey));
                cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, distributedTransientData.Type));
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        private void AddParameters(VGBaseDistributedTransientDataInformation item, OracleCommand cmd, DateTime lastModification)
        {
            // DataId holds the item's RepositoryId, not a per-item id. The parameter order matches
            // both the INSERT column list and the UPDATE SET list.
            cmd.Parameters.Add(CreateInputParam("p_DataId", OracleDbType.NVarchar2, 2000, item.RepositoryId.ToString()));
            cmd.Parameters.Add(CreateInputParam("p_DataKey", OracleDbType.NVarchar2, 1000, item.DataKey));
            cmd.Parameters.Add(CreateInputParam("p_Type", OracleDbType.NVarchar2, 1000, item.Type));
            // Serializes the item as it stands at this point, so time stamps must be assigned
            // before this call.
            cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("p_CreationTime", OracleDbType.TimeStamp, item.CreationTime));
            cmd.Parameters.Add(CreateInputParam("p_Expiration", OracleDbType.TimeStamp, item.Expiration));
            cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, lastModification));
        }

        /// <summary>Columns DataId, LastModification, Data, Expiration, read in order (sequential access).</summary>
        private VGBaseDistributedTransientDataInformation ReadItem(OracleDataReader reader)
        {
            // Column 0 is never read. Under SequentialAccess the later columns must be read in
            // ascending order, 1 then 2 then 3.
            DateTime lastModification = reader.GetDateTime(1);
            var item = Deserialize<VGBaseDistributedTransientDataInformation>((byte[])reader[2]);
            // The row's LastModification and Expiration override the values inside the blob, so
            // the stored columns always decide freshness and expiry.
            item.TimeStamp = lastModification;
            item.Expiration = reader.GetDateTime(3);
            return item;
        }
    }
}
