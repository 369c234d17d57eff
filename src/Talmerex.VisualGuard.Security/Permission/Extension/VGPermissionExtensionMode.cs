namespace Talmerex.VisualGuard.Security.Permission.Extension
{
  using System;

  /// <summary>
  /// Identifies a restriction mode of a permission extension and its permission
  /// </summary>
  [Flags]
  public enum VGPermissionExtensionMode
  {
    /// <summary>
    /// Permission and extension can be added manytimes
    /// </summary>
    NoRestriction = 0,

    /// <summary>
    /// Permission allows one instance of the extension
    /// </summary>
    UniqueBySinglePermission = 1
  }
}
