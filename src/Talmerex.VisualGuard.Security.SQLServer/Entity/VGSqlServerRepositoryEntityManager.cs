/*
 * Implements the SQL Server side of repository-level storage management. It answers whether the
 * server is reachable, which repository tables exist and hold data, and whether the schema and
 * content versions are current. It reads and writes the single 'repository' row of vg_Repository
 * as serialized data plus a timestamp. MigrateSchemaRepository calls CheckRepositoryVersion again
 * after each embedded install or upgrade script, so versions climb one script at a time until no
 * schema work remains. Most methods run commands on the shared base Connection. IsOnline,
 * CreateDatabase, CheckConnection and the Azure branch of GetAllDBUser also build their own
 * connection strings and open their own connections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    internal partial class VGSqlServerRepositoryEntityManager : VGSqlServerEntityManagerBase, VGIRepositoryEntityManager
    {
        /// <summary>
        /// Fixed class name passed as the source argument to the VGTrace warnings in
        /// CheckConnection.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGSqlServerRepositoryEntityManager";
            }
        }

        /// <summary>
        /// Passes the repository connection and a true flag to the base class, which holds the
        /// Connection and ConnectionString used by every member below.
        /// </summary>
        internal VGSqlServerRepositoryEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #region IVGRepositoryEntityManager Members

        /// <summary>
        /// Reports reachability by opening and closing a fresh connection. Any exception, whether
        /// from building the connection string or from opening it, is swallowed and turns into
        /// false, so callers never see the cause.
        /// </summary>
        public bool IsOnline()
        {
            try
            {
                SqlConnection connection = null;
                try
                {
                    // Starts from OriginalConnectionString and shortens the timeout so an
                    // unreachable server is reported after about two seconds rather than the
                    // driver default.
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(this.Connection.OriginalConnectionString);
                    builder.ConnectTimeout = 2; // Default = 15

                    connection = new SqlConnection(builder.ConnectionString);
                }
                catch
                {
                    // If the original string cannot be parsed by the builder, falls back to
                    // ConnectionString as-is. That connection keeps whatever timeout it carries.
                    connection = new SqlConnection(ConnectionString);
                }

                // The connection is only opened to prove the server and credentials work. No
                // command is run.
                connection.Open();
                connection.Close();

                return (true);
            }
            catch
            {
            }

            return (false);
        }


        /// <summary>
        /// Classifies the database by probing nine known tables with count(*). A table that is
        /// missing or unreadable raises a SqlException, which is counted as an error rather than
        /// thrown. Only SqlException is caught, so other exceptions escape.
        /// </summary>
        public VGDatabaseExistenceStatus IsDatabaseObjectsExist()
        {
            bool isRepositoryExist = false;
            int errorCount = 0;

            // Nine names, so errorCount reaches tableNames.Length (9) only when every probe
            // failed.
            string[] tableNames = { "vg_Users", "vg_Repository", "vg_Roles", "vg_Applications", "vg_Credentials", "vg_Permissions", "vg_PermissionSets", "vg_Folders", "vg_Log" };

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                foreach (string tableName in tableNames)
                {
                    cmd.CommandText = string.Format("Select count(*) from [dbo].[{0}]", tableName);
                    try
                    {
                        int entryCount = (int)cmd.ExecuteScalar();
                        if (entryCount > 0)
                        {
                            // vg_Repository is treated differently from the other tables. For it,
                            // a single row does not count as data, but any row in any other table
                            // does.
                            if (tableName == "vg_Repository")
                            {
                                // Example: vg_Repository with 1 row and every other table empty
                                // leaves isRepositoryExist false. A second row in vg_Repository,
                                // or one row in vg_Users, sets it true.
                                if (entryCount > 1)
                                {
                                    isRepositoryExist = true;
                                }
                            }
                            else
                            {
                                isRepositoryExist = true;
                            }
                        }
                    }
                    catch (SqlException ex)
                    {
                        // Logs and continues, so one missing table does not stop the remaining
                        // probes.
                        VGTrace.TraceException(ex);
                        errorCount++;
                    }
                }
            }

            // Example: 9 of 9 failures gives DatabaseNotCreated, 0 failures gives one of the two
            // Created results, and 3 failures falls through to DatabasePartiallyCreated.
            if (errorCount == tableNames.Length)
                return (VGDatabaseExistenceStatus.DatabaseNotCreated);

            if (errorCount == 0)
            {
                if (isRepositoryExist)
                    return (VGDatabaseExistenceStatus.DatabaseCreatedWithData);
                else
                    return (VGDatabaseExistenceStatus.DatabaseCreatedWithoutData);
            }

            return (VGDatabaseExistenceStatus.DatabasePartiallyCreated);
        }

        /// <summary>
        /// Asks the server for its UTC clock instead of using the local machine's clock, so every
        /// client stamps rows from one time source.
        /// </summary>
        public DateTime GetNow()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT GETUTCDATE()";
                cmd.CommandType = CommandType.Text;

                // ExecuteScalar returns the value with an unspecified kind, so it is re-marked as
                // UTC before being handed to the connection's GetDateFormated.
                DateTime dt = DateTime.SpecifyKind((DateTime)cmd.ExecuteScalar(), DateTimeKind.Utc);

                return this.Connection.GetDateFormated(dt);
            }
        }

        /// <summary>
        /// Reads the 'schemaVersion' row of vg_Repository and parses it as a Version. The error
        /// path covers a missing row as well as bad text.
        /// </summary>
        public Version GetSchemaVersion()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Version] FROM [dbo].[vg_Repository] WHERE [Id] = 'schemaVersion'";
                // With no matching row ExecuteScalar returns null, and new Version(null) throws.
                // Both that case and an unparsable string end in VGInvalidRepositoryException.
                string strVersion = (string)cmd.ExecuteScalar();

                try
                {
                    return new Version(strVersion);
                }
                catch (Exception ex)
                {
                    throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadSchemaVersion(strVersion), ex));
                }
            }
        }

        /// <summary>
        /// Loads the single 'repository' row. It deserializes the Data blob into repository
        /// information and overwrites its TimeStamp with the LastModification column.
        /// </summary>
        public VGIRepositoryInformation GetRepositoryInformation()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = 'repository'";
                cmd.CommandType = CommandType.Text;

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first row is read; any further rows with the same Id are ignored.
                    if (reader.HasRows)
                    {
                        reader.Read();

                        DateTime timeStamp = reader.GetDateTime(0);
                        byte[] buffer = (byte[])reader[1];

                        // The deserialized object's own timestamp is replaced, so LastModification
                        // in the table is the value callers see.
                        VGIRepositoryInformation repository = this.Deserialize<VGIRepositoryInformation>(buffer);
                        repository.TimeStamp = timeStamp;

                        return repository;
                    }

                    // No 'repository' row means nothing is returned; the traced
                    // VGItemNotFoundException is thrown instead.
                    throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound("repository", "RepositoryInformation", this.ConnectionString)));
                }
            }
        }

        /// <summary>
        /// Collects database and server identity for the current connection. Every failure,
        /// including the no-row throw below, is caught by the outer handler and returned as an
        /// object with IsError set instead of propagating.
        /// </summary>
        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            try
            {
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    // One row with the current database id and name, the server's cluster flag and
                    // the server name, aliased so the reader can look columns up by name.
                    cmd.CommandText = "select DB_ID(DB_Name()) as [DB_Id], DB_Name() as [DB_Name], SERVERPROPERTY('IsClustered') as [IsClustered], SERVERPROPERTY('SERVERNAME') as [Server_Name]";
                    cmd.CommandType = CommandType.Text;

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();

                            int dbNameOrdinal = reader.GetOrdinal("DB_Name");
                            int dbIdOrdinal = reader.GetOrdinal("DB_Id");
                            int serverOrdinal = reader.GetOrdinal("Server_Name");
                            int clusterOrdinal = reader.GetOrdinal("IsClustered");
                            bool isCluster = false;
                            // SERVERPROPERTY can yield NULL. Convert.ToBoolean on DBNull throws,
                            // and that case is mapped to false here. An integer 1 converts to true
                            // and 0 to false.
                            try
                            {
                                isCluster = Convert.ToBoolean(reader.GetValue(clusterOrdinal));
                            }
                            catch (Exception)
                            {
                                isCluster = false;
                            }

                            // The database name and server name are required strings; a NULL in
                            // either throws and reaches the outer catch.
                            string dbname = reader.GetString(dbNameOrdinal);
                            string dbId = Convert.ToString(reader.GetValue(dbIdOrdinal));
                            string serverName = reader.GetString(serverOrdinal);
                            VGRepositoryStoreInformation repositoryIdentifier = new VGRepositoryStoreInformation();
                            repositoryIdentifier.SetProperty(VGRepositoryStoreInformation.StoreInfo.DatabaseName, dbname);
                            repositoryIdentifier.SetProperty(VGRepositoryStoreInformation.StoreInfo.ServerName, serverName);
                            repositoryIdentifier.SetProperty(VGRepositoryStoreInformation.StoreInfo.IsClustered, Convert.ToString(isCluster, CultureInfo.InvariantCulture));
                            // Example: database Sales on server SRV01 gives the identifier
                            // "Sales|SRV01", so the same database name on two servers yields
                            // different identifiers.
                            repositoryIdentifier.SetUniqueIdentifier(dbname + "|" + serverName); // Database name follower by server name

                            return repositoryIdentifier;
                        }

                        // This throw sits inside the outer try, so it ends up as the IsError
                        // result below rather than reaching the caller.
                        throw VGTrace.TraceException(new VGInvalidOperationException("Error while getting repository unique identifier details"));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is kept in ExceptionObject so the caller can inspect the cause
                // without a throw.
                VGTrace.TraceException(new VGInvalidOperationException("Error while getting repository unique identifier details::", ex));
                return new VGRepositoryStoreInformation() { IsError = true, ExceptionObject = ex };
            }
        }

        /// <summary>
        /// Decides the next migration step from the stored versions. It returns the first condition
        /// met in this order: schema table missing, schema below the minimum, schema below the
        /// console minimum (only when checkForConsole is true), repository row missing, repository
        /// content below the minimum, otherwise no upgrade. The comparisons read
        /// VGProductInformation's minimums.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole,
                                                                Version MinimumSchemaVersion,
                                                                Version MinimumSchemaVersionForConsole,
                                                                Version MinimumRepositoryVersion)
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "Select Version from dbo.vg_Repository WHERE Id = 'schemaVersion'";

                string strVersion;

                // The first query doubles as an existence probe for vg_Repository itself.
                try
                {
                    strVersion = (string)cmd.ExecuteScalar();
                }
                catch (SqlException ex)
                {
                    // This one error number is read as the table not existing and mapped to
                    // SchemaCreationNeeded. Any other SqlException is rethrown unchanged.
                    if (ex.Number == 208)
                        return (VGRepositoryUpgradeAction.SchemaCreationNeeded);
                    else
                        throw;
                }

                // A table that exists without a 'schemaVersion' row is treated as the fixed oldest
                // version string below. That string matches the first branch of the upgrade chain
                // in MigrateSchemaRepository, so such a database goes through every upgrade
                // script.
                if (strVersion == null)
                {
                    strVersion = "2.1.701.10";
                }

                Version currentSchemaVersion;

                try
                {
                    currentSchemaVersion = new Version(strVersion);
                }
                catch (Exception ex)
                {
                    throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadSchemaVersion(strVersion), ex));
                }

                // Version comparison is numeric per component, so for example 5.1 is below 2015.0
                // even though "5.1" sorts after "2015" as text.
                if (VGProductInformation.MinimumSchemaVersion > currentSchemaVersion)
                {
                    return (VGRepositoryUpgradeAction.SchemaUpgradeNeeded);
                }
                else if (checkForConsole && VGProductInformation.MinimumSchemaVersionForConsole > currentSchemaVersion)
                {
                    // Only reached when the general minimum is satisfied, so console callers get
                    // this result only for schemas between the two minimums.
                    return (VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole);
                }
                else
                {
                    // The same command object is reused, and only its text changes, to read the
                    // content version stored on the 'repository' row.
                    cmd.CommandText = "Select Version from dbo.vg_Repository WHERE Id = 'repository'";
                    strVersion = (string)cmd.ExecuteScalar();
                    // No 'repository' row means the schema is current but the content was never
                    // written.
                    if (strVersion == null)
                    {
                        return (VGRepositoryUpgradeAction.RepositoryContentCreationNeeded);
                    }
                    else
                    {
                        try
                        {
                            // A content version at or above the minimum falls out of the if and
                            // reaches NoUpgradeNeeded at the end of the method.
                            if (VGProductInformation.MinimumRepositoryVersion > new Version(strVersion))
                            {
                                return VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded;
                            }
                        }
                        catch (Exception ex)
                        {
                            throw VGTrace.TraceException(new VGInvalidRepositoryException(SR.UnableToReadRepositoryVersion(strVersion), ex));
                        }
                    }
                }
            }

            // repository is avoid update
            return VGRepositoryUpgradeAction.NoUpgradeNeeded;
        }

        /// <summary>
        /// Probes whether the current login can create and drop a table, a stored procedure and a
        /// role, in that order. It returns true only when all six commands succeed. Otherwise it
        /// throws, so callers never receive false.
        /// </summary>
        public bool CanCreateRepository()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                // Holds the label of the command being attempted, so the error message names the
                // stage that failed.
                string step = null;
                try
                {
                    cmd.CommandType = CommandType.Text;

                    step = "CREATE TABLE";
                    cmd.CommandText = "CREATE TABLE [dbo].[vg_Temp$$$](" +
                                      "\t[Id] [nvarchar](256)" +
                                      ")";
                    cmd.ExecuteNonQuery();

                    step = "DROP TABLE";
                    cmd.CommandText = "DROP TABLE [dbo].[vg_Temp$$$]";
                    cmd.ExecuteNonQuery();

                    step = "CREATE PROCEDURE";
                    cmd.CommandText = "CREATE PROCEDURE [dbo].[vg_tempsp$$$] AS BEGIN  RETURN 0 END";
                    cmd.ExecuteNonQuery();

                    step = "DROP PROCEDURE";
                    cmd.CommandText = "DROP PROCEDURE [dbo].[vg_tempsp$$$]";
                    cmd.ExecuteNonQuery();

                    step = "CREATE ROLE";
                    // Roles are created and dropped through the system procedures sp_addrole and
                    // sp_droprole rather than CREATE ROLE statements.
                    cmd.CommandText = "EXEC sp_addrole 'vg_Temp'";
                    cmd.ExecuteNonQuery();

                    step = "DROP ROLE";
                    cmd.CommandText = "EXEC sp_droprole 'vg_Temp'";
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException ex)
                {
                    VGTrace.TraceException(ex);
                    // The stage label and the server message are combined into an
                    // InvalidOperationException, keeping the SqlException as the inner exception.
                    throw new InvalidOperationException(SR.ExceptionInvalidCreationOperation(step, ex.Message), ex);
                }
            }

            return true;
        }

        /// <summary>
        /// Inserts the single 'repository' row and returns the same object, now carrying the
        /// timestamp written to the table. If a 'repository' row already exists, the outcome
        /// depends on the table's key constraints, which this method does not check.
        /// </summary>
        public VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository)
        {
            string q = "INSERT INTO [dbo].[vg_Repository]\r\n" +
                       "                ([Id]    ,[Version]     ,[Name]     ,[Data]     ,[LastModification])\r\n" +
                       "            VALUES\r\n" +
                       "                (@Id     ,@Version      ,@Name      ,@Data    ,@LastModification)";

            // The timestamp is taken from the server clock via the connection and set before
            // serialization, so the stored blob and the LastModification column are written from
            // the same object state.
            DateTime currentDateTime = this.Connection.GetNow();
            repository.TimeStamp = currentDateTime;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = q;

                cmd.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, "repository"));
                // The Version column is always set to the product's version for new repositories,
                // whatever the repository object contains.
                cmd.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
                // The whole repository object is serialized into the Data column, the same blob
                // GetRepositoryInformation later deserializes.
                cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(repository)));
                cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, repository.TimeStamp));

                cmd.ExecuteNonQuery();
            }

            return (repository);
        }

        /// <summary>
        /// Rewrites the existing 'repository' row from the given object and returns it with a fresh
        /// server timestamp. If no such row exists, the UPDATE affects zero rows and no error is
        /// raised.
        /// </summary>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            // Uses this class's GetNow, so the stamp is server UTC time passed through the
            // connection's date formatting.
            DateTime dateTime = this.GetNow();

            repository.TimeStamp = dateTime;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Parameters are bound by name, so the order in which they are added below does
                // not have to match the SET list.
                cmd.CommandText = "UPDATE [dbo].[vg_Repository]\r\n" +
                                  "                                   SET \r\n" +
                                  "                                      [Version] = @Version\r\n" +
                                  "                                      ,[Name] = @Name\r\n" +
                                  "                                      ,[Data] = @Data\r\n" +
                                  "                                      ,[LastModification] = @LastModification\r\n" +
                                  "                                 WHERE [Id] = 'repository'";

                cmd.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
                cmd.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
                cmd.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(repository)));
                cmd.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, repository.TimeStamp));
                cmd.ExecuteNonQuery();
            }

            return (repository);
        }
        
        /// <summary>
        /// Brings the schema and permissions up to date in a loop. Each pass re-reads the versions,
        /// runs either the install script or the one upgrade script for the current schema version,
        /// and loops again. When no schema work remains, it applies the role and permission script
        /// once and stops. Progress text is only reported when the proxy is a VGRepositoryManager.
        /// </summary>
        public void MigrateSchemaRepository(VGISchemaMigration proxy)
        {
            VGRepositoryManager repositoryManager = null;
            // Any other VGISchemaMigration still migrates; it just gets no progress messages or UI
            // pauses.
            if (proxy is VGRepositoryManager)
                repositoryManager = (VGRepositoryManager)proxy;

            // Seeded with a value other than NoUpgradeNeeded so the loop body runs at least once.
            var migrationAction = VGRepositoryUpgradeAction.RepositoryContentCreationNeeded;
            // The loop ends only through the final else branch, which sets NoUpgradeNeeded after a
            // pass where no schema creation or upgrade was needed.
            while (migrationAction != VGRepositoryUpgradeAction.NoUpgradeNeeded)
            {
                if (repositoryManager != null)
                {
                    repositoryManager.ProgressReporter.Secondary.SetProgress(0, 1, "Checking Repository Version..");
                }
                // Checks for console minimums as well, so a schema that satisfies only the general
                // minimum is still upgraded.
                migrationAction = this.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion, VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);

                // Apply install script to create schema
                if (migrationAction == VGRepositoryUpgradeAction.SchemaCreationNeeded)
                {
                    VGTrace.WriteVerbose("VGSqlServerRepositoryEntityManager.MigrateSchemaRepository > SchemaCreationNeeded (Creation)");

                    // Install.sql receives the target database name from the connection string, so
                    // a connection string without an initial catalog is rejected before any script
                    // runs.
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this.ConnectionString);
                    if (string.IsNullOrEmpty(csb.InitialCatalog))
                    {
                        throw new InvalidOperationException("In connectionString does not have InitialCatalog ");
                    }

                    // The same single parameter, visualguarddb set to the initial catalog, is
                    // passed with every script this class runs: install, upgrade, permission and
                    // uninstall.
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("visualguarddb", csb.InitialCatalog);

                    string installTxt = this.GetMigrationSqlText("Install.sql");

                    if (repositoryManager != null)
                    {
                        repositoryManager.ProgressReporter.Secondary.SetProgress(0, 1, "Executing Install.sql for schema creation..");
                        Thread.Sleep(200); // Allow UI component to display
                    }
                    // After the install script, the next loop pass re-reads the schema version and
                    // usually continues with upgrades or content checks.
                    this.Connection.ExecuteSql(installTxt, parameters, false);
                }
                // Apply upgrade script
                else if ((migrationAction == VGRepositoryUpgradeAction.SchemaUpgradeNeeded) || (migrationAction == VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole))
                {
                    // Runs exactly one upgrade step per pass. The new version it writes is what
                    // the next CheckRepositoryVersion call reads to choose the following step.
                    VGTrace.WriteVerbose("VGSqlServerRepositoryEntityManager.MigrateSchemaRepository > SchemaUpgradeNeeded (Migration)");

                    // Re-reads the schema version directly. GetSchemaVersion throws on a missing
                    // 'schemaVersion' row, unlike CheckRepositoryVersion, which substitutes the
                    // oldest version.
                    Version currentVersion = this.GetSchemaVersion();

                    // Stay empty when the current version matches none of the branches below, and
                    // are then passed on as they are.
                    string sqlMigrationText = string.Empty;
                    string sqlFileName = String.Empty;

                    // Each branch maps one stored schema version to the embedded script that
                    // upgrades it. Version parses each part as an integer, so a padded part such
                    // as 0110 matches 110. To add a step, add a branch for the version the newest
                    // script leaves behind.
                    if (currentVersion == new Version("2.1.701.10")) // upgrade 2.1.701.10 to 2.5.705.30
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2_1_701_10to2_5_705_30.SQL");
                        sqlFileName = "Upgrade2_1_701_10to2_5_705_30.SQL";
                    }
                    else if (currentVersion == new Version("2.5.705.30")) // upgrade 2.5.705.30 to 2.6.709.16
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2_5_705_30to2_6_709_16.SQL");
                        sqlFileName = "Upgrade2_5_705_30to2_6_709_16.SQL";
                    }
                    else if (currentVersion == new Version("2.6.709.16")) // upgrade 2.6.709.16 to 3.0.905.15
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2_6_709_16to3_0_905_15.SQL");
                        sqlFileName = "Upgrade2_6_709_16to3_0_905_15.SQL";
                    }
                    else if (currentVersion == new Version("3.0.905.15")) // upgrade 3.0.905.15 to 3.1.912.08
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade3_0_905_15to3_1_912_08.SQL");
                        sqlFileName = "Upgrade3_0_905_15to3_1_912_08.SQL";
                    }
                    else if (currentVersion == new Version("3.1.912.08")) // upgrade 3.1.912.08 to 3.2.912.01
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade3_1_912_08to3_2_912_01.SQL");
                        sqlFileName = "Upgrade3_1_912_08to3_2_912_01.SQL";
                    }
                    else if (currentVersion == new Version("3.2.912.01")) // upgrade 3.2.912.01 to 3.3.1008.04
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade3_2_912_01to3_3_1008_04.SQL");
                        sqlFileName = "Upgrade3_2_912_01to3_3_1008_04.SQL";
                    }
                    else if (currentVersion == new Version("3.3.1008.04")) // upgrade 3.3.1008.04 to 3.3.1012.20
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade3_3_1008_04to3_3_1012_20.SQL");
                        sqlFileName = "Upgrade3_3_1008_04to3_3_1012_20.SQL";
                    }
                    else if (currentVersion == new Version("3.3.1012.20")) // upgrade 3.3.1012.20 to 5.0.1105.12
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade3_3_1012_20to5_0_1105_12.SQL");
                        sqlFileName = "Upgrade3_3_1012_20to5_0_1105_12.SQL";
                    }
                    else if (currentVersion == new Version("5.0.1105.12")) // upgrade 5.0.1105.12 to 5.1.1023.12
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade5_0_1105_12to5_1_1023_12.SQL");
                        sqlFileName = "Upgrade5_0_1105_12to5_1_1023_12.SQL";
                    }
                    else if (currentVersion == new Version("5.1.1208.10") || currentVersion == new Version("5.1.1023.12")) // upgrade 5.1.1023.12 to 2015.0.0122.15 
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade5_1_1023_12to2015_0_0122_15.SQL");
                        sqlFileName = "Upgrade5_1_1023_12to2015_0_0122_15.SQL";
                    }
                    else if (currentVersion == new Version("2015.0.122.15")) // upgrade 2015.0.122.15 to 2016.0.105.16 
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2015_0_0122_15to2016_0_0105_16.SQL");
                        sqlFileName = "Upgrade2015_0_0122_15to2016_0_0105_16.SQL";
                    }
                    else if (currentVersion == new Version("2016.0.105.16") || currentVersion == new Version("2016.0.0105.16")) // upgrade 2016.0.105.16 to 2017.0.0101.17
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2016_0_0105_16to2017_0_0101_17.SQL");
                        sqlFileName = "Upgrade2016_0_0105_16to2017_0_0101_17.SQL";
                    }
                    else if (currentVersion == new Version("2017.0.101.17") || currentVersion == new Version("2017.0.0101.17")) // upgrade 2017.0.101.17 to 2018.0.101.18
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2017_0_0101_17to2018_0_0101_18.SQL");
                        sqlFileName = "Upgrade2017_0_0101_17to2018_0_0101_18.SQL";
                    }
                    else if (currentVersion == new Version("2018.0.101.18") || currentVersion == new Version("2018.0.0101.18")) // upgrade 2018.0.101.18 to 2018.1.720.18
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2018_0_0101_18to2018_1_0720_18.SQL");
                        sqlFileName = "Upgrade2018_0_0101_18to2018_1_0720_18.SQL";
                    }
                    else if (currentVersion == new Version("2018.1.720.18") || currentVersion == new Version("2018.1.0720.18")) // upgrade 2018.1.720.18 to 2019.0.101.19
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2018_1_0720_18to2019_0_0101_19.SQL");
                        sqlFileName = "Upgrade2018_1_0720_18to2019_0_0101_19.SQL";
                    }
                    else if (currentVersion == new Version("2019.0.0101.19") || currentVersion == new Version("2019.0.101.19")) // upgrade 2019.0.101.19to 2019.1.831.19
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2019_0_0101_19to2019_1_0831_19.SQL");
                        sqlFileName = "Upgrade2019_0_0101_19to2019_1_0831_19.SQL";
                    }
                    else if (currentVersion == new Version("2019.1.0831.19") || currentVersion == new Version("2019.1.831.19")) // upgrade 2019.1.831.19 to 2020.0.101.20
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2019_1_0831_19to2020_0_0101_20.SQL");
                        sqlFileName = "Upgrade2019_1_0831_19to2020_0_0101_20.SQL";
                    }
                    else if (currentVersion == new Version("2019.2.2303.30") || currentVersion == new Version("2019.02.2303.30")) // upgrade 2019.2.2303.30 to 2020.0.101.20
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2019_2_2303_30to2020_0_0101_20.SQL");
                        sqlFileName = "Upgrade2019_2_2303_30to2020_0_0101_20.SQL";
                    }
                    else if (currentVersion == new Version("2020.0.0101.20")) // upgrade 2020.0.0101.20 to 2020.1.0101.22
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2020_0_0101_20to2020_1_0101_22.SQL");
                        sqlFileName = "Upgrade2020_0_0101_20to2020_1_0101_22.SQL";
                    }
                    else if (currentVersion == new Version("2020.1.0101.22") || currentVersion == new Version("2020.1.101.22")) // upgrade 2020.1.101.22 to 2020.2.0110.22
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2020_1_0101_22to2020_2_0110_22.SQL");
                        sqlFileName = "Upgrade2020_1_0101_22to2020_2_0110_22.SQL";
                    }
                    else if (currentVersion == new Version("2020.2.0110.22") || currentVersion == new Version("2020.2.110.22")) // upgrade 2020.2.110.22 to 2020.3.2302.10
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2020_2_0110_22to2020_3_2302_10.SQL");
                        sqlFileName = "Upgrade2020_2_0110_22to2020_3_2302_10.SQL";
                    }
                    else if (currentVersion == new Version("2020.3.2302.10")) // upgrade 2020.3.2302.10 to 2024.0.1608.10
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2020_3_2302_10to2024_0_1608_10.SQL");
                        sqlFileName = "Upgrade2020_3_2302_10to2024_0_1608_10.SQL";
                    }
                    else if (currentVersion == new Version("2024.0.1608.10")) // upgrade 2024.0.1608.10 to 2024.1.2406.18
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_0_1608_10to2024_1_2406_18.SQL");
                        sqlFileName = "Upgrade2024_0_1608_10to2024_1_2406_18.SQL";
                    }
                    else if (currentVersion == new Version("2024.1.2406.18")) // upgrade 2024.1.2406.18 to 2024.2.2409.19
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_1_2406_18to2024_2_2409_19.SQL");
                        sqlFileName = "Upgrade2024_1_2406_18to2024_2_2409_19.SQL";
                    }
                    else if (currentVersion == new Version("2024.2.2409.19")) // upgrade 2024.2.2409.19 to 2024.3.2410.28
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_2_2409_19to2024_3_2410_28.SQL");
                        sqlFileName = "Upgrade2024_2_2409_19to2024_3_2410_28.SQL";
                    }
                    else if (currentVersion == new Version("2024.3.2410.28")) // upgrade 2024.3.2410.28 to 2024.4.2501.03
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_3_2410_28to2024_4_2501_03.SQL");
                        sqlFileName = "Upgrade2024_3_2410_28to2024_4_2501_03.SQL";
                    }
                    else if (currentVersion == new Version("2024.4.2501.03")) // upgrade 2024.4.2501.03 to 2024.5.2506.15
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_4_2501_03to2024_5_2506_15.SQL");
                        sqlFileName = "Upgrade2024_4_2501_03to2024_5_2506_15.SQL";
                    }
                    else if (currentVersion == new Version("2024.5.2506.15")) // upgrade 2024.5.2506.15 to 2024.6.2508.31
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_5_2506_15to2024_6_2508_31.SQL");
                        sqlFileName = "Upgrade2024_5_2506_15to2024_6_2508_31.SQL";
                    }
                    else if (currentVersion == new Version("2024.6.2508.31")) // upgrade 2024.6.2508.31 to 2024.7.2510.31
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_6_2508_31to2024_7_2510_31.SQL");
                        sqlFileName = "Upgrade2024_6_2508_31to2024_7_2510_31.SQL";
                    }
                    else if (currentVersion == new Version("2024.7.2510.31")) // upgrade 2024.7.2510.31 to 2024.8.2602.24
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_7_2510_31to2024_8_2602_24.SQL");
                        sqlFileName = "Upgrade2024_7_2510_31to2024_8_2602_24.SQL";
                    }
                    else if (currentVersion == new Version("2024.8.2602.24")) // upgrade 2024.8.2602.24 to 2024.9.2607.28
                    {
                        sqlMigrationText = this.GetMigrationSqlText("Upgrade2024_8_2602_24to2024_9_2607_28.SQL");
                        sqlFileName = "Upgrade2024_8_2602_24to2024_9_2607_28.SQL";
                    }

                    // The file name chosen above is only used for the progress message. The script
                    // text itself is already loaded.
                    SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this.ConnectionString);
                    if (repositoryManager != null)
                    {
                        repositoryManager.ProgressReporter.Secondary.SetProgress(0, 1, string.Format("Executing {0} for schema migration...", sqlFileName));
                        Thread.Sleep(200); // Allow UI component to display
                    }

                    // Checked after the progress message, so the message appears even when the
                    // step is then rejected for a missing initial catalog.
                    if (string.IsNullOrEmpty(csb.InitialCatalog))
                    {
                        throw new InvalidOperationException("In connectionString does not have InitialCatalog ");
                    }

                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("visualguarddb", csb.InitialCatalog);

                    // The script is executed without a transaction wrapper at this level; the
                    // meaning of the false argument belongs to ExecuteSql.
                    this.Connection.ExecuteSql(sqlMigrationText, parameters, false);
                }else
                {
                    // Reached for every result that needs no schema work, including content
                    // creation or content upgrade. It reapplies the database role and permission
                    // script, then ends the loop.
                    try
                    {
                        // A missing initial catalog throws inside this try, so it is only traced
                        // like any other failure of the permission script.
                        var csb = new SqlConnectionStringBuilder(this.ConnectionString);
                        if (repositoryManager != null)
                        {
                            Thread.Sleep(200); // Allow UI component to display
                        }

                        if (string.IsNullOrEmpty(csb.InitialCatalog))
                        {
                            throw new InvalidOperationException("InitialCatalog missing in the connection");
                        }

                        var parameters = new Dictionary<string, string>();
                        parameters.Add("visualguarddb", csb.InitialCatalog);

                        // The same script runs every time the loop reaches this branch, so it must
                        // tolerate being applied to a database that already has the roles and
                        // permissions.
                        var installTxt = this.GetMigrationSqlText("VGUpgrade_DatabaseRole_Permission.SQL");

                        this.Connection.ExecuteSql(installTxt, parameters, false);
                    }
                    catch (Exception ex)
                    {
                        //pcr39122: Ignore failure other than schema creation 
                        VGTrace.TraceException(ex);
                    }
                    // Set unconditionally after the try, so a failure in the permission script
                    // still ends the migration.
                    migrationAction = VGRepositoryUpgradeAction.NoUpgradeNeeded;
                }
            }
        }

        /// <summary>
        /// Loads an SQL script embedded in this assembly as text. It throws InvalidDataException
        /// when no resource has the resulting name.
        /// </summary>
        private string GetMigrationSqlText(string fileName)
        {
            // Script names are prefixed with the assembly's FileMigration resource namespace.
            // Manifest resource lookup is case-sensitive, so the .sql and .SQL extensions used by
            // callers must match the embedded names exactly.
            fileName = string.Format("Talmerex.VisualGuard.Security.SQLServer.FileMigration.{0}", fileName);
            System.IO.Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName);
            // A null stream means the name matched no embedded resource, often from a misspelled
            // file name or a script not marked as an embedded resource.
            if (manifestResourceStream == null)
            {
                throw new InvalidDataException(String.Format("Does not found the sql data name {0}.", fileName));
            }
            else
            {
                using (StreamReader sr = new StreamReader(manifestResourceStream))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        private bool IsAzure(SqlConnection connection)
        {
            using (var c = connection.CreateCommand())
            {
                c.CommandText = string.Format("SELECT @@VERSION VersionInfo");
                // A NULL @@VERSION would make ToString fail with an exception here rather than
                // return false.
                return c.ExecuteScalar().ToString().ToLower().Contains("azure");
            }            
        }

        /// <summary>
        /// Creates the database named in the connection string if the server has no database by
        /// that name. It does so only when the creator allows it, then grants the current login
        /// access on non-Azure servers. An existing database returns without changes.
        /// </summary>
        public void CreateDatabase(VGICreateStorageInfo creator)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this.ConnectionString);

            // The connection string is rebuilt from only the server, authentication mode and
            // credentials, without InitialCatalog. That way the login can connect before the
            // target database exists.
            SqlConnectionStringBuilder csbForCreation = new SqlConnectionStringBuilder();
            csbForCreation.DataSource = csb.DataSource;
            csbForCreation.IntegratedSecurity = csb.IntegratedSecurity;
            if (!csb.IntegratedSecurity)
            {
                csbForCreation.UserID = csb.UserID;
                csbForCreation.Password = csb.Password;
            }

            string connectionString = csbForCreation.ConnectionString;
            string dbname = csb.InitialCatalog;

            bool isDbEmpty = false;

            // Despite its name, isDbEmpty ends up true when sysdatabases already has a row with
            // this name, and that skips all creation below.
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "select * from sysdatabases where name = @DatabaseName";
                    cmd.Parameters.Add(this.CreateInputParam("@DatabaseName", SqlDbType.NVarChar, dbname));
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        isDbEmpty = reader.HasRows;
                    }
                }
            }

            // Example: a catalog Sales that is absent from sysdatabases enters this block. One
            // that is present leaves the method at once.
            if (!isDbEmpty)
            {
                // A false answer from the creator ends the method silently without creating
                // anything.
                if (!creator.GetCanCreateStore())
                {
                    return;
                }
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    bool isAzureDatabase = this.IsAzure(connection);


                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        // Closing brackets in the name are doubled so it stays one bracketed
                        // identifier. Example: a]b becomes [a]]b].
                        cmd.CommandText = string.Format("CREATE DATABASE [{0}]", dbname.Replace("]", "]]"));
                        isDbEmpty = cmd.ExecuteNonQuery() > 0;
                    }

                    string userName = null;

                    // SYSTEM_USER is the login of this server-level connection; that login is then
                    // granted access under its own name.
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        cmd.CommandText = "select SYSTEM_USER";

                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (!reader.HasRows)
                            {
                                throw new InvalidOperationException("Can not take a SYSTEM_USER");
                            }
                            reader.Read();

                            userName = reader.GetString(0);
                        }
                    }

                    try
                    {
                        // On Azure servers the grant is skipped entirely, and the method returns
                        // after the database is created.
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            //pcr41332 : On AZURE dbms, GRANT GRANDDBACCESS is NOT SUPPORTED (Only object owner CAN grant)
                            if (!isAzureDatabase)
                            {
                                try
                                {
                                    // The login name is passed both as the login and as the
                                    // in-database user name through one parameter used twice.
                                    cmd.CommandText = "EXEC dbo.sp_grantdbaccess @loginame = @LoginName, @name_in_db = @LoginName";
                                    cmd.Parameters.Add(this.CreateInputParam("@LoginName", SqlDbType.NVarChar, userName));
                                    cmd.ExecuteNonQuery();
                                }
                                catch (SqlException ex)
                                {
                                    // Every SqlException from the grant is absorbed here, whatever
                                    // its number, so a failed grant never stops the method.
                                    if (ex.Number == 15023)
                                    {// usre already exist
                                    }
                                }
                            }
                        }
                        return;
                    }
                    catch (SqlException ex)
                    {
                        // Any SqlException that reaches this catch is thrown again to the caller.
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the login names that belong to one of the product's database roles or db_owner,
        /// wrapped in a VGCraftList. The query differs by server type because Azure exposes
        /// different catalog views. pageIndex and pageSize do not affect the result.
        /// </summary>
        public VGCraftList<VGDBUser> GetAllDBUser(int pageIndex, int pageSize)
        {
            List<VGDBUser> users = new List<VGDBUser>();

            // IsAzure runs on the shared Connection, which must already be open at this point.
            if (IsAzure(this.Connection.Connection))
            {
                SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this.ConnectionString);
                string dbname = csb.InitialCatalog;

                // Built like the creation connection in CreateDatabase: same server and
                // credentials, no initial catalog.
                var csbForUserSearch = new SqlConnectionStringBuilder();
                csbForUserSearch.DataSource = csb.DataSource;
                csbForUserSearch.IntegratedSecurity = csb.IntegratedSecurity;
                if (!csb.IntegratedSecurity)
                {
                    csbForUserSearch.UserID = csb.UserID;
                    csbForUserSearch.Password = csb.Password;
                }

                var connectionString = csbForUserSearch.ConnectionString;
                
                using (SqlConnection sqlConnection = new SqlConnection(connectionString))
                {
                    try
                    {
                    sqlConnection.Open();
                        using (SqlCommand cmd = this.Connection.CreateCommand())
                        {
                            cmd.CommandType = CommandType.Text;
                            // Joins SQL logins to database principals and role memberships,
                            // filtered by role name. Unlike the non-Azure query, it does not
                            // exclude logins already present in vg_Users and does not sort or
                            // deduplicate.
                            cmd.CommandText = @"
                            select L.name,L.principal_id,L.sid from sys.sql_logins as L
                            join sys.database_principals as M  on M.principal_id = L.principal_id

                            join sys.database_role_members as RM on RM.member_principal_id = M.principal_id
                            join sysusers as R on R.uid = RM.role_principal_id
                            WHERE R.name in ('vg_FullAccess', 'vg_BasicAccess', 'vg_DeveloperAccess', 'vg_UserAdminAccess', 'db_owner')";
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    var internalid = reader.GetString(0);

                                    users.Add(new VGDBUser(internalid));
                                }
                            }
                        }
                    }
                    finally
                    {
                        sqlConnection.Close();
                    }
                }
            }
            else
            {
                // Non-Azure path, using the legacy sysusers, sysmembers and syslogins views on the
                // shared connection.
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    // Lists distinct SQL-authenticated logins (isntname = 0 leaves out Windows
                    // logins) that are members of the listed roles and have no vg_Users row yet,
                    // sorted by name. COLLATE database_default avoids a collation conflict when
                    // comparing master login names with vg_Users.Name.
                    cmd.CommandText = @"
                    SELECT DISTINCT l.name
		            FROM sysusers u, sysusers g, sysmembers m, master.dbo.syslogins l
		            WHERE g.name in ('vg_FullAccess', 'vg_BasicAccess', 'vg_DeveloperAccess', 'vg_UserAdminAccess', 'db_owner')
			            and g.uid = m.groupuid
			            and g.issqlrole = 1
			            and NOT EXISTS (SELECT vg_Users.Name
							            FROM vg_Users
							            WHERE vg_Users.Name = l.name  COLLATE database_default)
			            and u.uid = m.memberuid
			            and u.sid is not null
			            and l.sid = u.sid
			            and l.isntname = 0
		            ORDER BY l.name";
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                string name = reader.GetString(0);
                                users.Add(new VGDBUser(name));
                            }
                        }
                    }
                }
            }

            return new VGCraftList<VGDBUser>(users);
        }

        /// <summary>
        /// Returns the login name of the shared connection as reported by SYSTEM_USER.
        /// </summary>
        public string GetCurrentUser()
        {
            using (var c = this.Connection.CreateCommand())
            {
                c.CommandType = CommandType.Text;
                c.CommandText = "SELECT SYSTEM_USER";
                return c.ExecuteScalar().ToString();
            }
        }

        /// <summary>
        /// Runs the embedded Uninstall.sql against the database named in the connection string,
        /// passing the catalog name the same way the install and upgrade paths do.
        /// </summary>
        public void DeleteStorage()
        {
            string installTxt = GetMigrationSqlText("Uninstall.sql");

            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this.ConnectionString);

            if (string.IsNullOrEmpty(csb.InitialCatalog))
            {
                throw new InvalidOperationException("In connectionString does not have InitialCatalog ");
            }

            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // The script is loaded before the catalog check, so a missing resource is reported
            // ahead of a missing initial catalog.
            parameters.Add("visualguarddb", csb.InitialCatalog);

            this.Connection.ExecuteSql(installTxt, parameters, false);
        }

        /// <summary>
        /// Always returns a new empty list; no entity names are read from the database.
        /// </summary>
        public List<string> GetAllEntitiesName()
        {
            return new List<string>();
        }

        /// <summary>
        /// Delete the storage related to the entity.
        /// </summary>
        /// <param name="entity">The entity to delete.</param>
        public void DeleteRecordsByEntity(VGEntityStorage entity)
        {
            // Each case empties whole tables in the order listed, not just rows of one item. A
            // failing DELETE throws and leaves the later tables of that case untouched. Enum
            // values without a case, and Workflow, delete nothing.
            switch (entity)
            {
                case VGEntityStorage.Adfs:
                    {
                        DeleteRowsByTableName("vg_AdfsServer");
                        break;
                    }
                case VGEntityStorage.Application:
                    {
                        DeleteRowsByTableName("vg_IdentityAppClient");
                        DeleteRowsByTableName("vg_Applications");
                        break;
                    }
                case VGEntityStorage.Credential:
                    {
                        DeleteRowsByTableName("vg_Credentials");
                        break;
                    }
                case VGEntityStorage.Domain:
                    {
                        DeleteRowsByTableName("vg_Domains");
                        break;
                    }
                case VGEntityStorage.Folder:
                    {
                        DeleteRowsByTableName("vg_Folders");
                        break;
                    }
                case VGEntityStorage.Group:
                    {
                        DeleteRowsByTableName("vg_Group_Roles");
                        DeleteRowsByTableName("vg_Group_Users");
                        DeleteRowsByTableName("vg_Group");
                        break;
                    }
                case VGEntityStorage.Log:
                    {
                        DeleteRowsByTableName("vg_Log");
                        break;
                    }
                case VGEntityStorage.Module:
                    {
                        DeleteRowsByTableName("vg_Module_Profile");
                        DeleteRowsByTableName("vg_Modules");
                        break;
                    }
                case VGEntityStorage.Permission:
                    {
                        DeleteRowsByTableName("vg_Permissions");
                        break;
                    }
                case VGEntityStorage.PermissionSet:
                    {
                        DeleteRowsByTableName("vg_PermissionSets");
                        break;
                    }
                case VGEntityStorage.Repository:
                    {
                        DeleteRowsByTableName("vg_Repository");
                        break;
                    }
                case VGEntityStorage.Role:
                    {
                        DeleteRowsByTableName("vg_Users_Roles");
                        DeleteRowsByTableName("vg_Group_Roles");
                        DeleteRowsByTableName("vg_Group_Users");
                        DeleteRowsByTableName("vg_Roles");
                        break;
                    }
                case VGEntityStorage.User:
                    {
                        DeleteRowsByTableName("vg_Users_Roles");
                        DeleteRowsByTableName("vg_UserProfileValues");
                        DeleteRowsByTableName("vg_Users");
                        break;
                    }
                case VGEntityStorage.Webportal:
                    {
                        DeleteRowsByTableName("vg_WebPortal");
                        break;
                    }
                case VGEntityStorage.WebUserInterface:
                    {
                        DeleteRowsByTableName("vg_WebUserInterface");
                        break;
                    }
                case VGEntityStorage.Token:
                    {
                        DeleteRowsByTableName("vg_Tokens");
                        break;
                    }
                case VGEntityStorage.ProfileAttribute:
                    {
                        DeleteRowsByTableName("vg_Module_Profile");
                        DeleteRowsByTableName("vg_UserProfileValues");
                        DeleteRowsByTableName("vg_UserProfileAttribute");
                        break;
                    }
                case VGEntityStorage.RoleProfileAttribute:
                    {
                        DeleteRowsByTableName("vg_RoleProfileAttribute");
                        DeleteRowsByTableName("vg_RoleProfileValues");
                        break;
                    }
                case VGEntityStorage.GroupProfileAttribute:
                    {
                        DeleteRowsByTableName("vg_GroupProfileAttribute");
                        DeleteRowsByTableName("vg_GroupProfileValues");
                        break;
                    }
                case VGEntityStorage.WorkflowProcess:
                    {
                        DeleteRowsByTableName("vg_WorkFlowProcess");
                        break;
                    }
                case VGEntityStorage.Workflow:
                    {
                        break;
                    }
                case VGEntityStorage.IdentityServers:
                {
                        DeleteRowsByTableName("vg_IdentityServer");
                        break;
                    }
                case VGEntityStorage.IdentityClients:
                    {
                        DeleteRowsByTableName("vg_IdentityAppClient");
                        break;
                    }

            }
        }
        /// <summary>
        /// Deletes every row of one table in the dbo schema on the shared connection.
        /// </summary>
        private void DeleteRowsByTableName(string tableName)
        {
            using (var cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // The name is inserted as-is into the bracketed identifier. The only caller here
                // passes literal table names from the switch above.
                cmd.CommandText = "DELETE FROM [dbo].[" + tableName + "]";
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Diagnoses how far a saved connection gets, one probe at a time, each on a fresh
        /// connection. The probes are: the server without a database, then the database, then the
        /// vg_Repository table, then at least one row in vg_Users. The first failure decides the
        /// status. Every exception is traced and converted into a status, never thrown.
        /// </summary>
        public VGConnectionStorageStatus CheckConnection(VGRepositoryData connectionData)
        {
            // Data for any other repository type cannot be tested here and is reported as needing
            // a database.
            if (!(connectionData is VGSQLServerRepositoryData))
            {
                return VGConnectionStorageStatus.NeedDatabase;
            }

            // Works on a clone, so the caller's connection data object is not used directly for
            // the probes.
            VGSQLServerRepositoryData connectionDataClone = (VGSQLServerRepositoryData)((VGSQLServerRepositoryData)connectionData).Clone();
            try
            {
                // Clearing InitialCatalog makes this probe test only the server and login. A
                // failure here still maps to NeedDatabase, the same status as a missing database.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionDataClone.GetUncryptedConnectionString());
                builder.InitialCatalog = "";
                builder.ConnectTimeout = 30; // Default = 15

                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                }
            }
            catch (Exception ex)
            {
                VGTrace.WriteWarning("Status: ConnectionFailed. DisplayInformation: " + connectionDataClone.DisplayInformation, ClassName, "CheckConnection");
                VGTrace.TraceException(ex);
                return VGConnectionStorageStatus.NeedDatabase;
            }

            try
            {
                // Second probe, with the initial catalog kept and a longer timeout: the server
                // answered, so a failure now points at the database itself.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionDataClone.GetUncryptedConnectionString());
                builder.ConnectTimeout = 150; // Default = 15

                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                }
            }
            catch (Exception ex)
            {
                VGTrace.WriteWarning("Status: NeedDatabase. DisplayInformation: " + connectionDataClone.DisplayInformation, ClassName, "CheckConnection");
                VGTrace.TraceException(ex);
                return VGConnectionStorageStatus.NeedDatabase;
            }

            // Third probe: opening succeeds but a query on vg_Repository fails, which is taken to
            // mean the schema was not installed.
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionDataClone.GetUncryptedConnectionString());
                builder.ConnectTimeout = 150; // Default = 15

                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = string.Format("Select count(*) from [dbo].[vg_Repository]");
                        // The count is not examined, so an empty vg_Repository still passes this
                        // probe. Only a failed query leads to NeedSchema.
                        int count = (int)command.ExecuteScalar();
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.WriteWarning("Status: NeedSchema. Not found any data in vg_Repository table.", ClassName, "CheckConnection");
                VGTrace.TraceException(ex);
                return VGConnectionStorageStatus.NeedSchema;
            }

            // Fourth probe: the schema exists, and at least one row in vg_Users is required.
            try
            {
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionDataClone.GetUncryptedConnectionString());
                builder.ConnectTimeout = 150; // Default = 15

                using (var connection = new SqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandType = CommandType.Text;
                        command.CommandText = string.Format("Select count(*) from [dbo].[vg_Users]");
                        int count = (int)command.ExecuteScalar();
                        // Zero users is turned into an exception so that it shares the
                        // NeedMasterAdmin path with query failures.
                        if (count <= 0)
                        {
                            throw new InvalidOperationException("No Users");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VGTrace.WriteWarning("Status: NeedMasterAdmin. Not found any user in vg_users table.", ClassName, "CheckConnection");
                VGTrace.TraceException(ex);
                return VGConnectionStorageStatus.NeedMasterAdmin;
            }

            // Reached only when all four probes passed.
            return VGConnectionStorageStatus.Success;
        }

        /// <summary>
        /// Reports the row count, latest LastModification and server UTC time for the 'repository'
        /// row of vg_Repository. Callers can compare these values across calls to detect changes.
        /// </summary>
        public override VGTableStatistic GetStatistic()
        {
            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // WITH (NOLOCK) reads without waiting on writers' locks, so the figures can
                // reflect uncommitted changes.
                cmd.CommandText = string.Format("SELECT count([Id]), MAX([LastModification]), GETUTCDATE() FROM [dbo].[vg_Repository] WITH (NOLOCK) where [Id] = 'repository' ");

                // SequentialAccess requires columns to be read in ascending order. The branches
                // below skip forward or read 1 then 2, and any new read must keep that order.
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();

                        var count = (int)reader[0];
                        // With no matching row, MAX returns NULL and casting it to DateTime would
                        // throw, so the server time is used for both dates. Example: count 0 at
                        // server time T gives (0, T, T).
                        if (count == 0)
                        {
                            var d = (DateTime)reader[2];
                            return new VGTableStatistic(0, d, d);
                        }

                        DateTime lastModif = (DateTime)reader[1];
                        DateTime now = (DateTime)reader[2];

                        return new VGTableStatistic(count, lastModif, now);
                    }

                    // An aggregate query always yields one row, so this fallback with MinValue
                    // dates is reached only if the reader reports no rows at all.
                    return new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                }
            }
        }

        #endregion

        /// <summary>
        /// Classifies the server as clustered or not from SERVERPROPERTY('isclustered').
        /// </summary>
        public VGRepositoryInfoType GetRepositoryInfoType()
        {
            using (var c = Connection.CreateCommand())
            {
                c.CommandType = CommandType.Text;
                c.CommandText = "select serverproperty('isclustered')";
                // For a SQL NULL, ExecuteScalar returns DBNull rather than null, and that case
                // reaches the Normal result below because DBNull is not an int.
                var val = c.ExecuteScalar();
                if (val == null)
                {
                    return VGRepositoryInfoType.Normal;
                }
                // Only a boxed int equal to 1 counts as a cluster. Example: 0, DBNull or any
                // non-int value all give Normal.
                if ((val is int) && ((int)val == 1))
                {
                    return VGRepositoryInfoType.Cluster;
                }
                else
                    return VGRepositoryInfoType.Normal;
            }
        }
    }
}
