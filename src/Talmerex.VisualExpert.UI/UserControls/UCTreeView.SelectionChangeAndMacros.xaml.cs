/*
 * Wires the tree view's mouse gestures (side buttons for history, middle-click and Ctrl+wheel for
 * zoom) and refreshes the selected results, tour step and source display when the selection
 * changes. Double-click toggles the default macros of the selected items, queuing each execution
 * or unload on a thread-pool work item. ExecuteMacros sets IsExecuted on the macros it queues, and
 * UnloadMacros later uses that flag to pick which macros to unload. Further public methods look up
 * macros in MacrosGroups, run macros for tours, or apply a selection; the selection setters defer
 * their work through the Dispatcher at Loaded priority.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Views;
using Talmerex.VisualExpert.Common;
using System.Diagnostics;
using Talmerex.VisualExpert.UI.Touring;
using ThinkSharp.FeatureTouring;
using DevExpress.Mvvm.UI;
using System.Windows.Documents;
using System.Threading;
using DevExpress.Xpf.NavBar;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTreeView.xaml
    /// </summary>
    public partial class UCTreeView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// The side buttons map to history navigation, but only when the history manager says a
        /// step in that direction exists. The middle button resets the zoom.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.XButton1)
            {
                if (HistoryManager.CanGoPrev())
                {
                    HistoryManager.PrevCmd.Execute();
                }
            }
            else if (e.ChangedButton == MouseButton.XButton2)
            {
                if (HistoryManager.CanGoNext())
                {
                    HistoryManager.NextCmd.Execute();
                }
            }
            else if (e.ChangedButton == MouseButton.Middle)
            {
                // The field is reset as well as the transform, so the next Ctrl+wheel step starts
                // from 1 and not from the old zoom.
                treeviewScale = 1;
                ScaleTreeView(treeviewScale);
            }
        }

        /// <summary>
        /// Process the zoom level of the treeview.
        /// </summary>
        private void TreeView1_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Zoom applies only while a Ctrl key is held. Otherwise the wheel keeps its normal
            // scrolling, because the event is never marked handled.
            if (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl))
            {
                // One standard wheel notch has a Delta of 120, so it changes the scale by 0.12:
                // for example 1.0 becomes 1.12 scrolling up or 0.88 scrolling down. The result is
                // then clamped to the range 0.5 to 3.
                treeviewScale += e.Delta * 0.001;
                if (treeviewScale > 3) treeviewScale = 3;
                if (treeviewScale < 0.5) treeviewScale = 0.5;

                ScaleTreeView(treeviewScale);
            }

        }

        /// <summary>
        /// Function to set treeView in LayoutTransform
        /// </summary>
        private void ScaleTreeView(double treeviewScale)
        {
            try
            {
                // The scale goes on the ScrollContentPresenter inside the TreeView template, so
                // only the content is scaled. A LayoutTransform makes WPF re-measure the content,
                // so the scroll extents follow the zoom. If the template has not been applied yet,
                // no presenter is found and nothing changes.
                ScrollContentPresenter container = LayoutTreeHelper.GetVisualChildren(treeView1).OfType<ScrollContentPresenter>().FirstOrDefault();

                if (container != null)
                {
                    container.LayoutTransform = new ScaleTransform(treeviewScale, treeviewScale);
                }
            }
            catch (Exception ex)
            {
                // Failures are only traced, so a zoom problem never reaches the user.
                VETraceHelper.WriteException(ex);
            }
        }

        private void treeView1_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            OnTreeViewSelectedItemChanged(sender, e);
        }

        /// <summary>
        /// OnTreeview SelectedItem is Raised.
        /// </summary>
        private void OnTreeViewSelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            try
            {
                // NewValue is null when the selection is cleared, and then there is nothing to
                // refresh.
                if (e.NewValue == null)
                {
                    return;
                }

                // If the selected item of the treeview is macroitem then dont set the right panel with macros. for eg. User select the macro "Raw content" and open the new instance of application so that selection reset to the first item in the treeview.
                if (!(sender != null && !(((TreeView)sender).SelectedItem is VEItemMacroUI)) || IsLimitedResultItemSelected())
                {
                    // This branch runs when sender is null, when the selected node is a macro
                    // node, or when the trial-limit placeholder is selected. In those cases only
                    // the focused item is scrolled into view, and the right panel keeps its
                    // current macros.
                    this.TreeViewItemRequestBringIntoView(null, null);
                    return;
                }

                /*Check whether the deleted key pressed , if then dont bring the right panel with macro items(if user delete items should stay at the same place)*/
                if (isDeletedKeyPressed)
                {
                    // While a delete is in progress, the view only re-scrolls, so it stays where
                    // it was instead of reloading the macro panel.
                    this.TreeViewItemRequestBringIntoView(null, null);
                    return;
                }

                // With an empty tree there is no selection to process, and only Handled is reset.
                if (RootItems.Count > 0)
                {
                    // Tag is expected to hold the container of the focused item. When it does, and
                    // its parent container is a TreeViewItem rather than the TreeView root, that
                    // parent becomes ParentItem before the view scrolls.
                    TreeViewItem tree = treeView1.Tag as TreeViewItem;
                    /*If item focus changed bring item focus into view*/
                    if (tree != null)
                    {
                        ItemsControl parentItem = ItemsControl.ItemsControlFromItemContainer(tree);
                        if (parentItem != null)
                            if (!(parentItem is TreeView))
                                ParentItem = parentItem as TreeViewItem;
                        this.TreeViewItemRequestBringIntoView(null, null);
                    }

                    //--- Select and Deselect treeview item.
                    SelectDeselectTreeviewItem();

                    //remove all the limited results from the vemacrouigroup and put it in Selited results
                    List<VEItemUI> sel = VeItemsSeleted;
                    // Placeholder nodes that stand for "no result" are dropped, so they are never
                    // passed on as selected results.
                    sel.RemoveAll(X => X is Talmerex.VisualExpert.UI.Model.VEItemUINoResult);

                    // SetSeletedItemresult receives the filtered list. The checks that follow read
                    // VeItemsSeleted again.
                    this.SetSeletedItemresult(sel);

                    // The first selected item drives all three follow-ups: it is reported to the
                    // current feature tour as a manual step, the diagrams are reset, and its
                    // source code is displayed.
                    if (VeItemsSeleted.Count > 0)
                    {
                        IFeatureTourNavigator navigator = FeatureTour.GetNavigator();
                        navigator.GetCurrentTourNavigator().OnManualTourStepExecution(new TourNavigationData(VeItemsSeleted[0], this));
                        VEDiagramControl.ResetDiagramControl(DiagramControls);
                        Controller.UIManager.DisplaySouceCode(VeItemsSeleted[0]);
                    }
                }

                // Leaving Handled false lets the routed event continue to other handlers.
                e.Handled = false;
            }
            catch (Exception ex)
            {
                // Exceptions in the selection handler are logged to the message log with a
                // translated text instead of escaping the event handler.
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorSetSelectedItem").ToString(), ex);
            }
        }

        /// <summary>
        /// Dont display macro panel when this item selected.
        /// </summary>
        private bool IsLimitedResultItemSelected()
        {
            // The result starts as false and stays false on any exception, so on failure the
            // selection is processed normally.
            bool isLimited = false;
            try
            {
                if (treeView1.SelectedItem != null)
                {
                    if (treeView1.SelectedItem is VEItemUI)
                    {
                        VEItemUI veItemUI = treeView1.SelectedItem as VEItemUI;
                        // Only a VEItemUI whose ItemNodeType is LimitedResultForTrial counts as
                        // the limited-result item.
                        isLimited = veItemUI.ItemNodeType == ItemNodeType.LimitedResultForTrial;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return isLimited;
        }

        /// <summary>
        /// Handles the GotFocus event of the UserControl control.
        /// </summary>
        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // On focus, the shared back and forward buttons are rebound to this tree's history
            // commands, so they act on the tree view that got focus last.
            Controller.brGoForth.Command = HistoryManager.NextCmd;
            Controller.brGoBack.Command = HistoryManager.PrevCmd;
        }

        /// <summary>
        /// Set when double click on treeitem
        /// </summary>
        private void treeView1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                TreeView tree = (TreeView)sender;
                // The wait cursor object is disposed when the using block ends, including on the
                // early return and on exceptions.
                using (new VECursorSelected(Cursors.Wait))
                {
                    // Double-clicking a macro node inside the results does nothing.
                    if (tree.SelectedItem is VEItemMacroUI)
                    {
                        return;
                    }

                    if (tree.SelectedItem != null)
                    {
                        List<VEItemUI> lstItems = VeItemsSeleted.ToList();
                        bool b = lstItems.All(X => X.Children.ToList().Exists(a => a is VEItemMacroUI) == false);
                        // ExecuteDefaultMacros runs while the lock on itemobject is held, so other
                        // code locking the same object waits. Macro work is only queued here, so
                        // the lock covers the queuing and the unload set-up.
                        lock (this.itemobject)
                        {
                            this.ExecuteDefaultMacros();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorTreeViewClick").ToString(), ex);
            }
        }

        /// <summary>
        /// Execute default Macros.
        /// </summary>
        public void ExecuteDefaultMacros()
        {
            // This is a toggle. If no selected item has a macro child yet, the default macros are
            // executed; otherwise the executed macros are unloaded. So one double-click runs the
            // defaults and the next one removes their results. ToList takes a snapshot of the
            // selection.
            List<VEItemUI> lstItems = VeItemsSeleted.ToList();
            if (lstItems.All(X => X.Children.ToList().Exists(a => a is VEItemMacroUI) == false))
            {
                this.ExecuteMacros();
            }
            else
            {
                UnloadMacros(lstItems);
            }
            // The tree scrolls after either branch.
            this.ScrollTreeview();
        }

        /// <summary>
        /// Execute all Macros.
        /// </summary>
        private void ExecuteMacros()
        {
            // Each default macro is flagged IsExecuted before it is queued. This lets UnloadMacros
            // find it even while it is still running.
            List<VEMacroUI> lstmacros = new List<VEMacroUI>();
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    if (macro.Macro.IsDefaultExecution)
                    {
                        macro.IsExecuted = true;
                        lstmacros.Add(macro);
                    }
                }
            }

            // When no macro has default execution, nothing is queued.
            if (lstmacros.Count == 0)
                return;

            foreach (var tmpmacro in lstmacros)
            {
                // create a cancellation token for every macro execution
                tmpmacro.ResetCancelToken();
                // Each macro gets its own work item. The macros run in parallel with no fixed
                // completion order, and this method returns at once.
                ThreadPool.QueueUserWorkItem(new WaitCallback(this.ThreadPoolExecuteMacro), tmpmacro);
            }
        }

        /// <summary>
        /// execute macro in thread pool
        /// </summary>
        /// <param name="obj">target macro</param>
        private void ThreadPoolExecuteMacro(object obj)
        {
            // This runs on a thread-pool thread. The progress bar and cancel button are shown
            // before ExecuteMacro is called.
            VEMacroUI macro = obj as VEMacroUI;
            macro.ProgressBarVisibility = System.Windows.Visibility.Visible;
            macro.CancelMacroVisible = Visibility.Visible;
            var result = Controller.MacroManager.ExecuteMacro(macro, true);
            // When ExecuteMacro returns null, the method stops here, so it does not collapse the
            // indicators itself.
            if (result == null)
            {
                return;
            }

            // At this point result is non-null, so arguments and macro1 are always set and both
            // indicators are collapsed.
            var arguments = result != null ? new Tuple<VEItemUI, VEMacroUI>(result, macro) : null;
            VEMacroUI macro1 = arguments?.Item2;
            if (macro1 != null)
            {
                macro1.CancelMacroVisible = Visibility.Collapsed;
                macro1.ProgressBarVisibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Unload macro on tree items change
        /// </summary>
        private void UnloadMacros(List<VEItemUI> lstitems)
        {
            // Each selected item first has its children removed from the search collection, and
            // then all its macro result nodes are removed.
            lstitems.ForEach(
            X =>
                {
                    this.RemoveChildrenFromSearchCollection(X);
                    X.RemoveAllMacroUIs();
                });
            // Only the first selected item is passed to the unload work items, where its name and
            // icon label the history page.
            VEItemUI firstnode = lstitems.FirstOrDefault();
            Tuple<VEItemUI, VEMacroUI> arguments;

            List<VEMacroUI> lstmacros = new List<VEMacroUI>();
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    // The IsExecuted flag set by ExecuteMacros decides which macros get unloaded.
                    if (macro.IsExecuted)
                    {
                        lstmacros.Add(macro);
                    }
                }
            }
            if (lstmacros.Count == 0)
                return;

            foreach (VEMacroUI executedmacro in lstmacros)
            {
                if (executedmacro.IsExecuted)
                {
                    arguments = new Tuple<VEItemUI, VEMacroUI>(firstnode, executedmacro);
                    // One work item is queued per executed macro, and each one records its own
                    // history page.
                    ThreadPool.QueueUserWorkItem(new WaitCallback(this.ThreadPoolUnloadMacro), arguments);
                }
            }
        }

        /// <summary>
        /// unload the macro in thread pool
        /// </summary>
        /// <param name="obj">target macro with item associated</param>
        private void ThreadPoolUnloadMacro(object obj)
        {
            // This runs on a thread-pool thread. Dispatcher.Invoke is synchronous, so each UI step
            // finishes on the UI thread before the next statement runs, which keeps the steps in
            // order.
            Tuple<VEItemUI, VEMacroUI> arguments = obj as Tuple<VEItemUI, VEMacroUI>;
            VEMacroUI macro = arguments.Item2;

            macro.Dispatcher.Invoke(new Action(() =>
                {
                    macro.ProgressBarVisibility = Visibility.Visible;
                    macro.CancelMacroVisible = Visibility.Visible;
                }));

            macro.Dispatcher.Invoke(new Action(() =>
                {
                    // UnloadMacro is marshalled onto the UI thread, and this thread waits for it
                    // to complete.
                    Controller.MacroManager.UnloadMacro(macro);
                }));
            macro.CancelMacroVisible = Visibility.Collapsed;
            macro.ProgressBarVisibility = Visibility.Collapsed;

            VEItemUI node = arguments.Item1;
            string strName = "Undefine";
            // The "Undefine" default is always replaced by the node's name.
            strName = node.Name;

            UCTreeViewPanel treeviewPnl = Controller.TreeviewPnlActive;
            VETreeviewContainer objcontainer = null;
            macro.Dispatcher.Invoke(new Action(() =>
            {
                // GetContainer runs on the UI thread. objcontainer can be read right after the
                // call because Invoke has already completed.
                objcontainer = this.GetContainer();

            }));
            // If there is no container, or it has no roots, no history page is added and the
            // search is not re-run.
            if (objcontainer == null || objcontainer.Roots.Count() == 0)
                return;

            // The history entry's icon is looked up in VEItemUI.Images using the node's
            // DisplayIcon key.
            Uri uri = VEItemUI.Images[node.DisplayIcon].UriSource; //Get Image Uri
            macro.Dispatcher.Invoke(new Action(() =>
                {
                    // The page records the tree after the unload. Because every work item adds
                    // one, unloading three executed macros on a non-empty tree adds three pages.
                    HistoryManager.AddHistoryPage(objcontainer, strName, uri);
                }));

            macro.Dispatcher.Invoke((new Action(() =>
                {
                    // If search text is present, the search is re-applied so its hits reflect the
                    // tree after the unload, and keyboard focus returns to the tree.
                    if (!string.IsNullOrEmpty(txtSearch.Text))
                    {
                        this.SearchInTreeview(txtSearch.Text);
                        FocusManager.SetFocusedElement(Controller, treeView1);
                    }
                })));
        }

        /// <summary>
        /// Displays the registration window.
        /// </summary>
        private void btnRegister_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The registration window is modal and owned by the Controller window. ShowDialog
                // blocks until it closes.
                Registration win = new Registration(Controller);
                win.Owner = Controller;
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void btnOpenPerformanceTutorial_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tutorial page depends on VEEditionTools.Language. Three languages have their
                // own page, and any other language keeps the default.
                string tutorialUrl = "https://www.product.example/howto_performance";
                if (VEEditionTools.Language == VELanguage.SqlServer)
                {
                    tutorialUrl = "https://www.product.example/howto_performance_ts";
                }
                else if (VEEditionTools.Language == VELanguage.Pl_Sql)
                {
                    tutorialUrl = "https://www.product.example/howto_performance_pl";
                }
                else if (VEEditionTools.Language == VELanguage.PowerBuilder)
                {
                    tutorialUrl = "https://www.product.example/howto_performance_pb";
                }
                // The address is passed as an argument to explorer.exe, which hands it to the
                // shell to open.
                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo("explorer.exe", tutorialUrl);
                System.Diagnostics.Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #region INotifyPropertyChanged Support

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given property name. It does nothing when no handler is
        /// attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// this function is called from the CLI to execute set of Commands
        /// </summary>
        /// <param name="lstveItems">item on which commands need to be executed</param>
        /// <param name="defaultMacros">all the default commands to be executed</param>
        /// <returns>return set of commands of a selected item in the treeview</returns>
        public List<VEMacroUIGroup> GetMacrosForItems(List<VEItemUI> lstveItems, out List<VEMacroUI> defaultMacros)
        {
            List<VEMacroUIGroup> listmacros = new List<VEMacroUIGroup>();
            // defaultMacros is assigned before the try block, so the out parameter is always a
            // list, empty on every early or failing path.
            defaultMacros = new List<VEMacroUI>();
            try
            {
                listmacros.Clear();

                // When macros cannot run, the macro manager is given an empty group list, and
                // empty results are returned.
                if (!CanExecuteMacro)
                {
                    Controller.MacroManager.FillMacro(new List<VEMacroUIGroup>());
                    return listmacros;
                }

                // populate the macro group against the selected items in the treeview.
                List<VEMacroUIGroup> mGroups = Controller.MacroManager.PopulateMacroForSelectedItems(this, lstveItems);
                // Groups are returned in the order PopulateMacroForSelectedItems gives them.
                // defaultMacros is filtered from these same groups, so each default macro also
                // appears in the returned groups.
                listmacros.AddRange(mGroups);

                foreach (VEMacroUIGroup mGroup in mGroups)
                {
                    foreach (VEMacroUI item in mGroup.Items)
                    {
                        if (item.Macro.IsDefaultExecution)
                        {
                            defaultMacros.Add(item);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // Any exception is logged. The caller then gets whatever groups were added before
            // the failure, possibly none.
            return listmacros;
        }

        /// <summary>
        /// Sets the tree item as selected. To be called from CLI
        /// </summary>
        /// <param name="vEItemUI">item on which the macro needs to be executed</param>
        public void SetTreeItemAsSelected(VEItemUI vEItemUI)
        {
            // A null item is ignored.
            if (vEItemUI == null)
                return;
            // BeginInvoke queues the work at Loaded priority and returns at once, so the selection
            // is applied after this method returns.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action
                (() =>
                {
                    // The previous selection is cleared first, so the results show only this item.
                    this.VeItemsSeletedReset();
                    vEItemUI.IsSelected = true;

                    //Below are the limitations
                    //this method is called from the CLI. once the method is executed if the user again click on the node
                    // this method may conflict with SelectionChanged method call for the selected item. Need to check if there could be the scenario where the this method is ccalled from anywhere else in the UI

                    SetSeletedItemresult(new List<VEItemUI>() { vEItemUI });
                    Controller.UIManager.DisplaySouceCode(vEItemUI);
                }
            ));
        }

        /// <summary>
        /// Unlike the single-item overload, this one neither resets the previous selection nor sets
        /// IsSelected. It passes the list to SetSeletedItemresult and shows the source of the first
        /// element.
        /// </summary>
        public void SetTreeItemAsSelected(List<VEItemUI> selectedItems)
        {
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action
              (() =>
              {
                  this.SetSeletedItemresult(selectedItems);
                  Controller.UIManager.DisplaySouceCode(selectedItems[0]);
              }
          ));
        }
        public void SetTreeItemAsSelectedAndSetMacroContainerItem(VEItemUI vEItemUI, string targetElementId)
        {
            // Both operations are queued at the same Loaded priority, and the dispatcher runs
            // items of equal priority in queue order. So the selection is applied before the macro
            // container is searched.
            SetTreeItemAsSelected(vEItemUI);

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Loaded, new Action
            (() =>
            {
            // GetDefaultMacro returns null rather than an empty list. Otherwise the nav bar
            // container of the first default macro becomes the tour target, placed at TopCenter.
            List<VEMacroUI> veMacroUI = GetDefaultMacro();
            if (veMacroUI == null)
                return;

            VEMacroUI veMacro = veMacroUI.First();
            NavBarItemControl container = Talmerex.VisualExpert.UI.Touring.UIElementFinder.GetMacroContainer(Controller.navBar, veMacro);
             if (container != null)
                 {
                    Talmerex.VisualExpert.UI.Touring.UIElementFinder.SetTourTargetElement(container, targetElementId, Placement.TopCenter);
                }
            }
        ));

        }

        /// <summary>
        /// Gets the defauult macro(s) of the selected item. To be called from CLI
        /// </summary>
        public List<VEMacroUI> GetDefaultMacro()
        {
            //To get the Macros of groups
            List<VEMacroUI> macros = new List<VEMacroUI>();
            // Groups and their items are scanned in order. The method returns null, not an empty
            // list, when there are no default macros, so callers must check for null.
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    if (macro.Macro.IsDefaultExecution)
                    {
                        macros.Add(macro);
                    }
                }
            }
            if (macros.Count == 0)
                return null;
            else
                return macros;
        }

        /// <summary>
        /// Get the macro by it's display name. To be called from CLI
        /// </summary>
        /// <param name="macroName">DisplayName of the macro</param>
        /// <returns>returns the instances of the particular macro</returns>
        public VEMacroUI GetMacroByName(string macroName)
        {
            //To get the Macro of groups
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                // The first macro whose Macro.Name equals macroName, ignoring case, is returned.
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    if (macro.Macro.Name.Equals(macroName, StringComparison.OrdinalIgnoreCase))
                    {
                        return macro;
                    }
                }
            }
            return null;
        }

        /// <summary>
        ///  Get the macro by it's ID. To be called from CLI
        /// </summary>
        /// <param name="macroId">Command Id</param>
        /// <returns>return the instance of the Macro</returns>
        public VEMacroUI GetMacroById(string macroId)
        {
            //To get the Macro of groups
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    // The Id must match exactly, ignoring case. The owning group is expanded so
                    // the macro is visible.
                    if (macro.Macro.Id.Equals(macroId, StringComparison.OrdinalIgnoreCase))
                    {
                        if(!vEMacroUIGroup.IsExpanded) vEMacroUIGroup.IsExpanded = true;
                        return macro;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The match is by substring and is case-sensitive. For example, "Impact" matches an Id
        /// such as "RunImpactCheck" but not "runimpact". The first hit in group order wins, and its
        /// group is expanded.
        /// </summary>
        public VEMacroUI GetImpactAnalysisMacro(string macroId)
        {
            //To get the Macro of groups
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    if (macro.Macro.Id.Contains(macroId))
                    {
                        if (!vEMacroUIGroup.IsExpanded) vEMacroUIGroup.IsExpanded = true;
                        return macro;
                    }
                }
            }
            return null;
        }

        #region Tour related

        /// <summary>
        /// this function is used for tour execution. This function will not call the function that update feature tour number.
        /// </summary>
        /// <param name="AllTasksCompleted">call back function which will be called once all the macros are executed</param>
        public bool ExecuteDefaultMacrosForTour(Action<object> AllTasksCompleted)
        {
            // Always returns true, whether or not any macro ran.
            ExecuteMacrosForTour(AllTasksCompleted);
            this.ScrollTreeview();
            return true;
        }

        private void ExecuteMacrosForTour(Action<object> AllTasksCompleted)
        {
            List<VEMacroUI> lstmacros = new List<VEMacroUI>();
            foreach (VEMacroUIGroup vEMacroUIGroup in MacrosGroups)
            {
                foreach (VEMacroUI macro in vEMacroUIGroup.Items)
                {
                    // Unlike ExecuteMacros, this does not set IsExecuted. Macros start through
                    // MacroExecution rather than being queued on the thread pool.
                    if (macro.Macro.IsDefaultExecution)
                    {
                        lstmacros.Add(macro);
                    }
                }
            }

            if (lstmacros.Count == 0)
                return;

            //Call the function TourTask Manager before the actual macro is executed.
            TourTasksManager tourTasksManager = new TourTasksManager();
            // AllTasksCompleted is subscribed to the tasks manager's finish event, so a null
            // callback fails at this point.
            tourTasksManager.OnAllTasksFinished += AllTasksCompleted.Invoke;

            foreach (var tempMacro in lstmacros)
            {
                // Macros already flagged as executed are skipped.
                if (!tempMacro.IsExecuted)
                    tempMacro.MacroExecution();
            }
        }

        public bool ExecuteMacroForTour(Action<object> AllTasksCompleted, String macroName)
        {
            MacroExecutionForTour(AllTasksCompleted, macroName);
            this.ScrollTreeview();
            return true;
        }

        private void MacroExecutionForTour(Action<object> AllTasksCompleted, string macroName)
        {
            // macroName is matched against Macro.Id through GetMacroById, not against Name.
            VEMacroUI macro = GetMacroById(macroName);
            if (macro == null)
                return;

            //Call the function TourTask Manager before the actual macro is executed.
            TourTasksManager tourTasksManager = new TourTasksManager();
            tourTasksManager.OnAllTasksFinished += AllTasksCompleted.Invoke;

            // A macro that is already executed is not started again.
            if (!macro.IsExecuted)
                macro.MacroExecution();
        }
        #endregion

        #region ButtonEventHandler

        private void btnOpenMacroParameters_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The button's Tag must carry the VEItemUI. A non-Button sender throws, and the
                // exception is only traced.
                Button btn = sender as Button;
                VEItemUI item = btn.Tag as VEItemUI;

                if (item != null)
                {
                    // A new VEMacroUI wraps the item's Macro, only to open its parameter window.
                    VEMacroUI macroUI = new VEMacroUI(item.Macro, Controller);
                    Controller.MacroManager.ShowMacroParameterWindows(macroUI);    
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Link button from the X menu on the top and that is for PROD and PROG edition  
        private void btnBuyVisualExpert_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any failure while opening the purchase flow is only traced.
                Controller.ApplicationManager.BuyProduct();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void hypSettings_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // "GENERAL" selects the settings page that opens.
                Controller.CmdOpenSettings.Execute("GENERAL");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion Link button from the X menu on the top and that is for PROD and PROG edition

        private void hypNavigateToFirstNode_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Documents.Hyperlink hyperLink = sender as System.Windows.Documents.Hyperlink;
                if (hyperLink != null)
                {
                    // The hyperlink's DataContext is expected to be the macro node. Its
                    // RootMacroUIItem is the first result, which is scrolled into view.
                    VEItemMacroUI impactAnalysisMacroUI = hyperLink.DataContext as VEItemMacroUI;
                    VEItemMacroUI firstItemMacroUI = impactAnalysisMacroUI.RootMacroUIItem;
                    if (firstItemMacroUI != null)
                    {
                        TreeViewItem firstTreeViewItem = GetTreeViewItem(treeView1, firstItemMacroUI, true);
                        // If no container is found, the call throws and the exception is only
                        // traced.
                        firstTreeViewItem.BringIntoView();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void hypNavigateToLastNode_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                System.Windows.Documents.Hyperlink hyperLink = sender as System.Windows.Documents.Hyperlink;
                if (hyperLink != null)
                {
                    VEItemMacroUI impactAnalysisMacroUI = hyperLink.DataContext as VEItemMacroUI;
                    VETreeviewItem lastItemInTree = null;
                    // The last child of the macro node is used directly when it is itself a macro
                    // node. Otherwise the walk descends to the deepest last descendant.
                    VETreeviewItem lastRootNode = impactAnalysisMacroUI.Children.LastOrDefault();
                    if (lastRootNode is VEItemMacroUI)
                    {
                        lastItemInTree = lastRootNode;
                    }
                    else
                    {
                        lastItemInTree = GetLastItemInResult(lastRootNode);
                    }
                    if (lastItemInTree != null)
                    {
                        TreeViewItem lastTreeViewItem = GetTreeViewItem(treeView1, lastItemInTree, true);
                        // The container found for the last item is scrolled into view. A missing
                        // container throws, and the exception is only traced.
                        lastTreeViewItem.BringIntoView();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private VETreeviewItem GetLastItemInResult(VETreeviewItem lastRootNode)
        {
            VETreeviewItem lastItemInTreeView = null;
            try
            {
                // The recursion follows the last child downward and stops at a leaf or a
                // LimitedResult node, whose children are not followed. For example, with A having
                // children B and C, and C having D and E, the call on A returns E.
                if (lastRootNode.Children.Count > 0 && lastRootNode.ItemNodeType != ItemNodeType.LimitedResult)
                {
                    lastItemInTreeView = GetLastItemInResult(lastRootNode.Children.LastOrDefault());
                }
                else
                {
                    lastItemInTreeView = lastRootNode;
                }
            }
            catch (Exception ex)
            {
                // A null node throws when its Children are read. The exception is traced and null
                // is returned, so the caller scrolls nowhere.
                VETraceHelper.WriteException(ex);
            }
            return lastItemInTreeView;
        }
    }
}
