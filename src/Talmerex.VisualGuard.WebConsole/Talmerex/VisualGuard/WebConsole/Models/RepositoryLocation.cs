namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// Lists the selection of repository hosting options supported by this application.
/// </summary>
public enum RepositoryLocation
{
    /// <summary>
    /// Explicit values keep persisted hosting choices stable across reordering.
    /// </summary>
    OnPremise = 0,
    Azure = 1,
    AWS = 2
}
