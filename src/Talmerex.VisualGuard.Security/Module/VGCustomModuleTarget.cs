using System;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// A flags enum, so Module | User is 3 when an action runs at both levels.
    /// </summary>
    [Flags]
    public enum VGCustomModuleTarget
    {
        None = 0,
        Module = 1, // Configure to run in module level
        User = 2, // Configure to run in User level
    }
}
