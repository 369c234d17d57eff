using System;
using System.Data;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Microsoft.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.Repository
{
    /// <summary>
    /// Class to setup or check project database
    /// </summary>
    public class VEProjectDatabaseSetup
    {
        /// <summary>
        /// Required version of Project database
        /// </summary>
        public static readonly Version RequiredVersion = new Version(1, 0, 0, 17);

        /// <summary>
        /// The current Version
        /// </summary>
        public static Version CurrentVersion = new Version();

        /// <summary>
        /// Number of consecutive failed connections to the server
        /// </summary>
        private static int failureCount = 0;

        /// <summary>
        /// Event for create database on engine
        /// </summary>
        public event CreateDatabaseDelegate CreateDatabaseEvent;

        /// <summary>
        /// Event for migrate database Project
        /// </summary>
        public event MigrateDatabaseDelegate MigrateDatabaseEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="VEProjectDatabaseSetup"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string to the server.</param>
        public VEProjectDatabaseSetup(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        /// <summary>
        /// Gets or sets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can create service database default.
        /// It is used if no event CreateDatabase is define which allow to create database
        /// </summary>
        /// <value><c>true</c> if this instance can create service database default; otherwise, <c>false</c>.</value>
        [System.ComponentModel.DefaultValue(false)]
        public bool CanCreateDatabaseDefault
        {
            get;
            set;
        }

        private void OnCreateDatabase(DatabaseCreationArgs arg)
        {
            if (CreateDatabaseEvent != null)
            {
                this.CreateDatabaseEvent(arg);
            }
        }

        private void OnMigrateDatabase(DatabaseMigrationArgs arg)
        {
            if (this.MigrateDatabaseEvent != null)
            {
                this.MigrateDatabaseEvent(arg);
            }
        }

        private bool CanCreateDatabase()
        {
            DatabaseCreationArgs args = new DatabaseCreationArgs();
            args.CanCreateStorage = this.CanCreateDatabaseDefault;
            this.OnCreateDatabase(args);
            return args.CanCreateStorage;
        }

        private bool CanMigrateDatabase()
        {
            DatabaseMigrationArgs args = new DatabaseMigrationArgs();
            this.OnMigrateDatabase(args);
            return args.CanMigrateStorage;
        }

        /// <summary>
        /// Returns the connection string with its password hidden, for tracing.
        /// </summary>
        /// <param name="connectionString">The connection string</param>
        /// <returns>The connection string without password.</returns>
        private static string GetConnectionStringForLog(string connectionString)
        {
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
                if (!string.IsNullOrEmpty(connectionStringBuilder.Password))
                    connectionStringBuilder.Password = "****";
                return connectionStringBuilder.ConnectionString;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Check the validity of DatabaseServer Connection 
        /// vea check if the Master database is Avalaible
        /// </summary>
        /// <param name="connectionString">The connection string</param>
        /// <returns>True, if the connection is valid, otherwise false.</returns>
        public static bool CheckConnectionStringOnDB( string connectionString)
        {
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);
                connectionStringBuilder.InitialCatalog = String.Empty;

                // Test connection  
                using (var databaseConnection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    databaseConnection.Open();
                } // end using databaseConnection
                /*we can connect to database and we reset steps*/
                failureCount = 0;
                try
                {
                    // We remove the file failure if there is one
                    string configFolder = VEFileSystemHelper.GetConfigFolder();
                    string fileName = "DB_Connection_Failed.txt";
                    string filePath = Path.Combine(configFolder, fileName);
                    if (File.Exists(filePath))
                    {
                        VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_RepositoryConnectedSuccessfully, $"{connectionStringBuilder.DataSource} - Database connected successfully.");
                        File.Delete(filePath);
                    }
                }
                catch (Exception)
                {
                }
                return true;
            }
            catch (Exception e)
            {
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ConnectionFailed, e.Message);
                VETraceHelper.WriteException(e);
                #region counter
                //Return value and we reset
                failureCount++;
                string configFolder = VEFileSystemHelper.GetConfigFolder();
                string fileName = "DB_Connection_Failed.txt";
                string filePath = Path.Combine(configFolder, fileName);
                try
                {
                    // Create the file.
                    using (FileStream fs = File.Create(filePath))
                    {
                        Byte[] title = new System.Text.UTF8Encoding(true).GetBytes(failureCount.ToString());
                        fs.Write(title, 0, title.Length);

                    }
                }
                catch (Exception)
                {
                }
                #endregion
#if !NUNIT
                if (failureCount > 10)
                {
                    #region reset
                    VEDatabaseHelper.StartInstallationOfSQLServer(VEDBConfig.MasterDatabaseCS);
                    #endregion
                }
#endif
                return false;
            }
        }

        /// <summary>
        /// Check the validity of DatabaseServer Connection
        /// DO NOT work of database is purge
        /// </summary>
        /// <param name="connectionString">The connection string</param>
        /// <returns>True, if the connection is valid, otherwise false.</returns>
        public static bool CheckConnectionString(string connectionString)
        {
            // Verify if the server name is ok
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionString);

                // Test connection  
                using (var databaseConnection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    databaseConnection.Open();
                } // end using databaseConnection

                return true;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return false;
            }
        }

        /// <summary>
        /// Check Database Status
        /// </summary>
        /// <param name="connectionStringOfProjectDatabase">The connection string of the project's database</param>
        /// <returns>VERepositoryStatus.</returns>
        public static VERepositoryStatus CheckDatabaseStatus(string connectionStringOfProjectDatabase)
        {
            try
            {
                #region Server is not OK
                // Check if the server is valid first
                if (!CheckConnectionStringOnDB(connectionStringOfProjectDatabase))
                {
                    VETraceHelper.TraceError(string.Format("The connectionString on DB is not Valid ->{0}", GetConnectionStringForLog(connectionStringOfProjectDatabase)));
                    return VERepositoryStatus.InvalidServerConnection;
                }//end of if(!CheckConnectionStringOnDB(connectionStringOfProjectDatabase))

                #endregion Server is not OK
                // First, we check if we are allow to connect to the server using the connection string
                try
                {
                    if (!CheckConnectionString(connectionStringOfProjectDatabase))
                    {
                        SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(connectionStringOfProjectDatabase);
                        List<string> databases = VEDatabaseHelper.GetAllDatabases(connectionStringOfProjectDatabase, includeSystemDatabase: false, excludeUserDatabase: false);
                        if (databases.Count == 0)
                        {
                            VETraceHelper.TraceError(string.Format("The connectionString is not allow to read the catalog of the databases ->{0}", GetConnectionStringForLog(connectionStringOfProjectDatabase)));
                            return VERepositoryStatus.InvalidRights;
                        }
                        if (databases.Contains(connectionStringBuilder.InitialCatalog))
                        {
                            VETraceHelper.TraceError(string.Format("The database exist but we are unable to connect to it -> {0}", GetConnectionStringForLog(connectionStringOfProjectDatabase)));
                            return VERepositoryStatus.InvalidRights;
                        }
                        return VERepositoryStatus.NeedCreateDatabase; // database or user not created !!!
                    }
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }//end of catch (Exception e)

                // Then, we try to get connection and check the schema
                SqlConnectionStringBuilder connectionStringBuilderProject = new SqlConnectionStringBuilder(connectionStringOfProjectDatabase);

                // From now, we use the SqlConnection object.
                using (var databaseConnection = new SqlConnection(connectionStringBuilderProject.ConnectionString))
                {
                    databaseConnection.Open();
                    try
                    {
                        #region check if the schema is valid
                        string version = string.Empty;
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = databaseConnection;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = @"SELECT [Data] FROM Repository WHERE Id = 'SchemaVersion'";
                            version = (string)cmd.ExecuteScalar();
                        } // end using cmd

                        databaseConnection.Close();

                        // We assume that the table repository is empty
                        if (string.IsNullOrEmpty(version))
                        {
                            VETraceHelper.TraceError("The SchemaVersion Row is Empty in the table Repository");
                            return VERepositoryStatus.NeedMigrateSchema;
                        }
                        else
                        {
                            // get the schema version
                            VETraceHelper.Write($"Current the schema version: {version}");
                            CurrentVersion = new Version(version);
                            switch (version)
                            {
                                default:
                                    if (CurrentVersion != RequiredVersion)
                                    {
                                        System.Diagnostics.Trace.TraceError("The SchemaVersion is not equal to the required version");
                                        return VERepositoryStatus.NeedMigrateSchema;
                                    }
                                    break;
                            }
                        }// end if (string.IsNullOrEmpty(version))
                        #endregion
                    }
                    catch (SqlException sqle)
                    {
                        if (sqle.Class == 11 || sqle.Class == 12 || sqle.Class == 13 || sqle.Class == 14)//Invalid-rights or not existing-Objects
                        {
                            //we don't have the rights to open the database
                            return VERepositoryStatus.InvalidRights;
                        }
                        else if (sqle.Class == 20)//network-related-or-instance-specific-error-occurred-while-establishing-a-connection  
                        {
                            return VERepositoryStatus.InvalidServerConnection;
                        }
                        else //The database doesn't have the right table in place
                        {
                            // Error 208 => Missing Repository table
                            // Error 911 => Missing Database
                            // Error 4060 => Database not created
                            VETraceHelper.WriteException(sqle);
                            return VERepositoryStatus.NeedCreateSchema;
                        }
                    }
                    catch (Exception e)
                    {
                        VETraceHelper.WriteException(e);
                        return VERepositoryStatus.NeedCreateDatabase;
                    }//end of catch (Exception e)            
                }//end of using (var databaseConnection = new SqlConnection(connectionStringBuilderProject.ConnectionString))
            }//end of try
            catch (SqlException sqle)
            {
                if (sqle.Number == 4060)
                    return VERepositoryStatus.NeedCreateDatabase;

                else if (sqle.Class == 11 || sqle.Class == 12 || sqle.Class == 13 || sqle.Class == 14)//Invalid-rights or not existing-Objects
                {
                    //we don't have the rights to open the database
                    return VERepositoryStatus.InvalidRights;
                }
                else if (sqle.Class == 20)//network-related-or-instance-specific-error-occurred-while-establishing-a-connection  
                {
                    return VERepositoryStatus.InvalidServerConnection;
                }
                else //The database doesn't have the right table in place
                {
                    // Error 208 => Missing Repository table
                    // Error 911 => Missing Database
                    // Error 4060 => Database not created
                    VETraceHelper.WriteException(sqle);
                    return VERepositoryStatus.NeedCreateSchema;
                }

            }//end of catch(SqlException sqle)
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                return VERepositoryStatus.NeedCreateDatabase;
            }//end of catch (Exception e) 
            return VERepositoryStatus.Ready;
        }//end of CheckDatabaseStatus(string value)

        /// <summary>
        /// Create Or Update Database project
        /// </summary>
        /// <returns>Result</returns>
        public VERepositoryStatus CreateOrUpdateProjectDatabase()
        {
            // step 1: test on connection
            VERepositoryStatus repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);

            if (repositoryStatus == VERepositoryStatus.InvalidServerConnection)
                return repositoryStatus;
            if (repositoryStatus == VERepositoryStatus.InvalidConnection)
                return repositoryStatus;
            if (repositoryStatus == VERepositoryStatus.InvalidRights)
                return repositoryStatus;

            // step 3: create or Update the Schema
            if (repositoryStatus.Equals(VERepositoryStatus.NeedCreateSchema))
                repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);

            // step 4: create Database if it not exist already
            if (repositoryStatus.Equals(VERepositoryStatus.NeedCreateDatabase))
            {
                if (!CanCreateDatabase())
                {
                    repositoryStatus = VERepositoryStatus.NeedCreateDatabase;
                    return repositoryStatus;
                }
                this.CreateDatabase();
                // wait for the database to be created
                System.Threading.Thread.Sleep(5000);
                DateTime maxTime = DateTime.Now.AddMinutes(2);
                while (repositoryStatus == VERepositoryStatus.NeedCreateDatabase && DateTime.Now < maxTime)
                {
                    repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);
                }
                if (repositoryStatus == VERepositoryStatus.NeedCreateDatabase)
                    return repositoryStatus;
            }

            // step 4: create Schema if it not exist already
            if (repositoryStatus.Equals(VERepositoryStatus.NeedCreateSchema))
            {
                // after creating schema => we check the status again
                this.CreateDatabaseSchema();
                repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);
            }

            // step 5: Migration Of the Schema if version are differents; Create Schema if it not exist already
            if (repositoryStatus.Equals(VERepositoryStatus.NeedMigrateSchema))
            {
                if (!CanMigrateDatabase())
                {
                    repositoryStatus = VERepositoryStatus.NeedMigrateSchema;
                    return repositoryStatus;
                }
                this.Migrate(CurrentVersion: CurrentVersion, ConnectionString: ConnectionString);
                // after Migration Of Schema => we check the status again
                repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);
                
            }

            // step 6: create Or Update Internal Data if the schema Version is not up to date (after migration or creation)
            if (repositoryStatus.Equals(VERepositoryStatus.NeedUpdateInternalData))
            {
                this.CreateOrUpdateInternalData();
                // after CreateOrUpdateInternalData => we check the status again
                repositoryStatus = VEProjectDatabaseSetup.CheckDatabaseStatus(ConnectionString);
            }

            return repositoryStatus;
        }

        /// <summary>
        /// Create the database
        /// </summary>
        private void CreateDatabase()
        {
            string Query = string.Empty;
            // From now, we use the SqlConnection object.
            Stream ressourcestrem = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, @"Talmerex.VisualExpert.Engine.Repository.SqlScript.ProjectScriptInstallation_1_0.sql");
            Query = VEStreamHelper.GetStringFromStream(ressourcestrem);

            if (string.IsNullOrEmpty(Query))
                throw new Exception("No Installation Script is available");


            VEDBConfig.LoadLocalDatabaseProjectSettings();
            string DatabaseLocalPath = VEDBConfig.LocalDatabaseProjectSettings.ProjectDatabaseFilePath;
            if (!string.IsNullOrEmpty(DatabaseLocalPath) && VEDatabaseHelper.IS_LOCALDB_Connected)
            {
                string DatabaseFileName = Path.Combine(DatabaseLocalPath, "_DatabaseName_.mdf");
                string DatabaseFileNameLog = Path.Combine(DatabaseLocalPath, "_DatabaseName__log.ldf");
                Query += string.Format("ON PRIMARY \r\n                                    ( NAME = N'_DatabaseName_', \r\n\t                                    FILENAME = N'{0}' , \r\n\t                                    MAXSIZE = UNLIMITED, FILEGROWTH = 1024KB )\r\n                                        LOG ON \r\n                                    ( NAME = N'_DatabaseName__log', \r\n\t                                    FILENAME = N'{1}' , \r\n\t                                    MAXSIZE = 2048MB , FILEGROWTH = 10%)", DatabaseFileName, DatabaseFileNameLog);
            }

            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
            string Query2 = Query.Replace("_DatabaseName_", connectionStringBuilder.InitialCatalog);
            Trace.TraceInformation("Try to execute->" + Query2);

            connectionStringBuilder.InitialCatalog = "";
            string connectionString = connectionStringBuilder.ConnectionString;

            // Open Connection
            try
            {
                using (SqlConnection databaseConnection = new SqlConnection(connectionString))
                {
                    databaseConnection.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = databaseConnection;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = Query2;
                        cmd.ExecuteNonQuery();
                    } // end using cmd
                    databaseConnection.Close();
                }
            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }

            ChangeDatabaseModelToSimple();
            ChangeDatabaseParameterizationToSimple();
        }

        private void ChangeDatabaseParameterizationToSimple()
        {
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
                connectionStringBuilder.ConnectTimeout = 300;
                using (var databaseConnection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    databaseConnection.Open();
                    using (SqlCommand cmd = databaseConnection.CreateCommand())
                    {
                        string databaseName = connectionStringBuilder.InitialCatalog;
                        string cmdText = string.Format("ALTER DATABASE [{0}] SET PARAMETERIZATION SIMPLE", databaseName.Replace("]", "]]"));
                        cmd.CommandText = cmdText;
                        int result = cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        private void ChangeDatabaseModelToSimple()
        {
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
                connectionStringBuilder.ConnectTimeout = 300;
                using (var databaseConnection = new SqlConnection(connectionStringBuilder.ConnectionString))
                {
                    databaseConnection.Open();

                    using (SqlCommand cmd = databaseConnection.CreateCommand())
                    {
                        string databaseName = connectionStringBuilder.InitialCatalog;
                        string cmdText = string.Format("ALTER DATABASE [{0}] SET RECOVERY SIMPLE", databaseName.Replace("]", "]]"));
                        cmd.CommandText = cmdText;
                        int result = cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Create the database schema
        /// </summary>
        private void CreateDatabaseSchema()
        {
            string Query = string.Empty;
            // From now, we use the SqlConnection object.
            Stream ressourcestrem = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, @"Talmerex.VisualExpert.Engine.Repository.SqlScript.ProjectCreateSchema_1_0.sql");
            Query = VEStreamHelper.GetStringFromStream(ressourcestrem);

            if (string.IsNullOrEmpty(Query))
                throw new Exception("No Installation Script is available");

            // REPLACE THE SCHEMA NAME
            SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
            Query = Query.Replace("<DatabaseName>", connectionStringBuilder.InitialCatalog);

            // Open Connection
            try
            {
                using (SqlConnection databaseConnection = new SqlConnection(ConnectionString))
                {
                    databaseConnection.Open();
                    string[] splittab = { "\r\nGO\r\n" };
                    string[] QueryList = Query.Split(splittab, StringSplitOptions.RemoveEmptyEntries);
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = databaseConnection;
                        cmd.CommandType = CommandType.Text;
                        foreach (string q in QueryList)
                        {
                            cmd.CommandText = q;
                            cmd.ExecuteNonQuery();
                        }
                    } // end using cmd
                    databaseConnection.Close();
                }
                CreateOrUpdateInternalData();
            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Create Or Update Internal Data : SqlEntity & sqlEntityy static ...
        /// Data on internal use
        /// </summary>
        private void CreateOrUpdateInternalData()
        {
        }

        /// <summary>
        /// Database Migration
        /// </summary>
        /// <param name="CurrentVersion">The current version.</param>
        /// <param name="ConnectionString">The connection string.</param>
        private void Migrate(Version CurrentVersion, string ConnectionString)
        {
            try
            {
                SqlConnectionStringBuilder connectionStringBuilder = new SqlConnectionStringBuilder(ConnectionString);
                // Open Connection
                using (SqlConnection databaseConnection = new SqlConnection(ConnectionString))
                {
                    databaseConnection.Open();

                    if (CurrentVersion == Version.Parse("1.0.0.0"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction1");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.0To1.0.0.1.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.1");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.0"))


                    if (CurrentVersion == Version.Parse("1.0.0.1"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction2");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.1To1.0.0.2.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.2");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.1"))

                    if (CurrentVersion == Version.Parse("1.0.0.2"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction3");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.2To1.0.0.3.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.3");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.2"))

                    if (CurrentVersion == Version.Parse("1.0.0.3"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction4");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.3To1.0.0.4.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.4");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.3"))

                    if (CurrentVersion == Version.Parse("1.0.0.4"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction5");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.4To1.0.0.5.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.5");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.4"))

                    if (CurrentVersion == Version.Parse("1.0.0.5"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction6");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.5To1.0.0.6.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.6");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.5"))

                    if (CurrentVersion == Version.Parse("1.0.0.6"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction7");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.6To1.0.0.7.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.7");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.6"))

                    if (CurrentVersion == Version.Parse("1.0.0.7"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction8");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.7To1.0.0.8.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.8");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.7"))

                    if (CurrentVersion == Version.Parse("1.0.0.8"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction9");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.8To1.0.0.9.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.9");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.8"))

                    if (CurrentVersion == Version.Parse("1.0.0.9"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction10");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.9To1.0.0.10.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.10");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.9"))

                    if (CurrentVersion == Version.Parse("1.0.0.10"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction11");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.10To1.0.0.11.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.11");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.10"))

                    if (CurrentVersion == Version.Parse("1.0.0.11"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction12");
                        try
                        {
                            UpdateProjectSourceCodeLocations(ConnectionString);

                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.11To1.0.0.12.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.12");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.11"))

                    if (CurrentVersion == Version.Parse("1.0.0.12"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction13");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.12To1.0.0.13.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.13");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.12"))

                    if (CurrentVersion == Version.Parse("1.0.0.13"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction14");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.13To1.0.0.14.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.14");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.13"))

                    if (CurrentVersion == Version.Parse("1.0.0.14"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction15");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.14To1.0.0.15.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.15");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.14"))

                    if (CurrentVersion == Version.Parse("1.0.0.15"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction16");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.15To1.0.0.16.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.16");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.15"))

                    if (CurrentVersion == Version.Parse("1.0.0.16"))
                    {
                        SqlTransaction trans = databaseConnection.BeginTransaction("Transaction17");
                        try
                        {
                            ExecuteMigrationScript(@"Talmerex.VisualExpert.Engine.Repository.SqlScript.MigrationScripts.Project.Project_1.0.0.16To1.0.0.17.sql", databaseConnection, trans);
                            //Update to the new version
                            CurrentVersion = VEProjectDatabaseSetup.CurrentVersion = Version.Parse("1.0.0.17");
                            trans.Commit();
                        }
                        catch (Exception e)
                        {
                            trans.Rollback();
                            throw VETraceHelper.WriteException(e);
                        }
                    }//end of if (CurrentVersion == Version.Parse("1.0.0.16"))
                }
            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }
        }//end of Migrate(CurrentVersion: CurrentVersion, ConnectionString:ConnectionString)

        /// <summary>
        /// Update the project's source code locations.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        private void UpdateProjectSourceCodeLocations(string connectionString)
        {
            try
            {
                string queryGet = "SELECT [Id],[Location]\r\nFROM [dbo].[SourceCodeLocation]";

                ////-- Update SourceCodeLocationId
                Dictionary<int, object> dictionaryIdAndLocation = new Dictionary<int, object>();
                using (var databaseConnection = new SqlConnection(connectionString))
                {
                    databaseConnection.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = databaseConnection;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = queryGet;
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                int id = Convert.ToInt32(reader["Id"]);
                                object objLocationSerialized = reader["Location"];
                                dictionaryIdAndLocation.Add(id, objLocationSerialized);
                            }
                        } // end using SqlDataReader reader
                    } // end using cmd
                } // end of using connection


                string queryUpdate = "Update [dbo].[SourceCodeLocation]\r\nSet [Location] = @Location\r\nWhere [Id] = {0}";
                foreach (KeyValuePair<int, object> entry in dictionaryIdAndLocation)
                {
                    try
                    {
                        VESourceCodeLocationBase sourceCodeLocationBase = VECommonSerializeHelper.TryDeserialize<VESourceCodeLocationBase>((byte[])entry.Value);
                        string queryUpdateTemp = string.Format(queryUpdate, entry.Key);

                        // we update
                        using (var databaseConnection = new SqlConnection(connectionString))
                        {
                            databaseConnection.Open();
                            using (SqlCommand cmd = new SqlCommand())
                            {
                                SqlParameter p = new SqlParameter();
                                p.ParameterName = "@Location";
                                p.Value = VECommonSerializeHelper.ProtobufSerialize<VESourceCodeLocationBase>(sourceCodeLocationBase);
                                p.SqlDbType = SqlDbType.Image;
                                cmd.Parameters.Add(p);

                                cmd.Connection = databaseConnection;
                                cmd.CommandType = CommandType.Text;
                                cmd.CommandText = queryUpdateTemp;
                                cmd.ExecuteNonQuery();
                            } // end using cmd
                        } // end of using connection
                    }
                    catch (Exception e)
                    {
                        throw VETraceHelper.WriteException(e);
                    }
                } // end of foreach

            }
            catch (Exception e)
            {
                throw VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Execute Migration Script
        /// </summary>
        /// <param name="FilePath">The file path.</param>
        /// <param name="connection">The connection.</param>
        /// <param name="transaction">The transaction.</param>
        private void ExecuteMigrationScript(string FilePath, SqlConnection connection, SqlTransaction transaction)
        {
            string Query = string.Empty;
            // From now, we use the SqlConnection object.
            Stream ressourcestrem = VEFileSystemHelper.GetStreamFromAssembly(typeof(VEEngine).Assembly, FilePath);
            if (ressourcestrem == null)
                throw new Exception($"No Migration Script is available at: {FilePath}");

            Query = VEStreamHelper.GetStringFromStream(ressourcestrem);

            if (string.IsNullOrEmpty(Query))
                throw new Exception($"No Migration Script is available at: {FilePath}");

            string[] splittab = { "\r\nGO\r\n" };
            string[] QueryList = Query.Split(splittab, StringSplitOptions.RemoveEmptyEntries);
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = connection;
                cmd.CommandType = CommandType.Text;
                cmd.Transaction = transaction;
                foreach (string q in QueryList)
                {
                    cmd.CommandText = q;
                    cmd.ExecuteNonQuery();
                }
            } // end using cmd
        }
    }
}
