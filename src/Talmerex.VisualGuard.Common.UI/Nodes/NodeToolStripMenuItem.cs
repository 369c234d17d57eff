using System;
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
	/// <summary>
	/// Adapter of NodeMenuItem to ToolStripMenuItem.
	/// </summary>
	public sealed class NodeToolStripMenuItem : ToolStripMenuItem
	{
		NodeMenuItem _item;

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeToolStripMenuItem"/> class.
        /// </summary>
		public NodeToolStripMenuItem()
			:
			base()
		{
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="NodeToolStripMenuItem"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
		public NodeToolStripMenuItem(NodeMenuItem item)
			:
			base()
		{
			// The item is required here. Only the parameterless constructor leaves it null, and
			// StatusBarText falls back to the ready text for that case.
			VGArgumentValidation.CheckForNullReference(item, "item");

			this._item = item;
			this.Click += new EventHandler(OnClick);
			Text = _item.Text;
            if (!_item.DisableToolTip)
            {
                ToolTipText = _item.StatusBarText;
            }
			Enabled = item.Enabled;

			if (item.Image != null)
			{
				this.Image = item.Image.Bitmap;
			}

			ShortcutKeys = item.Shortcut;
		}

        /// <summary>
        /// Gets the status bar text.
        /// </summary>
        /// <value>The status bar text.</value>
		public string StatusBarText
		{
			get
			{
				if (_item == null)
				{
					return SR.ReadyStatusBarText;
				}
				else
				{
					return _item.StatusBarText;
				}
			}
		}

		/// <summary>
		/// Raised when the ToolStripMenuItem is clicked
		/// </summary>
		/// <param name="sender">The Sender</param>
		/// <param name="e">EvenArgs</param>
		private void OnClick (object sender, EventArgs e)
		{
            // Clicks are ignored when the item has no node or the node is already disposed.
            if (this._item.Node == null || this._item.Node.IsDisposed)
            {
                return;
            }

            _item.Node.RefreshUI();

            using(new WaitCursor())
            {
                try
                {
                    _item.Node.MenuAction(_item.Command);
                }
                catch(VGConcurrencyException)
                {
                    // A concurrency conflict is shown to the user and the node is refreshed
                    // instead of propagating; any other exception still propagates.
                    _item.Node.ShowMessage(SR.ExceptionConcurrency, SR.UpdateErrorCaption);
                    _item.Node.Refresh();
                }
            }
		}

		protected override void Dispose(bool disposing)
		{
			// Drops the menu item reference before base disposal so this item keeps neither the
			// NodeMenuItem nor its node alive.
			_item = null;

			base.Dispose (disposing);
		}
	}
}
