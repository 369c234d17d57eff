/*
 * Builds a DevExpress WPF diagram from a tree of VEItemUI results and lays it out.
 * LoadDiagramInternal chooses the layout, and possibly an MSAGL layout calculator, from the root
 * item. It then runs the abstract LoadResult and ReLayoutDiagram steps. LoadResultInternal shows
 * the load order: LoadResultItem turns tree items into containers and content items in
 * VEDiagramData and records connector relations in connections; LoadConnections turns those into
 * DiagramConnector objects; AddConnectorsAndItemsToDiagram puts everything on the control.
 * cachingResult, connections, ConnectionsDictionary, allContainers and DiagramData carry state
 * between these steps, and ReSetDiagramManager replaces them with empty ones before each new
 * build. Relayout either runs the calculator container by container or applies a DevExpress layout
 * to the whole control.
 */
using DevExpress.Diagram.Core;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Xpf.Diagram;
using Microsoft.Msagl.Core.Geometry.Curves;
using Microsoft.Msagl.Core.Layout;
using Talmerex.VisualExpert.Common.Diagram;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.UI;
using Talmerex.VisualExpert.UI.Diagram;
using Talmerex.VisualExpert.UI.Diagram.Extensions;
using Talmerex.VisualExpert.UI.Diagram.Layout;
using Talmerex.VisualExpert.UI.Globalization;
using Talmerex.VisualExpert.UI.Touring;
using Talmerex.VisualExpert.UI.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using WPFConsole;

using Brushes = System.Windows.Media.Brushes;
using Point = Microsoft.Msagl.Core.Geometry.Point;

namespace Talmerex.VisualExpert.UI.Managers
{
    public abstract class DiagramManager
    {
        #region Public Fields
        /// <summary>
        /// The DevExpress control that receives every connector, container and content item built
        /// here. It is set once in the constructor and is also searched by LoadConnections for
        /// targets missing from the cache.
        /// </summary>
        public DiagramControl diagramControl;
        /// <summary>
        /// Maps an item's HierarchyId to the diagram item created for it. A second item with the
        /// same HierarchyId is stored under that id with "_1/" appended, and connector children
        /// that point at it are renamed to the same suffixed key.
        /// </summary>
        public Dictionary<string, IDiagramItem> cachingResult;
        /// <summary>
        /// Containers that UpdateContainersInternal and RelayoutBasedOnCalculator walk from the
        /// last index to the first.
        /// </summary>
        public List<VeDiagramContainerItem> allContainers;
        /// <summary>
        /// Maps a parent item to the connector items found directly under it in the tree.
        /// LoadConnections turns each (parent, connector item) pair into one DiagramConnector from
        /// the parent's diagram item to the target's diagram item.
        /// </summary>
        public Dictionary<VEItemUI, List<VEItemUI>> connections;
        #endregion

        #region Private Fields
        /// <summary>
        /// WPF style given to every container that LoadResultItem creates.
        /// </summary>
        private Style ContainerStyle;
        /// <summary>
        /// Keys of the form "parentId_connectorId" for connector relations already seen in this
        /// load. They let a later reverse relation be found and turned into a single bidirectional
        /// connector.
        /// </summary>
        public Dictionary<string, VEItemUI> ConnectionsDictionary;

        /// <summary>
        /// One BrushConverter, created lazily and shared by all managers, that parses
        /// Diagram_ConnectorColor strings into brushes.
        /// </summary>
        static BrushConverter _ConnectorColorBrushConverter;
        static BrushConverter ConnectorColorBrushConverter
        {
            get
            {
                if (_ConnectorColorBrushConverter == null) { _ConnectorColorBrushConverter = new System.Windows.Media.BrushConverter(); }

                return _ConnectorColorBrushConverter;
            }
        }

        /// <summary>
        /// Border brushes created on first use by GetBorderColorBasedOnType and then reused by this
        /// instance, one for each group of item types.
        /// </summary>
        private System.Windows.Media.SolidColorBrush ProcedureTriggerFunctionBlockItemBrush = null;
        private System.Windows.Media.SolidColorBrush PBLSchemaServerDatabaseItemBrush = null;
        private System.Windows.Media.SolidColorBrush PackageItemBrush = null;
        private System.Windows.Media.SolidColorBrush PBDataWindowDataStoreTableViewBrush = null;
        private System.Windows.Media.SolidColorBrush SQLItemBrush = null;
        private System.Windows.Media.SolidColorBrush PBComponentItemBrush = null;
        #endregion

        #region Public Properties
        /// <summary>
        /// The application's main window, read again from Application.Current.MainWindow on every
        /// reset. It supplies the wait indicator, the splash screen message and the active tree's
        /// search items.
        /// </summary>
        public MainWindow Controller { get; set; }
        #endregion

        #region Event
        /// <summary>
        /// Raised at the end of LoadDiagramInternal, but only when no exception was thrown before
        /// that point.
        /// </summary>
        public event EventHandler OnDiagramControlLoaded;
        #endregion

        #region Protected Properties
        public VEDiagramSliderViewModel VEDiagramSliderVM { get; set; }
        public VEMasterData MasterData { get; set; }
        /// <summary>
        /// When not null, ReLayoutDiagramInternal lays items out with this MSAGL calculator instead
        /// of a DevExpress layout. GetLayoutAndSetLayoutCalculator assigns it, and
        /// ReSetDiagramManager does not clear it, so a calculator set by an earlier load is kept.
        /// </summary>
        public MsaglHelpers.ILayoutCalculator Calculator { get; set; }

        /// <summary>
        /// When false, ReLayoutDiagramInternal sizes the control to its DiagramRoot, collapses the
        /// page background and hides the control during a relayout.
        /// </summary>
        public bool IsEditor { get; private set; }
        #endregion

