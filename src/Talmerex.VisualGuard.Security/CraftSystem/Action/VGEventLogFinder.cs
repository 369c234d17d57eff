/*
 * Declares a seven-member enum numbered 0 to 6 in declared order, so Default is 3.
 */
using System;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.CraftSystem.Action
{
    public enum VGEventLogFinder
    {
        Application,
        Category,
        Custom,
        Default,
        EventId,
        Severity,
        Username,
    }
}
