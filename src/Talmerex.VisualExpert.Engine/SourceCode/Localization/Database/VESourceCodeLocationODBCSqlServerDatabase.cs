/*
 * Connects to SQL Server through ODBC, taking server, database, uid, pwd and trusted_connection
 * from the ODBC connection string. Init runs after the string and serialization constructors. It
 * registers the initial database in Databases and, once several are tracked, strips the database
 * key so the stored string addresses the server only. Per-database and master strings are made by
 * removing the database key and appending DATABASE=name. The same keys feed the SMO Server and the
 * identifying hash, and timeouts are resolved once and cached in instance properties.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    using Microsoft.SqlServer.Management.Common;
    using Microsoft.SqlServer.Management.Smo;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
    using Talmerex.VisualExpert.Engine.Tools;
    using ProtoBuf;
    using System;
    using System.Configuration;
    using System.Data.Common;
    using System.Data.Odbc;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a SQL Server Database via an ODBC connection
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationODBCSqlServerDatabase : VESourceCodeLocationSqlServerDatabaseCore<OdbcConnection, OdbcException>, IVEExecutionPlanProvider
    {
        #region Constructor

        public VESourceCodeLocationODBCSqlServerDatabase(string connectionString)
            : base(connectionString)
        {
            // The name is the server, plus "-" and the database when one is given.
            // server=SRV;database=Sales gives "SRV-Sales", and no database gives "SRV".
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(connectionString);

            this._name = GetDataSource(builder);

            string catalog = GetInitialCatalog(builder);

            if (!string.IsNullOrEmpty(catalog)) this._name = this._name + "-" + catalog;

            // Init may rewrite ConnectionString, so the name set above reflects the string as
            // passed in, including its database key.
            this.Init();
        }

        private VESourceCodeLocationODBCSqlServerDatabase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Deserialized instances also run Init, which recreates the comparer and recomputes
            // PerformanceStatus from the restored connection string.
            this.Init();
        }

        /// <summary>
        /// This constructor skips Init, so no database registration or performance status check
        /// happens.
        /// </summary>
        public VESourceCodeLocationODBCSqlServerDatabase()
            : base()
        {

        }

        #endregion

        #region Overrides

        protected override OdbcConnection GetConnection()
        {
            OdbcConnection connection = new OdbcConnection(this.ConnectionString);

            // Zero means unresolved. A missing AppSettings value converts to 0 and leads to the
            // 180-second default, and the result is cached, so configuration is read only until a
            // nonzero value is stored.
            if (this.ODBCConnectionTimeout == 0)
            {
                this.ODBCConnectionTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ODBCConnectionTimeout"]);

                if (this.ODBCConnectionTimeout == 0)
                {
                    this.ODBCConnectionTimeout = 180;
                    VETraceHelper.Write("ODBCConnectionTimeout AppSettings not found. Setting default value to {0}", this.ODBCConnectionTimeout);
                }
            }

            connection.ConnectionTimeout = this.ODBCConnectionTimeout;

            return connection;
        }

        /// <summary>
        /// Resolves the timeout as the parameterless overload does, but opens on the given string
        /// instead of ConnectionString, for example one from GetMasterConnectionString.
        /// </summary>
        protected override OdbcConnection GetConnection(string connectionString)
        {
            OdbcConnection connection = new OdbcConnection(connectionString);

            if (this.ODBCConnectionTimeout == 0)
            {
                this.ODBCConnectionTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ODBCConnectionTimeout"]);

                if (this.ODBCConnectionTimeout == 0)
                {
                    this.ODBCConnectionTimeout = 180;
                    VETraceHelper.Write("ODBCConnectionTimeout AppSettings not found. Setting default value to {0}", this.ODBCConnectionTimeout);
                }
            }

            connection.ConnectionTimeout = this.ODBCConnectionTimeout;

            return connection;

        }

        /// <summary>
        /// CommandTimeout is resolved and cached here and assigned to the command.
        /// </summary>
        protected override DbCommand GetCommand(OdbcConnection connection)
        {
            OdbcCommand command = new OdbcCommand();

            command.Connection = connection;

            // The default is 100 seconds when the setting is missing or 0; a non-numeric setting
            // makes Convert.ToInt32 throw.
            if (this.ODBCCommandTimeout == 0)
            {
                this.ODBCCommandTimeout = Convert.ToInt32(ConfigurationManager.AppSettings["ODBCCommandTimeout"]);

                if (this.ODBCCommandTimeout == 0)
                {
                    this.ODBCCommandTimeout = 100;
                    VETraceHelper.Write("ODBCCommandTimeout AppSettings not found. Setting default value to {0}", this.ODBCCommandTimeout);
                }
            }

            command.CommandTimeout = this.ODBCCommandTimeout;

            return command;
        }

        protected override DbConnectionStringBuilder GetConnectionStringBuilder()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);
            return builder;

        }

        /// <summary>
        /// Appends DATABASE to the ConnectionString after any existing database key has been
        /// removed from it.
        /// </summary>
        protected override DbConnectionStringBuilder GetConnectionStringBuilder(string databaseName)
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);

            // Builder keys match case-insensitively, so "Database" or "DATABASE" is removed as
            // well. For example, server=SRV;database=A with databaseName B yields a builder
            // holding server=SRV and DATABASE=B.
            if (builder.ContainsKey("database"))
            {
                builder.Remove("database");
            }

            string connectionString = builder.ConnectionString;
            connectionString += string.Format(";DATABASE={0};", databaseName);

            builder = new OdbcConnectionStringBuilder(connectionString);

            return builder;
        }

        protected override string GetDatabaseName()
        {
            // Uses the constructor's "server-database" format but reads the current
            // ConnectionString. After Init has stripped the database key, only the server is
            // returned.
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);
            var dataSource = GetDataSource(builder);
            string initCatalog = GetInitialCatalog(builder);
            if (!string.IsNullOrEmpty(initCatalog)) dataSource = dataSource + "-" + initCatalog;
            return dataSource;
        }

        protected override void SetDefaultServerInfo(SqlServerSetup sqlServerSetup)
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);
            var dataSource = GetDataSource(builder);
            string initCatalog = GetInitialCatalog(builder);

            // Database is empty when the string names none; Scheme is always set to "dbo".
            sqlServerSetup.Database = initCatalog;
            sqlServerSetup.Server = dataSource;
            sqlServerSetup.Scheme = "dbo";
        }

        protected override void Init()
        {
            try
            {
                // The comparer must exist before the Databases lookup below, which uses it.
                this.databaseNameComparer = new VEDatabaseNameComparer();

                // The catch only logs, so if anything below throws, the status stays
                // NeedInstallation.
                this.PerformanceStatus = VEPerformanceStatus.NeedInstallation;

                OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);
                string initCatalogName = GetInitialCatalog(builder);

                if (!string.IsNullOrWhiteSpace(initCatalogName))
                {
                    // The initial database is not added again when the comparer already finds a
                    // match, for example when Init runs on a deserialized instance.
                    if (!this.Databases.Contains(initCatalogName, this.databaseNameComparer))
                    {
                        this.Databases.Add(initCatalogName);
                    }

                    // With two or more databases the database key is removed, making
                    // ConnectionString server-level; each database is then reached through
                    // GetConnectionStringBuilder(databaseName). With one database the key is kept.
                    if (this.Databases.Count > 1)
                    {
                        if (builder.ContainsKey("database"))
                        {
                            builder.Remove("database");
                        }

                    }

                    // Databases holds at least the initial database at this point, so
                    // ConnectionString is rewritten to the builder's normalized form whenever an
                    // initial database exists.
                    if (this.Databases.Count > 0)
                    {
                        this.ConnectionString = builder.ConnectionString;
                    }
                }

                // This is reached only when no step above threw.
                this.PerformanceStatus = GetTSQLPerformanceStatus();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// GetInitialCatalog already returns empty rather than null, so the result is the database
        /// value or an empty string. After Init strips the key for several databases, this is
        /// empty.
        /// </summary>
        protected override string GetInitialCatelogName()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(ConnectionString);
            string initCatalog = GetInitialCatalog(builder);
            if (!string.IsNullOrEmpty(initCatalog)) return initCatalog;

            return string.Empty;
        }

        public override void CheckConnection()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);

            // The server-level check uses a 10-second timeout, while the per-database opens below
            // keep the connection's default. Any failure propagates, and the first failing
            // database stops the loop.
            using (OdbcConnection odbcConnection = new OdbcConnection(builder.ConnectionString))
            {
                odbcConnection.ConnectionTimeout = 10;
                odbcConnection.Open();
                odbcConnection.Close();
            }

            foreach (string name in this.Databases)
            {
                // builder is replaced on each pass, so this removes the DATABASE added for the
                // previous database before the next one is appended.
                if (builder.ContainsKey("database"))
                {
                    builder.Remove("database");
                }

                string connectionString = builder.ConnectionString;
                connectionString += string.Format(";DATABASE={0};", name);

                builder = new OdbcConnectionStringBuilder(connectionString);

                using (OdbcConnection odbcConnection = new OdbcConnection(builder.ConnectionString))
                {
                    odbcConnection.Open();
                    odbcConnection.Close();
                }
            }
        }

        protected override string GetMasterConnectionString(string connectionString)
        {
            // For server=SRV;database=Sales;uid=u this yields server=SRV, uid=u and
            // DATABASE=master, keeping every key except the old database.
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(connectionString);

            if (builder.ContainsKey("database"))
            {
                builder.Remove("database");
            }

            string masterConnectionString = builder.ConnectionString;
            masterConnectionString += string.Format(";DATABASE={0};", "master");

            builder = new OdbcConnectionStringBuilder(masterConnectionString);

            return builder.ConnectionString;
        }

        /// <summary>
        /// Builds an SMO Server from the ODBC keys. Windows authentication is used unless
        /// trusted_connection says otherwise or, when it is absent, a uid is given.
        /// </summary>
        protected override Server ConnectToSQLServer()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(ConnectionString);

            var dataSource = GetDataSource(builder);
            string initCatalog = GetInitialCatalog(builder);

            // The SMO Server is addressed by the server key alone; the database is kept in
            // _databaseName instead.
            Server server = new Server(dataSource);

            this._databaseName = initCatalog;

            // Disconnect before connecting to avoid error
            if (server.ConnectionContext.IsOpen) server.ConnectionContext.Disconnect();

            bool integratedSecurity = GetIntegratedSecurity(builder);

            if (integratedSecurity)
            {
                server.ConnectionContext.LoginSecure = true;
            }
            else
            {
                // A missing uid or pwd is passed on as an empty string instead of failing here.
                string userId = GetUserId(builder);
                string password = GetPassword(builder);

                server.ConnectionContext.LoginSecure = false;
                server.ConnectionContext.Login = userId;
                server.ConnectionContext.Password = password;
            }

            return server;
        }

        protected override string GetUserId()
        {
            try
            {
                OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);
                // A parse failure is logged and returns null, while a missing uid returns an empty
                // string.
                return GetUserId(builder);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        public override int GetUniqueHashCode()
        {
            OdbcConnectionStringBuilder builder = new OdbcConnectionStringBuilder(this.ConnectionString);

            var dataSource = GetDataSource(builder);

            // Server SRV with Databases A and B hashes "SqlServer_SRV\0A,B". The separator keeps
            // server and database text apart, credentials are ignored, and listing the databases
            // in another order changes the hash.
            string hashStr = "SqlServer_" + dataSource + "\0" + string.Join(",", this.Databases);

            return hashStr.GetHashCode();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Each helper below reads one key, matched case-insensitively, and returns an empty string
        /// when the key is absent.
        /// </summary>
        private static string GetPassword(OdbcConnectionStringBuilder builder)
        {
            object pwd;
            builder.TryGetValue("pwd", out pwd);

            if (pwd != null) return pwd.ToString(); else return string.Empty;
        }

        private static string GetUserId(OdbcConnectionStringBuilder builder)
        {
            object uid;
            builder.TryGetValue("uid", out uid);

            if (uid != null) return uid.ToString(); else return string.Empty;
        }

        /// <summary>
        /// When trusted_connection is absent this returns true, meaning integrated security, unless
        /// a uid is given. Only
        /// the value "yes", compared case-insensitively, counts as true when the key is present.
        /// </summary>
        private static bool GetIntegratedSecurity(OdbcConnectionStringBuilder builder)
        {
            object integratedSecurity;
            builder.TryGetValue("trusted_connection", out integratedSecurity);

            // trusted_connection=Yes gives true and trusted_connection=true gives false. With the
            // key absent, uid=app gives false, and no uid gives true.
            if (integratedSecurity != null) return integratedSecurity.ToString().ToLowerInvariant() == "yes" ? true : false; else return string.IsNullOrEmpty(GetUserId(builder));
        }

        private static string GetInitialCatalog(OdbcConnectionStringBuilder builder)
        {
            object database;
            builder.TryGetValue("database", out database);

            if (database != null) return database.ToString(); else return string.Empty;
        }

        private static string GetDataSource(OdbcConnectionStringBuilder builder)
        {
            object server;
            builder.TryGetValue("server", out server);

            if (server != null) return server.ToString(); else return string.Empty;
        }

        #endregion
    }
}
