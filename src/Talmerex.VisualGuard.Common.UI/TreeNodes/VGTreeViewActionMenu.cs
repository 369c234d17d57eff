/*
 * A flat button that, when clicked, drops down a small menu below itself with two actions that
 * expand or collapse the nodes of whatever TreeView is assigned to it. The button styles itself
 * when it is built and again each time it moves to a new parent. Both actions do nothing until
 * AssignedTreeView is set. After either action, the first root node is selected, scrolled into
 * view and focused. Disposal unhooks the item handlers and disposes the menu that holds the items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Talmerex.VisualGuard.Common.UI;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Common.UI.TreeNodes
{
    /// <summary>
    /// Hamburger-style button for tree view actions (Expand All / Collapse All).
    /// No designer dependency.
    /// </summary>
    public sealed class VGTreeViewActionMenu
        : Button
    {
        public TreeView AssignedTreeView { get; set; }
        /// <summary>
        /// When true, collapsing reopens the root nodes so their direct children stay visible.
        /// </summary>
        public bool CollapseTillLevelOne { get; set; }

        private readonly ToolStripMenuItem _expandAllItem;
        private readonly ToolStripMenuItem _collapseAllItem;

        /// <summary>
        /// Makes the unhooking and menu disposal run only once, even if Dispose is called again.
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGTreeViewActionMenu()
        {
            try
            {
                // Styling runs before the menu is built. Any exception in the constructor is
                // traced and swallowed, so construction itself never throws.
                ApplyStyle();

                ContextMenuStrip contextMenu = new ContextMenuStrip();

                _expandAllItem = new ToolStripMenuItem(SR.ExpandAll)
                {
                    Image = ImageResources.ExpandAll
                };

                _collapseAllItem = new ToolStripMenuItem(SR.CollapseAll)
                {
                    Image = ImageResources.CollapseAll
                };

                _expandAllItem.Click += ExpandAllItem_Click;
                _collapseAllItem.Click += CollapseAllItem_Click;

                contextMenu.Items.Add(_expandAllItem);
                contextMenu.Items.Add(_collapseAllItem);

                ContextMenuStrip = contextMenu;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <inheritdoc />
        protected override void OnClick(EventArgs e)
        {
            try
            {
                base.OnClick(e);

                // Showing the menu at (0, Height) puts its top left corner at the button's bottom
                // left edge, so it drops down below the button.
                ContextMenuStrip?.Show(this, 0, Height);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <inheritdoc />
        protected override void OnParentChanged(EventArgs e)
        {
            try
            {
                base.OnParentChanged(e);
                // Style is reapplied after a parent change, so a parent or designer cannot keep a
                // different text, size or color on the button.
                ApplyStyle();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Apply flat hamburger styling independent of designer.
        /// </summary>
        private void ApplyStyle()
        {
            Text = "☰";

            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;

            Height = 20;
            Width = 25;

            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlDarkDark;

            UseVisualStyleBackColor = false;

            // Using the normal back color for hover and pressed states stops the flat button from
            // changing color under the mouse.
            FlatAppearance.MouseOverBackColor = BackColor;
            FlatAppearance.MouseDownBackColor = BackColor;
        }

        #region Event handlers

        private void ExpandAllItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (AssignedTreeView == null)
                    return;

                AssignedTreeView.ExpandAll();
                FocusFirstNode();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        private void CollapseAllItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (AssignedTreeView == null)
                    return;

                AssignedTreeView.CollapseAll();

                // CollapseAll closes every level, and then only the top-level nodes are reopened.
                // For example, with roots A and B, the tree then shows A's and B's children but
                // nothing deeper.
                if (CollapseTillLevelOne)
                {
                    foreach (TreeNode node in AssignedTreeView.Nodes)
                        node.Expand();
                }

                FocusFirstNode();
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }

        #endregion

        private void FocusFirstNode()
        {
            // If there is no tree or the tree is empty, there is nothing to select, so focus stays
            // where it is.
            if (AssignedTreeView == null || AssignedTreeView.Nodes.Count == 0)
                return;

            var firstNode = AssignedTreeView.Nodes[0];
            AssignedTreeView.SelectedNode = firstNode;
            firstNode.EnsureVisible();
            AssignedTreeView.Focus();
        }

        /// <summary>
        /// Called when control is disposed.
        /// </summary>
        /// <param name="disposing">Indicates we are disposing</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!_disposed)
                {
                    if (disposing)
                    {
                        _expandAllItem.Click -= ExpandAllItem_Click;
                        _collapseAllItem.Click -= CollapseAllItem_Click;
                        // The item's Owner is the context menu built in the constructor. Disposing
                        // that menu also disposes both items it holds.
                        _expandAllItem.Owner?.Dispose();
                    }

                    _disposed = true;
                }

                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
    }
}
