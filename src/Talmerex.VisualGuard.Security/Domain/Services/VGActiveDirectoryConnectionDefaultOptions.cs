/*
 * Supplies default connection option flags: Negotiate alone for machine contexts, and Negotiate
 * plus Signing and Sealing for Active Directory contexts.
 */
namespace Talmerex.VisualGuard.Security.Domain.Services
{
    internal static class VGActiveDirectoryConnectionDefaultOptions
    {
        internal static VGActiveDirectoryConnectionOptions MachineDefaultContextOption = VGActiveDirectoryConnectionOptions.Negotiate;
        /// <summary>
        /// Static and not readonly, so an assignment anywhere in the assembly changes this default
        /// for every later reader.
        /// </summary>
        internal static VGActiveDirectoryConnectionOptions ADDefaultContextOption = VGActiveDirectoryConnectionOptions.Negotiate | VGActiveDirectoryConnectionOptions.Signing | VGActiveDirectoryConnectionOptions.Sealing;
    }
}
