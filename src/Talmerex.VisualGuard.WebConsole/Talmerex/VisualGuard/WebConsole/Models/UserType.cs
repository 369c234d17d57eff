namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// List of the security authentication user types. This enumeration is [Flags].
/// </summary>
[Flags]
public enum UserType
{
    /// <summary>
    /// A VisualGuard user type (default).
    /// </summary>
    VisualGuard = 0,

    /// <summary>
    /// Windows user type.
    /// </summary>
    Windows = 1,

    /// <summary>
    /// Database user type.
    /// </summary>
    Database = 2,

    /// <summary>
    /// Federated user type.
    /// </summary>
    Federated = 3
}
