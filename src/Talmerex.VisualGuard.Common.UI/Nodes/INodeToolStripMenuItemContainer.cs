/*
 * Declares a place that accepts tool strip items registered for nodes.
 */
#region

using System.Windows.Forms;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface INodeToolStripMenuItemContainer
{
    void RegisterNodeToolStripMenuItem(ToolStripItem item);
}
