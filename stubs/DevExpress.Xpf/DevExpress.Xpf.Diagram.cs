// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Xpf.Diagram.
using System.Linq;

namespace DevExpress.Xpf.Diagram
{
    public class DiagramConnector : DevExpress.Xpf.Diagram.DiagramItem
    {
        public object BeginArrow { get; set; }
        public DevExpress.Xpf.Diagram.DiagramItem BeginItem { get; set; }
        public int BeginItemPointIndex { get; set; }
        public bool CanCopy { get; set; }
        public bool CanDelete { get; set; }
        public bool CanSelect { get; set; }
        public object EndArrow { get; set; }
        public DevExpress.Xpf.Diagram.DiagramItem EndItem { get; set; }
        public int EndItemPointIndex { get; set; }
        public object Stroke { get; set; }
        public object Type { get; set; }
    }

    public class DiagramContainer : DevExpress.Xpf.Diagram.DiagramItem
    {
        public object GetVisualChildren(params object[] args) { return null; }
        public object HeaderPadding { get; set; }
        public object ItemsCanResize { get; set; }
        public object ShowHeader(params object[] args) { return null; }
        public object Stroke { get; set; }
        public object VECommonSerializeHelper { get; set; }
    }

    public class DiagramContentItem : DevExpress.Xpf.Diagram.DiagramItem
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

        protected virtual System.Collections.Generic.IEnumerable<System.ComponentModel.PropertyDescriptor> GetItemPropertiesCore()
        {
            return System.ComponentModel.TypeDescriptor.GetProperties(Item).Cast<System.ComponentModel.PropertyDescriptor>();
        }
    }

    public class DiagramControl : System.Windows.Controls.Control
    {
        public object AlignCanvas(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler ApplyCircularLayout;
        public event System.Windows.RoutedEventHandler ApplyMindMapTreeLayout;
        public object ApplyMindMapTreeLayoutForSubordinates(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler ApplySugiyamaLayout;
        public event System.Windows.RoutedEventHandler ApplyTipOverTreeLayout;
        public object ApplyTipOverTreeLayoutForSubordinates(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler ApplyTreeLayout;
        public object ApplyTreeLayoutForSubordinates(params object[] args) { return null; }
        public double CircularLayoutNodesSpacing { get; set; }
        public object ClearSelection(params object[] args) { return null; }
        public System.Collections.IList Connectors { get; set; }
        public object Controller { get; set; }
        protected virtual System.Collections.Generic.IEnumerable<DevExpress.Xpf.Bars.IBarManagerControllerAction> CreateContextMenu()
        {
            return new DevExpress.Xpf.Bars.IBarManagerControllerAction[0];
        }

        protected virtual DiagramRoot CreateRootItem()
        {
            return new DiagramRoot();
        }
        public object FitToDrawing(params object[] args) { return null; }
        public object FitToDrawingMargin(params object[] args) { return null; }
        public object GetViewportBounds(params object[] args) { return null; }
        public object GetVisualParents(params object[] args) { return null; }
        public event System.Windows.RoutedEventHandler ItemsDeleting;
        public object LineJumpPlacement { get; set; }
        public double MinZoomFactor { get; set; }
        public double MindMapTreeLayoutHierarchySpacing { get; set; }
        public double MindMapTreeLayoutNodeSpacing { get; set; }
        public object MindMapTreeLayoutOrientation { get; set; }
        public double MindMapTreeLayoutRootSpacing { get; set; }
        public object RelayoutDiagramItems(params object[] args) { return null; }
        public object ScrollMargin(params object[] args) { return null; }
        public object SelectItem(params object[] args) { return null; }
        public System.Collections.IList SelectedItems { get; set; }
        public event System.EventHandler<DevExpress.Data.SelectionChangedEventArgs> SelectionChanged;
        public object SendItemsToBack(params object[] args) { return null; }
        public double SugiyamaLayoutColumnSpacing { get; set; }
        public double SugiyamaLayoutLayerSpacing { get; set; }
        public object TipOverTreeLayoutOffsetMode { get; set; }
        public double TipOverTreeLayoutVerticalSpacing { get; set; }
        public double TreeLayoutHorizontalSpacing { get; set; }
        public double TreeLayoutVerticalSpacing { get; set; }
        public object UnselectItem(params object[] args) { return null; }
        public object UpdateConnectorsRoute(params object[] args) { return null; }
        public double ZoomFactor { get; set; }
    }

    public class DiagramCustomLoadDocumentEventArgs : System.Windows.RoutedEventArgs
    {
        public object DocumentSource { get; set; }
        public bool Handled { get; set; }
    }

    public class DiagramCustomSaveDocumentEventArgs : System.Windows.RoutedEventArgs
    {
        public bool Handled { get; set; }
    }

    public class DiagramDesignerControl : DevExpress.Xpf.Diagram.DiagramControl
    {
        public System.Collections.IList Commands { get; set; }
        public event System.Windows.RoutedEventHandler CustomLoadDocument;
        public event System.Windows.RoutedEventHandler CustomSaveDocument;
        public event System.Windows.RoutedEventHandler DocumentLoaded;
        public event System.Windows.RoutedEventHandler ExceptionMessage;
        public event System.Windows.RoutedEventHandler LoadDocument;
        public object NewDocument { get; set; }
        public event System.Windows.RoutedEventHandler SaveDocument;
        public object ShowingOpenDialog(params object[] args) { return null; }
        public object ShowingSaveDialog(params object[] args) { return null; }
    }

    public class DiagramDocumentLoadedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class DiagramExceptionMessageEventArgs : System.Windows.RoutedEventArgs
    {
        public event System.Windows.RoutedEventHandler Exception;
        public string Message { get; set; }
    }

    public class DiagramItem : System.Windows.Controls.Control
    {
        public bool CanEdit { get; set; }
        public bool CanMove { get; set; }
        public bool CanResize { get; set; }
        public object Controller { get; set; }
        public object CustomStyleId { get; set; }
        public object GetDiagram(params object[] args) { return null; }
        public System.Collections.IList IncomingConnectors { get; set; }
        public System.Collections.IList OutgoingConnectors { get; set; }
        public object ParentItem { get; set; }
        public object Position { get; set; }
    }

    public class DiagramItemCollection
    {

    }

    public class DiagramItemsDeletingEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class DiagramRoot : DevExpress.Xpf.Diagram.DiagramContainer
    {

    }

    public class DiagramSelectionChangedEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public class DiagramShowingOpenDialogEventArgs : System.Windows.RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class DiagramShowingSaveDialogEventArgs : System.Windows.RoutedEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class DiagramZoomFactorChangedEventArgs : System.Windows.RoutedEventArgs
    {
        public object NewValue { get; set; }
    }

    public class PageBackgroundControl : System.Windows.Controls.Control
    {

    }

}
