/*
 * Event log action codes 0 to 5; AddCustomVGEventId is 0 and thus the default value.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    using System;
    using System.Runtime.CompilerServices;

    internal enum VGCraftCustomEventLog
    {
        AddCustomVGEventId = 0,
        DeleteCustomVGEventId = 1,
        GetAllEventIds = 4,
        OptimizeLogSchema = 5,
        ResetVGEventId = 3,
        UpdateVGEventId = 2
    }
}
