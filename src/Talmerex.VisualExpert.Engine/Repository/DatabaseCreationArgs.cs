using System;

namespace Talmerex.VisualExpert.Engine.Repository
{
    /// <summary>
    /// This class stores specific arguments for database creation
    /// </summary>
    public class DatabaseCreationArgs : EventArgs
    {
        /// <summary>
        /// Handlers receive this with creation allowed by default; a handler must set
        /// CanCreateStorage to false to refuse.
        /// </summary>
        public DatabaseCreationArgs()
        {
            this.CanCreateStorage = true;
        }

        /// <summary>
        /// Returns whether the storage must be created
        /// </summary>
        public bool CanCreateStorage { get; set; }
    }
}
