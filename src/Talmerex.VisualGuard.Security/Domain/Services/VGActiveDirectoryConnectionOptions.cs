/*
 * Combinable bit flags for directory connection options, each member holding one distinct bit.
 */
using System;

namespace Talmerex.VisualGuard.Security.Domain.Services
{
    [Flags]
    public enum VGActiveDirectoryConnectionOptions
    {
        Negotiate = 0x1,
        SimpleBind = 0x2,
        SecureSocketLayer = 0x4,
        Signing = 0x8,
        Sealing = 0x10,
        ServerBind = 0x20,
    }
}
