namespace Talmerex.VisualGuard.Security.Permission
{
  /// <summary>
  /// Represents an entity type supporting audit.
  /// </summary>
  public enum VGPermissionAuditSupportedType
  {
    /// <summary>
    /// Default value.
    /// </summary>
    None = 0,

    /// <summary>
    /// The user
    /// </summary>
    User,

    /// <summary>
    /// The group
    /// </summary>
    Group,

    /// <summary>
    /// The role
    /// </summary>
    Role,

    /// <summary>
    /// The permission set
    /// </summary>
    PermissionSet
  }
}
