namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values: Windows is 0 and is the default.
/// </summary>
public enum VEUserType
{
    Windows,
    VEUser,
    Anonymous,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEUserType.tsv).
    CentralDatabase,
    SelfRegister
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
    Anonymous = 4,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEUserStatus.tsv).
    Unknown = 5
}
