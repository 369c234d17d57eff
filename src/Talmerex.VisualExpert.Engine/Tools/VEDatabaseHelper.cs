using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Checks of the SQL Server connection of the repository, the databases of a server and the
    /// parts of an Oracle data source.
    /// </summary>
    public static class VEDatabaseHelper
    {
        private const string LocalDbPrefix = "(localdb)";

        /// <summary>
        /// True when the last connection checked (HasConnection / CheckConnection) is a LocalDB instance.
        /// </summary>
        public static bool IS_LOCALDB_Connected { get; private set; }

        /// <summary>
        /// Opens a connection; throws when the server can't be reached or refuses the login.
        /// </summary>
        public static void CheckConnection(string connectionString)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
            }
            IS_LOCALDB_Connected = builder.DataSource.StartsWith(LocalDbPrefix, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Checks the connection of the master repository; when the repository database is about to be created
        /// (isCheckDBCreate), only the server is opened, as the catalog may not exist yet.
        /// </summary>
        public static void CheckConnectionForMD(string connectionString, bool isCheckDBCreate)
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
            if (isCheckDBCreate)
            {
                builder.InitialCatalog = string.Empty;
            }
            CheckConnection(builder.ConnectionString);
        }

        /// <summary>
        /// True when the server of the connection string holds a database of that name.
        /// </summary>
        public static bool CheckProjectAlreadyExists(string connectionString, string databaseName)
        {
            return GetAllDatabases(connectionString, includeSystemDatabase: false, excludeUserDatabase: false)
                .Exists(name => string.Equals(name, databaseName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// True when the database holds a project repository: its Repository table has the SchemaVersion row
        /// (as VEProjectDatabaseSetup.CheckDatabaseStatus reads it; the master repository has MasterRepository).
        /// </summary>
        public static bool IsProjectDatabase(string connectionString)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(connectionString))
                using (SqlCommand command = new SqlCommand("SELECT [Data] FROM Repository WHERE Id = @key", connection))
                {
                    command.Parameters.AddWithValue("@key", "SchemaVersion");
                    connection.Open();
                    return !string.IsNullOrEmpty(command.ExecuteScalar() as string);
                }
            }
            catch (SqlException ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        public static bool HasConnection(string connectionString)
        {
            try
            {
                CheckConnection(connectionString);
                return true;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }

        /// <summary>
        /// Names of the databases of the server; the system databases (master, tempdb, model,
        /// msdb) and the user databases are each included on request. The server is asked without
        /// the catalog of the connection string, which may name a database not yet created.
        /// </summary>
        public static List<string> GetAllDatabases(string connectionString, bool includeSystemDatabase, bool excludeUserDatabase)
        {
            List<string> databases = new List<string>();
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                builder.InitialCatalog = string.Empty;
                using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        command.CommandText = "SELECT name, database_id FROM sys.databases ORDER BY name";
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                bool isSystem = Convert.ToInt32(reader.GetValue(1)) <= 4;
                                if ((isSystem && includeSystemDatabase) || (!isSystem && !excludeUserDatabase))
                                {
                                    databases.Add(reader.GetString(0));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return databases;
        }

        /// <summary>
        /// Restarts the LocalDB instance of the repository (SqlLocalDB.exe, Windows) after repeated
        /// connection failures; other servers are left alone.
        /// </summary>
        public static void StartInstallationOfSQLServer(string connectionString)
        {
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                if (!builder.DataSource.StartsWith(LocalDbPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                string instance = builder.DataSource.Substring(LocalDbPrefix.Length).TrimStart('\\');
                ProcessStartInfo startInfo = new ProcessStartInfo("SqlLocalDB.exe", "start \"" + instance + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (Process process = Process.Start(startInfo))
                {
                    process?.WaitForExit(60000);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// A part (HOST, PORT, SID, SERVICE_NAME…) of an Oracle data source: a connect descriptor
        /// "(DESCRIPTION=(ADDRESS=(HOST=…)(PORT=…))(CONNECT_DATA=(SID=…)))" or an easy-connect
        /// "host[:port][/service]". Empty when the data source has no such part.
        /// </summary>
        public static string GetDetailsFromDataSource(string dataSource, string key)
        {
            if (string.IsNullOrEmpty(dataSource) || string.IsNullOrEmpty(key))
            {
                return string.Empty;
            }
            Match match = Regex.Match(dataSource, @"\(\s*" + Regex.Escape(key) + @"\s*=\s*([^)]+?)\s*\)", RegexOptions.IgnoreCase);
            if (match.Success)
            {
                return match.Groups[1].Value;
            }
            if (dataSource.TrimStart().StartsWith("("))
            {
                return string.Empty;
            }
            Match easy = Regex.Match(dataSource.Trim(), @"^(?://)?(?<host>[^:/]+)(?::(?<port>\d+))?(?:/(?<service>.+))?$");
            if (!easy.Success)
            {
                return string.Empty;
            }
            switch (key.ToUpperInvariant())
            {
                case "HOST":
                    return easy.Groups["host"].Value;
                case "PORT":
                    return easy.Groups["port"].Value;
                case "SID":
                case "SERVICE_NAME":
                    return easy.Groups["service"].Value;
                default:
                    return string.Empty;
            }
        }
    }
}
