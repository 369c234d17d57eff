/*
 * Stores identity app client records in an Oracle table and reads them back, one row per client,
 * with the whole object serialized into the "Data" CLOB and a few columns (Id, AppId, Name,
 * PlatformType, Description) copied out beside it for lookups. The inherited base class runs the
 * generic create, read, update, delete, exists, count and list flows and calls the Prepare
 * overrides here to fill in the SQL text and parameters. Create is overridden to add a uniqueness
 * check on the AppId and PlatformType pair. GetIdentityAppClientByAppId and FindIdentityAppClients
 * run their own queries and rebuild objects through the inherited GetFromReader. Guids are always
 * bound as their ToString text, so every filter compares against that string form.
 */
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.IdentityServer;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal class VGOracleIdentityAppClientEntityManager : VGOracleInformationEntityManager<VGIdentityAppClientInformation>, VGIIdentityAppClientEntityManager
    {
        /// <summary>
        /// Hands the base class this connection, a true flag and the table name that the Prepare
        /// methods later read back through TableName.
        /// </summary>
        internal VGOracleIdentityAppClientEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true, "vg_IdentityAppClient")
        {
        }

        /// <summary>
        /// Returns null when no row has this AppId; if several rows match, only the first one read
        /// is returned.
        /// </summary>
        public VGIdentityAppClientInformation GetIdentityAppClientByAppId(Guid appId)
        {
            VGIdentityAppClientInformation result = null;

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                // GetFromReader is given column index 2 here because "Id" comes first in this
                // select list, so the columns are Id=0, LastModification=1, Data=2.
                cmd.CommandText = this.PrepareSql("SELECT \"Id\",\"LastModification\",\"Data\" FROM {0} WHERE \"AppId\" = :AppId", this.TableName);
                cmd.CommandType = CommandType.Text;
                // The Guid is bound as its default string form, for example 36 lowercase hex
                // digits and hyphens, which matches how Create and update write the AppId column.
                cmd.Parameters.Add(this.CreateInputParam("AppId", OracleDbType.Varchar2, appId.ToString()));

                // SequentialAccess requires columns to be read in ascending order, so
                // LastModification (1) must be read before the Data column (2) is handed on.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.HasRows)
                    {
                        return null;
                    }

                    reader.Read();
                    DateTime creationTime = reader.GetDateTime(1);
                    result = this.GetFromReader(reader, creationTime, 2);
                }
            }

            return result;
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_IdentityAppClient");
        }

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = this.PrepareSql("SELECT count(\"Id\") FROM {0}", this.TableName);
        }

        /// <summary>
        /// Binds the same seven columns as the insert in Create and refreshes the item's TimeStamp
        /// from the connection clock, but leaves Id unchanged, so the item must already carry its
        /// Id.
        /// </summary>
        protected override void PrepareCreateCommand(VGIdentityAppClientInformation item, OracleCommand cmd)
        {
            item.TimeStamp = this.Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, item.Id.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("AppId", OracleDbType.Varchar2, item.AppId.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("PlatformType", OracleDbType.Varchar2, item.PlatformType.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.Varchar2, item.Description));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Clob, this.Serialize(item)));
            cmd.CommandText = this.PrepareSql("INSERT INTO {0}"
                                              + " (\"Id\",\"AppId\",\"Name\",\"PlatformType\",\"LastModification\",\"Description\",\"Data\")" +
                                              " VALUES (:Id, :AppId, :Name, :PlatformType, :LastModification " +
                                              " , :Description, :Data) ", this.TableName);
        }

        /// <summary>
        /// Overrides the base create path so that it can refuse a second client with the same AppId
        /// and PlatformType. It assigns a new Id and a server-side timestamp first, so the caller's
        /// Id is always replaced and the returned item is the same instance with those values set.
        /// </summary>
        public override VGIdentityAppClientInformation Create(VGIdentityAppClientInformation item)
        {
            item.TimeStamp = this.Connection.GetNow();
            item.Id = Guid.NewGuid();

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                // Check if item already exist
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = this.PrepareSql("SELECT Count(\"Id\")  FROM {0} WHERE \"AppId\" = :AppId and \"PlatformType\" = :PlatformType",
                    this.TableName);
                cmd.Parameters.Add(this.CreateInputParam("AppId", OracleDbType.Varchar2, item.AppId.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("PlatformType", OracleDbType.Varchar2, item.PlatformType.ToString()));

                // ExecuteScalar returns the count as an Oracle numeric object, so Convert.ToInt32
                // turns it into an int; 0 means the pair is free.
                int exist = Convert.ToInt32(cmd.ExecuteScalar());

                if (exist > 0)
                {
                    throw new InvalidOperationException("VGOracle could not create VGIdentityAppClient - for AppId: " +
                        item.AppId.ToString() + " and PlatformType: " + item.PlatformType.ToString() + " as item already exists with same combination");
                }

                // Perform item creation
                cmd.Parameters.Clear();
                cmd.CommandText = this.PrepareSql("INSERT INTO {0}"
                                              + " (\"Id\",\"AppId\",\"Name\",\"PlatformType\",\"LastModification\",\"Description\",\"Data\")" +
                                              " VALUES (:Id, :AppId, :Name, :PlatformType, :LastModification " +
                                              " , :Description, :Data) ", this.TableName);

                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, item.Id.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("AppId", OracleDbType.Varchar2, item.AppId.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("PlatformType", OracleDbType.Varchar2, item.PlatformType.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, item.TimeStamp));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.Varchar2, item.Description));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Clob, this.Serialize(item)));

                int nbItemsUpdated = cmd.ExecuteNonQuery();

                // Zero affected rows is treated as a failure even though no database exception was
                // raised.
                if (nbItemsUpdated <= 0)
                {
                    throw new InvalidOperationException("VGOracle could not create VGIdentityAppClient - for AppId: " + item.AppId.ToString());
                }

                return item;
            }
        }

        /// <summary>
        /// Deletes by Id alone, with no timestamp check, so a delete succeeds even if the row
        /// changed since the item was read.
        /// </summary>
        protected override void PrepareDeleteCommand(VGIdentityAppClientInformation item, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, item.Id.ToString()));
            cmd.CommandText = this.PrepareSql("DELETE FROM {0} WHERE \"Id\" = :Id ", this.TableName);
        }

        /// <summary>
        /// Unlike PrepareGetCommand, this select keeps "Id" as the first column, so any reader of
        /// its result sees Id=0, LastModification=1, Data=2.
        /// </summary>
        protected override void PrepareExistsCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = this.PrepareSql("SELECT \"Id\",\"LastModification\",\"Data\" FROM {0} WHERE \"Id\" = :Id", this.TableName);
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, itemId));
        }

        /// <summary>
        /// Selects every row of the table with no WHERE or row limit in the SQL text.
        /// </summary>
        protected override void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize)
        {
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = this.PrepareSql("Select \"Id\", \"LastModification\", \"Data\" from {0}", this.TableName);
        }

        protected override void PrepareGetCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // The select list starts at LastModification here, so a reader of this result finds it
            // at index 0 and Data at index 1, one less than in the other queries.
            cmd.CommandText = this.PrepareSql("SELECT \"LastModification\",\"Data\" FROM {0} WHERE \"Id\" = :Id", this.TableName);
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, itemId));
        }

        /// <summary>
        /// Uses optimistic concurrency: the row is matched on both Id and LastModification equal to
        /// the item's current TimeStamp, so if another writer has already moved LastModification,
        /// the WHERE clause matches no row.
        /// </summary>
        protected override void PrepareUpdateCommand(VGIdentityAppClientInformation item, OracleCommand cmd)
        {
            DateTime nowDate = this.Connection.GetNow();

            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Id", OracleDbType.Varchar2, item.Id.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("AppId", OracleDbType.Varchar2, item.AppId.ToString()));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Name", OracleDbType.Varchar2, item.Name));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("PlatformType", OracleDbType.Varchar2, item.PlatformType.ToString()));
            // The new timestamp is read once into nowDate so that the stored column and the item's
            // updated TimeStamp hold the same value.
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("LastModification", OracleDbType.TimeStamp, nowDate));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Description", OracleDbType.Varchar2, item.Description));
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Clob, this.Serialize(item)));
            // This binds the item's old TimeStamp; DateTime is a value type, so the parameter
            // keeps that old value even after the assignment at the end of the method.
            cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_TimeStamp", OracleDbType.TimeStamp, item.TimeStamp));

            cmd.CommandText = this.PrepareSql("UPDATE {0} SET \"Name\" = :Name, " +
                                              "\"PlatformType\" = :PlatformType, " +
                                              "\"AppId\"= :AppId, " +
                                              "\"Data\" = :Data , " +
                                              "\"LastModification\" = :LastModification, " +
                                              "\"Description\" = :Description WHERE " +
                                              ":Id = \"Id\" AND " +
                                              ":p_TimeStamp = \"LastModification\"", this.TableName);

            // Set after the parameters are built so that p_TimeStamp still holds the previous
            // value. It is assigned while the command is only being prepared, so it changes
            // whether or not the update later matches a row.
            item.TimeStamp = nowDate;
        }

        /// <summary>
        /// Filters on AppId only when the args contain that key; any other key in args has no
        /// effect on the query, and no args at all means every row is returned.
        /// </summary>
        public VGCraftList<VGIdentityAppClientInformation> FindIdentityAppClients(VGIdentityAppClientArgs args)
        {
            List<VGIdentityAppClientInformation> results = new List<VGIdentityAppClientInformation>();

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                Guid appId = Guid.Empty;

                if (args.ContainsKey(VGIdentityAppClientFinder.AppId))
                {
                    appId = args.GetParam<Guid>(VGIdentityAppClientFinder.AppId);
                    cmd.CommandText = this.PrepareSql("Select \"Id\", \"LastModification\", \"Data\" from {0} WHERE \"AppId\" = :AppId", this.TableName);
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.Add(this.CreateInputParam("AppId", OracleDbType.Varchar2, appId.ToString()));
                }
                else
                {
                    cmd.CommandText = this.PrepareSql("SELECT \"Id\", \"LastModification\", \"Data\" FROM {0} ", this.TableName);
                    cmd.CommandType = CommandType.Text;
                }

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.HasRows)
                    {
                        return new VGCraftList<VGIdentityAppClientInformation>();
                    }

                    // Rows for which GetFromReader returns null are skipped, so the result can
                    // hold fewer items than the query returned.
                    while (reader.Read())
                    {
                        DateTime creationTime = reader.GetDateTime(1);
                        VGIdentityAppClientInformation item = this.GetFromReader(reader, creationTime, 2);

                        if (item == null)
                        {
                            continue;
                        }

                        results.Add(item);
                    }
                }

                // TotalRecords counts only the items kept after null rows are skipped, not the
                // rows in the table; an empty result is returned earlier with no TotalRecords set.
                return new VGCraftList<VGIdentityAppClientInformation>(results) { TotalRecords = results.Count };
            }
        }
    }
}
