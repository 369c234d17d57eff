/*
 * Prepares the master SQL Server repository database for use: it inspects the database, works out
 * which setup step is missing, and performs that step. CheckDatabaseStatus probes the server, then
 * the catalog, then the MasterRepository key rows, and maps what it finds to a VERepositoryStatus.
 * CreateOrUpdateDatabase takes that status through creating the database, creating the schema,
 * running versioned migrations and writing internal data. It checks again after each step, so one
 * call can pass through several steps. The static CurrentVersion is written by the status check
 * and read when migrating, so a check must come before each migration. Creating the database and
 * migrating first ask event subscribers for permission, and every SQL script is loaded from
 * resources embedded in the engine assembly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Microsoft.Data.SqlClient;
using System.IO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.ADO.Tools;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common;
using System.Data.Common;

namespace Talmerex.VisualExpert.Engine.Repository
{
    /// <summary>
    /// An instance holds only a connection string and two permission events; the version fields are
    /// static and shared by all instances.
    /// </summary>
    public class VEMasterDatabaseSetup
    {
        /// <summary>
        /// The schema version the code expects; it equals the target of the last step in Migrate,
        /// so after a full migration the status check no longer reports a schema mismatch.
        /// </summary>
        public static readonly Version RequiredVersion = new Version(1, 0, 0, 14);
        /// <summary>
        /// The schema version last parsed by CheckDatabaseStatus; it is static and mutable, so it
        /// reflects only the most recent check across all instances. CreateOrUpdateDatabase passes
        /// it to Migrate as the starting point.
        /// </summary>
        public static Version CurrentVersion = new Version();
        public static readonly Version RequiredReportStyleVersion = new Version(1, 0, 0, 10);

        /// <summary>
        /// Raised before the database is created; a handler grants permission by setting
        /// CanCreateStorage on the arguments it receives.
        /// </summary>
        public event CreateDatabaseDelegate CreateDatabaseEvent;
        /// <summary>
        /// Raised before migration scripts run; a handler grants permission by setting
        /// CanMigrateStorage.
        /// </summary>
        public event MigrateDatabaseDelegate MigrateDatabaseEvent;

        /// <summary>
        /// Only stores the string; nothing is validated or opened until a setup method runs.
        /// </summary>
        public VEMasterDatabaseSetup(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Subscribers run synchronously, so any value they set on arg can be read as soon as this
        /// returns.
        /// </summary>
        private void OnCreateDatabase(DatabaseCreationArgs arg)
        {
            if (this.CreateDatabaseEvent != null)
                this.CreateDatabaseEvent(arg);
        }

        private void OnMigrateDatabase(DatabaseMigrationArgs arg)
        {
            if (this.MigrateDatabaseEvent != null)
                this.MigrateDatabaseEvent(arg);
        }

        /// <summary>
        /// Asks subscribers with fresh arguments on each call; the answer is whatever
        /// CanCreateStorage holds after all handlers ran, or its initial value when nobody
        /// subscribed. Multicast handlers share one args object, so the last one to write wins.
        /// </summary>
        private bool CanCreateDatabase()
        {
            DatabaseCreationArgs args = new DatabaseCreationArgs();
            this.OnCreateDatabase(args);
            return args.CanCreateStorage;
        }

        /// <summary>
        /// Same permission pattern for migrations, read from CanMigrateStorage.
        /// </summary>
        private bool CanMigrateDatabase()
        {
            DatabaseMigrationArgs args = new DatabaseMigrationArgs();
            this.OnMigrateDatabase(args);
            return args.CanMigrateStorage;
        }
        /// <summary>
        /// Public entry point: it calls the worker with throwing set to false, so failures handled
        /// there come back as statuses rather than exceptions, and the resulting status is traced.
        /// </summary>
        public static VERepositoryStatus CheckDatabaseStatus(string connectionStringOfMasterDatabase)
        {
            VERepositoryStatus Result = CheckDatabaseStatus(connectionStringOfMasterDatabase, false);
            VETraceHelper.Write(string.Format("<VEMasterDatabaseSetup>CheckDatabaseStatus: {0}", Result));
            return Result;
        }

        /// <summary>
        /// Probes in order and returns at the first problem. An unreachable server gives
        /// InvalidConnection; a catalog that cannot be opened raises SqlException outside the inner
        /// try and gives NeedCreateDatabase; a missing table or missing rows land in the inner
        /// catch and give NeedCreateSchema; an empty, unparsable or different SchemaVersion gives
        /// NeedMigrateSchema; a missing or different ReportStyleVersion gives
        /// NeedUpdateInternalData; otherwise the result is Ready. With throwing true most of these
        /// failures are rethrown instead.
        /// </summary>
        private static VERepositoryStatus CheckDatabaseStatus(string connectionStringOfMasterDatabase, bool throwing)
        {
            //Check connection
            try
            {
                // Clearing InitialCatalog makes this first connection test only the server and
                // credentials, so an absent database is not mistaken for an unreachable server.
                SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectionStringOfMasterDatabase);
                sqlConnectionStringBuilder.InitialCatalog = string.Empty;
                using (SqlConnection conn = new SqlConnection(sqlConnectionStringBuilder.ConnectionString))
                {
                    try
                    {
                        conn.Open();
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        if (throwing)
                            throw;
                        // Only this failure means the server itself cannot be reached with these
                        // settings.
                        return VERepositoryStatus.InvalidConnection;
                    }
                }

                // This second connection keeps the catalog; if the database does not exist, Open
                // below throws SqlException, which the outer catch turns into NeedCreateDatabase.
                SqlConnectionStringBuilder databaseConnectionStringBuilder = new SqlConnectionStringBuilder(connectionStringOfMasterDatabase);

                using (SqlConnection conn = new SqlConnection(databaseConnectionStringBuilder.ConnectionString))
                {
                    // Open sits outside the inner try so that its SqlException reaches the outer
                    // catch rather than the NeedCreateSchema branch.
                    conn.Open();
                    try
                    {
                        // If the MasterRepository table is missing the query throws, and if the
                        // row is missing this returns null so the Equals call below throws; both
                        // reach the inner catch and yield NeedCreateSchema.
                        string SchemaVersion = GetMasterRepositoryData(conn, "SchemaVersion");
                        string ID = GetMasterRepositoryData(conn, "ID");
                        string ReportStyleVersion = GetMasterRepositoryData(conn, "ReportStyleVersion");

                        // An empty string arises when the row exists but holds an empty or NULL
                        // Data value, because DBNull converts to an empty string.
                        if (SchemaVersion.Equals(string.Empty))
                            return VERepositoryStatus.NeedMigrateSchema;
                        else
                        {
                            try
                            {
                                CurrentVersion = new Version(SchemaVersion);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                                if (throwing)
                                    throw;
                                return VERepositoryStatus.NeedMigrateSchema;
                            }

                            if (CurrentVersion != RequiredVersion)
                            {
                                VETraceHelper.Write("The SchemaVersion is not equal to the required version");
                                return VERepositoryStatus.NeedMigrateSchema;
                            }
                            if (string.IsNullOrEmpty(ReportStyleVersion)) return VERepositoryStatus.NeedUpdateInternalData;
                            if (!ReportStyleVersion.Equals(Convert.ToString(RequiredReportStyleVersion))) return VERepositoryStatus.NeedUpdateInternalData;
                        }
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        if (throwing)
                            throw;
                        // Reached for failures after the catalog opened, such as a missing
                        // MasterRepository table or a missing SchemaVersion row.
                        return VERepositoryStatus.NeedCreateSchema;
                    }
                }
            }
            catch (SqlException ex)
            {
                // Any SqlException not handled earlier, including failure to open the named
                // catalog, is read as a missing database; this branch returns even when throwing
                // is true.
                VETraceHelper.WriteException(ex);
                return VERepositoryStatus.NeedCreateDatabase;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                if (throwing)
                    throw;
                return VERepositoryStatus.NeedCreateDatabase;
            }

            // Reached only when both the schema version and the report style version matched.
            return VERepositoryStatus.Ready;
        }

        /// <summary>
        /// Reads one key-value row. ExecuteScalar returns null when no row matches and DBNull when
        /// Data is NULL, which ToString turns into an empty string. The key is passed as a
        /// parameter, not concatenated into the query.
        /// </summary>
        private static string GetMasterRepositoryData(SqlConnection conn, string key)
        {
            using (SqlCommand cmd = conn.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT [Data] FROM MasterRepository WHERE Id = @key";
                cmd.Parameters.AddWithValue("@key", key);
                object value = cmd.ExecuteScalar();

                if (value == null)
                    return null;
                else
                    return value.ToString();
            }
        }

        /// <summary>
        /// Drives setup as a cascade of independent if blocks, not else-if: each block may change
        /// status, and the next block acts on the new value. A fresh server can therefore go from
        /// database creation through schema creation and internal data in one call. The method
        /// returns early when a permission event refuses or when the database still cannot be
        /// reached after creation, and otherwise returns the last status checked.
        /// </summary>
        public VERepositoryStatus CreateOrUpdateDatabase(Common.IVEProgress progress)
        {
            // SetProgress is called unconditionally below, so a progress sink is required.
            if (progress == null)
                throw new ArgumentNullException("The progress is Null");

            // The range 0 to 6 is set before any step runs; later steps call SetIncrease as they
            // start.
            progress.SetProgress(0, 6, VEResourceManagerHelper.GetResourceValue("VEE_CheckDatabaseStatus"));

            // This check also refreshes the static CurrentVersion that Migrate relies on.
            VERepositoryStatus status = CheckDatabaseStatus(this.ConnectionString);

            if (status.Equals(VERepositoryStatus.NeedCreateDatabase))
            {
                // A refused creation leaves status unchanged and stops here, so later steps never
                // run against a database that does not exist.
                if (!this.CanCreateDatabase())
                {
                    status = VERepositoryStatus.NeedCreateDatabase;
                    return status;
                }
                progress.SetIncrease(VEResourceManagerHelper.GetResourceValue("VEE_CreateVERepository"));
                this.CreateDatabase();
                progress.Title = VEResourceManagerHelper.GetResourceValue("VEE_VERepositoryCreated");
                // A fixed five-second pause between creating the database and checking it again.
                System.Threading.Thread.Sleep(5000);
                progress.Title = VEResourceManagerHelper.GetResourceValue("VEE_CheckConnectionStatus");
                // If the new database lacks the MasterRepository table, this check yields
                // NeedCreateSchema and the next block runs.
                status = CheckDatabaseStatus(this.ConnectionString);

                progress.Title = string.Format("The status of the connection is {0}", status.ToString());
                if (status == VERepositoryStatus.NeedCreateDatabase)
                {
                    return status;
                }
            }

            // Schema creation asks no permission event, unlike database creation and migration.
            if (status.Equals(VERepositoryStatus.NeedCreateSchema))
            {
                progress.SetIncrease(VEResourceManagerHelper.GetResourceValue("VEE_CreateVERepositorySchema"));
                this.CreateDatabaseSchema();
                status = CheckDatabaseStatus(this.ConnectionString);
                // Default report styles are written here only if the new schema already reports
                // Ready; otherwise the internal-data block below writes them.
                if (status == VERepositoryStatus.Ready)
                {
                    this.UpdateDefaultReportStyles();
                }
            }

            // Must follow a status check, because Migrate starts from the static CurrentVersion
            // set by that check.
            if (status.Equals(VERepositoryStatus.NeedMigrateSchema))
            {
                if (!this.CanMigrateDatabase())
                {
                    status = VERepositoryStatus.NeedMigrateSchema;
                    return status;
                }

                // Passes the static value set by the most recent status check; Migrate reassigns
                // only its own parameter, not this field.
                this.Migrate(CurrentVersion, this.ConnectionString);
                // After a full migration the schema version matches, so this check may move on to
                // NeedUpdateInternalData, which is handled next.
                status = CheckDatabaseStatus(this.ConnectionString);
            }

            // Last step: writes the ID and ReportStyleVersion rows and the default styles, then
            // checks once more to produce the returned status.
            if (status.Equals(VERepositoryStatus.NeedUpdateInternalData))
            {
                progress.SetIncrease(VEResourceManagerHelper.GetResourceValue("VEE_UpdateInternalData"));
                this.CreateOrUpdateInternalData();
                status = CheckDatabaseStatus(this.ConnectionString);
            }

            return status;
        }

        /// <summary>
        /// Creates the database from an embedded script run on a connection with no catalog, since
        /// the target catalog does not exist yet. The catalog name from the connection string
        /// replaces both placeholder forms; for example, catalog VEMaster turns
        /// _DatabaseName__log.ldf into VEMaster_log.ldf and &lt;DatabaseName&gt;_log into
        /// VEMaster_log. If the server reports that the database already exists, a successful
        /// connection to it counts as success. Parameterization is set to simple afterwards.
        /// </summary>
        private void CreateDatabase()
        {
            string sqlScript = string.Empty;

            Stream streamSql = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, "Talmerex.VisualExpert.Engine.Repository.SqlScript.MasterScriptInstallation_1_0.sql");
            sqlScript = VEStreamHelper.GetStringFromStream(streamSql);

            // An empty resource stops creation before any connection is opened.
            if (string.IsNullOrEmpty(sqlScript))
                throw new Exception("No Installation Script available");

            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(this.ConnectionString);
            string databaseName = sqlConnectionStringBuilder.InitialCatalog;
            // Without a catalog there is no name to substitute into the script.
            if (string.IsNullOrEmpty(databaseName))
                throw new InvalidConstraintException(string.Format("The connectionString don't contains the database name.({0})", sqlConnectionStringBuilder.ConnectionString));

            string localDatabaseDefaultFolder = VEFileSystemHelper.GetLocalDatabaseFolder();
            // Explicit file paths are appended only when a local database folder is known and the
            // target is LocalDB, either per VEDatabaseHelper or because the data source begins
            // with (localdb); otherwise the server chooses the file locations.
            if (!string.IsNullOrEmpty(localDatabaseDefaultFolder) && (VEDatabaseHelper.IS_LOCALDB_Connected || sqlConnectionStringBuilder.DataSource.StartsWith("(localdb)")))
            {
                string sonataDataFile = Path.Combine(localDatabaseDefaultFolder, "_DatabaseName_.mdf");
                string sonataLogFile = Path.Combine(localDatabaseDefaultFolder, "_DatabaseName__log.ldf");

                // The clause is appended directly after the script text, so it continues the
                // statement the script ends with; its placeholders are filled in below.
                sqlScript +=
                    string.Format(@"ON PRIMARY 
                                    ( NAME = N'<DatabaseName>', 
	                                    FILENAME = N'{0}' , 
	                                    MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )
                                        LOG ON 
                                    ( NAME = N'<DatabaseName>_log', 
	                                    FILENAME = N'{1}' , 
	                                    MAXSIZE = 2048MB , FILEGROWTH = 10%)", sonataDataFile, sonataLogFile);
            }
            // Always appended: this enables full-text indexing on the new database only when the
            // server reports full-text as installed, so servers without it still succeed.
            sqlScript +=
                string.Format(@" IF(1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
                                        begin
                                        EXEC[<DatabaseName>].[dbo].[sp_fulltext_database] @action = 'enable'
                                        end");
            
            // The two placeholders do not overlap, so the order of the replacements does not
            // change the result.
            string query = sqlScript.Replace("<DatabaseName>", sqlConnectionStringBuilder.InitialCatalog).Replace("_DatabaseName_", sqlConnectionStringBuilder.InitialCatalog);


            // Kept with the catalog so that the already-exists path can test a real connection to
            // the database.
            string initialConnString = sqlConnectionStringBuilder.ConnectionString;

            // Clearing the catalog is what lets Open succeed before the database exists.
            sqlConnectionStringBuilder.InitialCatalog = "";


            string noCatalogConnString = sqlConnectionStringBuilder.ConnectionString;

            try
            {
                using (SqlConnection conn = new SqlConnection(noCatalogConnString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandText = query;
                        // The whole script, including the appended clauses, runs as one batch.
                        command.ExecuteNonQuery();
                    }

                    // A one-second pause after the script runs, before the connection is disposed.
                    System.Threading.Thread.Sleep(1000);
                }
            }
            catch (SqlException ex)
            {
                VETraceHelper.WriteException(ex);
                bool databaseExists = false;
                // SQL Server error 1801 means the database already exists; any other error is
                // rethrown.
                foreach (SqlError error in ex.Errors)
                {
                    if (error.Number == 1801)
                    {
                        databaseExists = true;
                        break;
                    }
                }
                // An existing database is accepted only if it can be opened with the original
                // connection string; if that open fails, its error propagates.
                if (databaseExists)
                {
                    try
                    {
                        SqlConnectionStringBuilder checkConnection = new SqlConnectionStringBuilder(initialConnString);
                        using (SqlConnection conn = new SqlConnection(checkConnection.ConnectionString))
                        {
                            conn.Open();
                        }
                    }
                    catch (Exception ex2)
                    {
                        VETraceHelper.WriteException(ex2);
                        throw;
                    }
                }
                else
                {
                    throw;
                }
            }
            catch (Exception ex)
            {
                // Failures other than SqlException, such as an unparsable connection string, are
                // traced and rethrown.
                VETraceHelper.WriteException(ex);
                throw;
            }

            // Runs only after creation succeeded or the existing database proved reachable.
            ChangeDatabaseParameterizationToSimple();
        }

        /// <summary>
        /// Sets the database's PARAMETERIZATION option to SIMPLE through a connection to the
        /// catalog itself, with both the connect and command timeouts raised to 300 seconds.
        /// Failures are traced and swallowed, so creation still completes if this setting cannot be
        /// applied.
        /// </summary>
        private void ChangeDatabaseParameterizationToSimple()
        {
            try
            {
                SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(this.ConnectionString);
                cs.ConnectTimeout = 300;

                using (SqlConnection conn = new SqlConnection(cs.ConnectionString))
                {
                    conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        string databaseName = cs.InitialCatalog;
                        // Closing brackets are doubled so that the name stays inside the bracket
                        // quotes; for example, a]b becomes [a]]b].
                        string command = string.Format("ALTER DATABASE [{0}] SET PARAMETERIZATION SIMPLE", databaseName.Replace("]", "]]"));
                        cmd.CommandText = command;
                        cmd.CommandTimeout = 300;
                        int returnValue = cmd.ExecuteNonQuery(); //the renvoi -1 but is OK if no exception.
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs the embedded schema script as a single batch against the existing catalog named in
        /// the connection string. Unlike CreateDatabase, it replaces only &lt;DatabaseName&gt; and
        /// appends nothing. Errors are traced and rethrown, so CreateOrUpdateDatabase stops with
        /// the exception.
        /// </summary>
        private void CreateDatabaseSchema()
        {
            string sqlScript = string.Empty;

            Stream streamSql = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, "Talmerex.VisualExpert.Engine.Repository.SqlScript.MasterCreateSchema_1_0.sql");
            sqlScript = VEStreamHelper.GetStringFromStream(streamSql);
            if (string.IsNullOrEmpty(sqlScript))
                throw new Exception("No Installation Script is available");

            SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(this.ConnectionString);
            if (string.IsNullOrEmpty(sqlConnectionStringBuilder.InitialCatalog))
                throw new InvalidConstraintException(string.Format("The connectionString don't contains the database name.({0})", sqlConnectionStringBuilder.ConnectionString));

            try
            {
                string query = sqlScript.Replace("<DatabaseName>", sqlConnectionStringBuilder.InitialCatalog);

                using (SqlConnection conn = new SqlConnection(this.ConnectionString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandText = query;
                        command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Builds the built-in, non-editable report style in memory, serializes it with protobuf
        /// and upserts it into ReportStyles by name. The finally block disposes the logo bitmap and
        /// fonts whether or not saving succeeded, since they are needed only long enough to
        /// serialize.
        /// </summary>
        private void UpdateDefaultReportStyles()
        {
            VEReportStyleOption reportStyleOption = null;
            try
            {
                List<VEReportStyleOption> reportStyleOptions = new List<VEReportStyleOption>();

                reportStyleOption = new VEReportStyleOption();
                reportStyleOption.Editable = false;
                reportStyleOption.StyleName = "Talmerex Default Style";
                reportStyleOption.CompanyName = "Visual Expert";

                // The logo is optional: a missing file leaves Logo unset, and the style is still
                // saved.
                string path = Path.Combine(VEFileSystemHelper.GetVEDocumentationConfigFolder(), "LogoVE2015_100x100.png");
                if (File.Exists(path))
                    reportStyleOption.Logo = new System.Drawing.Bitmap(path);

                // Point sizes run from 22 for object titles down to 12 for table headers; source
                // code uses a monospaced font.
                reportStyleOption.ObjectTitle = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Segoe UI", 22, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Navy
                };
                reportStyleOption.SubSectionTitle = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Segoe UI", 18, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Navy
                };

                reportStyleOption.SubSectionComment = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Segoe UI", 14, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Black
                };

                reportStyleOption.TableHeader = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Segoe UI", 12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Black
                };
                reportStyleOption.TableContent = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Segoe UI", 13, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Black
                };
                reportStyleOption.Sourcecode = new VEReportStyle()
                {
                    Font = new System.Drawing.Font("Courier New", 13, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point),
                    FontColor = System.Drawing.Color.Black
                };

                reportStyleOptions.Add(reportStyleOption);


                // The entity context takes the master connection string in the converted form
                // produced by VEConnectionStringHelper.
                using (SonataMasterBaseEntities ctx = new SonataMasterBaseEntities(VEConnectionStringHelper.ConvertorMasterConnectionString(this.ConnectionString)))
                {
                    // All styles are loaded and then filtered in memory, matching the name without
                    // regard to case; only the first match is updated.
                    ReportStyle defaultStyle = ctx.ReportStyles.ToList().Where(ds => ds.StyleName.Equals("Talmerex Default Style", StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                    // Serialized once and used by both the insert path and the update path.
                    var protobufSerialize = VECommonSerializeHelper.ProtobufSerialize(reportStyleOption);
                    if (defaultStyle == null)
                    {
                        ReportStyle style = new ReportStyle() { StyleName = reportStyleOption.StyleName, Data = protobufSerialize };
                        ctx.Add(style);
                        ctx.SaveChanges();
                    }
                    else
                    {
                        defaultStyle.Data = protobufSerialize;
                        ctx.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
            finally
            {
                // Runs even if construction failed part way; the disposer skips any part that is
                // null.
                DisposeReportStyleResources(reportStyleOption);
            }
        }

        /// <summary>
        /// Disposes the GDI objects held by a style option: the logo and the font of each of the
        /// six text styles, skipping any null entry.
        /// </summary>
        private static void DisposeReportStyleResources(VEReportStyleOption option)
        {
            if (option == null)
                return;
            if (option.Logo != null)
                option.Logo.Dispose();
            foreach (VEReportStyle style in new VEReportStyle[] { option.ObjectTitle, option.SubSectionTitle, option.SubSectionComment, option.TableHeader, option.TableContent, option.Sourcecode })
            {
                if (style != null && style.Font != null)
                    style.Font.Dispose();
            }
        }

        /// <summary>
        /// Ensures two MasterRepository rows exist, then rewrites the default report style. ID is
        /// written only if absent, so an existing identifier is kept, while ReportStyleVersion is
        /// always set to RequiredReportStyleVersion. Each row is saved separately, so a failure
        /// later on leaves the rows already saved in place.
        /// </summary>
        private void CreateOrUpdateInternalData()
        {
            using (SonataMasterBaseEntities conn = new SonataMasterBaseEntities(VEConnectionStringHelper.ConvertorMasterConnectionString(this.ConnectionString)))
            {
                MasterRepository mr = conn.MasterRepositories.Where(repo => repo.Id == "ID").FirstOrDefault();
                if (mr == null)
                {
                    string machineName = "Undefine";
                    using (SqlConnection sqlConnection = new SqlConnection(ConnectionString))
                    {
                        sqlConnection.Open();
                        using (var cmd = sqlConnection.CreateCommand())
                        {
                            // The server's machine name, not the client's, seeds the identifier.
                            cmd.CommandText = "select SERVERPROPERTY('MachineName')";
                            cmd.CommandType = CommandType.Text;
                            var value = cmd.ExecuteScalar();
                            machineName = value.ToString();
                        }
                    }

                    // The identifier is a new random GUID whose leading bytes are overwritten by
                    // the UTF-8 machine name. For example, SRV01 is 5 bytes, so bytes 0 to 4 come
                    // from the name and bytes 5 to 15 stay random; a name longer than 16 bytes is
                    // cut at 16.
                    byte[] sourceBytes = Encoding.UTF8.GetBytes(machineName);
                    Guid g = Guid.NewGuid();
                    byte[] targetBytes = g.ToByteArray();
                    try
                    {
                        for (int i = 0; i < sourceBytes.Length && i < targetBytes.Length; i++)
                        {
                            targetBytes[i] = sourceBytes[i];
                        }
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                    Guid guid;
                    try
                    {
                        // new Guid(byte[]) needs exactly 16 bytes, which ToByteArray provides; if
                        // construction still throws, a fully random value is used.
                        guid = new Guid(targetBytes);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        guid = Guid.NewGuid();
                    }

                    mr = new MasterRepository() { Id = "ID", Data = guid.ToString() };
                    conn.MasterRepositories.Add(mr);
                    conn.SaveChanges();
                }

                mr = conn.MasterRepositories.Where(repo => repo.Id == "ReportStyleVersion").FirstOrDefault();
                if (mr == null)
                {
                    // Stored in the same text form that CheckDatabaseStatus compares against.
                    mr = new MasterRepository() { Id = "ReportStyleVersion", Data = Convert.ToString(VEMasterDatabaseSetup.RequiredReportStyleVersion) };
                    conn.MasterRepositories.Add(mr);
                    conn.SaveChanges();
                }
                else
                {
                    mr.Data = Convert.ToString(VEMasterDatabaseSetup.RequiredReportStyleVersion);
                    conn.SaveChanges();
                }
            }

            // Report styles are rewritten on every call, whether the rows were new or already
            // existed.
            this.UpdateDefaultReportStyles();
        }


        private void Migrate(Version CurrentVersion, string ConnectionString)
        {
            try
            {
                SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
                using (SqlConnection conn = new SqlConnection(ConnectionString))
                {
                    conn.Open();

                    // Transaction définit par nom
                    if (CurrentVersion == Version.Parse("1.0.0.0"))
                    {
                        // Each step uses a named transaction, and every command of the step must
                        // be bound to it, which ExecuteMigrationScript does.
                        SqlTransaction transaction = conn.BeginTransaction("Transaction1");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.0To1.0.0.1.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            // Records the reached version in both the local parameter and
                            // VEProjectDatabaseSetup.CurrentVersion; in this step and the next
                            // five, that happens before Commit.
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.1");
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rollback undoes only this step's script; the exception is traced and
                            // thrown, which stops the chain.
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.1"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction2");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.1To1.0.0.2.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.2");
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.2"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction3");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.2To1.0.0.3.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.3");
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.3"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction4");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.3To1.0.0.4.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.4");
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.4"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction5");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.4To1.0.0.5.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.5");
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.5"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction6");

                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.5To1.0.0.6.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);

                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.6");
                            transaction.Commit();

                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }

                    if (CurrentVersion == Version.Parse("1.0.0.6"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction7");

                        try
                        {
                            // These rewrites run on connections outside the transaction, so a
                            // rollback in this step does not undo them; both helpers trace and
                            // swallow their own errors.
                            UpdateConnectionStringOfRepository(ConnectionString);
                            UpdateConnectionStringOfProjects(ConnectionString);

                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.6To1.0.0.7.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            // From this step on, the version advances only after Commit returns.
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.7");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.7"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction8");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.7To1.0.0.8.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.8");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.8"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction9");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.8To1.0.0.9.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.9");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.9"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction10");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.9To1.0.0.10.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.10");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.10"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction11");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.10To1.0.0.11.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.11");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.11"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction12");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.11To1.0.0.12.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.12");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.12"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction13");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.12To1.0.0.13.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.13");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                    if (CurrentVersion == Version.Parse("1.0.0.13"))
                    {
                        // Transaction définit par nom
                        SqlTransaction transaction = conn.BeginTransaction("Transaction14");
                        try
                        {
                            string fileName = "Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Master.Master_1.0.0.13To1.0.0.14.sql";
                            this.ExecuteMigrationScript(fileName, conn, transaction);
                            transaction.Commit();
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.14");
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw VETraceHelper.WriteException(ex);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from any step, including opening the connection, are traced and thrown
                // again, so CreateOrUpdateDatabase skips its check after migrating.
                throw VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Enables TrustServerCertificate on the master connection string, confirms that it
        /// connects, then makes it the engine's master connection. Errors are traced and swallowed;
        /// if CheckConnection throws, SetMasterConnection is skipped.
        /// </summary>
        private void UpdateConnectionStringOfRepository(string connectionString)
        {
            try
            {
                try
                {
                    SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString);
                    builder.TrustServerCertificate = true;
                    VEDatabaseHelper.CheckConnection(builder.ConnectionString);

                    VEEngine.SetMasterConnection(builder.ConnectionString);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

        }
        /// <summary>
        /// Rewrites each project row's stored connection string with TrustServerCertificate
        /// enabled. Rows are first read into a dictionary and the reader is closed, then each row
        /// is updated on its own connection. A row whose string cannot be parsed, decrypted or
        /// connected is traced and kept unchanged. A failure while reading, including a repeated Id
        /// that Dictionary.Add rejects, ends the method with nothing updated.
        /// </summary>
        private void UpdateConnectionStringOfProjects(string connectionString)
        {
            try
            {
                string query = @"SELECT [Id],[ConnectionString]
FROM [dbo].[Projects]";

                Dictionary<int, string> updatedProjects = new Dictionary<int, string>();

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                    using (SqlCommand command = new SqlCommand())
                    {
                        command.Connection = conn;
                        command.CommandType = CommandType.Text;
                        command.CommandText = query;

                        using (var reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int id = Convert.ToInt32(reader["Id"]);
                                string cs = Convert.ToString(reader["ConnectionString"]);
                                updatedProjects.Add(id, cs);
                            }
                        }
                    }
                }

                string updateQuery = @"Update [dbo].[Projects]
Set [ConnectionString] = @connectionString
Where [Id] = @id";


                foreach (var project in updatedProjects)
                {

                    try
                    {
                        // The builder parses the stored text as it is; the decrypted form is used
                        // only for the reachability check, and the builder's text is what gets
                        // saved.
                        SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(project.Value);
                        builder.TrustServerCertificate = true;
                        string value = VEConnectionStringEncryptionHelper.DecryptConnectionString(builder.ConnectionString);
                        VEDatabaseHelper.CheckConnection(value);

                        using (SqlConnection conn = new SqlConnection(connectionString))
                        {
                            conn.Open();
                            using (SqlCommand sqlCommand = new SqlCommand())
                            {
                                sqlCommand.Connection = conn;
                                sqlCommand.CommandType = CommandType.Text;
                                sqlCommand.CommandText = updateQuery;
                                sqlCommand.Parameters.AddWithValue("@id", project.Key);
                                sqlCommand.Parameters.AddWithValue("@connectionString", builder.ConnectionString);
                                sqlCommand.ExecuteNonQuery();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Loads an embedded resource by its full manifest name and runs it as one command inside
        /// the caller's transaction; an empty script throws, so the caller rolls back that step.
        /// The command must carry the transaction because SqlClient rejects commands on a
        /// connection with a pending local transaction unless they are enlisted in it.
        /// </summary>
        private void ExecuteMigrationScript(string FilePath, SqlConnection connection, SqlTransaction transaction)
        {
            string sqlScript = string.Empty;

            Stream streamSql = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, FilePath);
            sqlScript = VEStreamHelper.GetStringFromStream(streamSql);
            if (string.IsNullOrEmpty(sqlScript))
                throw new Exception(string.Format("No Migration Script is available at: {0}", FilePath));

            using (SqlCommand command = new SqlCommand())
            {
                command.Connection = connection;
                command.CommandType = CommandType.Text;
                command.CommandText = sqlScript;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
            }
        }
    }
}
