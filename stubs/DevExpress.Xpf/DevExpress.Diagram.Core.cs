// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core: the diagram's item and connector contracts, arrow and connector kinds, commands and small value types.
namespace DevExpress.Diagram.Core
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows;

    public enum AdjustBoundaryBehavior { None, AutoAdjust, DisableOutOfBounds }

    /// <summary>An arrow kind drawn at a connector's end.</summary>
    public sealed class ArrowDescription
    {
        public ArrowDescription(string id) { Id = id; }
        public string Id { get; }
        public override string ToString() { return Id; }
    }

    public static class ArrowDescriptions
    {
        public static readonly ArrowDescription ClosedDoubleArrow = new ArrowDescription("ClosedDoubleArrow");
        public static readonly ArrowDescription Diamond = new ArrowDescription("Diamond");
        public static readonly ArrowDescription FilledDiamond = new ArrowDescription("FilledDiamond");
        public static readonly ArrowDescription FilledDot = new ArrowDescription("FilledDot");
        public static readonly ArrowDescription Open90 = new ArrowDescription("Open90");
    }

    public enum BringIntoViewMode { MinimalScrolling, TopLeft }

    public enum CancelEventResult { None, Cancel }

    /// <summary>A connector routing kind.</summary>
    public sealed class ConnectorType
    {
        public ConnectorType(string id) { Id = id; }
        public string Id { get; }
        public static readonly ConnectorType Curved = new ConnectorType("Curved");
        public static readonly ConnectorType RightAngle = new ConnectorType("RightAngle");
        public static readonly ConnectorType Straight = new ConnectorType("Straight");
        public override string ToString() { return Id; }
    }

    /// <summary>The diagram's commands (by name).</summary>
    public static class DiagramCommandsBase
    {
        public static readonly System.Windows.Input.RoutedCommand NewFileCommand = new System.Windows.Input.RoutedCommand("NewFile", typeof(DiagramCommandsBase));
        public static readonly System.Windows.Input.RoutedCommand OpenFileCommand = new System.Windows.Input.RoutedCommand("OpenFile", typeof(DiagramCommandsBase));
    }

    public enum Direction { Up, Down, Left, Right }
    public enum ExceptionMessageAction { Show, SilentlyContinue, Throw }
    public enum ExceptionMessageOrigin { Saving, Loading }
    public enum HandledEventResult { None, Handled }
    public enum HorizontalAlignmentKind { Left, Center, Right }
    public enum VerticalAlignmentKind { Top, Center, Bottom }

    public interface IDiagramItem
    {
        Point Position { get; set; }
        double Width { get; set; }
        double Height { get; set; }
        double Angle { get; }
        IDiagramItem Owner { get; }
    }

    public interface IDiagramConnector : IDiagramItem
    {
        ArrowDescription BeginArrow { get; set; }
        ArrowDescription EndArrow { get; set; }
        IDiagramItem BeginItem { get; set; }
        int BeginItemPointIndex { get; set; }
        IDiagramItem EndItem { get; set; }
        int EndItemPointIndex { get; set; }
        ConnectorType Type { get; set; }
        Point BeginPoint { get; set; }
        Point EndPoint { get; set; }
    }

    /// <summary>What the diagram's save helpers call on a diagram control.</summary>
    public interface IDiagramControl
    {
        DevExpress.Diagram.Core.Native.DiagramController Controller { get; }
        string FileDialogFilter { get; }
        string GetFileName();
        bool HasChanges { get; set; }
        HandledEventResult RaiseCustomSaveDocument(object documentSource);
        void RaiseExceptionMessage(ExceptionMessageOrigin origin, System.Exception exception, ref string message, ref ExceptionMessageAction action, ref MessageBoxImageKind icon);
        CancelEventResult RaiseShowingSaveDialog(ref string filter, ref string title, ref string initialDirectory, ref string fileName, out object documentSource, out int filterIndex);
        void SaveDocument(string fileName);
        void SaveDocument(System.IO.Stream stream);
        MessageBoxResultKind ShowMessage(string message, MessageBoxImageKind icon, MessageBoxButtonKind buttons);
        object ShowSaveFileDialog(string fileName, string filter, string title, string initialDirectory, int filterIndex);
    }

    /// <summary>The item types the diagram's serializer may create (DiagramControl.ItemTypeRegistrator).</summary>
    public class DiagramItemTypeRegistrator
    {
        private readonly HashSet<System.Type> types = new HashSet<System.Type>();
        public IReadOnlyCollection<System.Type> Types { get { return types; } }
        public void Register(params System.Type[] itemTypes) { foreach (var type in itemTypes) types.Add(type); }
    }

    public enum LineJumpPlacement { None, NearestConnector, HorizontalConnectors, VerticalConnectors }
    public enum MessageBoxButtonKind { OK, OKCancel, YesNo, YesNoCancel }
    public enum MessageBoxImageKind { None, Error, Warning, Information, Question }
    public enum MessageBoxResultKind { None, OK, Cancel, Yes, No }
    public enum ModifySelectionMode { ReplaceSelection, AddToSelection, RemoveFromSelection }

    public struct ThicknessInfo
    {
        public ThicknessInfo(double uniform) : this(uniform, uniform, uniform, uniform) { }
        public ThicknessInfo(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public double Bottom { get; }
        public double Left { get; }
        public double Right { get; }
        public double Top { get; }
    }

    /// <summary>Undo/redo history of a diagram (the stand-in keeps only the count of recorded changes).</summary>
    public class UndoManager
    {
        public int Count { get; private set; }
        public void Register() { Count++; }
        public void Clear() { Count = 0; }
    }

    public static class DiagramItemGeometryExtensions
    {
        /// <summary>An item's bounds in diagram coordinates with its rotation angle.</summary>
        public static DevExpress.Diagram.Core.NativeMath.Rect_Angle RotatedDiagramBounds(this IDiagramItem item)
        {
            return new DevExpress.Diagram.Core.NativeMath.Rect_Angle(new Rect(item.Position, new Size(System.Math.Max(0, item.Width), System.Math.Max(0, item.Height))), item.Angle);
        }

        /// <summary>An item's bounds in diagram coordinates, without its rotation.</summary>
        public static Rect DiagramBounds(this IDiagramItem item)
        {
            return new Rect(item.Position, new Size(System.Math.Max(0, item.Width), System.Math.Max(0, item.Height)));
        }

        /// <summary>The rectangle between a connector's two end points.</summary>
        public static Rect GetOutlineDiagramBounds(this IDiagramConnector connector)
        {
            return new Rect(connector.BeginPoint, connector.EndPoint);
        }

        /// <summary>The smallest rectangle holding all the (unrotated) rectangles.</summary>
        public static Rect GetContainingRect(this IEnumerable<DevExpress.Diagram.Core.NativeMath.Rect_Angle> rects)
        {
            var result = Rect.Empty;
            foreach (var r in rects) result.Union(r.Rect);
            return result;
        }

        public static Rect InflateRect(this Rect rect, ThicknessInfo thickness)
        {
            if (rect.IsEmpty) return rect;
            return new Rect(rect.X - thickness.Left, rect.Y - thickness.Top, rect.Width + thickness.Left + thickness.Right, rect.Height + thickness.Top + thickness.Bottom);
        }
    }
}
