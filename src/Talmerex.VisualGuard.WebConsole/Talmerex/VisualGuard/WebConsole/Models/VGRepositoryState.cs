namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// Captures the state of the repository connection data entry process.
/// </summary>
public enum VGRepositoryState
{
    /// <summary>
    /// None means no data entry path has been chosen yet.
    /// </summary>
    None = 0,
    NewRepository = 1,
    ExistingRepository = 2,
    RepositoryMigration = 3,
}
