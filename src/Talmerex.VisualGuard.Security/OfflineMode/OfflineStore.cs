/*
 * Offline storage scope: none, per user or per machine.
 */
namespace Talmerex.VisualGuard.Security.OfflineMode
{
    public enum OfflineStore
    {
        None,
        User,
        Machine
    }
}
