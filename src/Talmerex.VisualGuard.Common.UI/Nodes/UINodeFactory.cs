using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Facotry for VGTreeNode and VGListViewItem.
    /// Manages Thread Safety.
    /// </summary>
    public class UINodeFactory
    {
        /// <summary>
        /// Only creation of the shared instance is locked. The dictionaries below are read and
        /// written without a lock.
        /// </summary>
        private static object syncRoot = new object();

        private static UINodeFactory instance;

        private NodeImageContainer imageContainer;

        private ImageList imageList;

        /// <summary>
        /// One TreeNodeContainer per tree view, created on first registration and removed when that
        /// view is disposed.
        /// </summary>
        private Dictionary<TreeView, TreeNodeContainer> treeViews;

        private UINodeFactory()
        {
            this.imageList = new ImageList();
            // 32-bit depth keeps the alpha channel of node images. All views share this one list,
            // so an image index means the same image everywhere.
            this.imageList.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList.TransparentColor = Color.Transparent;
            this.imageContainer = new NodeImageContainer(this.imageList);
            this.treeViews = new Dictionary<TreeView, TreeNodeContainer>();
        }

        /// <summary>
        /// Gets the tree node.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static VGTreeNode GetTreeNode(TreeView treeView, Node node)
        {
            if (treeView == null)
            {
                return null;
            }
            TreeNodeContainer container;
            // A tree view with no registered nodes yields null rather than an error.
            if (!Current.treeViews.TryGetValue(treeView, out container))
            {
                return null;
            }
            return container.GetNode(node);
        }

        /// <summary>
        /// Selects the tree node.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="target">The target.</param>
        /// <returns></returns>
        public static VGTreeNode SelectTreeNode(TreeView treeView, Node target)
        {
            if (treeView != null &&
                (target != null) && target.IsVisible)
            {
                VGTreeNode target2 = GetTreeNode(treeView, target);
                if (target2 == null)
                {
                    // The target may sit under parents whose children are not loaded yet. Loading
                    // the chain of parents creates its tree node, and the lookup is then retried
                    // once.
                    LoadParentNodes(treeView, target);
                    target2 = GetTreeNode(treeView, target);
                }
                // The tree node must belong to this tree view; an entry attached to another view
                // is not selected.
                if ((target2 != null) && (target2.TreeView == treeView))
                {
                    if (treeView.SelectedNode != target2)
                    {
                        treeView.SelectedNode = target2;
                        if (treeView.SelectedNode != target2)
                        {
                            // Sometimes, first time is not enough
                            treeView.SelectedNode = target2;
                        }
                        // Expands and scrolls only when the selection actually changed.
                        target2.EnsureVisible();
                    }
                }
                return target2;
            }

            return null;
        }

        /// <summary>
        /// Loads the parent nodes.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="node">The node.</param>
        private static void LoadParentNodes(TreeView treeView, Node node)
        {
            if (node == null)
            {
                return;
            }
            // Recurses upward until a visible parent that already has a tree node is found, then
            // loads children on the way back down. For A > B > C, A loads B, then B loads C. The
            // climb stops at a null or invisible parent.
            if ((node.Parent != null) && node.Parent.IsVisible)
            {
                VGTreeNode target = GetTreeNode(treeView, node.Parent);
                if (target == null)
                {
                    LoadParentNodes(treeView, node.Parent);
                    target = GetTreeNode(treeView, node.Parent);
                }
                if ((target != null) && (target.TreeView == treeView))
                {
                    target.LoadChildNodes();
                }
            }
        }

        private static object lockObj = new object();

        /// <summary>
        /// Gets the current.
        /// </summary>
        /// <value>The current.</value>
        private static UINodeFactory Current
        {
            get
            {
                // Double-checked creation: the outer test skips the lock once the instance exists.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                        {
                            instance = new UINodeFactory();
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets the image list.
        /// </summary>
        /// <value>The image list.</value>
        public static ImageList ImageList
        {
            get { return Current.imageList; }
        }

        /// <summary>
        /// Creates the tree node.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static VGTreeNode CreateTreeNode(TreeView treeView, Node node)
        {
            // The node builds its own tree node; the factory only registers it and assigns the
            // shared image index.
            VGTreeNode treeNode = node.GetTreeNode();
            if (treeView != null)
            {
                RegisterTreeNode(treeView, treeNode);
            }
            treeNode.ImageIndex = Current.imageContainer.GetImageIndex(node);
            // Same index for the selected state, so the icon does not change on selection.
            treeNode.SelectedImageIndex = treeNode.ImageIndex;
            return treeNode;
        }

        /// <summary>
        /// Registers the tree node.
        /// </summary>
        /// <param name="treeView">The tree view.</param>
        /// <param name="treeNode">The tree node.</param>
        public static void RegisterTreeNode(TreeView treeView, VGTreeNode treeNode)
        {
            if (treeView == null || treeNode == null)
            {
                return;
            }
            TreeNodeContainer container = null;
            if (!Current.treeViews.TryGetValue(treeView, out container))
            {
                Current.treeViews[treeView] = new TreeNodeContainer();
                // Subscribed once per tree view, when its container is created, so the container
                // is dropped when the view is disposed.
                treeView.Disposed += new EventHandler(OnTreeViewDisposed);
                container = Current.treeViews[treeView];
            }
            container.AddNode(treeNode);
            treeNode.Disposed += new EventHandler(OnTreeNodeDisposed);
        }

        /// <summary>
        /// Raised when [tree node disposed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private static void OnTreeNodeDisposed(object sender, EventArgs e)
        {
            VGTreeNode tn = (VGTreeNode)sender;
            // Unsubscribes first so the static handler no longer references the disposed tree
            // node.
            tn.Disposed -= OnTreeNodeDisposed;
            UINodeFactory.RemoveTreeNode(tn);
        }

        /// <summary>
        /// Handles the disposal of a tree view.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private static void OnTreeViewDisposed(object sender, EventArgs e)
        {
            TreeView tv = sender as TreeView;
            if (tv == null)
            {
                return;
            }
            TreeNodeContainer container = null;
            tv.Disposed -= OnTreeViewDisposed;
            if (Current.treeViews.TryGetValue(tv, out container))
            {
                container.Clear();
                Current.treeViews.Remove(tv);
            }
        }

        /// <summary>
        /// Removes the tree node.
        /// </summary>
        /// <param name="treeNode">The tree node.</param>
        private static void RemoveTreeNode(VGTreeNode treeNode)
        {
            if (treeNode == null)
            {
                return;
            }
            // A tree node detached from its view cannot tell which container holds it, so the
            // removal is counted in every container.
            if (treeNode.TreeView == null)
            {
                foreach (TreeNodeContainer container in Current.treeViews.Values)
                {
                    container.RemoveNode(treeNode);
                }
            }
            else
            {
                TreeNodeContainer container2 = null;
                if (Current.treeViews.TryGetValue(treeNode.TreeView, out container2))
                {
                    container2.RemoveNode(treeNode);
                }
            }
        }

        /// <summary>
        /// Creates the list view item.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static VGListViewItem CreateListViewItem(Node node)
        {
            // List view items are not tracked here; only tree nodes are registered.
            return node.GetListViewItem();
        }

        /// <summary>
        /// Gets the index of the image.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public static int GetImageIndex(Node node)
        {
            return Current.imageContainer.GetImageIndex(node);
        }
    }
}
