namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Type of connection to an action
    /// </summary>
    enum ConnectionType
    {
        /// <summary>
        /// Local type
        /// </summary>
        Local,
        /// <summary>
        /// Remote type
        /// </summary>
        Remote,
        /// <summary>
        /// Indicates that there is no connection.
        /// </summary>
        Offline
    }
}
