/*
 * Result codes for creating a membership user, covering field validation, duplicates, limits and
 * configuration errors.
 */
namespace Talmerex.VisualGuard.Security.Membership
{
    public enum VGMembershipCreateStatus
    {
        /// <summary>
        /// Success is 0, so a default value reads as success.
        /// </summary>
        Success,
        InvalidUserName,
        InvalidPassword,
        InvalidQuestion,
        InvalidAnswer,
        InvalidEmail,
        InvalidComment,
        DuplicateUserName,
        DuplicateEmail,
        UserRejected,
        ProviderError,
        TooManyUsers,
        InvalidWindowsAccount,
        EmailAddressIsRequired,
        UnknownError,
        ConfigurationError
    }
}
