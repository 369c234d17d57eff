namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values: Windows is 0 and is the default.
/// </summary>
public enum VEUserType
{
    Windows,
    VEUser,
    Anonymous
}

/// <summary>
/// Values are explicit, so stored statuses keep their meaning if members are reordered.
/// </summary>
public enum VEUserStatus
{
    /// <summary>
    /// Wait for admin approving.
    /// </summary>
    Pending = 0,
    /// <summary>
    /// Rejected by admin aprofal.
    /// </summary>
    Rejected = 1,
    /// <summary>
    /// Active. Can use the software.
    /// </summary>
    Approved = 2,
    /// <summary>
    /// Deactivated by an admin.
    /// </summary>
    Deleted = 3,
    /// <summary>Anonymous account.</summary>
    Anonymous = 4
}
