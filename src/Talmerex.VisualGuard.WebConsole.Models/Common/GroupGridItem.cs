/*
 * Represents one row of a group grid. Every value is a string, including Id and UserId, and the
 * debugger shows GroupName and Id.
 */
using System.Diagnostics;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    [DebuggerDisplay("{GroupName} (id={Id})")]
    public class GroupGridItem
    {
        public string Id { get; set; }

        public string GroupName { get; set; }

        public string GroupDisplayName { get; set; }

        public string Description { get; set; }

        public string UserId { get; set; }

        public string GroupImageUrl { get; set; }
    }
}
