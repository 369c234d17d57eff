/*
 * Mirrors a Node and its visible children as a lazily filled TreeView branch. Until LoadChildNodes
 * runs, a node with visible children holds one DummyTreenode placeholder so the tree draws an
 * expand glyph. Loading replaces the placeholder with real child nodes sorted by
 * VGTreeView.TreeNodeComparer, and auto-expanding children load at once. Handlers on the node's
 * events add children, update or remove the tree node, and re-sort siblings after certain renames,
 * switching to the tree's thread where needed. DoNotRefreshUI combines the flags of this node, its
 * ancestors, the tree view and the model node, and disposal cascades to all children and raises
 * Disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Talmerex.VisualGuard.Common.UI.Editor;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    public class VGTreeNode : TreeNode, IHasNode, IDisposable
    {
        #region Private Fields

        private Node node;
        private bool disposed;
        /// <summary>
        /// This node's own part of DoNotRefreshUI; it is true only while LoadChildNodes runs,
        /// unless a caller sets it through the property.
        /// </summary>
        private bool doNotRefreshUI;
        /// <summary>
        /// Set once by LoadChildNodes, even when the node has no children, and never reset.
        /// </summary>
        private bool childLoaded;
        /// <summary>
        /// Cached editor returned by GetEditor.
        /// </summary>
        VGEditor editor;
        private bool renaming;

        #region private sealed class DummyTreenode
        /// <summary>
        /// Placeholder child that only makes its parent expandable. It wraps a DummyNode with no
        /// image and an empty internal name, and its handler overrides have empty bodies, so it
        /// never subscribes to events.
        /// </summary>
        private sealed class DummyTreenode : VGTreeNode
        {
            public DummyTreenode()
                : base(new DummyNode())
            {
            }

            protected override void UnRegisterEventHandlers()
            {
            }

            protected override void RegisterEventHandlers()
            {
            }

            private class DummyNode : Node 
            {
                public override NamedImage Image
                {
                    get
                    {
                        return null;
                    }
                }

                public override string InternalName
                {
                    get { return string.Empty; }
                }
            }
        }
        #endregion

        #endregion

        internal bool Renaming
        {
            get
            {
                return renaming;
            }
            set
            {
                renaming = value;
            }
        }
        
        #region PublicEvent
        public event EventHandler Disposed;

        #endregion

        /// <summary>
        /// Re-sorts the direct children by copying them out, clearing and re-adding them between
        /// BeginUpdate and EndUpdate. The selection is saved first and restored if that node is
        /// still alive. Every child must be a VGTreeNode for the typed copy to succeed.
        /// </summary>
        internal void Sort()
        {
            if (IsDisposed)
            {
                return;
            }
            if (this.Nodes.Count > 0)
            {
                VGTreeNode[] array = new VGTreeNode[this.Nodes.Count];
                this.Nodes.CopyTo(array, 0);
                Array.Sort(array, new VGTreeView.TreeNodeComparer());
                VGTreeNode selectedNode = null;
                if (TreeView != null)
                {
                    selectedNode = TreeView.SelectedNode as VGTreeNode;
                    TreeView.BeginUpdate();
                }
                Nodes.Clear();
                Nodes.AddRange(array);
                if (TreeView != null)
                {
                    TreeView.EndUpdate();
                    if (selectedNode != null && !selectedNode.IsDisposed)
                    {
                        TreeView.SelectedNode = selectedNode;
                    }
                }
            }
        }

        #region Construction

        /// <summary>
        /// Leaves the node unset and registers no handlers.
        /// </summary>
        public VGTreeNode()
        {
        }

        /// <summary>
        /// Subscribes to the node's events and uses the same image for the normal and selected
        /// states.
        /// </summary>
        public VGTreeNode(Node node)
            : base(node.DisplayName)
        {
            this.node = node;
            RegisterEventHandlers();

            ImageIndex = UINodeFactory.GetImageIndex(this.node);
            SelectedImageIndex = ImageIndex;
        }
        #endregion

        /// <summary>
        /// Returns null once this tree node or its Node is disposed. Otherwise the cached editor is
        /// reused and refreshed, or a new one is fetched from the node when none exists or the
        /// cached one was disposed.
        /// </summary>
        public VGEditor GetEditor()
        {
            if (IsDisposed || Node.IsDisposed)
            {
                return null;
            }

            if (editor == null || editor.IsDisposed)
            {
                editor = this.Node.GetEditor();
            }
            else
            {
                editor.Refresh();
            }
            return editor;
        }

        #region Public Properties
        
        public virtual Node Node
        {
            get
            {
                return node;
            }
        }

        /// <summary>
        /// The copy from TreeNode.Clone gets the same Node and subscribes its own handlers, so both
        /// copies follow the node.
        /// </summary>
        public override object Clone()
        {
            VGTreeNode newNode = (VGTreeNode)base.Clone();
            newNode.node = this.node;
            newNode.RegisterEventHandlers();
            return newNode;
        }

        /// <summary>
        /// Create Child Nodes VGTreeNode
        /// </summary>
        protected virtual VGTreeNode CreateChildNode(Node node)
        {
            return UINodeFactory.CreateTreeNode(TreeView, node);
        }

        #endregion

        #region event handlers

        /// <summary>
        /// ChildVisibiltyChanged goes to OnChildAdded, so a child that becomes visible is handled
        /// like a new one. UnRegisterEventHandlers must remove the same set.
        /// </summary>
        protected virtual void RegisterEventHandlers()
        {
            node.Disposed += new EventHandler(OnNodeDisposed);
            node.ChildAdded += new NodeChangedEventHandler(OnChildAdded);
            node.ChildRemoved += new NodeChangedEventHandler(OnChildRemoved);
            node.ChildVisibiltyChanged += new NodeChangedEventHandler(OnChildAdded);
            node.Renamed += new NodeChangedEventHandler(OnRenamed);
            node.Removed += new NodeChangedEventHandler(OnRemoved);
            node.Changed += new NodeChangedEventHandler(OnChanged);
            node.ParentChanged += new NodeChangedEventHandler(OnParentChanged);
        }

        /// <summary>
        /// Disposed Node 
        /// </summary>
        private void OnNodeDisposed(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Unregister Node
        /// </summary>
        protected virtual void UnRegisterEventHandlers()
        {
            node.Disposed -= new EventHandler(OnNodeDisposed);
            node.ChildAdded -= new NodeChangedEventHandler(OnChildAdded);
            node.ChildRemoved -= new NodeChangedEventHandler(OnChildRemoved);
            node.ChildVisibiltyChanged -= new NodeChangedEventHandler(OnChildAdded);
            node.Renamed -= new NodeChangedEventHandler(OnRenamed);
            node.Removed -= new NodeChangedEventHandler(OnRemoved);
            node.Changed -= new NodeChangedEventHandler(OnChanged);
            node.ParentChanged -= new NodeChangedEventHandler(OnParentChanged);
        }

        /// <summary>
        /// when the Node Parent is change 
        /// </summary>
        protected virtual void OnParentChanged(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            // Only a tree node under a VGTreeNode parent can detect a move. When the parent's node
            // is not the node's new parent, the tree node is removed and disposed; top-level nodes
            // stay.
            VGTreeNode treeNode = Parent as VGTreeNode;

            if (treeNode != null && treeNode.Node != e.ParentNode)
            {
                OnRemoved(sender, e);
            }
        }

        /// <summary>
        /// when the Node is modified
        /// </summary>
        protected virtual void OnChanged(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (node.IsDisposed)
            {
                return;
            }
            // None, Remove and changes on a node with DoNotRefreshUI set are ignored before any
            // thread switch.
            if (e.Action == NodeChangedAction.None || e.Action == NodeChangedAction.Remove || e.Node.DoNotRefreshUI)
            {
                return;
            }
            if (TreeView != null && !TreeView.IsDisposed)
            {
                if (TreeView.InvokeRequired)
                {
                    TreeView.Invoke(new NodeChangedEventHandler(OnChanged), new object[] { sender, e });
                    return;
                }
            }
            if (e.Action == NodeChangedAction.ChildRemoved)
            {
                return;
            }
            // A visible node gets its text rewritten only when it differs under an ordinal
            // compare. A node that became hidden is removed as if a Remove action had arrived.
            if (node.IsVisible)
            {
                if (String.Compare(Text, node.DisplayName, StringComparison.Ordinal) != 0)
                {
                    Text = node.DisplayName;
                }
            }
            else
            {
                OnRemoved(sender, new NodeChangedEventArgs(NodeChangedAction.Remove, e.Node, e.ParentNode, false));
            }
        }

        protected virtual void OnChildRemoved(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            // When children were never loaded and the model's last child is gone, the lone
            // placeholder is removed so the expand glyph disappears.
            if(!childLoaded && this.Nodes.Count == 1 && this.Node.Nodes.Count == 0 && this.Nodes[0] is DummyTreenode)
            {
                this.Nodes[0].Remove();
            }
        }
        /// <summary>
        /// When a new child node is adding
        /// </summary>
        protected virtual void OnChildAdded(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            // Hidden children are ignored. A node marked for on-demand menus has its context menu
            // refreshed through the owning VGTreeView.
            if (!e.Node.IsVisible)
            {
                return;
            }

            if (this.Node.IsRefreshContextMenuOnDemand)
            {
                (TreeView as VGTreeView).RefreshContextMenu(this.Node);
            }
            // Before loading, only the first child matters: an auto-expanding node loads and
            // expands at once, and any other node gets a placeholder. If a placeholder or child
            // already exists, nothing changes. After loading, the new child is added as a real
            // tree node.
            if (!childLoaded)
            {
                if (Nodes.Count == 0)
                {
                    if (this.Node.AutoExpand)
                    {
                        LoadChildNodes();
                        Expand();
                    }
                    else
                    {
                        Nodes.Add(new DummyTreenode());
                    }
                }
            }
            else
            {
                AddChildNode(TreeView, e.Node);
            }

        }

        protected virtual void OnChildVisibilityChanged(object sender, NodeChangedEventArgs e)
        {
            OnChildAdded(sender, e);
        }

        /// <summary>
        /// Appends the new tree node without re-sorting. Its own children load at once when it
        /// auto-expands, or get one placeholder when at least one of them is visible. This node
        /// also expands when it auto-expands.
        /// </summary>
        protected virtual void AddChildNode(TreeView treeView, Node node)
        {
            if (IsDisposed || node.IsDisposed)
            {
                return;
            }
            VGTreeNode childnode = UINodeFactory.CreateTreeNode(treeView, node);

            Nodes.Add(childnode);
            if (node.Nodes.Count > 0)
            {
                if (node.AutoExpand)
                {
                    childnode.LoadChildNodes();
                    childnode.Expand();
                }
                else
                {
                    foreach (Node subNode in node.Nodes)
                    {
                        if (subNode.IsVisible)
                        {
                            childnode.Nodes.Add(new DummyTreenode());
                            break;
                        }
                    }
                }
            }

            if (this.Node.AutoExpand)
            {
                this.Expand();
            }
            
        }

        /// <summary>
        /// Detaches from the parent if there is one and then disposes, which cascades to the
        /// children and unhooks handlers; this runs on the tree's thread when needed.
        /// </summary>
        protected virtual void OnRemoved(object sender, NodeChangedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }

            if (TreeView != null && !TreeView.IsDisposed)
            {
                if (TreeView.InvokeRequired)
                {
                    TreeView.Invoke(new NodeChangedEventHandler(OnRemoved), new object[] { sender, e });
                    return;
                }
            }        
            if (Parent != null)
            {
                Remove();
            }
            Dispose();
        }
        
        protected virtual void OnRenamed(object sender, NodeChangedEventArgs args)
        {
            if(IsDisposed)
            {
                return;
            }
            // The text always follows the new name. The parent's children are re-sorted and the
            // form refreshed only when the new display name starts with '#', the node is visible
            // and the tree node is in a tree. For example, a rename to '#Admins' re-sorts the
            // siblings, while a rename to 'Admins' only changes the text.
            Text = this.Node.DisplayName;
            if (!this.Node.DisplayName.StartsWith("#"))
            {
                return;
            }
            if (!args.Node.IsVisible)
            {
                return;
            }
            if (TreeView == null)
            {
                return;
            }
            VGTreeNode node = Parent as VGTreeNode;
            if (node != null)
            {
                node.Sort();
            }
            
            Form f = TreeView.FindForm();
            
            if (f != null)
            {
                f.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Find the VGTreeNode Child for a given Node
        /// </summary>
        public virtual VGTreeNode FindTreeNode(Node node)
        {
            // Searches this node, then its direct children, then each child's subtree depth-first,
            // returning the first match. A null node or a disposed tree node gives null, and
            // placeholders never match since their node is a private DummyNode.
            if (IsDisposed)
            {
                return null;
            }
            if (node == null)
            {
                return null;
            }
            if (this.Node == node)
            {
                return this;
            }
            
            foreach (VGTreeNode treeNode in this.Nodes)
            {
                if (treeNode.Node == node)
                {
                    return treeNode;
                }
            }
            foreach (VGTreeNode treeNode in Nodes)
            {
                VGTreeNode newTreeNode = treeNode.FindTreeNode(node);
                if (newTreeNode != null)
                {
                    return newTreeNode;
                }
            }
            return null;
        }

        #region ChildNode Manipulation
        /// <summary>
        /// Return the ChildNode Loading State
        /// </summary>
        public bool ChildLoaded
        {
            get
            {
                return this.childLoaded;
            }
        }

        public void LoadChildNodes()
        {
            // Runs only once: childLoaded is set before the empty check, so a node without
            // children is still marked loaded and later additions go through AddChildNode.
            if (childLoaded || IsDisposed)
            {
                return;
            }
            childLoaded = true;
            if (node.Nodes.Count == 0)
            {
                return;
            }
            // Tree updates are suspended and DoNotRefreshUI is forced true for the whole load; the
            // finally block undoes both even if creating a child throws.
            if (TreeView != null)
            {
                TreeView.BeginUpdate();
            }
            doNotRefreshUI = true;
            try
            {
                List<VGTreeNode> createdNodes = new List<VGTreeNode>(node.Nodes.Count);

                // Only visible children get tree nodes. Auto-expanding children load their own
                // children recursively, and the others get one placeholder if any grandchild is
                // visible. For example, three children with one hidden yield two tree nodes.
                foreach (Node child in node.Nodes)
                {
                    if (child.IsVisible)
                    {
						VGTreeNode childNode = UINodeFactory.CreateTreeNode(TreeView, child);
                        createdNodes.Add(childNode);
                        if (child.Nodes.Count > 0)
                        {
                            if (child.AutoExpand)
                            {
                                childNode.LoadChildNodes();
                                childNode.Expand();
                            }
                            else
                            {
                                foreach (Node subNode in child.Nodes)
                                {
                                    if (subNode.IsVisible)
                                    {
                                        childNode.Nodes.Add(new DummyTreenode());
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // The existing first child, normally the placeholder, is captured before the new
                // nodes are appended so it can be removed afterwards. The new nodes are sorted
                // only when such a child existed.
                TreeNode dummyNode = null;
                if (this.Nodes.Count > 0)
                {
                    dummyNode = this.Nodes[0];
                }
                
                if (createdNodes.Count > 0)
                {
                    
                    VGTreeNode[] array = createdNodes.ToArray();
                    if (dummyNode != null)
                    {
                        Array.Sort(array, VGTreeView.TreeNodeComparer.Comparer);
                    }
                    this.Nodes.AddRange(array);
                }
                if (dummyNode != null)
                {
                    dummyNode.Remove();
                }
            }
            finally
            {
                doNotRefreshUI = false;
                if (TreeView != null)
                {
                    TreeView.EndUpdate();
                }
            }
        }
        #endregion

        public bool DoNotRefreshUI
        {
            get
            {
                VGTreeView tv = TreeView as VGTreeView;
                // Returns true whenever this node's flag, the tree view's flag or any ancestor's
                // flag is set, or when the tree node is outside a tree or has no live node. Only
                // otherwise does the model node's flag decide. The parent cast requires every
                // ancestor to be a VGTreeNode.
                if (!doNotRefreshUI && TreeView != null && (tv == null || !tv.DoNotRefreshUI) && (Parent == null || !((VGTreeNode)Parent).DoNotRefreshUI) && node != null && !node.IsDisposed)
                {
                    return node.DoNotRefreshUI;
                }
                return true;
            }
            set
            {
                doNotRefreshUI = value;
            }
        }
        #region IDisposable 

        ~VGTreeNode()
        {
            Dispose(false);
        }
        public void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the disposing path acts, so the finalizer leaves handlers and children alone.
            // The flag is set first inside the lock so re-entrant calls return at once. Children
            // are copied out and disposed before this node unhooks its handlers, drops the editor
            // and node, and finally raises Disposed. The tree node is not removed from its parent
            // here; OnRemoved does that before disposing.
            if (disposing && !disposed)
            {
                lock (this)
                {
                    disposed = true;
                    if (this.Nodes.Count > 0)
                    {
                        VGTreeNode[] children = new VGTreeNode[Nodes.Count];
                        Nodes.CopyTo(children, 0);
                        foreach (VGTreeNode child in children)
                        {
                            child.Dispose();
                        }
                    }
                    UnRegisterEventHandlers();
                    if (editor != null)
                    {
                        editor = null;
                    }
                    node = null;
                    if (Disposed != null)
                    {
                        Disposed(this, EventArgs.Empty);
                    }
                }
            }
        }

        public bool IsDisposed
        {
            get
            {
                return disposed;
            }
        }
        #endregion
    }
}
