namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Second message table of the security core. Its resource file was not shipped and no
    /// designer comment gives the texts: each message is its key (followed by a "{0}" slot where
    /// the caller formats an argument into it).
    /// </summary>
    internal static class StringResource
    {
        internal static string LegacyMigrationNotFound { get { return "LegacyMigrationNotFound: {0}"; } }
        internal static string RoleMemberAddedToGroupLogTitle { get { return "RoleMemberAddedToGroupLogTitle"; } }
        internal static string RoleMemberAddedToGroupLogMessage { get { return "RoleMemberAddedToGroupLogMessage"; } }
        internal static string RoleMemberRemovedFromGroupLog { get { return "RoleMemberRemovedFromGroupLog"; } }
        internal static string RoleMemberRemovedFromGroupLogMessage { get { return "RoleMemberRemovedFromGroupLogMessage"; } }
    }
}
