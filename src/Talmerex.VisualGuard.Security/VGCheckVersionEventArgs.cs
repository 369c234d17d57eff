namespace Talmerex.VisualGuard.Security
{
    using System;
    using Talmerex.VisualGuard.Security.Common;

    /// <summary>
    /// Provides data for a version check event.
    /// </summary>
    public class VGCheckVersionEventArgs : EventArgs
    {
        /// <summary>
        /// The version to be checked.
        /// </summary>
        private Version version;

        /// <summary>
        /// Indicates wether the event has been cancelled.
        /// </summary>
        private bool cancel;

        /// <summary>
        /// Constructs the event data with the version.
        /// </summary>
        /// <param name="version">The version to be checked.</param>
        public VGCheckVersionEventArgs(Version version)
        {
            // The version is checked for null before it is stored, so the Version property never
            // returns null to a handler.
            VGArgumentValidation.CheckForNullReference(version, "version");
            this.version = version;
        }

        /// <summary>
        /// Gets the version to be checked.
        /// </summary>
        public Version Version
        {
            get
            {
                return this.version;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the event should be cancelled.
        /// </summary>
        public bool Cancel
        {
            get
            {
                return this.cancel;
            }

            // A handler sets this to true to cancel the version check; it stays false unless a
            // handler changes it.
            set
            {
                this.cancel = value;
            }
        }
    }
}
