namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Implicit values start at Active = 0, so a default value reads as Active.
/// </summary>
public enum VENotificationEventStatus
{
    Active,
    Archived,
    Expired,
    Deleted
}

/// <summary>
/// Each event is its group base plus an offset below 100; gaps in the offsets are left unused, and
/// an offset of 100 or more would spill into the next group.
/// </summary>
public enum VENotificationEventType
{
    None = 0,

    // Projects
    Project_New = (int)VENotificationEventGroup.Project + 1,

    // Analysis
    Analysis_Started = (int)VENotificationEventGroup.Analysis + 1,
    Analysis_Completed = (int)VENotificationEventGroup.Analysis + 2,
    Analysis_Failed = (int)VENotificationEventGroup.Analysis + 3,
    /// <summary>
    /// Offset 4 is skipped, so this is 205.
    /// </summary>
    Analysis_Deleted = (int)VENotificationEventGroup.Analysis + 5,

    // User
    User_Registered = (int)VENotificationEventGroup.User + 1,
    User_RegistrationRequested = (int)VENotificationEventGroup.User + 2,
    User_Welcome = (int)VENotificationEventGroup.User + 3,
    User_RegistrationRejected = (int)VENotificationEventGroup.User + 4,
    /// <summary>
    /// Offsets 5, 7 and 8 are skipped here, so this is 306 and User_Deleted is 309.
    /// </summary>
    User_RegisteredButWatingForApproval = (int)VENotificationEventGroup.User + 6,
    User_Deleted = (int)VENotificationEventGroup.User + 9,

    // Shared
    Document_Shared = (int)VENotificationEventGroup.Shared + 1,
    Document_Requested = (int)VENotificationEventGroup.Shared + 4,

    // Task
    Task_Created = (int)VENotificationEventGroup.Task + 1,
    Task_Changed = (int)VENotificationEventGroup.Task + 2,
    Task_Deleted = (int)VENotificationEventGroup.Task + 3,

    // Auth
    Auth_PasswordChanged = (int)VENotificationEventGroup.Security + 1,
    Auth_ForgotPassword = (int)VENotificationEventGroup.Security + 2,

    // License
    License_ExpiringSoon = (int)VENotificationEventGroup.License + 4,
    License_Expired = (int)VENotificationEventGroup.License + 5,

    // System
    System_CustomSMTPNotConfigured = (int)VENotificationEventGroup.System + 2,
    System_EmailSendingFailed = (int)VENotificationEventGroup.System + 3,
    System_SMTPUpdated = (int)VENotificationEventGroup.System + 4,
    System_SMTPTest = (int)VENotificationEventGroup.System + 5,
    System_Update = (int)VENotificationEventGroup.System + 6,

    // Report
    Defect_WeeklySummary = (int)VENotificationEventGroup.Report + 1,
}
