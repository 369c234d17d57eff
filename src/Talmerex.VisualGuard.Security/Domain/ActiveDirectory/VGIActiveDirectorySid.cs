/*
 * Exposes a domain Guid together with a SID held as raw bytes.
 */
using System;
namespace Talmerex.VisualGuard.Security.Domain.ActiveDirectory
{
    interface VGIActiveDirectorySid
    {
        Guid DomainId { get; }
        Byte[] Sid { get; }
    }
}
