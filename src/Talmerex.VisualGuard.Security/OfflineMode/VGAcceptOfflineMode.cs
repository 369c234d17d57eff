/*
 * Event handler signature for accepting offline mode, taking a sender and its args.
 */
namespace Talmerex.VisualGuard.Security.OfflineMode
{
    public delegate void VGAcceptOfflineMode(object sender, VGAcceptOfflineModeArgs e);
}
