/*
 * Actions that can be applied to a user: remove, lock, unlock, approve, unapprove.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.User
{
    public enum UserAction
    {
        Remove,

        Lock,

        UnLock,

        Approve,

        UnApprove
    }
}
