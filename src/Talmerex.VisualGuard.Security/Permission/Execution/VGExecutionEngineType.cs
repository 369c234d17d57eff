namespace Talmerex.VisualGuard.Security.Permission.Execution
{
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// Serializable, so the numeric values are what gets stored: keep 1 and 2 fixed when adding
  /// engines. None is 0, the value an unset field holds.
  /// </summary>
  [System.Serializable]
  [SuppressMessage("Microsoft.Serialization", "CA1903:UseOnlyApiFromTargetedFramework", MessageId = "System.Security.Permissions.PermissionSetAttribute", Justification = "This is internal usage only (see ExecutionEngine serialization usage), not for application code")]
  public enum VGExecutionEngineType
  {
    /// <summary>
    /// None engine
    /// </summary>
    None = 0,

    /// <summary>
    /// .NET framework execution engine using PermissionSetAttribute class.
    /// </summary>
    VGNetFrameworkExecutionEngine = 1,

    /// <summary>
    /// .NET 5 execution engine
    /// </summary>
    VGNetCoreExecutionEngine = 2,
  }
}
