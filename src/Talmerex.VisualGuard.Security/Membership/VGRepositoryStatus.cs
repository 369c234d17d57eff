/*
 * Repository check outcomes: success, two invalid settings and a valid state.
 */
namespace Talmerex.VisualGuard.Security.Membership
{
    public enum VGRepositoryStatus
    {
        Success,
        InvalidRequiresQuestionAndAnswer,
        InvalidRequiresUniqueEmail,
        RepositoryIsValid
    }
}
