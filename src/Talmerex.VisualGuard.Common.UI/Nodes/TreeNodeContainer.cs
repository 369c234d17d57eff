using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// Maps each node's InternalId to the tree node showing it in one tree view. Weak references
    /// let tree nodes be collected even while they are still listed here.
    /// </summary>
    class TreeNodeContainer
    {
        private Dictionary<Guid, WeakReference> treeNodes;

        private int removedCount;

        /// <summary>
        /// Initializes a new instance of the <see cref="TreeNodeContainer"/> class.
        /// </summary>
        public TreeNodeContainer()
        {
            this.treeNodes = new Dictionary<Guid, WeakReference>();
        }

        /// <summary>
        /// Adds the node.
        /// </summary>
        /// <param name="treeNode">The tree node.</param>
        public void AddNode(VGTreeNode treeNode)
        {
            this.RemoveOrphanedItems();
            // A node added again replaces its earlier entry, so each id maps to the most recently
            // added tree node.
            if (this.treeNodes.ContainsKey(treeNode.Node.InternalId))
            {
                this.treeNodes.Remove(treeNode.Node.InternalId);
            }
            this.treeNodes[treeNode.Node.InternalId] = new WeakReference(treeNode);
            // Child tree nodes already present are registered recursively, so a whole subtree can
            // be found after adding only its root.
            if (treeNode.Nodes.Count > 0)
            {
                this.AddSubNode(treeNode);
            }
        }

        /// <summary>
        /// Adds the sub node.
        /// </summary>
        /// <param name="treeNode">The tree node.</param>
        private void AddSubNode(VGTreeNode treeNode)
        {
            foreach (VGTreeNode node in treeNode.Nodes)
            {
                this.AddNode(node);
            }
        }

        /// <summary>
        /// Gets the node.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <returns></returns>
        public VGTreeNode GetNode(Node node)
        {
            WeakReference reference = null;
            this.RemoveOrphanedItems();
            if (!this.treeNodes.TryGetValue(node.InternalId, out reference))
            {
                return null;
            }
            if (reference.IsAlive)
            {
                return (VGTreeNode)reference.Target;
            }
            // A tree node that was collected is removed at lookup time and reported as not found.
            this.treeNodes.Remove(node.InternalId);
            return null;
        }

        /// <summary>
        /// Removes the orphaned items.
        /// </summary>
        private void RemoveOrphanedItems()
        {
            // Purging runs only after more than 30 removals have been counted. For example, after
            // the 31st RemoveNode, the next add or lookup rebuilds the map, dropping collected and
            // disposed tree nodes.
            if (this.removedCount > 30)
            {
                lock (this.treeNodes)
                {
                    this.removedCount = 0;
                    Dictionary<Guid, WeakReference> items = new Dictionary<Guid, WeakReference>();
                    foreach (WeakReference reference in this.treeNodes.Values)
                    {
                        if (reference.IsAlive)
                        {
                            VGTreeNode item = (VGTreeNode)reference.Target;
                            if (item != null && !item.IsDisposed)
                            {
                                // Entries are re-keyed from each tree node's current node id.
                                items.Add(item.Node.InternalId, new WeakReference(item));
                            }
                        }
                    }
                    this.treeNodes = items;
                }
            }
        }

        /// <summary>
        /// Removes the node.
        /// </summary>
        /// <param name="node">The node.</param>
        public void RemoveNode(VGTreeNode node)
        {
            // Only counts the removal. The entry stays until the next purge, or until a lookup
            // finds its tree node collected.
            this.removedCount++;
        }

        /// <summary>
        /// Clears the resource in use by UINodeFactory in this thread.
        /// </summary>
        public void Clear()
        {
            this.removedCount = 0;
            this.treeNodes.Clear();
        }
    }
}
