namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Zero is Role, not None, so a default value means Role.
    /// </summary>
    public enum VGPermissionType
    {
        Role = 0,
        Permission = 1,
        None = 2,
        /// <summary>An authenticated user (by name or repository id when one is given).</summary>
        User = 3
    }
}
