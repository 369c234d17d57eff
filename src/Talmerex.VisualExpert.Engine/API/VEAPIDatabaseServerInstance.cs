/*
 * Lists the database names on a SQL Server and tries to enable CLR on the engine's project
 * database. GetAllDatabases connects to the master catalog with a SQL login and reads
 * sys.databases sorted by name. TryEnabledCLR opens the engine's project connection and hands it
 * to the macro manager. The engine reference given at construction is the only shared state.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Data;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed class VEAPIDatabaseServerInstance
    {
        private VEEngine _engine;
        public VEAPIDatabaseServerInstance(VEEngine engine)
        {
            _engine = engine;
        }

        internal VEEngine Engine { get { return _engine; } }

        /// <summary>
        /// Returns the names in alphabetical order, paired with a connected flag that is set only
        /// once Open succeeds. Failures are traced and rethrown, so a tuple that is returned always
        /// carries true.
        /// </summary>
        public Tuple<List<String>, bool> GetAllDatabases(String ServerName, String UserName, String Password)
        {
            List<String> dbs = new List<string>();
            bool connected = false;

            SqlConnectionStringBuilder scb = new SqlConnectionStringBuilder();
            // sys.databases is server-wide, so master serves as a neutral starting catalog.
            scb.InitialCatalog = "master";
            scb.DataSource = ServerName;
            scb.UserID = UserName;
            scb.Password = Password;

            try
            {
                using (var projectConnection = new SqlConnection(scb.ConnectionString))
                {
                    using (var command = new SqlCommand("Select name From sys.databases order by name", projectConnection))
                    {
                        projectConnection.Open();
                        connected = true;
                        command.CommandType = CommandType.Text;
                        using (var r = command.ExecuteReader())
                        {
                            // An empty result leaves the list empty rather than failing.
                            if (r.HasRows)
                            {
                                while (r.Read())
                                {
                                    dbs.Add(r.GetString(0));
                                }
                            }
                            r.Close();
                        }
                    }
                    projectConnection.Close();
                }
            }
            catch (Exception ex)
            {

                connected = false;
                VETraceHelper.WriteException(ex);
                throw ex;
            }
            return Tuple.Create(dbs, connected);
        }

        public bool TryEnabledCLR()
        {
            try
            {
                // The connection is disposed on every path, and any exception, whether from
                // opening or from enabling, becomes false.
                using (var projectConnection = new SqlConnection(this.Engine.ProjectDatabaseCS))
                {
                    projectConnection.Open();
                    return VEMacroManager.TryEnableCLR(projectConnection);
                }
            }
            catch (Exception)
            {

                return false;
            }
        }
    }
}
