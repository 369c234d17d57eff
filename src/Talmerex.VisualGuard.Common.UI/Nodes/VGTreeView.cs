/*
 * Wraps a WinForms tree of VGTreeNode items around repository nodes and keeps the selected Node in
 * step with the tree's own selection. It subscribes to that node's Changed and
 * ContextMenuRefreshNeeded events and rebuilds the context menu from its menu items. Label edits
 * are checked before and after editing and written to Node.Name. The text restore and parent
 * re-sort that follow a rename are deferred to a one-tick timer. During drag and drop the hovered
 * target is highlighted, asked whether it accepts the payload, and handed the drop. The Return and
 * Delete keys run node actions, and concurrency conflicts are reported and then followed by a
 * refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Tree view for UI nodes.
    /// </summary>
    public class VGTreeView : TreeView, INodeToolStripMenuItemContainer
    {
        /// <summary>
        /// Only stored and returned through DoNotRefreshUI within this class.
        /// </summary>
        private bool doNotRefreshUI;
        /// <summary>
        /// Node whose Changed and ContextMenuRefreshNeeded events this tree is subscribed to. It is
        /// replaced only through RegisterSelectedNode and UnregisterSelectedNode, so at most one
        /// node is subscribed at a time.
        /// </summary>
        private Node selectedNode;

        /// <summary>
        /// Raised by RegisterNodeToolStripMenuItem for each item handed to it.
        /// </summary>
        public event ToolStripItemRegisteredEventHandler ToolStripItemRegistered;
        /// <summary>
        /// Raised from OnSelectedNodeChanged with a UINodeEventArgs that may carry a null node.
        /// </summary>
        public event System.EventHandler SelectedNodeChanged;

        // Node whose text must be restored after editing
        private VGTreeNode nodeWithInvalidText;
        // Node to be sorted after editing
        private VGTreeNode nodeToSort;
        private IntPtr editHandleParentNode;
        /// <summary>
        /// Drop target currently drawn with highlight colors. The two fields below hold its own
        /// colors so DragOver, DragLeave and DragDrop can put them back.
        /// </summary>
        private VGTreeNode previousTargetNode;
        private Color previousTargetNodeBackColor;
        private Color previousTargetNodeForeColor;
        /// <summary>
        /// Starts false, so DoDefaultAction does nothing until a caller enables it.
        /// </summary>
        private bool defaultActionEnabled;
        /// <summary>
        /// Passed with LabelEdit to Node.GetMenuItems when menus are built.
        /// </summary>
        private bool gotoDefinitionEnabled;
        /// <summary>
        /// Ticks once per Start, because timer_Tick stops it first. It is used to run rename
        /// follow-up work after the label-edit event has returned.
        /// </summary>
        private System.Windows.Forms.Timer timer;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// When false, RefreshContextMenu removes the strip instead of filling it.
        /// </summary>
        private bool displayContextMenu = true;
        /// <summary>
        /// Gates the Delete key handling in VGTreeView_KeyDown.
        /// </summary>
        private bool deleteActionEnabled = true;

        private delegate void DelegateRefresh(Node node);

        // Used for label edit
        private string NameValue;

        /// <summary>
        /// Two bindings of the same Win32 function: this one passes an integer lParam, the next
        /// marshals a string lParam. Both are called below with raw message numbers.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, int lParam);

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, string lParam);

        /// <summary>
        /// Constructor.
        /// </summary>
        public VGTreeView()
            : base()
        {
            InitializeComponent();
            // Image indexes on VGTreeNode items refer to this shared factory list.
            this.ImageList = UINodeFactory.ImageList;
            // Children are ordered by DefaultSorter, which compares Node.InternalName rather than
            // the displayed text.
            this.TreeViewNodeSorter = new DefaultSorter();
        }

        /// <summary>
        /// Fired by the selected node when its menu may have changed; the menu is rebuilt for that
        /// same node.
        /// </summary>
        private void selectedNode_ContextMenuRefreshNeeded(object sender, EventArgs e)
        {
            this.RefreshContextMenu(this.selectedNode);
        }

        /// <summary>
        /// Unsubscribing matters because the selected node's event handlers hold a reference to
        /// this tree and would otherwise keep it reachable.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.selectedNode != null)
                    this.UnregisterSelectedNode();

                this.nodeWithInvalidText = null;
                this.previousTargetNode = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The timer interval is 1 ms, so deferred rename work runs on the next message-loop tick
        /// after Start.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // TreeView
            // 
            this.timer.Interval = 1;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            this.DragLeave += new System.EventHandler(this.VGTreeView_DragLeave);
            this.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.VGTreeView_AfterLabelEdit);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.VGTreeView_DragDrop);
            this.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.VGTreeView_AfterSelect);
            this.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.VGTreeView_NodeMouseClick);
            this.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.VGTreeView_BeforeLabelEdit);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VGTreeView_KeyDown);
            this.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.VGTreeView_AfterExpand);
            this.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.VGTreeView_ItemDrag);
            this.DragOver += new System.Windows.Forms.DragEventHandler(this.VGTreeView_DragOver);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Refuses the edit unless the node exists, is alive and is renamable. The check is
        /// repeated after Refresh, since refreshing can dispose the node or change its flags.
        /// </summary>
        private void VGTreeView_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            VGTreeNode uiNode = e.Node as VGTreeNode;
            if (uiNode == null)
                return;

            Node node = uiNode.Node;
            if (node == null || node.IsDisposed || node.IsRenamable == false)
            {
                e.CancelEdit = true;
                return;
            }

            node.Refresh();
            if (node == null || node.IsDisposed || node.IsRenamable == false)
            {
                e.CancelEdit = true;
                return;
            }

            // When the shown text differs from Name (say Text "X", Name "Y"), the edit box handle
            // is fetched by message and its contents replaced with Name, so the user edits "Y".
            if (e.Node.Text != node.Name)
            {
                IntPtr editHandle = VGTreeView.SendMessage(this.Handle, 0x110F, System.IntPtr.Zero, 0);
                VGTreeView.SendMessage(editHandle, 0x000C, System.IntPtr.Zero, node.Name);
            }
        }

        /// <summary>
        /// e.Label is null when the label was not changed, and nothing is done then. Otherwise the
        /// label is validated, assigned to Node.Name, and follow-up work is queued for timer_Tick.
        /// </summary>
        private void VGTreeView_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
        {
            VGTreeNode uiNode = e.Node as VGTreeNode;
            if (uiNode == null)
                return;

            if (!e.CancelEdit)
            {
                string label = e.Label;

                if (label != null)
                {
                    // A blank or whitespace-only label such as "   " is rejected, and editing
                    // reopens so the user can retry.
                    if (label.Trim().Length == 0)
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(SR.NodeLabelEditText, SR.NodeLabelEditCaption);
                        if (!uiNode.IsDisposed)
                            uiNode.BeginEdit();
                        return;
                    }

                    try
                    {
                        // Renaming stays true for the whole assignment and is cleared in finally
                        // on every path, including exceptions.
                        uiNode.Renaming = true;
                        using (new WaitCursor())
                            uiNode.Node.Name = label;

                        // The setter may dispose the node, so it is checked before touching it
                        // again.
                        if (!uiNode.Node.IsDisposed)
                        {
                            // If the node shows a DisplayName different from its Name, the tree
                            // text is queued to be reset to DisplayName on the timer tick.
                            if (uiNode.Node.Name != uiNode.Node.DisplayName)
                                this.nodeWithInvalidText = uiNode;

                            uiNode.EndEdit(false);
                        }

                        // Sort the nodes
                        this.nodeToSort = uiNode.Parent as VGTreeNode;

                        // Handle of the label edit control
                        this.editHandleParentNode = VGTreeView.SendMessage(this.Handle, 0x110F, System.IntPtr.Zero, 0);
                        this.NameValue = uiNode.Node.DisplayName;

                        // Start the timer to refresh
                        this.timer.Start();
                    }
                    catch (VGConcurrencyException)
                    {
                        MessageBox.Show(this, SR.ExceptionConcurrency, SR.NodeLabelEditCaption);

                        e.CancelEdit = true;

                        this.nodeWithInvalidText = uiNode;
                        // Start the timer to refresh
                        this.timer.Start();
                        return;
                    }
                    catch (ArgumentException ex)
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(this, SR.NodeLabelEditFailedText + ex.Message, SR.NodeLabelEditCaption);
                        if (!uiNode.IsDisposed)
                            uiNode.BeginEdit();
                    }
                    finally
                    {
                        uiNode.Renaming = false;
                    }

                }
            }
        }

        /// <summary>
        /// Tells if the default action is enabled in the tree view.
        /// </summary>
        public bool DefaultActionEnabled
        {
            get { return this.defaultActionEnabled; }
            set { this.defaultActionEnabled = value; }
        }

        public bool GotoDefinitionEnabled
        {
            get { return this.gotoDefinitionEnabled; }
            set { this.gotoDefinitionEnabled = value; }
        }

        /// <summary>
        /// Ignores null or disposed targets. It runs the node's DefaultAction only when
        /// defaultActionEnabled is set, and refreshes the node after a concurrency conflict.
        /// </summary>
        private void DoDefaultAction(Node targetNode)
        {
            if (targetNode == null || targetNode.IsDisposed)
                return;

            using (new WaitCursor())
            {
                try
                {
                    if (this.defaultActionEnabled)
                        targetNode.MenuAction(targetNode.DefaultAction);
                }
                catch (VGConcurrencyException)
                {
                    MessageBox.Show(this, SR.ExceptionConcurrency, SR.UpdateErrorCaption);

                    // The selected node has been editd, so it is refreshed
                    targetNode.Refresh();
                }
            }
        }

        /// <summary>
        /// Refreshes the node before dragging. If the refresh disposed the tree node, the drag
        /// starts with no allowed effect so nothing can be dropped.
        /// </summary>
        private void VGTreeView_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            VGTreeNode node = e.Item as VGTreeNode;
            if (node == null || node.Node == null)
                return;

            using (new WaitCursor())
            {
                node.Node.Refresh();
                if (!node.IsDisposed)
                {
                    // Moves the selection to the dragged item.
                    base.SelectedNode = node;

                    DragDropEffects dragEffect = DragDropEffects.All;
                    if (node.Node.IsDraggable == false)
                        dragEffect = DragDropEffects.None;

                    // Wrapped in DraggedItem, one of the payload types DragOver and DragDrop look
                    // for.
                    DraggedItem item = new DraggedItem(node);
                    this.DoDragDrop(item, dragEffect);
                }
                else
                {
                    this.DoDragDrop(e.Item, DragDropEffects.None);
                }
            }
        }

        /// <summary>
        /// Does nothing when no node is subscribed.
        /// </summary>
        private void UnregisterSelectedNode()
        {
            if (this.selectedNode == null)
                return;

            this.selectedNode.Changed -= OnSelectedNodeChanged;
            this.selectedNode.ContextMenuRefreshNeeded -= selectedNode_ContextMenuRefreshNeeded;
            this.selectedNode = null;
        }

        /// <summary>
        /// Returns early for the already-registered node so its handlers are not added twice.
        /// Otherwise it swaps subscriptions and calls OnSelectedNodeChanged at once, so the menu
        /// and SelectedNodeChanged listeners update even when the new node is null.
        /// </summary>
        private void RegisterSelectedNode(Node nodeToSelect)
        {
            // The selected node has already been registered and selected
            if (nodeToSelect == this.selectedNode)
                return;

            this.UnregisterSelectedNode();

            if (nodeToSelect != null)
            {
                this.selectedNode = nodeToSelect;
                this.selectedNode.Changed += OnSelectedNodeChanged;

                this.selectedNode.ContextMenuRefreshNeeded += selectedNode_ContextMenuRefreshNeeded;

                this.OnSelectedNodeChanged(this, new NodeChangedEventArgs(NodeChangedAction.Changed, nodeToSelect, nodeToSelect.Parent, false));
            }
            else
            {
                this.selectedNode = null;
                // Refresh the UI
                this.OnSelectedNodeChanged(this, new NodeChangedEventArgs(NodeChangedAction.Changed, null, null, false));
            }
        }

        /// <summary>
        /// The node that is currently selected in the tree view.
        /// </summary>
        [Browsable(false)]
        public Node SelectedNode
        {
            get
            {
                // The getter reconciles with the base tree's selection. A disposed or changed tree
                // node triggers RegisterSelectedNode, so reading this property can raise
                // SelectedNodeChanged.
                VGTreeNode node = base.SelectedNode as VGTreeNode;
                Node nodeToSelect = null;
                if (node != null && !node.IsDisposed)
                    nodeToSelect = node.Node;

                if (this.selectedNode != nodeToSelect)
                    this.RegisterSelectedNode(nodeToSelect);
                    
                return this.selectedNode;
            }

            set
            {
                // This comparison goes through the getter, which resynchronises first.
                if (this.SelectedNode == value)
                    return;

                using (new WaitCursor())
                {
                    this.UnregisterSelectedNode();

                    // The factory locates the tree node for value. A missing or disposed result
                    // leaves nothing selected.
                    VGTreeNode node = UINodeFactory.SelectTreeNode(this, value);
                    if (node != null && !node.IsDisposed)
                    {
                        this.RegisterSelectedNode(node.Node);
                    }
                    else
                    {
                        this.RegisterSelectedNode(null);
                    }
                }
            }
        }

        /// <summary>
        /// Auto-scrolls near the edges. With ClientSize.Height 200, pos.Y 195 gives 205 &gt; 200
        /// and sends the scroll message with 1; pos.Y 5 sends it with 0.
        /// </summary>
        private void VGTreeView_DragOver(object sender, DragEventArgs e)
        {
            System.Drawing.Point pos = this.PointToClient(new System.Drawing.Point(e.X, e.Y));
            VGTreeNode nodeAt = this.GetNodeAt(pos) as VGTreeNode;

            // Scroll if necessary (if mouse is near top or bottom)
            if (pos.Y + 10 > this.ClientSize.Height)
            {
                VGTreeView.SendMessage(this.Handle, 0x0115, (IntPtr) 1, 0);
            }
            else if (pos.Y < 10)
            {
                VGTreeView.SendMessage(this.Handle, 0x0115, (IntPtr) 0, 0);    
            }

            // Hovering the same node as the last call skips the acceptance check and
            // re-highlighting.
            if (this.previousTargetNode == nodeAt)
                return;

            // BeginUpdate and EndUpdate wrap the color swaps so they are painted once.
            this.BeginUpdate();

            if (this.previousTargetNode != null)
            {
                this.previousTargetNode.BackColor = this.previousTargetNodeBackColor;
                this.previousTargetNode.ForeColor = this.previousTargetNodeForeColor;
                this.previousTargetNode = null;
            }

            // Only the three payload types are examined; any other data leaves e.Effect as the
            // framework set it.
            if ((e.Data.GetDataPresent(typeof(DraggedItem))) || (e.Data.GetDataPresent(typeof(DraggedItemList))) || e.Data.GetDataPresent(typeof(DraggedUsers)))
            {
                DraggedItem item = null;
                DraggedItemList itemList = null;
                DraggedUsers users = null;

                if (e.Data.GetDataPresent(typeof(DraggedUsers)))
                {
                    users = (DraggedUsers)e.Data.GetData(typeof(DraggedUsers));
                }

                // A DraggedItem takes precedence over a DraggedItemList. DraggedUsers is read
                // independently of both.
                if (e.Data.GetDataPresent(typeof(DraggedItem)))
                {
                    item = (DraggedItem)e.Data.GetData(typeof(DraggedItem));
                }
                else if (e.Data.GetDataPresent(typeof(DraggedItemList)))
                {
                    itemList = (DraggedItemList)e.Data.GetData(typeof(DraggedItemList));
                }

                if (item != null
                    || itemList != null
                    || users != null)
                {
                    if (nodeAt != null)
                    {
                        // When users are present they alone decide acceptance; otherwise the item
                        // variable is offered to CanReceiveDragDrop.
                        if (users != null)
                        {
                            if (nodeAt.Node.CanReceiveDragDrop(users, e) == false)
                                e.Effect = DragDropEffects.None;
                        }
                        else if (nodeAt.Node.CanReceiveDragDrop(item, e) == false)
                            e.Effect = DragDropEffects.None;

                        // The highlight is applied even when the drop was refused, because it
                        // marks the hovered node.
                        if (this.previousTargetNode != nodeAt)
                        {
                            this.previousTargetNode = nodeAt;
                            this.previousTargetNodeBackColor = nodeAt.BackColor;
                            this.previousTargetNodeForeColor = nodeAt.ForeColor;
                            this.previousTargetNode.BackColor = System.Drawing.SystemColors.Highlight;
                            this.previousTargetNode.ForeColor = System.Drawing.SystemColors.HighlightText;
                        }
                    }
                    else
                    {
                        // Dragging over empty space forbids dropping.
                        e.Effect = DragDropEffects.None;
                    }
                }
            }

            this.EndUpdate();
        }

        private void VGTreeView_DragLeave(object sender, EventArgs e)
        {
            if (this.previousTargetNode != null)
            {
                this.previousTargetNode.BackColor = this.previousTargetNodeBackColor;
                this.previousTargetNode.ForeColor = this.previousTargetNodeForeColor;
                this.previousTargetNode = null;
            }
        }

        /// <summary>
        /// Clears the highlight first, then ignores drops on empty space or with no effect.
        /// Otherwise it dispatches to the target's DragDropAction, checking DraggedItem,
        /// DraggedItemList and DraggedUsers in that order.
        /// </summary>
        private void VGTreeView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (this.previousTargetNode != null)
            {
                this.previousTargetNode.BackColor = this.previousTargetNodeBackColor;
                this.previousTargetNode.ForeColor = this.previousTargetNodeForeColor;
                this.previousTargetNode = null;
            }

            System.Drawing.Point pos = this.PointToClient(new System.Drawing.Point(e.X, e.Y));
            VGTreeNode nodeAt = this.GetNodeAt(pos) as VGTreeNode;

            if (nodeAt == null || e.Effect == DragDropEffects.None)
                return;

            using (new WaitCursor())
            {
                if (e.Data.GetDataPresent(typeof(DraggedItem)))
                {
                    DraggedItem item = (DraggedItem)e.Data.GetData(typeof(DraggedItem));
                    nodeAt.Node.DragDropAction(item, e.Effect);
                }
                else if (e.Data.GetDataPresent(typeof(DraggedItemList)))
                {
                    DraggedItemList items = (DraggedItemList)e.Data.GetData(typeof(DraggedItemList));
                    nodeAt.Node.DragDropAction(items, e.Effect);
                }
                else if (e.Data.GetDataPresent(typeof(DraggedUsers)))
                {
                    DraggedUsers users = (DraggedUsers)e.Data.GetData(typeof(DraggedUsers));
                    nodeAt.Node.DragDropAction(users, e.Effect);
                }
            }
        }

        // Permet de valider les touches enter et delete
        // Les méthodes dans le form VGForm sont appelées, mais c'est le TreeView qui intercepte ensuite les touches de suppressin et de retour
        // (si on ne créé pas ce truc, le context menu où tombent les frappes de clavier)
        private void VGTreeView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return runs the default action on the selected node, subject to DefaultActionEnabled
            // inside DoDefaultAction.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                WaitCursor cursor = new WaitCursor();
                try
                {
                    DoDefaultAction(this.SelectedNode);
                }
                finally
                {
                    ((IDisposable)cursor).Dispose();
                }
            }

            // Delete asks the node to perform the "RemoveNodeAction" menu action, and refreshes it
            // after a concurrency conflict.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && DeleteActionEnabled)
            {
                Node node = this.SelectedNode;
                if (node == null)
                    return;

                WaitCursor cursor = new WaitCursor();
                try
                {
                    node.MenuAction("RemoveNodeAction");
                }
                catch (VGConcurrencyException)
                {
                    MessageBox.Show(this, SR.ExceptionConcurrency, SR.UpdateErrorCaption);

                    node.Refresh();
                }
                finally
                {
                    ((IDisposable)cursor).Dispose();
                }

            }
        }

        public bool DeleteActionEnabled
        {
            get { return this.deleteActionEnabled; }
            set { this.deleteActionEnabled = value; }
        }

        /// <summary>
        /// Null or disposed nodes sort after live ones; for example, a disposed x against a live y
        /// gives 1. Live nodes are compared by InternalName using culture-sensitive string.Compare.
        /// </summary>
        internal sealed class TreeNodeComparer : IComparer<VGTreeNode>
        {
            int IComparer<VGTreeNode>.Compare(VGTreeNode x, VGTreeNode y)
            {
                if (x == null || x.IsDisposed)
                {
                    if (y == null || y.IsDisposed)
                        return 0;
                    else
                        return 1;
                }
                else if (y == null || y.IsDisposed)
                    return -1;

                return string.Compare(x.Node.InternalName, y.Node.InternalName);
            }

            public static VGTreeView.TreeNodeComparer Comparer = new VGTreeView.TreeNodeComparer();
        }

        /// <summary>
        /// Pushes the base tree's selection into the SelectedNode setter. A TreeNode that is not a
        /// VGTreeNode selects null.
        /// </summary>
        private void VGTreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node == null)
            {
                this.SelectedNode = null;
                return;
            }

            VGTreeNode uiNode = e.Node as VGTreeNode;
            this.SelectedNode = uiNode == null ? null : uiNode.Node;
        }

        /// <summary>
        /// Builds the context menu lazily. The items are cleared and then refilled only with the
        /// node's Action-placed items, created with this tree as their container. A null or
        /// disposed node leaves an empty menu.
        /// </summary>
        public void RefreshContextMenu(Node node)
        {
            if (!this.displayContextMenu)
            {
                this.ContextMenuStrip = null;
                return;
            }

            if (this.ContextMenuStrip == null)
                this.ContextMenuStrip = new ContextMenuStrip();

            using (new WaitCursor())
            {
                this.ContextMenuStrip.Items.Clear();

                if (node != null && node.IsDisposed == false)
                {
                    foreach (NodeMenuItem menuItem in node.GetMenuItems(this.LabelEdit, this.GotoDefinitionEnabled))
                    {
                        if (menuItem.InsertionPoint == InsertionPoint.Action)
                        {
                            ToolStripItem item = menuItem.CreateToolStripItem(this);
                            this.ContextMenuStrip.Items.Add(item);
                        }
                    }
                }

                this.ContextMenuStrip.Refresh();
            }
        }

        /// <summary>
        /// Children are loaded only when a node is expanded, under a wait cursor.
        /// </summary>
        private void VGTreeView_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            VGTreeNode node = e.Node as VGTreeNode;
            if (node == null)
                return;

            using (new WaitCursor())
                node.LoadChildNodes();
        }

        /// <summary>
        /// If true, the tab is not refreshed.
        /// You should use this property only when using a search tab,
        /// because if there is more than 1000 results, it is VERY slow to refresh the tree view.
        /// </summary>
        [Browsable(false)]
        public bool DoNotRefreshUI
        {
            get { return this.doNotRefreshUI; }
            set { this.doNotRefreshUI = value; }
        }

        /// <summary>
        /// Node Changed events may arrive off the UI thread, so the call is re-run through Invoke,
        /// which waits for it. A Remove action or null node empties the menu, but listeners still
        /// receive e.Node.
        /// </summary>
        protected virtual void OnSelectedNodeChanged(object sender, NodeChangedEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new NodeChangedEventHandler(this.OnSelectedNodeChanged), new object[] { sender, e });
                return;
            }

            using (new WaitCursor())
            {
                if (e.Action == NodeChangedAction.Remove || e.Node == null)
                    this.RefreshContextMenu(null);
                else
                    this.RefreshContextMenu(e.Node);


                if (this.SelectedNodeChanged != null)
                    this.SelectedNodeChanged(sender, new UINodeEventArgs(e.Node));
            }
        }

        /// <summary>
        /// Makes a click, including a right-click, select the node, so the context menu built for
        /// the selection matches the clicked node.
        /// </summary>
        private void VGTreeView_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // Select the node at the mouse position (for contextual menu)
            this.SelectedNode = (e.Node as VGTreeNode).Node;
        }

        /// <summary>
        /// Returns an empty list when nothing live is selected. Otherwise it returns the selected
        /// node's items, with the same LabelEdit and GotoDefinitionEnabled arguments the context
        /// menu uses.
        /// </summary>
        public List<NodeMenuItem> GetMenuItemsFromNode()
        {
            if ((this.SelectedNode == null) || (this.SelectedNode.IsDisposed == true))
                return new List<NodeMenuItem>();

            List<NodeMenuItem> menuItemList;
            lock (this)
            {
                menuItemList = this.SelectedNode.GetMenuItems(this.LabelEdit, this.GotoDefinitionEnabled);
            }

            return menuItemList;
        }

        /// <summary>
        /// Forwards the item to ToolStripItemRegistered subscribers, if any.
        /// </summary>
        public virtual void RegisterNodeToolStripMenuItem(ToolStripItem item)
        {
            if (this.ToolStripItemRegistered != null)
                this.ToolStripItemRegistered(this, new ToolStripItemRegisteredEventArgs(item));
        }

        /// <summary>
        /// If true (default mode)the context menu bar is displayed.
        /// </summary>
        public virtual bool DisplayContextMenu
        {
            get
            {
                return this.displayContextMenu;
            }

            // Setting false drops the strip immediately. Setting true builds nothing until the
            // next RefreshContextMenu.
            set
            {
                this.displayContextMenu = value;
                if (!value)
                    this.ContextMenuStrip = null;
            }
        }

        /// <summary>
        /// Runs the rename follow-up after the label-edit event has finished, so changes made here
        /// come after the edit completes.
        /// </summary>
        private void timer_Tick(object sender, System.EventArgs e)
        {
            this.timer.Stop();

            if (this.nodeWithInvalidText != null)
            {
                if (!this.nodeWithInvalidText.IsDisposed && this.nodeWithInvalidText.Node != null && !this.nodeWithInvalidText.Node.IsDisposed)
                {
                    // Hack pas beau pour remplacer une partie du texte refusé
                    // par la même chose simplement après.
                    this.nodeWithInvalidText.Text = "dummytexttoforcethetexttochange";
                    this.nodeWithInvalidText.Text = this.nodeWithInvalidText.Node.DisplayName;
                }
                else if (this.SelectedNode != null)
                {
                    this.SelectedNode.Refresh();
                }

                this.nodeWithInvalidText = null;
            }

            // Sorting is skipped if the parent has been disposed meanwhile.
            if (this.nodeToSort != null && !this.nodeToSort.IsDisposed)
            {
                this.nodeToSort.Sort();
                this.nodeToSort = null;
            }
        }

        /// <summary>
        /// VGTreeNode items sort before other tree nodes, for example a VGTreeNode "b" before a
        /// plain TreeNode "a". Among VGTreeNode items, those with a null Node or null InternalName
        /// come first and the rest are ordered by InternalName. Plain TreeNodes are ordered by
        /// Text.
        /// </summary>
        public class DefaultSorter : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                VGTreeNode xNode = x as VGTreeNode;
                VGTreeNode yNode = y as VGTreeNode;

                if (xNode == null)
                {
                    if (yNode == null)
                    {
                        System.Windows.Forms.TreeNode xSimpleNode = x as System.Windows.Forms.TreeNode;
                        System.Windows.Forms.TreeNode ySimpleNode = y as System.Windows.Forms.TreeNode;

                        if (xSimpleNode == null)
                        {
                            if (ySimpleNode == null)
                                return 0;

                            return -1;
                        }

                        if (ySimpleNode == null)
                            return 1;

                        return string.Compare(xSimpleNode.Text, ySimpleNode.Text);
                    }

                    return 1;
                }

                if (yNode == null)
                    return -1;

                if (xNode.Node == null)
                    return -1;

                if (yNode.Node == null)
                    return 1;

                if (xNode.Node.InternalName == null)
                    return -1;

                if (yNode.Node.InternalName == null)
                    return 1;

                return xNode.Node.InternalName.CompareTo(yNode.Node.InternalName);
            }
        }
    }
}
