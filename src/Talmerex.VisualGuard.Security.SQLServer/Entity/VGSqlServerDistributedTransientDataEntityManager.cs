/*
 * Stores short-lived data items in the vg_DistributedTransient SQL Server table, where each row is
 * identified by DataId and also looked up by its DataKey and Type pair. The public methods give
 * callers direct access by key and type: reads skip rows whose Expiration is earlier than the
 * database clock, and writes pick insert or update by first checking whether the pair already
 * exists. The protected Prepare overrides only fill in SqlCommand objects for the base information
 * manager, which runs them. Every timestamp comes from Connection.GetNow(), so expiration checks
 * follow the database clock rather than the local machine clock.
 */
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Keyed access (DataKey plus Type) sits beside the base class's DataId-based create, get,
    /// update and delete path, and both work on the same table rows.
    /// </summary>
    internal class VGSqlServerDistributedTransientDataEntityManager : VGSqlServerInformationEntityManager<VGBaseDistributedTransientDataInformation>, VGIDistributedTransientDataEntityManager
    {
        #region Constructors

        internal VGSqlServerDistributedTransientDataEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Passed to VGTrace as the source name when an error is logged.
        /// </summary>
        private string ClassName { get { return "VGSqlServerDistributedTransientDataEntityManager"; } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Removes the row matching both DataKey and Type whether or not it has expired; if no row
        /// matches, nothing is deleted and no error is raised.
        /// </summary>
        public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "DELETE FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type";
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, distributedTransientData.DataKey));
                cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, distributedTransientData.Type));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Cleanup for one Type: any failure is traced and swallowed, so callers never see an
        /// exception and cannot tell whether rows were removed.
        /// </summary>
        public void DeleteExpiredDistributedTransientDataByType(String transientDataType)
        {
            try
            {
                using (SqlCommand cmd = Connection.CreateCommand())
                {
                    DateTime now = Connection.GetNow();
                    // The strict less-than pairs with the >= used by the reads, so a row whose
                    // Expiration equals now exactly is neither deleted here nor hidden from reads.
                    cmd.CommandText = "DELETE FROM [dbo].[vg_DistributedTransient] WHERE [Type] = @Type AND [Expiration] < @now";
                    cmd.CommandType = CommandType.Text;

                    cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, transientDataType));
                    cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));

                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                VGTrace.WriteError("Could not delete expired tansient data with type:" + transientDataType, this.ClassName, "DeleteExpiredDistributedTransientDataByType");
                VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Builds a new list of every unexpired row of all types; if no row qualifies, the list is
        /// empty rather than null.
        /// </summary>
        public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
        {
            VGCraftList<VGBaseDistributedTransientDataInformation> dataList = new VGCraftList<VGBaseDistributedTransientDataInformation>();

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                DateTime now = Connection.GetNow();
                // DataId at ordinal 0 is selected but never read; the loop below reads ordinals 1,
                // 2 and 3.
                cmd.CommandText = "SELECT [DataId], [LastModification], [Data],[Expiration] FROM [dbo].[vg_DistributedTransient] where [Expiration] >= @Now";
                cmd.Parameters.Add(CreateInputParam("@Now", System.Data.SqlDbType.DateTime2, now));
                cmd.CommandType = CommandType.Text;

                // With SequentialAccess, columns must be read in ascending ordinal order, so
                // LastModification (1) is read before GetFromReader consumes Data (2), and
                // Expiration (3) comes last; reading Expiration first would make the earlier
                // columns unreadable.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            DateTime lastModificationDate = reader.GetDateTime(1);
                            VGBaseDistributedTransientDataInformation distributedTransientData = GetFromReader(reader, lastModificationDate, 2);
                            // Expiration is set from the column after deserialization, so the
                            // stored column value overrides whatever the serialized object held.
                            distributedTransientData.Expiration = reader.GetDateTime(3);
                            dataList.Add(distributedTransientData);
                        }
                    }
                }
            }

            return dataList;
        }

        /// <summary>
        /// Returns null when no unexpired row has this type and key, and the caller must check for
        /// it.
        /// </summary>
        public VGBaseDistributedTransientDataInformation GetDistributedTransientData(String type, String key)
        {
            VGBaseDistributedTransientDataInformation distributedTransientData = null;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                DateTime now = Connection.GetNow();
                cmd.CommandText = "SELECT [DataId], [LastModification], [Data],[Expiration] FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type And [Expiration] >= @Now ";
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, key));
                cmd.Parameters.Add(CreateInputParam("@Now", System.Data.SqlDbType.DateTime2, now));
                cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, type));

                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        // Only the first row is read; if several rows share the key and type, the
                        // others are ignored and which one comes first is not fixed by an ORDER
                        // BY.
                        reader.Read();
                        DateTime lastModificationDate = reader.GetDateTime(1);

                        distributedTransientData = GetFromReader(reader, lastModificationDate, 2);
                        distributedTransientData.Expiration = reader.GetDateTime(3);
                    }
                }
            }

            return distributedTransientData;
        }

        /// <summary>
        /// Matches on DataKey and Type with no expiration filter, so an expired row that has not
        /// yet been cleaned up still counts as existing.
        /// </summary>
        public Boolean IsExisting(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                
                cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, distributedTransientData.DataKey));
                cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, distributedTransientData.Type));

                cmd.CommandText = "SELECT COUNT(DataId) FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type";

                // COUNT returns a SQL int, so the boxed result unboxes directly to Int32; any
                // count of one or more means true.
                return (((Int32)cmd.ExecuteScalar()) > 0);
            }
        }

        /// <summary>
        /// Upsert by key and type: it inserts when no row has the pair and otherwise updates by
        /// DataId, and any failure is traced and rethrown.
        /// </summary>
        public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
        {
            try
            {
                // Because IsExisting ignores Expiration, setting a key whose stored row has
                // expired takes the update branch, not the insert branch.
                Boolean isExisting = IsExisting(distributedTransientData);
                DateTime now = Connection.GetNow();

                if (!isExisting)
                {
                    using (SqlCommand cmd = Connection.CreateCommand())
                    {
                        // Both stamps are set on the object before Serialize runs, so the stored
                        // blob and the CreationTime and LastModification columns carry the same
                        // database time.
                        distributedTransientData.TimeStamp = now;
                        distributedTransientData.CreationTime = now;

                        cmd.CommandType = CommandType.Text;

                        cmd.CommandText = @"INSERT INTO [dbo].[vg_DistributedTransient] ([DataId],[DataKey],[Type],[Data], [CreationTime],[Expiration], [LastModification]) 
                        VALUES(@DataId,@DataKey,@Type,@Data,@CreationTime, @Expiration, @LastModification)";

                        // RepositoryId becomes DataId, the row identity that the base class's get,
                        // delete and exists commands look up.
                        cmd.Parameters.Add(CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, distributedTransientData.RepositoryId.ToString()));
                        cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, distributedTransientData.DataKey));
                        cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, 1000, distributedTransientData.Type));
                        cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(distributedTransientData)));
                        cmd.Parameters.Add(CreateInputParam("@CreationTime", System.Data.SqlDbType.DateTime2, distributedTransientData.CreationTime));
                        cmd.Parameters.Add(CreateInputParam("@Expiration", System.Data.SqlDbType.DateTime2, distributedTransientData.Expiration));
                        cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, distributedTransientData.TimeStamp));

                        // If the insert affects no row, an InvalidOperationException is traced and
                        // thrown, and the catch below traces it again and rethrows it.
                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not create vg_DistributedTransient"));
                        }
                    }
                }
                else
                {

                    // Update path: the existing row was found by key and type, but the command
                    // below matches on DataId, so the item's RepositoryId must equal the stored
                    // row's DataId or zero rows change and the method throws.
                    using (SqlCommand cmd = Connection.CreateCommand())
                    {
                        cmd.CommandType = CommandType.Text;

                        cmd.Parameters.Add(CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, distributedTransientData.RepositoryId.ToString()));
                        cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, distributedTransientData.DataKey));
                        cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, 1000, distributedTransientData.Type));
                        cmd.Parameters.Add(CreateInputParam("@CreationTime", System.Data.SqlDbType.DateTime2, distributedTransientData.CreationTime));
                        cmd.Parameters.Add(CreateInputParam("@Expiration", System.Data.SqlDbType.DateTime2, distributedTransientData.Expiration));
                        // @LastModification is bound but does not appear in this command text; the
                        // column is set from @now instead.
                        cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, distributedTransientData.TimeStamp));

                        // Serialization happens before TimeStamp is changed, and this branch never
                        // changes it, so the blob and the in-memory object keep their earlier
                        // TimeStamp while the column gets now.
                        byte[] data = Serialize(distributedTransientData);

                        cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
                        cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));

                        // DataKey and Type are rewritten from the item as well, so this update can
                        // move the row to a different key or type.
                        cmd.CommandText = "UPDATE [dbo].[vg_DistributedTransient] SET " + 
                            "[DataKey] = @DataKey," +
                            "[Type]= @Type, " +
                            "[CreationTime]= @CreationTime, " + 
                            "[Expiration]= @Expiration, " + 
                            "[Data]= @Data, " + 
                            "[LastModification] = @now " + 
                            "WHERE [DataId] = @DataId";

                        if (cmd.ExecuteNonQuery() <= 0)
                        {
                            throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not update vg_DistributedTransient due to concurrency issue"));
                        }                        
                    }
                }
            }
            catch (Exception e)
            {
                // Whatever VGTrace.TraceException returns is thrown, so callers receive the
                // exception after it has been traced.
                throw VGTrace.TraceException(e);
            }
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Tells the base class which table its statistics apply to.
            return new SqlStatisticTableInfo("vg_DistributedTransient");
        }

        protected override void PrepareCountCommand(SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // Counts every row, including expired ones that have not yet been deleted.
            cmd.CommandText = "SELECT Count(DataId) FROM [dbo].[vg_DistributedTransient] ";
        }

        /// <summary>
        /// Insert used by the base create path. It stamps TimeStamp but not CreationTime, so the
        /// row gets whatever CreationTime the item already carries.
        /// </summary>
        protected override void PrepareCreateCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
        {
            // Set before Serialize below, so the blob and the LastModification column share this
            // value.
            item.TimeStamp = Connection.GetNow();
            
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = @"INSERT INTO [dbo].[vg_DistributedTransient] ([DataId],[DataKey],[Type],[Data],[CreationTime], [Expiration], [LastModification]) 
                        VALUES(@DataId, @DataKey, @Type, @Data, @CreationTime, @Expiration, @LastModification)";

            cmd.Parameters.Add(CreateInputParam("@DataId", System.Data.SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
            cmd.Parameters.Add(CreateInputParam("@DataKey", System.Data.SqlDbType.NVarChar, 1000, item.DataKey));
            cmd.Parameters.Add(CreateInputParam("@Type", System.Data.SqlDbType.NVarChar, 1000, item.Type));
            cmd.Parameters.Add(CreateInputParam("@Data", System.Data.SqlDbType.Image, Serialize(item)));
            cmd.Parameters.Add(CreateInputParam("@CreationTime", System.Data.SqlDbType.DateTime2, item.CreationTime));
            cmd.Parameters.Add(CreateInputParam("@Expiration", System.Data.SqlDbType.DateTime2, item.Expiration));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));

            // A ReturnValue parameter is appended after the inputs so the caller can read it once
            // the command has run.
            SqlParameter result = new SqlParameter("@ReturnValue", System.Data.SqlDbType.Int);
            result.Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add(result);
        }

        /// <summary>
        /// Deletes by DataId alone, with no check on LastModification or Expiration.
        /// </summary>
        protected override void PrepareDeleteCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.CommandText = "DELETE FROM [dbo].[vg_DistributedTransient] WHERE [DataId]=@DataId ";
            cmd.Parameters.Add(CreateInputParam("@DataId", System.Data.SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
        }

        protected override void PrepareExistsCommand(String itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "SELECT DataId FROM [dbo].[vg_DistributedTransient] where [DataId]=@DataId";
            // The call to ToString on the string returns it unchanged, but a null itemId throws
            // before the command runs.
            cmd.Parameters.Add(CreateInputParam("@DataId", System.Data.SqlDbType.NVarChar, itemId.ToString()));
        }

        /// <summary>
        /// Returns every row, expired or not, without Expiration. pageIndex and pageSize are not
        /// applied to this text, and the reader's column order here is DataId, LastModification,
        /// Data.
        /// </summary>
        protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandText = "Select [DataId], [LastModification], [Data] FROM [dbo].[vg_DistributedTransient]";
            cmd.CommandType = CommandType.Text;
        }

        protected override void PrepareGetCommand(String itemId, SqlCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // LastModification and Data sit at ordinals 0 and 1 here, not 1 and 2 as in the keyed
            // reads, so whatever reads this result must use these positions.
            cmd.CommandText = "SELECT  [LastModification], [Data] FROM [dbo].[vg_DistributedTransient] WHERE [DataId] = @DataId";
            cmd.Parameters.Add(CreateInputParam("@DataId", System.Data.SqlDbType.NVarChar, itemId));
        }

        /// <summary>
        /// Optimistic-concurrency update: the row changes only if its stored LastModification still
        /// equals the item's TimeStamp. For example, an item read with TimeStamp 10:00 fails to
        /// match once another writer has set the column to 10:05.
        /// </summary>
        protected override void PrepareUpdateCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
        {
            // Taken before serialization, and the item's TimeStamp is not updated to this value
            // here.
            DateTime now = Connection.GetNow();

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
            cmd.Parameters.Add(CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, item.DataKey));
            cmd.Parameters.Add(CreateInputParam("@Type", SqlDbType.NVarChar, 1000, item.Type));
            cmd.Parameters.Add(CreateInputParam("@CreationTime", System.Data.SqlDbType.DateTime2, item.CreationTime));
            cmd.Parameters.Add(CreateInputParam("@Expiration", System.Data.SqlDbType.DateTime2, item.Expiration));
            cmd.Parameters.Add(CreateInputParam("@LastModification", System.Data.SqlDbType.DateTime2, item.TimeStamp));

            byte[] data = Serialize(item);

            cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, data));
            cmd.Parameters.Add(CreateInputParam("@now", SqlDbType.DateTime2, now));

            // A successful update moves LastModification to @now, so the same item must be read
            // again to get the new timestamp before a second update can match.
            cmd.CommandText = "UPDATE [dbo].[vg_DistributedTransient] SET " + 
                "[DataKey] = @DataKey," +
                "[Type]= @Type, " +
                "[CreationTime]= @CreationTime, " +
                "[Expiration]= @Expiration, " +
                "[Data]= @Data, " +
                "[LastModification] = @now " +
                "WHERE [DataId] = @DataId and [LastModification]=@LastModification";
        }

        #endregion Methods
    }
}
