/*
 * Describes a tree node with its parent's id and name, an icon, a grant target and a description.
 * The Obsolete attribute is set with true, so any reference to this type fails compilation.
 */
using System.Diagnostics;

namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    [DebuggerDisplay("{NodeName} (id={NodeId})")]
    [Obsolete("Not in use", true)]
    public class RoleGridTreeItem
    {
        public string NodeId { get; set; }

        public string ParentNodeId { get; set; }

        public string NodeName { get; set; }

        public string ParentNodeName { get; set; }

        public string icon { get; set; }

        public string GrantedTo { get; set; }

        public string Description { get; set; }
    }
}
