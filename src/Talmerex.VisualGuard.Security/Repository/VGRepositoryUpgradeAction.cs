using System;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// Describes the upgrade actions a repository may need.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public enum VGRepositoryUpgradeAction
    {
        /// <summary>
        /// No upgrade is needed.
        /// </summary>
        NoUpgradeNeeded = 0,

        /// <summary>
        /// The schema needs to be upgraded.
        /// </summary>
        SchemaUpgradeNeeded = 1,

        /// <summary>
        /// The repository content needs to be upgraded.
        /// </summary>
        RepositoryContentUpgradeNeeded = 2,

        /// <summary>
        /// The repository content needs to be created.
        /// </summary>
        RepositoryContentCreationNeeded = 4,

        /// <summary>
        /// The schema needs to be created.
        /// </summary>
        SchemaCreationNeeded = 8,

        /// <summary>
        /// The runtime needs to be upgraded.
        /// </summary>
        RuntimeUpgradeNeeded = 16,

        /// <summary>
        /// The schema needs to be upgraded for the console.
        /// </summary>
        SchemaUpgradeNeededForConsole = 32
    }
}
