/*
 * Serializable monitoring graph kinds; Supervision is 0 and so the default, then Performance 1 and
 * RealTime 2.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;

    [Serializable]
    public enum VGMonitoringGraphTypeFinder
    {
        Performance = 1,
        RealTime = 2,
        Supervision = 0
    }
}
