namespace Talmerex.VisualGuard.Security.Repository
{
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// ConnectionStorageStatus enumeration
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1027:MarkEnumsWithFlags", Justification = "Fixed")]
  [System.Serializable]
  public enum VGConnectionStorageStatus
  {
    /// <summary>
    /// Connection is OK
    /// </summary>
    Success = 0,

    /// <summary>
    /// Connection failed to open. Verify arguments.
    /// </summary>
    ConnectionFailed,

    /// <summary>
    /// User or password is wrong
    /// </summary>
    CredentialFailed,

    /// <summary>
    /// Database does not exist
    /// </summary>
    NeedDatabase,

    /// <summary>
    /// Schema, or a part of it, needs installation
    /// </summary>
    NeedSchema,

    /// <summary>
    /// Connection successful, only master admin can continue.
    /// </summary>
    NeedMasterAdmin,

    /// <summary>
    /// Error while opening expected schema
    /// </summary>
    SchemaFailed,

    /// <summary>
    /// No status established yet (the identity server's connection result starts with it).
    /// </summary>
    UnknownError
  }
}
