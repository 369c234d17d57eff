namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// The authentication method for connecting (to a SQL Server data repository).
/// </summary>
public enum SqlRepositoryConnectionType
{
    /// <summary>
    /// Windows Authentication.
    /// </summary>
    Windows = 0,

    /// <summary>
    /// SQl Server authentication.
    /// </summary>
    SqlServer = 1
}
