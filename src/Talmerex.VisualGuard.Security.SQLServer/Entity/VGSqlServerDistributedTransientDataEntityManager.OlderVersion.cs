/*
 * Stores and reads distributed transient data in the SQL Server table vg_DistributedTransient.
 * Each row holds a serialized object plus its key, type, creation, expiration and
 * last-modification times. The public methods build and run their own commands on the shared
 * Connection and address rows by the DataKey and Type pair. The protected Prepare overrides only
 * fill a command passed in to them, and they address rows by DataId. SetDistributedTransientData
 * calls IsExisting first and then chooses between an INSERT and an UPDATE, and current-time values
 * in this file come from Connection.GetNow rather than the local clock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.VGDistributedTransientData;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
  /// <summary>
  /// A SqlServer entity manager.
  /// </summary>
  ///
  internal class VGSqlServerDistributedTransientDataEntityManager : VGSqlServerInformationEntityManager<VGBaseDistributedTransientDataInformation>, VGIDistributedTransientDataEntityManager
  {
    /// <summary>
    /// Passes the repository connection and a true flag to the base manager; every command below is
    /// created from that connection.
    /// </summary>
    internal VGSqlServerDistributedTransientDataEntityManager(VGSQLServerRepositoryConnection conn)
      : base(conn, true)
    {
    }

    /// <summary>
    /// Removes the row matching the item's DataKey and Type pair. Zero affected rows counts as an
    /// error, so deleting an item that was never stored or is already gone throws
    /// InvalidOperationException instead of returning quietly.
    /// </summary>
    public void DeleteDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
    {
      using (SqlCommand cmd = Connection.CreateCommand())
      {
        cmd.CommandType = CommandType.Text;
        cmd.CommandText = "DELETE FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(this.CreateInputParam("@DataKey", SqlDbType.NVarChar, distributedTransientData.DataKey));
        cmd.Parameters.Add(this.CreateInputParam("@Type", SqlDbType.NVarChar, distributedTransientData.Type));
        if (cmd.ExecuteNonQuery() <= 0)
        {
          throw new InvalidOperationException(
            string.Format("VGSqlServer could not delete vg_DistributedTransient with type:{0} and Key:{1} ", distributedTransientData.Type, distributedTransientData.DataKey));
        }
      }
    }

    /// <summary>
    /// Purges rows of one type whose Expiration is strictly earlier than Connection.GetNow. For
    /// example, with now at 10:05, a row expiring at 10:00 is removed and one expiring exactly at
    /// 10:05 stays. Errors are written to the trace and not rethrown, so the caller carries on even
    /// when the delete fails.
    /// </summary>
    public void DeleteExpiredDistributedTransientDataByType(string transientDataType)
    {
      try
      {
        using(SqlCommand cmd = this.Connection.CreateCommand())
        {
          DateTime now = Connection.GetNow();
          cmd.CommandText = "DELETE FROM [dbo].[vg_DistributedTransient] WHERE [Type] = @Type AND [Expiration] < @Expiration";
          cmd.CommandType = CommandType.Text;
          cmd.Parameters.Add(this.CreateInputParam("@Type", SqlDbType.NVarChar, transientDataType));
          cmd.Parameters.Add(this.CreateInputParam("@Expiration", SqlDbType.DateTime, now));
          // The affected row count is ignored here, because finding no expired rows is a normal
          // outcome, unlike in DeleteDistributedTransientData.
          cmd.ExecuteNonQuery();
        }
      }
      catch(Exception ex)
      {
        VGTrace.WriteError("Could not delete expired tansient data with type:" + transientDataType);
        VGTrace.TraceException(ex);
      }
    }

    /// <summary>
    /// Loads every row, whatever its type or expiration. The list is created up front, so an empty
    /// table yields an empty list rather than null.
    /// </summary>
    public VGCraftList<VGBaseDistributedTransientDataInformation> GetAllDistributedTransientData()
    {
      VGCraftList<VGBaseDistributedTransientDataInformation> transientList = new VGCraftList<VGBaseDistributedTransientDataInformation>();
      using (SqlCommand cmd = Connection.CreateCommand())
      {
        cmd.CommandText = "SELECT [DataId], [LastModification], [Data] FROM [dbo].[vg_DistributedTransient]";
        cmd.CommandType = CommandType.Text;
        // SequentialAccess streams the Data blob instead of buffering the whole row, which
        // requires columns to be read in increasing index order. LastModification at index 1 must
        // be read before GetFromReader reads Data at index 2, and DataId at index 0 is skipped.
        using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
        {
          if (reader.HasRows)
          {
            while (reader.Read())
            {
              DateTime distTransientUpdateDate = reader.GetDateTime(1);
              VGBaseDistributedTransientDataInformation distTransient = GetFromReader(reader, distTransientUpdateDate, 2);
              transientList.Add(distTransient);
            }
          }
        }
      }

      return transientList;
    }

    /// <summary>
    /// Returns null when no row matches the type and key. If several rows match, only the first row
    /// read is turned into an object and the rest are ignored.
    /// </summary>
    public VGBaseDistributedTransientDataInformation GetDistributedTransientData(string type, string key)
    {
      VGBaseDistributedTransientDataInformation distributedTransientData = null;
      using (SqlCommand cmd = Connection.CreateCommand())
      {
        cmd.CommandText = "SELECT [DataId], [LastModification], [Data] FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type ";
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(this.CreateInputParam("@DataKey", SqlDbType.NVarChar, key));
        cmd.Parameters.Add(this.CreateInputParam("@Type", SqlDbType.NVarChar, type));
        using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
        {
          if (reader.HasRows)
          {
            // HasRows has already confirmed a row exists, so this first Read succeeds and its
            // result is not checked.
            reader.Read();
            DateTime distTransientUpdateDate = reader.GetDateTime(1);
            distributedTransientData = GetFromReader(reader, distTransientUpdateDate, 2);
          }
        }
      }

      return distributedTransientData;
    }

    public bool IsExisting(VGBaseDistributedTransientDataInformation distributedTransientData)
    {
      using (SqlCommand cmd = Connection.CreateCommand())
      {
        cmd.CommandType = CommandType.Text;
        cmd.Parameters.Add(this.CreateInputParam("@DataKey", SqlDbType.NVarChar, distributedTransientData.DataKey));
        cmd.Parameters.Add(this.CreateInputParam("@Type", SqlDbType.NVarChar, distributedTransientData.Type));
        cmd.CommandText = "SELECT COUNT(DataId) FROM [dbo].[vg_DistributedTransient] WHERE [DataKey] = @DataKey And [Type] = @Type";
        // SQL COUNT yields an int, so the boxed scalar unboxes directly to int. Parameters were
        // added before CommandText was set, which works because they bind by name when the command
        // runs.
        int count = (int)cmd.ExecuteScalar();
        return count > 0;
      }
    }

    /// <summary>
    /// Upserts in two steps: IsExisting checks the DataKey and Type pair, then the method either
    /// inserts a new row or updates the row whose DataId equals the item's RepositoryId. The check
    /// and the write are separate commands, so the choice reflects the table as it was at the time
    /// of the check.
    /// </summary>
    public void SetDistributedTransientData(VGBaseDistributedTransientDataInformation distributedTransientData)
    {
      try
      {
        bool isExistingDistributedTransientData = this.IsExisting(distributedTransientData);
        // The time is taken once, so on insert CreationTime, TimeStamp and LastModification all
        // carry the same instant.
        DateTime now = Connection.GetNow();
        // Data does not exist, we create it.
        if (isExistingDistributedTransientData == false)
        {
          using (SqlCommand cmd = Connection.CreateCommand())
          {
            // The caller's object is changed in place and keeps the new CreationTime and
            // TimeStamp. Because Serialize runs after these assignments, the stored Data blob
            // contains them as well.
            distributedTransientData.TimeStamp = now;
            distributedTransientData.CreationTime = now;
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = @"INSERT INTO [dbo].[vg_DistributedTransient] ([DataId],[DataKey],[Type],[Data], [CreationTime],[Expiration], [LastModification]) 
                        VALUES(@DataId,@DataKey,@Type,@Data,@CreationTime, @Expiration, @LastModification)";
            // DataId is the RepositoryId as text with size 2000, while key and type use size 1000;
            // the serialized object goes in as an Image blob.
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, distributedTransientData.RepositoryId.ToString()));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, distributedTransientData.DataKey));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Type", SqlDbType.NVarChar, 1000, distributedTransientData.Type));
            cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(distributedTransientData)));
            cmd.Parameters.Add(this.CreateInputParam("@CreationTime", SqlDbType.DateTime, distributedTransientData.CreationTime));
            cmd.Parameters.Add(this.CreateInputParam("@Expiration", SqlDbType.DateTime, distributedTransientData.Expiration));
            cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, distributedTransientData.TimeStamp));
            // An insert that affects no rows becomes an InvalidOperationException passed through
            // VGTrace.
            if (cmd.ExecuteNonQuery() <= 0)
            {
              throw VGTrace.TraceException(new System.InvalidOperationException("VGSqlServer could not create vg_DistributedTransient"));
            }
          }
        }
        else
        {
          using (SqlCommand cmd = Connection.CreateCommand())
          {
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, distributedTransientData.RepositoryId.ToString()));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, distributedTransientData.DataKey));
            cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Type", SqlDbType.NVarChar, 1000, distributedTransientData.Type));
            cmd.Parameters.Add(this.CreateInputParam("@CreationTime", SqlDbType.DateTime, distributedTransientData.CreationTime));
            cmd.Parameters.Add(this.CreateInputParam("@Expiration", SqlDbType.DateTime, distributedTransientData.Expiration));
            cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, distributedTransientData.TimeStamp));
            byte[] bytes = Serialize(distributedTransientData);
            cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, bytes));
            cmd.Parameters.Add(this.CreateInputParam("@now", SqlDbType.DateTime, now));
            // The row is located by DataId, not by the DataKey and Type that IsExisting matched,
            // and key and type are rewritten too. LastModification takes the fresh @now value
            // taken before the branch.
            cmd.CommandText = "UPDATE [dbo].[vg_DistributedTransient] SET [DataKey] = @DataKey,[Type]= @Type, [CreationTime]= @CreationTime, [Expiration]= @Expiration, [Data]= @Data, [LastModification] = @now WHERE [DataId] = @DataId";
            // If no row carries this DataId, zero rows are affected and the traced exception is
            // raised.
            if (cmd.ExecuteNonQuery() <= 0)
            {
              throw VGTrace.TraceException(new InvalidOperationException("VGSqlServer could not update vg_DistributedTransient due to concurrency issue"));
            }
          }
        }
      }
      catch(Exception ex)
      {
        // Every failure in the upsert, including the two InvalidOperationExceptions above, goes
        // through VGTrace.TraceException, and what that method returns is thrown.
        throw VGTrace.TraceException(ex); 
      }
    }

    /// <summary>
    /// Supplies the table name, wrapped in SqlStatisticTableInfo, for the statistics override.
    /// </summary>
    protected override SqlStatisticTableInfo GetStatisticTableInfo()
    {
      return new SqlStatisticTableInfo("vg_DistributedTransient");
    }

    /// <summary>
    /// Counts every row in the table, expired or not. Like the other Prepare overrides below, it
    /// only configures the command it is given and does not execute it.
    /// </summary>
    protected override void PrepareCountCommand(SqlCommand cmd)
    {
      cmd.CommandType = CommandType.Text;
      cmd.CommandText = "SELECT Count(DataId) FROM [dbo].[vg_DistributedTransient] ";
    }

    /// <summary>
    /// Fills the same INSERT as the create branch of SetDistributedTransientData but stamps only
    /// TimeStamp, so CreationTime keeps whatever the caller set. The stamp comes before Serialize,
    /// so the stored Data includes it.
    /// </summary>
    protected override void PrepareCreateCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
    {
      item.TimeStamp = Connection.GetNow();
      cmd.CommandType = CommandType.Text;
      cmd.CommandText = @"INSERT INTO [dbo].[vg_DistributedTransient] ([DataId],[DataKey],[Type],[Data],[CreationTime], [Expiration], [LastModification]) 
                        VALUES(@DataId, @DataKey, @Type, @Data, @CreationTime, @Expiration, @LastModification)";
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, item.DataKey));
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Type", SqlDbType.NVarChar, 1000, item.Type));
      cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, Serialize(item)));
      cmd.Parameters.Add(this.CreateInputParam("@CreationTime", SqlDbType.DateTime, item.CreationTime));
      cmd.Parameters.Add(this.CreateInputParam("@Expiration", SqlDbType.DateTime, item.Expiration));
      cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
      // The ReturnValue parameter is attached to the command so its value can be read back from
      // cmd.Parameters after execution.
      SqlParameter returnValueParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
      returnValueParam.Direction = ParameterDirection.ReturnValue;
      cmd.Parameters.Add(returnValueParam);
    }

    /// <summary>
    /// Deletes by DataId alone, unlike DeleteDistributedTransientData, which matches on DataKey and
    /// Type.
    /// </summary>
    protected override void PrepareDeleteCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
    {
      cmd.CommandType = CommandType.Text;
      cmd.CommandText = @"DELETE FROM [dbo].[vg_DistributedTransient] WHERE [DataId]=@DataId ";
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
    }

    /// <summary>
    /// Selects the DataId of the matching row, so the query returns no rows when the id is absent.
    /// </summary>
    protected override void PrepareExistsCommand(string itemId, SqlCommand cmd)
    {
      cmd.CommandType = CommandType.Text;
      cmd.CommandText = "SELECT DataId FROM [dbo].[vg_DistributedTransient] where [DataId]=@DataId";
      cmd.Parameters.Add(this.CreateInputParam("@DataId", SqlDbType.NVarChar, itemId.ToString()));
    }

    /// <summary>
    /// Selects the same three columns as GetAllDistributedTransientData, across the whole table.
    /// </summary>
    protected override void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize)
    {
      cmd.CommandText = "Select [DataId], [LastModification], [Data] FROM [dbo].[vg_DistributedTransient]";
      cmd.CommandType = CommandType.Text;
    }

    protected override void PrepareGetCommand(string itemId, SqlCommand cmd)
    {
      cmd.CommandType = CommandType.Text;
      // Only LastModification and Data are selected, so in this result set they sit at indexes 0
      // and 1 rather than 1 and 2 as in the other queries.
      cmd.CommandText = @"SELECT  [LastModification], [Data] FROM [dbo].[vg_DistributedTransient] WHERE [DataId] = @DataId";
      cmd.Parameters.Add(this.CreateInputParam("@DataId", SqlDbType.NVarChar, itemId));
    }

    protected override void PrepareUpdateCommand(VGBaseDistributedTransientDataInformation item, SqlCommand cmd)
    {
      DateTime now = Connection.GetNow();

      cmd.CommandType = CommandType.Text;
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataId", SqlDbType.NVarChar, 2000, item.RepositoryId.ToString()));
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DataKey", SqlDbType.NVarChar, 1000, item.DataKey));
      cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Type", SqlDbType.NVarChar, 1000, item.Type));
      cmd.Parameters.Add(this.CreateInputParam("@CreationTime", SqlDbType.DateTime, item.CreationTime));
      cmd.Parameters.Add(this.CreateInputParam("@Expiration", SqlDbType.DateTime, item.Expiration));
      cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime, item.TimeStamp));
      byte[] bytes = Serialize(item);
      cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, bytes));
      cmd.Parameters.Add(this.CreateInputParam("@now", SqlDbType.DateTime, now));
      cmd.CommandText = "UPDATE [dbo].[vg_DistributedTransient] SET [DataKey] = @DataKey,[Type]= @Type, [CreationTime]= @CreationTime, [Expiration]= @Expiration, [Data]= @Data, [LastModification] = @now WHERE [DataId] = @DataId and [LastModification]=@LastModification";
    }
  }
}
