/*
 * Manages a schema inside an Oracle database: whether it is reachable, which tables exist, what
 * schema and content versions are stored, and whether the account may create objects. It installs,
 * upgrades or removes the schema by running SQL scripts embedded in the assembly.
 * MigrateSchemaRepository calls CheckRepositoryVersion in a loop and runs Install.sql or a
 * version-named upgrade script until nothing but content creation remains. CreateRepository then
 * writes the 'repository' row itself. Statements go through the shared Connection, except
 * IsOnline, CreateDatabase and CheckConnection, which open their own OracleConnection.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Database;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.Oracle.Repository.Configuration;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Repository.Configuration;
    using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// The repository's own rows in vg_Repository ('repository', 'schemaVersion'), the schema checks and the schema
    /// installation; the Oracle form of the SQL Server repository's VGSqlServerRepositoryEntityManager. The schema
    /// scripts are embedded as Talmerex.VisualGuard.Security.Oracle.FileMigration.&lt;file&gt;, in which
    /// &lt;VISUAL_GUARD_SCHEMA&gt; stands for the configured schema.
    /// </summary>
    internal class VGOracleRepositoryEntityManager : VGOracleEntityManagerBase, VGIRepositoryEntityManager
    {
        private const string RepositoryTable = "vg_Repository";
        /// <summary>
        /// The Oracle error number raised when a table or view does not exist.
        /// CheckRepositoryVersion treats it as a schema that has not been created.
        /// </summary>
        private const int TableOrViewDoesNotExist = 942;

        internal VGOracleRepositoryEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        public bool IsOnline()
        {
            try
            {
                // A throwaway connection with a 2-second timeout is used instead of the shared
                // Connection, so an unreachable server is reported quickly.
                OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(ConnectionString);
                builder.ConnectionTimeout = 2;
                using (OracleConnection connection = new OracleConnection(builder.ConnectionString))
                {
                    connection.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                return false;
            }
        }

        /// <summary>Counts the rows of the main tables: none readable = no schema, all readable = schema with or without data.</summary>
        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            bool isRepositoryExist = false;
            int errorCount = 0;
            string[] tableNames = { "vg_Users", "vg_Repository", "vg_Roles", "vg_Applications", "vg_Credentials", "vg_Permissions", "vg_PermissionSets", "vg_Folders", "vg_Log" };
            foreach (string tableName in tableNames)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // The table name goes through PrepareSqlForTableName, so the count targets the
                    // configured schema; a missing table raises an OracleException that is counted
                    // below.
                    cmd.CommandText = "SELECT COUNT(*) FROM " + PrepareSqlForTableName(tableName);
                    try
                    {
                        int entryCount = Convert.ToInt32(cmd.ExecuteScalar());
                        // vg_Repository always holds the schema version row, so only a second row means content.
                        if (entryCount > (tableName == RepositoryTable ? 1 : 0))
                        {
                            isRepositoryExist = true;
                        }
                    }
                    catch (OracleException ex)
                    {
                        VGTrace.TraceException(ex);
                        errorCount++;
                    }
                }
            }
            // Worked case: all 9 tables failing gives DatabaseNotCreated; 0 failures gives a
            // created status; any count between, such as 3 of 9, gives DatabasePartiallyCreated.
            if (errorCount == tableNames.Length)
            {
                return VGDatabaseExistenceStatus.DatabaseNotCreated;
            }
            if (errorCount == 0)
            {
                return isRepositoryExist ? VGDatabaseExistenceStatus.DatabaseCreatedWithData : VGDatabaseExistenceStatus.DatabaseCreatedWithoutData;
            }
            return VGDatabaseExistenceStatus.DatabasePartiallyCreated;
        }

        public DateTime GetNow()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT SYS_EXTRACT_UTC(SYSTIMESTAMP) FROM DUAL";
                // SYS_EXTRACT_UTC turns the server's SYSTIMESTAMP into UTC, SpecifyKind marks the
                // value as Utc, and the result then passes through Connection.GetDateFormated.
                DateTime dt = DateTime.SpecifyKind(Convert.ToDateTime(cmd.ExecuteScalar(), CultureInfo.InvariantCulture), DateTimeKind.Utc);
                return Connection.GetDateFormated(dt);
            }
        }

        private string ReadVersion(string id)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"Version\" FROM {0} WHERE \"Id\" = :p_Id", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id));
                object value = cmd.ExecuteScalar();
                // A missing row (null scalar) and a NULL Version column both come back as null,
                // and callers decide what null means.
                return value == null || value == DBNull.Value ? null : (string)value;
            }
        }

        public Version GetSchemaVersion()
        {
            string strVersion = ReadVersion("schemaVersion");
            try
            {
                // new Version(null) throws as well, so a missing schemaVersion row also ends in
                // VGInvalidRepositoryException.
                return new Version(strVersion);
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadSchemaVersion(strVersion), ex));
            }
        }

        public VGIRepositoryInformation GetRepositoryInformation()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} WHERE \"Id\" = 'repository'", RepositoryTable);
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        DateTime timeStamp = reader.GetDateTime(0);
                        // The Data column is cast directly to a byte array, so a NULL blob in this
                        // row is not mapped to null here.
                        VGIRepositoryInformation repository = Deserialize<VGIRepositoryInformation>((byte[])reader[1]);
                        repository.TimeStamp = timeStamp;
                        return repository;
                    }
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound("repository", "RepositoryInformation", ConnectionString)));
                }
            }
        }

        /// <summary>The database and host the session is connected to, and the schema; the pair database|host identifies the store.</summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT SYS_CONTEXT('USERENV', 'DB_NAME'), SYS_CONTEXT('USERENV', 'SERVER_HOST') FROM DUAL";
                    using (OracleDataReader reader = cmd.ExecuteReader())
                    {
                        if (!reader.Read())
                        {
                            throw VGTrace.TraceException(new VGInvalidOperationException("Error while getting repository unique identifier details"));
                        }
                        string dbname = reader.GetString(0);
                        string serverName = reader.GetString(1);
                        VGRepositoryStoreInformation store = new VGRepositoryStoreInformation();
                        store.SetProperty(VGRepositoryStoreInformation.StoreInfo.DatabaseName, dbname);
                        store.SetProperty(VGRepositoryStoreInformation.StoreInfo.ServerName, serverName);
                        store.SetProperty(VGRepositoryStoreInformation.StoreInfo.SchemaName, Connection.Schema);
                        // IsClustered is stored as the invariant text of a bool ("True" or
                        // "False"), and it costs one more query, on V$PARAMETER.
                        store.SetProperty(VGRepositoryStoreInformation.StoreInfo.IsClustered,
                            Convert.ToString(GetRepositoryInfoType() == VGRepositoryInfoType.Cluster, CultureInfo.InvariantCulture));
                        // Worked case: database ORCL on host dbhost01 gives the identifier
                        // "ORCL|dbhost01"; the schema is not part of it.
                        store.SetUniqueIdentifier(dbname + "|" + serverName);
                        return store;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the no-row case thrown just above, is traced and returned
                // as an error object with IsError set, instead of being thrown.
                VGTrace.TraceException(new VGInvalidOperationException("Error while getting repository unique identifier details::", ex));
                return new VGRepositoryStoreInformation() { IsError = true, ExceptionObject = ex };
            }
        }

        /// <summary>What the repository needs: its schema created or upgraded, its content created or upgraded, or nothing.</summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            string strVersion;
            try
            {
                strVersion = ReadVersion("schemaVersion");
            }
            catch (OracleException ex) when (ex.Number == TableOrViewDoesNotExist)
            {
                return VGRepositoryUpgradeAction.SchemaCreationNeeded;
            }
            Version currentSchemaVersion;
            try
            {
                currentSchemaVersion = new Version(strVersion ?? "2.1.701.10");
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadSchemaVersion(strVersion), ex));
            }
            // Checks run in order: the schema version first, then the console-only minimum, then
            // the content version; the first one that applies decides the result.
            if (VGProductInformation.MinimumSchemaVersion > currentSchemaVersion)
            {
                return VGRepositoryUpgradeAction.SchemaUpgradeNeeded;
            }
            if (checkForConsole && VGProductInformation.MinimumSchemaVersionForConsole > currentSchemaVersion)
            {
                return VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole;
            }
            // The content version is read from the 'repository' row; without that row, the schema
            // is in place but the content still has to be created.
            strVersion = ReadVersion("repository");
            if (strVersion == null)
            {
                return VGRepositoryUpgradeAction.RepositoryContentCreationNeeded;
            }
            try
            {
                if (VGProductInformation.MinimumRepositoryVersion > new Version(strVersion))
                {
                    return VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded;
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadRepositoryVersion(strVersion), ex));
            }
            return VGRepositoryUpgradeAction.NoUpgradeNeeded;
        }

        /// <summary>Tries each kind of object the schema script creates (table, procedure, role) and drops it again.</summary>
        public bool CanCreateRepository()
        {
            // step records the statement in progress, so the error message names which operation
            // the account is not allowed to perform.
            string step = null;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                try
                {
                    step = "CREATE TABLE";
                    cmd.CommandText = "CREATE TABLE " + PrepareSqlForTableName("vg_Temp$$$") + " (\"Id\" NVARCHAR2(256))";
                    cmd.ExecuteNonQuery();
                    step = "DROP TABLE";
                    cmd.CommandText = "DROP TABLE " + PrepareSqlForTableName("vg_Temp$$$");
                    cmd.ExecuteNonQuery();
                    step = "CREATE PROCEDURE";
                    cmd.CommandText = "CREATE PROCEDURE " + PrepareSqlForTableName("vg_tempsp$$$") + " AS BEGIN NULL; END;";
                    cmd.ExecuteNonQuery();
                    step = "DROP PROCEDURE";
                    cmd.CommandText = "DROP PROCEDURE " + PrepareSqlForTableName("vg_tempsp$$$");
                    cmd.ExecuteNonQuery();
                    step = "CREATE ROLE";
                    cmd.CommandText = "CREATE ROLE \"vg_Temp\"";
                    cmd.ExecuteNonQuery();
                    step = "DROP ROLE";
                    cmd.CommandText = "DROP ROLE \"vg_Temp\"";
                    cmd.ExecuteNonQuery();
                }
                catch (OracleException ex)
                {
                    VGTrace.TraceException(ex);
                    throw new InvalidOperationException(SR.ExceptionInvalidCreationOperation(step, ex.Message), ex);
                }
            }
            // The method never returns false: it either returns true or throws
            // InvalidOperationException.
            return true;
        }

        private void WriteRepositoryRow(VGIRepositoryInformation repository, bool insert)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                // The key 'repository' is a literal in both statements, so only p_Version, p_Name,
                // p_Data and p_LastModification are bound, by name.
                cmd.CommandText = insert
                    ? PrepareSql("INSERT INTO {0} (\"Id\", \"Version\", \"Name\", \"Data\", \"LastModification\") VALUES ('repository', :p_Version, :p_Name, :p_Data, :p_LastModification)", RepositoryTable)
                    : PrepareSql("UPDATE {0} SET \"Version\" = :p_Version, \"Name\" = :p_Name, \"Data\" = :p_Data, \"LastModification\" = :p_LastModification WHERE \"Id\" = 'repository'", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, VGProductInformation.VersionForNewRepository.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, repository.Name));
                cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(repository)));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, repository.TimeStamp));
                cmd.ExecuteNonQuery();
            }
        }

        public VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            repository.TimeStamp = Connection.GetNow();
            WriteRepositoryRow(repository, true);
            return repository;
        }

        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            repository.TimeStamp = this.GetNow();
            WriteRepositoryRow(repository, false);
            return repository;
        }

        /// <summary>
        /// Creates the schema with the install script when there is none; a schema of an older version needs the upgrade
        /// script of its version, and none is embedded in this assembly.
        /// </summary>
        public void MigrateSchemaRepository(VGISchemaMigration proxy)
        {
            VGRepositoryManager repositoryManager = proxy as VGRepositoryManager;
            // The starting value only makes the loop run at least once; every pass replaces it
            // with a fresh CheckRepositoryVersion result.
            VGRepositoryUpgradeAction migrationAction = VGRepositoryUpgradeAction.RepositoryContentCreationNeeded;
            while (migrationAction != VGRepositoryUpgradeAction.NoUpgradeNeeded)
            {
                if (repositoryManager != null)
                {
                    repositoryManager.ProgressReporter.Secondary.SetProgress(0, 1, "Checking Repository Version..");
                }
                // The version is checked again after each script, so an install followed by a run
                // of upgrades proceeds one script per pass until the schema reaches the minimum.
                migrationAction = this.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion, VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);
                if (migrationAction == VGRepositoryUpgradeAction.SchemaCreationNeeded)
                {
                    if (repositoryManager != null)
                    {
                        repositoryManager.ProgressReporter.Secondary.SetProgress(0, 1, "Executing Install.sql for schema creation..");
                    }
                    // SchemaParameters supplies the configured schema for the placeholder inside
                    // the script text.
                    Connection.ExecuteSql(GetMigrationSqlText("Install.sql"), SchemaParameters(), false);
                }
                else if (migrationAction == VGRepositoryUpgradeAction.SchemaUpgradeNeeded || migrationAction == VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole)
                {
                    Version currentVersion = this.GetSchemaVersion();
                    string fileName = string.Format(CultureInfo.InvariantCulture, "Upgrade{0}.sql", currentVersion.ToString().Replace('.', '_'));
                    Connection.ExecuteSql(GetMigrationSqlText(fileName), SchemaParameters(), false);
                }
                else
                {
                    // The repository content itself is created by the caller (CreateRepository).
                    migrationAction = VGRepositoryUpgradeAction.NoUpgradeNeeded;
                }
            }
        }

        private Dictionary<string, string> SchemaParameters()
        {
            // Maps the placeholder key, VGOracleRepositoryConnection.DefaultSchemaName, to the
            // schema of the current connection.
            return new Dictionary<string, string> { { VGOracleRepositoryConnection.DefaultSchemaName, Connection.Schema } };
        }

        private string GetMigrationSqlText(string fileName)
        {
            string resourceName = "Talmerex.VisualGuard.Security.Oracle.FileMigration." + fileName;
            // Resource names are the assembly's default namespace, then the folder, then the file
            // name, so a renamed or moved script is not found and this returns null.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            if (stream == null)
            {
                throw new InvalidDataException(string.Format("Does not found the sql data name {0}.", resourceName));
            }
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>Oracle has no database to create inside a server: the schema (user) must exist, its objects are created by MigrateSchemaRepository.</summary>
        public void CreateDatabase(VGICreateStorageInfo creator)
        {
            using (OracleConnection connection = new OracleConnection(ConnectionString))
            {
                connection.Open();
                using (OracleCommand cmd = connection.CreateCommand())
                {
                    // Oracle stores unquoted user names in upper case, so the configured schema
                    // must match the stored case exactly for the count to find it.
                    cmd.CommandText = "SELECT COUNT(*) FROM ALL_USERS WHERE USERNAME = :p_Schema";
                    cmd.Parameters.Add(CreateInputParam("p_Schema", OracleDbType.Varchar2, Connection.Schema));
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        throw new InvalidOperationException(string.Format("The Oracle schema '{0}' does not exist.", Connection.Schema));
                    }
                }
            }
        }

        /// <summary>The database users granted one of the repository's roles who are not repository users yet.</summary>
        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            List<VGDBUser> users = new List<VGDBUser>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                // The four role names are compared exactly as written, and anyone whose GRANTEE
                // already appears as a Name in vg_Users is left out.
                cmd.CommandText = "SELECT DISTINCT GRANTEE FROM DBA_ROLE_PRIVS WHERE GRANTED_ROLE IN ('vg_FullAccess', 'vg_BasicAccess', 'vg_DeveloperAccess', 'vg_UserAdminAccess') " +
                    "AND GRANTEE NOT IN (SELECT \"Name\" FROM " + PrepareSqlForTableName("vg_Users") + ") ORDER BY GRANTEE";
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        users.Add(new VGDBUser(reader.GetString(0)));
                    }
                }
            }
            return new VGCraftList<VGDBUser>(users);
        }

        public string GetCurrentUser()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT USER FROM DUAL";
                // SELECT USER returns the name of the account the session is logged in as.
                return cmd.ExecuteScalar().ToString();
            }
        }

        public void DeleteStorage()
        {
            Connection.ExecuteSql(GetMigrationSqlText("Uninstall.sql"), SchemaParameters(), false);
        }

        public void DeleteRecordsByEntity(VGEntityStorage entity)
        {
            string[] tables;
            switch (entity)
            {
                case VGEntityStorage.Adfs: tables = new[] { "vg_AdfsServer" }; break;
                case VGEntityStorage.Application: tables = new[] { "vg_IdentityAppClient", "vg_Applications" }; break;
                case VGEntityStorage.Credential: tables = new[] { "vg_Credentials" }; break;
                case VGEntityStorage.Domain: tables = new[] { "vg_Domains" }; break;
                case VGEntityStorage.Folder: tables = new[] { "vg_Folders" }; break;
                case VGEntityStorage.Group: tables = new[] { "vg_Group_Roles", "vg_Group_Users", "vg_Group" }; break;
                case VGEntityStorage.Log: tables = new[] { "vg_Log" }; break;
                case VGEntityStorage.Module: tables = new[] { "vg_Module_Profile", "vg_Modules" }; break;
                case VGEntityStorage.Permission: tables = new[] { "vg_Permissions" }; break;
                case VGEntityStorage.PermissionSet: tables = new[] { "vg_PermissionSets" }; break;
                // This empties the whole of vg_Repository, including the schemaVersion and
                // 'repository' rows that the version checks read.
                case VGEntityStorage.Repository: tables = new[] { RepositoryTable }; break;
                case VGEntityStorage.Role: tables = new[] { "vg_Users_Roles", "vg_Group_Roles", "vg_Group_Users", "vg_Roles" }; break;
                case VGEntityStorage.User: tables = new[] { "vg_Users_Roles", "vg_UserProfileValues", "vg_Users" }; break;
                case VGEntityStorage.Webportal: tables = new[] { "vg_WebPortal" }; break;
                case VGEntityStorage.WebUserInterface: tables = new[] { "vg_WebUserInterface" }; break;
                case VGEntityStorage.Token: tables = new[] { "vg_Tokens" }; break;
                case VGEntityStorage.ProfileAttribute: tables = new[] { "vg_Module_Profile", "vg_UserProfileValues", "vg_UserProfileAttribute" }; break;
                case VGEntityStorage.RoleProfileAttribute: tables = new[] { "vg_RoleProfileAttribute", "vg_RoleProfileValues" }; break;
                case VGEntityStorage.GroupProfileAttribute: tables = new[] { "vg_GroupProfileAttribute", "vg_GroupProfileValues" }; break;
                case VGEntityStorage.WorkflowProcess: tables = new[] { "vg_WorkFlowProcess" }; break;
                case VGEntityStorage.IdentityServers: tables = new[] { "vg_IdentityServer" }; break;
                case VGEntityStorage.IdentityClients: tables = new[] { "vg_IdentityAppClient" }; break;
                // An entity with no case here deletes nothing and raises no error.
                default: tables = new string[0]; break;
            }
            foreach (string table in tables)
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    // Each DELETE has no WHERE clause and empties the whole table, and the tables
                    // are emptied one at a time in the order listed above.
                    cmd.CommandText = "DELETE FROM " + PrepareSqlForTableName(table);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Opens the configured connection and reads vg_Repository and vg_Users: what is missing tells whether the store
        /// needs its schema or a first administrator.
        /// </summary>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            VGOracleRepositoryData oracleData = connectionData as VGOracleRepositoryData;
            if (oracleData == null)
            {
                return VGConnectionStorageStatus.NeedDatabase;
            }
            string connectionString = oracleData.GetUncryptedConnectionString();
            // A configured schema becomes a quoted prefix, e.g. VG gives "VG"."vg_Repository";
            // with no schema the table is looked up in the login user's own schema.
            string schema = string.IsNullOrEmpty(oracleData.Schema) ? string.Empty : "\"" + oracleData.Schema + "\".";
            using (OracleConnection connection = new OracleConnection(connectionString))
            {
                try
                {
                    // The statuses follow the order of the checks: no connection gives
                    // NeedDatabase, an unreadable vg_Repository gives NeedSchema, and an empty or
                    // unreadable vg_Users gives NeedMasterAdmin.
                    connection.Open();
                }
                catch (Exception ex)
                {
                    VGTrace.WriteWarning("Status: ConnectionFailed. DisplayInformation: " + oracleData.DisplayInformation, "VGOracleRepositoryEntityManager", "CheckConnection");
                    VGTrace.TraceException(ex);
                    return VGConnectionStorageStatus.NeedDatabase;
                }
                using (OracleCommand command = connection.CreateCommand())
                {
                    try
                    {
                        command.CommandText = "SELECT COUNT(*) FROM " + schema + "\"vg_Repository\"";
                        command.ExecuteScalar();
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                        return VGConnectionStorageStatus.NeedSchema;
                    }
                    try
                    {
                        command.CommandText = "SELECT COUNT(*) FROM " + schema + "\"vg_Users\"";
                        // Zero users counts as a schema with no administrator yet, the same
                        // outcome as a vg_Users table that cannot be read.
                        if (Convert.ToInt32(command.ExecuteScalar()) <= 0)
                        {
                            return VGConnectionStorageStatus.NeedMasterAdmin;
                        }
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                        return VGConnectionStorageStatus.NeedMasterAdmin;
                    }
                }
            }
            return VGConnectionStorageStatus.Success;
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(RepositoryTable);
        }

        /// <summary>Statistics of the 'repository' row alone.</summary>
        public override VGTableStatistic GetStatistic()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\"), MAX(\"LastModification\"), SYS_EXTRACT_UTC(SYSTIMESTAMP) FROM {0} WHERE \"Id\" = 'repository'", RepositoryTable);
                // With SequentialAccess, columns must be read in increasing order; both paths
                // below respect that, reading 0 and 2, or 0, 1 and 2.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.Read())
                    {
                        return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                    }
                    // Oracle returns COUNT as a NUMBER, so it is read as a decimal and then
                    // converted to int.
                    int count = Convert.ToInt32(reader.GetDecimal(0));
                    if (count == 0)
                    {
                        // When no row matches, MAX is NULL and column 1 is skipped, because
                        // GetDateTime would throw on it; the database's current UTC time fills
                        // both dates instead.
                        DateTime now = reader.GetDateTime(2);
                        return new VGTableStatistic(0, now, now);
                    }
                    DateTime lastModification = reader.GetDateTime(1);
                    return new VGTableStatistic(count, lastModification, reader.GetDateTime(2));
                }
            }
        }

        /// <summary>A Real Application Clusters database (cluster_database = TRUE) is a cluster; a parameter that can't be read counts as a single instance.</summary>
        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            try
            {
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT VALUE FROM V$PARAMETER WHERE NAME = 'cluster_database'";
                    object val = cmd.ExecuteScalar();
                    // V$PARAMETER may not be readable by the account; the resulting
                    // OracleException is caught below and treated as a single instance.
                    return val != null && string.Equals(val.ToString(), "TRUE", StringComparison.OrdinalIgnoreCase) ? VGRepositoryInfoType.Cluster : VGRepositoryInfoType.Normal;
                }
            }
            catch (OracleException ex)
            {
                VGTrace.TraceException(ex);
                return VGRepositoryInfoType.Normal;
            }
        }
    }
}
