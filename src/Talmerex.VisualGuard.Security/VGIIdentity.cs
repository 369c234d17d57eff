/*
 * Identity contract that adds IsAnonymous to the standard IIdentity members.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security
{
    public interface VGIIdentity : IIdentity
    {
        bool IsAnonymous { get; }
    }
}
