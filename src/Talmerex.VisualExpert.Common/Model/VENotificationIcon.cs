namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// Icons share numbers with VENotificationEventType, so an event type can be cast straight to its
/// icon for every event listed here.
/// </summary>
public enum VENotificationIcon
{
    None = (int)VENotificationEventType.None,

    // Projects
    Project_New = (int)VENotificationEventType.Project_New,

    // Analysis
    Analysis_Started = (int)VENotificationEventType.Analysis_Started,
    Analysis_Completed = (int)VENotificationEventType.Analysis_Completed,
    Analysis_Failed = (int)VENotificationEventType.Analysis_Failed,
    Analysis_Deleted = (int)VENotificationEventType.Analysis_Deleted,

    // User
    User_Registered = (int)VENotificationEventType.User_Registered,
    User_RegistrationRequested = (int)VENotificationEventType.User_RegistrationRequested,
    User_Welcome = (int)VENotificationEventType.User_Welcome,
    User_RegistrationRejected = (int)VENotificationEventType.User_RegistrationRejected,
    User_RegisteredButWatingForApproval = (int)VENotificationEventType.User_RegisteredButWatingForApproval,
    User_Deleted = (int)VENotificationEventType.User_Deleted,

    // Shared
    Document_Shared = (int)VENotificationEventGroup.Shared,
    /// <summary>
    /// The 501 to 507 icons run parallel to VESharedType 1 to 7, for example CodeInspection 4 maps
    /// to 500 + 4 = 504.
    /// </summary>
    Document_Shared_TreeView = 501,
    Document_Shared_CRUDMatrix = 502,
    Document_Shared_AIResult = 503,
    Document_Shared_CodeInspection = 504,
    Document_Shared_Documentation = 505,
    Document_Shared_Discussion = 506,
    Document_Shared_ObjectDependencyMatrix = 507,

    // Task
    Task_Created = (int)VENotificationEventType.Task_Created,
    Task_Changed = (int)VENotificationEventType.Task_Changed,
    Task_Deleted = (int)VENotificationEventType.Task_Deleted,

    // Auth
    Auth_PasswordChanged = (int)VENotificationEventType.Auth_PasswordChanged,
    Auth_ForgotPassword = (int)VENotificationEventType.Auth_ForgotPassword,

    // License
    License_ExpiringSoon = (int)VENotificationEventType.License_ExpiringSoon,
    License_Expired = (int)VENotificationEventType.License_Expired,

    // System
    System_CustomSMTPNotConfigured = (int)VENotificationEventType.System_CustomSMTPNotConfigured,
    System_EmailSendingFailed = (int)VENotificationEventType.System_EmailSendingFailed,
    System_SMTPUpdated = (int)VENotificationEventType.System_SMTPUpdated,
    System_SMTPTest = (int)VENotificationEventType.System_SMTPTest,
    System_Update = (int)VENotificationEventType.System_Update,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_PDF = 510,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_POWERPOINT = 511,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_CONFLUENCE = 512,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_SHAREPOINT = 513,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_YOUTUBE = 514,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_ARCHIEF = 515,
    /// <summary>Icon of a share of this kind.</summary>
    SHARE_SPREEDSHEET = 516
}
