/*
 * Connection state, internal to this assembly; Unknown = 0 is what an unset field holds.
 */
namespace Talmerex.VisualGuard.Security
{
    internal enum ConnectionStatus
    {
        Unknown = 0,
        Online = 1,
        Offline = 2
    }
}
