using System;

namespace Talmerex.VisualGuard.Security.Repository.RepositoryData.Information
{
    /// <summary>
    /// CanCreateStorage defaults to false, so storage creation is refused unless a handler sets it.
    /// </summary>
    public class StorageCreationArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets a value indicating whether this instance can create storage.
        /// If this is set to false, then exception is thrown during initialization.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can create storage; otherwise, <c>false</c>.
        /// </value>
        public bool CanCreateStorage
        {
            get;
            set;
        }
    } 
}
