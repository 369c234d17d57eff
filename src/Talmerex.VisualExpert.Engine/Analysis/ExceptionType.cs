/*
 * Error kinds raised by the engine, covering source code, user approval, repository connection, AI
 * access, shared projects and analyses, notifications, password reset and licence status. Values
 * run from 0 in declaration order up to SharedUrlSlugExists at 18.
 */
namespace Talmerex.VisualExpert.Engine.Analysis
{
    public enum ExceptionType
    {
        NoActiveSourceCode,
        CannotCreateProject,
        CannotApproveUser,
        CannotRejectUser,
        CannotDeleteUser,
        CannotChangeRepoSettings,
        PendingForApproval,
        RejectedUser,
        Generic,
        DeletedUser,
        RepositoryConnection,
        RepositoryConnWinAuthFailed,
        UnableToAccessVEAIService,
        NoAILicense,
        CanNotEditShared,
        OnlyOneSharedOwner,
        CanNotChangeSharedOwner,
        InvalidSharedUrlSlug,
        SharedUrlSlugExists,
        /// <summary>
        /// Pinned to 20, so the members after it continue from 21 up to InvalidLicenseStatus at 32.
        /// Inserting or reordering a member before this one changes only the values of the implicit
        /// members ahead of it.
        /// </summary>
        CanNotFindShared = 20,
        CanNotViewShared,
        SharedProjectDeleted,
        SharedAnalysisDeleted,
        CanNotAccessProject,
        VEWebBaseUrlNotConfigured,
        NotificationNotFound,
        NotificationActionAlreadyExecuted,
        NotificationActionFailed,
        NotificationActionAlreadyFailed,
        ResetPasswordLinkExpiredOrInvalid,
        LocalDBNotSupported,
        InvalidLicenseStatus,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/ExceptionType.tsv).
        AccessVioletion = 21
    }
}
