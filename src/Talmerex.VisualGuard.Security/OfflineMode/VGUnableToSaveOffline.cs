/*
 * Event handler signature for reporting a failed offline save, taking a sender and its args.
 */
namespace Talmerex.VisualGuard.Security.OfflineMode
{
    public delegate void VGUnableToSaveOffline(object sender, VGUnableToSaveOfflineArg e);
}
