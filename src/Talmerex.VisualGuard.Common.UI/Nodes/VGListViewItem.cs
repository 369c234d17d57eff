/*
 * Wraps one Node as a list row whose first column is the node's DisplayName; later columns come
 * from LoadSubItemsToAdd, by default just the description. The item subscribes to the node's
 * disposed, removed, changed, parent-changed and renamed events. Each handler does nothing once
 * the item is disposed and re-invokes itself on the list view's thread when called from another
 * thread. Removal, disposal of the node, or a move to a parent other than the view's ParentNode
 * takes the item out and unhooks its handlers, while renames refresh the text and re-sort the
 * view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// VisualGuard class, inheriting of ListViewItem type which are used in VGListView element. Represents an item with the Node interface of UI.
    /// </summary>
    public class VGListViewItem : System.Windows.Forms.ListViewItem, IHasNode, IDisposable
    {
        #region Private fields

        private Node node;
        private bool disposed;

        #endregion

        #region Construction

        /// <summary>
        /// LoadSubItemsToAdd and RegisterEventHandlers are virtual calls made from the constructor,
        /// so overrides run before a derived constructor's body. A null node fails at
        /// base(node.DisplayName) before anything else runs.
        /// </summary>
        public VGListViewItem(Node node)
            : base(node.DisplayName)
        {
            this.node = node;
            
            List<ListViewSubItem> subItemsToAdd = new List<ListViewSubItem>();

            DescriptionSubItem.Text = node.Description;
            LoadSubItemsToAdd(subItemsToAdd);
            if (subItemsToAdd.Count > 0)
            {
                SubItems.AddRange(subItemsToAdd.ToArray());
            }
            this.RegisterEventHandlers();

            base.ImageIndex = UINodeFactory.GetImageIndex(this.node);
        }

        ListViewSubItem description;
        /// <summary>
        /// Created on first access with empty text and reused afterwards, so the constructor,
        /// LoadSubItemsToAdd and ChangeProperty all write the same sub-item.
        /// </summary>
        public ListViewSubItem DescriptionSubItem
        {
            get
            {
                if (description == null)
                {
                    description = new ListViewSubItem(this, string.Empty);
                }
                return description;
            }
        }

        /// <summary>
        /// Override to add extra columns; an override that skips the base call leaves the
        /// description column out.
        /// </summary>
        protected virtual void LoadSubItemsToAdd(List<ListViewSubItem> subItems)
        {
            subItems.Add(DescriptionSubItem);
        }
        #endregion

        public Node Node
        {
            get
            {
                return this.node;
            }
        }
        
        public override object Clone()
        {
            // The clone is built through a public constructor taking the node, so every subclass
            // needs one; tag, check state, colours and font are then copied.
            VGListViewItem item = (VGListViewItem)Activator.CreateInstance(GetType(), this.node);
            // The clone shares the node and registers node handlers of its own.
            item.node = this.node;
            item.Tag = this.Tag;
            item.Checked = this.Checked;
            item.ForeColor = this.ForeColor;
            item.BackColor = this.BackColor;
            item.Font = this.Font;
            return item;
        }

        protected virtual void RegisterEventHandlers()
        {
            node.Disposed += new EventHandler(OnDisposed);
            node.Removed += new NodeChangedEventHandler(OnRemoved);
            node.Changed += new NodeChangedEventHandler(OnChanged);
            node.ParentChanged += new NodeChangedEventHandler(OnParentChanged);
            node.Renamed += new NodeChangedEventHandler(OnRenamed);
        }

        protected virtual void OnDisposed(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Must remove exactly the handlers RegisterEventHandlers added; a new delegate for the
        /// same method and target removes the earlier subscription.
        /// </summary>
        protected virtual void UnRegisterEventHandlers()
        {
            node.Disposed -= new EventHandler(OnDisposed);
            node.Removed -= new NodeChangedEventHandler(OnRemoved);
            node.Changed -= new NodeChangedEventHandler(OnChanged);
            node.ParentChanged -= new NodeChangedEventHandler(OnParentChanged);
            node.Renamed -= new NodeChangedEventHandler(OnRenamed);
        }

        protected virtual void OnParentChanged(object sender, NodeChangedEventArgs e)
        {
            if (disposed)
            {
                return;
            }
            
            if (ListView != null)
            {
                if (ListView.InvokeRequired)
                {
                    ListView.Invoke(new NodeChangedEventHandler(OnParentChanged), new object[] { sender, e });
                    return;
                }
            }
            VGListView view = ListView as VGListView;

            // The item is removed only when the view has a ParentNode and the node's new parent
            // differs from it.
            if (view != null && view.ParentNode != null)
            {
                if (view.ParentNode != e.ParentNode)
                {
                    Remove();
                }
            }
        }

        /// <summary>
        /// Removing the item also disposes it, so it stops reacting to node events.
        /// </summary>
        public override void Remove()
        {
            base.Remove();
            Dispose();
        }

        protected void OnRemoved(object sender, NodeChangedEventArgs e)
        {
            if (disposed)
            {
                return;
            }
            if (ListView != null)
            {
                if (ListView.InvokeRequired)
                {
                    ListView.Invoke(new NodeChangedEventHandler(OnRemoved), new object[] { sender, e });
                    return;
                }
            }
            Remove();
        }

        protected virtual void OnRenamed(object sender, NodeChangedEventArgs e)
        {
            if (disposed)
            {
                return;
            }
            if (ListView != null)
            {
                if (ListView.InvokeRequired)
                {
                    ListView.Invoke(new NodeChangedEventHandler(OnRenamed), new object[] { sender, e });
                    return;
                }
            }
            Text = node.DisplayName;

            // The view is re-sorted because the rename can change the row's position.
            if (ListView != null)
            {
                ListView.Sort();
            }
        }

        protected virtual void OnChanged(object sender, NodeChangedEventArgs e)
        {
            if (disposed)
            {
                return;
            }
            if (ListView != null)
            {
                if (ListView.InvokeRequired)
                {
                    ListView.Invoke(new NodeChangedEventHandler(OnChanged), new object[] { sender, e });
                    return;
                }
            }
            ChangeProperty(e.Action);
        }

        protected virtual void ChangeProperty(NodeChangedAction action)
        {
            if (disposed)
            {
                return;
            }
            // Only actions other than None, Remove and ChildRemoved, on a node whose
            // DoNotRefreshUI is false, rewrite the text and description.
            if (action == NodeChangedAction.None || action == NodeChangedAction.Remove || node.DoNotRefreshUI)
            {
                return;
            }
            if (action == NodeChangedAction.ChildRemoved)
            {
                return;
            }
            Text = node.DisplayName;
            DescriptionSubItem.Text = node.Description;
        }

        #region IDisposable Members
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The first call unhooks the node's handlers and drops the node, whether it comes from
        /// Dispose() or the finalizer; later calls only keep the flag set. Node returns null
        /// afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                this.UnRegisterEventHandlers();
                node = null;
            }
            disposed = true;
        }

        ~VGListViewItem()
        {
            Dispose(false);
        }
        #endregion
    }
}
