using System;
using System.Windows.Forms;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Common.UI.Nodes;

namespace Talmerex.VisualGuard.Common.UI.Editor
{
    /// <summary>
    /// This control is used to display the properties of a node.
    /// You can create your own control in order to display the properties of a user-defined node.
    /// </summary>
    public class VGEditor : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private Talmerex.VisualGuard.Common.UI.Nodes.Node node;

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGEditor()
            : this(null)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="node"></param>
        public VGEditor(Node node)
        {
            this.InitializeComponent();

            if (node != null)
            {   
                this.node = node;
                // The editor disposes itself when its node is disposed, and Dispose removes this
                // handler.
                this.node.Disposed += this.OnNodeDisposed;
            }

            //Automatically resize the child controls prorata to availble space
            this.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        private void OnNodeDisposed(object sender, EventArgs e)
        {
            // This makes the editor's lifetime follow the node it displays.
            this.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.node != null)
                {
                    this.node.Disposed -= OnNodeDisposed;
                    this.node = null;
                }
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// Design method, not to call explicitly in your code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(VGEditor));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "VGEditor";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
        }
        
        /// <summary>
        /// The currently focused node (may be null).
        /// This method is used when the user right-clicks in an editor.
        /// </summary>
        public Node FocusedNode
        {
            get
            {
                // This always returns null, so GetMenuItemsFromNode always returns an empty list.
                return null;
            }
        }

        /// <summary>
        /// Get the menu items from the focused node.
        /// </summary>
        /// <returns>the menu items from the focused node</returns>
        public System.Collections.Generic.List<NodeMenuItem> GetMenuItemsFromNode()
        {
            if ((this.FocusedNode == null) || (this.FocusedNode.IsDisposed == true))
                return new System.Collections.Generic.List<Talmerex.VisualGuard.Common.UI.Nodes.NodeMenuItem>();

            System.Collections.Generic.List<NodeMenuItem> menuItemList;
            lock (this)
            {
                menuItemList = this.FocusedNode.GetMenuItems(false, true);
            }

            return menuItemList;
        }

        /// <summary>
        /// When the editor gets the focus, we raised this event.
        /// This allows us to check if the node is still up to date in the client (if the node 
        /// was changed in another node, the editor may display wrong informations).
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            // An editor with no node, or a disposed one, skips the repository check and also skips
            // base.OnEnter.
            if (this.node == null || this.node.IsDisposed)
                return;

            // If the node is not in the repository anymore, we hide all the controls
            switch (this.node.IsItemChanged)
            {
                case VGInformationChangeAction.Changed:
                    // Refresh can dispose the node, and a disposed node does not raise the Enter
                    // event.
                    this.node.Refresh();
                    if (node == null || node.IsDisposed)
                        return;
                    break;
                case VGInformationChangeAction.Deleted:
                    {
                        // Controls already in the editor are hidden and disabled rather than
                        // removed, and a label saying the item is gone is shown over them.
                        var panel = new Label();
                        panel.Text = SR.NodeRemovedFromRepository;
                        panel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                        panel.Dock = System.Windows.Forms.DockStyle.Fill;
                        panel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        panel.Visible = true;

                        foreach (Control control in this.Controls)
                        {
                            control.Visible = false;
                            control.Enabled = false;
                        }

                        this.Controls.Add(panel);
                        // Returning here means base.OnEnter is never called for a removed item.
                        return;
                    }
            }


            base.OnEnter(e);
        }

        /// <summary>
        /// SetPanel only forwards to OnPanelChanged, so a derived editor decides what to do with
        /// the panel.
        /// </summary>
        public void SetPanel(Panel.VGPanel panel)
        {
            this.OnPanelChanged(panel);
        }

        protected virtual void OnPanelChanged(Panel.VGPanel panel)
        {
        }
    }
}
