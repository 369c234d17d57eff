using System;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Provides the node of a TreeView or ListView event.
    /// </summary>
    public class UINodeEventArgs : EventArgs
    {
        private Node node;

        /// <summary>
        /// Initializes a new instance of the <see cref="UINodeEventArgs"/> class.
        /// </summary>
        /// <param name="node">The node.</param>
        public UINodeEventArgs(Node node)
        {
            // The node is stored as given; null is accepted and passed on to handlers.
            this.node = node;
        }

        /// <summary>
        /// Gets the node.
        /// </summary>
        /// <value>The node.</value>
        public Node Node
        {
            get
            {
                return node;
            }
        }
    }
}
