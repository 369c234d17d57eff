/*
 * Locates the main-window elements that a feature tour step should point at and writes the tour's
 * element id and popup placement onto them through TourHelper. Tree-view lookups start from a root
 * item picked by its macro id. They prefer the user's current selection when it is of the wanted
 * kind, and otherwise descend through fixed child positions to a named or first suitable item. The
 * scrolling helpers and WaitForBackgroundProcess flush the WPF dispatcher between steps, so a
 * node's container exists and sits at its final position before it becomes a target. Ribbon,
 * toolbar and dock-panel helpers limit or restore what the user can reach during a tour.
 * SetLayoutPanels is called once at tour start, and the list it returns is later passed to
 * ReSetLayoutPanels.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.NavBar;
using DevExpress.Xpf.Ribbon;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Model;
using Talmerex.VisualExpert.UI.UserControls;
using ThinkSharp.FeatureTouring;
using ThinkSharp.FeatureTouring.Navigation;

namespace Talmerex.VisualExpert.UI.Touring
{
    /// <summary>
    /// Helper class for finding UI elements and setting the tour target element
    /// </summary>
    public static class UIElementFinder
    {
        /// <summary>
        /// Macro ids that GetTreeviewRootItemNameByMacroId compares, ignoring case, with the
        /// MacroId of each root item of a UCTreeView. The matching root's Name is then used to pick
        /// that root out of RootItems, so every category lookup below starts from one of these
        /// three roots.
        /// </summary>
        private const string DB_GETDATABASEROOTMACRO = "DB_GetDatabaseRoot";
        private const string PB_GETPOWERBUILDERROOTMACRO = "PB_GetPowerBuilderRoot";
        private const string GETPROJECTSMACRO = "GetProjects";

        /// <summary>
        /// Set TourTarget dependant property and the tour will use this information to set the tour target element.
        /// </summary>
        public static void SetTourTargetElement(UIElement uIElement, string elemetnId,
            Placement placement = Placement.AutomaticTopBottomLeftRight)
        {

            // The element id is written before the placement, and both setters also refresh the
            // visual element. The id is what a tour step names as its target, and the placement
            // decides which side of the element the step's popup prefers.
            TourHelper.SetElementIDAndUpdateVisualElement(uIElement, elemetnId);
            TourHelper.SetPlacementAndUpdateVisualElement(uIElement, placement);

        }

        /// <summary>
        /// Same marking as SetTourTargetElement, but it also forces IsEnabled to true so the user
        /// can act on the target during the step. Nothing in this class stores or restores the
        /// element's previous IsEnabled value.
        /// </summary>
        public static void SetTourTargetElementAndEnabled(UIElement uIElement, string elemetnId,
    Placement placement = Placement.AutomaticTopBottomLeftRight)
        {
            TourHelper.SetElementIDAndUpdateVisualElement(uIElement, elemetnId);
            TourHelper.SetPlacementAndUpdateVisualElement(uIElement, placement);
            EnabledControl(uIElement);
        }

        private static void EnabledControl(UIElement control)
        {
            control.IsEnabled = true;
        }

        /// <summary>
        /// Differs from SetTourTargetElement only in its default placement, AutomaticTopBottomTop,
        /// which every tree-node helper below relies on by not passing a placement.
        /// </summary>
        public static void SetTourTargetElementToTreeNode(UIElement uIElement, string elemetnId,
            Placement placement = Placement.AutomaticTopBottomTop)
        {
            SetTourTargetElement(uIElement, elemetnId, placement);
        }

        /// <summary>
        /// Marking alone affects only steps that resolve their target later. UpdateTourTarget(true)
        /// on the current tour navigator makes the step already on screen pick up the newly marked
        /// element.
        /// </summary>
        public static void SetAndUpdateTargetElement(UIElement uIElement, string elemetnId,
            Placement placement = Placement.AutomaticTopBottomTop)
        {
            SetTourTargetElement(uIElement, elemetnId, placement);
            FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
        }

        /// <summary>
        /// A bar item link is not itself a visual element, so the id and placement go on its
        /// LinkControl. False means there was no UIElement to mark and nothing was changed.
        /// </summary>
        public static bool SetTourTargetElement(BarItemLink barItemLink, string elemetnId,
            Placement placement = Placement.AutomaticTopBottomLeftRight)
        {
            var uIElement = barItemLink.LinkControl as UIElement;
            if (uIElement == null) return false;
            SetTourTargetElement(uIElement, elemetnId, placement);
            return true;
        }

        /// <summary>
        /// The bool from SetTourTargetElement is not checked, so the current navigator is asked to
        /// update its target even when the link had no control to mark.
        /// </summary>
        public static void SetAndUpdateTargetElement(BarItemLink barItemLink, string elemetnId,
            Placement placement = Placement.AutomaticTopBottomLeftRight)
        {
            SetTourTargetElement(barItemLink, elemetnId, placement);
            FeatureTour.GetNavigator().GetCurrentTourNavigator().UpdateTourTarget(true);
        }

        /// <summary>
        /// Each entry maps a bar item name (key) to a tour element id (value), and all entries are
        /// looked up on the single page pageName. Example:
        /// {"btnRun":"StepRun","btnStop":"StepStop"}, where btnStop is not on the page, marks
        /// btnRun and returns false. A null dictionary returns false and an empty one returns true.
        /// A link that is found but has no UIElement control still counts as success.
        /// </summary>
        public static bool SetTourTargetElement(Dictionary<string, string> barItemLinks, RibbonControl ribbonControl, string pageName,
            Placement placement = Placement.AutomaticTopBottomLeftRight)
        {
            if (barItemLinks == null) return false;
            bool setTargetsResult = true;
            foreach (var barItemLink in barItemLinks)
            {
                var barItemName = barItemLink.Key;
                var elemetnId = barItemLink.Value;
                var itemLink = FindBarItemLinkFromRibbonControl(ribbonControl, pageName, barItemName);
                if (itemLink != null)
                    SetTourTargetElement(itemLink, elemetnId, placement);
                else
                    setTargetsResult = false;
            }
            return setTargetsResult;
        }

        /// <summary>
        /// Selection happens even when setTourElementAndPlacement is false, and in that case the
        /// call ends there. Otherwise the node's container is fetched after selecting and scrolled
        /// into view by plain BringIntoView, which moves it only as far as needed. It is then
        /// marked with the tree-node placement, and no dispatcher flushes are done here.
        /// </summary>
        public static void SelectTreeViewItemAndSetTourTargetInternal(UCTreeView treeView, VETreeviewItem treeItem, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            if (treeItem == null) return;
            treeView.SetTreeItemAsSelected(treeItem as VEItemUI);
            if (!setTourElementAndPlacement) return;
            var treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, treeItem, true);
            if (treeViewItem == null) return;
            treeViewItem.BringIntoView();
            SetTourTargetElementToTreeNode(treeViewItem, targetedElementId);
        }
        /// <summary>
        /// Selects the node, then asks the scroll host to show a region a quarter of the tree's
        /// height below the item's top. This leaves the item nearer the middle than an edge. The
        /// item's position is measured afterwards, and if it ended above the visible top a plain
        /// BringIntoView corrects it.
        /// </summary>
        private static void SelectTreeViewItemAndSetTourTargetInternalBringIntoView(UCTreeView treeView, VETreeviewItem treeItem,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            if (treeItem == null) return;
            treeView.SetTreeItemAsSelected(treeItem as VEItemUI);
            if (!setTourElementAndPlacement) return;
            var treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, treeItem, true);
            if (treeViewItem == null) return;
            // Rect is in the item's own coordinates. Example: treeView1 is 400 high and the item
            // is 250 wide and 20 high, giving Rect(0, 100, 250, 20). Bringing that region into
            // view scrolls past the item's top by up to 100 pixels.
            var rect = new Rect(0, treeView.treeView1.ActualHeight / 4, treeViewItem.ActualWidth, treeViewItem.ActualHeight);
            treeViewItem.BringIntoView(rect);
            // TranslatePoint reads the current layout, so the dispatcher is flushed first. Without
            // the flush, the measured position would still be the one from before the scroll.
            WaitForBackgroundProcess(treeView.Dispatcher);
            var loc = treeViewItem.TranslatePoint(new Point(0, 0), treeView.treeView1);
            // A negative Y means the item's top lies above treeView1's top after the offset
            // request. The fallback BringIntoView scrolls just enough to show the whole item.
            if (loc.Y < 0)
            {
                treeViewItem.BringIntoView();
                WaitForBackgroundProcess(treeView.Dispatcher);
            }
            SetTourTargetElementToTreeNode(treeViewItem, targetedElementId);
        }

        /// <summary>
        /// Follows the same steps as SelectTreeViewItemAndSetTourTargetInternalBringIntoView but
        /// flushes the dispatcher twice more. The first flush comes right after selection, before
        /// containers are looked up, and the second comes after the target is marked, so the caller
        /// continues with layout settled.
        /// </summary>
        public static void SelectTreeViewItemAndSetTourTargetInternalBringIntoViewForMacroExecution(UCTreeView treeView,
    VETreeviewItem treeItem, string targetedElementId, bool setTourElementAndPlacement = true)
        {
            if (treeItem == null) return;
            treeView.SetTreeItemAsSelected(treeItem as VEItemUI);
            WaitForBackgroundProcess(treeView.Dispatcher);
            if (!setTourElementAndPlacement) return;
            var treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, treeItem, true);
            if (treeViewItem == null) return;
            var rect = new Rect(0, treeView.treeView1.ActualHeight / 4, treeViewItem.ActualWidth, treeViewItem.ActualHeight);
            treeViewItem.BringIntoView(rect);
            WaitForBackgroundProcess(treeView.Dispatcher);
            var loc = treeViewItem.TranslatePoint(new Point(0, 0), treeView.treeView1);
            if (loc.Y < 0)
            {
                treeViewItem.BringIntoView();
                WaitForBackgroundProcess(treeView.Dispatcher);
            }
            SetTourTargetElementToTreeNode(treeViewItem, targetedElementId);
            WaitForBackgroundProcess(treeView.Dispatcher);
        }

        /// <summary>
        /// Flushes the dispatcher before and after the select-and-scroll helper, so the container
        /// lookup sees a settled tree and the marked target has its final position when the tour
        /// next reads it. Its body is identical to SelectTreeViewItemAndSetTourTargetBringIntoView.
        /// </summary>
        public static void SelectTreeViewItemAndSetTourTarget(UCTreeView treeView, VETreeviewItem treeItem,
            string targetedElementId, bool setTourElementAndPlacement = true)
        {
            WaitForBackgroundProcess(treeView.Dispatcher);
            SelectTreeViewItemAndSetTourTargetInternalBringIntoView(treeView, treeItem, targetedElementId, setTourElementAndPlacement);
            WaitForBackgroundProcess(treeView.Dispatcher);
        }

        public static void SelectTreeViewItemAndSetTourTargetBringIntoView(UCTreeView treeView, VETreeviewItem treeItem,
         string targetedElementId, bool setTourElementAndPlacement = true)
        {
            WaitForBackgroundProcess(treeView.Dispatcher);
            SelectTreeViewItemAndSetTourTargetInternalBringIntoView(treeView, treeItem, targetedElementId, setTourElementAndPlacement);
            WaitForBackgroundProcess(treeView.Dispatcher);
        }

        /// <summary>
        /// Marks an already chosen node without changing the selection. A null tree view or item,
        /// or a node without a generated container, leaves everything unchanged.
        /// </summary>
        public static void SetTourTargetElementToTreeNode(UCTreeView treeView, VEItemUI treeItem, string targetedElementId)
        {
            if (treeItem == null || treeView== null) return;
            var treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, treeItem, true);
            if (treeViewItem == null) return;
            treeViewItem.BringIntoView();
            SetTourTargetElementToTreeNode(treeViewItem, targetedElementId);
        }

        /// <summary>
        /// Only the first entry of the tree's selection list counts, and the result is null when
        /// the list is empty.
        /// </summary>
        public static VEItemUI GetSelectedTreeviewItem(UCTreeView treeView)
        {
            if (treeView.VeItemsSeleted.Count>0)
            {
                return treeView.VeItemsSeleted.First();
            }
            return null;
        }

        /// <summary>
        /// Scrolls a node toward the upper-middle of the tree without selecting or marking it. The
        /// rect's size is clamped to the tree's viewport. Example: an item 500 wide in a tree 300
        /// wide gives a 300-wide rect, so the request cannot ask for more than fits.
        /// </summary>
        public static void SetTreeViewItemInToView(UCTreeView treeView, VETreeviewItem treeItem)
        {
            if (treeView == null || treeItem == null) return;
            WaitForBackgroundProcess(treeView.Dispatcher);
            var treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, treeItem,true);
            if (treeViewItem == null) return;
            var width = treeViewItem.ActualWidth;
            var height = treeViewItem.ActualHeight;
            if (width > treeView.treeView1.ActualWidth)
                width = treeView.treeView1.ActualWidth;
            if (height > treeView.treeView1.ActualHeight)
                height = treeView.treeView1.ActualHeight;
            // Same quarter-height offset as in the select helpers. For a tree 400 high, the
            // requested region starts 100 pixels below the item's top.
            var rect = new Rect(0, treeView.treeView1.ActualHeight / 4, width, height);
            treeViewItem.BringIntoView(rect);
            WaitForBackgroundProcess(treeView.Dispatcher);
            var loc = treeViewItem.TranslatePoint(new Point(0, 0), treeView.treeView1);
            // The X check is added here because an item wider than the viewport may be scrolled
            // sideways. If either coordinate is negative, a second request with a rect at the
            // item's own origin pulls its top-left corner back into view.
            if (loc.Y < 0 || loc.X < 0)
            {
                var rect1 = new Rect(0, 0, width, height);
                treeViewItem.BringIntoView(rect1);
                WaitForBackgroundProcess(treeView.Dispatcher);
            }
        }

        #region Treeview functions


        /// <summary>
        /// Finds the root whose macro id is GETPROJECTSMACRO, then picks one of its direct children
        /// whose type is in applicationType. Null is returned when that root or a matching child is
        /// missing.
        /// </summary>
        public static VETreeviewItem GetApplicationItem(UCTreeView treeView, bool getSelectedNode)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, GETPROJECTSMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            // The three item types treated as application nodes. The same list is repeated in
            // GetCodeRulesItem and GetCodeRulesItemWithResult, so a type added to one is not seen
            // by the others.
            var applicationType = new List<VEItemType>
                                      {
                                          VEItemType.WindowsApp,
                                          VEItemType.ClassStudioApp,
                                          VEItemType.QuanzarApp,
                                      };

            VETreeviewItem item = null;

            // With getSelectedNode, an application child that is itself selected wins. If none is
            // selected, or getSelectedNode is false, the loop below takes the first application
            // child in tree order and skips children that are not VEItemUI.
            if (getSelectedNode)
            {
                item = rootItem.Children
                            .FirstOrDefault(x => applicationType.Contains((x as VEItemUI).Type) && (x as VEItemUI).IsSelected);
            }

            if (item == null)
            {
                foreach (VETreeviewItem childitem in rootItem.Children)
                {
                    if (childitem is VEItemUI)
                    {
                        if (applicationType.Contains(((VEItemUI)childitem).Type))
                        {
                            item = childitem;
                            break;
                        }
                    }
                }
            }
            return item;
        }
        /// <summary>
        /// Locates the application child exactly as GetApplicationItem does. It then looks only
        /// under that application's first child and returns the first of that child's children that
        /// VEItemsHelper.IsCodeRuleItem accepts. With the default getSelectedNode of false, the
        /// first application in tree order is used even when another is selected.
        /// </summary>
        public static VETreeviewItem GetCodeRulesItem(UCTreeView treeView, bool getSelectedNode = false)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, GETPROJECTSMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var applicationType = new List<VEItemType>
                                      {
                                          VEItemType.WindowsApp,
                                          VEItemType.ClassStudioApp,
                                          VEItemType.QuanzarApp,
                                      };

            VETreeviewItem item = null;

            if (getSelectedNode)
            {
                item = rootItem.Children
                            .FirstOrDefault(x => applicationType.Contains((x as VEItemUI).Type) && (x as VEItemUI).IsSelected);
            }

            if (item == null)
            {
                foreach (VETreeviewItem childitem in rootItem.Children)
                {
                    if (childitem is VEItemUI)
                    {
                        if (applicationType.Contains(((VEItemUI)childitem).Type))
                        {
                            item = childitem;
                            break;
                        }
                    }
                }
            }

            // An application without children has nowhere to hold code rules, so null is returned
            // before Children[0] is read.
            if (item == null || item.Children.Count <= 0) return null;
            var tmpVetreeItem = item.Children.FirstOrDefault().Children
                    .FirstOrDefault(item1 => VEItemsHelper.IsCodeRuleItem(item1));
            if (tmpVetreeItem == null) return null;
            return tmpVetreeItem;
        }

        /// <summary>
        /// Same application lookup as GetCodeRulesItem, but a code rule qualifies only if
        /// VEItemsHelper.HasResult also accepts it. The search goes up to two levels deep under the
        /// application's first child.
        /// </summary>
        public static VETreeviewItem GetCodeRulesItemWithResult(UCTreeView treeView, bool getSelectedNode = false)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, GETPROJECTSMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var applicationType = new List<VEItemType>
                                      {
                                          VEItemType.WindowsApp,
                                          VEItemType.ClassStudioApp,
                                          VEItemType.QuanzarApp,
                                      };

            VETreeviewItem item = null;

            if (getSelectedNode)
            {
                item = rootItem.Children.FirstOrDefault(x => applicationType.Contains((x as VEItemUI).Type) && (x as VEItemUI).IsSelected);
            }

            if (item == null)
            {
                foreach (VETreeviewItem childitem in rootItem.Children)
                {
                    if (childitem is VEItemUI)
                    {
                        if (applicationType.Contains(((VEItemUI)childitem).Type))
                        {
                            item = childitem;
                            break;
                        }
                    }
                }
            }

            if (item == null || item.Children.Count <= 0) return null;

            // First pass: the direct children of the application's first child. Example path: App,
            // then its first child F, then rule R1 in F.Children, if R1 has a result.
            var tmpVetreeItem = item.Children.FirstOrDefault().Children.FirstOrDefault(item1 => VEItemsHelper.IsCodeRuleItem(item1) && VEItemsHelper.HasResult(item1));
            if (tmpVetreeItem == null)
            {
                // Second pass, one level deeper: the children of F's first child. Only that first
                // child is searched, so a rule with a result under F's second child is not found.
                tmpVetreeItem = item.Children.FirstOrDefault().Children.FirstOrDefault()?.Children.FirstOrDefault(item1 => VEItemsHelper.IsCodeRuleItem(item1) && VEItemsHelper.HasResult(item1));
                if (tmpVetreeItem == null) return null;
            }
            return tmpVetreeItem;
        }

        /// <summary>
        /// A selected code rule is returned without checking whether it has a result. Otherwise the
        /// search falls to GetCodeRulesItemWithResult, which prefers the selected application.
        /// </summary>
        public static VETreeviewItem FindCodeRuleItemWithResult(UCTreeView treeView, string codeRuleName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsCodeRuleItem(selected))
                return selected;
            var item = GetCodeRulesItemWithResult(treeView, true);
            if (item == null) return null;
            return item;
        }
        /// <summary>
        /// The tables category is the direct child of the DB_GETDATABASEROOTMACRO root that
        /// VEItemsHelper.IsTablesRootItem accepts. The individual tables sit one level further
        /// down, under that category's first child.
        /// </summary>
        public static VETreeviewItem GetTablesItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, DB_GETDATABASEROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var dbProvItem = rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsTablesRootItem(item));
            if (dbProvItem == null) return null;
            return dbProvItem;
        }

        /// <summary>
        /// Returns the database root itself rather than one of its categories. Null means no root
        /// with DB_GETDATABASEROOTMACRO precedes the first non-macro root item.
        /// </summary>
        public static VETreeviewItem GetDatabaseItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, DB_GETDATABASEROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            return rootItem;
        }

        /// <summary>
        /// Stored procedures are found like tables: the database root's child that
        /// IsStoredProceduresRootItem accepts.
        /// </summary>
        public static VETreeviewItem GetStoredProceduresItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, DB_GETDATABASEROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var dbProvItem = rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsStoredProceduresRootItem(item));
            if (dbProvItem == null) return null;
            return dbProvItem;
        }

        /// <summary>
        /// Replaces the current selection with items taken from the first level of tables.
        /// VEItemsHelper.GetItems is asked for a count of 3, and every item it returns is selected
        /// and collected. When there is no tables category, or it is empty, null is returned before
        /// the selection is reset, so the selection stays as it was.
        /// </summary>
        public static List<VEItemUI> SelectNonVirtualThreeTables(UCTreeView treeView)
        {
            var item = GetTablesItem(treeView);
            if (item == null) return null;
            if (item.Children.Count <= 0) return null;

            // The selection is cleared before the new items are marked, so only the returned items
            // end up selected.
            treeView.VeItemsSeletedReset();
            List<VEItemUI> result = new List<VEItemUI>();

            // Tables live under the category's first child. The same Children[0].Children step is
            // used by every GetSelected* fallback below.
            var ss = VEItemsHelper.GetItems(item.Children[0].Children, 3);
            foreach (VETreeviewItem table in ss)
            {
                var t = table as VEItemUI;
                t.IsSelected = true;
                result.Add(t);
            }
            return result;
        }

        /// <summary>
        /// The PBL category is the child of the root found by PB_GETPOWERBUILDERROOTMACRO that
        /// IsPBLSRootItem accepts. The data window, window, menu and user object categories below
        /// are found the same way, each with its own predicate.
        /// </summary>
        public static VETreeviewItem GetPBLSItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var dbProvItem = rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsPBLSRootItem(item));
            if (dbProvItem == null) return null;
            return dbProvItem;
        }

        /// <summary>
        /// Unlike its neighbours, this returns the FirstOrDefault result directly. The outcome is
        /// the same: null when no child is a data-windows category.
        /// </summary>
        public static VETreeviewItem GetDataWindowsItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            return rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsDataWindowsRootItem(item));
        }

        /// <summary>
        /// Order of preference: the current selection if it is one of the category items; then the
        /// data-windows category; if that is absent, the first existing category among Windows,
        /// UserObject, ApplicationObject, FunctionObject, Menu and PBL. elementType tells the
        /// caller which one was returned. When no macro root name is found, null is returned with
        /// elementType left as Unknown by IsDataWindowsOrRootItem.
        /// </summary>
        public static VETreeviewItem GetDataWindowsOrRootItem(UCTreeView treeView, out VETourUIElementType elementType)
        {
            var selectedItemType = IsDataWindowsOrRootItem(treeView, out elementType);
            if(selectedItemType != null)
            {
                return selectedItemType;
            }
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems.FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null)
            {
                elementType = VETourUIElementType.Unknown;
                return null;
            }

            var dataWindowsItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsDataWindowsRootItem(item));
            if (dataWindowsItem == null)
            {
                // Fallbacks are tried in a fixed order and the first existing category wins. For
                // example, a root holding only Menu and PBL categories returns Menu.
                var tmpVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsWindowsRootItem(item));
                if (tmpVETreeviewItem!= null)
                {
                    elementType = VETourUIElementType.Windows;
                    return tmpVETreeviewItem;
                }
                var userObjectVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsUserObjectRootItem(item));
                if (userObjectVETreeviewItem != null)
                {
                    elementType = VETourUIElementType.UserObject;
                    return userObjectVETreeviewItem;
                }
                var appObjectVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsApplicationObjectRootItem(item));
                if (appObjectVETreeviewItem != null)
                {
                    elementType = VETourUIElementType.ApplicationObject;
                    return appObjectVETreeviewItem;
                }
                var functionObjectVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsFunctionObjectRootItem(item));
                if (functionObjectVETreeviewItem != null)
                {
                    elementType = VETourUIElementType.FunctionObject;
                    return functionObjectVETreeviewItem;
                }
                var menuVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsMenuRootItem(item));
                if (menuVETreeviewItem != null)
                {
                    elementType = VETourUIElementType.Menu;
                    return menuVETreeviewItem;
                }
                var pblVETreeviewItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsPBLSRootItem(item));
                if (pblVETreeviewItem != null)
                {
                    elementType = VETourUIElementType.PBL;
                    return pblVETreeviewItem;
                }
            }
            elementType = VETourUIElementType.DataWindows;
            // Reached either when the data-windows category exists, which is searched again here,
            // or when no fallback category exists. In the second case the result is null while
            // elementType says DataWindows.
            var targetElement = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsDataWindowsRootItem(item));
            return targetElement;
        }
        /// <summary>
        /// Classifies only the first selected item, and the first predicate that matches decides
        /// the type. Despite the Is prefix, it returns the selected item itself, or null with
        /// Unknown when nothing is selected or the item is none of these categories.
        /// </summary>
        public static VETreeviewItem IsDataWindowsOrRootItem(UCTreeView treeView, out VETourUIElementType elementType)
        {
            var selectedItem = treeView.VeItemsSeleted.FirstOrDefault();
            if(selectedItem == null)
            {
                elementType = VETourUIElementType.Unknown;
                return null;
            }
            if(VEItemsHelper.IsDataWindowsRootItem(selectedItem))
            {
                elementType = VETourUIElementType.DataWindows;
                return selectedItem;
            }
             if(VEItemsHelper.IsWindowsRootItem(selectedItem))
            {
                elementType = VETourUIElementType.Windows;
                return selectedItem;
            }
             if(VEItemsHelper.IsUserObjectRootItem(selectedItem))
            {
                elementType = VETourUIElementType.UserObject;
                return selectedItem;
            }
             if(VEItemsHelper.IsApplicationObjectRootItem(selectedItem))
            {
                elementType = VETourUIElementType.ApplicationObject;
                return selectedItem;
            }
             if (VEItemsHelper.IsFunctionObjectRootItem(selectedItem))
             {
                 elementType = VETourUIElementType.FunctionObject;
                 return selectedItem;
             }
             if (VEItemsHelper.IsMenuRootItem(selectedItem))
            {
                elementType = VETourUIElementType.Menu;
                return selectedItem;
            }

            if (VEItemsHelper.IsPBLSRootItem(selectedItem))
            {
                elementType = VETourUIElementType.PBL;
                return selectedItem;
            }
            elementType = VETourUIElementType.Unknown;
            return null;
        }

        /// <summary>
        /// The projects root (GETPROJECTSMACRO) is searched for the child that IsPBProjectItem
        /// accepts. Variable and function lookups below start from this item.
        /// </summary>
        public static VETreeviewItem GetPBProjectItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, GETPROJECTSMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var pbProjectItem = rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsPBProjectItem(item));
            if (pbProjectItem == null) return null;
            return pbProjectItem;
        }

        /// <summary>
        /// Unlike GetPBProjectItem, it takes the projects root's first child whatever its kind.
        /// </summary>
        public static VETreeviewItem GetProjectItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, GETPROJECTSMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            return rootItem.Children
                    .FirstOrDefault();
        }

        /// <summary>
        /// The windows category is the PB_GETPOWERBUILDERROOTMACRO root's child accepted by
        /// IsWindowsRootItem. GetSelectedWindowItem descends from it.
        /// </summary>
        public static VETreeviewItem GetWindowsItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            var pbProjectElement = rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsWindowsRootItem(item));
            if (pbProjectElement == null) return null;
            return pbProjectElement;
        }

        public static VETreeviewItem GetMenusItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            return rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsMenuRootItem(item));
        }

        public static VETreeviewItem GetUserObjectsItem(UCTreeView treeView)
        {
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems
                .FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null) return null;
            return rootItem.Children
                    .FirstOrDefault(item => VEItemsHelper.IsUserObjectRootItem(item));
        }

        /// <summary>
        /// Same pattern as GetDataWindowsOrRootItem, with Windows preferred, then Menu, then
        /// UserObject. When none of the three categories exists, null is returned with elementType
        /// Unknown.
        /// </summary>
        public static VETreeviewItem GetWindowsOrMenusOrUserObjectsItem(UCTreeView treeView, out VETourUIElementType elementType)
        {
            var selectedItemType = IsWindowsOrMenusOrUserObjectsItem(treeView, out elementType);
            if (selectedItemType != null)
            {
                return selectedItemType;
            }
            var macroName = GetTreeviewRootItemNameByMacroId(treeView, PB_GETPOWERBUILDERROOTMACRO);
            if (string.IsNullOrEmpty(macroName)) return null;
            var rootItem = treeView.RootItems.FirstOrDefault(item => item.Name == macroName);
            if (rootItem == null)
            {
                elementType = VETourUIElementType.Unknown;
                return null;
            }
            var windowsItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsWindowsRootItem(item));
            if (windowsItem == null)
            {
                var menuItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsMenuRootItem(item));
                if (menuItem != null)
                {
                    elementType = VETourUIElementType.Menu;
                    return menuItem;
                }
                var userObjectItem = rootItem.Children.FirstOrDefault(item => VEItemsHelper.IsUserObjectRootItem(item));
                if (userObjectItem != null)
                {
                    elementType = VETourUIElementType.UserObject;
                    return userObjectItem;
                }
                elementType = VETourUIElementType.Unknown;
                return null;
            }
            elementType = VETourUIElementType.Windows;
            return windowsItem;
        }
        /// <summary>
        /// Uses the category predicates (IsWindowsRootItem and so on), so a selected individual
        /// window does not match here. IsSelectedWindowOrMenuOrUserObject checks individual objects
        /// instead.
        /// </summary>
        public static VETreeviewItem IsWindowsOrMenusOrUserObjectsItem(UCTreeView treeView, out VETourUIElementType elementType)
        {
            var selectedItem = treeView.VeItemsSeleted.FirstOrDefault();
            if (selectedItem == null)
            {
                elementType = VETourUIElementType.Unknown;
                return null;
            }
            if (VEItemsHelper.IsWindowsRootItem(selectedItem))
            {
                elementType = VETourUIElementType.Windows;
                return selectedItem;
            }
            if (VEItemsHelper.IsMenuRootItem(selectedItem))
            {
                elementType = VETourUIElementType.Menu;
                return selectedItem;
            }
            if (VEItemsHelper.IsUserObjectRootItem(selectedItem))
            {
                elementType = VETourUIElementType.UserObject;
                return selectedItem;
            }
            elementType = VETourUIElementType.Unknown;
            return null;
        }

        /// <summary>
        /// A selected table is returned as is, and tableName is then ignored. Otherwise the search
        /// runs under the tables category's first child: an item named tableName when given and
        /// found, else the first item VEItemsHelper.GetNonVirtualItem picks. The procedure, window,
        /// menu, user object and variable lookups below follow this same pattern.
        /// </summary>
        public static VETreeviewItem GetSelectedTableItem(UCTreeView treeView, string tableName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsTableItem(selected)) return selected;
            var dbProvItem = GetTablesItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            // Example: tableName "CUSTOMER" with no such item falls through to the non-virtual
            // fallback. Null or empty tableName skips the name search.
            if (!string.IsNullOrEmpty(tableName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, tableName);
                if (item1 != null) return item1;
            }
            // When there is no non-virtual item, this returns null even though the category has
            // children.
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        /// <summary>
        /// Same as GetSelectedTableItem up to the name search, but the fallback comes from
        /// VEItemsHelper.FindItemByExecutionTime.
        /// </summary>
        public static VETreeviewItem FindTableItemByExecutionTime(UCTreeView treeView, string tableName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsTableItem(selected)) return selected;
            var dbProvItem = GetTablesItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(tableName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, tableName);
                if (item1 != null) return item1;
            }
            VETreeviewItem tableWithdate;
            // When the helper's main result is null, its out value tableWithdate is returned
            // instead. That value may itself be null.
            var item = VEItemsHelper.FindItemByExecutionTime(dbProvItem.Children[0].Children, out tableWithdate);
            if (item == null)
            { 
              item = tableWithdate;
            }
            return item;
        }

        /// <summary>
        /// Starts from the table GetSelectedTableItem resolves and searches the children of that
        /// table's first child for a select statement with GetSelectItem. Null comes back when any
        /// level on the way is empty.
        /// </summary>
        public static VETreeviewItem GetRetrieveSelectItem(UCTreeView treeView)
        {
            var dbProvItem = GetSelectedTableItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (dbProvItem.Children[0].Children.Count <= 0) return null;
            var item = GetSelectItem(dbProvItem.Children[0].Children);
            if (item == null) return null;
            return item;
        }

        /// <summary>
        /// Walks the folders among the children of the rule's first child and skips nodes that are
        /// not folders. Each folder's search result overwrites item, so the last folder reached
        /// decides the result. A folder with no children ends the whole search with null at once.
        /// </summary>
        public static VETreeviewItem GetRetrieveSelectedCodeRuleItem(UCTreeView treeView)
        {
            var ruleItem = FindCodeRuleItemWithResult(treeView);
            if (ruleItem == null) return null;
            if (ruleItem.Children.Count <= 0) return null;
            if (ruleItem.Children[0].Children.Count <= 0) return null;
            VETreeviewItem item = null;
            foreach (var itemFolder in ruleItem.Children[0].Children)
            {
                if (itemFolder.ItemNodeType != ItemNodeType.IsFolder) continue;

                // An empty folder ends the method with null, even if an earlier folder had already
                // produced an item.
                if (itemFolder.Children.Count <= 0) return null;
                item = GetCodeRuleImpactedItem(itemFolder.Children);
            }

            if (item == null) return null;
            return item;
        }

        /// <summary>
        /// Depth-first search over VEItemUI nodes that returns the first leaf found. A leaf whose
        /// icon is ItemOk ends the search at its level with null. Example: for children [A leaf
        /// with ItemOk, B leaf with any other icon], the result is null and B is never checked. A
        /// parent that receives null moves on to its own next sibling.
        /// </summary>
        private static VETreeviewItem GetCodeRuleImpactedItem(ObservableCollection<VETreeviewItem> children)
        {
            foreach (var child in children)
            {
                if (child is VEItemUI)
                {
                    if (child.Children.Count == 0)
                    {
                        if (child is VEItemUI)
                        {
                            if ((child as VEItemUI).DisplayIcon == VEDisplayIconType.ItemOk)
                            {
                                return null;
                            }
                            return child;
                        }
                    }
                    if (child.Children.Count > 0)
                    {
                        var tmpItem = GetCodeRuleImpactedItem(child.Children);
                        if (tmpItem != null) return tmpItem;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Depth-first search for a node with the SQL_Select icon that is a direct child of a node
        /// with the PBDWDataSource icon. Example: Table, then DW, then DataSource [Col, Select]
        /// returns Select. Non-VEItemUI nodes and their subtrees are skipped.
        /// </summary>
        private static VETreeviewItem GetSelectItem(ObservableCollection<VETreeviewItem> children)
        {
            foreach (var child in children)
            {
                if (child is VEItemUI)
                {
                    if ((child as VEItemUI).DisplayIcon == VEDisplayIconType.PBDWDataSource)
                    {
                        if (child.Children.Count > 0)
                        {
                            foreach (var cchild in child.Children)
                            {
                                if (cchild is VEItemUI)
                                {
                                    if ((cchild as VEItemUI).DisplayIcon == VEDisplayIconType.SQL_Select)
                                    {
                                        return cchild;
                                    }
                                }
                            }
                        }
                    }
                    // Recursion also runs into a data source that has no select child, so a select
                    // found deeper under it can still be returned.
                    if (child.Children.Count > 0)
                    {
                        var item = GetSelectItem(child.Children);
                        if (item != null) return item;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Starts from the table GetSelectedTableItem resolves and searches everything under that
        /// table's first child for an item VEItemsHelper.GetSourceCodeItem accepts.
        /// </summary>
        public static VETreeviewItem GetSourceCodeItem(UCTreeView treeView)
        {
            var tableItem = GetSelectedTableItem(treeView);
            if (tableItem == null) return null;
            if (tableItem.Children.Count <= 0) return null;
            if (tableItem.Children[0].Children.Count <= 0) return null;
            var item = GetValidSourceCodeItem(tableItem.Children[0].Children);
            if (item == null) return null;
            return item;
        }

        /// <summary>
        /// Post-order: for children [A, B], all of A's subtree is searched, then all of B's, and
        /// only after that is the helper asked about A and B themselves. The deepest match in the
        /// first subtree that has one therefore wins over a match at a higher level. Null or empty
        /// input returns null.
        /// </summary>
        private static VETreeviewItem GetValidSourceCodeItem(ObservableCollection<VETreeviewItem> children)
        {
            if(children== null || children.Count ==0)return null;
            foreach (VETreeviewItem child in children)
            {
                var item = GetValidSourceCodeItem(child.Children);
                if (item != null) return item;
            }
            var tmpitem = VEItemsHelper.GetSourceCodeItem(children);
            return tmpitem;
        }

        /// <summary>
        /// Pre-order variant: the current level is asked first, and only when it has no match does
        /// the search descend into each child that has children, in order.
        /// </summary>
        private static VETreeviewItem GetValidSourceCodeItem2(ObservableCollection<VETreeviewItem> children)
        {
            if (children == null || children.Count == 0) return null;
            var tmpitem = VEItemsHelper.GetSourceCodeItem(children);
            if (tmpitem != null) return tmpitem;
            foreach (VETreeviewItem instance in children)
            {
                if (instance.Children.Count > 0)
                {
                    var item = GetValidSourceCodeItem2(instance.Children);
                    if (item != null) return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Stored-procedure version of the GetSelectedTableItem pattern. A selected procedure is
        /// returned at once; otherwise the search looks for procedureName, then the first
        /// non-virtual item, under the procedures category's first child.
        /// </summary>
        public static VETreeviewItem GetSelectedProcedure(UCTreeView treeView, string procedureName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsStoredProcedureItem(selected)) return selected;
            var dbProvItem = GetStoredProceduresItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(procedureName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, procedureName);
                if (item1 != null) return item1;
            }
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        /// <summary>
        /// A selected PBL item is returned. Otherwise the result is the first non-virtual item
        /// under the PBL category's first child, with no name search.
        /// </summary>
        public static VETreeviewItem GetSelectedPBLItem(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsPBLItem(selected)) return selected;
            var dbProvItem = GetPBLSItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            return VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
        }

        /// <summary>
        /// Variables are searched under the first child of the project item from GetPBProjectItem.
        /// The name search and the non-virtual fallback both use that level.
        /// </summary>
        public static VETreeviewItem GetSelectedVariableItem(UCTreeView treeView, string variableName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsVariableItem(selected)) return selected;
            var dbProvItem = GetPBProjectItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(variableName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, variableName);
                if (item1 != null) return item1;
            }
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        /// <summary>
        /// Same start as GetSelectedVariableItem. Its fallback returns the first non-virtual item
        /// under the project without checking that it is a function.
        /// </summary>
        public static VETreeviewItem GetSelectedFunctionItem(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsFunctionItem(selected)) return selected;
            var dbProvItem = GetPBProjectItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            return VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
        }

        /// <summary>
        /// A selected function item is accepted as it is. Otherwise the search walks only first
        /// children under the project's first child, using GetExternalFunctionItem.
        /// </summary>
        public static VETreeviewItem GetSelectedExternalFunctionItem(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsFunctionItem(selected)) return selected;
            var dbProvItem = GetPBProjectItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            return GetExternalFunctionItem(dbProvItem.Children[0].Children);
        }

        /// <summary>
        /// Follows the first child at each level down to a leaf and returns that leaf only if it is
        /// a function item. Example: [X [Y [Z]]] checks only Z; siblings of X, Y or Z are never
        /// looked at.
        /// </summary>
        private static VETreeviewItem GetExternalFunctionItem(ObservableCollection<VETreeviewItem> childitems)
        {
            if (childitems.Count > 0)
            {
                if (childitems[0].Children.Count > 0)
                    return GetExternalFunctionItem(childitems[0].Children);
                if (VEItemsHelper.IsFunctionItem(childitems[0]))
                    return childitems[0];
            }
            return null;
        }

        /// <summary>
        /// A selected procedure is returned as is. Otherwise the chain runs: PBL item (selected or
        /// first) via GetSelectedPBLItem, then the first non-virtual item under its first child,
        /// then a procedure among that item's children from VEItemsHelper.GetProcedureItem. Null at
        /// any step gives null.
        /// </summary>
        public static VETreeviewItem GetSelectedProcedureFromPBL(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsProcedureItem(selected)) return selected;
            var dbProvItem = GetSelectedPBLItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            if (item != null)
            {
                if (item.Children.Count <= 0) return null;
                var item1 = VEItemsHelper.GetProcedureItem(item.Children);
                if (item1 != null)
                {
                    return item1;
                }
            }
            return null;


        }

        /// <summary>
        /// A selected component is returned. The fallback is the PBL's first non-virtual entry,
        /// whatever its kind.
        /// </summary>
        public static VETreeviewItem GetSelectedComponentFromPBL(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsComponentItem(selected)) return selected;
            var dbProvItem = GetSelectedPBLItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            if (item != null)
            {
                return item;
            }
            return null;

        }

        /// <summary>
        /// Same chain as GetSelectedComponentFromPBL, except that the fallback is returned only if
        /// IsReferenceItem accepts it.
        /// </summary>
        public static VETreeviewItem GetSelectedReferenceItem(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsReferenceItem(selected)) return selected;
            var dbProvItem = GetSelectedPBLItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            if (item != null && VEItemsHelper.IsReferenceItem(item as VEItemUI))
            {
                return item;
            }
            return null;


        }

        /// <summary>
        /// Checks for individual objects (IsWindowItem, IsPBMenuItem, IsPBUserObjectItem) rather
        /// than their categories, in that order. The first match sets elementType and returns the
        /// selected item.
        /// </summary>
        public static VETreeviewItem IsSelectedWindowOrMenuOrUserObject(UCTreeView treeView, out VETourUIElementType elementType)
        {
            var selectedItem = treeView.VeItemsSeleted.FirstOrDefault();
            if (selectedItem == null)
            {
                elementType = VETourUIElementType.Unknown;
                return null;
            }
            if (VEItemsHelper.IsWindowItem(selectedItem))
            {
                elementType = VETourUIElementType.Windows;
                return selectedItem;
            }
            if (VEItemsHelper.IsPBMenuItem(selectedItem))
            {
                elementType = VETourUIElementType.Menu;
                return selectedItem;
            }
            if (VEItemsHelper.IsPBUserObjectItem(selectedItem))
            {
                elementType = VETourUIElementType.UserObject;
                return selectedItem;
            }
            elementType = VETourUIElementType.Unknown;
            return null;
        }

        /// <summary>
        /// Maps a category type to the matching GetSelected* lookup and passes the optional name
        /// on. Unknown and every type without a case leave item null.
        /// </summary>
        public static VETreeviewItem GetSelectedWindowOrMenuOrUserObject(UCTreeView treeView, VETourUIElementType rootElementType, string selectedWindowName = null)
        {
            VETreeviewItem item = null;
            switch (rootElementType)
            {
                case VETourUIElementType.Unknown:
                    break;
                case VETourUIElementType.Windows:
                    item = GetSelectedWindowItem(treeView, selectedWindowName);
                    break;
                case VETourUIElementType.Menu:
                    item = GetSelectedMenuItem(treeView, selectedWindowName);
                    break;
                case VETourUIElementType.UserObject:
                    item = GetSelectedUserObjectItem(treeView, selectedWindowName);
                    break;
                default:
                    break;
            }
            return item;
        }

        /// <summary>
        /// Window version of the GetSelectedTableItem pattern. The same method is used for
        /// definition lookups in GetDefinitionItemByElementType.
        /// </summary>
        public static VETreeviewItem GetSelectedWindowItem(UCTreeView treeView, string windowName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsWindowItem(selected)) return selected;
            var dbProvItem = GetWindowsItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(windowName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, windowName);
                if (item1 != null) return item1;
            }
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        public static VETreeviewItem GetSelectedMenuItem(UCTreeView treeView, string menuName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsPBMenuItem(selected)) return selected;
            var dbProvItem = GetMenusItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(menuName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, menuName);
                if (item1 != null) return item1;
            }
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        public static VETreeviewItem GetSelectedUserObjectItem(UCTreeView treeView, string userObjectName = null)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsPBUserObjectItem(selected)) return selected;
            var dbProvItem = GetUserObjectsItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            if (!string.IsNullOrEmpty(userObjectName))
            {
                var item1 = VEItemsHelper.GetItemByName(dbProvItem.Children[0].Children, userObjectName);
                if (item1 != null) return item1;
            }
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }

        /// <summary>
        /// A selected item that IsLocateMacroItem accepts is returned directly. Otherwise the
        /// object is resolved by type and its definition is taken from
        /// GetDefinitionItemByElementType.
        /// </summary>
        public static VETreeviewItem GetSelectedDefinitionItem(UCTreeView treeView, VETourUIElementType itemType, string windowName = null)
        {
            var selectedItem = treeView.VeItemsSeleted.FirstOrDefault();
            if (selectedItem != null && VEItemsHelper.IsLocateMacroItem(selectedItem))
                return selectedItem;
            return GetDefinitionItemByElementType(treeView, itemType, windowName);
        }
        /// <summary>
        /// Only Windows, Menu and UserObject have cases here; any other type gives null. windowName
        /// is passed as the object's name whatever the type.
        /// </summary>
        public static VETreeviewItem GetDefinitionItemByElementType(UCTreeView treeView, VETourUIElementType itemType, string windowName = null)
        {
            VETreeviewItem targetedTreeView = null;
            switch (itemType)
            {
                case VETourUIElementType.Unknown:
                    break;
                case VETourUIElementType.Windows:
                    targetedTreeView = GetSelectedWindowItem(treeView, windowName);
                    break;
                case VETourUIElementType.Menu:
                    targetedTreeView = GetSelectedMenuItem(treeView, windowName);
                    break;
                case VETourUIElementType.UserObject:
                    targetedTreeView = GetSelectedUserObjectItem(treeView, windowName);
                    break;
            }
            if (targetedTreeView == null) return null;
            if (targetedTreeView.Children.Count <= 0) return null;
            // The definition is taken to be the first grandchild of the object. Example: Window W,
            // then its first child C, then C.Children[0] is returned, or null when C has no
            // children.
            return targetedTreeView.Children[0].Children.FirstOrDefault();

        }

        /// <summary>
        /// A selected column is returned. Otherwise the result is the first non-virtual item under
        /// the resolved table's first child.
        /// </summary>
        public static VETreeviewItem GetSelectedColoumnItem(UCTreeView treeView)
        {
            var selected = treeView.VeItemsSeleted.FirstOrDefault();
            if (selected != null && VEItemsHelper.IsColumnItem(selected)) return selected;
            var dbProvItem = GetSelectedTableItem(treeView);
            if (dbProvItem == null) return null;
            if (dbProvItem.Children.Count <= 0) return null;
            var item = VEItemsHelper.GetNonVirtualItem(dbProvItem.Children[0].Children);
            return item;
        }
        #endregion

        /// <summary>
        /// Looks up the default macro of the main tree view. When the lookup gives null, a warning
        /// is logged and shown, with the translated text used as both caption and message.
        /// Otherwise the first default macro is scrolled into view in the nav bar, and its
        /// container is marked only if one was found.
        /// </summary>
        public static void SetTourOnDefaultMacro(WPFConsole.MainWindow controller, string targetElementId)
        {
            var defMacros = controller.TreeViewManager.GetMainTreeview().GetDefaultMacro();
            if (defMacros == null)
            {
                string message = TranslationManager.Instance.Translate("VETour_DefaultMacroNotFound").ToString();
                controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Warning);
                MessageBox.Show(controller, message, message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                var defMacro = defMacros.First();
                var macroContainer = GetMacroContainerIntoView(controller, defMacro);
                if (macroContainer != null)
                {
                    SetTourTargetElement(macroContainer, targetElementId);
                }
            }
        }

        /// <summary>
        /// Same lookup and scrolling as SetTourOnDefaultMacro, but no tour target is set. The
        /// container it finds is not used.
        /// </summary>
        public static void SetTourOnDefaultMacroTest(WPFConsole.MainWindow controller)
        {
            var defMacros = controller.TreeViewManager.GetMainTreeview().GetDefaultMacro();
            if (defMacros == null)
            {
                string message = TranslationManager.Instance.Translate("VETour_DefaultMacroNotFound").ToString();
                controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Warning);
                MessageBox.Show(controller, message, message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                var defMacro = defMacros.First();
                var macroContainer = GetMacroContainerIntoView(controller, defMacro);
            }
        }

        /// <summary>
        /// The macro name is inserted into the translated not-found text with string.Format. An
        /// existing macro is scrolled into view and, when its nav bar container exists, marked as
        /// the target.
        /// </summary>
        public static void SetTourOnMacro(WPFConsole.MainWindow controller, string macroName, string targetElementId)
        {
            var macro = controller.TreeViewManager.GetMainTreeview().GetMacroById(macroName);
            if (macro == null)
            {
                string message = string.Format(TranslationManager.Instance.Translate("VETour_MacroNotFound").ToString(), macroName);
                controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Warning);
                MessageBox.Show(controller, message, message, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
            else
            {
                var macroContainer = GetMacroContainerIntoView(controller, macro);
                if (macroContainer != null)
                {
                    SetTourTargetElement(macroContainer, targetElementId);
                }
            }
        }

        /// <summary>
        /// Returns the container, already scrolled into view, without marking it. The warning
        /// dialog appears only when the macro id is unknown; a missing container gives a silent
        /// null.
        /// </summary>
        public static FrameworkElement GetMacroContainerBymacroId(WPFConsole.MainWindow controller, string macroId)
        {
            var macro = controller.TreeViewManager.GetMainTreeview().GetMacroById(macroId);
            if (macro == null)
            {
                string message = string.Format(TranslationManager.Instance.Translate("VETour_MacroNotFound").ToString(), macroId);
                controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Warning);
                MessageBox.Show(controller, message, message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            var macroContainer = GetMacroContainerIntoView(controller, macro);
            if (macroContainer != null)
            {
                return macroContainer;

            }
            return null;
        }

        /// <summary>
        /// Same flow as GetMacroContainerBymacroId, but the macro comes from
        /// GetImpactAnalysisMacro.
        /// </summary>
        public static FrameworkElement GetImpactAnalysisMacroContainer(WPFConsole.MainWindow controller, string macroId)
        {
            var macro = controller.TreeViewManager.GetMainTreeview().GetImpactAnalysisMacro(macroId);
            if (macro == null)
            {
                string message = string.Format(TranslationManager.Instance.Translate("VETour_MacroNotFound").ToString(), macroId);
                controller.MessageLogManager.AddMessageLog(message, message, EventLogEntryType.Warning);
                MessageBox.Show(controller, message, message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }
            var macroContainer = GetMacroContainerIntoView(controller, macro);
            if (macroContainer != null)
            {
                return macroContainer;

            }
            return null;
        }

        /// <summary>
        /// Finds the nav bar item control whose DataContext is this exact macro object; the
        /// comparison is by reference because DataContext is typed object. It then asks WPF to
        /// bring it into view. Any exception is traced and turned into null.
        /// </summary>
        public static NavBarItemControl GetMacroContainer(NavBarControl navBarControl, VEMacroUI macro)
        {
            try
            {
                NavBarItemControl container = LayoutTreeHelper.GetVisualChildren(navBarControl).OfType<NavBarItemControl>().FirstOrDefault(x => x.DataContext == macro);
                if (container == null) return null;
                container.BringIntoView();
                return container;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Scrolls the nav bar with its smooth scroller instead of BringIntoView, so the macro
        /// lands just below the top of the bar. The dispatcher is flushed so callers get the
        /// container at its new position.
        /// </summary>
        public static NavBarItemControl GetMacroContainerIntoView(WPFConsole.MainWindow controller, VEMacroUI macro)
        {
            try
            {
                var navBarControl = controller.navBar;
                NavBarItemControl container = LayoutTreeHelper.GetVisualChildren(navBarControl).OfType<NavBarItemControl>().FirstOrDefault(x => x.DataContext == macro);
                if (container == null) return null;
                // When no NavBarSmoothScroller exists, the container is still returned, just
                // without scrolling.
                var smoothScroller = LayoutHelper.FindElement(navBarControl, el => el is NavBarSmoothScroller);
                var newSmoothScroller = smoothScroller as NavBarSmoothScroller;
                if (newSmoothScroller != null)
                {
                    var t = container.TransformToAncestor(navBarControl);
                    var p = t.Transform(new Point(0d, 0d));
                    // p.Y is the container's offset from the nav bar's top. Example: a container
                    // 250 pixels down raises ChildOffset by 240, leaving the container 10 pixels
                    // below the top.
                    newSmoothScroller.ChildOffset += p.Y - 10;
                }
                WaitForBackgroundProcess(navBarControl.Dispatcher);
                return container;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Searches every category, page and group for a BarItemLink whose BarItemName equals
        /// itemName, on pages whose Name equals pageName; both comparisons ignore case. The first
        /// match in that order is returned, and null means none was found or ActualCategories was
        /// null.
        /// </summary>
        public static BarItemLink FindBarItemLinkFromRibbonControl(RibbonControl ribbonControl, string pageName, string itemName)
        {
            if (ribbonControl.ActualCategories == null) return null;
            foreach (var ribbonPageCategory in ribbonControl.ActualCategories)
            {
                foreach (var ribbonpage in ribbonPageCategory.ActualPages)
                {
                    if (!string.Equals(ribbonpage.Name, pageName, StringComparison.OrdinalIgnoreCase)) continue;
                    foreach (var ribbonpageGroup in ribbonpage.ActualGroups)
                    {
                        foreach (var item in ribbonpageGroup.Items)
                        {
                            var link = item as BarItemLink;
                            // Group items that are not a BarItemLink are skipped.
                            if (link != null && string.Equals(link.BarItemName, itemName, StringComparison.OrdinalIgnoreCase))
                            {
                                return link;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Disables access for the current tour before searching, so this happens even when the
        /// item is not found. The controller parameter only serves to make this an extension
        /// method; it is not used in the body.
        /// </summary>
        public static void SetFocusToRibbonBarItemLink(this WPFConsole.MainWindow controller, RibbonControl ribbonControl, string pageName, string itemName)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(null);
            if (ribbonControl.ActualCategories == null) return;
            foreach (var ribbonPageCategory in ribbonControl.ActualCategories)
            {
                foreach (var page in ribbonPageCategory.ActualPages)
                {
                    if (!string.Equals(page.Name, pageName, StringComparison.OrdinalIgnoreCase)) continue;
                    foreach (var ribbonpageGroup in page.ActualGroups)
                    {
                        foreach (var item in ribbonpageGroup.Items)
                        {
                            var currentBarItem = item as BarItemLink;
                            if (currentBarItem != null && string.Equals(currentBarItem.BarItemName, itemName, StringComparison.OrdinalIgnoreCase))
                            {
                                // Invoke runs synchronously. The page is selected before focusing,
                                // so the link is on the visible page when it receives focus, and
                                // the method returns only after both are done.
                                ribbonControl.Dispatcher.Invoke(new Action(() =>
                                {
                                    ribbonControl.SelectedPage = page;
                                    currentBarItem.Focus();
                                }));

                                return;
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only BarButtonItemLink entries are compared, ignoring case. Other link kinds with the
        /// same name are skipped.
        /// </summary>
        public static BarItemLink GetBarButtonItemLink(Bar bar, string ItemName)
        {
            foreach (var barItemLinks in bar.Items)
            {
                if (barItemLinks is BarButtonItemLink)
                {
                    var barlink = barItemLinks as BarItemLink;
                    if (barlink.BarItemName.Equals(ItemName, StringComparison.OrdinalIgnoreCase))
                        return barlink;
                }
            }
            return null;
        }

        /// <summary>
        /// Disables access for the current tour first. It then marks the first BarItemLink whose
        /// name matches, ignoring case; when none matches, nothing is marked.
        /// </summary>
        public static void SetTourElementOnBarButtonItemLink(BarItemLinkCollection barItemLinkCollection, string itemName, string targetElementId, Placement placement)
        {
            FeatureTour.GetNavigator().DisableAccessForCurrentTour(null);
            foreach (var barItemLink in barItemLinkCollection)
            {
                if (barItemLink is BarItemLink)
                {
                    var barlink = barItemLink as BarItemLink;
                    if (barlink.BarItemName.Equals(itemName, StringComparison.OrdinalIgnoreCase))
                    {
                        SetTourTargetElement(barlink, targetElementId, placement);
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// The tree list's view is the fallback target when no node is given.
        /// </summary>
        public static void SetTourElementOnDevExpressTreeviewItem(TreeListControl treeListControl, TreeListNode treeViewNode, string targerElementId)
        {
            if (treeViewNode != null)
            {
                // Moving to the last row and then scrolling the node into view makes the tree
                // list realize the node's row; after the flush the target is set on whatever
                // element is returned.
                treeListControl.View.MoveLastRow();
                treeListControl.View.ScrollIntoView(treeViewNode.RowHandle);
                WaitForBackgroundProcess(treeListControl.Dispatcher);
                var element = treeListControl.View.GetRowElementByRowHandle(treeViewNode.RowHandle);
                SetTourTargetElementToTreeNode(element, targerElementId);
            }
            else
            {
                // With no node, the whole view is marked using the tree-node placement.
                SetTourTargetElementToTreeNode(treeListControl.View, targerElementId);
            }
        }

        /// <summary>
        /// ContainerFromItem finds only containers the tree has already generated, and only for its
        /// top-level items. Without a container, the whole tree is marked and the current step is
        /// not refreshed. With one, the item is selected, marked, and the current step is updated
        /// at once.
        /// </summary>
        public static void SetTourElementOnTreeViewItem(TreeView treeView, object treeViewItem, string targerElementId, Placement placement = Placement.AutomaticTopBottomTop)
        {
            var container = treeView.ItemContainerGenerator.ContainerFromItem(treeViewItem) as TreeViewItem;
            if (container == null)
            {
                SetTourTargetElement(treeView, targerElementId, placement);
            }
            else
            {
                container.IsSelected = true;
                SetAndUpdateTargetElement(container, targerElementId, placement);
            }
        }

        /// <summary>
        /// Targets the first top-level item, or its first child when that child's container exists.
        /// A missing top-level container marks the whole tree. A first item with no children, or
        /// whose child has no container yet, is selected and marked without refreshing the step.
        /// Only a found child is selected, marked and refreshed at once.
        /// </summary>
        public static void SetTourElementOnTreeViewChildItem(TreeView treeView, string targetElementId, Placement placement = Placement.AutomaticTopBottomTop)
        {
            object firstPackageTreeViewItem = treeView.Items[0];
            var container = treeView.ItemContainerGenerator.ContainerFromItem(firstPackageTreeViewItem) as TreeViewItem;
            if (container == null)
            {
                SetTourTargetElement(treeView, targetElementId, placement);
            }
            else if (container.Items.Count == 0)
            {
                container.IsSelected = true;
                SetTourTargetElement(container, targetElementId, placement);
            }
            else
            {
                var component = container.Items[0];
                var container1 = container.ItemContainerGenerator.ContainerFromItem(component) as TreeViewItem;
                if (container1 == null)
                {
                    container.IsSelected = true;
                    SetTourTargetElement(container, targetElementId, placement);
                }
                else
                {
                    container1.IsSelected = true;
                    SetAndUpdateTargetElement(container1, targetElementId, placement);
                }
            }
        }

        /// <summary>
        /// Invoking an empty action at Background priority returns only after the dispatcher has
        /// processed the work queued at higher priorities, such as layout, rendering and Loaded
        /// callbacks. Every wait in this class relies on this, so positions read afterwards reflect
        /// changes requested before the call.
        /// </summary>
        public static void WaitForBackgroundProcess(this Dispatcher dispatcher)
        {
            dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { }));
        }

        /// <summary>
        /// Same flush with a caller-chosen priority. WaitForMacroExecution calls it from a worker
        /// thread, where Invoke blocks that thread until the UI thread has run the empty action.
        /// </summary>
        public static void WaitForBackgroundProcess(this Dispatcher dispatcher, DispatcherPriority dispatcherPriority)
        {
            dispatcher.Invoke(dispatcherPriority, new Action(() => { }));
        }


        /// <summary>
        /// Moves to the previous step only when the current step id equals currentStep, and returns
        /// whatever GoPrevious returns.
        /// </summary>
        public static object GotoPreviousStep(IFeatureTourNavigator navigator, string currentStep)
        {
            return navigator.IfCurrentStepEquals(currentStep).GoPrevious();
        }

        /// <summary>
        /// Runs the action synchronously on the dispatcher at Loaded priority. With
        /// waitForUIRefresh it then also waits for Background-level work, so layout triggered by
        /// the action has been applied before returning.
        /// </summary>
        public static void ExecuteUsingDispatcherWithLoadedPriority(Dispatcher dispatcher, Action action, bool waitForUIRefresh = false)
        {
            dispatcher.Invoke(DispatcherPriority.Loaded, action);
            if (waitForUIRefresh) WaitForBackgroundProcess(dispatcher);
        }

        /// <summary>
        /// Sets IsEnabled on every page named pageName (ignoring case) in every category, so
        /// duplicate names across categories are all changed.
        /// </summary>
        public static void SetEnableDisableRibbonControlpage(RibbonControl ribbonControl, string pageName, bool isEnable)
        {
            if (ribbonControl.ActualCategories == null) return;
            foreach (var ribbonPageCategory in ribbonControl.ActualCategories)
            {
                foreach (var ribbonpage in ribbonPageCategory.ActualPages)
                {
                    if (!string.Equals(ribbonpage.Name, pageName, StringComparison.OrdinalIgnoreCase)) continue;
                    ribbonpage.IsEnabled = isEnable;
                }
            }
        }

        /// <summary>
        /// Leaves exactly the pages named pageName enabled and disables all others. When no page
        /// has that name, every page ends up disabled.
        /// </summary>
        public static void SetDisableRibbonControlPagesAcceptOne(RibbonControl ribbonControl, string pageName)
        {
            if (ribbonControl.ActualCategories == null) return;
            foreach (var ribbonPageCategory in ribbonControl.ActualCategories)
            {
                foreach (var ribbonpage in ribbonPageCategory.ActualPages)
                {
                    if (string.Equals(ribbonpage.Name, pageName, StringComparison.OrdinalIgnoreCase))
                        ribbonpage.IsEnabled = true;
                    else
                        ribbonpage.IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Enables only the quick-access toolbar links named linkName and disables the rest.
        /// Nothing changes when ActualCategories is null, even though only ToolbarItemLinks are
        /// touched.
        /// </summary>
        public static void SetDisableToolbarItemLinksAcceptOne(RibbonControl ribbonControl, string linkName)
        {
            if (ribbonControl.ActualCategories == null) return;
            foreach (var barItemLinkBase in ribbonControl.ToolbarItemLinks)
            {
                if (string.Equals(barItemLinkBase.BarItemName, linkName, StringComparison.OrdinalIgnoreCase))
                    barItemLinkBase.IsEnabled = true;
                else
                    barItemLinkBase.IsEnabled = false;
            }
        }

        /// <summary>
        /// Re-enables every toolbar link, undoing SetDisableToolbarItemLinksAcceptOne; the same
        /// ActualCategories guard applies.
        /// </summary>
        public static void SetEnableToolbarItemLinks(RibbonControl ribbonControl)
        {
            if (ribbonControl.ActualCategories == null) return;
            foreach (var barItemLinkBase in ribbonControl.ToolbarItemLinks)
            {
                barItemLinkBase.IsEnabled = true;
            }
        }
        /// <summary>
        /// Re-enables every page in every category, undoing SetDisableRibbonControlPagesAcceptOne
        /// or page-level disabling.
        /// </summary>
        public static void SetEnableRibbonControlPages(RibbonControl ribbonControl)
        {
            if (ribbonControl.ActualCategories == null) return;
            foreach (var ribbonPageCategory in ribbonControl.ActualCategories)
            {
                foreach (var ribbonpage in ribbonPageCategory.ActualPages)
                {
                    ribbonpage.IsEnabled = true;
                }
            }
        }

        ///
        /// Get the file path to current package directory
        public static string GetPackageDirectoryPath()
        {
            // CodeBase is a file URI; Uri.LocalPath turns it into a file-system path, and
            // GetDirectoryName drops the assembly file name to leave its folder.
            var thisExecutable = System.Reflection.Assembly.GetExecutingAssembly();
            string path = new Uri(thisExecutable.CodeBase).LocalPath;
            return System.IO.Path.GetDirectoryName(path);
        }

        /// <summary>
        /// Matches comapreName followed by an underscore, eight digits, another underscore and six
        /// digits, anywhere in projectName because the pattern is not anchored. Example: "Demo"
        /// matches "Demo_12345678_123456" and also "MyDemo_12345678_123456x", but not
        /// "Demo_1234_56".
        /// </summary>
        public static bool IsProjectExists(string projectName, string comapreName)
        {
            var pattern = comapreName + "_[0-9][0-9][0-9][0-9][0-9][0-9][0-9][0-9]_[0-9][0-9][0-9][0-9][0-9][0-9]";
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
            System.Text.RegularExpressions.Match match = regex.Match(projectName);
            if (match.Success)
            {
                return true;

            }
            return false;
        }

        /// <summary>
        /// Logs the warning, then shows it with a translated question appended after a blank line.
        /// Answering No closes the running tour; Yes leaves it running.
        /// </summary>
        public static void ShowMessage(WPFConsole.MainWindow controller, string title, string message)
        {
            controller.MessageLogManager.AddMessageLog(title, message, EventLogEntryType.Warning);
            message = message + Environment.NewLine + Environment.NewLine + TranslationManager.Instance.Translate("VETour_ContinueTourMessage").ToString();
            if (MessageBoxResult.No == MessageBox.Show(controller, message, title, MessageBoxButton.YesNo, MessageBoxImage.Warning))
            {
                FeatureTour.GetNavigator().Close();
            }
        }

        /// <summary>
        /// Walks the root items in order and returns the Name of the first macro root whose MacroId
        /// matches, ignoring case. The walk stops with null at the first root that is not a
        /// VEItemMacroUI, so macro roots after a non-macro root are never found.
        /// </summary>
        private static string GetTreeviewRootItemNameByMacroId(UCTreeView treeView, string macroId)
        {
            foreach (var item in treeView.RootItems)
            {
                var menuInfo = item as VEItemMacroUI;
                if (menuInfo == null) return null;
                if (menuInfo.MacroId.Equals(macroId, StringComparison.OrdinalIgnoreCase))
                    return menuInfo.Name;
            }
            return null;
        }

        /// <summary>
        /// Makes the source view panel visible and docked, and records its previous state. It is
        /// searched among the layout root's items first. If it is not there, it is searched in
        /// auto-hide groups, then float groups, then closed panels. A panel already found in the
        /// layout root is left as it is, and its recorded setting has no Panel.
        /// </summary>
        private static void SetSourceViewPanelLayout(WPFConsole.MainWindow Controller, ref List<LayoutItemSetting> layoutItemSettings)
        {
            try
            {
                if (Controller.PanelSourceView == null) return;
                LayoutItemSetting panelSourceViewSetting = new LayoutItemSetting();
                BaseLayoutItem panelSourceView = null;
                var dockContainer = ((IActiveItemOwner)Controller.DemoDockContainer.LayoutController).Container;
                // The nested checks below repeat some searches, but the resulting order is still
                // auto-hide, float, closed, and the first hit stops the later checks.
                if (dockContainer.LayoutRoot.Items != null)
                    panelSourceView = dockContainer.LayoutRoot.Items.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                if (panelSourceView == null)
                {
                    if (dockContainer.AutoHideGroups.Count > 0)
                    {
                        panelSourceView = LayoutItemsHelper.GetItems(dockContainer.AutoHideGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        if (panelSourceView == null && dockContainer.FloatGroups.Count > 0)
                        {
                            panelSourceView = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                            if (panelSourceView == null && dockContainer.ClosedPanels.Count > 0)
                            {
                                panelSourceView = dockContainer.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                            }
                        }
                    }
                    if (panelSourceView == null && dockContainer.FloatGroups.Count > 0)
                    {
                        panelSourceView = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        if (panelSourceView == null && dockContainer.ClosedPanels.Count > 0)
                        {
                            panelSourceView = dockContainer.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                        }
                    }

                    if (panelSourceView == null && dockContainer.ClosedPanels.Count > 0)
                    {
                        panelSourceView = dockContainer.ClosedPanels.Where(i => i.Name == "PanelSourceView").FirstOrDefault();
                    }

                    // The state is recorded before anything is changed. It is then reopened,
                    // docked if floating or auto-hidden, and made visible, so ReSetLayoutPanels
                    // can put it back.
                    if (panelSourceView != null)
                    {
                        panelSourceViewSetting.Panel = panelSourceView;
                        panelSourceViewSetting.IsClosedPanel = panelSourceView.Closed;
                        panelSourceViewSetting.IsFloatingPanel = panelSourceView.IsFloating;
                        panelSourceViewSetting.IsAutoHiddenPanel = panelSourceView.IsAutoHidden;
                        if (panelSourceView.Closed)
                            panelSourceView.Closed = false;
                        if (panelSourceView.IsFloating || panelSourceView.IsAutoHidden)
                        {
                            Controller.DemoDockContainer.DockController.Dock(panelSourceView);
                        }
                        panelSourceView.Visibility = Visibility.Visible;
                    }
                }
                // A setting is added even when the panel was not found or was already in the
                // layout root. ReSetLayoutPanels skips entries whose Panel is null.
                layoutItemSettings.Add(panelSourceViewSetting);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideSourceView").ToString(), ex);
            }
        }

        /// <summary>
        /// Same procedure as SetSourceViewPanelLayout for the panel named panelMacros. Here the
        /// first search looks at the items of the first entry of the layout root, treated as a
        /// LayoutGroup, instead of the root's own items.
        /// </summary>
        private static void SetMacroPanelLayout(WPFConsole.MainWindow Controller, ref List<LayoutItemSetting> layoutItemSettings)
        {
            try
            {
                if (Controller.panelMacros == null) return;
                BaseLayoutItem panelMacros = null;
                LayoutItemSetting panelMacrosSetting = new LayoutItemSetting();
                ///
                /// Find the current Macros layout panel
                ///
                var rootGroup = (LayoutGroup)Controller.DemoDockContainer.LayoutRoot.Items[0];
                // When the macro panel is a direct item of that first group, it is taken as
                // already in place and no state is recorded or changed.
                if (rootGroup != null)
                    panelMacros = rootGroup.Items.Where(i => i.Name == "panelMacros").FirstOrDefault();
                if (panelMacros == null)
                {
                    var dockContainer = ((IActiveItemOwner)Controller.DemoDockContainer.LayoutController).Container;
                    if (dockContainer.AutoHideGroups.Count > 0)
                    {
                        panelMacros = LayoutItemsHelper.GetItems(dockContainer.AutoHideGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                        if (panelMacros == null && dockContainer.FloatGroups.Count > 0)
                        {
                            panelMacros = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                            if (panelMacros == null && dockContainer.ClosedPanels.Count > 0)
                            {
                                panelMacros = dockContainer.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                            }
                        }
                    }
                    if (panelMacros == null && dockContainer.FloatGroups.Count > 0)
                    {
                        panelMacros = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "panelMacros").FirstOrDefault();
                        if (panelMacros == null && dockContainer.ClosedPanels.Count > 0)
                        {
                            panelMacros = dockContainer.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                        }
                    }

                    if (panelMacros == null && dockContainer.ClosedPanels.Count > 0)
                    {
                        panelMacros = dockContainer.ClosedPanels.Where(i => i.Name == "panelMacros").FirstOrDefault();
                    }

                    if (panelMacros != null)
                    {
                        panelMacrosSetting.Panel = panelMacros;
                        panelMacrosSetting.IsClosedPanel = panelMacros.Closed;
                        panelMacrosSetting.IsFloatingPanel = panelMacros.IsFloating;
                        panelMacrosSetting.IsAutoHiddenPanel = panelMacros.IsAutoHidden;
                        if (panelMacros.Closed)
                            panelMacros.Closed = false;
                        if (panelMacros.IsFloating || panelMacros.IsAutoHidden)
                        {
                            Controller.DemoDockContainer.DockController.Dock(panelMacros);
                        }
                        panelMacros.Visibility = Visibility.Visible;
                    }
                }
                layoutItemSettings.Add(panelMacrosSetting);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideMacroPanel").ToString(), ex);
            }
        }

        /// <summary>
        /// Handles the message log in the opposite direction to the other panels: it is put away
        /// for the tour instead of being shown. A setting is added only when the panel was visible.
        /// An invisible log leaves the list unchanged.
        /// </summary>
        private static void SetMessagelogPanelLayout(WPFConsole.MainWindow Controller, ref List<LayoutItemSetting> layoutItemSettings)
        {
            try
            {
                BaseLayoutItem messageLogPanel = null;
                LayoutItemSetting messageLogSetting = new LayoutItemSetting();
                if (Controller.PanelMsgLog.IsVisible)
                {
                    // The message log is hidden for the tour; its state is recorded first and its
                    // entry is flagged as docked only if it was docked, so restoring brings it back.
                    messageLogSetting.IsClosedPanel = Controller.PanelMsgLog.Closed;
                    messageLogSetting.IsFloatingPanel = Controller.PanelMsgLog.IsFloating;
                    messageLogSetting.IsAutoHiddenPanel = Controller.PanelMsgLog.IsAutoHidden;
                    messageLogSetting.IsDockPanel = !messageLogSetting.IsFloatingPanel && !messageLogSetting.IsAutoHiddenPanel;
                    Controller.DemoDockContainer.DockController.Hide(Controller.PanelMsgLog);
                    messageLogPanel = Controller.PanelMsgLog;
                }

                if (messageLogPanel != null)
                {
                    messageLogSetting.Panel = messageLogPanel;
                    layoutItemSettings.Add(messageLogSetting);
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog(TranslationManager.Instance.Translate("VEU_ErrorShowHideMacroPanel").ToString(), ex);
            }
        }

        /// <summary>
        /// Handles the tree view panel named MAIN_TREEVIEW. It is searched only in auto-hide
        /// groups, float groups and closed panels, never in the layout root. Its setting is added
        /// only when it is found there, and the method returns early when PanelSourceView is null.
        /// </summary>
        private static void SetTreeViewPanelLayout(WPFConsole.MainWindow Controller, ref List<LayoutItemSetting> layoutItemSettings)
        {
            try
            {
                if (Controller.PanelSourceView == null) return;
                BaseLayoutItem mainTreeviewPanel = null;

                if (mainTreeviewPanel == null)
                {
                    var dockContainer = ((IActiveItemOwner)Controller.DemoDockContainer.LayoutController).Container;
                    if (dockContainer.AutoHideGroups.Count > 0)
                    {
                        mainTreeviewPanel = LayoutItemsHelper.GetItems(dockContainer.AutoHideGroups).Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                        if (mainTreeviewPanel == null && dockContainer.FloatGroups.Count > 0)
                        {
                            mainTreeviewPanel = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                            if (mainTreeviewPanel == null && dockContainer.ClosedPanels.Count > 0)
                            {
                                mainTreeviewPanel = dockContainer.ClosedPanels.Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                            }
                        }
                    }

                    if (mainTreeviewPanel == null && dockContainer.FloatGroups.Count > 0)
                    {
                        mainTreeviewPanel = LayoutItemsHelper.GetItems(dockContainer.FloatGroups).Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                        if (mainTreeviewPanel == null && dockContainer.ClosedPanels.Count > 0)
                        {
                            mainTreeviewPanel = dockContainer.ClosedPanels.Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                        }
                    }

                    if (mainTreeviewPanel == null && dockContainer.ClosedPanels.Count > 0)
                    {
                        mainTreeviewPanel = dockContainer.ClosedPanels.Where(i => i.Name == "MAIN_TREEVIEW").FirstOrDefault();
                    }
                    // Here the setting is added before the panel is changed. The recorded Closed,
                    // IsFloating and IsAutoHidden values are still the ones from before this
                    // method ran.
                    if (mainTreeviewPanel != null)
                    {
                        LayoutItemSetting mainTreeviewPanelSetting = new LayoutItemSetting();
                        mainTreeviewPanelSetting.Panel = mainTreeviewPanel;
                        mainTreeviewPanelSetting.IsClosedPanel = mainTreeviewPanel.Closed;
                        mainTreeviewPanelSetting.IsFloatingPanel = mainTreeviewPanel.IsFloating;
                        mainTreeviewPanelSetting.IsAutoHiddenPanel = mainTreeviewPanel.IsAutoHidden;
                        layoutItemSettings.Add(mainTreeviewPanelSetting);
                        if (mainTreeviewPanel.Closed)
                            mainTreeviewPanel.Closed = false;
                        if (mainTreeviewPanel.IsFloating || mainTreeviewPanel.IsAutoHidden)
                        {
                            Controller.DemoDockContainer.DockController.Dock(mainTreeviewPanel);
                        }
                        mainTreeviewPanel.Visibility = Visibility.Visible;
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("SetTreeViewPanelLayout", ex);
            }
        }

        ///<summary>
        ///Call this function only once at the start of the tour
        ///before changing Controller.DemoDockContainer.LayoutController.Layout
        ///<para> This function changes the docking state of some important layout item, it remembers its state to re-set them back during the tour restart and end of tour.</para>
        ///</summary>
        public static List<LayoutItemSetting> SetLayoutPanels(WPFConsole.MainWindow Controller)
        {
            // One list collects the settings of all four panels. It is the caller's record for
            // ReSetLayoutPanels, and an exception in one step ends the sequence but still returns
            // what was collected.
            List<LayoutItemSetting> layoutItemSettings = new List<LayoutItemSetting>();
            try
            {
                // Order: macros, tree view, source view, message log. ReSetLayoutPanels restores
                // the entries in this same order.
                SetMacroPanelLayout(Controller, ref layoutItemSettings);//panelMacros
                SetTreeViewPanelLayout(Controller, ref layoutItemSettings);//MAIN_TREEVIEW
                SetSourceViewPanelLayout(Controller, ref layoutItemSettings);//PanelSourceView
                SetMessagelogPanelLayout(Controller, ref layoutItemSettings);
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("UIElementFinder -> SetLayoutPanels: ", ex);
            }
            return layoutItemSettings;
        }



        /// <summary>
        /// Restores each recorded panel in list order. Entries without a Panel are skipped, and a
        /// null or empty list does nothing. Closed is restored first. Then each flag is applied on
        /// its own: IsFloatingPanel floats the panel, IsAutoHiddenPanel passes it to Hide, and
        /// IsDockPanel docks it. IsDockPanel is set only by SetMessagelogPanelLayout.
        /// </summary>
        public static void ReSetLayoutPanels(WPFConsole.MainWindow Controller, List<LayoutItemSetting> layoutItemSettings)
        {
            try
            {
                if (layoutItemSettings == null || layoutItemSettings.Count == 0)
                    return;
                foreach (var itemSetting in layoutItemSettings)
                {
                    if (itemSetting.Panel != null)
                    {
                        // Closed is reset before any docking call, so a panel that was closed
                        // before the tour is closed again, whatever its other flags.
                        itemSetting.Panel.Closed = itemSetting.IsClosedPanel;
                        if (itemSetting.IsFloatingPanel)
                            Controller.DemoDockContainer.DockController.Float(itemSetting.Panel);
                        if (itemSetting.IsAutoHiddenPanel)
                            Controller.DemoDockContainer.DockController.Hide(itemSetting.Panel);
                        if (itemSetting.IsDockPanel)
                            Controller.DemoDockContainer.DockController.Dock(itemSetting.Panel);
                    }
                }
            }
            catch (Exception ex)
            {
                Controller.MessageLogManager.AddMessageLog("UIElementFinder -> ReSetLayoutPanels: ", ex);
            }
        }             

        #region Scroll item to top
        /// <summary>
        /// Queues the scroll at Loaded priority and returns at once. The scroll therefore runs
        /// after pending layout, when the selected node's container has its position.
        /// </summary>
        public static void ScrollSelectedTreeViewItemToTopUsingDispatcher(WPFConsole.MainWindow controller)
        {
            if (controller == null) return;
            controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                ScrollSelectedTreeViewItemToTop(controller);
            }));
        }

        /// <summary>
        /// Uses the active tree view and its first selected item. A null selection list is treated
        /// as empty, and with nothing selected the VEItemUI overload returns without scrolling.
        /// </summary>
        public static void ScrollSelectedTreeViewItemToTop(WPFConsole.MainWindow controller)
        {
            if (controller == null) return;
            var treeView = controller.TreewiewActive;
            if (treeView == null) return;
            var selectedList=  treeView.VeItemsSeleted ?? new List<VEItemUI>();           
            ScrollItemToTop(controller, treeView, selectedList.FirstOrDefault());
        }

        public static void ScrollItemToTopUsingDispatcher(WPFConsole.MainWindow controller, UCTreeView treeView, TreeViewItem treeViewItem)
        {
            if (controller == null || treeView == null || treeViewItem == null) return;
            controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                ScrollItemToTop(controller, treeView, treeViewItem);
            }));
        }


        /// <summary>
        /// Aligns the item's top with the top of the tree's scroll viewer. Example: VerticalOffset
        /// 120 and an item 80 pixels below the viewer's top scroll to 200. Any exception is
        /// swallowed, so a failed transform leaves the scroll position unchanged.
        /// </summary>
        public static void ScrollItemToTop(WPFConsole.MainWindow controller, UCTreeView treeView, TreeViewItem treeViewItem)
        {
            if (controller == null || treeView== null || treeViewItem == null) return;
            try
            {
                // Takes the first descendant ScrollViewer that can actually scroll vertically.
                // When nothing in the tree can scroll, there is nothing to align and the method
                // does nothing.
                var scrollViewer = LayoutTreeHelper.GetVisualChildren(treeView).OfType<ScrollViewer>().FirstOrDefault(sve => sve.ScrollableHeight > 0);
                if (scrollViewer != null)
                {
                    var transform = treeViewItem.TransformToVisual(scrollViewer);
                    var p = transform.Transform(new Point(0d, 0d));
                    scrollViewer.ScrollToVerticalOffset(scrollViewer.VerticalOffset + p.Y); // make sure that the element is at the header
                }
            }
            catch
            {

            }
        }

        public static void ScrollItemToTopUsingDispatcher(WPFConsole.MainWindow controller, UCTreeView treeView, VEItemUI selected)
        {
            if (controller == null || treeView == null || selected == null) return;
            controller.Dispatcher.BeginInvoke(DispatcherPriority.Loaded, new Action(() =>
            {
                ScrollItemToTop(controller, treeView, selected);
            }));
        }

        /// <summary>
        /// Resolves the node's container and then aligns it with the top of the scroll viewer.
        /// </summary>
        public static void ScrollItemToTop(WPFConsole.MainWindow controller, UCTreeView treeView, VEItemUI selected)
        {
            if (controller == null || treeView == null || selected == null) return;
            TreeViewItem treeViewItem = null;
            try
            {
                // The third argument is false here, unlike the true used by the select helpers. An
                // exception leaves treeViewItem null, and the overload below then returns at its
                // null check.
                treeViewItem = treeView.GetTreeViewItem(treeView.treeView1, selected,false);
                if (treeViewItem == null) return;
            }
            catch
            {
            }
            ScrollItemToTop(controller, treeView,treeViewItem);
        }

        #endregion

        /// <summary>
        /// Blocking poll meant for a worker thread. It runs in three phases that all share one
        /// stopwatch: wait for a macro child to appear, wait while it has not started, then wait
        /// while it is running. With the defaults of 300 and 10000 ms, all phases together sleep at
        /// most about 34 times. The last sleep can overshoot the cap by up to 300 ms.
        /// </summary>
        public static bool WaitForMacroExecutionInternal(WPFConsole.MainWindow controller, VEItemUI selected, int millisecondsTimeOut = 300, int totalWaitTimeOutInMilliSeconds = 10000)
        {
            if (controller == null || selected == null) return false;
            VEItemMacroUI macroUi = null;
            var stopWatch = Stopwatch.StartNew();
            // The range check comes after the null check, so null arguments return false even when
            // the timeouts are inconsistent.
            if (millisecondsTimeOut > totalWaitTimeOutInMilliSeconds)
            {
                throw new ArgumentOutOfRangeException("MillisecondsTimeOut > TotalWaitTimeOutInMilliseconds");
            }
            // Phase one: it sleeps before every look, so even a macro child that already exists
            // costs one sleep. Only the first VEItemMacroUI among the item's direct children is
            // watched.
            while (macroUi == null && stopWatch.Elapsed.TotalMilliseconds < totalWaitTimeOutInMilliSeconds)
            {
                System.Threading.Thread.Sleep(millisecondsTimeOut);
                macroUi = selected.Children.OfType<VEItemMacroUI>().FirstOrDefault();
            }
            var hasMacro = macroUi != null;
            if (hasMacro)
            {
                // Phase two waits only while the status is NotStarted. It ends as soon as the
                // status changes or the shared time cap is reached.
                var isRunning = macroUi.IsRunning();
                while ((isRunning == VEItemMacroUI.VEMacroProgress.VEMacroProgressStatus.NotStarted)
                       && stopWatch.Elapsed.TotalMilliseconds < totalWaitTimeOutInMilliSeconds)
                {
                    System.Threading.Thread.Sleep(millisecondsTimeOut);
                    isRunning = macroUi.IsRunning();
                }
                // Any status other than Started ends the wait here: still NotStarted after the
                // cap, or one the macro reached without being seen as Started. In both cases the
                // result is true because a macro exists.
                if (isRunning != VEItemMacroUI.VEMacroProgress.VEMacroProgressStatus.Started)
                    return hasMacro;
                // Phase three waits while the macro reports Started. When the cap is reached the
                // method returns even though the macro may still be running.
                while ((isRunning == VEItemMacroUI.VEMacroProgress.VEMacroProgressStatus.Started)
                       && stopWatch.Elapsed.TotalMilliseconds < totalWaitTimeOutInMilliSeconds)
                {
                    System.Threading.Thread.Sleep(millisecondsTimeOut);
                    isRunning = macroUi.IsRunning();
                }
            }
            // True means only that a macro child was found, not that it finished within the time
            // limit.
            return hasMacro;
        }

        /// <summary>
        /// Returns at once and does the waiting on a Task. The node's DataContext must be a
        /// VEItemUI, otherwise nothing happens. After the macro wait and a UI flush, the handler
        /// runs, by default queued to the UI thread at Loaded priority. With
        /// executeHandlerUsingDispatcher false it runs on the worker thread, where UI objects
        /// cannot be touched directly.
        /// </summary>
        public static void WaitForMacroExecution(WPFConsole.MainWindow controller, TreeViewItem selected,
            Action afterMacroExcutionCompletedHandler = null,
            bool executeHandlerUsingDispatcher = true,
            int millisecondsTimeOut = 300, int totalWaitTimeOutInMilliSeconds = 10000)
        {
            if (controller == null || selected == null) return;
            var treeViewUi = selected.DataContext as VEItemUI;
            if (treeViewUi == null) return;

            Task.Factory.StartNew(() =>
            {
                WaitForMacroExecutionInternal(controller, treeViewUi, millisecondsTimeOut, totalWaitTimeOutInMilliSeconds);
                // Blocks the worker until the UI thread has processed the work the macro's end
                // caused, up to Background priority, so the handler sees the updated tree.
                WaitForBackgroundProcess(controller.Dispatcher, DispatcherPriority.Background);
                if (afterMacroExcutionCompletedHandler != null)
                {
                    if (executeHandlerUsingDispatcher)
                    {
                        // BeginInvoke queues the handler and does not wait, so the task ends
                        // without waiting for the handler to run.
                        controller.Dispatcher.BeginInvoke(afterMacroExcutionCompletedHandler, DispatcherPriority.Loaded);
                    }
                    else
                        afterMacroExcutionCompletedHandler();
                }
            });

        }

        /// <summary>
        /// Position of the container's top-left corner in treeView1's coordinates. It is negative
        /// when the item is scrolled above or left of the visible area.
        /// </summary>
        public static Point GetSpotLightAreaPoint(UCTreeView treeView, TreeViewItem containerItem)
        {
            var p2 = containerItem.TranslatePoint(new Point(0, 0), treeView.treeView1);
            return p2;
        }

        /// <summary>
        /// The area starts at the item and reaches the tree's right edge, over the full tree
        /// height. Example: treeView1 300 by 400 with the item at X 40 gives 260 by 400. A negative
        /// X counts as 0 and gives the full width of 300.
        /// </summary>
        public static Size GetSpotLightAreaSize(UCTreeView treeView, TreeViewItem containerItem, out Point containerItemPosition)
        {
            containerItemPosition = GetSpotLightAreaPoint(treeView, containerItem);
            var size = new Size(treeView.treeView1.ActualWidth - (containerItemPosition.X > 0 ? containerItemPosition.X : 0),
                treeView.treeView1.ActualHeight);
            return size;
        }
    }
}
