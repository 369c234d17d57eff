using System;

namespace Talmerex.VisualGuard.Security.Repository.RepositoryData.Information
{
    public class StorageMigrationArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StorageMigrationArgs"/> class.
        /// </summary>
        /// <param name="currentVersion">The current version.</param>
        /// <param name="nextVersion">The next version.</param>
        internal StorageMigrationArgs(Version currentVersion, Version nextVersion)
        {
            _currentVersion = currentVersion;
            _nextVersion = nextVersion;
            // Migration is refused by default; a handler must set CanMigrateStorage to true,
            // otherwise an exception is thrown instead of migrating.
            this.CanMigrateStorage = false;
        }

        /// <summary>
        /// Gets the current version.
        /// </summary>
        /// <value>The current version.</value>
        public Version CurrentVersion
        {
            get { return _currentVersion; }
        }
        private Version _currentVersion;

        /// <summary>
        /// Gets the next version.
        /// </summary>
        /// <value>The next version.</value>
        public Version NextVersion
        {
            get { return _nextVersion; }
        }
        private Version _nextVersion;
        /// <summary>
        /// When the event is fired, if CanMigrateStorage is false, then exception is thrown.
        /// if CanMigrateStorage is true, then VG-Security attempts to migrate storage.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [can migrate storage]; otherwise, <c>false</c>.
        /// </value>
        public bool CanMigrateStorage
        {
            get;
            set;
        }
    }
}
