/*
 * Handles the tree view's tooltip, mouse, keyboard, context-menu and search-box events for
 * UCTreeView. Tooltips are filled lazily. Text already cached on the item is reused; otherwise the
 * engine is queried on a worker thread and the result is sent back through the captured UI
 * dispatcher. The search box keeps a highlight index, iCnt, into SearchItemCollection: the preview
 * key handler moves it with Up and Down, and the key-down handler uses it on Enter to expand,
 * select and scroll to the chosen item, then resets it to -1. The context menu is cleared and
 * rebuilt on every opening from the controller's macro groups, commands, open panels and user
 * rights. The mouse and key handlers also ask the feature-tour navigator whether a tour is
 * running, and if so they block or restrict interaction with the tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.UI.UIHelper;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.Engine.Tools;
using System.Windows.Controls.Primitives;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using Talmerex.VisualExpert.UI.Model;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ThinkSharp.FeatureTouring.Navigation;
using DevExpress.Xpf.Editors;
using DevExpress.Mvvm.UI;


namespace Talmerex.VisualExpert.UI.UserControls
{
    /// <summary>
    /// Interaction logic for UCTreeview.xaml
    /// this class contain all treeview navigation related methods and events .
    /// </summary>
    public partial class UCTreeView : UserControl, INotifyPropertyChanged
    {
        #region Method

        #region Events
        #region Tooltip Loding
        /// <summary>
        /// The method handles  the tool tip opening for the element and load it if it is
        /// </summary>
        /// <param name="sender">the sender list box</param>
        /// <param name="e">the event argument</param>
        private void VeItemLoading_ToolTipOpening(object sender, ToolTipEventArgs e) {
            // The handler only acts when the event source is a FrameworkElement whose DataContext
            // is an IVEUIElement. Any other element returns here and keeps whatever tooltip it
            // already has.
            if (!(e.Source is FrameworkElement uiElement))
                return;

            if (!(uiElement.DataContext is IVEUIElement veItem))
                return;

            // A non-empty ToolTip on the item is text cached by an earlier opening (see the worker
            // task below), so that path needs no engine call.
            if (!string.IsNullOrEmpty(veItem.ToolTip))
            {
                // The cached text is applied only when the element has no tooltip yet or still
                // shows the shared placeholder constantTooltip. An element that already holds a
                // different tooltip object keeps it.
                if (uiElement.ToolTip == null || this.constantTooltip == uiElement.ToolTip) {
                    try
                    {
                        // A failure while assigning the tooltip is written to the trace instead of
                        // escaping from the routed event handler.
                        uiElement.ToolTip = veItem.ToolTip;
                    }
                    catch (Exception ex)
                    {
                        Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
                    }
                }
            }
            else
            {
                // The dispatcher is captured here, on the UI thread. Inside the task,
                // CurrentDispatcher would return a dispatcher for the worker thread, and uiElement
                // may only be touched from the thread that owns it.
                var dispacher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
                Task.Factory.StartNew(() =>
                {
                    // This runs on a pool thread. Storing the trimmed text back on veItem makes
                    // the next opening of the same item take the cached branch above, without
                    // another engine call.
                    var tooltip = Controller.Engine.Macro.GetInformation(veItem).ToolTip.Trim();
                    veItem.ToolTip = tooltip;
                    // BeginInvoke queues the assignment on the UI thread without waiting, so the
                    // tooltip text is set some time after the opening handler has already
                    // returned.
                    dispacher.BeginInvoke(new Action(delegate
                    {
                        try
                        {
                            uiElement.ToolTip = tooltip;
                        }
                        catch (Exception ex)
                        {
                            // A failure when applying the text on the UI thread is traced, because
                            // nothing awaits the queued delegate.
                            Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
                        }
                    }));
                });
            }
        }
        /// <summary>
        /// Loads the tool tip
        /// </summary>
        /// <param name="test"></param>
        private void LoadTooTip(object test)
        {
        }
        #endregion Tooltip Loding

        #region Next Item Before Previous Item and Search Events

        /// <summary>
        /// on click on search and main menu item.
        /// </summary>
        /// <param name="sender">sender control</param>
        /// <param name="e">event args</param>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The direction is chosen from the button's Name. "btnPrevious" steps back in history,
            // and any other Button wired to this handler steps forward. Senders that are not
            // Buttons do nothing.
            VETreeviewContainer newContainer = new VETreeviewContainer();
            if (sender != null && sender is Button)
            {
                string name = ((Control)sender).Name;
                if (name == "btnPrevious")
                    HistoryManager.PrevCmd.Execute();
                else
                    HistoryManager.NextCmd.Execute();
            }
        }
        /// <summary>
        /// search text box edit value changed.
        /// </summary>
        /// <param name="sender">sender control</param>
        /// <param name="e">event args</param>
        private void txtSearch_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Non-empty text swaps the search glyph for the clear button and shows the match
            // counter. Empty text restores the search glyph and hides the counter. Whitespace-only
            // text counts as non-empty here.
            if (!(string.IsNullOrEmpty(txtSearch.Text)))
            {
                btnSearch.Visibility = Visibility.Collapsed;
                btnClear.Visibility = Visibility.Visible;
                txtCurrentItemSequenceStatus.Visibility = Visibility.Visible;
            }
            else
            {
                btnSearch.Visibility = Visibility.Visible;
                btnClear.Visibility = Visibility.Collapsed;
                
                txtCurrentItemSequenceStatus.Visibility = Visibility.Collapsed;
                
            }
           

            // The enabled state of the up and down buttons is worked out from lstSearchedItems
            // right after this call.
            SearchInTreeview(txtSearch.Text);

            if (lstSearchedItems.Count > 0) {
                // With exactly one match there is no other match to step to, so both step buttons
                // are disabled. Two or more matches enable both.
                if (lstSearchedItems.Count == 1) {
                    btnSearchUp.IsEnabled = false;
                    btnSearchDown.IsEnabled = false;
                }
                else {
                    btnSearchUp.IsEnabled = true;
                    btnSearchDown.IsEnabled = true;
                }
            }
            else {

                btnSearchUp.IsEnabled = false;
                btnSearchDown.IsEnabled = false;

                // With no matches and real text, the counter shows the translated "of" format with
                // 0 for both arguments, drawn on this.brush. Empty or whitespace text leaves the
                // counter unset here.
                if (!string.IsNullOrWhiteSpace(this.txtSearch.Text)) {
                    this.txtCurrentItemSequenceStatus.Text = string.Format(Convert.ToString(TranslationManager.Instance.Translate("VEU_of")), 0, 0);
                    this.txtCurrentItemSequenceStatus.Background = (Brush)this.brush;
                    this.txtCurrentItemSequenceStatus.Visibility = Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// called when a treeviewitem is selected.
        /// </summary>
        /// <param name="sender">sender control</param>
        /// <param name="e">event args</param>
        private void treeView1_Selected(object sender, RoutedEventArgs e)
        {
            // The routed Selected event's OriginalSource is kept in Tag as the currently selected
            // container. The search Enter path also writes and reads treeView1.Tag the same way.
            treeView1.Tag = e.OriginalSource;
        }

        /// <summary>
        /// Loads the context menu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void treeView1_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            //Prevent opening of context menu while right panel (diagram view) is open
            if (IsDiagramViewPanel)
            {
                // Marking the event handled cancels the menu opening while the diagram panel is
                // shown.
                e.Handled = true;
                return;
            }

            //When product tour is running then don't show any item in left panel (treeview)
            if (FeatureTour.GetNavigator().AnyTourRunning(true))
            {
                e.Handled = true;
                return;
            }

            // The menu is rebuilt on every opening, so clearing it first prevents entries from
            // piling up. It also means each opening reflects the current macros, panels and
            // rights.
            CMTreeview.Items.Clear();

            #region add macro menu group items on top
            if (Controller.MacroGroups.Count > 0)
            {
                // Context-menu macros from all groups are listed first, in group order and then
                // item order. Macros without IsContextMenu are skipped.
                foreach (var macroGroup in Controller.MacroGroups)
                {
                    foreach (VEMacroUI macro in macroGroup.Items)
                    {
                        if (macro.Macro.IsContextMenu)
                        {
                            MenuItem menuItem = new MenuItem()
                            {
                                Header = macro.Macro.Name,
                                ToolTip = macro.Macro.Description
                            };

                            // A macro that has already run is shown disabled and gets no command.
                            // Otherwise its own command is bound.
                            if(!macro.IsExecuted)
                                menuItem.Command = macro.CustCommand;
                            else
                                menuItem.IsEnabled = false;

                            menuItem.Icon = new Image() { Source = macro.Macro.Image };
                                
                            // The parameter is copied only when one exists, so a macro without a
                            // parameter leaves the menu item's default in place.
                            if(macro.CommandParameter != null)
                            {
                                menuItem.CommandParameter = macro.CommandParameter;
                            }
                            
                            // The Tag keeps a link from the menu item back to its VEMacroUI.
                            menuItem.Tag = macro;
                            // Attach make menugroup item Command
                            CMTreeview.Items.Add(menuItem);
                        }
                    }
                   
                }
                // The separator is added whenever at least one macro group exists, even when no
                // macro in those groups qualified for the menu.
                Separator sss = new Separator();
                CMTreeview.Items.Add(sss);
            }

            #endregion

            #region add selection view 
            MenuItem mi = new MenuItem();
            mi.Header = TranslationManager.Instance.Translate("VEU_SelectionView");
            mi.ToolTip = TranslationManager.Instance.Translate("VEU_SelectionView");
            mi.Command = Controller.CmdCreateView;
            // This icon is fixed at 16 by 16, while the other icons below use the image's own
            // size.
            mi.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/Menus/View-Create View from Selection-16x16.png", UriKind.Relative)), Height = 16, Width = 16 };
            CMTreeview.Items.Add(mi);

            #endregion

            #region add shortlist view

            // FindAll returns a list even when nothing matches, so an empty result just means no
            // shortlist panels exist.
            List<UCTreeViewPanel> lstUCTreeViewPanels = Controller.TreeViewManager.GetAllTreeviewPanels().FindAll(X => X.PanelType == UCTreeViewPanelType.ShortList);

            bool isShortListOpen = false;

            if (lstUCTreeViewPanels != null && lstUCTreeViewPanels.Count > 0) {
                foreach (UCTreeViewPanel uCTreeViewPanel in lstUCTreeViewPanels) {
                    if (uCTreeViewPanel.IsActive) {
                        isShortListOpen = true;
                        break;
                    }
                }
            }

            // "Add to short list" is offered only when no shortlist panel is active. For example,
            // with two shortlist panels where the second is active, the loop breaks on the second
            // and the entry is left out.
            if (!isShortListOpen) {
                MenuItem miSL = new MenuItem();
                miSL.Header = TranslationManager.Instance.Translate("VEU_AddtoShortList");
                miSL.ToolTip = TranslationManager.Instance.Translate("VEU_TooltipAddtoShortList");
                miSL.Command = CmdAddToSortlist;

                CMTreeview.Items.Add(miSL);
            }

            #endregion

            #region add export excel view 
            // The Excel entry is a submenu parent with no command; its two children carry the
            // export commands. Disabling the parent further down therefore blocks both export
            // choices.
            MenuItem miGExport = new MenuItem();
            miGExport.Header = TranslationManager.Instance.Translate("VEU_ExporttoExcel");
            miGExport.ToolTip = TranslationManager.Instance.Translate("VEU_ExporttoExcel");
            miGExport.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/Excel.png", UriKind.Relative)) };

            MenuItem miExportAll = new MenuItem();
            miExportAll.Header = TranslationManager.Instance.Translate("VEU_ExportallItems");
            miExportAll.ToolTip = TranslationManager.Instance.Translate("VEU_ExportallItems");
            miExportAll.Command = Controller.CmdExportView;
            miExportAll.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/Excel.png", UriKind.Relative)) };

            MenuItem miExportSelectedItems = new MenuItem();
            miExportSelectedItems.Header = TranslationManager.Instance.Translate("VEU_ExportSelectedItems");
            miExportSelectedItems.ToolTip = TranslationManager.Instance.Translate("VEU_ExportSelectedItems");
            miExportSelectedItems.Command = Controller.CmdExportSelectedItems;
            miExportSelectedItems.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/Excel.png", UriKind.Relative)) };

            miGExport.Items.Add(miExportAll);
            miGExport.Items.Add(miExportSelectedItems);
            CMTreeview.Items.Add(miGExport);
            #endregion

            #region add export html view 
            MenuItem miHTMLExport = new MenuItem();
            miHTMLExport.Header = TranslationManager.Instance.Translate("VEU_ExporttoHTML");
            miHTMLExport.ToolTip = TranslationManager.Instance.Translate("VEU_ExporttoHTML");
            miHTMLExport.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/HTML.png", UriKind.Relative)) };
            // The HTML parent is added to the menu before its children are attached. The children
            // still appear because they are added to the same Items collection that the menu
            // displays.
            CMTreeview.Items.Add(miHTMLExport);

            MenuItem miHTMLExportAll = new MenuItem();
            miHTMLExportAll.Header = TranslationManager.Instance.Translate("VEU_ExportallItems");
            miHTMLExportAll.ToolTip = TranslationManager.Instance.Translate("VEU_ExportallItems");
            miHTMLExportAll.Command = Controller.CmdExportViewtoHTML;
            miHTMLExportAll.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/HTML.png", UriKind.Relative)) };

            MenuItem miHTMLExportSelectedItems = new MenuItem();
            miHTMLExportSelectedItems.Header = TranslationManager.Instance.Translate("VEU_ExportSelectedItems");
            miHTMLExportSelectedItems.ToolTip = TranslationManager.Instance.Translate("VEU_ExportSelectedItems");
            miHTMLExportSelectedItems.Command = Controller.CmdExportSelectedItemstoHTML;
            miHTMLExportSelectedItems.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/HTML.png", UriKind.Relative)) };

            miHTMLExport.Items.Add(miHTMLExportAll);
            miHTMLExport.Items.Add(miHTMLExportSelectedItems);

            #endregion

            #region Add copy name
            MenuItem miCopyName = new MenuItem();
            miCopyName.Header = TranslationManager.Instance.Translate("VEU_CopyName");
            miCopyName.ToolTip = TranslationManager.Instance.Translate("VEU_CopyName");
            miCopyName.Command = Controller.CmdCopyName;
            CMTreeview.Items.Add(miCopyName);
            #endregion

            MenuItem miCollapseSelected = new MenuItem();
            miCollapseSelected.Header = TranslationManager.Instance.Translate("VEU_CollapseSelectedItems");
            miCollapseSelected.ToolTip = TranslationManager.Instance.Translate("VEU_CollapseSelectedItems");
            miCollapseSelected.Command = Controller.CmdCollapseSelectedItems;
            miCollapseSelected.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/Collapse icon.png", UriKind.Relative)) };
            CMTreeview.Items.Add(miCollapseSelected);

            MenuItem miSelectAllChildWithDefinations = new MenuItem();
            miSelectAllChildWithDefinations.Header = TranslationManager.Instance.Translate("VEU_SelectChildrensWithDefinition");
            miSelectAllChildWithDefinations.ToolTip = TranslationManager.Instance.Translate("VEU_SelectChildrensWithDefinition");
            miSelectAllChildWithDefinations.Command = Controller.CmdSelectAllChildWithDefinationsItem;
            miSelectAllChildWithDefinations.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/TreeView/selection_defination_16x16.png", UriKind.Relative)) };
            CMTreeview.Items.Add(miSelectAllChildWithDefinations);
            #region add refresh view
            // FirstOrDefault checks only the first Main panel. The refresh entry appears only when
            // that panel exists and is active.
            UCTreeViewPanel ucTreeViewPanelMainView = Controller.TreeViewManager.GetAllTreeviewPanels().FirstOrDefault(X => X.PanelType == UCTreeViewPanelType.Main);
            if (ucTreeViewPanelMainView != null && ucTreeViewPanelMainView.IsActive)
            {
                MenuItem miRefresh = new MenuItem();
                miRefresh.Header = TranslationManager.Instance.Translate("VEU_RefreshMainView");
                miRefresh.ToolTip = TranslationManager.Instance.Translate("VEU_RefreshMainView");
                miRefresh.Command = Controller.CmdRefreshView;
                miRefresh.Icon = new Image() { Source = new BitmapImage(new Uri("../Images/Menus/Home_toolbar.png", UriKind.Relative)) };
                CMTreeview.Items.Add(miRefresh);
            }
            #endregion

            //disable the export menus when the user has no export rights
            if (!Controller.Engine.Rights.CanExport && !Controller.Engine.Rights.IsOwner)
            {
                // Both export submenus are disabled only when the user has neither the export
                // right nor ownership. Either one of them keeps exports enabled.
                miGExport.IsEnabled = miHTMLExport.IsEnabled = false;
            }

            // do scroll trigger
            ScrollTreeview();

        }

		/// <summary>
        /// Event handler, need to call the clear of selections before select new items
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event args</param>
        private void treeView1_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // A right-click looks up the object under the pointer and treats it as a VEItemUI data
            // item. Anything else leaves the selection as it is.
            if (e.ChangedButton == MouseButton.Right)
         
            {
                object item = treeView1.GetObjectAtPoint<TreeViewItem>(e.GetPosition(treeView1));

                if (item != null && item is VEItemUI)
                {
                    VEItemUIComparer veItemUIComparer = new VEItemUIComparer();

                    // The selection is reset only when the clicked item is not already selected
                    // (compared with VEItemUIComparer) and Ctrl is not held. Right-clicking inside
                    // a multi-selection therefore keeps the whole selection for the menu, and Ctrl
                    // plus right-click adds the item to it.
                    if (!VeItemsSeleted.Contains((VEItemUI)item, veItemUIComparer) && !Keyboard.Modifiers.HasFlag(ModifierKeys.Control))
                    {
                        VeItemsSeletedReset();
                    }
                }

                if (item != null && item is VEItemUI)
                {
                    ((VEItemUI)item).IsSelected = true;
                }
            }




            // With no tour running, the base preview handling runs and the method ends. The tour
            // checks below apply only during a tour.
            if (!FeatureTour.GetNavigator().AnyTourRunning(true))
            {
                base.OnPreviewMouseDown(e);
                return;
            }

            // During a tour, a click over a tree element is allowed only when the navigator
            // accepts that element as the next step's target. A click over empty tree space falls
            // through to the base handling.
            var item1 = treeView1.GetObjectAtPoint<TreeViewItem>(e.GetPosition(treeView1));
            if (item1 != null)
            {
                var navigator = FeatureTour.GetNavigator();

                //Get the element which is currently being added, like in product tour
                //Once user has clicked on learn button, that time user can select element to learn. Otherwise
                //user is clicking randomly on element then prevent this.

                if (!navigator.GetCurrentTourNavigator().IsValidNextStepElement(item1))
                {
                    // Handling the tunneling preview event stops the mouse-down before the tree
                    // acts on it, so an element that is not the tour's next step cannot be
                    // selected.
                    e.Handled = true;
                    return;
                }
            }


            base.OnPreviewMouseDown(e);
        }

        /// <summary>
        /// Event trigerred when user presses a key in treeview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            //When product tour is running then don't respond key press on left panel (treeview)
            if (FeatureTour.GetNavigator().AnyTourRunning(true))
            {
                // Every key is swallowed while a tour runs, so the tree's own keyboard navigation
                // is blocked as well.
                e.Handled = true;
                return;
            }

            // Ctrl+Up and Ctrl+Down step through the search matches, and the event is handled so
            // the tree does not also move its selection. The modifiers must be exactly Ctrl, so
            // Ctrl+Shift does not match.
            if ((e.Key == Key.Up || e.Key == Key.Down) && Keyboard.Modifiers == ModifierKeys.Control)
            {
                if (e.Key == Key.Up && Keyboard.Modifiers == ModifierKeys.Control)
                {
                    MoveSearchedItemUp();
                    e.Handled = true;
                }
                if (e.Key == Key.Down && Keyboard.Modifiers == ModifierKeys.Control)
                {
                    MoveSearchedItemDown();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// key down event of treeview.
        /// </summary>
        /// <param name="sender">sender item</param>
        /// <param name="e">event args</param>
        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                    // A VECursorSelected is created with the wait cursor and disposed when this
                    // block exits, including through the early returns inside it.
                    using (VECursorSelected gg = new VECursorSelected(Cursors.Wait))
                    {
                        // For Enter, exactly Ctrl+Shift steps to the previous match and exactly
                        // Ctrl steps to the next. Plain Enter, or any other modifier combination,
                        // runs the default macros.
                        if (e.Key == Key.Enter)
                        {
                            //move searched item up
                            if (Keyboard.Modifiers == (ModifierKeys.Control | ModifierKeys.Shift))
                            {
                                MoveSearchedItemUp();
                                return;
                            }

                            //move searched item down
                            if (Keyboard.Modifiers == ModifierKeys.Control)
                            {
                                MoveSearchedItemDown();
                                return;
                            }

                            ExecuteDefaultMacros();
                        }
                        else if (e.Key == Key.Delete)
                        {
                            // Deleting is allowed only in the main view; any other view shows an
                            // informational message instead.
                            if (Controller.IsMainview())
                            {
                                // RemoveItem is called once for each selected item, in list order.
                                // An empty selection removes nothing, but focus still returns to
                                // the tree.
                                List<VEItemUI> oldItems = VeItemsSeleted;
                                if (0 < oldItems.Count)
                                {
                                    foreach (VEItemUI item in oldItems)
                                    {
                                        RemoveItem(item);
                                    }
                                }
                                //get the next item
                               if (nextItemAfterRemovedItem != null)
                               {
                                    // When a follow-up item was recorded, selection moves to it
                                    // and the delete flag is cleared. Focus goes back to the tree
                                    // so that further keys reach it.
                                    SetNextSelectedItemAfterDeleteItem(treeView1);
                                    isDeletedKeyPressed = false;
                                }
                                treeView1.Focus();
                            }
                            else
                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_DeleteFromMainView").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Asterisk);
                        }
                        else if (e.Key == Key.C && Keyboard.Modifiers == ModifierKeys.Control)
                        {
                            // Only the first selected item's name is copied. A null or empty
                            // selection shows an error message instead of touching the clipboard.
                            if (VeItemsSeleted != null && VeItemsSeleted.Count > 0)
                                Clipboard.SetText(VeItemsSeleted[0].Name);
                            else
                                MessageBox.Show(TranslationManager.Instance.Translate("VEU_SelectItem").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                        else if ((e.Key == Key.D0 || e.Key == Key.NumPad0) && Keyboard.Modifiers == ModifierKeys.Control)
                        {
                            //Reset scale factor for Treeview
                            treeviewScale = 1;
                            // Ctrl+0 on either the main row or the numeric keypad resets the zoom
                            // factor to 1 and reapplies it.
                            ScaleTreeView(treeviewScale);
                        }
                    }
            }
            catch (Exception ex)
            {
               // A failure in any key action is traced rather than passed on to the dispatcher.
               Talmerex.VisualExpert.Engine.Tools.VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// key down in textsearch
        /// </summary>
        /// <param name="sender">sender of the control</param>
        /// <param name="e">event arguments</param>
        private void txtSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            //if return has pressed on enter
            if (Keyboard.IsKeyDown(Key.Enter))
            {
                //for the case of the case of item in the searchbox
                if (iCnt < 0)
                {
                    //check for items are available
                    if (SearchItemCollection.Count > 0 && PanelAutoComplete.Visibility == Visibility.Visible && !string.IsNullOrEmpty(txtSearch.Text))
                    {
                        //when enter hits please navigate to the item
                        NavigateTreeviewItemsBasedOnCurrentSearchIndex();
                        // With no highlighted row (iCnt below 0), Enter navigates only when the
                        // dropdown is visible, holds suggestions and the box has text. The trimmed
                        // text is then stored as a search value.
                        StoreSearchValue(txtSearch.Text.Trim());

                        //close the dropdown
                        Dispatcher.Invoke(new Action(() =>
                        {
                            // Invoke from the UI thread runs synchronously, so the dropdown is
                            // closed and focus is moved to the tree within the focus scope of
                            // Controller before the handler returns.
                            PanelAutoComplete.Visibility = Visibility.Collapsed;
                            //set the focus in the tree
                            System.Windows.Input.FocusManager.SetFocusedElement(Controller, treeView1);
                        }));
                    }
                }
                else
                {
                    //store the seaarched text
                    if (!string.IsNullOrWhiteSpace(SearchItemCollection[iCnt].NameDisplay))
                        StoreSearchValue(SearchItemCollection[iCnt].NameDisplay);

                    //for trace
                    if (SearchItemCollection[iCnt].DisplayIcon == Common.Model.VEDisplayIconType.VETraceLevelVerbose)
                    {
                        //set the search vax value and select it
                        txtSearch.Text = SearchItemCollection[iCnt].NameDisplay;
                        // Entries with the verbose-trace icon act as plain text suggestions. The
                        // box takes their text and the suggestion list is emptied, and no tree
                        // item is selected.
                        SearchItemCollection.Clear();
                        DropdownListViewItemSetSelected();

                        //close the dropdown
                        Dispatcher.Invoke(new Action(() =>
                        {
                            PanelAutoComplete.Visibility = Visibility.Collapsed;
                        }));
                        // Setting iCnt back to -1 means "no highlighted row". This matters because
                        // the collection was just cleared, and a later Enter must not index into
                        // it.
                        iCnt = -1;

                        System.Windows.Input.FocusManager.SetFocusedElement(Controller, treeView1);
                    }
                    else
                    {
                        //check for the veitem
                        VEItemUI veitemui = SearchItemCollection[iCnt];
                        //expand all the parent items of the selected vitemui in the dropdown list.
                        ExpandAllParents(veitemui);

                        //get if any treeviewItem is already availabel
                        TreeViewItem treeViewItem = GetTreeViewItem(treeView1, SearchItemCollection[iCnt], true);

                        //if its avaialable navigate to its treeviewItem
                        if (treeViewItem != null)
                        {
                            //show the treeviewItem child items
                            ItemsPresenter itempresenter = treeViewItem.Template.FindName("ChildrenItems", treeViewItem) as ItemsPresenter;
                            // The children presenter is found only when the item's template has
                            // been applied. If it is missing, selection is skipped and the second
                            // bring-into-view call below is left to reach the item.
                            if (itempresenter != null)
                            {
                                treeView1.Tag = treeViewItem;
                                // The container stored in Tag is selected only while the tree has
                                // root items.
                                if (RootItems.Count > 0)
                                {
                                    TreeViewItem treeviewItemSelected = treeView1.Tag as TreeViewItem;
                                    if (treeviewItemSelected != null)
                                    {
                                        treeviewItemSelected.IsSelected = true;
                                        // Keep track of control for later null check
                                        ItemsControl parentContainer = ItemsControl.ItemsControlFromItemContainer(treeviewItemSelected);
                                        // ParentItem is recorded only for nested items. A root
                                        // item's container is the TreeView itself, so ParentItem
                                        // keeps its previous value in that case.
                                        if (parentContainer != null)
                                            if (!(parentContainer is TreeView)) ParentItem = parentContainer as TreeViewItem;
                                        //Bring the TreeviewItem Into View
                                        TreeViewItemRequestBringIntoView(null, null);
                                    }
                                }
                            }
                        }

                        //if the selected items TreeViewItem is not available expand all the Parent items(root items)
                        //in the treview and bring the TreeViewItem into the Treeview.
                        //because before littile moment TreeViewItemRequestBringIntoView() function is already called once by this time item does not exist, so call it again now by this time it may be avaialable
                        TreeViewItemRequestBringIntoView(null, null);

                        //set the search vax value and select it
                        txtSearch.Text = SearchItemCollection[iCnt].NameDisplay;
                        //close the dropdown
                        Dispatcher.Invoke(new Action(() =>
                        {
                            // The text is set from SearchItemCollection[iCnt] before iCnt is
                            // reset, because the index is still needed to read the chosen entry.
                            PanelAutoComplete.Visibility = Visibility.Collapsed;
                        }));
                        //set the focus in the tree
                        System.Windows.Input.FocusManager.SetFocusedElement(Controller, treeView1);
                        // Resetting to -1 returns the box to the "no highlighted row" state, so
                        // the next Enter takes the first branch of this handler.
                        iCnt = -1;
                    }
                }
            }
            
        }

        /// <summary>
        /// key down in text search with preview event.
        /// </summary>
        /// <param name="sender">sender control</param>
        /// <param name="e">event args</param>
        private void txtSearch_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Up clears every highlight and then moves the index back one row. From row 0 or from
            // -1 it lands on -1, with nothing highlighted. For example, iCnt 2 becomes 1 and row 1
            // is highlighted, while iCnt 0 becomes -1.
            if (e.Key == Key.Up)
            {
                //compare to item in the row , just to get the selction currentstate
                foreach (VEItemUI veItemUI in SearchItemCollection)
                {
                    veItemUI.IsUpdown = false;
                }

                if (iCnt > 0)
                {
                    iCnt--;
                    SearchItemCollection[iCnt].IsUpdown = true;
                }
                else
                {
                    iCnt = -1;
                }
                // Handling the key keeps the caret in the search box from moving.
                e.Handled = true;
            }
            else if (e.Key == Key.Down)
            {

                //if any match is found make it selected and show it highlighted  
                if (SearchItemCollection.Count > iCnt + 1)
                {
                    // Down advances only when a further row exists. With 3 suggestions and iCnt 2,
                    // the test 3 > 3 fails and the highlight stays on the last row. From -1, the
                    // test 3 > 0 passes and row 0 is highlighted.
                    foreach (VEItemUI veItemUI in SearchItemCollection)
                    {
                        veItemUI.IsUpdown = false;
                    }
                    iCnt++;
                    SearchItemCollection[iCnt].IsUpdown = true;
                }
                // Down is handled even when the index does not move, so the caret never reacts to
                // it.
                e.Handled = true;
            }
            else if (e.Key == Key.Escape)
            {
                //close the search droplist when escape is pressed.
                Dispatcher.Invoke(new Action(() =>
                {
                    //close the dropdown
                    PanelAutoComplete.Visibility = Visibility.Collapsed;
                }));
            }
        }

        /// <summary>
        /// Opens the tool window in window
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                //Path section
                var path = DevExpress.Xpf.Core.Native.LayoutHelper.FindParentObject<System.Windows.Shapes.Path>(e.OriginalSource as Visual);

                // A double-click inside a Path shape is consumed here so the tree does not act on
                // it.
                if (path != null)
                {
                    e.Handled = true;
                    return;
                }

                //Scrollbar section
                var scrollBar = DevExpress.Xpf.Core.Native.LayoutHelper.FindParentObject<ScrollBar>(e.OriginalSource as Visual);

                // A double-click on a scrollbar, such as a fast click on its arrows, is consumed
                // so it is not treated as a double-click on an item.
                if (scrollBar != null)
                {
                    e.Handled = true;
                    return;
                }

                if (e.OriginalSource is DependencyObject originalSource)
                {
                    // The visual parents are searched for a UCDiagramControl. A double-click
                    // inside an embedded diagram is consumed here, and a double-click anywhere
                    // else passes on unhandled.
                    var diagramControl = LayoutTreeHelper.GetVisualParents(originalSource).OfType<UCDiagramControl>().FirstOrDefault();

                    if (diagramControl != null)
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while walking the visual tree is traced, and the event is left
                // unhandled.
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion
        #endregion Events


        #endregion Method
    }
}
