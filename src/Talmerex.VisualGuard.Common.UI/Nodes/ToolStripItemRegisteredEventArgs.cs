using System;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// This class provides parameters for a ToolStripItem registration event.
    /// </summary>
    public class ToolStripItemRegisteredEventArgs : EventArgs
    {
        /// <summary>
        /// This field represents the item that is managed by the ItemServiceContainer.
        /// </summary>
        private ToolStripItem item;

        /// <summary>
        /// Initializes a new instance
        /// of the <see cref="ToolStripItemRegisteredEventArgs"/> class.
        /// </summary>
        /// <param name="item">A <b>ToolStripItem</b> instance.</param>
        public ToolStripItemRegisteredEventArgs(ToolStripItem item)
        {
            // Stored as given without a null check, so Item may be null if the raiser passes null.
            this.item = item;
        }

        /// <summary>
        /// Gets a <b>ToolStripItem</b> instance.
        /// </summary>
        public ToolStripItem Item
        {
            get
            {
                return this.item;
            }
        }
    }
}
