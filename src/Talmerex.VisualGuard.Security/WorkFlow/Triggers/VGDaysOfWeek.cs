/*
 * Bit flags for the days of the week, one bit per day from Sunday (1) to Saturday (64); Monday |
 * Friday is 2 + 32 = 34.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    [Flags]
    public enum VGDaysOfWeek
    {
        None = 0,
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
    }
}
