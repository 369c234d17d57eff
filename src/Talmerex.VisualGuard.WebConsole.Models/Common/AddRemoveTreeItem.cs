/*
 * Extends the base tree node with a display name and flags for shared and default roles. The
 * debugger shows the node's Name and NodeId.
 */
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    [DebuggerDisplay("{Name} (id={NodeId})")]
    public class AddRemoveTreeItem: AddRemoveTreeItemBase
    {
        public bool IsSharedRole { get; set; }

        public string DisplayName { get; set; }

        public bool IsDefaultRole { get; set; }
    }
}
