namespace Talmerex.VisualGuard.Security.Repository
{
  /// <summary>
  /// Lists the different types of connection.
  /// </summary>
  public enum VGConnectionType
  {
    /// <summary>
    /// Represents a local connection.
    /// </summary>
    Local,

    /// <summary>
    /// Represents a remote connection.
    /// </summary>
    Remote,

    /// <summary>
    /// Represents an offline connection.
    /// </summary>
    Offline
  }
}
