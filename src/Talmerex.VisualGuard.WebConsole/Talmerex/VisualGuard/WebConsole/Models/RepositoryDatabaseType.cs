namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// Lists the selection of repository types supported by this application.
/// </summary>
public enum RepositoryDatabaseType
{
    /// <summary>
    /// Values are fixed so stored selections keep their meaning when members are added.
    /// </summary>
    SqlServer = 0,
    Oracle = 1,
    VGServer = 2,
    IdentityServer = 3
}
