// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.Native: the diagram's controller (bounds of the items, in-place editing) and scrolling actions.
namespace DevExpress.Diagram.Core.Native
{
    using System.Linq;
    using System.Windows;

    public class DiagramController
    {
        public DiagramController(DevExpress.Xpf.Diagram.DiagramControl diagram) { Diagram = diagram; LayersHost = new LayersHost(diagram); }

        public static string DefaultFileName { get; set; } = "Diagram";
        public DevExpress.Xpf.Diagram.DiagramControl Diagram { get; }
        public LayersHost LayersHost { get; }
        public DevExpress.Xpf.Diagram.DiagramRoot RootItem { get { return Diagram.RootItem; } }
        public bool IsInplaceEditing { get; private set; }

        /// <summary>The rectangle holding every item.</summary>
        public Rect ItemsBounds
        {
            get
            {
                var result = Rect.Empty;
                foreach (var item in Diagram.Items) result.Union(new Rect(item.Position, new Size(System.Math.Max(0, item.Width), System.Math.Max(0, item.Height))));
                return result;
            }
        }

        /// <summary>The drawing area: the items' bounds, or the page when there are none.</summary>
        public Rect ActualDrawingBounds { get { var b = ItemsBounds; return b.IsEmpty ? new Rect(0, 0, Diagram.PageSize.Width, Diagram.PageSize.Height) : b; } }

        public void FinishInplaceEditing() { IsInplaceEditing = false; }
    }

    /// <summary>The host of the diagram's layers; its controller gives the extent of the scrollable content.</summary>
    public class LayersHost
    {
        public LayersHost(DevExpress.Xpf.Diagram.DiagramControl diagram) { Controller = new LayersHostController(diagram); }
        public LayersHostController Controller { get; }
    }

    public class LayersHostController
    {
        private readonly DevExpress.Xpf.Diagram.DiagramControl diagram;
        public LayersHostController(DevExpress.Xpf.Diagram.DiagramControl diagram) { this.diagram = diagram; }
        public Size Extent { get { var b = diagram.Controller.ActualDrawingBounds; return new Size(b.Right * diagram.ZoomFactor, b.Bottom * diagram.ZoomFactor); } }
    }

    /// <summary>The item-level controller: whether the item is shown.</summary>
    public class DiagramItemController
    {
        private readonly DevExpress.Xpf.Diagram.DiagramItem item;
        public DiagramItemController(DevExpress.Xpf.Diagram.DiagramItem item) { this.item = item; }
        public bool IsVisible { get { return item.Visibility == Visibility.Visible; } }
    }

    public static class ScrollingActions
    {
        /// <summary>Scrolls so the point (diagram coordinates) is at the given place of the viewport.</summary>
        public static void ScrollToPoint(DevExpress.Xpf.Diagram.DiagramControl diagram, Point point, HorizontalAlignmentKind horizontal, VerticalAlignmentKind vertical)
        {
            diagram.ScrollOffset = new Point(point.X * diagram.ZoomFactor - (horizontal == HorizontalAlignmentKind.Center ? diagram.ActualWidth / 2 : 0),
                                             point.Y * diagram.ZoomFactor - (vertical == VerticalAlignmentKind.Center ? diagram.ActualHeight / 2 : 0));
        }

        public static void BringItemsIntoView(DevExpress.Xpf.Diagram.DiagramControl diagram, System.Collections.Generic.IEnumerable<IDiagramItem> items, BringIntoViewMode mode)
        {
            var bounds = Rect.Empty;
            foreach (var item in items) bounds.Union(new Rect(item.Position, new Size(System.Math.Max(0, item.Width), System.Math.Max(0, item.Height))));
            if (!bounds.IsEmpty) ScrollToPoint(diagram, bounds.TopLeft, HorizontalAlignmentKind.Left, VerticalAlignmentKind.Top);
        }
    }
}
