// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Diagram: a diagram control holding items (shapes, containers, content items) and connectors at positions,
// with selection, zoom, save/load of its items' positions and layouts run by MSAGL.
namespace DevExpress.Xpf.Diagram
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using DevExpress.Diagram.Core;

    /// <summary>An item of a diagram, placed at Position (diagram coordinates).</summary>
    public class DiagramItem : System.Windows.Controls.ContentControl, IDiagramItem
    {
        public DiagramItem() { Controller = new DevExpress.Diagram.Core.Native.DiagramItemController(this); }

        /// <summary>
        /// These are plain CLR properties in this stub, whereas DevExpress declares Position, Angle
        /// and the Can* flags as dependency properties. Here, bindings, styles and change
        /// notification can't reach them.
        /// </summary>
        public Point Position { get; set; }
        public double Angle { get; set; }
        public bool CanEdit { get; set; } = true;
        public bool CanMove { get; set; } = true;
        public bool CanResize { get; set; } = true;
        public bool CanSelect { get; set; } = true;
        public bool CanCopy { get; set; } = true;
        public bool CanDelete { get; set; } = true;
        public DevExpress.Diagram.Core.Native.DiagramItemController Controller { get; }
        public object CustomStyleId { get; set; }
        public System.Windows.Media.Brush Stroke { get; set; }
        public DiagramItem ParentItem { get; internal set; }
        public DiagramControl Diagram { get; internal set; }
        IDiagramItem IDiagramItem.Owner { get { return ParentItem; } }

        /// <summary>The connectors that end at this item.</summary>
        public IEnumerable<DiagramConnector> IncomingConnectors { get { return Diagram == null ? Enumerable.Empty<DiagramConnector>() : Diagram.AllConnectors().Where(c => ReferenceEquals(c.EndItem, this)); } }

        /// <summary>The connectors that start at this item.</summary>
        public IEnumerable<DiagramConnector> OutgoingConnectors { get { return Diagram == null ? Enumerable.Empty<DiagramConnector>() : Diagram.AllConnectors().Where(c => ReferenceEquals(c.BeginItem, this)); } }

        public DiagramControl GetDiagram()
        {
            for (DiagramItem current = this; current != null; current = current.ParentItem)
                if (current.Diagram != null) return current.Diagram;
            return null;
        }
    }

    /// <summary>The items of a diagram or container; adding an item sets its parent.</summary>
    public class DiagramItemCollection : ObservableCollection<DiagramItem>
    {
        private readonly DiagramItem owner;
        private readonly DiagramControl diagram;

        public DiagramItemCollection(DiagramItem owner, DiagramControl diagram) { this.owner = owner; this.diagram = diagram; }

        public void AddRange(IEnumerable<DiagramItem> items) { foreach (var item in items.ToList()) Add(item); }

        protected override void InsertItem(int index, DiagramItem item)
        {
            item.ParentItem = owner;
            if (diagram != null) item.Diagram = diagram;
            base.InsertItem(index, item);
        }
    }

    public class DiagramConnector : DiagramItem, IDiagramConnector
    {
        public ArrowDescription BeginArrow { get; set; }
        public ArrowDescription EndArrow { get; set; }
        public IDiagramItem BeginItem { get; set; }
        public int BeginItemPointIndex { get; set; } = -1;
        public IDiagramItem EndItem { get; set; }
        public int EndItemPointIndex { get; set; } = -1;
        public ConnectorType Type { get; set; } = ConnectorType.RightAngle;
        public Point BeginPoint { get; set; }
        public Point EndPoint { get; set; }
        public string Text { get; set; }

        /// <summary>Puts the end points at the centres of the connected items.</summary>
        public void UpdateRoute()
        {
            // DevExpress routes a connector around items according to Type and the connection
            // point indexes. This stub only joins the centres of the two items and ignores Type
            // and the point indexes.
            if (BeginItem != null) BeginPoint = new Point(BeginItem.Position.X + BeginItem.Width / 2, BeginItem.Position.Y + BeginItem.Height / 2);
            if (EndItem != null) EndPoint = new Point(EndItem.Position.X + EndItem.Width / 2, EndItem.Position.Y + EndItem.Height / 2);
        }
    }

    /// <summary>An item holding other items.</summary>
    public class DiagramContainer : DiagramItem
    {
        public DiagramContainer() { Items = new DiagramItemCollection(this, null); }
        public DiagramItemCollection Items { get; }
        public Thickness HeaderPadding { get; set; }
        public bool ItemsCanResize { get; set; }
        public bool ShowHeader { get; set; } = true;
        public AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
    }

    public class DiagramContentItem : DiagramItem
    {
        protected virtual DiagramContentItemController CreateContentItemController()
        {
            return new DiagramContentItemController(this);
        }
    }

    /// <summary>Gives the properties of a content item that the diagram shows and serializes.</summary>
    public class DiagramContentItemController
    {
        public DiagramContentItemController(DiagramContentItem item)
        {
            Item = item;
        }

        public DiagramContentItem Item { get; }

        protected virtual IEnumerable<System.ComponentModel.PropertyDescriptor> GetItemPropertiesCore()
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(Item).Cast<System.ComponentModel.PropertyDescriptor>();
        }
    }

    public class DiagramRoot : DiagramContainer
    {
        public DiagramRoot() { }
        public DiagramRoot(DiagramControl diagram) { Diagram = diagram; }

    }

    /// <summary>A diagram: its root holds the items; layouts move the items, selection and zoom are kept here.</summary>
    public class DiagramControl : System.Windows.Controls.Control
    {
        private readonly List<DiagramItem> selectedItems = new List<DiagramItem>();
        private readonly System.Collections.ObjectModel.ReadOnlyCollection<DiagramItem> selectedView;
        private double zoomFactor = 1;

        public DiagramControl()
        {
            selectedView = selectedItems.AsReadOnly();
            RootItem = CreateRootItem();
            RootItem.Diagram = this;
            Items = new DiagramItemCollection(RootItem, this);
            Controller = new DevExpress.Diagram.Core.Native.DiagramController(this);
        }

        public static DiagramItemTypeRegistrator ItemTypeRegistrator { get; } = new DiagramItemTypeRegistrator();
        public DiagramRoot RootItem { get; }
        public DiagramItemCollection Items { get; }
        public DevExpress.Diagram.Core.Native.DiagramController Controller { get; }
        public IReadOnlyList<DiagramItem> SelectedItems { get { return selectedView; } }
        public Thickness FitToDrawingMargin { get; set; } = new Thickness(10);
        public Thickness ScrollMargin { get; set; }
        public Point ScrollOffset { get; set; }
        public Size PageSize { get; set; } = new Size(800, 600);
        public LineJumpPlacement LineJumpPlacement { get; set; }
        public double MinZoomFactor { get; set; } = 0.1;
        public double MaxZoomFactor { get; set; } = 10;
        public double CircularLayoutNodesSpacing { get; set; } = 10;
        public double MindMapTreeLayoutHierarchySpacing { get; set; } = 20;
        public double MindMapTreeLayoutNodeSpacing { get; set; } = 20;
        public System.Windows.Controls.Orientation MindMapTreeLayoutOrientation { get; set; }
        public double MindMapTreeLayoutRootSpacing { get; set; } = 20;
        public double SugiyamaLayoutColumnSpacing { get; set; } = 20;
        public double SugiyamaLayoutLayerSpacing { get; set; } = 40;
        public DevExpress.Diagram.Core.Layout.TipOverOffsetMode TipOverTreeLayoutOffsetMode { get; set; }
        public double TipOverTreeLayoutVerticalSpacing { get; set; } = 20;
        public double TreeLayoutHorizontalSpacing { get; set; } = 20;
        public double TreeLayoutVerticalSpacing { get; set; } = 40;
        public event DiagramSelectionChangedEventHandler SelectionChanged;
        public event DiagramItemsDeletingEventHandler ItemsDeleting;
        public event DiagramZoomFactorChangedEventHandler ZoomFactorChanged;

        public double ZoomFactor
        {
            get { return zoomFactor; }
            set
            {
                var clamped = System.Math.Max(MinZoomFactor, System.Math.Min(MaxZoomFactor, value));
                if (clamped == zoomFactor) return;
                var old = zoomFactor;
                zoomFactor = clamped;
                ZoomFactorChanged?.Invoke(this, new DiagramZoomFactorChangedEventArgs(this, old, clamped));
            }
        }

        /// <summary>
        /// This stub gives no actions, where DevExpress builds the diagram's default context menu.
        /// </summary>
        protected virtual IEnumerable<DevExpress.Xpf.Bars.IBarManagerControllerAction> CreateContextMenu()
        {
            return new DevExpress.Xpf.Bars.IBarManagerControllerAction[0];
        }

        protected virtual DiagramRoot CreateRootItem()
        {
            return new DiagramRoot();
        }

        /// <summary>Every item of the diagram, nested containers' items included.</summary>
        public IEnumerable<DiagramItem> AllItems()
        {
            var pending = new Stack<DiagramItem>(Items.Reverse());
            while (pending.Count > 0)
            {
                var item = pending.Pop();
                yield return item;
                if (item is DiagramContainer container) foreach (var child in container.Items.Reverse()) pending.Push(child);
            }
        }

        public IEnumerable<DiagramConnector> AllConnectors() { return AllItems().OfType<DiagramConnector>(); }

        public void SelectItem(DiagramItem item, ModifySelectionMode mode = ModifySelectionMode.ReplaceSelection)
        {
            if (mode == ModifySelectionMode.ReplaceSelection) selectedItems.Clear();
            if (mode == ModifySelectionMode.RemoveFromSelection) selectedItems.Remove(item);
            else if (item != null && item.CanSelect && !selectedItems.Contains(item)) selectedItems.Add(item);
            SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs());
        }

        public void UnselectItem(DiagramItem item) { if (selectedItems.Remove(item)) SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs()); }
        public void ClearSelection() { if (selectedItems.Count == 0) return; selectedItems.Clear(); SelectionChanged?.Invoke(this, new DiagramSelectionChangedEventArgs()); }

        /// <summary>Deletes the items (after ItemsDeleting, which may cancel).</summary>
        public void DeleteItems(IEnumerable<DiagramItem> items)
        {
            var list = items.ToList();
            var args = new DiagramItemsDeletingEventArgs(list);
            ItemsDeleting?.Invoke(this, args);
            if (args.Cancel) return;
            foreach (var item in list)
            {
                if (item.ParentItem is DiagramContainer container) container.Items.Remove(item); else Items.Remove(item);
                selectedItems.Remove(item);
            }
        }

        /// <summary>Moves the items to the front of their parent's list (drawn first, so behind the others).</summary>
        public void SendItemsToBack(IEnumerable<DiagramItem> items)
        {
            foreach (var item in items.Reverse().ToList())
            {
                var owner = item.ParentItem is DiagramContainer c && !(c is DiagramRoot) ? c.Items : Items;
                if (owner.Remove(item)) owner.Insert(0, item);
            }
        }

        public void UpdateConnectorsRoute(IEnumerable<DiagramConnector> connectors) { foreach (var connector in connectors) connector.UpdateRoute(); }
        public void UpdateConnectorsRoute(IEnumerable<IDiagramConnector> connectors) { foreach (var connector in connectors.OfType<DiagramConnector>()) connector.UpdateRoute(); }

        /// <summary>Zooms so all items fit the control, and scrolls to them.</summary>
        public void FitToDrawing()
        {
            var bounds = Controller.ItemsBounds;
            if (bounds.IsEmpty || ActualWidth <= 0 || ActualHeight <= 0) return;
            ZoomFactor = System.Math.Min(ActualWidth / (bounds.Width + FitToDrawingMargin.Left + FitToDrawingMargin.Right), ActualHeight / (bounds.Height + FitToDrawingMargin.Top + FitToDrawingMargin.Bottom));
            ScrollOffset = new Point((bounds.X - FitToDrawingMargin.Left) * ZoomFactor, (bounds.Y - FitToDrawingMargin.Top) * ZoomFactor);
        }

        /// <summary>The part of the diagram shown by the control (diagram coordinates).</summary>
        public Rect GetViewportBounds()
        {
            return new Rect(ScrollOffset.X / ZoomFactor, ScrollOffset.Y / ZoomFactor, ActualWidth / ZoomFactor, ActualHeight / ZoomFactor);
        }

        /// <summary>Scrolls so the drawing's top-left corner is at the given edge.</summary>
        public void AlignCanvas(HorizontalAlignment horizontal, VerticalAlignment vertical)
        {
            var bounds = Controller.ActualDrawingBounds;
            ScrollOffset = new Point(horizontal == HorizontalAlignment.Left ? bounds.X * ZoomFactor : ScrollOffset.X, vertical == VerticalAlignment.Top ? bounds.Y * ZoomFactor : ScrollOffset.Y);
        }

        /// <summary>Renders the control to a PNG file.</summary>
        public void ExportDiagram(string fileName)
        {
            // DevExpress exports the diagram's content in a format chosen from the file extension.
            // This stub renders only the control as it stands on screen, at 96 DPI, and always
            // writes PNG whatever the extension.
            int width = System.Math.Max(1, (int)System.Math.Ceiling(ActualWidth)), height = System.Math.Max(1, (int)System.Math.Ceiling(ActualHeight));
            var bitmap = new System.Windows.Media.Imaging.RenderTargetBitmap(width, height, 96, 96, System.Windows.Media.PixelFormats.Pbgra32);
            bitmap.Render(this);
            var encoder = new System.Windows.Media.Imaging.PngBitmapEncoder();
            encoder.Frames.Add(System.Windows.Media.Imaging.BitmapFrame.Create(bitmap));
            using (var stream = System.IO.File.Create(fileName)) encoder.Save(stream);
        }

        /// <summary>Puts each item at its computed position.</summary>
        public void RelayoutDiagramItems(IEnumerable<DevExpress.Diagram.Core.Layout.PositionInfo<IDiagramItem>> positions)
        {
            foreach (var info in positions) info.Item.Position = info.Position;
            UpdateConnectorsRoute(AllConnectors());
        }

        private void RunLayout(IEnumerable<DiagramItem> items, DevExpress.Diagram.Core.Layout.MsaglHelpers.ILayoutCalculator calculator)
        {
            var list = (items ?? Items).Where(i => !(i is DiagramConnector)).ToList();
            var graph = new Microsoft.Msagl.Core.Layout.GeometryGraph();
            var nodes = new Dictionary<DiagramItem, Microsoft.Msagl.Core.Layout.Node>();
            foreach (var item in list)
            {
                var node = new Microsoft.Msagl.Core.Layout.Node(Microsoft.Msagl.Core.Geometry.Curves.CurveFactory.CreateRectangle(
                    System.Math.Max(1, item.Width is double w && !double.IsNaN(w) ? w : 1), System.Math.Max(1, item.Height is double h && !double.IsNaN(h) ? h : 1), new Microsoft.Msagl.Core.Geometry.Point()), item);
                nodes[item] = node;
                graph.Nodes.Add(node);
            }
            foreach (var connector in AllConnectors())
                if (connector.BeginItem is DiagramItem b && connector.EndItem is DiagramItem e && nodes.ContainsKey(b) && nodes.ContainsKey(e) && b != e)
                    graph.Edges.Add(new Microsoft.Msagl.Core.Layout.Edge(nodes[b], nodes[e]));
            if (graph.Nodes.Count == 0) return;
            calculator.CalculateLayout(graph);
            RelayoutDiagramItems(DevExpress.Diagram.Core.Layout.MsaglGeometryGraphHelpers.GetGetNodesPositionInfo(graph));
        }

        /// <summary>
        /// Each layout method here runs MSAGL's Sugiyama calculator on the given items or the
        /// top-level items; the circular one runs MDS instead. The direction argument and this
        /// control's spacing and orientation properties are never read, whereas DevExpress applies
        /// the named layout using them.
        /// </summary>
        public void ApplySugiyamaLayout(Direction direction = Direction.Down, IEnumerable<DiagramItem> items = null) { RunLayout(items, new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyTreeLayout(Direction direction = Direction.Down, IEnumerable<DiagramItem> items = null) { RunLayout(items, new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyCircularLayout(IEnumerable<DiagramItem> items = null) { RunLayout(items, new DevExpress.Diagram.Core.Layout.MDSLayoutCalculator()); }
        public void ApplyMindMapTreeLayout(IEnumerable<DiagramItem> items = null) { RunLayout(items, new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyTipOverTreeLayout(IEnumerable<DiagramItem> items = null) { RunLayout(items, new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyTreeLayoutForSubordinates(IEnumerable<DiagramItem> items) { RunLayout(Subordinates(items), new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyTipOverTreeLayoutForSubordinates(IEnumerable<DiagramItem> items) { RunLayout(Subordinates(items), new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }
        public void ApplyMindMapTreeLayoutForSubordinates(IEnumerable<DiagramItem> items) { RunLayout(Subordinates(items), new DevExpress.Diagram.Core.Layout.SugiyamaLayoutCalculator()); }

        /// <summary>The items and every item reachable from them through outgoing connectors.</summary>
        private IEnumerable<DiagramItem> Subordinates(IEnumerable<DiagramItem> roots)
        {
            var seen = new HashSet<DiagramItem>();
            var pending = new Queue<DiagramItem>(roots ?? Enumerable.Empty<DiagramItem>());
            while (pending.Count > 0)
            {
                var item = pending.Dequeue();
                if (!seen.Add(item)) continue;
                foreach (var c in item.OutgoingConnectors) if (c.EndItem is DiagramItem next) pending.Enqueue(next);
            }
            return seen;
        }
    }

    public static class DiagramControlExtensions
    {
        public static IEnumerable<DiagramConnector> Connectors(this DiagramControl diagram) { return diagram.AllConnectors(); }
    }

    /// <summary>The commands of a designer: each can be executed and have its handlers replaced.</summary>
    public class DiagramCommands
    {
        private readonly DiagramDesignerControl diagram;
        private readonly Dictionary<System.Windows.Input.ICommand, (System.Action<IDiagramControl, System.Action> Execute, System.Func<IDiagramControl, System.Func<bool>, bool> CanExecute)> handlers
            = new Dictionary<System.Windows.Input.ICommand, (System.Action<IDiagramControl, System.Action>, System.Func<IDiagramControl, System.Func<bool>, bool>)>();

        public DiagramCommands(DiagramDesignerControl diagram) { this.diagram = diagram; }

        public void RegisterHandlers(System.Action<DiagramCommands> register, bool updateCommands = true) { register(this); }

        public void RegisterHandlerEx(System.Windows.Input.ICommand command, System.Action<IDiagramControl, System.Action> execute, System.Func<IDiagramControl, System.Func<bool>, bool> canExecute)
        {
            handlers[command] = (execute, canExecute);
        }

        public bool CanExecute(System.Windows.Input.ICommand command, object parameter)
        {
            return !handlers.TryGetValue(command, out var h) || h.CanExecute == null || h.CanExecute(diagram, () => true);
        }

        public void Execute(System.Windows.Input.ICommand command, object parameter)
        {
            if (!CanExecute(command, parameter)) return;
            System.Action defaultAction = () => diagram.ExecuteDefault(command, parameter);
            if (handlers.TryGetValue(command, out var h) && h.Execute != null) h.Execute(diagram, defaultAction); else defaultAction();
        }
    }

    /// <summary>A diagram with a document: new/open/save (the items' types, positions and sizes as XML), with the events around them.</summary>
    public class DiagramDesignerControl : DiagramControl, IDiagramControl
    {
        public DiagramDesignerControl() { Commands = new DiagramCommands(this); }

        public DiagramCommands Commands { get; }
        public DevExpress.Diagram.Core.UndoManager UndoManager { get; } = new DevExpress.Diagram.Core.UndoManager();
        public object DocumentSource { get; set; }
        public bool HasChanges { get; set; }
        public string FileDialogFilter { get; set; } = "Diagram files (*.vediagram)|*.vediagram|XML files (*.xml)|*.xml";
        public event System.EventHandler<DiagramCustomLoadDocumentEventArgs> CustomLoadDocument;
        public event System.EventHandler<DiagramCustomSaveDocumentEventArgs> CustomSaveDocument;
        public event DiagramDocumentLoadedEventHandler DocumentLoaded;
        public event DiagramExceptionMessageEventHandler ExceptionMessage;
        public event System.EventHandler<DiagramShowingOpenDialogEventArgs> ShowingOpenDialog;
        public event System.EventHandler<DiagramShowingSaveDialogEventArgs> ShowingSaveDialog;

        /// <summary>
        /// Only the New and Open commands are handled here. Open shows no file dialog and loads
        /// only when a ShowingOpenDialog handler sets DocumentSource, while DevExpress shows its
        /// own open dialog.
        /// </summary>
        internal void ExecuteDefault(System.Windows.Input.ICommand command, object parameter)
        {
            if (command == DiagramCommandsBase.NewFileCommand) NewDocument();
            else if (command == DiagramCommandsBase.OpenFileCommand)
            {
                var args = new DiagramShowingOpenDialogEventArgs();
                ShowingOpenDialog?.Invoke(this, args);
                if (args.Cancel) return;
                if (args.DocumentSource != null) LoadDocument(args.DocumentSource as string);
            }
        }

        public void NewDocument()
        {
            Items.Clear();
            ClearSelection();
            UndoManager.Clear();
            DocumentSource = null;
            HasChanges = false;
        }

        public string GetFileName() { return DocumentSource as string ?? DevExpress.Diagram.Core.Native.DiagramController.DefaultFileName; }

        public void LoadDocument(string fileName)
        {
            var custom = new DiagramCustomLoadDocumentEventArgs { DocumentSource = fileName };
            CustomLoadDocument?.Invoke(this, custom);
            if (!custom.Handled)
            {
                using (var stream = System.IO.File.OpenRead(fileName)) LoadDocument(stream);
            }
            DocumentSource = fileName;
            HasChanges = false;
            DocumentLoaded?.Invoke(this, new DiagramDocumentLoadedEventArgs());
        }

        /// <summary>Reads items written by SaveDocument (types registered with ItemTypeRegistrator or of this assembly).</summary>
        public void LoadDocument(System.IO.Stream stream)
        {
            // Only the type, position and size of top-level items are read back. Container
            // children, connector ends and all other item properties are not restored, unlike in
            // the DevExpress document format.
            Items.Clear();
            var root = System.Xml.Linq.XElement.Load(stream);
            foreach (var element in root.Elements("Item"))
            {
                var typeName = (string)element.Attribute("Type");
                var type = ItemTypeRegistrator.Types.FirstOrDefault(t => t.FullName == typeName) ?? typeof(DiagramItem).Assembly.GetType(typeName);
                if (type == null || !typeof(DiagramItem).IsAssignableFrom(type)) continue;
                var item = (DiagramItem)System.Activator.CreateInstance(type);
                item.Position = Point.Parse((string)element.Attribute("Position"));
                item.Width = double.Parse((string)element.Attribute("Width"), System.Globalization.CultureInfo.InvariantCulture);
                item.Height = double.Parse((string)element.Attribute("Height"), System.Globalization.CultureInfo.InvariantCulture);
                Items.Add(item);
            }
        }

        public void SaveDocument(string fileName)
        {
            using (var stream = System.IO.File.Create(fileName)) SaveDocument(stream);
            DocumentSource = fileName;
            HasChanges = false;
        }

        public void SaveDocument(System.IO.Stream stream)
        {
            // Only the type, position and size of each top-level item are written. Nested items,
            // connector ends, text and other properties are dropped, so the saved file holds less
            // than a DevExpress diagram document does.
            new System.Xml.Linq.XElement("Diagram", Items.Select(i => new System.Xml.Linq.XElement("Item",
                new System.Xml.Linq.XAttribute("Type", i.GetType().FullName),
                new System.Xml.Linq.XAttribute("Position", i.Position.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new System.Xml.Linq.XAttribute("Width", i.Width.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new System.Xml.Linq.XAttribute("Height", i.Height.ToString(System.Globalization.CultureInfo.InvariantCulture))))).Save(stream);
        }

        public HandledEventResult RaiseCustomSaveDocument(object documentSource)
        {
            var args = new DiagramCustomSaveDocumentEventArgs { DocumentSource = documentSource };
            CustomSaveDocument?.Invoke(this, args);
            return args.Handled ? HandledEventResult.Handled : HandledEventResult.None;
        }

        public void RaiseExceptionMessage(ExceptionMessageOrigin origin, System.Exception exception, ref string message, ref ExceptionMessageAction action, ref MessageBoxImageKind icon)
        {
            var args = new DiagramExceptionMessageEventArgs { Origin = origin, Exception = exception, Message = message, Action = action, Icon = icon };
            ExceptionMessage?.Invoke(this, args);
            message = args.Message; action = args.Action; icon = args.Icon;
        }

        public CancelEventResult RaiseShowingSaveDialog(ref string filter, ref string title, ref string initialDirectory, ref string fileName, out object documentSource, out int filterIndex)
        {
            var args = new DiagramShowingSaveDialogEventArgs { Filter = filter, Title = title, InitialDirectory = initialDirectory, DefaultFileName = fileName };
            ShowingSaveDialog?.Invoke(this, args);
            filter = args.Filter; title = args.Title; initialDirectory = args.InitialDirectory; fileName = args.DefaultFileName;
            documentSource = args.DocumentSource; filterIndex = args.FilterIndex;
            return args.Cancel ? CancelEventResult.Cancel : CancelEventResult.None;
        }

        public MessageBoxResultKind ShowMessage(string message, MessageBoxImageKind icon, MessageBoxButtonKind buttons)
        {
            var result = MessageBox.Show(message, "", (MessageBoxButton)System.Enum.Parse(typeof(MessageBoxButton), buttons.ToString()), (MessageBoxImage)System.Enum.Parse(typeof(MessageBoxImage), icon == MessageBoxImageKind.Error ? "Error" : icon == MessageBoxImageKind.Warning ? "Warning" : icon == MessageBoxImageKind.Question ? "Question" : icon == MessageBoxImageKind.Information ? "Information" : "None"));
            return (MessageBoxResultKind)System.Enum.Parse(typeof(MessageBoxResultKind), result.ToString());
        }

        public object ShowSaveFileDialog(string fileName, string filter, string title, string initialDirectory, int filterIndex)
        {
            var dialog = new Microsoft.Win32.SaveFileDialog { FileName = fileName, Filter = filter, Title = title, InitialDirectory = initialDirectory, FilterIndex = filterIndex };
            return dialog.ShowDialog() == true ? dialog.FileName : null;
        }
    }

    public class DiagramCustomLoadDocumentEventArgs : RoutedEventArgs
    {
        public object DocumentSource { get; set; }
    }

    public class DiagramCustomSaveDocumentEventArgs : RoutedEventArgs
    {
        public object DocumentSource { get; set; }
    }

    public class DiagramDocumentLoadedEventArgs : RoutedEventArgs
    {

    }

    public delegate void DiagramDocumentLoadedEventHandler(object sender, DiagramDocumentLoadedEventArgs e);

    public class DiagramExceptionMessageEventArgs : RoutedEventArgs
    {
        public System.Exception Exception { get; set; }
        public string Message { get; set; }
        public ExceptionMessageOrigin Origin { get; set; }
        public ExceptionMessageAction Action { get; set; }
        public MessageBoxImageKind Icon { get; set; }
    }

    public delegate void DiagramExceptionMessageEventHandler(object sender, DiagramExceptionMessageEventArgs e);

    public class DiagramItemsDeletingEventArgs : RoutedEventArgs
    {
        public DiagramItemsDeletingEventArgs() : this(new DiagramItem[0]) { }
        public DiagramItemsDeletingEventArgs(IList<DiagramItem> items) { Items = items; }
        public IList<DiagramItem> Items { get; }
        public bool Cancel { get; set; }
    }

    public delegate void DiagramItemsDeletingEventHandler(object sender, DiagramItemsDeletingEventArgs e);

    public class DiagramSelectionChangedEventArgs : RoutedEventArgs
    {

    }

    public delegate void DiagramSelectionChangedEventHandler(object sender, DiagramSelectionChangedEventArgs e);

    public class DiagramShowingOpenDialogEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
        public object DocumentSource { get; set; }
    }

    public class DiagramShowingSaveDialogEventArgs : RoutedEventArgs
    {
        public bool Cancel { get; set; }
        public object DocumentSource { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public string DefaultFileName { get; set; }
        public int FilterIndex { get; set; }
    }

    public class DiagramZoomFactorChangedEventArgs : RoutedEventArgs
    {
        public DiagramZoomFactorChangedEventArgs() { }
        public DiagramZoomFactorChangedEventArgs(DiagramControl diagram, double oldValue, double newValue) { Diagram = diagram; OldValue = oldValue; NewValue = newValue; }
        public DiagramControl Diagram { get; }
        public double OldValue { get; }
        public double NewValue { get; }
    }

    public delegate void DiagramZoomFactorChangedEventHandler(object sender, DiagramZoomFactorChangedEventArgs e);

    public class PageBackgroundControl : System.Windows.Controls.Control
    {

    }
}
