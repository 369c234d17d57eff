/*
 * Wraps the DevExpress diagram as the view of one result set. It builds a DiagramManager for
 * ResultSet, registers itself with the active tree view, and queues the diagram load on the
 * dispatcher once the control is loaded. Selection on the diagram is mirrored into the tree view
 * and the source code pane, and two boolean flags stop the selection events that this mirroring
 * raises again from being processed twice. A right-click menu drives edit, export, expand and
 * collapse, relayout, zoom, view creation and an impact-analysis macro whose result items replace
 * the diagram content. Static helpers write each registered diagram's items, zoom and view marker
 * back into its result set's attributes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI.Command;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Managers;
using Talmerex.VisualExpert.UI.UserControls;
using Talmerex.VisualExpert.UI.Views;
using WPFConsole;

namespace Talmerex.VisualExpert.UI.Diagram
{
    /// <summary>
    /// The visual expert view of the diagram control.
    /// </summary>
    /// <seealso cref="DevExpress.Xpf.Diagram.DiagramControl" />
    public class VEDiagramControl : DiagramControl
    {
        #region Internal properties

        /// <summary>
        /// Gets or sets the VE master data.
        /// </summary>
        /// <value>
        /// The master data.
        /// </value>
        public VEMasterData MasterData { get; set; }
        /// <summary>
        /// Gets or sets the result set.
        /// </summary>
        /// <value>
        /// The result set.
        /// </value>
        public VEItemUI ResultSet { get; set; }

        #endregion



        #region External properties

        /// <summary>
        /// The container style property
        /// </summary>
        public static readonly DependencyProperty ContainerStyleProperty = DependencyProperty.Register("ContainerStyle", typeof(Style), typeof(VEDiagramControl), new PropertyMetadata { PropertyChangedCallback = null });
        /// <summary>
        /// Gets or sets the container style.
        /// </summary>
        /// <value>
        /// The container style.
        /// </value>
        public Style ContainerStyle
        {
            // Backed by ContainerStyleProperty, so it can be set from XAML or a style.
            // InitializeDiagramManager passes it to DiagramHelper.GetDiagramManager, and the
            // manager receives whatever value it holds at that moment.
            get
            {
                return (Style)GetValue(ContainerStyleProperty);
            }

            set
            {
                SetValue(ContainerStyleProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the diagram manager.
        /// </summary>
        /// <value>
        /// The diagram manager.
        /// </value>
        public DiagramManager DiagramManager { get; private set; }

        /// <summary>
        /// Gets or sets the controller.
        /// </summary>
        /// <value>
        /// The controller.
        /// </value>
        public MainWindow Controller { get; set; }
        #endregion

        #region External fields
        /// <summary>
        /// The right click mouse position
        /// </summary>
        public Point RightClickMousePosition { get; set; }

        /// <summary>
        /// Diagram items currently highlighted. DiagramHelper.SetBackgroundColor receives this list
        /// and returns the one that replaces it. ClearBackgroundColor uses it when the selection
        /// becomes empty.
        /// </summary>
        private List<DiagramItem> currentSelectionItems;

        /// <summary>
        /// Tree-view item mirrored from the last diagram selection. The next selection change, or
        /// Edit, clears its IsSelected so the earlier mirrored item does not stay selected.
        /// </summary>
        private VEItemUI PreviouslySelectedVEItem;

        /// <summary>
        /// Raised while this control changes a tree item's IsSelected, or selects a diagram item
        /// itself. While it is up, the selection handler skips deselecting the previous tree item.
        /// The handler lowers it again at its end.
        /// </summary>
        private bool SkipDiagramControlSelectionChangedEvent;
        /// <summary>
        /// Raised only around UnselectItem in UnSelectItemWithSkipSelectionChangedEvent. The
        /// selection handler consumes it by lowering it and returning before doing any work.
        /// </summary>
        private bool SkipDiagramControlSelectionChangedEventForItemUnselected;
        #endregion

        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="VEDiagramControl"/> class.
        /// </summary>
        public VEDiagramControl()
        {
            // Starts with an empty highlight list and the origin as right-click position, so
            // CreateDiagramView and Edit have a valid point before any right click happens.
            this.currentSelectionItems = new List<DiagramItem>();
            this.RightClickMousePosition = new Point();
            // Removing before adding keeps the Loaded handler attached exactly once.
            this.Loaded -= VEDiagramControl_Loaded;
            this.Loaded += VEDiagramControl_Loaded;
            // ResultSet has no value yet at this point, so this call returns false without
            // creating a manager. The Loaded handler calls it again once ResultSet has been
            // assigned.
            this.InitializeDiagramManager();
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Handles the PreviewMouseDown event of the VEDiagramControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var diagram = sender as DiagramControl;
            if (diagram != null)
            {
                // Acts only when the press comes from a container item. Any other source keeps the
                // diagram's default press handling.
                var item = e.Source as VeDiagramContainerItem;
                if (item != null)
                {
                    // OriginalSource is the deepest element hit. Requiring a Border limits this to
                    // presses whose hit element is a Border; other presses inside the container
                    // are left alone.
                    if (e.OriginalSource is Border)
                    {
                        // Replaces the whole selection with the container. Marking the event
                        // handled stops routed handlers that ignore handled events from processing
                        // the press.
                        diagram.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Handles the PreviewMouseDown event of the VEDiagramControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only right presses are recorded. The stored point is what the create-view and edit
            // commands from the context menu use.
            if (e.RightButton == MouseButtonState.Pressed)
            {
                // Dev Express "ContentControl" override returns incorrect Item position.
                // zoom was not considered.
                var getPosition = e.GetPosition(this);
                // Dividing by ZoomFactor turns control coordinates into diagram units. For
                // example, a press at (300, 150) with zoom 1.5 is stored as (200, 100).
                this.RightClickMousePosition = new Point(getPosition.X / this.ZoomFactor, getPosition.Y / this.ZoomFactor);
                // A press at zero with a zero zoom gives 0/0 = NaN. Such a point falls back to the
                // origin rather than being saved later into the result set.
                if (double.IsNaN(RightClickMousePosition.X) || double.IsNaN(this.RightClickMousePosition.Y))
                    this.RightClickMousePosition = new Point();
            }
        }

        /// <summary>
        /// Handles the Unloaded event of the VEDiagramControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_Unloaded(object sender, RoutedEventArgs e)
        {
            try
            {
                // Detaches the handlers that the Loaded handler attaches, including this one.
                // Because Loaded attaches them again, a control that is unloaded and reloaded ends
                // up with one subscription each.
                this.SelectionChanged -= this.VEDiagramControl_SelectionChanged;
                this.PreviewMouseDoubleClick -= this.OnPreviewMouseDoubleClickOnVEDiagramControl;
                this.ItemsDeleting -= this.VEDiagramControl_ItemsDeleting;
                this.Unloaded -= this.VEDiagramControl_Unloaded;
                this.PreviewMouseDown -= this.VEDiagramControl_PreviewMouseDown;
                this.PreviewMouseLeftButtonDown -= this.VEDiagramControl_PreviewMouseLeftButtonDown;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the ItemsDeleting event of the VEDiagramControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Diagram.DiagramItemsDeletingEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            try
            {
                // Nothing is done for an empty deletion, or before the manager and its data exist.
                if (e.Items == null || e.Items.Count == 0)
                    return;
                if (this.DiagramManager == null || this.DiagramManager.DiagramData == null)
                    return;
                foreach (DiagramItem item in e.Items)
                {
                    // Each deleted item is removed from the manager's diagram data under this
                    // control's result set, so the stored data follows what the user deleted.
                    this.DiagramManager.DiagramData.Remove(this.ResultSet, item);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Handles the 'PreviewMouseDoubleClick' event and marks it as handled.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Input.MouseButtonEventArgs"/> instance containing the event data.</param>
        private void OnPreviewMouseDoubleClickOnVEDiagramControl(object sender, MouseButtonEventArgs e)
        {
            // Marking the preview event handled keeps double clicks from reaching the diagram's
            // normal double-click handling.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the event when the selection on the diagram is changed.
        /// Selects the corresponding treeview item to the selected diagram item and shows the source code.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Diagram.DiagramSelectionChangedEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_SelectionChanged(object sender, DiagramSelectionChangedEventArgs e)
        {
            // SelectItemWithSkipSelectionChangedEvent and UnSelectItemWithSkipSelectionChangedEvent will trigger this event and cause a stack overflow exception.
            // SkipDiagramControlSelectionChangedEvent property is necessary to prevent the recursive iteration between methods.
            if (this.SkipDiagramControlSelectionChangedEventForItemUnselected)
            {
                // Consumes the one-shot flag so the next real selection change is processed
                // normally.
                this.SkipDiagramControlSelectionChangedEventForItemUnselected = false;
                return;
            }

            try
            {
                // Only the first selected item is mirrored; any further selected items are
                // ignored. An empty selection yields null and leads to the highlight-clearing
                // branch.
                DiagramItem selectedOrCurrentItem = SelectedItems.FirstOrDefault();

                // When a new item is selected on a diagram, ensure that the previously selected item is unselected.
                if (this.PreviouslySelectedVEItem != null && this.PreviouslySelectedVEItem.IsSelected && !this.SkipDiagramControlSelectionChangedEvent)
                {
                    // The IsSelected change is wrapped in the flag. If it feeds back into this
                    // handler, the re-entrant call sees the flag and leaves the previous item
                    // alone.
                    this.SkipDiagramControlSelectionChangedEvent = true;
                    this.PreviouslySelectedVEItem.IsSelected = false;
                    this.SkipDiagramControlSelectionChangedEvent = false;
                }

                if (selectedOrCurrentItem != null)
                {
                    // Falls back to the application's main window when no controller was assigned.
                    // It stays null if that window is not a MainWindow, and the tree view and
                    // source code steps are then skipped.
                    if (this.Controller == null)
                        this.Controller = Application.Current.MainWindow as MainWindow;

                    VEItemUI selectedTreeViewItem = null;
                    // Container and content items both carry the VEItem they display. Any other
                    // kind of diagram item leaves selectedTreeViewItem null, so only its highlight
                    // is updated.
                    if (selectedOrCurrentItem is VeDiagramContainerItem)
                    {
                        selectedTreeViewItem = (selectedOrCurrentItem as VeDiagramContainerItem).VEItem;
                    }
                    else if (selectedOrCurrentItem is VeDiagramContentItem)
                    {
                        selectedTreeViewItem = (selectedOrCurrentItem as VeDiagramContentItem).VEItem;
                    }

                    if (selectedTreeViewItem != null)
                    {
                        if (this.Controller != null)
                        {
                            // The active tree view is told to reset its selection except for this
                            // item. The source code pane then shows the item.
                            UCTreeView activeTreeView = (Controller.TreewiewActive);
                            if (activeTreeView != null)
                                activeTreeView.VeItemsSeletedResetExcept(selectedTreeViewItem);

                            this.Controller.UIManager.DisplaySouceCode(selectedTreeViewItem);
                        }
                        // Check if selected node is a dummy VEItemUI
                        if (DiagramHelper.IsDummayVEItem(selectedTreeViewItem))
                        {
                            UnSelectItemWithSkipSelectionChangedEvent(selectedOrCurrentItem);
                            SkipDiagramControlSelectionChangedEvent = false;
                            return;
                        }

                        // A selected child forces its parent container open, so the selection is
                        // not hidden inside a collapsed container.
                        VeDiagramContainerItem vItem = selectedOrCurrentItem.ParentItem as VeDiagramContainerItem;
                        if (vItem != null)
                        {
                            if (!vItem.IsExpanded)
                                vItem.IsExpanded = true;
                        }
                        // Remembered so the next selection change, or Edit, can deselect it.
                        this.PreviouslySelectedVEItem = selectedTreeViewItem;
                        if (!selectedTreeViewItem.IsSelected)
                        {
                            // Selecting the tree item is wrapped in the same flag as the deselect
                            // above. Any selection it sets off back in the diagram therefore skips
                            // the previous-item step.
                            this.SkipDiagramControlSelectionChangedEvent = true;
                            selectedTreeViewItem.IsSelected = true;
                            this.SkipDiagramControlSelectionChangedEvent = false;
                            if (Controller != null && Controller.TreewiewActive != null && this.DiagramManager != null)
                            {
                                // This branch runs only when the tree item was not already
                                // selected. The tree then gets SetDiagramItemMacros when the
                                // impact-analysis entry is enabled, and SetSeletedItemresult(null)
                                // otherwise.
                                if (this.DiagramManager.VisibleImpactAnalysisDiagramMacro)
                                {
                                    Controller.TreewiewActive.SetDiagramItemMacros();
                                }
                                else
                                {
                                    Controller.TreewiewActive.SetSeletedItemresult(null);
                                }
                            }
                        }
                    }
                    // The returned list replaces the stored one, so the next call and
                    // ClearBackgroundColor receive the items highlighted now.
                    this.currentSelectionItems = DiagramHelper.SetBackgroundColor(selectedOrCurrentItem, this.currentSelectionItems);
                }
                else
                {
                    // An empty selection clears the highlight of the items stored from the last
                    // selection.
                    DiagramHelper.ClearBackgroundColor(this.currentSelectionItems);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // Lowers the flag after every pass that reaches here, including after a caught
            // exception. A flag left up would otherwise make the next selection skip deselecting
            // the previous tree item.
            if (SkipDiagramControlSelectionChangedEvent)
            {
                SkipDiagramControlSelectionChangedEvent = false;
            }
        }

        /// <summary>
        /// Handles the Loaded event of the VEDiagramControl control.
        /// When the diagram control is loaded begins the diagram load.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void VEDiagramControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Attached on every load and detached by the Unloaded handler, so these subscriptions
            // live only between those two events.
            this.SelectionChanged += VEDiagramControl_SelectionChanged;
            this.PreviewMouseDoubleClick += OnPreviewMouseDoubleClickOnVEDiagramControl;
            this.ItemsDeleting += VEDiagramControl_ItemsDeleting;
            this.Unloaded += VEDiagramControl_Unloaded;
            this.PreviewMouseDown += VEDiagramControl_PreviewMouseDown;
            // False means ResultSet is still null or a manager already exists from an earlier
            // load. In both cases the diagram is not loaded again.
            bool init = this.InitializeDiagramManager();
            if (!init)
                return;
            // An empty Diagram_View attribute selects LoadDiagram(true). UpdateDiagramInformation
            // writes a non-empty value, so result sets it has processed load with false.
            var x = this.ResultSet.GetAttribute(VEAttributeType.Diagram_View);
            // BeginInvoke queues the load to run later on the UI thread at Render priority, rather
            // than inside this Loaded handler.
            if (string.IsNullOrEmpty(x))
                this.Dispatcher.BeginInvoke(new Action(() => this.DiagramManager.LoadDiagram(true)), DispatcherPriority.Render);
            else
                this.Dispatcher.BeginInvoke(new Action(() => this.DiagramManager.LoadDiagram(false)), DispatcherPriority.Render);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Initializes the diagram manager.
        /// </summary>
        /// <returns></returns>
        public bool InitializeDiagramManager()
        {
            // ResultSet must be assigned first, because the manager is built for that result set.
            if (this.ResultSet == null)
                return false;
            // A second call returns false, so one control never gets two managers. The Loaded
            // handler treats false as nothing to load.
            if (this.DiagramManager != null)
                return false;

            this.DiagramManager = DiagramHelper.GetDiagramManager(this, ContainerStyle, false, this.ResultSet);
            // Assigns ResultSet on the manager explicitly after the helper returns it, so the
            // manager holds this control's result set.
            this.DiagramManager.ResultSet = this.ResultSet;
            // CreateRootItem stores the root. If the root does not exist yet, the master data is
            // not passed to it here.
            if (this.DiagramRoot != null)
            {
                this.DiagramRoot.SetMasterData(this.DiagramManager.MasterData);
            }

            // The default zoom is derived from the result set by
            // DiagramHelper.GetZoomFactorFromAttribute.
            this.DiagramManager.DefaultDiagramZoomFactor = DiagramHelper.GetZoomFactorFromAttribute(ResultSet);
            if (this.Controller == null)
                this.Controller = Application.Current.MainWindow as MainWindow;
            if (this.DiagramManager != null)
            {
                // Registers this control in the active tree view under its result set, which is
                // how UpdateDiagramInformation and ResetDiagramControl reach it. The ContainsKey
                // check avoids the exception Dictionary.Add throws on a duplicate key.
                UCTreeView treeView = this.GetActiveTreeView();
                if (treeView != null)
                {
                    if (!treeView.DiagramControls.ContainsKey(this.DiagramManager.ResultSet))
                        Controller.TreewiewActive.DiagramControls.Add(this.DiagramManager.ResultSet, this);
                }
            }
            return true;
        }

        /// <summary>
        /// Un select an item and skip the internal selection changed event.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        public void UnSelectItemWithSkipSelectionChangedEvent(DiagramItem selectedItem)
        {
            // The flag must be up before UnselectItem, because the selection handler that
            // UnselectItem triggers reads it and returns at once. It is lowered afterwards in case
            // no event fired.
            this.SkipDiagramControlSelectionChangedEventForItemUnselected = true;
            this.UnselectItem(selectedItem);
            this.SkipDiagramControlSelectionChangedEventForItemUnselected = false;
        }

        /// <summary>
        /// Select an item and skip the internal selection changed event.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        public void SelectItemWithSkipSelectionChangedEvent(DiagramItem selectedItem)
        {
            // Raises the general flag instead, so the handler still mirrors this selection but
            // skips deselecting the previous tree item. The handler also lowers this flag at its
            // end.
            this.SkipDiagramControlSelectionChangedEvent = true;
            this.SelectItem(selectedItem);
            this.SkipDiagramControlSelectionChangedEvent = false;
        }

        /// <summary>
        /// <para>
        /// Method creates the context menu if the diagram has not the focus.
        /// This method is also called every time a user makes a right click.
        /// </para>
        /// Initializes the diagram specific commands for the right click context menu.
        /// </summary>
        /// <returns>
        /// List of <see cref="IBarManagerControllerAction" />
        /// </returns>
        protected override IEnumerable<IBarManagerControllerAction> CreateContextMenu()
        {
            // Entries that depend on manager settings are added only when the manager exists.
            // Edit, export, relayout, zoom in, zoom out and fit are always offered.
            bool diagramManagerInitialized = false;
            if (this.DiagramManager != null)
            {
                diagramManagerInitialized = true;
            }
            List<IBarManagerControllerAction> actions = new List<IBarManagerControllerAction>();

            // Entries appear in the order they are added: create view, edit, export, expand and
            // collapse, relayout, zoom in and out, fit, then a separator and impact analysis.
            if (diagramManagerInitialized && this.DiagramManager.VisibleCreateDiagramView)
            {
                // The parameterless CreateDiagramView overload is bound here. It passes false, so
                // the view keeps the recorded right-click position.
                actions.Add(new BarButtonItem
                {
                    Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/DiagramCreateView_16x16.png", UriKind.RelativeOrAbsolute)),
                    Content = TranslationManager.Instance.Translate("VEU_DiagramCreateView").ToString(),
                    Command = new DelegateCommand(() => this.CreateDiagramView()),
                    ToolTip = TranslationManager.Instance.Translate("VEU_DiagramCreateViewTooltip").ToString()
                });
            }

            // Edit is reached through EditDiagram, which also keeps the recorded right-click
            // position.
            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/EditDiagram_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramEdit").ToString(),
                Command = new DelegateCommand(() => this.EditDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramEditTooltip").ToString(),
            });

            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/ExportDiagram_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramExport").ToString(),
                Command = new DelegateCommand(() => this.ExportDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramExportTooltip").ToString(),
            });

            // Expand all and collapse all appear as a pair, both controlled by
            // VisibleExpandAndCollapse.
            if (diagramManagerInitialized && this.DiagramManager.VisibleExpandAndCollapse)
            {
                actions.Add(new BarButtonItem
                {
                    Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/DiagramExpandAll_16x16.png", UriKind.RelativeOrAbsolute)),
                    Content = TranslationManager.Instance.Translate("VEU_DiagramExpandAll").ToString(),
                    Command = new DelegateCommand(() => this.DiagramExpandAll()),
                    ToolTip = TranslationManager.Instance.Translate("VEU_DiagramExpandAllTooltip").ToString()
                });

                actions.Add(new BarButtonItem
                {
                    Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/DiagramCollapseAll_16x16.png", UriKind.RelativeOrAbsolute)),
                    Content = TranslationManager.Instance.Translate("VEU_DiagramCollapseAll").ToString(),
                    Command = new DelegateCommand(() => this.DiagramCollapseAll()),
                    ToolTip = TranslationManager.Instance.Translate("VEU_DiagramCollapseAllTooltip").ToString()
                });
            }

            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/DiagramRelayoutDiagram_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramRelayoutDiagram").ToString(),
                Command = new DelegateCommand(() => this.RelayoutDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramRelayoutDiagramTooltip").ToString()
            });

            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Diagram_zoom_in_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramZoomIn").ToString(),
                Command = new DelegateCommand(() => this.ZoomInDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramZoomInTooltip").ToString()
            });

            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Diagram_zoom_out_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramZoomOut").ToString(),
                Command = new DelegateCommand(() => this.ZoomOutDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramZoomOutTooltip").ToString()
            });

            actions.Add(new BarButtonItem
            {
                Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/FitToDrawings_16x16.png", UriKind.RelativeOrAbsolute)),
                Content = TranslationManager.Instance.Translate("VEU_DiagramFitToDrawing").ToString(),
                Command = new DelegateCommand(() => this.FitDiagram()),
                ToolTip = TranslationManager.Instance.Translate("VEU_DiagramFitToDrawingTooltip").ToString()
            });

            // The impact-analysis entry needs a MainWindow; without one, neither the separator nor
            // the entry is added. Its command takes CanExecuteImpactAnalysisDiagram as its
            // can-execute delegate, so the entry can be shown but disabled.
            if (diagramManagerInitialized && this.DiagramManager.VisibleImpactAnalysisDiagramMacro)
            {
                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                }
                if (this.Controller != null)
                {
                    BarItemLinkSeparator barItemLinkSeparator1 = new BarItemLinkSeparator();
                    actions.Add(barItemLinkSeparator1);

                    actions.Add(new BarButtonItem
                    {
                        Glyph = new BitmapImage(new Uri("/Talmerex.VisualExpert.Console;component/Images/Ribbon/Menus/ImpactAnalysisDiagram32x32.png", UriKind.RelativeOrAbsolute)),
                        Content = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_BetaFeatures_ImpactAnalysisDiagram").ToString(),
                        Command = new DevExpress.Mvvm.DelegateCommand(() => this.ExecuteImpactAnalysisDiagram(), () => this.CanExecuteImpactAnalysisDiagram()),
                        ToolTip = TranslationManager.Instance.Translate("VEU_RibbonControlPageCategory_BetaFeatures_ImpactAnalysisDiagram").ToString()
                    });
                }
            }

            return actions;
        }
        /// <summary>
        /// Set by CreateRootItem. InitializeDiagramManager passes master data to it when it is
        /// present.
        /// </summary>
        public VEDiagramRoot DiagramRoot { get; set; }
        /// <summary>
        /// Builds the custom root and keeps a reference in DiagramRoot before handing it to the
        /// base control.
        /// </summary>
        protected override DevExpress.Xpf.Diagram.DiagramRoot CreateRootItem()
        {
            DiagramRoot = new VEDiagramRoot(this, null);
            return DiagramRoot;
        }


        #region Diagram context menu methods
        /// <summary>
        /// Passes false so the editor opens at the recorded right-click position instead of the
        /// origin.
        /// </summary>
        private void EditDiagram()
        {
            this.Edit(false);
        }

        /// <summary>
        /// Exports the diagram as an image. It is also directly opened in the window default program in order to display it to the user.
        /// </summary>
        private void ExportDiagram()
        {
            try
            {
                // The "s" format yields yyyy-MM-ddTHH:mm:ss. Colons are replaced with hyphens
                // because Windows file names cannot contain them, giving a name shaped like
                // VEDiagram_yyyy-MM-ddTHH-mm-ss.png in the global export folder.
                string exportFile = Path.Combine(VEFileSystemHelper.GlobalExportFolder, string.Format("VEDiagram_{0}.png", DateTime.Now.ToString("s").ToString().Replace(":", "-")));
                this.ExportDiagram(exportFile);
                // With UseShellExecute the PNG opens in the program the system associates with it.
                // Failures of the export or of the launch are only logged.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(exportFile) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// The VE diagram zoom factor changed
        /// </summary>
        public VEDiagramZoomFactorChangedEventHandler VEDiagramZoomFactorChanged;
        /// <summary>
        /// The event args carry this control, the current ZoomFactor and the requested factor. An
        /// exception from a subscriber is logged instead of reaching the caller.
        /// </summary>
        private void RaiseVEDiagramZoomFactorChangedEvent(double zoomFactor)
        {
            try
            {
                if (VEDiagramZoomFactorChanged != null)
                {
                    VEDiagramZoomFactorChanged(this, new DiagramZoomFactorChangedEventArgs(this, this.ZoomFactor, zoomFactor));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Fits the diagram.
        /// </summary>
        public void FitDiagram()
        {
            // Hides the control and raises the event with a requested factor of 1. This method
            // itself neither changes ZoomFactor nor restores Visibility.
            this.Visibility = Visibility.Hidden;
            this.RaiseVEDiagramZoomFactorChangedEvent(1);
        }

        /// <summary>
        /// Relayouts the diagram.
        /// </summary>
        public void RelayoutDiagram()
        {
            try
            {
                // Relayout needs the controller for its wait indicator; without a MainWindow it
                // does nothing.
                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                    if (this.Controller == null)
                        return;
                }
                // The message must be set before ShowWaitIndicator(true) so the indicator shows
                // the relayout text.
                this.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_RelayoutDiagram_WaitIndicator_Message").ToString();
                this.Controller.ShowWaitIndicator(true);
                if (this.DiagramManager != null)
                {
                    this.DiagramManager.ReLayoutDiagram(true, false);
                }
                // Raised with the unchanged ZoomFactor, so the args report the same current and
                // requested factor after the relayout.
                this.RaiseVEDiagramZoomFactorChangedEvent(this.ZoomFactor);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                // If Controller was null and could not be found, the early return still runs this
                // finally, so Controller is checked first.
                if (this.Controller != null)
                    this.Controller.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Zooms in the diagram.
        /// </summary>
        public void ZoomInDiagram()
        {
            try
            {
                if (this.DiagramManager != null && this.DiagramManager.VEDiagramSliderVM != null)
                {
                    // Starts from the slider view model's DiagramZoomFactor, not from this
                    // control's ZoomFactor. It steps by the tick and clamps to the maximum: for
                    // zoom 1.0, tick 0.25 and maximum 1.2, the sum 1.25 is cut to 1.2.
                    double newZoomFactor = this.DiagramManager.VEDiagramSliderVM.DiagramZoomFactor + this.DiagramManager.VEDiagramSliderVM.DiagramTickFrequency;
                    if (newZoomFactor > this.DiagramManager.VEDiagramSliderVM.DiagramMaximumFrequency)
                        newZoomFactor = this.DiagramManager.VEDiagramSliderVM.DiagramMaximumFrequency;

                    this.ZoomFactor = newZoomFactor;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Zooms out the diagram.
        /// </summary>
        public void ZoomOutDiagram()
        {
            try
            {
                if (this.DiagramManager != null && this.DiagramManager.VEDiagramSliderVM != null)
                {
                    // Works the same way as zoom in, downward. For zoom 0.3, tick 0.25 and minimum
                    // 0.1, the result 0.05 is raised to 0.1.
                    double newZoomFactor = this.DiagramManager.VEDiagramSliderVM.DiagramZoomFactor - this.DiagramManager.VEDiagramSliderVM.DiagramTickFrequency;
                    if (newZoomFactor < this.DiagramManager.VEDiagramSliderVM.DiagramMinimumFrequency)
                        newZoomFactor = this.DiagramManager.VEDiagramSliderVM.DiagramMinimumFrequency;

                    this.ZoomFactor = newZoomFactor;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        /// <summary>
        /// Collapses all diagram items.
        /// </summary>
        public void DiagramCollapseAll()
        {
            try
            {
                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                    if (this.Controller == null)
                        return;
                }
                this.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_DiagramCollapseAll_WaitIndicator_Message").ToString();
                this.Controller.ShowWaitIndicator(true);
                if (this.DiagramManager != null)
                {
                    // The zoom from before collapsing is passed as the requested factor. The
                    // current factor in the event args is read after the collapse.
                    double actualZoomFactor = this.ZoomFactor;
                    this.DiagramManager.DiagramCollapseAll();
                    this.RaiseVEDiagramZoomFactorChangedEvent(actualZoomFactor);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                if (this.Controller != null)
                    this.Controller.ShowWaitIndicator(false);
            }
        }
        /// <summary>
        /// Expand all diagram items.
        /// </summary>
        public void DiagramExpandAll()
        {
            try
            {
                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                    if (this.Controller == null)
                        return;
                }
                this.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_DiagramExpandAll_WaitIndicator_Message").ToString();
                this.Controller.ShowWaitIndicator(true);
                if (this.DiagramManager != null)
                {
                    // As with collapse, the zoom captured before expanding becomes the requested
                    // factor of the event raised afterwards.
                    double actualZoomFactor = this.ZoomFactor;
                    this.DiagramManager.DiagramExpandAll();
                    this.RaiseVEDiagramZoomFactorChangedEvent(actualZoomFactor);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                if (this.Controller != null)
                    this.Controller.ShowWaitIndicator(false);
            }
        }
        /// <summary>
        /// Creates a diagram view on the right click position.
        /// </summary>
        public void CreateDiagramView()
        {
            CreateDiagramView(false);
        }
        /// <summary>
        /// Creates a diagram view on the right or left click position.
        /// </summary>
        /// <param name="resetMousePosition">if set to <c>true</c> [reset mouse position].</param>
        public void CreateDiagramView(bool resetMousePosition = true)
        {
            try
            {
                // A diagram with no manager, no result set or no items produces no view.
                if (this.DiagramManager == null || this.DiagramManager.ResultSet == null)
                    return;
                if (this.Items == null || this.Items.Count == 0)
                    return;

                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                    if (this.Controller == null)
                        return;
                }

                // Stores the mouse point as an invariant string under
                // Diagram_DiagramMousePositionInfo. It uses the origin when resetMousePosition is
                // true, and the last right-click point in diagram units otherwise.
                if (resetMousePosition)
                    this.DiagramManager.ResultSet.SetAttribute(VEAttributeType.Diagram_DiagramMousePositionInfo, DiagramSerializationExtensions.MousePointConverter.ConvertToInvariantString(new Point()));
                else
                    this.DiagramManager.ResultSet.SetAttribute(VEAttributeType.Diagram_DiagramMousePositionInfo, DiagramSerializationExtensions.MousePointConverter.ConvertToInvariantString(this.RightClickMousePosition));
                // Item info, results and zoom are written into the result set before it is handed
                // to TreeViewManager.CreateDiagramView, so the new view starts from the diagram's
                // current state.
                this.Items.SetDiagramItemInfoAttribute();
                UpdateResultSet(this.Items, this.DiagramManager);
                this.DiagramManager.ResultSet.SetAttribute(VEAttributeType.Diagram_DiagramZoomFactorInfo, this.ZoomFactor.ToString());
                Controller.TreeViewManager.CreateDiagramView(this.DiagramManager.ResultSet);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally { }
        }

        /// <summary>
        /// Opens the diagram editor and shows the same diagram.
        /// </summary>
        /// <param name="resetMousePosition">if set to <c>true</c> [reset mouse position].</param>
        public void Edit(bool resetMousePosition = true)
        {
            try
            {
                if (this.Controller == null)
                {
                    this.Controller = Application.Current.MainWindow as MainWindow;
                    if (this.Controller == null)
                        return;
                }
                this.Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_DiagramEditorOpen_WaitIndicator_Message").ToString();
                this.Controller.ShowWaitIndicator(true);
                // Clears and forgets the tree item mirrored from this diagram before the editor
                // opens.
                if (this.PreviouslySelectedVEItem != null && this.PreviouslySelectedVEItem.IsSelected)
                {
                    this.PreviouslySelectedVEItem.IsSelected = false;
                    this.PreviouslySelectedVEItem = null;
                }

                // DiagramEditorWindow.Instance is reused across calls. Its control is reset with
                // NewDocument before this diagram's zoom, items and data are applied, and the
                // calls below follow that order.
                DiagramEditorWindow de = DiagramEditorWindow.Instance;
                de.Controller = this.Controller;
                if (resetMousePosition)
                    de.diagramControlEditor.CurrentRightClickMousePosition = new Point();
                else
                    de.diagramControlEditor.CurrentRightClickMousePosition = this.RightClickMousePosition;
                de.diagramControlEditor.NewDocument();
                de.diagramControlEditor.ZoomFactor = this.ZoomFactor;
                de.diagramControlEditor.CopyItemsToTreeViewDiagram();
                // Hands this control's manager and result set to the editor before its load and
                // command setup run.
                de.SetData(this.DiagramManager, this.ResultSet);
                de.diagramControlEditor.VEDiagramControlEditorLoaded();
                de.diagramControlEditor.EnableCommands(false);
                // Owner is set only when none exists, so the reused window keeps the owner it got
                // first.
                if (de.Owner == null)
                {
                    de.Owner = Controller;
                }

                // When view creation is not offered, DiagramHelper collapses a floating window of
                // the controller. The returned panel is stored on the editor as
                // CallingFloatingPanel.
                if (!this.DiagramManager.VisibleCreateDiagramView)
                {
                    de.CallingFloatingPanel = DiagramHelper.SetFloatingWindowVisibility(this.Controller, Visibility.Collapsed);
                }

                // ShowDialog blocks until the editor closes. The wait indicator raised above is
                // therefore lowered in finally only after that.
                de.ShowDialog();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                if (this.Controller != null)
                    this.Controller.ShowWaitIndicator(false);
            }
        }
        #endregion


        #region Diagram extension methods
        /// <summary>
        /// Walks every diagram registered with the tree view and writes its state into its result
        /// set: item info, results, the Diagram_View marker and zoom. Controls without a manager or
        /// result set only get their item info attribute updated.
        /// </summary>
        internal static void UpdateDiagramInformation(UCTreeView treeView, List<VETreeviewItem> rootItems)
        {
            Dictionary<VEItemUI, VEDiagramControl>.ValueCollection diagramControls = treeView.DiagramControls.Values;
            foreach (VEDiagramControl diagram in diagramControls)
            {
                if (diagram != null && diagram.Items != null)
                {
                    // Item info is written on the items first, so UpdateResultSet below collects
                    // up-to-date values.
                    diagram.Items.SetDiagramItemInfoAttribute();
                    if (diagram.DiagramManager != null && diagram.DiagramManager.ResultSet != null)
                    {
                        UpdateResultSet(diagram.Items, diagram.DiagramManager);
                        // Storing the attribute's own name gives Diagram_View a non-empty value.
                        // That makes the Loaded handler call LoadDiagram(false) for this result
                        // set next time.
                        diagram.DiagramManager.ResultSet.SetAttribute(VEAttributeType.Diagram_View, VEAttributeType.Diagram_View.ToString());
                        diagram.DiagramManager.ResultSet.SetAttribute(VEAttributeType.Diagram_DiagramZoomFactorInfo, diagram.ZoomFactor.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Collects item results into a new dictionary through UpdateResultsDictionary and passes
        /// it to DiagramHelper.UpdateResultSet for the manager's result set. An empty collection or
        /// a missing manager changes nothing, and errors are logged.
        /// </summary>
        internal static void UpdateResultSet(DiagramItemCollection items, DiagramManager diagramManager)
        {
            try
            {

                if (items == null || items.Count == 0 || diagramManager == null)
                    return;
                Dictionary<string, string> results = new Dictionary<string, string>();
                items.UpdateResultsDictionary(ref results);
                DiagramHelper.UpdateResultSet(diagramManager.ResultSet, ref results);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Clears the diagram selection of every control in the dictionary. A null or empty
        /// dictionary is ignored.
        /// </summary>
        internal static void ResetDiagramControl(Dictionary<VEItemUI, VEDiagramControl> diagramControls)
        {
            if (diagramControls == null || diagramControls.Count == 0)
                return;

            foreach (VEDiagramControl diagram in diagramControls.Values)
            {
                diagram.ClearSelection();
            }
        }
        #endregion

        /// <summary>
        /// Runs the first engine macro of type VEIImpactAnalysisDiagramExecution on the selected
        /// diagram items.
        /// </summary>
        private void ExecuteImpactAnalysisDiagram()
        {
            this.ExecuteMacro<VEIImpactAnalysisDiagramExecution>();
        }
        /// <summary>
        /// A missing controller or macro manager, or an exception while reading the flag, disables
        /// the command.
        /// </summary>
        private bool CanExecuteImpactAnalysisDiagram()
        {
            try
            {
                if (this.Controller == null || Controller.MacroManager == null)
                    return false;
                return Controller.MacroManager.CanExecuteImpactAnalysisDiagram;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }
        /// <summary>
        /// Shows the wait indicator, takes the selected diagram items when none are given, and
        /// continues on a background task. The first engine macro that is a T is used unless one
        /// was passed. The indicator is lowered here only when there are no items or no matching
        /// macro.
        /// </summary>
        public void ExecuteMacro<T>(List<VEItemUI> veItems = null, IVEMacro macro = null)
        {
            if (this.Controller == null)
                this.Controller = Application.Current.MainWindow as MainWindow;

            Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_LoadingDiagram_WaitIndicator_Message").ToString();
            Controller.ShowWaitIndicator(true);

            // Only a null result stops here; an empty list continues to the macro lookup.
            if (veItems == null)
                veItems = this.GetSelectedDiagramItemsDataContextItems();

            if (veItems == null)
            {
                Controller.ShowWaitIndicator(false);
                return;
            }

            if (this.Controller == null)
                this.Controller = Application.Current.MainWindow as MainWindow;

            // Everything inside this task runs off the UI thread, which is why ExecuteMacro goes
            // through the Dispatcher for its UI work.
            Task.Factory.StartNew(() =>
            {
                if (macro == null)
                {
                    List<IVEMacro> macros = this.Controller.Engine.Macro.GetMacros(veItems, false);
                    // The first macro in the engine's list that is a T is chosen; macros of other
                    // types are skipped.
                    macro = macros.FirstOrDefault(X => X is T);
                }

                if (macro == null)
                {
                    Controller.ShowWaitIndicator(false);
                    return;
                }

                ExecuteMacro((VEMacroBase)macro, veItems);
            });
        }

        public void ExecuteMacro(VEMacroBase macro, List<VEItemUI> items)
        {
            CancellationTokenSource CancelToken = new CancellationTokenSource();
            VEMacroBase launchedMacro = macro;
            // Parameters are checked and the cancellation token is attached on the object returned
            // by Clone, not on the macro that was passed in.
            launchedMacro = launchedMacro.Clone();

            launchedMacro.CheckParameters();

            launchedMacro.CancelToken = CancelToken.Token;

            //Start macro
            List<VEItemUI> macroResultItems = launchedMacro.GetResult(Controller.Engine, items, Controller.Engine.ProjectDatabaseCS, Controller.Engine.AnalyseId, launchedMacro.CancelToken);

            // A null or empty result, or a missing manager, shows a warning through
            // Dispatcher.Invoke and leaves the diagram unchanged. Invoke is needed because the
            // call from ExecuteMacro<T> runs on a background task.
            if (macroResultItems == null || macroResultItems.Count == 0 || this.DiagramManager == null)
            {
                Controller.ShowWaitIndicator(false);
                this.Dispatcher.Invoke(() =>
                {
                    MessageBox.Show(Controller, TranslationManager.Instance.Translate("VEU_VEDiagramControl_NoMacroResultFound").ToString(), TranslationManager.Instance.Translate("VEU_TitleVE7").ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                });
                return;
            }
            // Each input item is tagged with VeAttributeImpactDiagramOriginalItem set to "true"
            // before the diagram is rebuilt from the results.
            foreach (VEItemUI item in items)
            {
                item.SetAttribute(VEAttributeType.VeAttributeImpactDiagramOriginalItem, "true");
            }
            // On the UI thread the existing items are cleared and the macro results are merged in
            // through DiagramExtensions, so the diagram afterwards holds only what the merge adds.
            this.Dispatcher.Invoke(() =>
            {
                this.Items.Clear();
                DiagramExtensions.MergeDiagramItems(this.DiagramManager, macroResultItems);
            });
        }
    }
    #endregion
}
