/*
 * Token action code with one member, Refresh, at 100.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;

    internal enum VGCraftCustomTokenType
    {
        Refresh = 100
    }
}
