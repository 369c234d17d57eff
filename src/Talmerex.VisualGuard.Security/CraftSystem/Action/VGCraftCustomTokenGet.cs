/*
 * Token retrieval scopes, valued like the count scopes: All 100, User 105, Application 115.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomTokenGet
    {
        All = 100,
        Application = 0x73,
        User = 0x69
    }
}
