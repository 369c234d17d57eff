/*
 * Manages item selection in the tree view, plus some upkeep around it. It removes items from the
 * search and diagram collections and handles plain, Ctrl and Shift clicks and Shift+arrow keys. It
 * keeps the horizontal scroll position when an item is brought into view, and shows or hides a
 * selected item's children and expander. It also steps through search results. Most methods share
 * VeItemsSeleted, the current selection, and LastVeItemSelected, the anchor that Shift ranges
 * extend from and that Ctrl and plain clicks move. The clicked container is read from
 * treeView1.Tag, so that must be set before SelectDeselectTreeviewItem runs. Search navigation
 * uses CurrentSearchedItemIndex over lstSearchedItems, with -1 meaning no current result.
 */
using DevExpress.Xpf.Diagram;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using WindowsClipboard = System.Windows.Clipboard;
namespace Talmerex.VisualExpert.UI.UserControls
{
    public partial class UCTreeView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Walks the descendants of each given macro item, not the macro item itself, and drops
        /// every VEItemUI among them from the temporary search collection and from DiagramControls.
        /// </summary>
        internal void RemoveItemsFromSearchCollection(List<VEItemMacroUI> uilist)
        {
            foreach (VEItemMacroUI item in uilist)
            {
                item.Children.ToList().ForEach(x => RemoveChildrenFromSearchCollection(x));
            }
        }

        /// <summary>
        /// Depth-first removal. Only VEItemUI nodes are removed from TempSearchItemCollection and
        /// DiagramControls, but the walk goes into the children of every node, so VEItemUI items
        /// under non-VEItemUI containers are removed too.
        /// </summary>
        private void RemoveChildrenFromSearchCollection(VETreeviewItem item)
        {
            if (item is VEItemUI)
            {
                var veItemUI = item as VEItemUI;
                TempSearchItemCollection.Remove(veItemUI);

                if (veItemUI != null)
                {
                    DiagramControls.Remove(veItemUI);
                }
            }
            if (item.Children.Count == 0) return;

            foreach (VETreeviewItem items in item.Children)
            {
                RemoveChildrenFromSearchCollection(items);
            }
        }

        /// <summary>
        /// Clears IsSelected on every item in VeItemsSeleted. The anchor in LastVeItemSelected is
        /// left as it is.
        /// </summary>
        public void VeItemsSeletedReset()
        {

            VeItemsSeleted.ForEach(e => e.IsSelected = false);
        }

        /// <summary>
        /// Deselects every other item and makes excludeItem the anchor. excludeItem keeps whatever
        /// selection state it already has.
        /// </summary>
        public void VeItemsSeletedResetExcept(VEItemUI excludeItem)
        {

            foreach (var item in VeItemsSeleted)
            {
                if (item != excludeItem)
                    if (item.IsSelected)
                        item.IsSelected = false;
            }
            // With no anchor yet, excludeItem simply becomes the anchor, and there is no earlier
            // anchor to clear.
            if (LastVeItemSelected == null)
            {
                LastVeItemSelected = excludeItem;
                return;
            }
            // The old anchor is cleared both on its data item and on its TreeViewItem container,
            // when one is found, so the tree's own highlight matches the model.
            if (LastVeItemSelected != excludeItem)
            {
                var Last = LastVeItemSelected;
                LastVeItemSelected.IsSelected = false;
                var tri = GetTreeViewItem(treeView1, Last, false);
                if (tri != null)
                    tri.IsSelected = false;
                LastVeItemSelected = excludeItem;
            }

        }

        /// <summary>
        /// Recursively collects the selected VEItemUI items, depth-first and in tree order,
        /// visiting the children of every node whether or not it is a VEItemUI. The Contains check
        /// only guards the items added at this level. The lists returned for the children are
        /// appended without it.
        /// </summary>
        private List<VEItemUI> GetSelectedItem(IEnumerable<VETreeviewItem> items)
        {
            List<VEItemUI> selected = new List<VEItemUI>();
            foreach (var item in items)
            {

                if (item is VEItemUI)
                {
                    var veitem = (VEItemUI)item;
                    if (veitem.IsSelected)
                    {
                        if (!selected.Contains(veitem))
                            selected.Add(veitem);
                    }
                }
                var result = GetSelectedItem(item.GetChildren());
                selected.AddRange(result);
            }
            return selected;
        }




