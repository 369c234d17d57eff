/*
 * Removes items from the bound tree of VETreeviewItem nodes, picks the neighbour to select next,
 * and drives the search box with suggestions and per-version match counts. GetParent and
 * GetUpperlevelParentFromRoot find a node's parent and grandparent by scanning down from
 * RootItems. RemoveItem uses them to edit the Children collections and records the item that took
 * the removed one's place in nextItemAfterRemovedItem. The SetNextSelectedItemAfterDeleteItem pair
 * reads that field to find and select the matching realized TreeViewItem, and stops through the
 * shared isDeletedKeyPressed flag. Typing in txtSearch rebuilds SearchItemCollection from
 * TempSearchItemCollection and PreviousSerachItemList, and a background pass counts hits in
 * results not yet loaded into VEVersion macro nodes.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Talmerex.VisualExpert.UI.Model;
    using Common;
    using DevExpress.Xpf.Editors;
    using System.Windows;
    using Talmerex.VisualExpert.UI.ViewModels;
    using System.Windows.Controls;
    using ActiproSoftware.Text.Searching;
    using System.Collections.ObjectModel;
    using System.Windows.Controls.Primitives;
    using DevExpress.Xpf.Core.Serialization;
    using DevExpress.Xpf.Grid.TreeList;
    using ActiproSoftware.Text;
    using System.Runtime.InteropServices;
    using ActiproSoftware.Windows.Extensions;
    using System.Threading.Tasks;
    using System.Windows.Threading;




    using Engine;
    using Engine.API.Common;
    using Engine.Tools;

    using Talmerex.VisualExpert.UI.Globalization;

    public partial class UCTreeView
    {
        /// <summary>
        /// Sets the next select item after delete item
        /// </summary>
        /// <param name="treeView">The Tree view.</param>
        private void SetNextSelectedItemAfterDeleteItem(TreeView treeView)
        {
            // Walks the top-level items. ContainerFromItem gives null for items whose TreeViewItem
            // has not been generated, so only realized containers are examined and searched below.
            foreach (object treeviewItem in treeView.Items)
            {
                TreeViewItem item = treeView.ItemContainerGenerator.ContainerFromItem(treeviewItem) as TreeViewItem;
                if (item != null)
                {
                    VEItemUI itemUI = item.DataContext as VEItemUI;
                    if (itemUI != null)
                    {
                        // A match is decided by the FullName and Type of the item recorded in
                        // nextItemAfterRemovedItem, not by reference.
                        if (itemUI != null && itemUI.FullName == nextItemAfterRemovedItem.FullName && itemUI.Type == nextItemAfterRemovedItem.Type)
                        {
                            // Setting isDeletedKeyPressed is what ends the search. The recursive
                            // overload checks it and breaks, and this loop stops descending into
                            // later siblings, so the flag must be false on entry for any search to
                            // run.
                            isDeletedKeyPressed = true;
                            item.IsSelected = true;
                            break;
                        }
                    }

                    if (!isDeletedKeyPressed)
                        SetNextSelectedItemAfterDeleteItem(item);
                }
            }
        }

        /// <summary>
        /// Sets the next select item after delete item
        /// </summary>
        /// <param name="currentTreeViewItem">The Tree view Item.</param>
        private void SetNextSelectedItemAfterDeleteItem(TreeViewItem currentTreeViewItem)
        {
            // Same search one level down. It has no effect when none of the children have
            // generated containers, for example under a collapsed item.
            foreach (object treeviewItem in currentTreeViewItem.Items)
            {
                TreeViewItem item = currentTreeViewItem.ItemContainerGenerator.ContainerFromItem(treeviewItem) as TreeViewItem;
                if (item != null)
                {
                    VEItemUI itemUI = item.DataContext as VEItemUI;
                    if (itemUI != null)
                    {
                        if (itemUI != null && itemUI.FullName == nextItemAfterRemovedItem.FullName && itemUI.Type == nextItemAfterRemovedItem.Type)
                        {
                            isDeletedKeyPressed = true;
                            item.IsSelected = true;
                            break;
                        }
                    }

                    // Unlike the top-level loop, this one also breaks when a deeper call has set
                    // the flag, so the recursion unwinds at once after the first match.
                    if (!isDeletedKeyPressed)
                        SetNextSelectedItemAfterDeleteItem(item);
                    else
                        break;
                }
            }
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="item">The Item.</param>
        private void RemoveItem(VEItemUI item)
        {

            try
            {
                // Cleared first so that an early return or a caught exception leaves null here
                // rather than the target of a previous removal.
                nextItemAfterRemovedItem = null;
                // GetParent scans every root depth-first; null means the item is itself a root or
                // is not in the tree.
                VETreeviewItem parentVE = this.GetParent(item);
                VETreeviewItem parentVEHasChild = null;
                int index;
                if (parentVE == null)
                {
                    // A root is removed only while another root remains, so the last root is never
                    // removed here. Example: with roots A, B, C, removing C (index 2) leaves a
                    // last index of 1, which is below 2, so B is selected; removing A (index 0)
                    // selects the item now at index 0, which is B.
                    if (RootItems.Contains(item))
                        if (RootItems.Count > 1)
                        {
                            int currentIndex = RootItems.IndexOf(item);
                            RootItems.Remove(item);
                            int newindex = RootItems.Count - 1;
                            ((VEItemUI)RootItems[0]).IsSelected = false;
                            if (newindex >= currentIndex)
                            {
                                ((VEItemUI)RootItems[currentIndex]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)RootItems[currentIndex];
                            }
                            else
                            {
                                ((VEItemUI)RootItems[newindex]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)RootItems[newindex];
                            }


                        }

                    // The root case ends here whether or not anything was removed.
                    return;
                }
                // The index is taken before removal so that the sibling sliding into this position
                // can be selected afterwards.
                index = parentVE.Children.IndexOf(item);

                // When the item is its parent's only child and the parent is not a root, the
                // grandparent is looked up now, because the parent may be pruned from it once it
                // is empty.
                if (parentVE.Children.Count == 1)
                    if (!RootItems.Contains(parentVE))
                    {
                        parentVEHasChild = GetUpperlevelParentFromRoot(parentVE);
                    }
                // With a single root, removing a parent's only child is refused in two cases: when
                // no grandparent was found, as when the parent is the root, or when the
                // grandparent is a macro node that is itself a root.
                if (RootItems.Count == 1 && parentVE.Children.Count == 1 && parentVE.Children.Contains(item))
                {
                    if (parentVEHasChild == null)
                        return;
                    if (parentVEHasChild is VEItemMacroUI && RootItems.Contains(parentVEHasChild))
                        return;
                }

                // Removal happens before any selection, so the saved index refers to the shrunk
                // collection.
                parentVE.Children.Remove(item);
                // A macro parent that still has children gets the sibling now at the removed index
                // selected, or its last child if the removed one was last, and is marked modified.
                // Example: with children a, b, c, removing c (index 2) leaves a last index of 1,
                // so b is selected; removing a selects the new first child, b.
                if (parentVE.Children.Count > 0 && parentVE is VEItemMacroUI)
                {
                    int ChildIndex = parentVE.Children.Count - 1;
                    if (ChildIndex >= index)
                    {
                        ((VEItemUI)parentVE.Children[index]).IsSelected = true;
                        nextItemAfterRemovedItem = (VEItemUI)parentVE.Children[index];

                    }
                    else
                    {
                        ((VEItemUI)parentVE.Children[ChildIndex]).IsSelected = true;
                        nextItemAfterRemovedItem = (VEItemUI)parentVE.Children[ChildIndex];
                    }
                    (parentVE as VEItemMacroUI).IsModified = true;
                }
                else if (parentVE is VEItemMacroUI)
                {

                    // The macro became empty. A root macro is removed as well, and the first child
                    // of the root now at its old index is selected, or of the last root when it
                    // was last; removing the final root selects nothing.
                    if (RootItems.Contains(parentVE))
                    {
                        int parentIndex = RootItems.IndexOf(parentVE);
                        RootItems.Remove(parentVE);
                        if (RootItems.Count > 0)
                        {
                            int newIndex = RootItems.Count - 1;
                            if (newIndex >= parentIndex)
                            {
                                ((VEItemUI)RootItems[parentIndex].Children[0]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)RootItems[parentIndex].Children[0];
                            }
                            else
                            {
                                ((VEItemUI)RootItems[newIndex].Children[0]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)RootItems[newIndex].Children[0];
                            }

                        }


                    }
                    else
                    {
                        // An empty non-root macro is pruned from the grandparent found earlier. If
                        // no grandparent was found, the empty macro stays and nothing new is
                        // selected.
                        if (parentVEHasChild != null)
                        {
                            if (parentVEHasChild.Children.Count > 0)
                            {
                                int parntVEChildIndex = parentVEHasChild.Children.IndexOf(parentVE as VEItemMacroUI);
                                parentVEHasChild.Children.Remove(parentVE as VEItemMacroUI);
                            }

                        }
                    }
                }
                else
                {

                    // For a non-macro parent, a remaining sibling is selected by the same index
                    // rule, and the nearest macro ancestor is marked modified.
                    if (parentVE != null && parentVE is VEItemUI)
                    {
                        if (parentVE.Children.Count > 0)
                        {

                            // The active tree's selection is reset only when a sibling remains to
                            // be selected; removing the last child leaves selection state
                            // untouched.
                            Controller.TreewiewActive.VeItemsSeletedReset();
                            int ChildIndex = parentVE.Children.Count - 1;
                            if (ChildIndex >= index)
                            {
                                ((VEItemUI)parentVE.Children[index]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)parentVE.Children[index];

                            }
                            else
                            {
                                ((VEItemUI)parentVE.Children[ChildIndex]).IsSelected = true;
                                nextItemAfterRemovedItem = (VEItemUI)parentVE.Children[ChildIndex];
                            }
                        }
                        // Runs whether or not the parent became empty. When there is no macro
                        // ancestor, nothing is flagged.
                        VEItemMacroUI macroTitle = GetMacroTitleItem((VEItemUI)parentVE);
                        if (macroTitle != null)
                            macroTitle.IsModified = true;
                    }
                    else if (parentVEHasChild != null)
                        ((VEItemMacroUI)parentVEHasChild).IsModified = true;
                }

            }
            catch (Exception ex)
            {
                // Any exception during removal is logged with a translated message and not
                // rethrown, and collections may already have been partly changed by then.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorRemoveItem").ToString(), ex);
            }


        }
        /// <summary>
        /// Gets the UpperlevelParent
        /// </summary>
        /// <param name="parent">Location of the child.</param>
        /// <returns>
        /// Location of the parent.
        /// </returns>
        private VETreeviewItem GetUpperlevelParentFromRoot(VETreeviewItem parent)
        {
            // ToList iterates a copy of RootItems. A root is returned when the node is among its
            // GetVEItems or its direct Children; otherwise the search continues below that root.
            foreach (VETreeviewItem container in RootItems.ToList())
            {
                if (container.GetVEItems().Contains(parent))
                    return container;

                if (container.Children.Contains(parent))
                    return container;

                VETreeviewItem returnValue = this.GetUpperlevelParent(container, parent);
                if (returnValue != null) return returnValue;
            }
            return null;
        }

        /// <summary>
        /// Gets the UpperlevelParent
        /// </summary>
        /// <param name="container">the container.</param>
        /// <param name="parent">Location of the child.</param>
        /// <returns>
        /// Location of the parent.
        /// </returns>
        private VETreeviewItem GetUpperlevelParent(VETreeviewItem container, VETreeviewItem parent)
        {
            // Returns the node whose Children directly contains parent, searching depth-first
            // below container through GetChildren. The container itself is not tested, because the
            // root-level caller already checks it.
            foreach (VETreeviewItem item in container.GetChildren())
            {
                foreach (VETreeviewItem item1 in item.Children)
                {
                    if (item1.Equals(parent))
                    {
                        return item;
                    }
                    VETreeviewItem returnValue = this.GetUpperlevelParent(item, parent);
                    if (returnValue != null) return returnValue;

                }
            }
            return null;
        }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Return the parent.</returns>
        public VETreeviewItem GetParent(VETreeviewItem item)
        {
            // Depth-first over a copy of RootItems, where the first container whose Children holds
            // the item wins; a root item itself yields null.
            foreach (VETreeviewItem container in RootItems.ToList())
            {

                VETreeviewItem returnValue = this.GetParent(container, item);
                if (returnValue != null) return returnValue;
            }
            return null;
        }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="item">The item.</param>
        /// <returns> Return the Parent</returns>
        private VETreeviewItem GetParent(VETreeviewItem container, VETreeviewItem item)
        {
            // Direct membership is tested on Children, while descent goes through GetChildren.
            if (container.Children.Contains(item)) return container;
            else
            {
                foreach (VETreeviewItem child in container.GetChildren())
                {
                    VETreeviewItem returnValue = this.GetParent(child, item);
                    if (returnValue != null) return returnValue;
                }

                return null;
            }
        }


        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>Return the parent.</returns>
        public VETreeviewItem GetParent(VEItemUI item)
        {
            foreach (VETreeviewItem container in RootItems.ToList())
            {

                VETreeviewItem returnValue = this.GetParent(container, item);
                if (returnValue != null) return returnValue;
            }
            return null;
        }
        /// <summary>
        /// Gets the parent.
        /// </summary>
        /// <param name="container">The container.</param>
        /// <param name="item">The item.</param>
        /// <returns> Return the Parent</returns>
        private VETreeviewItem GetParent(VETreeviewItem container, VEItemUI item)
        {
            // Same search as the VETreeviewItem overload. C# chooses between the two by the
            // argument's static type, which is why GetMacroTitleItem casts to VEItemUI.
            if (container.Children.Contains(item)) return container;
            else
            {
                foreach (VETreeviewItem child in container.GetChildren())
                {
                    VETreeviewItem returnValue = this.GetParent(child, item);
                    if (returnValue != null) return returnValue;
                }

                return null;
            }
        }

        /// <summary>
        /// Climbs through successive parents to the first VEItemMacroUI ancestor and returns null
        /// as soon as a parent is missing. Each step is a full scan from the roots, so the cost
        /// grows with depth times tree size.
        /// </summary>
        private VEItemMacroUI GetMacroTitleItem(VEItemUI item)
        {
            VETreeviewItem parent = GetParent(item);
            if (parent == null)
                return null;
            while (!(parent is VEItemMacroUI))
            {
                parent = GetParent(parent as VEItemUI);
                if (parent == null)
                    return null;
            }
            return (parent as VEItemMacroUI);
        }        
        

        /// <summary>
        /// Navigate to search item
        /// </summary>
        private void NavigateTreeviewItemsBasedOnCurrentSearchIndex()
        {
            // Bring-into-view is requested both before the container lookup and again after the
            // hit is selected.
            TreeViewItemRequestBringIntoView(null, null);
            // GetTreeViewItem resolves the current search hit, currentsearchindex, to its
            // TreeViewItem; null means no container is available.
            var currentItem = GetTreeViewItem(treeView1, currentsearchindex, true);
            if (currentItem != null)
            {
                // FindName returns null until the container's template is applied, so selection
                // happens only when the ChildrenItems presenter exists.
                var treeViewItemChildrenPresenter = currentItem.Template.FindName("ChildrenItems", currentItem) as ItemsPresenter;
                if (treeViewItemChildrenPresenter != null)
                {
                    // The container is stored in treeView1.Tag and read back from there.
                    treeView1.Tag = currentItem;
                    if (RootItems.Count > 0)
                    {
                        TreeViewItem selectedTVI = treeView1.Tag as TreeViewItem;
                        if (selectedTVI != null)
                        {
                            selectedTVI.IsSelected = true;
                            // ParentItem records the enclosing TreeViewItem. For a top-level hit
                            // the owner is the TreeView itself, and ParentItem keeps its previous
                            // value.
                            ItemsControl parentItemHasChildren = ItemsControl.ItemsControlFromItemContainer(selectedTVI);
                            if (parentItemHasChildren != null)
                                if (!(parentItemHasChildren is TreeView))
                                    ParentItem = parentItemHasChildren as TreeViewItem;
                            TreeViewItemRequestBringIntoView(null, null);
                        }
                    }
                }
            }
            else
            {
                // With no container, the selection and bring-into-view flags are set on the data
                // item instead.
                currentsearchindex.NeedToBringIntoView = true;
                currentsearchindex.IsSelected = true;
            }

        }

        /// <summary>
        /// Handles the EditValueChanging event of the txtSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Editors.EditValueChangingEventArgs"/> instance containing the event data.</param>
        private void txtSearch_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            // iCnt is reset to -1 on every change of the text.
            iCnt = -1;
            // Invoke runs the rebuild synchronously on the control's dispatcher, so
            // SearchItemCollection is final when the handler returns.
            Dispatcher.Invoke(new Action(() =>
            {
                List<VEItemUI> list1 = new List<VEItemUI>();
                List<VEItemUI> list2 = new List<VEItemUI>();
                // Suggestions are rebuilt from scratch on every change.
                SearchItemCollection.Clear();
                if (e.NewValue != null)
                {
                    // Blank text hides the panel and recomputes the unloaded counts at once. An
                    // empty string resets those counts to zero, while whitespace is searched as
                    // text.
                    if (String.IsNullOrWhiteSpace(e.NewValue.ToString()))
                    {
                        PanelAutoComplete.Visibility = System.Windows.Visibility.Hidden;
                        SearchInUnloadedResult(e.NewValue);
                    }
                    else
                    {
                        string newval = e.NewValue.ToString().ToLower();
                        // Takes up to ten current matches, sorted by Name. Both the text and the
                        // names are lowered, which makes the match case-insensitive.
                        var list1Data = TempSearchItemCollection.Where(x => x.Name.ToLowerInvariant().Contains(newval));
                        if (list1Data != null)
                        {
                            if (list1Data.Count() > 10)
                                list1.AddRange(list1Data.OrderBy(x => x.Name).Take(10));
                            else
                                list1.AddRange(list1Data.OrderBy(x => x.Name));
                        }
                        // Takes up to ten earlier searches from PreviousSerachItemList, matched
                        // and sorted on NameDisplay.
                        var list2Data = PreviousSerachItemList.Where(x => x.NameDisplay.ToLowerInvariant().Contains(newval));
                        if (list2Data != null)
                        {
                            if (list2Data.Count() > 10)
                                list2.AddRange(list2Data.OrderBy(x => x.NameDisplay).Take(10));
                            else
                                list2.AddRange(list2Data.OrderBy(x => x.NameDisplay));
                        }

                        // The panel shows at most ten entries, split seven current to three
                        // previous, and either side fills slots the other leaves empty. Example:
                        // 10 current and 1 previous give 9 + 1, 4 and 10 give 4 + 6, and 8 and 5
                        // give 7 + 3.
                        if (list1.Count >= 7)
                        {
                            if (list2.Count >= 3)
                            {
                                SearchItemCollection.AddRange(list1.Take(7));
                                SearchItemCollection.AddRange(list2.Take(3));
                            }
                            else
                            {
                                // With fewer than three previous entries, all of them are kept,
                                // and current matches take the remaining 10 minus that count,
                                // capped by how many exist.
                                int itemcount = 10 - list2.Count;
                                itemcount = list1.Count > itemcount ? itemcount : list1.Count;
                                SearchItemCollection.AddRange(list1.Take(itemcount));
                                SearchItemCollection.AddRange(list2);
                            }
                        }
                        else
                        {
                            // With fewer than seven current matches, all of them are kept, and
                            // previous entries fill up to ten.
                            int itemcount = 10 - list1.Count;
                            itemcount = list2.Count > itemcount ? itemcount : list2.Count;
                            SearchItemCollection.AddRange(list1);
                            SearchItemCollection.AddRange(list2.Take(itemcount));
                        }

                        if (SearchItemCollection.Count > 0)
                        {
                            // IsUpdown is cleared on every shown suggestion before the panel
                            // opens.
                            foreach (var item in SearchItemCollection)
                            {
                                item.IsUpdown = false;
                            }
                            PanelAutoComplete.Visibility = System.Windows.Visibility.Visible;
                        }
                        else
                            PanelAutoComplete.Visibility = System.Windows.Visibility.Hidden;
                    }
                }
                else
                {
                    PanelAutoComplete.Visibility = System.Windows.Visibility.Hidden;
                }
            }
                ));
            // The unloaded count is also queued at background priority for non-blank text, so
            // typing does not wait on flattening large result sets.
            Dispatcher.BeginInvoke(new Action(() =>
            {
                // The delegate reads e.NewValue when it runs and is queued for every value, null
                // and blank included, so for blank text the counts are computed twice.
                SearchInUnloadedResult(e.NewValue);
            }), DispatcherPriority.Background);
        }
        /// <summary>
        /// Search In Unload Result
        /// </summary>
        /// <param name="searchObject">The Search Object.</param>
        private void SearchInUnloadedResult(object searchObject)
        {
            try
            {
                // Collects every VEVersion macro node, at any depth, whose AllResultsLoaded is
                // false; only these receive a SearchOccurrenceCount update.
                List<VEItemMacroUI> macroUIWithLoadMore = new List<VEItemMacroUI>();
                foreach (VETreeviewItem item in treeView1.Items)
                {
                    if (item is VEItemMacroUI)
                    {
                        VEItemMacroUI macroUIItem = item as VEItemMacroUI;
                        if (macroUIItem.ItemNodeType == ItemNodeType.VEVersion && !macroUIItem.AllResultsLoaded)
                        {
                            macroUIWithLoadMore.Add(macroUIItem);
                        }
                    }
                    RecusrsiveSearchInUnloadedResult(item.Children, ref macroUIWithLoadMore);

                }
                if (macroUIWithLoadMore.Count > 0)
                {
                    // Null or empty text resets the counts to zero instead of counting every name.
                    if (searchObject == null || string.IsNullOrEmpty(searchObject.ToString()))
                    {
                        macroUIWithLoadMore.ForEach(x => x.SearchOccurrenceCount = 0);
                    }
                    else
                    {
                        // Both the text and the names are lowered with the current culture, so the
                        // count is case-insensitive.
                        var searchValue = searchObject.ToString().ToLower();

                        foreach (var macroUIItem in macroUIWithLoadMore)
                        {
                            List<VEItemUI> tempFlatList = new List<VEItemUI>();
                            // The VEItemUI entries of CompleteResult and all their descendants are
                            // flattened into one list, with parents placed ahead of their
                            // children.
                            var treeViewItems = macroUIItem.CompleteResult.OfType<VEItemUI>();
                            tempFlatList.AddRange(treeViewItems);
                            // Find the Children item
                            foreach (var listItem in treeViewItems)
                            {
                                AddItemsToTempFlatList(listItem.Children, ref tempFlatList);
                            }
                            var results = tempFlatList.Where(x => x.Name.ToLower().Contains(searchValue));
                            // results is a deferred query, so it is evaluated once for this trace
                            // and again by Except.
                            VETraceHelper.Write("Total search result : {0}", results.Count());
                            VEItemUIComparer comparer = new VEItemUIComparer();
                            // Except drops items already present in TempSearchItemCollection under
                            // VEItemUIComparer and yields each remaining item once, so duplicates
                            // count only once. Example: 5 name hits, 2 of them already present,
                            // leave a count of 3.
                            var distinctResults = results.Except(TempSearchItemCollection, comparer);
                            macroUIItem.SearchOccurrenceCount = distinctResults.Count();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are traced and swallowed. Macros handled before the failure keep their
                // new counts, and the rest keep their old ones.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Appends only VEItemUI children but descends into every child, so VEItemUI nodes under
        /// other node types are still collected. Every call adds to the same list object.
        /// </summary>
        private void AddItemsToTempFlatList(ObservableCollection<VETreeviewItem> children, ref List<VEItemUI> tempFlatList)
        {
            try
            {
                tempFlatList.AddRange(children.OfType<VEItemUI>());
                foreach (VETreeviewItem item in children)
                {
                    AddItemsToTempFlatList(item.Children, ref tempFlatList);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Recusrsive the Search In Unloaded Result
        /// </summary>
        /// <param name="childrens"></param>
        /// <param name="macroUIWithLoadMore"></param>
        private void RecusrsiveSearchInUnloadedResult(ObservableCollection<VETreeviewItem> childrens, ref List<VEItemMacroUI> macroUIWithLoadMore)
        {
            try
            {
                // Applies the same test as the top-level loop, depth-first. A matching macro is
                // still descended into, so nested unloaded versions are collected too.
                foreach (VETreeviewItem item in childrens)
                {
                    if (item is VEItemMacroUI)
                    {
                        VEItemMacroUI macroUIItem = item as VEItemMacroUI;
                        if (macroUIItem.ItemNodeType == ItemNodeType.VEVersion && !macroUIItem.AllResultsLoaded)
                        {
                            macroUIWithLoadMore.Add(macroUIItem);
                        }
                    }
                    RecusrsiveSearchInUnloadedResult(item.Children, ref macroUIWithLoadMore);

                }
            }
            catch (Exception ex)
            {
                // The catch wraps the loop, so an exception ends the scan of this level's
                // remaining siblings while the calling level carries on.
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the LostFocus event of the txtSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs"/> instance containing the event data.</param>
        private void txtSearch_LostFocus(object sender, RoutedEventArgs e)
        {
            // Does nothing at all while isListSelectionChanged is set.
            if (isListSelectionChanged) return;
            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
            {
                if (PanelAutoComplete.Visibility == System.Windows.Visibility.Visible)

                    Dispatcher.Invoke(new Action(() =>
                    {
                        try
                        {
                            // Both conditions are tested again inside the dispatched delegate
                            // before the panel is hidden.
                            if (!string.IsNullOrWhiteSpace(txtSearch.Text))
                            {
                                if (PanelAutoComplete.Visibility == System.Windows.Visibility.Visible)
                                {
                                    PanelAutoComplete.Visibility = System.Windows.Visibility.Hidden;
                                    // Leaving the box with suggestions open closes the panel and
                                    // runs btnSearchDown_click with null arguments.
                                    btnSearchDown_click(null, null);
                                    TreeViewItemRequestBringIntoView(null, null);
                                    // GetTreeViewItem is called for the current hit only when
                                    // lstSearchedItems has entries.
                                    if (lstSearchedItems.Count > 0)
                                    {
                                        var currentItem = GetTreeViewItem(treeView1, currentsearchindex, true);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }
                    }));
            }
        }

        /// <summary>
        /// Expand All of the Parents Tree View Item
        /// </summary>
        /// <param name="target"></param>
        private void ExpandAllParents(VEItemUI target)
        {
            try
            {
                // Iterates RootItems directly and stops at the first root for which NeedToBeExpand
                // returns true; exceptions are traced and ignored.
                foreach (VETreeviewItem child in RootItems)
                {
                    if (NeedToBeExpand(target, child))
                        break;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
