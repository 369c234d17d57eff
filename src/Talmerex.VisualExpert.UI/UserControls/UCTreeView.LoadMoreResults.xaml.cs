/*
 * Handles the hyperlinks and buttons shown inside result nodes of the tree: loading more or all
 * results of a macro node, opening a macro's parameter window, and opening the license tab of the
 * backstage view. The load handlers run a command on the macro view model taken from the
 * hyperlink's DataContext and then subscribe to its after-results event. That event's handler
 * re-expands selected nodes and re-applies the search box text. Each handler catches every
 * exception and writes it to the trace log instead of letting it leave the UI event.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    #region Imports

    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Controls.Ribbon;
    using System.Windows.Documents;
    using System.Windows.Threading;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Engine;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.Parser;
    using Talmerex.VisualExpert.UI;
    using Talmerex.VisualExpert.UI.Model;
    using Talmerex.VisualExpert.UI.UserControls;
    using Xceed.Wpf.Toolkit;
    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// Interaction logic for UCTreeView.xaml
    /// </summary>
    public partial class UCTreeView : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// hypLoadAllResultsOnMacro_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void hypLoadAllResultsOnMacro_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Hyperlink hyperlink = sender as Hyperlink;
                if (hyperlink != null)
                {
                    VEItemMacroUI vm = hyperlink.DataContext as VEItemMacroUI;
                    VETreeviewItem item = null;
                    // The last child decides the target: if it is itself a macro node it is used
                    // directly, otherwise GetLastItemInResult resolves an item from that last
                    // child.
                    VETreeviewItem lvi = vm.Children.LastOrDefault();
                    if (lvi is VEItemMacroUI)
                        item = lvi;
                    else
                        item = GetLastItemInResult(lvi);
                    if (item != null)
                    {
                        // The target node's container is looked up and scrolled into view before
                        // the command runs.
                        TreeViewItem TwItem = GetTreeViewItem(treeView1, item, true);
                        TwItem.BringIntoView();
                    }
                    
                    // Only a macro node is loaded; when the resolved item is of another type, the
                    // handler ends after scrolling.
                    if (item is VEItemMacroUI)
                    {
                        VEItemMacroUI newItem = (VEItemMacroUI)item;
                        newItem.LoadAllResultCMD.Execute(null);
                        // The handler is removed before it is added, so repeated clicks on the same
                        // node keep a single subscription.
                        newItem.OnAfterMoreResultAdded -= OnAfterMoreResultAdded;
                        newItem.OnAfterMoreResultAdded += new EventHandler<AfterMoreResultEventArgs>(OnAfterMoreResultAdded);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Raised by a macro node after it adds results; the node comes in the event args and is
        /// passed on for expansion.
        /// </summary>
        private void OnAfterMoreResultAdded(object sender, AfterMoreResultEventArgs e)
        {
            try
            {
                ExpandAllSelectedNodes(e.VEItemMacroUI);
                // Clearing the search box and restoring it registers two changes, where assigning
                // the same string alone would not. Anything reacting to the search text therefore
                // runs again over the new nodes.
                var x = txtSearch.Text;
                txtSearch.Text = string.Empty;
                txtSearch.Text = x;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs LoadMoreResultCMD on the clicked macro node itself, without the scrolling done by
        /// the load-all-on-macro link.
        /// </summary>
        private void hypLoadmoreresult_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Hyperlink hyperlink = sender as Hyperlink;
                if (hyperlink != null)
                {
                    VEItemMacroUI vm = hyperlink.DataContext as VEItemMacroUI;
                    vm.LoadMoreResultCMD.Execute(null);
                    // The node keeps a single subscription however often it is clicked.
                    vm.OnAfterMoreResultAdded -= OnAfterMoreResultAdded;
                    vm.OnAfterMoreResultAdded += new EventHandler<AfterMoreResultEventArgs>(OnAfterMoreResultAdded);

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Same as hypLoadmoreresult_Click, but runs LoadAllResultCMD on the clicked node.
        /// </summary>
        private void hypLoadallresults_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                Hyperlink hyperlink = sender as Hyperlink;
                if (hyperlink != null)
                {
                    VEItemMacroUI vm = hyperlink.DataContext as VEItemMacroUI;
                    vm.LoadAllResultCMD.Execute(null);
                    vm.OnAfterMoreResultAdded -= OnAfterMoreResultAdded;
                    vm.OnAfterMoreResultAdded += new EventHandler<AfterMoreResultEventArgs>(OnAfterMoreResultAdded);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// This methode to set and select item and bring it into view
        /// </summary>
        /// <param name="rootNode">rootNode</param>
        internal void SelectAndScrollToFirstElement(VEItemUI rootNode)
        {
            try
            {
                // ContainerFromItem finds only containers already generated for top-level items of
                // this tree, so a node that is nested or not yet realized yields null.
                var startingNode = treeView1.ItemContainerGenerator.ContainerFromItem(rootNode) as TreeViewItem;
                if (startingNode == null)
                {
                    // Fallback: reset the selection on the active tree view and try its own
                    // generator. If that also has no container, the method returns without
                    // focusing or selecting.
                    Controller.TreewiewActive.VeItemsSeletedReset();
                    startingNode = Controller.TreewiewActive.treeView1.ItemContainerGenerator.ContainerFromItem(rootNode) as TreeViewItem;
                    if (startingNode == null)
                    {
                        return;
                    }
                }

                // Focus is given to the container before the model item is marked selected.
                startingNode.Focus();
                SetTreeItemAsSelected(rootNode);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// this method is used to show macro paramaters selection window
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void hypMacroParameters_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                VEItemMacroUI item = ((FrameworkContentElement)sender).DataContext as VEItemMacroUI;
                if (item != null)
                {
                    // The macro's parent is selected before the window opens. The cast throws when
                    // the parent is not a VEItemUI, and that exception is caught by the outer
                    // handler.
                    VEItemUI tete = (VEItemUI)this.GetParent(item);
                    if (tete != null)
                    {
                        SetTreeItemAsSelected(tete);
                    }
                    // The window opens from a background task after about 100 ms, and
                    // Dispatcher.Invoke brings the work back to the UI thread for the controller
                    // calls. The selection made above is thus applied before the window appears.
                    Task.Run(() =>
                    {
                        Thread.Sleep(new TimeSpan(0, 0, 0, 0, 100));
                        this.Dispatcher.Invoke(DispatcherPriority.Normal, new System.Action(() =>
                        {
                            // This inner try is needed because the outer one has already returned
                            // by the time the dispatched action runs.
                            try
                            {
                                VEMacroUI tmpMacroUI = null;
                                // The macro is matched by Macro.Id across every group. The first
                                // match stops both loops, and no match means no window.
                                foreach (var grp in Controller.MacroGroups)
                                {
                                    foreach (VEMacroUI tmpItem in grp.Items)
                                    {
                                        if (tmpItem != null && tmpItem.Macro.Id == item.Macro.Id)
                                        {
                                            tmpMacroUI = tmpItem; break;
                                        }
                                    }
                                    if (tmpMacroUI != null)
                                        break;
                                }
                                if (tmpMacroUI != null)
                                    Controller.MacroManager.ShowMacroParameterWindows(tmpMacroUI);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }));
                    });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// This method to navigate to license info in options window
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">RoutedEventArgs</param>
        private void btnNaviagetToLicenseInfo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The info tab is selected before the backstage opens, so the backstage opens on
                // that tab, which then gets focus.
                Controller.backstageViewControl.SelectedTab = Controller.InfoUsertab;
                Controller.backstageViewControl.IsOpen = true;
                Controller.backstageViewControl.SelectedTab.Focus();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
    }
    #endregion
}
