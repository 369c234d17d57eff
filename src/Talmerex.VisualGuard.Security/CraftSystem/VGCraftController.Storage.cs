using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.RepositoryData.Information;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController
    {
        /// <summary>Writes a log entry when the repository allows logging.</summary>
        internal void WriteLogCore(Talmerex.VisualGuard.Security.Logging.VGLogEntry log)
        {
            WriteLogCore(log, true);
        }

        /// <summary>A new link (connection) to the storage of the repository.</summary>
        public VGICraftConnectionLink GetConnectionLink()
        {
            return this.Connection.GetConnection();
        }

        /// <summary>The Active Directory forest of the machine that runs the repository.</summary>
        public VGActiveDirectoryForest GetCurrentForest()
        {
            Administration.CheckReadDomain();
            using System.DirectoryServices.ActiveDirectory.Forest forest = System.DirectoryServices.ActiveDirectory.Forest.GetCurrentForest();
            return new VGActiveDirectoryForest { Name = forest.Name };
        }

        /// <summary>
        /// Migrates the storage and the data of the repository to the current version, with the
        /// migration code recorded in the repository.
        /// </summary>
        public void MigrateRepository()
        {
            Administration.CheckUpdateRepository();
            VGRepositoryManager manager = new VGRepositoryManager(this.Runtime.RepositoryData);
            RepositoryState state = manager.MigrateDatabase(this.Repository.MigrationCode);
            if (state == RepositoryState.Error)
                throw new VGInvalidOperationException("The migration of the repository failed.");
        }
    }
}
