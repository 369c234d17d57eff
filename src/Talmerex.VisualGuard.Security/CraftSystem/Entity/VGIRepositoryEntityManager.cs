using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Database;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Repository.Configuration;
    using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;

    /// <summary>
    /// Represeents the entity manager API for repository.
    /// </summary>
    public interface VGIRepositoryEntityManager
    {
        #region Methods

        /// <summary>
        /// Gets statistic information of the data repository.
        /// </summary>
        /// <returns>The statistic information of the data repository.</returns>
        VGTableStatistic GetStatistic();

        /// <summary>
        /// Determines whether the repository is online or not.
        /// </summary>
        /// <returns>True if online. Otherwize False.</returns>
        bool IsOnline();

        /// <summary>
        /// Determines whether database binaries exist or not.
        /// </summary>
        /// <returns>True if exists. Otherwise, False.</returns>
        VGDatabaseExistenceStatus IsDatabaseObjectsExist();

        /// <summary>
        /// Gets the now.
        /// </summary>
        /// <returns>The time on repository datasource.</returns>
        DateTime GetNow();

        /// <summary>
        /// Gets the schema version.
        /// </summary>
        /// <returns>The repository schema version.</returns>
        Version GetSchemaVersion();

        /// <summary>
        /// Creates the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        VGIRepositoryInformation CreateRepository(VGIRepositoryInformation repository);

        /// <summary>
        /// Gets the repository.
        /// </summary>
        /// <returns></returns>
        VGIRepositoryInformation GetRepositoryInformation();

        /// <summary>
        /// Updates the repository.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns></returns>
        VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository);

        /// <summary>
        /// Get store informaiton
        /// </summary>
        /// <returns>Store information collection</returns>
        VGRepositoryStoreInformation GetRepositoryStoreInformation();

        /// <summary>
        /// Deletes the storage.
        /// </summary>
        void DeleteStorage();

        /// <summary>
        /// Deletes the records by entity.
        /// </summary>
        /// <param name="entity">The repository entities.</param>
        void DeleteRecordsByEntity(VGEntityStorage entity);

        /// <summary>
        /// Checks the repository version or repository version for execute.
        /// </summary>
        /// <returns></returns>
        VGRepositoryUpgradeAction CheckRepositoryVersion(
            bool checkForConsole,
            Version minimumSchemaVersion,
            Version minimumSchemaVersionForConsole,
            Version minimumRepositoryVersion);

        /// <summary>
        /// Determines whether this instance [can create repository].
        /// </summary>
        /// <returns></returns>
        bool CanCreateRepository();

        /// <summary>
        /// Migrates the repository to the current supported schema version.
        /// </summary>
        void MigrateSchemaRepository(
            VGISchemaMigration creator);

        /// <summary>
        /// Creates the database reposiory.
        /// </summary>
        /// <param name="creator">The creator.</param>
        void CreateDatabase(
            VGICreateStorageInfo creator);

        /// <summary>
        /// Ensures the repository connection is valid.
        /// </summary>
        /// <param name="connectionData">The connection string.</param>
        /// <returns></returns>
        VGConnectionStorageStatus CheckConnection(
            VGRepositoryData connectionData);

        /// <summary>
        /// Gets the current user.
        /// </summary>
        /// <returns>The current user.</returns>
        string GetCurrentUser();

        /// <summary>
        /// Gets all DB user.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        VGCraftList<VGDBUser> GetAllDBUser(
            int pageIndex,
            int pageSize);

        /// <summary>
        /// Gets the repository info type.
        /// </summary>
        /// <returns>Repository Info type</returns>
        VGRepositoryInfoType GetRepositoryInfoType();
        #endregion Methods
    }
}
