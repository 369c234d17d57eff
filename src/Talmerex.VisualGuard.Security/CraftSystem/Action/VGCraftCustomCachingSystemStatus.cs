/*
 * Caching status action with one member, Info, at 1; 0 matches nothing.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;

    internal enum VGCraftCustomCachingSystemStatus
    {
        Info = 1
    }
}
