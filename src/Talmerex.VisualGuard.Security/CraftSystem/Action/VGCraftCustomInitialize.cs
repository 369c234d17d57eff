/*
 * Initialization action code with a single member, Init, at 100.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomInitialize
    {
        Init = 100
    }
}
