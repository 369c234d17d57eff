/*
 * Stores each web portal as a set of rows in one name/value table, with one row per property keyed
 * by the portal Id and the property name, and the value held as text in a CLOB column. Update
 * first reads which property names already exist for the Id. It then writes every property with
 * either an UPDATE or an INSERT, reusing a single command. Get reads all rows for an Id back into
 * a dictionary and parses each known property into its typed field. GetAll, Exists, Count and
 * GetStatistic run aggregate or distinct queries over the same table, and GetAll loads each portal
 * found through Get.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WebPortal;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    internal partial class VGOracleWebPortalEntityManager : VGOracleEntityManagerBase, VGIEntityManager<VGWebPortalInformation>
    {

        /// <summary>
        /// Table name passed to PrepareSql by Exists and Count; the other methods pass the same
        /// literal to GetTableName directly.
        /// </summary>
        string TableName = "vg_WebPortal";
         /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="conn"></param>
        internal VGOracleWebPortalEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
            
        }

        #region IVGEntityManager<VGWebPortalInformation> Members

        /// <summary>
        /// creates a new VGWebPortalInformation
        /// </summary>
        /// <param name="webPortal"></param>
        /// <returns></returns>
        public VGWebPortalInformation Create(VGWebPortalInformation webPortal)
        {
            // Create and Update share one path, because Update already inserts any property row
            // that is not yet present for the Id.
            return Update(webPortal);
        }

        /// <summary>
        /// Updates the given webPortal
        /// </summary>
        /// <param name="webPortal"></param>
        /// <returns></returns>
        public VGWebPortalInformation Update(VGWebPortalInformation webPortal)
        {
            Guid webPortalId = webPortal.Id;

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // Collects the property names already stored for this Id, so each write below can
                // choose between UPDATE and INSERT.
                cmd.CommandText = String.Format("SELECT \"Name\" FROM {0} Where \"Id\" ='{1}' ", GetTableName(TableName), webPortalId.ToString());
                List<String> keyList = new List<string>();
                using (OracleDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            String key = reader.GetString(0);
                            keyList.Add(key);
                        }
                    }

                }

                // The reader above is closed by its using block before the same command object is
                // reused for the writes below.
                string tableNameWithSchema=GetTableName("vg_WebPortal");

                // Parameters are added in the order Id, Name, Value, but the UPDATE text uses them
                // in the order Value, Id, Name, so binding must match by name rather than by
                // position.
                cmd.BindByName = true;
                string sqlUpdate = "UPDATE " + tableNameWithSchema + " SET \"Value\" = :Value WHERE \"Id\"=:Id and \"Name\"=:Name";
                string sqlInsert = "INSERT INTO " + tableNameWithSchema + " (\"Id\",\"Name\",\"Value\") VALUES (:Id,:Name,:Value)";
                string usedSql = sqlUpdate;

                // A missing row means an INSERT is needed. For example, if only "Name" is stored,
                // Name is updated here and every later property is inserted.
                if (!keyList.Contains("Name"))
                {
                    usedSql = sqlInsert;
                }
                SetPropertyCommand(cmd, usedSql, webPortalId, "Name", webPortal.Name);
                cmd.ExecuteNonQuery();
                // The SQL is reset to UPDATE before each property check, so one property's INSERT
                // choice does not carry over to the next.
                usedSql = sqlUpdate;
                if (!keyList.Contains("Url"))
                {
                    usedSql = sqlInsert;
                }
                SetPropertyCommand(cmd, usedSql, webPortalId, "Url", webPortal.Url);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("DaysToSave"))
                {
                    usedSql = sqlInsert;
                }
                // The int is stored as text through Convert.ToString, and Get reads it back with
                // int.Parse.
                SetPropertyCommand(cmd, usedSql, webPortalId, "DaysToSave", webPortal.DaysToSave);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("AllowToSaveLoginInfo"))
                {
                    usedSql = sqlInsert;
                }
                // Booleans are stored as "True" or "False" through Convert.ToString, which
                // bool.Parse in Get accepts.
                SetPropertyCommand(cmd, usedSql, webPortalId, "AllowToSaveLoginInfo", webPortal.AllowToSaveLoginInfo);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("AllowToRememberPwd"))
                {
                    usedSql = sqlInsert;
                }
                SetPropertyCommand(cmd, usedSql, webPortalId, "AllowToRememberPwd", webPortal.AllowToRememberPwd);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("AllowMultipleIdentity"))
                {
                    usedSql = sqlInsert;
                }
                SetPropertyCommand(cmd, usedSql, webPortalId, "AllowMultipleIdentity", webPortal.AllowMultipleIdentity);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("MainPageText"))
                {
                    usedSql = sqlInsert;
                }
                SetPropertyCommand(cmd, usedSql, webPortalId, "MainPageText", webPortal.MainPageText);
                cmd.ExecuteNonQuery();
                usedSql = sqlUpdate;
                if (!keyList.Contains("LastModification"))
                {
                    usedSql = sqlInsert;
                }
                // The date is stored as its tick count, so Get can rebuild it with new
                // DateTime(ticks); the DateTimeKind is not kept.
                SetPropertyCommand(cmd, usedSql, webPortalId, "LastModification", webPortal.LastModification.Ticks);
                cmd.ExecuteNonQuery();


                // Returns the same instance it was given; nothing is read back from the database.
                return webPortal;
            }
        }

        /// <summary>
        /// Sets the statement and the parameters used to store one property of a webportal
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="sql"></param>
        /// <param name="webPortalId"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        private void SetPropertyCommand(OracleCommand cmd, string sql, Guid webPortalId, string name, object value)
        {
            // Clearing the parameters keeps exactly three on the reused command for each
            // statement. For a null value, Convert.ToString(object) yields an empty string, so the
            // CLOB receives "" rather than a database null.
            cmd.CommandText = sql;
            cmd.Parameters.Clear();
            cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, webPortalId.ToString()));
            cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, 50, name));
            cmd.Parameters.Add(CreateInputParam("Value", OracleDbType.Clob, Convert.ToString(value)));
        }

        /// <summary>
        /// deletes the webportal
        /// </summary>
        /// <param name="wp"></param>
        public void Delete(VGWebPortalInformation wp)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // Removes every property row that shares the Id. If no row matches, nothing is
                // deleted and no error is raised.
                cmd.CommandText = String.Format("DELETE FROM {0} WHERE \"Id\" = :Id", GetTableName("vg_WebPortal"));
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, wp.Id.ToString()));

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the webportal with the defined id
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public VGWebPortalInformation Get(string itemId)
        {
            // new Guid throws on null or badly formed input before any query runs.
            return this.Get(new Guid(itemId));
        }

        /// <summary>
        /// Gets the webportal with the defined id
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes", Justification = "Dispose is Done Two times in catch for clean.")]
        public VGWebPortalInformation Get(Guid itemId)
        {
            VGWebPortalInformation webPortal = null;
            try
            {
                Dictionary<string, string> propertyValues = new Dictionary<string, string>();
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = System.Data.CommandType.Text;
                    // SequentialAccess requires the columns to be read in order, so Name (column
                    // 0) is read before the Value CLOB (column 1).
                    cmd.CommandText = String.Format("SELECT \"Name\",\"Value\" FROM {0} Where \"Id\" ='{1}' ", GetTableName("vg_WebPortal"), itemId);
                    using (OracleDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                String key = reader.GetString(0);
                                string val = reader.GetOracleClob(1).Value.ToString();
                                // Dictionary.Add throws if the same property name appears twice
                                // for one Id; the catch below handles that exception like any
                                // other failure.
                                propertyValues.Add(key, val);
                            }
                        }
                        else
                        {
                            // No rows for the Id means the portal does not exist. This exception
                            // is raised inside the try, so it also passes through the catch at the
                            // end.
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException((SR.ExceptionItemNotFound(itemId, typeof(VGWebPortalInformation), this.ConnectionString))));
                        }
                    }
                }
                // Starts with empty Name and Url, so any property that has no stored row keeps its
                // default value.
                webPortal = new VGWebPortalInformation(itemId, String.Empty, String.Empty);
                if (propertyValues.ContainsKey("Name"))
                {
                    webPortal.Name = propertyValues["Name"];
                }
                if (propertyValues.ContainsKey("Url"))
                {
                    webPortal.Url = propertyValues["Url"];
                }
                if (propertyValues.ContainsKey("AllowMultipleIdentity"))
                {
                    // bool.Parse throws on text other than "True" or "False" (in any letter case),
                    // and that exception reaches the catch below.
                    webPortal.AllowMultipleIdentity = bool.Parse(propertyValues["AllowMultipleIdentity"]);
                }
                if (propertyValues.ContainsKey("AllowToRememberPwd"))
                {
                    webPortal.AllowToRememberPwd = bool.Parse(propertyValues["AllowToRememberPwd"]);
                }
                if (propertyValues.ContainsKey("AllowToSaveLoginInfo"))
                {
                    webPortal.AllowToSaveLoginInfo = bool.Parse(propertyValues["AllowToSaveLoginInfo"]);
                }
                if (propertyValues.ContainsKey("DaysToSave"))
                {
                    webPortal.DaysToSave = int.Parse(propertyValues["DaysToSave"]);
                }
                if (propertyValues.ContainsKey("MainPageText"))
                {
                    webPortal.MainPageText = propertyValues["MainPageText"];
                }
                if (propertyValues.ContainsKey("LastModification"))
                {
                    long ticks = long.Parse(propertyValues["LastModification"]);
                    // Example: a stored value of "630822816000000000" is parsed as a long and
                    // becomes midnight on 1 January 2000.
                    webPortal.LastModification = new DateTime(ticks);
                }
                else
                {
                    // With no stored modification time, the connection's current time is used
                    // instead.
                    webPortal.LastModification = ((VGRepositoryConnectionBase)(this.Connection)).GetNow();
                }
            }
            catch (Exception ex)
            {
                // Every exception from the query or the parsing, including the not-found case, is
                // passed to the tracer and rethrown from here.
                throw VGTrace.TraceException(ex);
            }
            return webPortal;
        }

        /// <summary>
        /// Does the webportal exists.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Exists(String id)
        {
            // new Guid throws on null or badly formed input.
            return Exists(new Guid(id));
        }

        /// <summary>
        /// Does the webportal exists.
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        public bool Exists(Guid itemId)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // The Guid itself is passed as the parameter value to be compared with the
                // NVarchar2 Id column.
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, itemId));
                cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", this.TableName);
                // Counts property rows rather than portals, so any count above zero means at least
                // one row exists for the Id.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// nbr of webportal
        /// </summary>
        /// <returns></returns>
        public int Count()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // Counts every row in the table. Since each portal has one row per stored
                // property, this is a count of property rows, not of portals.
                cmd.CommandText = PrepareSql("SELECT count(*) FROM {0}", this.TableName);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// gets all webportal
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public VGCraftList<VGWebPortalInformation> GetAll(int pageIndex, int pageSize)
        {
            List<VGWebPortalInformation> result = new List<VGWebPortalInformation>();
            List<Guid> ids = new List<Guid>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // DISTINCT collapses a portal's property rows into one Id each. An Id that is not
                // a valid Guid makes the Guid constructor throw, and this loop has no catch around
                // it.
                cmd.CommandText = String.Format("SELECT distinct \"Id\" FROM {0}", GetTableName("vg_WebPortal"));

                using (OracleDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            String webPortalId = reader.GetString(0);
                            Guid id = new Guid(webPortalId);
                            ids.Add(id);
                        }
                    }
                }

            }
            // Ids are collected first and loaded afterwards, so the reader and command are already
            // disposed before Get opens its own command for each Id.
            foreach (var Id in ids)
            {
                try
                {
                    VGWebPortalInformation webPortal = this.Get(Id);
                    result.Add(webPortal);
                }
                catch (Exception ex)
                {
                    // A portal that fails to load is traced and left out, so the list can hold
                    // fewer entries than the number of distinct Ids.
                    VGTrace.TraceException(ex);
                }

            }

            return new VGCraftList<VGWebPortalInformation>(result);

        }

        #endregion

        /// <summary>
        /// Reports how many portals carry a modification time, the latest such time, and the
        /// database's current UTC time, all from the LastModification rows.
        /// </summary>
        public override VGTableStatistic GetStatistic()
        {
            VGTableStatistic result;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = System.Data.CommandType.Text;
                // TO_CHAR turns the CLOB into text so MAX can be applied. The third column comes
                // from GetUTCSYSDATE and supplies the current time.
                cmd.CommandText = "SELECT COUNT(\"Id\"), MAX(TO_CHAR(\"Value\")), " + GetUTCSYSDATE() +
                    " FROM " +
                    PrepareSqlForTableName("vg_WebPortal") +
                    " where \"Name\" = 'LastModification'";

                using (OracleDataReader reader = cmd.ExecuteReader(System.Data.CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        int count = Convert.ToInt32(reader[0]);
                        // When no portal has a LastModification row, the database's current time
                        // is used for both dates.
                        if (count == 0)
                        {
                            DateTime utcNow = (DateTime)reader[2];
                            result = new VGTableStatistic(0, utcNow, utcNow);
                        }
                        else
                        {
                            // The largest stored value is read as text and parsed as a tick count,
                            // just as Get rebuilds LastModification.
                            DateTime maxDate = new DateTime(long.Parse(Convert.ToString(reader[1])));
                            DateTime utcNow = (DateTime)reader[2];
                            result = new VGTableStatistic(count, maxDate, utcNow);
                        }
                    }
                    else
                    {
                        // Without a result row, both dates fall back to VGTableStatistic.MinValue
                        // and the count is zero.
                        result = new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                    }
                }

            }
            return result;
        }
    }
}