        #region Public Methods
        /// <summary>
        /// Root of the item tree being drawn. MergeItems appends macro results under it, and its
        /// attributes provide the layout and the stored mouse position.
        /// </summary>
        public VEItemUI ResultSet { get; set; }
        public VEDiagramLayout CurrentDiagramLayout { get; set; }
        public VEDiagramData DiagramData { get; set; }
        public bool ShowConnectionText { get; set; }
        public bool VisibleCreateDiagramView { get; set; }
        public bool VisibleExpandAndCollapse { get; set; }
        public bool VisibleImpactAnalysisDiagramMacro { get; set; }
        /// <summary>
        /// Item that UpdateDiagramInternal selects and flags to be brought into view after the
        /// layout manager has updated the diagram.
        /// </summary>
        public VEItemUI DiagramItemNeedToSelected { get; set; }
        public double DefaultDiagramZoomFactor { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// ReSetDiagramManager runs first so that Controller, MasterData, DiagramData and every
        /// collection exist before the control is configured. The control is stored only after
        /// that.
        /// </summary>
        public DiagramManager(DiagramControl diagramControl, Style containerStyle, bool isEditor)
        {

            this.ReSetDiagramManager();

            diagramControl.Background = Brushes.Transparent;
            // Sets a scroll margin of Int32.MaxValue on every side of the diagram.
            diagramControl.ScrollMargin = new Thickness(2147483647);
            diagramControl.LineJumpPlacement = LineJumpPlacement.NearestConnector;

            this.ContainerStyle = containerStyle;
            this.IsEditor = isEditor;

            this.diagramControl = diagramControl;

            // Each manager has its own slider view model, created after the reset.
            VEDiagramSliderVM = new VEDiagramSliderViewModel();
        }
        #endregion



        #region Protected Methods

        public abstract void LoadDiagram(bool relayoutRequired = true);
        public abstract void LoadResult(VEItemUI item, bool relayoutRequired = true);

        public abstract void UpdateContainers(bool useUpdateContainers = false);
        public abstract void ReLayoutDiagram(bool relayoutRequired = true, bool isNeedToCollapse = true);
        public abstract void UpdateDiagramView();
        public abstract SolidColorBrush GetBackgroundColorBasedOnType(VEItemUI vEItem);
        public abstract VeDiagramContentItem CreateContent(VEItemUI veItem);
        public abstract VeDiagramContainerItem CreateContainer(VEItemUI veitem);
        #endregion

        #region Public Virtual Methods

        /// <summary>
        /// Loads the diagram and its result
        /// </summary>
        public virtual void LoadDiagramInternal(bool relayoutRequired = true)
        {
            // Every step runs inside try, so any exception is shown to the user and traced. The
            // finally block always removes the wait indicator and shows the macro property grid
            // window again.
            try
            {
                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_LoadingDiagram_WaitIndicator_Message").ToString();
                // Hides the macro property grid window, if one is open, for as long as the diagram
                // loads.
                ShowHideMacroPropertyGridWindow(true);

                Controller.ShowWaitIndicator(true);

                // Starts a new set of seen connector keys, so bidirectional detection only
                // compares relations from this load.
                this.ConnectionsDictionary = new Dictionary<string, VEItemUI>();

                // When ResultSet is not in create view, the create-diagram option becomes visible
                // and relayout is forced. For example, a caller passing false for a result outside
                // create view still gets relayoutRequired set to true.
                VisibleCreateDiagramView = !DiagramHelper.IsInCreateView(ResultSet);
                if (!relayoutRequired) relayoutRequired = VisibleCreateDiagramView;

                List<VEItemUI> rootItem = new List<VEItemUI>() { this.ResultSet };

                // The layout is read before LoadResult runs, so Calculator is already set when
                // ReLayoutDiagram decides between an MSAGL relayout and a DevExpress layout.
                CurrentDiagramLayout = GetLayoutAndSetLayoutCalculator(ResultSet);
                this.LoadResult(this.ResultSet, relayoutRequired);

                ReLayoutDiagram(relayoutRequired);

                // Reached only when loading and relayout did not throw, so handlers of
                // OnDiagramControlLoaded never run after a failed load.
                DiagramControlLoaded(this);
            }
            catch (Exception ex)
            {
                ExceptionWindow.ShowError(ex);
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                Controller.ShowWaitIndicator(false);
                ShowHideMacroPropertyGridWindow(false);
            }
        }

        /// <summary>
        /// True hides and false shows the first open MacroPropertyGrid window. When no such window
        /// is open, nothing happens.
        /// </summary>
        private void ShowHideMacroPropertyGridWindow(bool isHide)
        {
            if (System.Windows.Application.Current.Windows.OfType<MacroPropertyGrid>().Any())
            {
                Window macroPropertyGrid = System.Windows.Application.Current.Windows.OfType<MacroPropertyGrid>().First();
                if (macroPropertyGrid != null)
                {
                    if (isHide) macroPropertyGrid.Hide();
                    else macroPropertyGrid.Show();
                }
            }
        }

        public virtual void LoadResultInternal(VEItemUI item, bool relayoutRequired = true)
        {
            // The steps must run in this order. LoadResult fills DiagramData, cachingResult and
            // connections. LoadConnections needs both cachingResult and connections to build
            // connectors. Containers are sized only when a relayout follows. Only then are all
            // items added to the control. Each step's time is written to Trace.
            Stopwatch stopwatchLoadResult = Stopwatch.StartNew();
            // A null parent makes item a root, so a connector item at the top level is dropped by
            // LoadResultItem.
            this.LoadResult(item, null);
            stopwatchLoadResult.Stop();

            System.Diagnostics.Trace.WriteLine("Load Result Only time in milliseconds (elapsed): " + stopwatchLoadResult.ElapsedMilliseconds);

            Stopwatch stopwatch = Stopwatch.StartNew();
            LoadConnections();
            stopwatch.Stop();

            System.Diagnostics.Trace.WriteLine("LoadConnections time in milliseconds (elapsed): " + stopwatch.ElapsedMilliseconds);
            // Containers are sized only when a relayout follows; otherwise sizes and positions
            // already on the items are kept.
            if (relayoutRequired) UpdateContainers();

            Stopwatch stopwatchAddConnectors = Stopwatch.StartNew();
            // Called with the default argument, so every connector is added, not only the first.
            this.AddConnectorsAndItemsToDiagram();
            stopwatchAddConnectors.Stop();

            
            System.Diagnostics.Trace.WriteLine("AddConnectorsAndItemsToDiagram time in milliseconds (elapsed): " + stopwatchAddConnectors.ElapsedMilliseconds);
        }

        public virtual void ReLayoutDiagramInternal(bool relayoutRequired = true, bool isNeedToCollapse = true, VEDiagramType veDiagramType = VEDiagramType.Common)
        {
            List<VEItemUI> rootItem = new List<VEItemUI>() { this.ResultSet };

            // Remark: Only if not diagram for create and update
            if (relayoutRequired)
            {
                // With a calculator, MSAGL positions the items of each container and then the
                // top-level items. Without one, a single DevExpress layout is applied to the whole
                // control.
                if (Calculator != null)
                {
                    RelayoutBasedOnCalculator();
                }
                else
                {
                    ApplyDiagramConfiguration(rootItem);
                }
            }
            else
            {
                // Without relayout, item positions are left as they are; only stacking order and
                // connector routes are refreshed, and the stored mouse position is brought into
                // view.
                this.UpdateDiagramView();
            }

            bool isDiagramControlHidden = false;
            // Hide the diagram control outside the editor
            if (!IsEditor)
            {
                isDiagramControlHidden = true;
                // Outside the editor, the control stays hidden while a relayout is pending.
                // UpdateDiagram makes it visible again itself only when no layout manager exists
                // for the current layout.
                diagramControl.Visibility = relayoutRequired ? Visibility.Hidden : Visibility.Visible;
                var diagramRoot = Helper.FindVisualChild<DiagramRoot>(diagramControl);
                // The control takes the size of its DiagramRoot visual child, and the page
                // background is collapsed so only the items show.
                diagramControl.Height = diagramRoot.Height;
                diagramControl.Width = diagramRoot.Width;
                var backgroundDiagram = Helper.FindVisualChild<PageBackgroundControl>(diagramControl);
                backgroundDiagram.Visibility = Visibility.Collapsed;
            }


            // Runs only after a relayout. It receives isDiagramControlHidden as true whenever this
            // is not the editor.
            if (relayoutRequired) UpdateDiagram(CurrentDiagramLayout, veDiagramType, isNeedToCollapse, isDiagramControlHidden);
        }

        public virtual void UpdateContainersInternal(bool useUpdateContainers = false)
        {
            Stopwatch stopwatchUpdateContainers = Stopwatch.StartNew();
            var intialPositions = new List<PositionInfo<IDiagramItem>>();
            // Visits the containers from the last index down to the first and calls
            // UpdateChildPositions on each with the same fixed arguments. An empty list does
            // nothing.
            var count = allContainers.Count;

            if (count > 0)
            {
                for (int i = count - 1; i >= 0; i--) { allContainers[i].UpdateChildPositions(5, 18, 5, 0); }
            }

            stopwatchUpdateContainers.Stop();
            System.Diagnostics.Trace.WriteLine("UpdateContainers [SetSizeAndGetChildPositions] time in milliseconds (elapsed): " + stopwatchUpdateContainers.ElapsedMilliseconds);
        }

        public virtual void MergeItems(List<VEItemUI> macroResultItems, bool overrideRootDiagramConfiguration = false, bool relayoutRequired = true)
        {
            try
            {
                // Null or empty input returns at once. The finally block still runs, so
                // ShowWaitIndicator(false) is called even in that case.
                if (macroResultItems == null || macroResultItems.Count == 0) return;

                Controller.SplashScreenViewModel.WaitIndicatorMessage = TranslationManager.Instance.Translate("VEU_LoadingDiagram_WaitIndicator_Message").ToString();

                Controller.ShowWaitIndicator(true);

                // When asked, the diagram type and layout attributes of the first macro result are
                // copied onto ResultSet before the reload reads them.
                if (overrideRootDiagramConfiguration) CopyDiagramConfiguration(macroResultItems.FirstOrDefault(), ResultSet);

                // Used as a set of HierarchyIds; the values stay null. It is built from the active
                // tree's temporary search items, with duplicate ids skipped so Add cannot throw.
                Dictionary<string, string> tempSearchItemCollection = new Dictionary<string, string>();
                foreach (VEItemUI item in Controller.TreewiewActive.TempSearchItemCollection)
                {
                    if (!tempSearchItemCollection.ContainsKey(item.HierarchyId)) tempSearchItemCollection.Add(item.HierarchyId, null);
                }

                // Only each result's children are moved under ResultSet, not the result item
                // itself. They are marked as merged before they are appended.
                foreach (VEItemUI item in macroResultItems)
                {
                    item.Children.UpdateTempSearchItemCollection(Controller, tempSearchItemCollection);
                    IVEMacroBaseExt.SetDiagramMergedAttribute(item.Children);
                    ResultSet.Children.AddRange(item.Children);
                }
                // The reset replaces cachingResult, connections, DiagramData and the other
                // collections. The full reload that follows therefore rebuilds from an empty
                // state, and true forces a relayout.
                ReSetDiagramManager();

                LoadDiagram(true);
            }
            catch (Exception ex)
            {
                // Failures here are only traced, not shown in an error window as in
                // LoadDiagramInternal.
                VETraceHelper.WriteException(ex);
            }
            finally
            {
                Controller.ShowWaitIndicator(false);
            }
        }

        /// <summary>
        /// Copies only the diagram type and layout attributes. Nothing happens if either item is
        /// null.
        /// </summary>
        private void CopyDiagramConfiguration(VEItemUI source, VEItemUI destination)
        {
            if (source == null || destination == null) return;

            destination.CopyDiagramConfigurationAttributeFrom(source, VEAttributeType.CONFIG_DIAGRAM_TYPE);
            destination.CopyDiagramConfigurationAttributeFrom(source, VEAttributeType.Diagram_Layout);
        }

        public virtual void ApplyDiagramConfiguration(List<VEItemUI> rootItem)
        {
            Stopwatch stopwatch = Stopwatch.StartNew();
            // Only a root of type VeItemDiagram supplies its own layout through its Diagram_Layout
            // attribute. Any other root gets Sugiyama.
            VEItemUI VeDiagramNode = rootItem.FirstOrDefault(x => x.Type == VEItemType.VeItemDiagram);
            if (VeDiagramNode != null)
            {
                var layoutAttribute = VeDiagramNode.Attributes[VEAttributeType.Diagram_Layout];
                var layout = VEDiagramLayout.TipOverTreeLayout;
                Enum.TryParse<VEDiagramLayout>(layoutAttribute, out layout);

                // Layout values that ApplyLayout has no case for, such as MDSLayout, leave item
                // positions as they are.
                ApplyLayout(layout);
            }
            else
            {
                // Remark: Circular is too slow for Macro
                var layout = VEDiagramLayout.SugiyamaLayout;
                ApplyLayout(layout);
            }
            stopwatch.Stop();

            System.Diagnostics.Trace.WriteLine("ApplyDiagramConfiguration time in milliseconds (elapsed): " + stopwatch.ElapsedMilliseconds);
        }

        public virtual void DiagramExpandAll()
        {
        }

        public virtual void DiagramCollapseAll()
        {
        }

        #endregion

        #region Public Methods

        public VEDiagramLayout GetLayoutAndSetLayoutCalculator(VEItemUI rootItem)
        {
            // A root that is not a VeItemDiagram returns TipOverTreeLayout and leaves Calculator
            // untouched.
            VEDiagramLayout veDiagramLayout = VEDiagramLayout.TipOverTreeLayout;
            if (rootItem.Type == VEItemType.VeItemDiagram)
            {
                var layoutAttribute = rootItem.Attributes[VEAttributeType.Diagram_Layout];
                Enum.TryParse<VEDiagramLayout>(layoutAttribute, out veDiagramLayout);

                // Sugiyama, MDS and any value not listed below get a new calculator. The tree,
                // circular, tip-over and mind-map layouts leave Calculator as it was, so a
                // calculator set earlier still takes precedence in ReLayoutDiagramInternal.
                switch (veDiagramLayout)
                {
                    case VEDiagramLayout.SugiyamaLayout:
                        Calculator = new SugiyamaLayoutCalculator();
                        break;
                    case VEDiagramLayout.TreeLayout:
                        break;
                    case VEDiagramLayout.CircularLayout:
                        break;
                    case VEDiagramLayout.TipOverTreeLayout:
                        break;
                    case VEDiagramLayout.MindMapTreeLayout:
                        break;
                    case VEDiagramLayout.MindMapTreeLayoutVertical:
                        break;
                    case VEDiagramLayout.MDSLayout:
                        Calculator = new MDSLayoutCalculator();
                        break;
                    default:
                        Calculator = new SugiyamaLayoutCalculator();
                        break;
                }
            }
            return veDiagramLayout;
        }
        /// <summary>
        /// Load vetem in the diagram 
        /// </summary>
        /// <param name="item"></param>
        public void LoadResult(VEItemUI item, VEItemUI parent)
        {
            // loadn this item 
            LoadResultItem(item, parent);
            // Walks the tree depth-first and handles each item before its children. A container is
            // therefore already in cachingResult when its children look up their parent. Children
            // whose IsVEItem is false are skipped together with their whole subtree.
            foreach (VETreeviewItem child in item.Children)
            {
                // load all children items 
                if (child.IsVEItem)
                {
                    LoadResult((VEItemUI)child, item);
                }
            }
        }

        private void LoadResult(List<VEItemUI> items)
        {
            if (items == null) return;

            foreach (VEItemUI item in items)
            {
                LoadResult(item, null);
            }
        }

        public void AddConnectorsAndItemsToDiagram(bool canAddConnectors = false)
        {
            try
            {
                // Nothing is added when DiagramData is null; any exception is traced and
                // swallowed.
                if (DiagramData == null) return;

                // With the default false, every connector in DiagramData is added. With true, only
                // the first connector is added, and only if there is one.
                if (!canAddConnectors)
                {
                    diagramControl.BeginInit();
                    diagramControl.Items.AddRange(DiagramData.Connectors);
                    diagramControl.EndInit();
                }
                else
                {
                    DiagramConnector connector = DiagramData.Connectors.FirstOrDefault();
                    if (connector != null)
                    {
                        diagramControl.BeginInit();
                        diagramControl.Items.Add(connector);
                        diagramControl.EndInit();
                    }

                }
                // Nested items are first placed inside their containers, before the top-level
                // containers and content items are added to the control in one batched
                // BeginInit/EndInit block.
                if (DiagramData.ContainerItems.Count > 0) AddItemsToDiagram(DiagramData.ContainerItems, DiagramData.ContentItems, null);


                diagramControl.BeginInit();
                diagramControl.Items.AddRange(DiagramData.ContainerItems); // containers 
                diagramControl.Items.AddRange(DiagramData.ContentItems); // items 
                diagramControl.EndInit();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private void AddItemsToDiagram(List<VeDiagramContainerItem> containerItems, List<VeDiagramContentItem> contentItems, VeDiagramContainerItem parentContainer = null)
        {
            // A container that has child containers is handled by recursion, and the recursive
            // call then adds that container's own containers and contents to it. A container with
            // only content items gets them directly. For example, A holding B, with B holding item
            // x: B receives x, then A receives B and A's own contents.
            foreach (VeDiagramContainerItem item in containerItems)
            {
                if (item.DiagramData.ContainerItems.Count > 0)
                {
                    AddItemsToDiagram(item.DiagramData.ContainerItems, item.DiagramData.ContentItems, item);
                }
                else
                {
                    if (item.DiagramData.ContentItems.Count > 0)
                    {
                        item.BeginInit();
                        item.Items.AddRange(item.DiagramData.ContentItems);
                        item.EndInit();
                    }
                }
            }

            // At the top level parentContainer is null and nothing is added here;
            // AddConnectorsAndItemsToDiagram adds the top-level items itself.
            if (parentContainer != null)
            {
                parentContainer.BeginInit();
                parentContainer.Items.AddRange(containerItems); // Container items
                parentContainer.Items.AddRange(contentItems);// items 
                parentContainer.EndInit();
            }

        }

        private void LoadResultItem(VEItemUI veItem, VEItemUI parent)
        {
            IDiagramItem parentDiagramItem = null;
            VEDiagramData diagramData;
            // Rule-engine, rule-file and diagram items produce no diagram item and no connector.
            // Their children are still visited by LoadResult.
            switch (veItem.Type)
            {
                case Common.Model.VEItemType.VeItemXmlRule:
                case Common.Model.VEItemType.VeItemXmlRuleEngine:
                case Common.Model.VEItemType.VeItemXmlRuleFile:
                case Common.Model.VEItemType.VeItemDiagram:

                    return;

                case Common.Model.VEItemType.VeItemDiagramConnector:

                    // A connector item needs its tree parent as the source; at the top level it is
                    // dropped.
                    if (parent == null) return;

                    string parentHierarchyId = parent.HierarchyId;
                    string veItemHierarchyId = veItem.HierarchyId;

                    // For example, parent "P" and connector item "C" give the key "P_C". If "C_P"
                    // was recorded earlier, the earlier relation from C to P becomes bidirectional
                    // and no new connection is added.
                    var finalConnectionKey = parentHierarchyId + "_" + veItemHierarchyId;

                    if (!ConnectionsDictionary.ContainsKey(finalConnectionKey))
                    {
                        var inversedConnectionKey = veItemHierarchyId + "_" + parentHierarchyId;

                        VEItemUI item = null;
                        bool isWasCachedAlready = ConnectionsDictionary.TryGetValue(inversedConnectionKey, out item);
                        if (!isWasCachedAlready)
                        {
                            ConnectionsDictionary.Add(finalConnectionKey, parent);
                        }
                        else
                        {
                            List<VEItemUI> foundConnections;
                            // Marks the earlier connector item from the reverse relation;
                            // GetEndArrowDescription and GetBeginArrowDescription then give it
                            // double arrows at both ends.
                            if (connections.TryGetValue(item, out foundConnections))
                            {
                                VEItemUI foundConnectionVEItem = foundConnections.FirstOrDefault(x => x.HierarchyId == parent.HierarchyId);
                                if (foundConnectionVEItem != null)
                                {
                                    foundConnectionVEItem.DisplayIcon = VEDisplayIconType.BiDirectional;
                                }
                            }
                            // #T06 - Normally I add the connection for the inverted item and now I update the connection to become a bi directional connection.
                            // then at the begining of load connection, I check if the connection already exist I do not process it afterword 
                            break;
                        }

                    }

                    // Forward relations are grouped per parent item, with the list created the
                    // first time that parent is seen.
                    if (!connections.TryGetValue(parent, out List<VEItemUI> connectedItems))
                    {
                        connectedItems = new List<VEItemUI>();
                        connections.Add(parent, connectedItems);
                    }

                    connectedItems.Add(veItem);

                    break;

                default:

                    // Chooses which VEDiagramData receives the new item. If the parent has a
                    // cached container, the item goes into that container's data; otherwise it
                    // goes into the root DiagramData.
                    parentDiagramItem = null;
                    if (parent != null && cachingResult.Find(parent, out IDiagramItem parentDiagramItemMacro, false))
                    {
                        // Remark :for the editor
                        if (parentDiagramItemMacro is VeDiagramContentItem)
                        {
                            // When the parent was drawn as a content item, its second occurrence
                            // cached under "id_1/" may be a container, and its data is used.
                            // Without that entry, the item goes to the root data.
                            if (cachingResult.TryGetValue(parent.HierarchyId + "_1/", out parentDiagramItemMacro))
                            {
                                VeDiagramContainerItem container = (VeDiagramContainerItem)parentDiagramItemMacro;
                                diagramData = container.DiagramData;
                            }
                            else
                            {
                                diagramData = this.DiagramData;
                            }
                        }
                        else
                        {
                            // Any cached parent that is not a content item is taken to be a
                            // container.
                            VeDiagramContainerItem container = (VeDiagramContainerItem)parentDiagramItemMacro;
                            diagramData = container.DiagramData;
                        }
                    }
                    else
                    {
                        diagramData = this.DiagramData;
                    }


                    // Items with a reference-node token that are already cached produce no new
                    // diagram item.
                    if (NeedToCreateDiagramItemByAttribute(veItem))
                    {
                        IDiagramItem veDiagramItem = null;
                        // An item becomes a container when any child is not a connector item, or
                        // when DiagramHelper classifies it as a container item. For example, an
                        // item whose only children are connector items becomes a content item
                        // unless DiagramHelper says otherwise.
                        if (veItem.VeItemChildren.Any(X => !(X.Type == VEItemType.VeItemDiagramConnector)))
                        {

                            VeDiagramContainerItem veDiagramContainerItem = CreateContainer(veItem);
                            veDiagramItem = veDiagramContainerItem;
                            veDiagramContainerItem.Style = ContainerStyle;
                            diagramData.AddContainer(veDiagramContainerItem);
                        }
                        else if (DiagramHelper.IsDiagramContainerItem(veItem))
                        {
                            VeDiagramContainerItem veDiagramContainerItem = CreateContainer(veItem);
                            veDiagramItem = veDiagramContainerItem;
                            veDiagramContainerItem.Style = ContainerStyle;
                            diagramData.AddContainer(veDiagramContainerItem);
                        }
                        else
                        {
                            // Dummy items are drawn without their image.
                            if (DiagramHelper.IsDummayVEItem(veItem)) veItem.Img = null;

                            VeDiagramContentItem veDiagramContentItem = CreateContent(veItem);
                            veDiagramItem = veDiagramContentItem;
                            diagramData.AddContent(veDiagramContentItem);
                        }




                        // A second item with the same HierarchyId is cached under the id with
                        // "_1/" appended, after its connector children are renamed to that key. A
                        // third occurrence makes Add throw, which is traced. The new item then
                        // stays in its diagram data but is not cached.
                        if (this.cachingResult.ContainsKey(veItem.HierarchyId))
                        {
                            try
                            {
                                var currentDiagramItemNotAlowed = veItem.HierarchyId + "_1/";
                                UpdateConnectionItemHierarchyId(veItem.Children, veItem.HierarchyId, currentDiagramItemNotAlowed);
                                this.cachingResult.Add(currentDiagramItemNotAlowed, veDiagramItem);
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                        else
                            this.cachingResult.Add(veItem.HierarchyId, veDiagramItem);
                    }
                    break;
            }
        }

        private void UpdateConnectionItemHierarchyId(ObservableCollection<VETreeviewItem> children, string oldHierarchyId, string newHierarchyId)
        {
            // Only direct children are checked. Only connector items whose HierarchyId equals the
            // old id, ignoring case, are renamed. A null or empty collection returns at once.
            if (children == null || children.Count == 0) return;

            foreach (VETreeviewItem item in children)
            {
                if (item.IsVEItem)
                {
                    var vEItem = item as VEItemUI;
                    if (vEItem.Type == VEItemType.VeItemDiagramConnector && vEItem.HierarchyId.Equals(oldHierarchyId, StringComparison.OrdinalIgnoreCase))
                    {
                        vEItem.HierarchyId = newHierarchyId;
                    }
                }

            }
        }
        /// <summary>
        /// Return true if an attribute ReferenceNodeToken is not added to the veitem and not already found into the dictionary,
        /// this means the veitem do not exist in any context into the diagram data.
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        private bool NeedToCreateDiagramItemByAttribute(VEItemUI veItem)
        {
            bool isNeeded = false;
            string xx = veItem.GetAttribute(VEAttributeType.VeAttReferenceNodeToken);
            if (string.IsNullOrEmpty(xx))
            {
                // normal case
                isNeeded = true;
            }
            else
            {
                // The object already exist into the cached obj so we exclude it
                if (!cachingResult.ContainsKey(veItem.HierarchyId))
                {
                    isNeeded = true;
                }
                else
                {
                    // When the token is set and the id is already cached, no item is created. If a
                    // "_1/" entry also exists, this item's connector children are renamed so they
                    // point at that second entry.
                    var currentDiagramItemNotAlowed = veItem.HierarchyId + "_1/";
                    if (cachingResult.ContainsKey(currentDiagramItemNotAlowed)) UpdateConnectionItemHierarchyId(veItem.Children, veItem.HierarchyId, currentDiagramItemNotAlowed);
                }
            }

            return isNeeded;
        }

        public DiagramConnector CreateConnector(IDiagramItem iDiagramItemSource, IDiagramItem iDiagramItemTarget, ArrowDescription arrowDescriptionBeginArrow, ArrowDescription arrowDescriptionEndArrow)
        {
            DiagramConnector connector = new DiagramConnector()
            {
                BeginItem = iDiagramItemSource,
                EndItem = iDiagramItemTarget,
                BeginArrow = arrowDescriptionBeginArrow,
                EndArrow = arrowDescriptionEndArrow
            };
            // None of these user actions are allowed on generated connectors, so the connectors
            // built from the item tree cannot be changed by hand.
            connector.CanCopy = false;
            connector.CanDelete = false;
            // Remark:Ably setting those to false allows to do not display them at all
            connector.CanMove = false;
            connector.CanEdit = false;
            connector.CanSelect = false;

            return connector;
        }


        public void LoadConnections(Dictionary<VEItemUI, string> existingConnections = null)
        {
            // Each pair gives a source and its connector items. A source listed in
            // existingConnections, or one without a cached diagram item, produces no connectors.
            foreach (KeyValuePair<VEItemUI, List<VEItemUI>> pair in connections)
            {
                VEItemUI key = pair.Key;
                string keyHierarchyId = key.HierarchyId;
                if (existingConnections != null)
                {
                    if (existingConnections.ContainsKey(key))
                    {
                        continue;
                    }
                }
                IDiagramItem? sourceDiagramItem = null;
                if (!cachingResult.Find(key, out sourceDiagramItem, false)) continue;

                foreach (VEItemUI target in pair.Value)
                {

                    string targetHierarchyId = target.HierarchyId;

                    // The arrows come from the target's DisplayIcon. For example, Aggregation
                    // gives a diamond end and a filled-dot begin, and BiDirectional gives a closed
                    // double arrow at both ends.
                    ArrowDescription endArrowDescription = GetEndArrowDescription(target.DisplayIcon);
                    ArrowDescription beginArrowDescription = GetBeginArrowDescription(target.DisplayIcon);

                    SolidColorBrush connectorColor = null;

                    if (target.Attributes.TryGetValue(VEAttributeType.Diagram_ConnectorColor, out string connectionColor))
                    {
                        // The color string is parsed with WPF's BrushConverter; an invalid value is
                        // traced, and like a value that is not a SolidColorBrush it leaves null, so
                        // the default stroke is kept.
                        try
                        {
                            if (connectionColor != null) { connectorColor = ConnectorColorBrushConverter.ConvertFromString(connectionColor) as SolidColorBrush; }
                        }
                        catch (Exception ex)
                        {
                            VETraceHelper.WriteException(ex);
                        }

                    }

                    // The cache is tried first. When it has no match, the items already on the
                    // control are searched: top-level content items first, then containers
                    // recursively.
                    if (cachingResult.Find(target, out IDiagramItem? targetDiagramItem, true))
                    {
                        DiagramConnector connector = CreateConnector(sourceDiagramItem, targetDiagramItem, beginArrowDescription, endArrowDescription);
                        // Connector text is the target's Tag, shown only when ShowConnectionText
                        // is on and the Tag is not empty.
                        if (ShowConnectionText)
                        {
                            if (!string.IsNullOrEmpty(target.Tag)) connector.Content = target.Tag;
                        }

                        if (connectorColor != null) connector.Stroke = connectorColor;
                        DiagramData.AddConnector(connector);
                    }
                    else
                    {
                        // This fallback only finds items already placed on diagramControl. When
                        // called from LoadResultInternal, the items of the current load have not
                        // been added yet.
                        targetDiagramItem = diagramControl.Items.OfType<VeDiagramContentItem>().FirstOrDefault(x => x.VEItem.Compare(target));
                        if (targetDiagramItem == null)
                        {
                            IEnumerable<VeDiagramContainerItem> children = diagramControl.Items.OfType<VeDiagramContainerItem>();
                            targetDiagramItem = SearchItemInContainers(children, target);
                        }

                        if (targetDiagramItem != null)
                        {
                            VEItemUI veItem = (targetDiagramItem is VeDiagramContentItem) ? ((VeDiagramContentItem)targetDiagramItem).VEItem : ((VeDiagramContainerItem)targetDiagramItem).VEItem;
                            DiagramConnector connector = CreateConnector(sourceDiagramItem, targetDiagramItem, beginArrowDescription, endArrowDescription);
                            if (ShowConnectionText)
                            {
                                if (!string.IsNullOrEmpty(target.Tag)) connector.Content = target.Tag;
                            }

                            if (connectorColor != null) connector.Stroke = connectorColor;
                            DiagramData.AddConnector(connector);
                            // The found item is added to the cache, so later connectors to the
                            // same target use the cache instead of searching again.
                            cachingResult.AddItem(veItem, targetDiagramItem);
                        }

                    }

                }

            }


        }

        /// <summary>
        /// Depth-first search that checks, for each container in turn, the container itself, then
        /// its direct content items, then its nested containers. It stops at the first match and
        /// returns null if nothing matches.
        /// </summary>
        private IDiagramItem SearchItemInContainers(IEnumerable<VeDiagramContainerItem> containers, VEItemUI itemUI)
        {
            IDiagramItem item = null;
            foreach (VeDiagramContainerItem vEDiagramContainerItem in containers)
            {
                if (vEDiagramContainerItem.VEItem.Compare(itemUI)) item = vEDiagramContainerItem;

                if (item == null)
                {
                    item = vEDiagramContainerItem.Items.OfType<VeDiagramContentItem>().FirstOrDefault(x => x.VEItem.Compare(itemUI));
                    if (item == null)
                    {
                        IEnumerable<VeDiagramContainerItem> children = vEDiagramContainerItem.Items.OfType<VeDiagramContainerItem>();
                        item = SearchItemInContainers(children, itemUI);
                    }
                }
                if (item != null) { break; }
            }
            return item;
        }
        #endregion

        #region Event Methods
        /// <summary>
        /// Raises the "OnDiagramControlLoaded" event.
        /// </summary>
        /// <param name="diagramManager">The diagram manager whose diagram control was loaded.</param>
        public void DiagramControlLoaded(DiagramManager diagramManager)
        {
            RaiseDiagramControlLoadedEvent(diagramManager, new EventArgs());
        }

        public void SetDiagramControlVisibility(Visibility visibility)
        {
            // Does nothing when no control is set.
            if (diagramControl != null) diagramControl.Visibility = visibility;
        }

        protected void RaiseDiagramControlLoadedEvent(DiagramManager diagramManager, EventArgs e)
        {
            // Handlers receive the given manager as the sender.
            if (OnDiagramControlLoaded != null)
            {
                OnDiagramControlLoaded.Invoke(diagramManager, e);
            }
        }
        #endregion

        #region Private Methods
        public void UpdateDiagramContentItemConnectors(VeDiagramContentItem contentItem, Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems)
        {
            // Restores a content item's saved position and size from its serialized
            // Diagram_VEDiagramItemInfo attribute. It returns early when the attribute is empty or
            // cannot be deserialized.
            var serializedData = contentItem.VEItem.GetAttribute(VEAttributeType.Diagram_VEDiagramItemInfo);

            if (string.IsNullOrEmpty(serializedData)) return;


            VEDiagramSerializeInfo deserializedDiagramContentInfoObject = VEDiagramSerializer.StringToObject(serializedData);
            if (deserializedDiagramContentInfoObject == null) return;

            contentItem.Position = deserializedDiagramContentInfoObject.Position;
            contentItem.Height = deserializedDiagramContentInfoObject.Height;
            contentItem.Width = deserializedDiagramContentInfoObject.Width;

            // Without saved outgoing connectors, the position and size are still applied, but the
            // item's connectors are left unchanged.
            if (deserializedDiagramContentInfoObject.OutGoingConnectors == null) return;
            // outGoingConnectorsItems is filled by the caller and by earlier calls, and the first
            // entry for each "begin_end" key is kept. Each current outgoing connector then looks
            // up its own key.
            CacheOutGoingConnectors(outGoingConnectorsItems, deserializedDiagramContentInfoObject.OutGoingConnectors);

            foreach (DiagramConnector outgoingConnector in contentItem.OutgoingConnectors)
            {
                SetConnectorsProperties(outgoingConnector, outGoingConnectorsItems);
            }
        }

        /// <summary>
        /// Dispatcher.Invoke runs UpdateDiagramInternal synchronously on the control's thread at
        /// Render priority. When no layout manager exists for the layout, the only action is to
        /// show the control again if it was hidden.
        /// </summary>
        public void UpdateDiagram(VEDiagramLayout currentLayout, VEDiagramType currentDiagramType, bool isNeedToCollapse, bool isDiagramControlHidden = false)
        {
            var diagramLayoutManager = VEDiagramLayoutManager.GetLayoutManager(currentLayout);
            if (diagramLayoutManager != null)
                diagramControl.Dispatcher.Invoke(() => UpdateDiagramInternal(diagramLayoutManager, currentDiagramType, isNeedToCollapse, isDiagramControlHidden), DispatcherPriority.Render);
            else
            {
                if (isDiagramControlHidden) diagramControl.Visibility = Visibility.Visible;
            }
        }


        public void UpdateDiagramInternal(IVEDiagramLayoutManager diagramLayoutManager, VEDiagramType currentDiagramType, bool isNeedToCollapse, bool isDiagramControlHidden)
        {
            Stopwatch stopwatchUpdateDiagram = Stopwatch.StartNew();

            // The layout manager's Update runs first; DiagramItemNeedToSelected is flagged only
            // afterwards.
            diagramLayoutManager.Update(this, currentDiagramType, isNeedToCollapse);

            if (DiagramItemNeedToSelected != null)
            {
                DiagramItemNeedToSelected.NeedToBringIntoView = true;
                DiagramItemNeedToSelected.IsSelected = true;

                UIElementFinder.WaitForBackgroundProcess(diagramControl.Dispatcher, DispatcherPriority.Render);
            }
            // Remark : Trace the time used to relayout diagram
            stopwatchUpdateDiagram.Stop();
        }

        public void RelayoutBasedOnCalculator()
        {
            // The connectors are copied into a working list, and each connector is removed once it
            // has become an edge. Every connector therefore feeds at most one layout graph, at the
            // innermost level where both its ends can be placed.
            if (Calculator == null) return;
            // Remark: Rather than processing all the conectors at once, we remove the connector we have process
            List<DiagramConnector> unprocessedConnectors = new();
            DiagramData.Connectors.ForEach(x => unprocessedConnectors.Add(x));

            int nbContainer = allContainers.Count;

            // Containers are laid out from the last index down to the first, each as its own MSAGL
            // graph of its direct items. The container's new size then feeds the graph of whatever
            // holds it.
            for (int i = nbContainer - 1; i >= 0; i--)
            {
                VeDiagramContainerItem container = allContainers[i];

                int nbItem = container.Items.Count;
                // A container with zero or one item has nothing to arrange and keeps its size.
                if (nbItem <= 1) { continue; }

                GeometryGraph graph = new GeometryGraph();
                Dictionary<object, Node> nodeTmp = new Dictionary<object, Node>();

                // Remark: Only calculate layout if all its items are containers
                bool allItemsAreContainer = container.Items.All(x => x is DiagramContainer);

                foreach (DiagramItem item in container.Items)
                {
                    // Remark:
                    // 1) set a minimum width and height
                    // 2) when all child components are container, we add padding (Width + X)
                    // In order to have a border for the container (otherwise, all containers are at same x or y)
                    int containerOffset = 0;
                    bool isCorrectItem = false;
                    if (container != null)
                    {
                        isCorrectItem = (container.VEItem.Type == VEItemType.BusinessTransactionContainerGroup);
                    }
                    // Items get 10 extra units of width and height when every item is a container,
                    // or when the container is a BusinessTransactionContainerGroup. For example, a
                    // 100 by 40 item becomes a 110 by 50 rectangle.
                    if (allItemsAreContainer || isCorrectItem) containerOffset = 10;

                    Node node = new Node(CurveFactory.CreateRectangle(item.Width + containerOffset, item.Height + containerOffset, new Point()), item);
                    // nodeTmp maps each diagram item to its node, so connector ends can be
                    // resolved to graph nodes.
                    nodeTmp.Add(node.UserData, node);
                    graph.Nodes.Add(node);
                }

                // Remark: Rather pass the connectors which are part of the child component only, rather than all the connectors.
                // Note: The position, the layout is faster when we add both containers and not only containers.
                DetermineAndProcessConnection(unprocessedConnectors, graph, container.Items, nodeTmp);

                // The calculator sets node positions in the graph, and those positions are then
                // applied to the matching items of the control.
                Calculator.CalculateLayout(graph);

                IEnumerable<PositionInfo<IDiagramItem>> positionInfos = MsaglGeometryGraphHelpers.GetGetNodesPositionInfo(graph);
                diagramControl.RelayoutDiagramItems(positionInfos);

                double padding = 20;
                // The container grows to fit its items. Width is the largest right edge plus left
                // and right header padding. Height is the largest bottom edge plus top and bottom
                // padding plus 20. For example, edges at 300 and 200 with paddings 5, 5, 30 and 5
                // give 310 by 255.
                var maxWidth = Math.Abs(container.Items.Max(x => x.Position.X + x.Width));
                var maxHeight = Math.Abs(container.Items.Max(x => x.Position.Y + x.Height));
                container.Width = maxWidth + container.HeaderPadding.Left + container.HeaderPadding.Right;
                container.Height = maxHeight + container.HeaderPadding.Top + container.HeaderPadding.Bottom + padding;
            }

            // Top-level items are laid out last, when every container has its final size, using
            // the connectors still unprocessed.
            UpdateTheRootContainersPosition(unprocessedConnectors);
        }


        public SolidColorBrush GetBorderColorBasedOnType(VEItemUI vEItem)
        {
            // Each group of item types gets one brush, created on first use and cached. Unlisted
            // types get the shared black brush.
            switch (vEItem.Type)
            {
                case VEItemType.VeItemBlockCode:
                case VEItemType.VeItemCPPMemberFunction:
                case VEItemType.VeItemCPPNonMemberFunction:
                case VEItemType.Method:
                case VEItemType.VeItemEvent:
                case VEItemType.EventHandler:
                case VEItemType.Function:
                case VEItemType.DB_Procedure:
                case VEItemType.Trigger:
                case VEItemType.FieldFunction:
                    //backgroundColor = #FFB8CCE4 
                    if (ProcedureTriggerFunctionBlockItemBrush == null) ProcedureTriggerFunctionBlockItemBrush = new SolidColorBrush(Color.FromRgb(184, 204, 228));
                    return ProcedureTriggerFunctionBlockItemBrush;

                case VEItemType.Schema:
                case VEItemType.Server:
                case VEItemType.Database:
                case VEItemType.VeItemServerCatalog:
                case VEItemType.VeItemXmlRuleEngine:
                case VEItemType.VeItemXmlRuleFile:
                case VEItemType.BusinessTransactionContainerGroup:

                    //backgroundColor = #FFB8CCE4 
                    if (PBLSchemaServerDatabaseItemBrush == null) PBLSchemaServerDatabaseItemBrush = new SolidColorBrush(Color.FromRgb(184, 204, 228));
                    return PBLSchemaServerDatabaseItemBrush;

                case VEItemType.Package:
                case VEItemType.PL_PackageBody:
                    // #FFDCE6F1 = Color.FromRgb(220, 230, 241);
                    if (PackageItemBrush == null) PackageItemBrush = new SolidColorBrush(Color.FromRgb(220, 230, 241));
                    return PackageItemBrush;

                case VEItemType.Table:
                case VEItemType.PBDataWindow:
                case VEItemType.View:
                case VEItemType.VeItemDataWindowDataStore:
                case VEItemType.PBDataStore:
                case VEItemType.Tables:
                    // #FFF2DCDB = Color.FromRgb(242, 220, 219);
                    if (PBDataWindowDataStoreTableViewBrush == null) PBDataWindowDataStoreTableViewBrush = new SolidColorBrush(Color.FromRgb(242, 220, 219));
                    return PBDataWindowDataStoreTableViewBrush;

                case VEItemType.VEItemBaseTable:
                case VEItemType.VeItemSQL:
                    // #FFE6B8B7 = Color.FromRgb(230, 184, 183);
                    if (SQLItemBrush == null) SQLItemBrush = new SolidColorBrush(Color.FromRgb(230, 184, 183));
                    return SQLItemBrush;

                case VEItemType.Class:
                case VEItemType.PBStructure:
                case VEItemType.VeItemPowerBuilderComponent:
                case VEItemType.PBUserObject:
                case VEItemType.PBWindow:
                    // #FFEBF1DE = Color.FromRgb(235, 241, 222);
                    if (PBComponentItemBrush == null) PBComponentItemBrush = new SolidColorBrush(Color.FromRgb(235, 241, 222));
                    return PBComponentItemBrush;

                default:
                    return Brushes.Black;
            }
        }

        public void SetConnectorsProperties(IDiagramConnector outgoingConnector, Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems)
        {
            // Builds the same key as CacheOutGoingConnectors: begin id, "_", end id. If only one
            // end is a VE container or content item, that id alone is the key. For example, begin
            // "A" and end "B" give "A_B".
            string? outGoingConnectorBeginItemHierarchyId = null;
            if (outgoingConnector.BeginItem is VeDiagramContainerItem)
            {
                outGoingConnectorBeginItemHierarchyId = (outgoingConnector.BeginItem as VeDiagramContainerItem).VEItem.HierarchyId;
            }
            else if (outgoingConnector.BeginItem is VeDiagramContentItem)
            {
                outGoingConnectorBeginItemHierarchyId = (outgoingConnector.BeginItem as VeDiagramContentItem).VEItem.HierarchyId;
            }

            if (outgoingConnector.EndItem is VeDiagramContainerItem)
            {
                if (outGoingConnectorBeginItemHierarchyId == null)
                {
                    outGoingConnectorBeginItemHierarchyId = (outgoingConnector.EndItem as VeDiagramContainerItem).VEItem.HierarchyId;
                }
                else
                {
                    outGoingConnectorBeginItemHierarchyId = outGoingConnectorBeginItemHierarchyId + "_" + (outgoingConnector.EndItem as VeDiagramContainerItem).VEItem.HierarchyId;
                }
            }
            else if (outgoingConnector.EndItem is VeDiagramContentItem)
            {
                if (outGoingConnectorBeginItemHierarchyId == null)
                {
                    outGoingConnectorBeginItemHierarchyId = (outgoingConnector.EndItem as VeDiagramContentItem).VEItem.HierarchyId;
                }
                else
                {
                    outGoingConnectorBeginItemHierarchyId = outGoingConnectorBeginItemHierarchyId + "_" + (outgoingConnector.EndItem as VeDiagramContentItem).VEItem.HierarchyId;
                }
            }

            // A connector whose neither end is a VE container or content item is left unchanged,
            // as is one whose key has no saved entry.
            if (outGoingConnectorBeginItemHierarchyId == null) return;

            if (!outGoingConnectorsItems.TryGetValue(outGoingConnectorBeginItemHierarchyId, out VEDiagramConnectorInfoSerializeInfo? outgoingConnectorInfo)) return;

            // The connector takes the saved point indices at both ends and the type mapped from
            // the saved type id.
            outgoingConnector.BeginItemPointIndex = outgoingConnectorInfo.BeginItemPointIndex;
            outgoingConnector.Type = DiagramHelper.GetConnectorTypeById(outgoingConnectorInfo.Type);

            outgoingConnector.EndItemPointIndex = outgoingConnectorInfo.EndItemPointIndex;
            outgoingConnector.Type = DiagramHelper.GetConnectorTypeById(outgoingConnectorInfo.Type);
        }

        public void CacheOutGoingConnectors(Dictionary<string, VEDiagramConnectorInfoSerializeInfo> outGoingConnectorsItems, List<VEDiagramConnectorInfoSerializeInfo> outGoingConnectors)
        {
            if (outGoingConnectors == null) return;
            foreach (VEDiagramConnectorInfoSerializeInfo item in outGoingConnectors)
            {
                // The key uses the saved begin and end ids in the same format as
                // SetConnectorsProperties. An entry with neither id is skipped.
                string? outGoingConnectorBeginItemHierarchyId = null;
                if (item.BeginItemHierarchyId != null)
                {
                    outGoingConnectorBeginItemHierarchyId = item.BeginItemHierarchyId;
                }
                if (item.EndItemHierarchyId != null)
                {
                    if (outGoingConnectorBeginItemHierarchyId == null)
                    {
                        outGoingConnectorBeginItemHierarchyId = item.EndItemHierarchyId;
                    }
                    else
                    {
                        outGoingConnectorBeginItemHierarchyId = outGoingConnectorBeginItemHierarchyId + "_" + item.EndItemHierarchyId;
                    }
                }

                if (outGoingConnectorBeginItemHierarchyId == null) continue;

                //Remark: outGoingConnectorsItems is always identical inside a container
                if (!outGoingConnectorsItems.ContainsKey(outGoingConnectorBeginItemHierarchyId))
                {
                    outGoingConnectorsItems.Add(outGoingConnectorBeginItemHierarchyId, item);
                }
            }
        }

        public void UpdateDiagramViewInternal()
        {

            if (diagramControl != null)
            {
                // Content items are moved to the back of the z-order. Connector routes are then
                // recalculated for the current positions.
                if (DiagramData.ContentItems.Count > 0) diagramControl.SendItemsToBack(DiagramData.ContentItems);

                diagramControl.UpdateConnectorsRoute(DiagramData.Connectors);

                // The create-diagram option is hidden once the view is refreshed this way.
                VisibleCreateDiagramView = false;

                System.Windows.Point mousePosition = DiagramHelper.GetMousePositionFromAttribute(ResultSet);

                // The saved mouse position is brought into view only when at least one coordinate
                // is positive. The control is cast to VEDiagramControl for this.
                if (mousePosition.X > 0 || mousePosition.Y > 0) (diagramControl as VEDiagramControl).BringDiagramControlIntoView(mousePosition);
            }
        }

        internal Dictionary<VEItemUI, List<VEItemUI>> GetConnectionsStorage()
        { return connections; }

        internal Dictionary<string, IDiagramItem> GetCachingResultStorage()
        { return cachingResult; }

        internal DiagramControl GetDiagramControl()
        { return diagramControl; }

        /// <summary>
        /// Replaces the collections, DiagramData and MasterData with new empty objects and resets
        /// the flags. Items already on diagramControl, Calculator and ResultSet are not changed
        /// here.
        /// </summary>
        private void ReSetDiagramManager()
        {
            Controller = System.Windows.Application.Current.MainWindow as MainWindow;
            MasterData = new VEMasterData(Controller);
            DiagramData = new VEDiagramData();
            connections = new Dictionary<VEItemUI, List<VEItemUI>>();
            allContainers = new List<VeDiagramContainerItem>();
            cachingResult = new Dictionary<string, IDiagramItem>();

            ShowConnectionText = false;
            CurrentDiagramLayout = VEDiagramLayout.TipOverTreeLayout;
            ConnectionsDictionary = new Dictionary<string, VEItemUI>();
            VisibleCreateDiagramView = false;
            DiagramItemNeedToSelected = null;
        }

        private void UpdateDataModelDiagramContainers(bool useUpdateContainers = false)
        {
            System.Diagnostics.Stopwatch stopwatchUpdateContainers = Stopwatch.StartNew();
            var intialPositions = new List<PositionInfo<IDiagramItem>>();
            var count = allContainers.Count;


            double containersOffset = 290;
            double containersSpacing = 10;
            for (var i = 0; i < allContainers.Count; i++)
            {
                var container = allContainers[i];
                if (i == 0)
                {
                    container.Position = new System.Windows.Point(10, 30);
                }
                else
                {
                    var previousContainer = allContainers[i-1];
                    
                    var currentPosition = previousContainer.Position;
                    double x = 0;
                    double y = currentPosition.Y;
                    if (Double.IsNaN(previousContainer.Width))
                    {
                        x = currentPosition.X + containersOffset + containersSpacing;
                    }
                    else
                    {
                        x = currentPosition.X + previousContainer.Width + containersSpacing;
                    }
                    container.Position = new System.Windows.Point(x, y);
                }
                
            }

            // Remark: To prevent a constant horizontal expanding. numer vertical parallel - 1
            if (count > 0) { 
                for (int i = count - 1; i >= 0; i--) { 
                    allContainers[i].UpdateDataModelDiagramChildPositions(5, 18, 18, 290); 
                } 
            }

            stopwatchUpdateContainers.Stop();
            System.Diagnostics.Trace.WriteLine("UpdateContainers [SetSizeAndGetChildPositions] time in milliseconds (elapsed): " + stopwatchUpdateContainers.ElapsedMilliseconds);
        }


        private void UpdateTheRootContainersPosition(List<DiagramConnector> unprocessedConnectors)
        {
            if (Calculator == null) return;
            // Builds one MSAGL graph from the top-level items of the control. It is skipped when
            // there is at most one top-level item.
            IEnumerable<DiagramItem> items = diagramControl.Items.OfType<DiagramItem>();
            if (items.Count() > 1)
            {
                GeometryGraph graph = new GeometryGraph();
                Dictionary<object, Node> nodeTmp = new Dictionary<object, Node>();

                // Remark: Only calculate layout if all its items are containers
                bool allItemsAreContainer = items.All(x => x is DiagramContainer);

                foreach (DiagramItem item in items)
                {
                    // Connectors are not nodes; they become edges through
                    // DetermineAndProcessConnection.
                    if (item is DiagramConnector) continue;
                    // Remark:
                    // 1) set a minimum width and height
                    // 2) when all child components are container, we add padding (Width + X)
                    // In order to have a border for the container (otherwise, all containers are at same x or y)

                    int offset = 0;
                    if (allItemsAreContainer) offset = 10;

                    Node node = new Node(CurveFactory.CreateRectangle(item.Width + offset, item.Height + offset, new Point()), item);
                    nodeTmp.Add(node.UserData, node);
                    graph.Nodes.Add(node);
                }

                // Remark: Rather pass the connectors which are part of the child component only, rather than all the connectors.
                DetermineAndProcessConnection(unprocessedConnectors, graph, items, nodeTmp);

                // Top-level positions are calculated and applied the same way as for the items
                // inside a container.
                Calculator.CalculateLayout(graph);

                IEnumerable<PositionInfo<IDiagramItem>> positionInfos = MsaglGeometryGraphHelpers.GetGetNodesPositionInfo(graph);
                diagramControl.RelayoutDiagramItems(positionInfos);
            }
        }


        #endregion

        #region Private Methods Properties

        private void ApplyLayout(VEDiagramLayout layout)
        {
            // Sets this layout's spacing on the control, then applies the DevExpress layout to all
            // items. Sugiyama flows to the right and Tree downward. MDSLayout and any other
            // unlisted value do nothing.
            switch (layout)
            {
                case VEDiagramLayout.SugiyamaLayout:
                    diagramControl.SugiyamaLayoutColumnSpacing = 20;
                    diagramControl.SugiyamaLayoutLayerSpacing = 30;
                    diagramControl.ApplySugiyamaLayout(DevExpress.Diagram.Core.Direction.Right, null);
                    break;

                case VEDiagramLayout.TreeLayout:
                    diagramControl.TreeLayoutHorizontalSpacing = 30;
                    diagramControl.TreeLayoutVerticalSpacing = 20;
                    diagramControl.ApplyTreeLayout(DevExpress.Diagram.Core.Direction.Down, null);
                    break;

                case VEDiagramLayout.CircularLayout:
                    diagramControl.CircularLayoutNodesSpacing = 25;
                    diagramControl.ApplyCircularLayout(null);
                    break;

                case VEDiagramLayout.TipOverTreeLayout:
                    diagramControl.TipOverTreeLayoutOffsetMode = DevExpress.Diagram.Core.Layout.TipOverOffsetMode.Level;
                    diagramControl.TipOverTreeLayoutVerticalSpacing = 10;
                    diagramControl.ApplyTipOverTreeLayout(null);
                    break;

                case VEDiagramLayout.MindMapTreeLayout:
                    diagramControl.MindMapTreeLayoutNodeSpacing = 10;
                    diagramControl.MindMapTreeLayoutHierarchySpacing = 10;
                    diagramControl.MindMapTreeLayoutRootSpacing = 30;
                    diagramControl.ApplyMindMapTreeLayout(null);
                    break;

                case VEDiagramLayout.MindMapTreeLayoutVertical:
                    diagramControl.MindMapTreeLayoutNodeSpacing = 30;
                    diagramControl.MindMapTreeLayoutHierarchySpacing = 30;
                    diagramControl.MindMapTreeLayoutRootSpacing = 30;
                    diagramControl.MindMapTreeLayoutOrientation = Orientation.Vertical;

                    diagramControl.ApplyMindMapTreeLayout(null);
                    break;
            }
        }

        private void ApplyLayoutToDiagramItems(VEDiagramLayout layout)
        {
            DiagramSerializationExtensions.ApplyLayoutToDiagramItems(diagramControl.Items, diagramControl, layout);
        }

        private ArrowDescription GetEndArrowDescription(VEDisplayIconType displayIcon)
        {
            // PBOmControl, Inheritance, None, Association and unlisted values all give Open90.
            // Region gives a filled diamond, Aggregation a diamond, and BiDirectional a closed
            // double arrow.
            ArrowDescription arrowDescription = null;
            switch (displayIcon)
            {
                case VEDisplayIconType.PBOmControl:
                    arrowDescription = ArrowDescriptions.Open90;
                    break;
                case VEDisplayIconType.Region:
                    arrowDescription = ArrowDescriptions.FilledDiamond;
                    break;
                case VEDisplayIconType.Aggregation:
                    arrowDescription = ArrowDescriptions.Diamond;
                    break;
                case VEDisplayIconType.Inheritance:
                    arrowDescription = ArrowDescriptions.Open90;
                    break;
                case VEDisplayIconType.BiDirectional:
                    arrowDescription = ArrowDescriptions.ClosedDoubleArrow;
                    break;
                case VEDisplayIconType.None:
                case VEDisplayIconType.Association:

                default:
                    arrowDescription = ArrowDescriptions.Open90;
                    break;
            }
            return arrowDescription;
        }

        private ArrowDescription GetBeginArrowDescription(VEDisplayIconType displayIcon)
        {
            // Every connector starts with a filled dot, except bidirectional ones, which have the
            // double arrow at both ends.
            ArrowDescription arrowDescription = null;
            switch (displayIcon)
            {
                case VEDisplayIconType.BiDirectional:
                    arrowDescription = ArrowDescriptions.ClosedDoubleArrow;
                    break;
                default:
                    arrowDescription = ArrowDescriptions.FilledDot;
                    break;
            }
            return arrowDescription;
        }

        private void DetermineAndProcessConnection(List<DiagramConnector> connectors, GeometryGraph graph, IEnumerable<DiagramItem> items, Dictionary<object, Node> nodeTmp)
        {
            // A set of the direct items of this level, so connector ends can be checked quickly.
            Dictionary<IDiagramItem, string> itemsDictionary = new Dictionary<IDiagramItem, string>();
            foreach (DiagramItem item in items)
            {
                if (!itemsDictionary.ContainsKey(item)) itemsDictionary.Add(item, null);
            }

            // Remark: Only the connectors whose both ends are direct items
            IEnumerable<DiagramConnector> itemConnectors = connectors.Where(x => itemsDictionary.ContainsKey(x.BeginItem) && itemsDictionary.ContainsKey(x.EndItem));
            Node sourceNode = null;
            Node targetNode = null;
            // Each connector between two direct items becomes one edge between their nodes.
            foreach (DiagramConnector connector in itemConnectors)
            {
                nodeTmp.TryGetValue(connector.BeginItem, out sourceNode);
                nodeTmp.TryGetValue(connector.EndItem, out targetNode);
                Edge edge = new Edge(sourceNode, targetNode);
                graph.Edges.Add(edge);
            }

            Dictionary<DiagramConnector, string> connectorsDictionary = new Dictionary<DiagramConnector, string>();
            foreach (DiagramConnector connector in itemConnectors)
            {
                if (!connectorsDictionary.ContainsKey(connector)) connectorsDictionary.Add(connector, null);
            }
            // These connectors are removed from the shared list, so no later graph uses them
            // again.
            connectors.RemoveAll(x => connectorsDictionary.ContainsKey(x));

            IEnumerable<DiagramContainer> childContainers = items.OfType<DiagramContainer>();
            ProcessChild(connectors, graph, items, nodeTmp, childContainers);
        }

        private void ProcessChild(List<DiagramConnector> connectors, GeometryGraph graph, IEnumerable<DiagramItem> items, Dictionary<object, Node> nodeTmp, IEnumerable<DiagramContainer> childContainers)
        {
            // Handles connectors whose two ends both lie inside child containers at any depth, or
            // are those containers. For example, with x in container B and y in container C, the
            // connector from x to y becomes an edge from B to C.
            if (childContainers.Count() > 0)
            {
                List<DiagramItem> allChildItems = GetAllChildItems(childContainers);
                Dictionary<IDiagramItem, string> allChildDictionary = new Dictionary<IDiagramItem, string>();
                foreach (DiagramItem item in allChildItems)
                {
                    if (!allChildDictionary.ContainsKey(item)) allChildDictionary.Add(item, null);
                }

                // Remark: The connectors between nested items are drawn between their ancestors which are direct items
                IEnumerable<DiagramConnector> childConnectors = connectors.Where(x => allChildDictionary.ContainsKey(x.BeginItem) && allChildDictionary.ContainsKey(x.EndItem));
                Node sourceNode = null;
                Node targetNode = null;
                foreach (DiagramConnector connector in childConnectors)
                {
                    nodeTmp.TryGetValue(connector.BeginItem, out sourceNode);
                    // An end that is not a direct item is climbed up its ParentItem chain until
                    // the parent is a direct item, and that parent's node is used. For x inside B,
                    // the climb stops at once and gives B's node.
                    if (sourceNode == null)
                    {
                        DiagramItem beginItem = connector.BeginItem as DiagramItem;
                        while (!items.Contains(beginItem.ParentItem)) beginItem = beginItem.ParentItem;
                        nodeTmp.TryGetValue(beginItem.ParentItem, out sourceNode);
                    }

                    nodeTmp.TryGetValue(connector.EndItem, out targetNode);
                    if (targetNode == null)
                    {
                        DiagramItem endItem = connector.EndItem as DiagramItem;
                        while (!items.Contains(endItem.ParentItem)) endItem = endItem.ParentItem;
                        nodeTmp.TryGetValue(endItem.ParentItem, out targetNode);
                    }

                    Edge edge = new Edge(sourceNode, targetNode);
                    graph.Edges.Add(edge);
                }

                Dictionary<DiagramConnector, string> connectorsDictionary = new Dictionary<DiagramConnector, string>();
                foreach (DiagramConnector connector in childConnectors)
                {
                    if (!connectorsDictionary.ContainsKey(connector)) connectorsDictionary.Add(connector, null);
                }
                // These connectors are removed from the shared list as well, so outer levels do
                // not add them again.
                connectors.RemoveAll(x => connectorsDictionary.ContainsKey(x));
            }
        }

        private List<DiagramItem> GetAllChildItems(IEnumerable<DiagramContainer> containers)
        {
            // Returns the given containers followed by every item nested in them at any depth.
            List<DiagramItem> allChild = new List<DiagramItem>();
            allChild.AddRange(containers);
            foreach (DiagramContainer container in containers)
            {
                RecursiveGetAllChild(container, allChild);
            }
            return allChild;
        }

        private void RecursiveGetAllChild(DiagramContainer container, List<DiagramItem> allChild)
        {
            // Adds the container's direct items, then recurses into each child container, so items
            // come out level by level along each branch.
            allChild.AddRange(container.Items);
            IEnumerable<DiagramContainer> childContainers = container.Items.OfType<DiagramContainer>();
            foreach (DiagramContainer childContainer in childContainers)
            {
                RecursiveGetAllChild(childContainer, allChild);
            }
        }
        #endregion
    }
}
