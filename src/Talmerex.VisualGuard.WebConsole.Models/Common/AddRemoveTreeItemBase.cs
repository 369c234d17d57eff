/*
 * Describes one tree node: string Id, ParentId and NodeId values, a name, expanded and disabled
 * states, an icon name, a tooltip and a description.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public class AddRemoveTreeItemBase {
        public string Id { get; set; }

        public string ParentId { get; set; }

        public string NodeId { get; set; }

        public string Name { get; set; }

        public bool Expanded { get; set; }

        public string icon { get; set; }

        public bool IsDisabled { get; set; }

        public string ToolTip { get; set; }

        public string Description { get; set; }
    }
}
