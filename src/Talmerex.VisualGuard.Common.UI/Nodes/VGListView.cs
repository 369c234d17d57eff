/*
 * Extends the WinForms ListView to show VGListViewItem rows for nodes and to turn user input into
 * node actions. Enter and double-click run the go-to-reference action, Delete runs the remove
 * action, and F2 or label editing renames the node. A drag carries a DraggedItem. The context menu
 * is rebuilt from the focused or clicked node's menu items on selection changes and mouse presses.
 * The doNotRefreshUI flag suppresses the selection-driven rebuild during Ctrl+A and between
 * BeginUpdate and EndUpdate. After an accepted rename, a one-millisecond timer rewrites the item
 * text from the node once the edit has ended, and column clicks switch to a column sorter and
 * raise SortChanged.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    public class VGListView : ListView, INodeToolStripMenuItemContainer
    {
        #region Private Fields

        /// <summary>
        /// When true, SelectedIndexChanged returns without rebuilding the context menu. Ctrl+A sets
        /// it for every item but the last, and it is held between nested BeginUpdate and EndUpdate
        /// calls.
        /// </summary>
        bool doNotRefreshUI = false;
        /// <summary>
        /// Backing field of ParentNode. Its menu is shown when the mouse goes down on empty space,
        /// and VGListViewItem compares a node's new parent against it.
        /// </summary>
        Node node;
        System.Windows.Forms.Timer timer;
        private IContainer components;
        /// <summary>
        /// Item renamed by the last accepted label edit, waiting for timer_Tick to rewrite its
        /// text; timer_Tick clears it once handled.
        /// </summary>
        VGListViewItem itemWithInvalidText;
        /// <summary>
        /// Nesting depth of BeginUpdate calls; doNotRefreshUI is cleared only when it falls back to
        /// zero.
        /// </summary>
        private int updateCounter;

        #endregion

        #region Win32 API

        /// <summary>
        /// Two overloads of the same user32 function, one taking an integer lParam and one a
        /// string; BeforeLabelEdit chains them.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, int lParam);
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, string lParam);

        #endregion

        #region Construction

        public VGListView()
        {
            InitializeComponent();
            SmallImageList = UINodeFactory.ImageList;
            // Items are ordered by DefaultSorter, by node internal name, until the first column
            // click replaces it.
            ListViewItemSorter = new DefaultSorter();
        }

        /// <summary>
        /// The one-millisecond timer interval makes timer_Tick run on the first timer message after
        /// the label-edit handler returns. MultiSelect starts false, so Ctrl+A does nothing until a
        /// caller enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer
            // 
            this.timer.Interval = 1;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // VGListView
            // 
            this.FullRowSelect = true;
            this.HideSelection = false;
            this.MultiSelect = false;
            this.View = System.Windows.Forms.View.Details;
            this.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.VGListView_AfterLabelEdit);
            this.SelectedIndexChanged += new System.EventHandler(this.VGListView_SelectedIndexChanged);
            this.DoubleClick += new System.EventHandler(this.VGListView_DoubleClick);
            this.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.VGListView_ColumnClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.VGListView_MouseDown);
            this.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.VGListView_BeforeLabelEdit);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.VGListView_KeyDown);
			this.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.VGListView_ItemDrag);
            this.ResumeLayout(false);
        }

		private void VGListView_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+A selects every item, but only when MultiSelect is on; any other key goes to
			// the Enter, F2 and Delete checks below.
			if ((e.KeyCode == Keys.A) && (e.Modifiers == Keys.Control) && MultiSelect)
			{
				using (new WaitCursor())
				{
					int lastIndex = Items.Count - 1;
					for (int i = 0; i < Items.Count; i++)
					{
						// Suppress the context-menu rebuild for every item but the last. With
						// three items, indexes 0 and 1 set the flag true and index 2 sets it
						// false, so only the final selection change rebuilds the menu, and the
						// flag is left false afterwards.
						this.doNotRefreshUI = (i != lastIndex);
						this.Items[i].Selected = true;
					}
				}
			}
			else
			{
				VGListViewItem item = FocusedItem as VGListViewItem;
				if (e.KeyCode == Keys.Enter)
				{
					// Enter runs the same go-to-reference action as a double-click, subject to
					// DefaultActionEnabled.
					DoDefaultAction(this.FocusedItem);
				}
				// F2 opens the label editor only with no modifier keys, while label editing is on
				// and the focused node allows renaming.
				if ((e.Modifiers == 0) && (e.KeyCode == Keys.F2) && this.LabelEdit &&
					item != null && item.Node.IsRenamable)
				{
					FocusedItem.BeginEdit();
				}
                // Delete asks the focused node to run its remove action if the node is deletable.
                // A concurrency conflict shows a message and reloads the node instead.
                if (e.KeyCode == Keys.Delete && this.DeleteActionEnabled)
				{
					using (new WaitCursor())
					{
						try
						{
							if (item != null && item.Node.IsDeletable)
							{
								item.Node.MenuAction("RemoveNodeAction");
							}
						}
						catch (Talmerex.VisualGuard.Security.Repository.VGConcurrencyException)
						{
							MessageBox.Show(this, SR.ExceptionConcurrency, SR.UpdateErrorCaption);
							item.Node.Refresh();
						}
					}
				}
			}
		}
		private bool deleteActionEnabled = true;
		/// <summary>
		/// When false, the Delete key does nothing; defaults to true.
		/// </summary>
		public bool DeleteActionEnabled
		{
			get
			{
				return this.deleteActionEnabled;
			}
			set
			{
				this.deleteActionEnabled = value;
			}
		}
        private void VGListView_DoubleClick(object sender, EventArgs e)
        {
            using (new WaitCursor())
            {
                DoDefaultAction(FocusedItem);
            }
        }

        private void VGListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            if (!e.CancelEdit)
            {
                VGListViewItem item = Items[e.Item] as VGListViewItem;
                if (item == null)
                {
                    return;
                }
                string newValue = e.Label;
                // A null label leaves the node untouched.
                if (newValue != null)
                {
                    // A blank or whitespace-only name is rejected: the edit is cancelled, a
                    // message is shown and the editor reopens so the user can retry.
                    if (newValue.Trim().Length == 0)
                    {
                        e.CancelEdit = true;
                        MessageBox.Show(SR.NodeLabelEditText, SR.NodeLabelEditCaption);
                        item.BeginEdit();
                        return;
                    }

                    // The control's own label change is always cancelled. The text shown comes
                    // from the node, written by timer_Tick once the rename succeeds.
                    e.CancelEdit = true;
                    try
                    {
                        using (new WaitCursor())
                        {
                            item.Node.Name = newValue;
                        }
                        // The rename may dispose the node, so the deferred text refresh is
                        // scheduled only while the node is still alive.
                        if (item.Node != null && !item.Node.IsDisposed)
                        {
                            itemWithInvalidText = item;
                            timer.Start();
                        }
                    }
                    catch(Talmerex.VisualGuard.Security.Repository.VGConcurrencyException)
                    {
                        // On a concurrency conflict or a name the node rejects with
                        // ArgumentException, the error is shown and the editor reopens for another
                        // try.
                        MessageBox.Show(this, SR.ExceptionConcurrency, SR.NodeLabelEditCaption);
                        item.BeginEdit();
                    }
                    catch (ArgumentException ex)
                    {
                        MessageBox.Show(SR.NodeLabelEditFailedText + ex.Message, SR.NodeLabelEditCaption);
                        item.BeginEdit();
                    }
                }
            }
        }

        private void VGListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped during bulk selection, inside BeginUpdate/EndUpdate, and while context menus
            // are turned off.
            if (this.doNotRefreshUI || !this.displayContextMenu)
                return;
            VGListViewItem item = FocusedItem as VGListViewItem;
            using (new WaitCursor())
            {
                if (item != null)
                {
                    // A focused, selected item shows its node's menu, and a focused item that was
                    // deselected shows the parent node's menu. An item whose node is being removed
                    // leaves the current menu in place.
                    if (!item.Node.IsRemoving)
                        this.CalculateContextMenu(item.Selected ? item.Node : this.ParentNode);
                }
                else
                {
                    // No focused VGListViewItem means no context menu.
                    CalculateContextMenu(null);
                }
            }
        }

        /// <summary>
        /// Replaces ContextMenuStrip with a new strip holding only the Action insertion-point items
        /// of the node's menu, with the go-to-reference item forced enabled. A null or disposed
        /// node, or context menus turned off, clears the menu. The previous strip is disposed after
        /// the swap unless it is the same object.
        /// </summary>
        private void CalculateContextMenu(Node node)
        {
            ContextMenuStrip oldMenu = this.ContextMenuStrip;
            if (node != null && this.displayContextMenu && !node.IsDisposed)
            {
                var itemMenus = node.GetMenuItems(this.LabelEdit, true);
                this.ContextMenuStrip = new ContextMenuStrip();
                foreach (NodeMenuItem item in itemMenus)
                {
                    if (item.InsertionPoint == InsertionPoint.Action)
                    {
						if (item.Command == "GoToReferenceAction")
							item.Enabled = true;
                        this.ContextMenuStrip.Items.Add(item.CreateToolStripItem(this));

                    }
                }
            }
            else
            {
                this.ContextMenuStrip = null;
            }
            if (oldMenu != null && oldMenu != this.ContextMenuStrip)
            {
                oldMenu.Dispose();
            }
        }

        /// <summary>
        /// A press on an item builds that node's menu before any menu can open, and a press on
        /// empty space uses ParentNode. CalculateContextMenu still clears the menu if context menus
        /// are off.
        /// </summary>
        private void VGListView_MouseDown(object sender, MouseEventArgs e)
        {
            VGListViewItem item = GetItemAt(e.X, e.Y) as VGListViewItem;

            using (new WaitCursor())
            {
                if (item != null)
                {
                    CalculateContextMenu(item.Node);
                    return;
                }
                CalculateContextMenu(ParentNode);
            }
        }

        /// <summary>
        /// Runs the node's go-to-reference action for the given item. Nothing happens when default
        /// actions are disabled, when the item is not a VGListViewItem, or when its node is missing
        /// or disposed; concurrency conflicts show a message and reload the node.
        /// </summary>
        private void DoDefaultAction(ListViewItem targetItem)
        {
            if (!this.DefaultActionEnabled)
            {
                return;
            }
            VGListViewItem item = targetItem as VGListViewItem;
            if (item != null && item.Node != null && !item.Node.IsDisposed)
            {
                using (new WaitCursor())
                {
                    try
                    {
                        item.Node.MenuAction("GoToReferenceAction");
                    }
                    catch (Talmerex.VisualGuard.Security.Repository.VGConcurrencyException)
                    {
                        MessageBox.Show(this, SR.ExceptionConcurrency, SR.UpdateErrorCaption);
                        item.Node.Refresh();
                    }
                }
            }
        }

        private void VGListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            using (new WaitCursor())
            {
                // A sorter of another type, such as the DefaultSorter set in the constructor, is
                // replaced by a new ListViewItemSorter.
                ListViewItemSorter sorter = ListViewItemSorter as ListViewItemSorter;
                bool setSorter = false;

                if (sorter == null)
                {
                    setSorter = true;
                    sorter = new ListViewItemSorter();
                }

                // Clicking a different column sorts it ascending; each further click on the same
                // column flips between ascending and descending.
                if (sorter.Column != e.Column)
                {
                    sorter.Column = e.Column;
                    sorter.Sorting = SortOrder.Ascending;
                }
                else if (sorter.Sorting == SortOrder.Ascending)
                {
                    sorter.Sorting = SortOrder.Descending;
                }
                else
                {
                    sorter.Sorting = SortOrder.Ascending;
                }

                // Assigning ListViewItemSorter already sorts the items, so Sort is called
                // explicitly only when the existing sorter was reused.
                if (setSorter)
                {
                    ListViewItemSorter = sorter;
                }
                else
                {
                    Sort();
                }
                if (this.SortChanged != null)
                    this.SortChanged(this, EventArgs.Empty);

            }
        }
        public event EventHandler SortChanged;
        /// <summary>
        /// Reloads the node before editing starts and cancels the edit if the node is not
        /// renamable. When the displayed text differs from the node's name, the first SendMessage
        /// call's result is used as the window handle for the second call, which sends the node's
        /// name as a string to that window.
        /// </summary>
        private void VGListView_BeforeLabelEdit(object sender, LabelEditEventArgs e)
        {
            VGListViewItem item = Items[e.Item] as VGListViewItem;
            if (item == null || item.Node == null)
            {
                return;
            }
            item.Node.Refresh();
            if (item == null || item.Node == null || !item.Node.IsRenamable)
            {
                e.CancelEdit = true;
                return;
            }

            if (item.Text != item.Node.Name)
            {
                SendMessage(SendMessage(Handle, 4120, new IntPtr(0), 0), 0x0c, IntPtr.Zero, item.Node.Name);
            }

        }

        bool displayContextMenu = true;

        /// <summary>
        /// Turning this off clears the context menu and stops SelectedIndexChanged from rebuilding
        /// it. Turning it on rebuilds the menu from the focused item's node, or clears it when
        /// nothing is focused.
        /// </summary>
        public bool DisplayContextMenu
        {
            get
            {
                return this.displayContextMenu;
            }
            set
            {
                using (new WaitCursor())
                {
                    this.displayContextMenu = value;

                    if (!value)
                    {
                        CalculateContextMenu(null);
                    }
                    else
                    {
                        VGListViewItem item = FocusedItem as VGListViewItem;
                        if (item != null)
                        {
                            CalculateContextMenu(item.Node);
                        }
                        else
                        {
                            CalculateContextMenu(null);
                        }
                    }
                }
            }
        }

        bool defaultActionEnabled = true;

        /// <summary>
        /// When false, Enter and double-click do nothing; defaults to true.
        /// </summary>
        public bool DefaultActionEnabled
        {
            get
            {
                return this.defaultActionEnabled;
            }
            set
            {
                this.defaultActionEnabled = value;
            }
        }

        public Node ParentNode
        {
            get
            {
                return node;
            }
            set
            {
                this.node = value;
            }
        }

        /// <summary>
        /// Read-only view of the suppression flag, changed only by Ctrl+A handling and
        /// BeginUpdate/EndUpdate.
        /// </summary>
        public bool DoNotRefreshUI
        {
            get
            {
                return this.doNotRefreshUI;
            }
        }

        #endregion

        /// <summary>
        /// Forwards each tool-strip item handed to this container to the ToolStripItemRegistered
        /// subscribers; with no subscribers the item is dropped.
        /// </summary>
        public void RegisterNodeToolStripMenuItem(System.Windows.Forms.ToolStripItem item)
        {
            if (ToolStripItemRegistered != null)
            {
                ToolStripItemRegistered(this, new ToolStripItemRegisteredEventArgs(item));
            }

        }

        public event ToolStripItemRegisteredEventHandler ToolStripItemRegistered;
        /// <summary>
        /// Null items sort first, then plain ListViewItems ordered by Text, then VGListViewItems.
        /// VGListViewItems compare by their node's InternalName, using CompareTo when the first
        /// name is non-empty and string.Compare otherwise, which also accepts a null first name.
        /// </summary>
        public class DefaultSorter : IComparer
        {
            #region IComparer Members

            public int Compare(object x, object y)
            {
                VGListViewItem infoA = x as VGListViewItem;
                VGListViewItem infoB = y as VGListViewItem;

                if (infoA == null)
                {
                    if (infoB != null)
                        return -1;

                    ListViewItem itemA = x as ListViewItem;
                    ListViewItem itemB = y as ListViewItem;

                    if (itemA == null)
                    {
                        if (itemB == null)
                            return 0;
                        return -1;
                    }
                    if (itemB == null)
                        return 1;
                    return string.Compare(itemA.Text, itemB.Text);

                }
                if (infoB == null)
                    return 1;

                if (!string.IsNullOrEmpty(infoA.Node.InternalName))
                {
                    return infoA.Node.InternalName.CompareTo(infoB.Node.InternalName);
                }
                return string.Compare(infoA.Node.InternalName, infoB.Node.InternalName);
            }

            #endregion
        }

        /// <summary>
        /// Drops the references to the parent node and to the pending rename item when the control
        /// is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                node = null;
                itemWithInvalidText = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The node is refreshed before the drag starts, since the refresh can dispose it. A live
        /// node is dragged wrapped in a DraggedItem, allowing scroll, copy and move only when it is
        /// draggable. A node disposed by the refresh is still dragged, as the raw item with no
        /// allowed effect.
        /// </summary>
        private void VGListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!(e.Item is VGListViewItem))
            {
                return;
            }
            VGListViewItem item = (VGListViewItem)e.Item;
            if (item.Node == null || item.Node.IsDisposed)
            {
                return;
            }
            using (new WaitCursor())
            {
                item.Node.Refresh();
                if (!item.Node.IsDisposed)
                {
                    DragDropEffects effect = item.Node.IsDraggable ? DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move : DragDropEffects.None;
                    DoDragDrop(new DraggedItem(item), effect);
                }
                else
                {
                    DoDragDrop(e.Item, DragDropEffects.None);
                }
            }
        }

        /// <summary>
        /// Runs once per accepted rename: the timer stops itself, then the item's text is set to a
        /// throwaway value and back to the node's DisplayName. This makes the final assignment
        /// differ from the current text even if the name is unchanged, and the item is then
        /// scrolled into view.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Stop();
            if (itemWithInvalidText != null && !itemWithInvalidText.Node.IsDisposed)
            {
                itemWithInvalidText.Text = "dummytexttoforcechange";
                itemWithInvalidText.Text = itemWithInvalidText.Node.DisplayName;
                itemWithInvalidText.EnsureVisible();
                itemWithInvalidText = null;
            }
        }

        /// <summary>
        /// Nested calls are counted. Begin, Begin, End leaves the counter at 1 with suppression on,
        /// and the next End brings it to 0 and turns suppression off. These hide rather than
        /// override the base methods, so calls made through a ListView reference bypass the
        /// counter.
        /// </summary>
        public new void BeginUpdate()
        {
            this.updateCounter++;
            this.doNotRefreshUI = true;
            base.BeginUpdate();
        }

        public new void EndUpdate()
        {
            base.EndUpdate();
            if (--this.updateCounter == 0)
            {
                this.doNotRefreshUI = false;
            }
        }
    }
}
