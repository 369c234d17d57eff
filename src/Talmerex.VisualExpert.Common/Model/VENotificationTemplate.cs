namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values start at Blue = 0, which is also the default theme.
/// </summary>
public enum VENotificationTheme
{
    Blue,
    Red,
    Yellow,
    Purple,
    Green,
    Gray
}

/// <summary>
/// Common is 0 and is the default template.
/// </summary>
public enum VENotificationTemplate
{
    Common,
    Document_Shared,
    Defect_Summary,
    Bulk_Activity
}

/// <summary>
/// Read states take 0 to 3 and delivery states 100 to 104, so the two kinds stay apart by range;
/// Deleted takes 999, above both.
/// </summary>
public enum VENotificationStatus
{
    None = 0,
    Unread = 1,
    Read = 2,
    Archived = 3,

    DeliveryPending = 100,          // In delivery queue
    Delivered = 101,                // Sent successfully
    DeliveryFailed = 102,           // Failed
    DeliveryAttemptsExceeded = 103, // Retry limit exceeded
    /// <summary>
    /// Skipped, as opposed to failed, when the user has not enabled delivery on that channel.
    /// </summary>
    DeliverySkipped = 104,          // User setting not enabled for delivery channel

    Deleted = 999,
}
