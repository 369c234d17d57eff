namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Zero is Role, not None, so a default value means Role.
    /// </summary>
    public enum VGPermissionType
    {
        Role = 0,
        Permission = 1,
        None = 2
    }
}
