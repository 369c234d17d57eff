/*
 * Persists web portal settings in vg_WebPortal as one row per property, each keyed by the portal
 * Id and a property Name, with the Value stored as text. Create assigns a fresh Guid and hands off
 * to Update, which stamps LastModification and writes eight named properties. Update inserts the
 * rows that do not yet exist and updates those that do. Get gathers all rows for an Id into a
 * dictionary and parses each known name back into its typed field, while GetAll lists distinct Ids
 * and calls Get for each. GetStatistic reads the stored LastModification rows directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal partial class VGSqlServerWebPortalEntityManager : VGSqlServerEntityManagerBase, VGIEntityManager<VGWebPortalInformation>
    {
        internal VGSqlServerWebPortalEntityManager(VGSQLServerRepositoryConnection sqlConnection) : base(sqlConnection, true) { }

        #region Create

        /// <summary>
        /// A new Guid means no rows exist yet for the Id, so every property write in Update takes
        /// the INSERT branch. Any Id already on the item is overwritten.
        /// </summary>
        public VGWebPortalInformation Create(VGWebPortalInformation item)
        {
            item.Id = Guid.NewGuid();
            return Update(item);
        }

        #endregion

        public VGWebPortalInformation Update(VGWebPortalInformation webPortal)
        {
            Guid id = webPortal.Id;
            // Stamped before writing, so the LastModification row saved below and the returned
            // object carry the same value.
            webPortal.LastModification = Connection.GetNow();
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Only the names are read, because the set of existing property rows decides
                // between UPDATE and INSERT for each property.
                cmd.CommandText = String.Format("SELECT [Name] FROM [dbo].[vg_WebPortal] Where Id ='{0}' ", id.ToString());
                List<string> properties = new List<string>();
                // The using block closes the reader before cmd is reused for the writes below,
                // which cannot run while this reader is still open.
                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            string name = dr.GetString(0);
                            properties.Add(name);
                        }
                    }
                }
                string queryUpdate = "UPDATE [dbo].[vg_WebPortal] SET [Value] = @Value WHERE [Id]=@Id and [Name]=@Name";
                string queryInsert = "INSERT INTO [dbo].[vg_WebPortal] ([Id],[Name],[Value]) VALUES (@Id,@Name,@Value)";
                string queryUsed;
                queryUsed = queryUpdate;
                // The same choice is repeated for every property. Example: on a first save the
                // list is empty, so all eight writes are INSERTs; on a later save of the same Id
                // all eight are UPDATEs.
                if (!properties.Contains("Name"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                // Each call replaces the parameters on the shared command, so each ExecuteNonQuery
                // sees only this property's Id, Name and Value.
                SetPropertyParameters(cmd, id, "Name", webPortal.Name);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("Url"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                SetPropertyParameters(cmd, id, "Url", webPortal.Url);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("DaysToSave"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                // Stored as decimal text, for example 30 becomes "30", which Get reads back with
                // Int32.Parse.
                SetPropertyParameters(cmd, id, "DaysToSave", webPortal.DaysToSave);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("AllowToSaveLoginInfo"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                // Booleans format as "True" or "False", the forms Boolean.Parse accepts in Get.
                SetPropertyParameters(cmd, id, "AllowToSaveLoginInfo", webPortal.AllowToSaveLoginInfo);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("AllowToRememberPwd"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                SetPropertyParameters(cmd, id, "AllowToRememberPwd", webPortal.AllowToRememberPwd);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("AllowMultipleIdentity"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                SetPropertyParameters(cmd, id, "AllowMultipleIdentity", webPortal.AllowMultipleIdentity);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("MainPageText"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                SetPropertyParameters(cmd, id, "MainPageText", webPortal.MainPageText);
                cmd.ExecuteNonQuery();
                queryUsed = queryUpdate;
                if (!properties.Contains("LastModification"))
                    queryUsed = queryInsert;
                cmd.CommandText = queryUsed;
                // Stored as the raw tick count so that Get can rebuild the exact DateTime and
                // GetStatistic can take the maximum of these strings.
                SetPropertyParameters(cmd, id, "LastModification", webPortal.LastModification.Ticks);
                cmd.ExecuteNonQuery();
                return webPortal;
            }
        }

        private static void SetPropertyParameters(SqlCommand cmd, Guid id, string name, object value)
        {
            cmd.Parameters.Clear();
            cmd.Parameters.AddWithValue("@Id", id.ToString());
            cmd.Parameters.AddWithValue("@Name", name);
            cmd.Parameters.AddWithValue("@Value", String.Format("{0}", value));
        }

        #region Delete

        public void Delete(VGWebPortalInformation wp)
        {
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Removes every property row of the Id in one statement. The row count is not
                // checked, so an unknown Id is a silent no-op.
                cmd.CommandText = String.Format("DELETE FROM [dbo].[vg_WebPortal] WHERE [Id]='{0}'", wp.Id);
                cmd.ExecuteNonQuery();
            }
        }

        #endregion

        #region Get

        public VGWebPortalInformation Get(string itemId)
        {
            // new Guid throws before any database access when itemId is not a Guid string.
            return Get(new Guid(itemId));
        }


        public VGWebPortalInformation Get(Guid id)
        {
            VGWebPortalInformation webPortalInformation = null;
            Dictionary<string, string> properties = new Dictionary<string, string>();
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = String.Format("SELECT [Name],[Value] FROM [dbo].[vg_WebPortal] Where Id ='{0}' ", id.ToString());

                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // An Id with no rows at all is reported as VGItemNotFoundException.
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            string name = dr.GetString(0);
                            string value = dr.GetString(1);
                            // Dictionary.Add throws if the same Name appears twice for one Id, and
                            // GetString throws on a NULL Value.
                            properties.Add(name, value);
                        }
                    }
                    else throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(id, typeof (VGWebPortalInformation), ConnectionString)));
                }
            }
            // The object starts from two empty strings, and any property without a row keeps its
            // default, so an Id with only some property rows still loads.
            webPortalInformation = new VGWebPortalInformation(id, String.Empty, String.Empty);
            if (properties.ContainsKey("Name"))
                webPortalInformation.Name = properties["Name"];
            if (properties.ContainsKey("Url"))
                webPortalInformation.Url = properties["Url"];
            if (properties.ContainsKey("AllowMultipleIdentity"))
                webPortalInformation.AllowMultipleIdentity = Boolean.Parse(properties["AllowMultipleIdentity"]);
            if (properties.ContainsKey("AllowToRememberPwd"))
                webPortalInformation.AllowToRememberPwd = Boolean.Parse(properties["AllowToRememberPwd"]);
            if (properties.ContainsKey("AllowToSaveLoginInfo"))
                webPortalInformation.AllowToSaveLoginInfo = Boolean.Parse(properties["AllowToSaveLoginInfo"]);
            if (properties.ContainsKey("DaysToSave"))
                webPortalInformation.DaysToSave = Int32.Parse(properties["DaysToSave"]);
            if (properties.ContainsKey("MainPageText"))
                webPortalInformation.MainPageText = properties["MainPageText"];
            if (properties.ContainsKey("LastModification"))
            {
                long modificationTicks = Int64.Parse(properties["LastModification"]);
                webPortalInformation.LastModification = new DateTime(modificationTicks);
            }
            else
            {
                // Without a stored LastModification row, the connection's current time is used, so
                // the value differs on every read.
                webPortalInformation.LastModification = Connection.GetNow();
            }
            return webPortalInformation;
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Ids are collected and the reader is closed before Get runs its own command for each one.
        /// A portal whose Get throws, for instance on unparsable text, is traced and left out
        /// rather than failing the whole list.
        /// </summary>
        public VGCraftList<VGWebPortalInformation> GetAll(int pageIndex, int pageSize)
        {
            List<VGWebPortalInformation> result = new List<VGWebPortalInformation>();
            try
            {
                List<Guid> idList = new List<Guid>();
                using (var cmd = Connection.CreateCommand())
                {

                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT distinct [Id] FROM [dbo].[vg_WebPortal]";
                    using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // Ids are stored as text; a non-Guid value throws here and is
                                // traced and rethrown by the outer catch.
                                string getsid = dr.GetString(0);
                                Guid id = new Guid(getsid);
                                idList.Add(id);
                            }
                        }                        
                    }
                }

                foreach (Guid id in idList)
                {
                    try
                    {
                        VGWebPortalInformation webPortalInformation = Get(id);
                        result.Add(webPortalInformation);
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }
                }
            }
            catch (Exception exception)
            {
                throw VGTrace.TraceException(exception);
            }
            return new VGCraftList<VGWebPortalInformation>(result);
        }

        #endregion

        #region Statistic

        public override VGTableStatistic GetStatistic()
        {
            int count;
            using (var cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Each saved portal has one LastModification row, so COUNT gives the portal count.
                // MAX compares the tick strings as text, which matches numeric order for tick
                // strings of equal length. GETUTCDATE supplies the server's current UTC time.
                cmd.CommandText = "SELECT COUNT([Id]) ,MAX(CONVERT(nvarchar,[Value])),GETUTCDATE() FROM [dbo].[vg_WebPortal] where [Name] = 'LastModification'";
                using (SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        count = (int)dr[0];
                        // With no matching rows, COUNT is 0 and MAX is NULL, so the method returns
                        // before parsing column 1 and uses the server time for both dates.
                        if (count == 0)
                        {
                            var utcNow = (DateTime)dr[2];
                            return new VGTableStatistic(0, utcNow, utcNow);
                        }
                        DateTime lastModification = new DateTime(Int64.Parse((string)dr[1]));
                        DateTime utcNow2 = (DateTime)dr[2];
                        return new VGTableStatistic(count, lastModification, utcNow2);
                    }
                    // An aggregate query yields one row even over an empty table, so this fallback
                    // is reached only when the reader reports no rows.
                    return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                }
            }
        }

        protected override utils.SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Always throws; this table's statistic is produced by GetStatistic above.
            throw new NotSupportedException();
        }

        #endregion
    }
}
