/*
 * Event handler signature for checking online status, taking a sender and its args.
 */
namespace Talmerex.VisualGuard.Security.OfflineMode
{
    public delegate void VGCheckForOnlineStatus(object sender, VGCheckForOnlineStatusArgs e);
}
