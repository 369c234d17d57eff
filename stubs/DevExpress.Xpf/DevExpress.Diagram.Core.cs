// Compile stand-in for the DevExpress WPF suite (not served by any registry): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace DevExpress.Diagram.Core.
namespace DevExpress.Diagram.Core
{
    public enum AdjustBoundaryBehavior { AutoAdjust }

    public class ArrowDescription
    {

    }

    public class ArrowDescriptions
    {
        public object ClosedDoubleArrow { get; set; }
        public object Diamond { get; set; }
        public object FilledDiamond(params object[] args) { return null; }
        public object FilledDot(params object[] args) { return null; }
        public object Open90 { get; set; }
    }

    public enum BringIntoViewMode { MinimalScrolling }

    public class CancelEventResult
    {
        public bool Cancel { get; set; }
    }

    public class ConnectorType
    {
        public object Curved { get; set; }
        public object Id { get; set; }
        public object RightAngle { get; set; }
        public object Straight { get; set; }
    }

    public class DiagramCommandsBase
    {
        public object NewFileCommand { get; set; }
        public object OpenFileCommand { get; set; }
    }

    public enum Direction { Down, Right }

    public enum ExceptionMessageAction { Show, SilentlyContinue, Throw }

    public enum ExceptionMessageOrigin { Saving }

    public class HandledEventResult
    {
        public bool Handled { get; set; }
    }

    public enum HorizontalAlignmentKind { Center }

    public interface IDiagramConnector
    {
        object BeginArrow { get; }
        object BeginItem { get; }
        int BeginItemPointIndex { get; set; }
        object EndItem { get; }
        int EndItemPointIndex { get; set; }
        object Type { get; }
    }

    public interface IDiagramControl
    {
        object Controller { get; }
        string FileDialogFilter { get; }
        object GetFileName(params object[] args);
        bool HasChanges { get; }
        event System.Windows.RoutedEventHandler RaiseCustomSaveDocument;
        event System.Windows.RoutedEventHandler RaiseExceptionMessage;
        object RaiseShowingSaveDialog(params object[] args);
        event System.Windows.RoutedEventHandler SaveDocument;
        object ShowMessage(params object[] args);
        object ShowSaveFileDialog(params object[] args);
    }

    public interface IDiagramItem
    {
        object Position { get; }
        object RotatedDiagramBounds { get; }
    }

    public class ItemTypeRegistrator
    {
        public object Register(params object[] args) { return null; }
    }

    public enum LineJumpPlacement { NearestConnector }

    public enum MessageBoxButtonKind { OK, YesNoCancel }

    public enum MessageBoxImageKind { Error, Warning }

    public enum MessageBoxResultKind { Cancel, No, Yes }

    public enum ModifySelectionMode { ReplaceSelection }

    public class ThicknessInfo
    {
        public double Bottom { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
    }

    public class UndoManager
    {
        public object Clear(params object[] args) { return null; }
    }

    public enum VerticalAlignmentKind { Center }

}
