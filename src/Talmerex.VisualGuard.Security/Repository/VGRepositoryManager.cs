/*
 * Creates, checks, migrates and maintains a security repository kept in SQL Server, Oracle or a
 * file, and reports progress and outcome to the caller. Static factories build a configured
 * repository data object by loading a storage-specific type through reflection. An instance wraps
 * that data in a runtime and a craft connection, and a lazily built controller does all storage
 * work for creation, migration, maintenance and FIPS changes. These operations share one progress
 * reporter and the State and Exception values, and they open one connection on which several
 * transactions commit in turn, clearing the controller cache between them. Handlers on
 * CanCreateStorage and CanMigrateStorage can refuse storage creation or schema migration; without
 * a handler, the Default flags decide.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.AccessControl;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.Repository.RepositoryData;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Repository;

/// <summary>
/// Create and MigrateDatabase_Operation pass this instance to CreateStorage and StorageMigration,
/// so the storage layer gets the two interfaces and can reach the creation and migration checks
/// further down.
/// </summary>
public sealed class VGRepositoryManager : VGICreateStorageInfo, VGISchemaMigration
{
    private VGRepositoryData _vgRepositoryData;
    private VGSecurityRuntime _runtime;
    /// <summary>
    /// Built once in the constructor and used only to initialize the connection and to answer
    /// IsLocalConnection; storage work goes through Controller instead.
    /// </summary>
    private readonly VGICraftConnection _craftConnection;
    /// <summary>
    /// Filled on the first read of Controller with a second connection from the same factory,
    /// runtime and data, so it is a separate instance from _craftConnection.
    /// </summary>
    private VGCraftController _controller;

    /// <summary>
    /// Backing field for ProgressReporter; reading it directly works only after the property has
    /// created the instance.
    /// </summary>
    private VGIProgressReporter progressReporter;

    /// <summary>
    /// Passed as the class argument of VGTrace.WriteInfo so trace lines can be attributed to this
    /// class.
    /// </summary>
    private string ClassName
    {
        get { return "VGRepositoryManager"; }
    }

    /// <summary>
    /// A None mode is rejected with ArgumentException, and a null connection string is rejected.
    /// Type.GetType is called with throwOnError true, so an assembly that cannot be loaded raises
    /// an exception instead of returning null. The argument array must match a constructor of the
    /// loaded type in count and order (name, modes, flag, console id, connection string), or
    /// Activator.CreateInstance fails. The returned object has CacheDuration 30 and
    /// IncludeWindowsGroups true.
    /// </summary>
    public static VGRepositoryData CreateRepositoryDataForSQLServer(VGAuthenticationMode supportedAuthenticationModes, string connectionString)
    {
        if (supportedAuthenticationModes == VGAuthenticationMode.None)
            throw new ArgumentException(SR.InvalidSupportedAuthenticationMode, nameof(supportedAuthenticationModes));
        VGArgumentValidation.CheckForNullReference(connectionString, nameof(connectionString));
        var sqlServerRepoDataType = Type.GetType("Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration.VGSQLServerRepositoryData, Talmerex.VisualGuard.Security.SQLServer, Culture=neutral", true);
        var repoData = (VGRepositoryData) Activator.CreateInstance(sqlServerRepoDataType,
            new object[]
            {
                "test", supportedAuthenticationModes, false, VGApplicationInformation.VisualGuardConsoleId,
                connectionString
            });
        repoData.CacheDuration = 30;
        repoData.IncludeWindowsGroups = true;
        return repoData;
    }

    /// <summary>
    /// Same steps as the SQL Server factory, but the schema goes in as the second constructor
    /// argument. Only the connection string is null-checked, so a null schema reaches the Oracle
    /// constructor as it is.
    /// </summary>
    public static VGRepositoryData CreateRepositoryDataForOracle(VGAuthenticationMode supportedAuthenticationModes, string connectionString, string schema)
    {
        if (supportedAuthenticationModes == VGAuthenticationMode.None)
            throw new ArgumentException(SR.InvalidSupportedAuthenticationMode, nameof(supportedAuthenticationModes));
        VGArgumentValidation.CheckForNullReference(connectionString, nameof(connectionString));
        var sqlServerRepoDataType = Type.GetType("Talmerex.VisualGuard.Security.Oracle.Repository.Configuration.VGOracleRepositoryData, Talmerex.VisualGuard.Security.Oracle, Culture=neutral", true);
        var repoData = (VGRepositoryData) Activator.CreateInstance(sqlServerRepoDataType,
            new object[]
            {
                "test", schema, supportedAuthenticationModes, false, VGApplicationInformation.VisualGuardConsoleId,
                connectionString
            });
        repoData.CacheDuration = 30;
        repoData.IncludeWindowsGroups = true;
        return repoData;
    }

    /// <summary>
    /// Same steps as the SQL Server factory, with the type loaded from the file storage assembly
    /// and the same five-argument constructor order.
    /// </summary>
    public static VGRepositoryData CreateRepositoryDataForFile(VGAuthenticationMode supportedAuthenticationModes, string connectionString)
    {
        if (supportedAuthenticationModes == VGAuthenticationMode.None)
            throw new ArgumentException(SR.InvalidSupportedAuthenticationMode, nameof(supportedAuthenticationModes));
        VGArgumentValidation.CheckForNullReference(connectionString, nameof(connectionString));
        var sqlServerRepoDataType = Type.GetType("Talmerex.VisualGuard.Security.Files.Repository.Configuration.VGFileRepositoryData, Talmerex.VisualGuard.Security.File, Culture=neutral", true);
        var repoData = (VGRepositoryData) Activator.CreateInstance(sqlServerRepoDataType,
            new object[]
            {
                "test", supportedAuthenticationModes, false, VGApplicationInformation.VisualGuardConsoleId,
                connectionString
            });
        repoData.CacheDuration = 30;
        repoData.IncludeWindowsGroups = true;
        return repoData;
    }

    /// <summary>
    /// Builds a full manager, so the constructor checks run first (non-null data, non-empty Name)
    /// and the connection is initialized. Reading Controller then throws InvalidOperationException
    /// for a connection that is not local, so this works only for the storage kinds the factories
    /// above produce.
    /// </summary>
    public static VGConnectionStorageStatus CheckConnectionOnStorage(VGRepositoryData repositoryData)
    {
        VGArgumentValidation.CheckForNullReference(repositoryData, "repository");
        var repository = new VGRepositoryManager(repositoryData);
        return repository.Controller.Connection.CheckConnection(repositoryData);
    }

    /// <summary>
    /// Raised by GetCanCreateStore; a handler clears the flag on the args to stop storage creation.
    /// </summary>
    public event CreateStorageDelegate CanCreateStorage;
    /// <summary>
    /// Raised by GetCanMigrateStorage with the current and target schema versions; a handler clears
    /// the flag on the args to stop migration.
    /// </summary>
    public event StorageMigrationDelegate CanMigrateStorage;


    /// <summary>
    /// Locked only by Create, so two Create calls on one instance run one after the other; other
    /// operations are not serialized by it.
    /// </summary>
    private readonly object SyncRoot = new object();
    /// <summary>
    /// Starts as InProgress; Create relies on this when it checks, after CreateStorage, whether a
    /// creation callback moved the state.
    /// </summary>
    private RepositoryState _state = RepositoryState.InProgress;
    /// <summary>
    /// Holds the last failure captured by Create or MigrateDatabase_Operation; nothing shown resets
    /// it to null after a later success.
    /// </summary>
    private Exception _internalException = null;

    /// <summary>
    /// Requires non-null data with a non-empty Name. The order matters: the runtime is built from
    /// the data before the factory, which takes both the runtime and the data, and the connection
    /// is initialized with the custom init action before any use. Both Default flags end up true.
    /// </summary>
    public VGRepositoryManager(VGRepositoryData vgRepositoryData)
    {
        VGArgumentValidation.CheckForNullReference(vgRepositoryData, nameof(vgRepositoryData));
        VGArgumentValidation.CheckForEmptyString(vgRepositoryData.Name, "vgRepositoryData.Name");
        this.CanCreateStoreDefault = true;
        this._vgRepositoryData = vgRepositoryData;
        this._runtime = new VGSecurityRuntime(this._vgRepositoryData);
        this._craftConnection = VGCraftFactory.Get(this._runtime, this._vgRepositoryData);

        this._craftConnection.Initialize(new VGCraftCustomAction<VGCraftCustomInitialize>(VGCraftCustomInitialize.Init));
        this.CanMigrateStorageDefault = true;
    }

    /// <summary>
    /// True only when the factory returned a VGCraftController; every operation that goes through
    /// Controller depends on this.
    /// </summary>
    public bool IsLocalConnection
    {
        get { return this._craftConnection is VGCraftController; }
    }

    /// <summary>
    /// Built on first read and reused afterwards; a non-local connection makes every read throw
    /// InvalidOperationException, because the cast below needs a VGCraftController.
    /// </summary>
    private VGCraftController Controller
    {
        get
        {
            if (this._controller == null)
            {
                if (!IsLocalConnection)
                {
                    throw new InvalidOperationException("The connection data is not local connection (SqlServer,Oracle or File connection)");
                }

                var craftConnection = VGCraftFactory.Get(this._runtime, this._vgRepositoryData);
                craftConnection.Initialize(new VGCraftCustomAction<VGCraftCustomInitialize>(VGCraftCustomInitialize.Init));
                this._controller = (VGCraftController) craftConnection;
            }

            return this._controller;
        }
    }

    /// <summary>
    /// Returns Error, with Exception set, when a connection check already succeeds, since an
    /// existing repository is not overwritten. Otherwise it creates the storage, checks the
    /// version, asks for migration permission when a schema upgrade is needed, then on one open
    /// connection migrates the schema and commits console contents and the master administrator in
    /// two separate transactions. Failures inside the try block become State Error, not exceptions.
    /// A null schema version and failures before the try block still propagate. Early returns skip
    /// the closing progress updates.
    /// </summary>
    public RepositoryState Create(VGICredential credential)
    {
        ProgressReporter.Primary.CurrentStep = 0;
        ProgressReporter.Primary.TotalStep = 32;
        ProgressReporter.Primary.Title = "Initializing repository creation ...";

        lock (this.SyncRoot)
        {
            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Secondary.SetProgress(0, 1, "Checking storage connection...");
            // A Success status here means the storage is already reachable and holds a repository,
            // so creation stops.
            if (this.Controller.Connection.CheckConnection(_vgRepositoryData) == VGConnectionStorageStatus.Success)
            {
                this._internalException = new InvalidOperationException("The repository already exists");
                this._state = RepositoryState.Error;
                return this.State;
            }

            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Secondary.SetProgress(0, 1, "Creating repository storage structure ...");
            // May call back into GetCanCreateStore; a refusal sets NeedStorageCreation, which the
            // State check below turns into an early return.
            this.Controller.Connection.CreateStorage(this);

            ProgressReporter.Primary.SetIncrease();
            if (this.State != RepositoryState.InProgress)
            {
                return this.State;
            }

            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Secondary.SetProgress(0, 1, "Checking repository version...");
            var status = this.Controller.Connection.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion,
                VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);
            // Only a schema upgrade asks for migration permission; other results continue straight
            // to the storage migration below.
            if (status == VGRepositoryUpgradeAction.SchemaUpgradeNeeded)
            {
                ProgressReporter.Secondary.SetProgress(0, 1, "Checking repository schema...");
                var schemaVersion = this.Controller.Connection.GetSchemaVersion();
                if (null == schemaVersion)
                    throw new InvalidOperationException("<Internal Error> the Controller.Connection.GetSchemaVersion(); return null !! ");
                // The target version is MinimumSchemaVersion; a refusal by a CanMigrateStorage
                // handler, or a false CanMigrateStorageDefault, ends creation with
                // NeedStorageMigration.
                var result = this.GetCanMigrateStorage(schemaVersion, VGProductInformation.MinimumSchemaVersion);
                if (!result)
                {
                    this._state = RepositoryState.NeedStorageMigration;
                    return this.State;
                }
            }

            try
            {
                using (var connection = this.Controller.Connection.GetConnection())
                {
                    connection.Open();

                    this.Controller.Connection.StorageMigration(this);
                    var repositoryDataManager = new VGRepositoryDataManager(this.Controller);

                    using (var transaction = this.Controller.Connection.GetTransaction(connection))
                    {
                        ProgressReporter.Primary.SetIncrease("Creating repository contents...");
                        repositoryDataManager.CreateOrUpdateVisualGuardConsole(this._vgRepositoryData.Name, this._vgRepositoryData.SupportedAuthenticationModes,
                            ProgressReporter);

                        transaction.Commit();
                    }

                    // Placed after the console contents are committed and before the administrator
                    // transaction, so modules load against the committed console data.
                    this.Controller.Runtime.ModuleManager.LoadAllModule(true);

                    using (var transaction = this.Controller.Connection.GetTransaction(connection))
                    {
                        ProgressReporter.Primary.SetIncrease("Creating master administrator...");
                        repositoryDataManager.CreateMasterAdministrator(credential);
                        transaction.Commit();
                        ProgressReporter.Primary.SetIncrease("Finalizing the repository..");
                    }

                    ProgressReporter.Primary.SetIncrease();
                    ProgressReporter.Primary.SetIncrease();
                    this._state = RepositoryState.Ready;
                }
            }
            catch (Exception ex)
            {
                this._internalException = ex;
                this._state = RepositoryState.Error;
            }

            // Reached both on success and after an exception caught above, so the progress bars
            // show complete in either case.
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
            ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            ProgressReporter.Primary.Title = "Repository creation completed...";
            ProgressReporter.Secondary.Title = "";
        }

        return this.State;
    }

    /// <summary>
    /// Asks the runtime's repository, not Controller, so it does not pass through the
    /// local-connection check.
    /// </summary>
    public VGRepositoryUpgradeAction GetStatus()
    {
        return this._runtime.Repository.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion,
            VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);
    }

    public bool NeedToMigrate(bool checkForConsole)
    {
        // Overload that discards the upgrade status.
        return NeedToMigrate(checkForConsole, out var status);
    }

    /// <summary>
    /// Marks the schema version for checking on the cache keyed by the repository data code
    /// (30-second duration), then asks for the upgrade action. Example: with
    /// SchemaUpgradeNeededForConsole it returns false when checkForConsole is true and true when it
    /// is false. Any other value except NoUpgradeNeeded gives true. The status out value is set
    /// before every return.
    /// </summary>
    public bool NeedToMigrate(bool checkForConsole, out VGRepositoryUpgradeAction status)
    {
        var hashcode = _runtime.RepositoryData.GetCode();
        var cache = new TimeSpan(0, 0, 30);
        var flyweightCache = VGSecurityManager.GetCache(hashcode, cache);
        flyweightCache.SetCheckSchemaVersion();

        var updateStatus = this._runtime.Repository.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion,
            VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);

        status = updateStatus;

        if (checkForConsole)
        {
            if (updateStatus == VGRepositoryUpgradeAction.SchemaUpgradeNeededForConsole)
            {
                // Le Repository comprend des changements pour la 
                // console que l'on n'applique pas par cette méthode.
                return false;
            }
        }

        return updateStatus != VGRepositoryUpgradeAction.NoUpgradeNeeded;
    }

    /// <summary>
    /// Throws a plain Exception when the schema does not exist yet. Otherwise it returns a clone of
    /// the current data whose authentication modes and Name are taken from the stored repository
    /// information.
    /// </summary>
    public VGRepositoryData GetUpdatedRepositoryData()
    {
        var repositoryUpgradeAction = Controller.Connection.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion,
            VGProductInformation.MinimumSchemaVersionForConsole, VGProductInformation.MinimumRepositoryVersion);

        if (repositoryUpgradeAction == VGRepositoryUpgradeAction.SchemaCreationNeeded)
        {
            throw new Exception("The VG schema is not available");
        }

        var repositoryInformation = Controller.Connection.GetRepositoryInformation();
        var updatedData = _vgRepositoryData.Clone();
        updatedData.SupportedAuthenticationModes = repositoryInformation.SupportedAuthenticationModes;
        updatedData.Name = repositoryInformation.Name;
        return updatedData;
    }

    #region BackStages

    /// <summary>
    /// Created on first read; all operations on this manager report to the same instance, so step
    /// counts are reset at the start of each operation.
    /// </summary>
    public VGIProgressReporter ProgressReporter
    {
        get
        {
            if (progressReporter == null)
            {
                progressReporter = new VGProgressReporter();
            }

            return progressReporter;
        }
        private set { progressReporter = value; }
    }

    /// <summary>
    /// Runs two transactions on the caller's open connection: it updates console data, then
    /// refreshes all data. The controller cache is cleared after each commit so later steps do not
    /// read cached values. It returns true or, after tracing, rethrows whatever failed, so a
    /// failure leaves the first transaction committed if it had already finished.
    /// </summary>
    private bool PartialRepositoryMaintenance(VGICraftConnectionLink connection)
    {
        try
        {
            var repositoryDataManager = new VGRepositoryDataManager(Controller);

            VGTrace.WriteInfo("Starting for CreateOrUpdateVisualGuardConsole data...", ClassName, "PartialRepositoryMaintenance");

            using (var transaction = Controller.Connection.GetTransaction(connection))
            {
                ProgressReporter.Primary.Title = "Updating VisualGuard data..";
                repositoryDataManager.CreateOrUpdateVisualGuardConsole(_vgRepositoryData.Name, _vgRepositoryData.AllowedAuthenticationModes, ProgressReporter);
                VGTrace.WriteInfo("Data migration - (CreateOrUpdateVisualGuardConsole) Success need to wait commit", ClassName, "PartialRepositoryMaintenance");
                transaction.Commit();
            }

            Controller.Cache.CleanUpAllCache();

            VGTrace.WriteInfo("Starting for Refreshing VisualGuard data...", ClassName, "PartialRepositoryMaintenance");

            using (var transaction = Controller.Connection.GetTransaction(connection))
            {
                ProgressReporter.Primary.Title = "Refreshing repository Data..";
                repositoryDataManager.RefreshAllData(ProgressReporter);
                VGTrace.WriteInfo("Data migration - (RefreshAllData) Success need to wait commit", ClassName, "PartialRepositoryMaintenance");
                transaction.Commit();
            }

            Controller.Cache.CleanUpAllCache();


            return true;
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            throw ex;
        }
    }

    /// <summary>
    /// A migration code that does not match, or any failure while reading repository information,
    /// is traced and reported as false. Exceptions from PartialRepositoryMaintenance reach the
    /// outer catch and are rethrown. With isfullMaintenance, user maintenance also runs, and its
    /// failures return false. On success it writes a log entry with a message id for either full or
    /// partial maintenance.
    /// </summary>
    private bool Maintenance_Operation(string migrationCode, bool isfullMaintenance)
    {
        VGArgumentValidation.CheckForNullReference(migrationCode, nameof(migrationCode));
        ProgressReporter.Primary.Title = "Starting the maintenance operation...";
        ProgressReporter.Primary.CurrentStep = 0;
        ProgressReporter.Primary.TotalStep = 59;
        ProgressReporter.Primary.SetIncrease();

        try
        {
            using (var connection = this.Controller.Connection.GetConnection(VGRepositoryConnectionBase.ConnectionTimeout))
            {
                connection.Open();

                VGIRepositoryInformation repositoryInformation = null;

                try
                {
                    repositoryInformation = Controller.Connection.GetRepositoryInformation();
                    ProgressReporter.Primary.SetIncrease();
                    // The comparison uses string inequality, so case differences count as a
                    // mismatch; the exception is caught just below and becomes a false result.
                    if (repositoryInformation.MigrationCode != migrationCode)
                    {
                        throw new InvalidOperationException("The Repository Migration code entered is not valid");
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    return false;
                }


                var result = PartialRepositoryMaintenance(connection);

                if (!result)
                {
                    return false;
                }


                try
                {
                    if (isfullMaintenance)
                    {
                        ProgressReporter.Primary.Title = "Performing User maintenance...";
                        var repositoryDataManager = new VGRepositoryDataManager(Controller);
                        repositoryDataManager.UserMaintenance(ProgressReporter);
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    return false;
                }

                ProgressReporter.Primary.SetIncrease("Finalizing Maintenance operation..");
                if (isfullMaintenance)
                {
                    // repositoryInformation is non-null here, because a failure to read it already
                    // returned false above.
                    Controller.WriteLogCore(new VGLogEntry(VGPredefinedMessageId.RepositoryMaintenance, "Repository Maintenance",
                        string.Format("Repository maintenance for '{0}' has been successfully done.", repositoryInformation.Name), System.Diagnostics.TraceEventType.Information), false);
                }
                else
                {
                    Controller.WriteLogCore(new VGLogEntry(VGPredefinedMessageId.PartialMaintenance, "Partial Maintenance ",
                        String.Format("Partial maintenance for '{0}' has been successfully done.", repositoryInformation.Name), System.Diagnostics.TraceEventType.Information), false);
                }

                ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;

                return true;
            }
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            throw ex;
        }
    }

    /// <summary>
    /// Full maintenance: partial maintenance followed by user maintenance, guarded by the migration
    /// code.
    /// </summary>
    public bool Maintenance(string migrationCode)
    {
        return Maintenance_Operation(migrationCode, true);
    }

    /// <summary>
    /// Partial maintenance only: console update and data refresh, guarded by the migration code.
    /// </summary>
    public bool PartialMaintenance(string migrationCode)
    {
        return Maintenance_Operation(migrationCode, false);
    }

    /// <summary>
    /// Works without opening a connection of its own. Failures while reading repository information
    /// or maintaining users are traced and return false; otherwise it writes a log entry and fills
    /// the progress bars.
    /// </summary>
    public bool UserMaintenance(string migrationCode)
    {
        VGIRepositoryInformation repositoryInformation = null;

        try
        {
            ProgressReporter.Primary.TotalStep = 3;
            ProgressReporter.Primary.Title = "Performing User maintenance...";
            repositoryInformation = Controller.Connection.GetRepositoryInformation();

            var repositoryDataManager = new VGRepositoryDataManager(Controller);
            repositoryDataManager.UserMaintenance(ProgressReporter);
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            return false;
        }

        ProgressReporter.Primary.SetIncrease("Finalizing User maintenance..");
        Controller.WriteLogCore(new VGLogEntry(VGPredefinedMessageId.UserMaintenance, "User Maintenance",
            string.Format("User maintenance for '{0}' has been successfully done.", repositoryInformation.Name), System.Diagnostics.TraceEventType.Information), false);
        ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;

        return true;
    }

    public RepositoryState MigrateDatabase(string codeMigration)
    {
        var state = MigrateDatabase_Operation(codeMigration);
        return state;
    }

    /// <summary>
    /// Ordinal, case-sensitive comparison of the stored migration code against the argument.
    /// </summary>
    public bool IsValidMigrationCode(string codeMigration)
    {
        VGIRepositoryInformation repositoryInformation = Controller.Connection.GetRepositoryInformation();
        if (repositoryInformation.MigrationCode.Equals(codeMigration))
        {
            return true;

        }

        return false;
    }

    /// <summary>
    /// Returns its result without storing it in State, except on the NeedStorageMigration path, so
    /// callers should use the returned value. A wrong code returns Error with Exception set. Schema
    /// migration commits in its own transaction before data migration runs on the same connection.
    /// User maintenance failures are traced and ignored. Any other failure in the try block sets
    /// Exception and returns Error.
    /// </summary>
    private RepositoryState MigrateDatabase_Operation(string codeMigration)
    {
        ProgressReporter.Primary.CurrentStep = 0;
        ProgressReporter.Primary.TotalStep = 59;
        ProgressReporter.Primary.Title = "Starting the Migration operation...";
        // Blocks the calling thread for half a second after the progress title is set.
        System.Threading.Thread.Sleep(500);

        ProgressReporter.Primary.SetIncrease();

        var schemaVersion = Controller.Connection.GetSchemaVersion();
        var repositoryInformation = Controller.Connection.GetRepositoryInformation();
        // Taken before any migration so the log entry below can record the version moving from
        // this value to the new one.
        var currentRepositoryVersion = repositoryInformation.RepositoryVersion;

        if (repositoryInformation.MigrationCode != codeMigration)
        {
            this._internalException = new InvalidOperationException("The Repository Migration code entered is not valid");
            return RepositoryState.Error;
        }

        // The current schema version goes in as the current version; if a handler refuses,
        // migration stops before any connection is opened.
        var result = this.GetCanMigrateStorage(schemaVersion, VGProductInformation.MinimumSchemaVersion);
        if (!result)
        {
            this._state = RepositoryState.NeedStorageMigration;
            return this.State;
        }


        try
        {
            using (var connection = this.Controller.Connection.GetConnection(VGRepositoryConnectionBase.ConnectionTimeout))
            {
                connection.Open();

                var repositoryDataManager = new VGRepositoryDataManager(Controller);

                using (var transaction = this.Controller.Connection.GetTransaction(connection))
                {
                    VGTrace.WriteInfo("Starting Schema migration", ClassName, "MigrateDatabase_Operation");
                    ProgressReporter.Primary.SetIncrease("Performing Schema Migration, Please wait for a while, as this operation might take some time.");
                    System.Threading.Thread.Sleep(200);
                    this.Controller.Connection.StorageMigration(this);
                    VGTrace.WriteInfo("Schema migration Success need to wait commit", ClassName, "MigrateDatabase_Operation");
                    transaction.Commit();
                    ProgressReporter.Primary.SetIncrease("Schema Migration completed successfully");
                }

                VGTrace.WriteInfo("Starting Data migration", ClassName, "MigrateDatabase_Operation");
                ProgressReporter.Primary.SetIncrease("Performing Data Migration");
                // Its false result is not checked; a failure throws and is caught by the outer
                // handler, which returns Error after the schema transaction has already committed.
                PartialRepositoryMaintenance(connection);

                try
                {
                    ProgressReporter.Primary.SetIncrease("Performing User maintenance");
                    repositoryDataManager.UserMaintenance(ProgressReporter);
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }

                VGTrace.WriteInfo("Refresh data migration Success, writing migration log", ClassName, "MigrateDatabase_Operation");

                var newSchemaVersion = Controller.Connection.GetSchemaVersion();
                var newRepositoryVersion = Controller.Repository.RepositoryVersion;
                // Logs the version change from the value read before migration to the repository's
                // version afterwards.
                Controller.WriteLogCore(VGLogEntry.GetLogEntryForRepositoryMigration(currentRepositoryVersion, newRepositoryVersion), false);
                VGTrace.WriteInfo("Refresh data migration Success need to wait commit", ClassName, "MigrateDatabase_Operation");


                ProgressReporter.Primary.SetIncrease("Finalizing Migration operation..");
                ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
        }
        catch (Exception ex)
        {
            this._internalException = ex;
            return RepositoryState.Error;
        }

        return RepositoryState.Ready;
    }

    /// <summary>
    /// Both FIPS support checks on the crypto manager run before any storage work. Each throws
    /// VGFIPSComplianceException with its own status code, so an incompatible setup leaves the
    /// repository untouched. Three transactions then commit in order, on one connection: data
    /// refresh, console update, crypto provider changes. The cache is cleared after each one.
    /// Failures are traced and rethrown; otherwise the method returns true.
    /// </summary>
    public bool ApplyFIPSComplianceChanges()
    {
        ProgressReporter.Primary.Title = "Applying changes for FIPS Compliance to repository ...";
        ProgressReporter.Primary.CurrentStep = 0;
        ProgressReporter.Primary.TotalStep = 48;
        ProgressReporter.Primary.SetIncrease();

        if (!Controller.Cache.CryptoManager.CurrentData_FIPSSupported)
        {
            throw new VGFIPSComplianceException(VGFIPSComplianceStatusCodes.IncompatibleStorageEncryption);
        }

        if (!Controller.Cache.CryptoManager.CurrentCommunication_FIPSSupported)
        {
            throw new VGFIPSComplianceException(VGFIPSComplianceStatusCodes.IncompatibleCommunicationEncryption);
        }

        try
        {
            using (var connection = this.Controller.Connection.GetConnection(VGRepositoryConnectionBase.ConnectionTimeout))
            {
                connection.Open();

                var repositoryDataManager = new VGRepositoryDataManager(Controller);

                using (var transaction = this.Controller.Connection.GetTransaction(connection))
                {
                    ProgressReporter.Primary.Title = "Refreshing repository Data for FIPS compliance..";
                    repositoryDataManager.RefreshAllData(ProgressReporter);
                    transaction.Commit();
                }

                Controller.Cache.CleanUpAllCache();

                using (var transaction = this.Controller.Connection.GetTransaction(connection))
                {
                    ProgressReporter.Primary.Title = "Updating VisualGuard Data for FIPS compliance..";
                    repositoryDataManager.CreateOrUpdateVisualGuardConsole(_vgRepositoryData.Name, _vgRepositoryData.AllowedAuthenticationModes,
                        ProgressReporter);
                    transaction.Commit();
                }

                Controller.Cache.CleanUpAllCache();
                // The field is already set, because ProgressReporter was read at the top of this
                // method.
                progressReporter.Primary.SetIncrease();

                using (var transaction = this.Controller.Connection.GetTransaction(connection))
                {
                    ProgressReporter.Primary.Title = "Updating CryptoProviders for FIPS compliance..";
                    repositoryDataManager.ApplyFIPSComplianceChanges(progressReporter);
                    transaction.Commit();
                }

                Controller.Cache.CleanUpAllCache();
            }

            return true;
        }
        catch (Exception ex)
        {
            VGTrace.TraceException(ex);
            throw ex;
        }
    }


    #endregion

    #region VGStorageInfo/VGISchemaMigration Members

    /// <summary>
    /// Set to true by the constructor; used only when no CanCreateStorage handler is attached.
    /// </summary>
    public bool CanCreateStoreDefault { get; set; }

    /// <summary>
    /// With a handler attached, every subscriber receives the same args object, so the flag left by
    /// the last one decides. A refusal also sets State to NeedStorageCreation. Without a handler,
    /// the default flag is returned and State is unchanged.
    /// </summary>
    public bool GetCanCreateStore()
    {
        if (null != this.CanCreateStorage)
        {
            var args = new StorageCreationArgs();
            this.CanCreateStorage(args);
            if (!args.CanCreateStorage)
            {
                this._state = RepositoryState.NeedStorageCreation;
            }

            return args.CanCreateStorage;
        }
        else
            return this.CanCreateStoreDefault;
    }

    /// <summary>
    /// Set to true by the constructor; used only when no CanMigrateStorage handler is attached.
    /// </summary>
    public bool CanMigrateStorageDefault { get; set; }
    /// <summary>
    /// Explicit interface member that lets the storage layer reach the same decision logic as
    /// direct callers.
    /// </summary>
    bool VGISchemaMigration.CanMigrateStorage(Version currentVersion, Version nextVersion)
    {
        return GetCanMigrateStorage(currentVersion, nextVersion);
    }

    /// <summary>
    /// Works like GetCanCreateStore, but the args carry currentVersion and nextVersion for the
    /// handler, and a refusal sets NeedStorageMigration.
    /// </summary>
    public bool GetCanMigrateStorage(Version currentVersion, Version nextVersion)
    {
        if (null != this.CanMigrateStorage)
        {
            var args = new StorageMigrationArgs(currentVersion, nextVersion);
            this.CanMigrateStorage(args);
            if (!args.CanMigrateStorage)
            {
                this._state = RepositoryState.NeedStorageMigration;
            }

            return args.CanMigrateStorage;
        }
        else
            return this.CanMigrateStorageDefault;
    }

    #endregion

    #region Public Members

    /// <summary>
    /// Not cleared by a later successful operation, so it may describe an earlier failure.
    /// </summary>
    public Exception Exception
    {
        get { return this._internalException; }
    }

    public RepositoryState State
    {
        get { return this._state; }
    }

    private void CallStorageMigration()
    {
    }

    #endregion
}

/// <summary>
/// Centralize informations about the corresponding repositories manager.
/// </summary>
[Serializable]

public sealed class VGRepositoryStoreInfo
{
    internal static readonly string ERROR_CONSTANT = "ERROR";

    private VGRepositoryStoreInformation _storeInformation = null;

    #region Constructors

    /// <summary>
    /// Accepts null; UniqueIdentifier then returns Guid.Empty.
    /// </summary>
    internal VGRepositoryStoreInfo(VGRepositoryStoreInformation storeInformation)
    {
        _storeInformation = storeInformation;
    }

    internal Guid UniqueIdentifier
    {
        get { return _storeInformation == null ? Guid.Empty : _storeInformation.UniqueIdentifier; }
    }

    internal string GetHashValue()
    {
        return _storeInformation == null ? string.Empty : string.Empty;
    }

    #endregion
}
