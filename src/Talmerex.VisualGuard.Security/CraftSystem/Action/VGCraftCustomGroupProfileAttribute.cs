/*
 * Group profile attribute codes spaced by 5: All 100, AttributeId 105, AttributeName 110,
 * UpdateViewOrder 115.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomGroupProfileAttribute
    {
        All = 100,
        AttributeId = 0x69,
        AttributeName = 110,
        UpdateViewOrder = 0x73
    }
}
