/*
 * Statistics scope codes: RepositoryStatistics is 0, the default, and ApplicationStatistics is 1.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomActionStatistics
    {
        ApplicationStatistics = 1,
        RepositoryStatistics = 0
    }
}
