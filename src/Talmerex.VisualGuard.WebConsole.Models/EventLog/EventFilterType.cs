/*
 * Chooses how event log entries are filtered. Each member carries a Description attribute with a
 * readable label, such as "By Event Id".
 */
using System.ComponentModel;

namespace Talmerex.VisualGuard.WebConsole.Models.EventLog
{
    public enum EventFilterType
    {
        [Description("Display All")]
        DisplayAll,

        [Description("By Event Category")]
        ByEventCategory,

        [Description("By Event Id")]
        ByEventId,

        [Description("By UserName")]
        ByUserName,

        [Description("By Severity")]
        BySeverity
    }
}
