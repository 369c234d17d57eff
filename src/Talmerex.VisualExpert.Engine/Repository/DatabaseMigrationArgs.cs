using System;

namespace Talmerex.VisualExpert.Engine.Repository
{
    /// <summary>
    /// This class stores specific arguments for database migration
    /// </summary>
    public class DatabaseMigrationArgs : EventArgs
    {
        /// <summary>
        /// Internal constructor so only this assembly raises migration events; migration is allowed
        /// unless a handler clears CanMigrateStorage.
        /// </summary>
        internal DatabaseMigrationArgs()
        {
            this.CanMigrateStorage = true;
        }

        /// <summary>
        /// Returns whether the storage must be migrated
        /// </summary>
        public bool CanMigrateStorage { get; set; }
    }
}
