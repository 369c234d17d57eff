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
    /// <summary>analysis cancelled (the Analysis group leaves +4 free).</summary>
    Analysis_Cancelled = 204,
    /// <summary>analysis results out of date.</summary>
    Analysis_ResultsObsolete = 250,
    /// <summary>quality gate reached.</summary>
    Analysis_BaselineReachedQualityGate = 251,
    /// <summary>project changed.</summary>
    Project_Modified = 102,
    /// <summary>status of a project process.</summary>
    Project_ProcessStatus = 150,
    /// <summary>user activated (the User group leaves +5 free).</summary>
    User_Activated = 305,
    /// <summary>user deactivated.</summary>
    User_Deactivated = 307,
    /// <summary>user data changed.</summary>
    User_Changed = 308,
    /// <summary>connection status of a user.</summary>
    User_ConnectStatus = 350,
    /// <summary>users logged in.</summary>
    User_CurrentLoggedIn = 351,
    /// <summary>user registered as Teams owner.</summary>
    User_RegisterAsTeamsOwner = 352,
    /// <summary>backup of a shared object.</summary>
    Document_BackupShared = 550,
    /// <summary>comment added on a task.</summary>
    Task_CommentAdded = 650,
    /// <summary>mail server unreachable.</summary>
    System_EmailServerNotAvailable = 950,
    /// <summary>plug-in update.</summary>
    System_PluginUpdateAvailable = 951,
    /// <summary>version mismatch.</summary>
    System_VersionMismatch = 952,
    /// <summary>environment check failed.</summary>
    System_HealthCheckFailed = 953,
    /// <summary>no product test.</summary>
    System_NoProductTest = 954,
    /// <summary>too many source-code analyses.</summary>
    System_TooManySourceCodeAnalyses = 955,
    /// <summary>new source code detected.</summary>
    System_NewSourceCodeDetected = 956,
    /// <summary>daily digest.</summary>
    System_DailyDigest = 957,
    /// <summary>knowledge base changed.</summary>
    System_KnowledgeBaseModified = 958,
    /// <summary>knowledge base out of date.</summary>
    System_KnowledgeBaseOutdated = 959,
    /// <summary>knowledge base watcher error.</summary>
    System_KnowledgeBaseWatcherError = 960,
    /// <summary>defect reopened.</summary>
    Defect_Reopened = 450,
    /// <summary>review assigned.</summary>
    Review_Assigned = 1150,
    /// <summary>review ending.</summary>
    Review_Ending = 1151,
    /// <summary>review ended.</summary>
    Review_Ended = 1152,
    /// <summary>review questions.</summary>
    Review_Questions = 1153,
    /// <summary>questions left.</summary>
    Review_RemainingQuestions = 1154,
    /// <summary>questions changed.</summary>
    Review_QuestionsChanged = 1155,
    /// <summary>upgrade available, told apart from a new release in the same switch (VENotificationEventCommon).</summary>
    System_UpgradeAvailable = 961,
    /// <summary>task modified, told apart from TASK_UPDATED in the same switches (VENotificationEventTask).</summary>
    Task_Modified = 651,
    /// <summary>task assigned, told apart from a status change in the same switch.</summary>
    Task_Assigned = 652,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VENotificationEventType.tsv).
    ErrorWhenOpenProject = 1156,
    TourationReminder = 1157
}
