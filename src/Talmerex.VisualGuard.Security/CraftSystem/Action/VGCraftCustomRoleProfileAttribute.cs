/*
 * Unlike the group profile codes, UpdateViewOrder is 100 here, then All 105, AttributeId 110 and
 * AttributeName 115.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomRoleProfileAttribute
    {
        All = 0x69,
        AttributeId = 110,
        AttributeName = 0x73,
        UpdateViewOrder = 100
    }
}
