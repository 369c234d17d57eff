/*
 * Serializable module update kinds: Default 1 and Data 2; no member is 0.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGModuleUpdate
    {
        Data = 2,
        Default = 1
    }
}
