using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Represents a separator item that can be displayed in <see cref="Node"/>.
    /// </summary>
    public sealed class NodeToolStripSeparator : ToolStripSeparator
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NodeToolStripSeparator"/> class.
        /// </summary>
        public NodeToolStripSeparator() : base()
        {
        }
    }
}