        /// <summary>
        /// Runs before the tree scrolls a focused or selected item into view. It records the
        /// current horizontal offset so the scroll that follows can be undone sideways, which keeps
        /// the view from jumping right to show deep items.
        /// </summary>
        public void TreeViewItemRequestBringIntoView(object sender, RequestBringIntoViewEventArgs e)
        {
            // The ScrollViewer is looked up by its template name on first use, and ScrollChanged
            // is hooked once. If the lookup fails, it is tried again on the next request.
            if (this.treeViewScrollViewer == null)
            {
                this.treeViewScrollViewer = treeView1.Template.FindName("ScrollViewer", treeView1) as ScrollViewer;

                if (this.treeViewScrollViewer != null)
                {
                    this.treeViewScrollViewer.ScrollChanged += new ScrollChangedEventHandler(this.TreeViewScrollViewerScrollChanged);
                }
            }   
            // The flag tells the next ScrollChanged event to restore the recorded offset.
            this.treeViewResetHorizScroll = true;
            if (this.treeViewScrollViewer != null)
            {
                this.treeViewHorizScrollPos = this.treeViewScrollViewer.HorizontalOffset;
            }
        }
        
        /// <summary>
        /// Restores the horizontal offset saved by TreeViewItemRequestBringIntoView once, then
        /// clears the flag. Later scroll changes, including the user's own horizontal scrolling,
        /// are left alone until the next bring-into-view request.
        /// </summary>
        private void TreeViewScrollViewerScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            if (this.treeViewScrollViewer != null)
            {
                if (this.treeViewResetHorizScroll)
                    this.treeViewScrollViewer.ScrollToHorizontalOffset(this.treeViewHorizScrollPos);
                this.treeViewResetHorizScroll = false;
            }
        }
        
    
        /// <summary>
        /// Climbs the visual tree from a TreeViewItem until it reaches the nearest enclosing
        /// TreeViewItem or the TreeView itself. Template elements in between, such as panels and
        /// presenters, are skipped.
        /// </summary>
        private ItemsControl GetSelectedTreeViewItemParent(TreeViewItem item)
        {
            DependencyObject parent = VisualTreeHelper.GetParent(item);
            while (!(parent is TreeViewItem || parent is TreeView))
            {
                parent = VisualTreeHelper.GetParent(parent);
            }
            return parent as ItemsControl;
        }

        /// <summary>
        /// Returns the enclosing TreeViewItem, or null when the nearest container is the TreeView.
        /// The selection code uses that null to recognise top-level items.
        /// </summary>
        private TreeViewItem GetParent(TreeViewItem item)
        {
            ItemsControl parent = this.GetSelectedTreeViewItemParent(item);
            if (parent is TreeViewItem)
            {
                return (TreeViewItem)parent;
            }
            return null;
        }
       
        /// <summary>
        /// Applies one click or key to the selection, depending on the modifier keys held down.
        /// Ctrl toggles the clicked item. Shift with Up or Down grows or shrinks the range one step
        /// at a time. Shift alone selects a range from the anchor to the clicked item. Anything
        /// else selects only the clicked item. Any exception is logged instead of being rethrown.
        /// </summary>
        private void SelectDeselectTreeviewItem()
        {
            try
            {

                // If there is no anchor but items are selected, the last selected item becomes the
                // anchor, so a Shift action still has a starting point.
                if (LastVeItemSelected == null)
                {
                    if (VeItemsSeleted.Count > 0)
                        LastVeItemSelected = VeItemsSeleted.LastOrDefault();
                }
                // Ctrl toggles the clicked item, taken from the container in treeView1.Tag. Only a
                // newly selected item becomes the anchor. Deselecting an item leaves the anchor
                // where it was.
                if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
                {
                    var item = treeView1.Tag as TreeViewItem;
                    if (item == null) return;

                    var veitem1 = item.DataContext as VEItemUI;
                    if (veitem1 == null) return;

                    veitem1.IsSelected = !veitem1.IsSelected;
                    if (veitem1.IsSelected)
                    {
                        LastVeItemSelected = veitem1;
                    }
                    return;
                }
                else if ((Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift)) && (Keyboard.IsKeyDown(Key.Up) || Keyboard.IsKeyDown(Key.Down)))
                {
                    var item = treeView1.Tag as TreeViewItem;
                    if (item == null) return;

                    var veitem1 = this.treeView1.SelectedItem as VEItemUI;
                    if (veitem1 == null) return;

                    // A null parent means the item sits directly under the TreeView.
                    var parent = this.GetParent(item);

                    if (parent == null)
                    {
                        if (RootItems.Contains(veitem1))
                        {
                            if (RootItems.Contains(LastVeItemSelected))
                            {
                                // Moving onto an item that is already selected while several are
                                // selected means moving back toward the anchor. The old anchor is
                                // deselected and the anchor steps onto this item, which shrinks
                                // the range by one.
                                if (VeItemsSeleted.Count > 1 && veitem1.IsSelected)
                                {
                                    LastVeItemSelected.IsSelected = false;
                                    LastVeItemSelected = veitem1;
                                }
                                else
                                {
                                    // Otherwise the range grows: the new item is selected and
                                    // becomes the anchor.
                                    veitem1.IsSelected = true;
                                    LastVeItemSelected = veitem1;
                                    return;
                                }
                            }

                            else
                            {
                                if (VeItemsSeleted.Count > 1 && veitem1.IsSelected)
                                {
                                    LastVeItemSelected.IsSelected = false;
                                    LastVeItemSelected = veitem1;
                                }
                                else
                                {
                                    veitem1.IsSelected = true;
                                    LastVeItemSelected = veitem1;
                                    return;
                                }



                            }
                        }
                        else
                        {
                            // A top-level container whose item is not in RootItems cannot take
                            // part in a range, so the selection collapses to this item alone.
                            Controller.TreewiewActive.VeItemsSeletedReset();

                            veitem1.IsSelected = true;
                        }
                        return;
                    }
                    else if (VeItemsSeleted.Count > 1 && veitem1.IsSelected)
                    {

                        LastVeItemSelected.IsSelected = false;
                        LastVeItemSelected = veitem1;
                        return;
                    }

                    veitem1.IsSelected = true;
                    LastVeItemSelected = veitem1;

                    return;
                }
                else if (Keyboard.IsKeyDown(Key.LeftShift) || Keyboard.IsKeyDown(Key.RightShift))
                {
                    var item = treeView1.Tag as TreeViewItem;
                    if (item == null) return;
                    var veitem1 = this.treeView1.SelectedItem as VEItemUI;
                    if (veitem1 == null) return;
                    var parent = this.GetParent(item);

                    if (parent == null)
                    {
                        // For a root item, the anchor is deselected first. The walk over RootItems
                        // then starts selecting at whichever of the two items it meets first and
                        // stops after reaching the other one.
                        if (RootItems.Contains(veitem1))
                        {
                            LastVeItemSelected.IsSelected = false;
                            SelectItemsInsameHierarchy(RootItems.ToList(), veitem1);
                            LastVeItemSelected = veitem1;
                        }
                        else
                        {
                            Controller.TreewiewActive.VeItemsSeletedReset();

                            veitem1.IsSelected = true;
                        }
                        return;
                    }

                    // When the anchor is a sibling under the same container, the range is just the
                    // index span between the two. For example, with the anchor at index 5 and the
                    // clicked item at index 2, the values are swapped to Current = 2 and index =
                    // 5, and items 2 to 5 are selected.
                    if (parent.Items.Contains(LastVeItemSelected)) //All items are in the contex pf same hierarch
                    {
                        int index = parent.Items.IndexOf(LastVeItemSelected);
                        int Current = parent.Items.IndexOf(veitem1);
                        if (Current > index)
                        {
                            int temp = index;
                            index = Current;
                            Current = temp;

                        }
                        veitem1.IsSelected = true;
                        LastVeItemSelected.IsSelected = true;
                        for (int i = Current; i <= index; i++)
                        {
                            var item1 = parent.Items[i] as VEItemUI;
                            item1.IsSelected = true;
                        }
                        LastVeItemSelected = veitem1;
                        return;

                    }

                    // The anchor lies under a different parent, so the range crosses subtrees.
                    MultiSelectionusingShift(veitem1, LastVeItemSelected);
                    return;
                }
                else
                {
                    // A plain click clears the whole selection, then selects the clicked item and
                    // makes it the anchor.
                    Controller.TreewiewActive.VeItemsSeletedReset();

                    var item = treeView1.Tag as TreeViewItem;
                    if (item == null) return;

                    var veitem1 = item.DataContext as VEItemUI;
                    if (veitem1 == null) return;
                    veitem1.IsSelected = true;
                    LastVeItemSelected = veitem1;
                }
            }
            catch (Exception e)
            {
                Controller.MessageLogManager.AddMessageLog("VEItem selection Error", e);
            }


        }

        /// <summary>
        /// Selects a Shift range between two items in different subtrees. Each item is mapped to
        /// the position in RootItems of its top-level ancestor: index1 for the clicked item, index2
        /// for the anchor. The walk covers the tail of the upper item's subtree, every root between
        /// the two together with its whole subtree, and the head of the lower item's subtree. At
        /// the end the clicked item is the anchor.
        /// </summary>
        private void MultiSelectionusingShift(VEItemUI currentitem, VEItemUI lastselecteditem)
        {
            try
            {

                bool reverse = false;
                int index1 = 0, index2 = 0;

                // Climbs with GetParent until it reaches an item in RootItems, which gives the
                // clicked item's top-level ancestor.
                var parentitem = GetParent(currentitem);
                if (parentitem != null)
                {

                    while (!RootItems.Contains(parentitem))
                    {
                        parentitem = GetParent(parentitem);
                    }

                }
                else if (RootItems.Contains(currentitem))
                    index1 = RootItems.IndexOf(currentitem);

                // Same climb for the anchor.
                var lastselecteditemparent = GetParent(lastselecteditem);
                if (lastselecteditemparent != null)
                {

                    while (!RootItems.Contains(lastselecteditemparent))
                    {
                        lastselecteditemparent = GetParent(lastselecteditemparent);
                    }

                }
                else if (RootItems.Contains(LastVeItemSelected))
                    index2 = RootItems.IndexOf(LastVeItemSelected);

                // An index still at 0 is treated as unset and is taken from the top-level ancestor
                // instead.
                index1 = index1 == 0 ? RootItems.IndexOf(parentitem) : index1;
                index2 = index2 == 0 ? RootItems.IndexOf(lastselecteditemparent) : index2;
                // Same ancestor: the range is walked within that one subtree.
                if (index1 == index2)  //Both items are in sameHierarchy.
                {
                    LastVeItemSelected.IsSelected = false;
                    SelectItemsInsameHierarchy(parentitem.GetChildren(), currentitem);
                    LastVeItemSelected = currentitem;
                    return;
                }
                if (index1 > index2)
                {
                    reverse = true;
                }

                // The clicked item's root comes first. The anchor is deselected first, so the walk
                // of the clicked subtree begins selecting at the clicked item and keeps going to
                // the end of that subtree.
                if (!reverse)
                {
                    LastVeItemSelected.IsSelected = false;

                    if (parentitem != null)
                        SelectItemsInsameHierarchy(parentitem.GetChildren(), currentitem);
                    else
                    {
                        for (int i = 1; index1 + i < index2; i++)
                            if (RootItems[index1 + i] is VEItemUI)
                                ((VEItemUI)RootItems[index1 + i]).IsSelected = true;
                    }
                    // Roots strictly between the two are selected along with all their
                    // descendants. For example, with index1 = 1 and index2 = 4, roots 2 and 3 are
                    // filled. Because the anchor is still deselected at this point, the walk
                    // selects every descendant.
                    for (int i = 1; index1 + i < index2; i++)
                    {
                        if (RootItems[index1 + i] is VEItemUI)
                            ((VEItemUI)RootItems[index1 + i]).IsSelected = true;
                        SelectItemsInsameHierarchy(RootItems[index1 + i].GetChildren(), currentitem);
                    }
                    // In the anchor's subtree, the walk selects from its start until it reaches
                    // the anchor. It then selects the anchor, sees that both ends are selected,
                    // and stops.
                    if (lastselecteditemparent != null)
                    {
                        if (lastselecteditemparent is VEItemUI && RootItems.Contains(lastselecteditemparent))
                            ((VEItemUI)lastselecteditemparent).IsSelected = true;
                        SelectItemsInsameHierarchy(lastselecteditemparent.GetChildren(), currentitem);
                    }
                    else
                    {
                        LastVeItemSelected.IsSelected = true;
                        for (int i = 1; index1 + i < index2; i++)
                            if (RootItems[index1 + i] is VEItemUI)
                                ((VEItemUI)RootItems[index1 + i]).IsSelected = true;
                    }
                    LastVeItemSelected = currentitem;
                }
                else
                {
                    LastVeItemSelected.IsSelected = false;
                    var tmp = LastVeItemSelected;
                    var clicked = currentitem;
                    LastVeItemSelected = currentitem;
                    currentitem = tmp;

                    if (lastselecteditemparent != null)
                        SelectItemsInsameHierarchy(lastselecteditemparent.GetChildren(), currentitem);
                    else
                    {
                        currentitem.IsSelected = true;
                        for (int i = 1; index2 + i < index1; i++)
                            if (RootItems[index2 + i] is VEItemUI)
                                ((VEItemUI)RootItems[index2 + i]).IsSelected = true;
                    }
                    for (int i = 1; index2 + i < index1; i++)
                    {
                        if (RootItems[index2 + i] is VEItemUI)
                            ((VEItemUI)RootItems[index2 + i]).IsSelected = true;
                        SelectItemsInsameHierarchy(RootItems[index2 + i].GetChildren(), currentitem);
                    }
                    // The lower subtree, which holds the clicked item, is selected from its top
                    // down to the clicked item.
                    if (parentitem != null)
                    {
                        if (parentitem is VEItemUI && RootItems.Contains(parentitem))
                            ((VEItemUI)parentitem).IsSelected = true;
                        SelectItemsInsameHierarchy(parentitem.GetChildren(), currentitem);
                    }
                    else
                    {
                        for (int i = 1; index2 + i < index1; i++)

                            if (RootItems[index2 + i] is VEItemUI)
                                ((VEItemUI)RootItems[index2 + i]).IsSelected = true;
                    }
                    // The clicked item ends up as the anchor, the same as in the forward case.
                    LastVeItemSelected = clicked;

                }
                return;
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("VEItem selection Error: Error in MultiSelectionusingShift", ex);
            }
        }



        /// <summary>
        /// Selects upward and outward from a nested item toward the anchor. It takes the parent's
        /// macro title item, drops the leading children before starttindex, and selects descendants
        /// in order. If the anchor is not found there, it repeats one level higher.
        /// </summary>
        private void SelectAscendentHierarchyItems(VETreeviewItem internalparent, int starttindex, VEItemUI currentitem)
        {
            try
            {
                var item = GetParent(internalparent);
                VETreeviewItem child2 = null;
                if (item != null)
                {
                    if (item is VEItemUI)
                    {
                        child2 = GetMacroTitleItem((VEItemUI)item);
                    }

                    if (child2 != null)
                    {
                        var list = child2.GetChildren();
                        int index = item.GetChildren().IndexOf(currentitem);
                        if (index > 0)
                            list.RemoveRange(0, starttindex - 1);
                        if (!this.SelectDescendentHierarchyItems(list))
                        {
                            SelectAscendentHierarchyItems(item, index, currentitem);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("Error in SelectAscendentHierarchyItems", ex);
            }

        }

        /// <summary>
        /// Selects every VEItemUI in depth-first order until it reaches the anchor, which is
        /// selected as well. It returns true as soon as the anchor has been found, and that stops
        /// the enclosing loops. Items that are not VEItemUI are not selected, but their children
        /// are still searched.
        /// </summary>
        private bool SelectDescendentHierarchyItems(List<VETreeviewItem> lstchildren)
        {
            bool isSelected = false;
            try
            {

                foreach (var item in lstchildren)
                {
                    if (item is VEItemUI)
                    {
                        if (item == LastVeItemSelected)
                        {
                            ((VEItemUI)item).IsSelected = true;
                            LastVeItemSelected = (VEItemUI)item;
                            return isSelected = true;
                        }
                        ((VEItemUI)item).IsSelected = true;
                        if (item.Children.Count > 0)
                        {
                            isSelected = SelectDescendentHierarchyItems(item.GetChildren());
                            if (isSelected)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        isSelected = SelectDescendentHierarchyItems(item.GetChildren());
                        if (isSelected)
                        {
                            break;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("Error in SelectDescendentHierarchyItems", ex);
            }
            return isSelected;


        }

        /// <summary>
        /// Depth-first walk that selects the contiguous run between currentitem and the anchor.
        /// Selection starts at whichever of the two appears first, since from then on one of them
        /// is selected. The walk stops once both are selected. If only one of them occurs in the
        /// list, selection runs from that item to the end of the list, including descendants, and
        /// the callers rely on this for partial subtrees.
        /// </summary>
        private bool SelectItemsInsameHierarchy(List<VETreeviewItem> lstchildren, VEItemUI currentitem)
        {
            bool isSelected = false;
            try
            {

                foreach (var item in lstchildren)
                {
                    if (item is VEItemUI)
                    {
                        if (item == LastVeItemSelected)
                        {
                            if (!((VEItemUI)item).IsSelected)
                                ((VEItemUI)item).IsSelected = true;
                        }
                        else if (item == currentitem)
                        {
                            if (!((VEItemUI)item).IsSelected)
                                ((VEItemUI)item).IsSelected = true;
                        }
                        // Until both ends are selected, an item is selected only if one end has
                        // already been passed, and its children are always visited.
                        if (!(currentitem.IsSelected && LastVeItemSelected.IsSelected))
                        {
                            if (currentitem.IsSelected || LastVeItemSelected.IsSelected)
                                if (!((VEItemUI)item).IsSelected)
                                    ((VEItemUI)item).IsSelected = true;
                            if (item.Children.Count > 0)
                            {
                                SelectItemsInsameHierarchy(item.GetChildren(), currentitem);
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                    else
                    {
                        // Items that are not VEItemUI are never selected themselves, but the walk
                        // goes through their children under the same stop rule.
                        if (!(currentitem.IsSelected && LastVeItemSelected.IsSelected))
                        {
                            SelectItemsInsameHierarchy(item.GetChildren(), currentitem);
                        }
                        else
                        {
                            break;
                        }


                    }
                }


            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("Error in SelectDescendentHierarchyItems", ex);
            }
            return isSelected;
        }

     

        internal void ScrollTreeview()
        {
        }





        /// <summary>
        /// Expands the tree node of the first selected item and forces its "ChildrenItems"
        /// presenter to be visible, so the item's children show after a macro runs. Nothing happens
        /// when nothing is selected or no container is found.
        /// </summary>
        public void SetItemExpandedOnMacroExecute()
        {
            List<VEItemUI> veItemsSeleted = VeItemsSeleted.ToList();

            if (0 < veItemsSeleted.Count)
            {
                var selectedItem = veItemsSeleted.FirstOrDefault();
                var tritem = GetTreeViewItem(treeView1, selectedItem, true);
                if (tritem == null)
                    return;
                var childrenItems = tritem.Template.FindName("ChildrenItems", tritem) as ItemsPresenter;
                if (childrenItems != null)
                {
                    childrenItems.Visibility = Visibility.Visible;

                }
                tritem.IsExpanded = true;

            }
        }

        /// <summary>
        /// Shows or hides the expander button of the first given item only. Opacity is changed
        /// instead of Visibility, so the button keeps its space in the layout.
        /// </summary>
        public void ShowHideToggleButton(List<VEItemUI> veItemsSeleted, bool execute)
        {
            if (veItemsSeleted.Count > 0)
            {
                var selectedItem = veItemsSeleted.FirstOrDefault();
                var tritem = GetTreeViewItem(treeView1, selectedItem, true);
                if (tritem == null)
                    return;
                // The button lives inside the header's data template. The template is chosen
                // through the header's ContentTemplateSelector, then the named part is looked up
                // against that presenter.
                var childrenItems = tritem.Template.FindName("PART_Header", tritem) as ContentPresenter;
                if (childrenItems == null)
                    return;
                var dataTemplate = childrenItems.ContentTemplateSelector.SelectTemplate(selectedItem, null);
                if (dataTemplate == null)
                    return;
                var expanderButton = dataTemplate.FindName("expandCollapseButton", childrenItems) as System.Windows.Controls.Primitives.ToggleButton;

                if (expanderButton == null)
                    return;
                if (execute)
                    expanderButton.Opacity = 1;
                else
                {
                    expanderButton.Opacity = 0;
                }

            }
        }
        /// <summary>
        /// Steps back to the previous search result and wraps from the first result to the last.
        /// For example, with 4 results and index 0, the index becomes 3. An index of -1 also takes
        /// the else branch and jumps to the last result.
        /// </summary>
        private void MoveSearchedItemUp()
        {
            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                if (CurrentSearchedItemIndex > 0)
                    CurrentSearchedItemIndex -= 1;
                else
                    CurrentSearchedItemIndex = lstSearchedItems.Count - 1;
                // The selection is cleared before navigating, so the result item ends up as the
                // only item selected.
                Controller.TreewiewActive.VeItemsSeletedReset();
                NavigateTreeviewItemsBasedOnCurrentSearchIndex();
                var result = VeItemsSeleted;
                // Placeholder "no result" items are filtered out before the selection is reported
                // and the source code of the first selected item is shown.
                result.RemoveAll(X => X is VEItemUINoResult);
                SetSeletedItemresult(result);
                if (VeItemsSeleted.Count > 0)
                {
                    Controller.UIManager.DisplaySouceCode(VeItemsSeleted[0]);
                }
            }
        }

        /// <summary>
        /// Steps forward to the next search result and wraps from the last result to the first. For
        /// example, with 4 results and index 3, the index becomes 0. An index of -1 means there is
        /// no current result, and nothing happens.
        /// </summary>
        private void MoveSearchedItemDown()
        {
            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                if (CurrentSearchedItemIndex == -1)
                    return;
                if ((CurrentSearchedItemIndex < (lstSearchedItems.Count - 1)))
                    CurrentSearchedItemIndex += 1;
                else
                    CurrentSearchedItemIndex = 0;
                Controller.TreewiewActive.VeItemsSeletedReset();
                NavigateTreeviewItemsBasedOnCurrentSearchIndex();


                // If navigating left several items selected, only the last one stays selected and
                // it becomes the anchor.
                if (VeItemsSeleted.Count > 1)
                {
                    LastVeItemSelected = VeItemsSeleted.LastOrDefault();
                    VeItemsSeleted.ForEach(x => x.IsSelected = false);
                    LastVeItemSelected.IsSelected = true;
                }
                var result = VeItemsSeleted;
                result.RemoveAll(X => X is VEItemUINoResult);
                SetSeletedItemresult(result);
                if (VeItemsSeleted.Count > 0)
                {
                    Controller.UIManager.DisplaySouceCode(VeItemsSeleted[0]);
                }
            }
        }

        /// <summary>
        /// Re-selects the result at the current index, for example after it is picked from the
        /// dropdown list, without moving the index. It then applies the same single-selection,
        /// filtering and source display steps as MoveSearchedItemDown.
        /// </summary>
        private void DropdownListViewItemSetSelected()
        {
            if (CurrentSearchedItemIndex == -1)
                return;
            Controller.TreewiewActive.VeItemsSeletedReset();
            NavigateTreeviewItemsBasedOnCurrentSearchIndex();

            if (VeItemsSeleted.Count > 1)
            {
                LastVeItemSelected = VeItemsSeleted.LastOrDefault();
                VeItemsSeleted.ForEach(x => x.IsSelected = false);
                LastVeItemSelected.IsSelected = true;
            }
            var result = VeItemsSeleted;
            result.RemoveAll(X => X is VEItemUINoResult);
            SetSeletedItemresult(result);
            if (VeItemsSeleted.Count > 0)
            {
                Controller.UIManager.DisplaySouceCode(VeItemsSeleted[0]);
            }

        }


    }

}
