// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor
{
    public class CustomDrawElement : System.Windows.FrameworkElement
    {
        public event System.Windows.RoutedEventHandler CustomDraw;
        public object InvalidateVisual(params object[] args) { return null; }
    }

    public class CustomDrawElementCustomDrawEventArgs : System.Windows.RoutedEventArgs
    {
        public object DrawingContext { get; set; }
    }

    public class EditorDocument : ActiproSoftware.Text.Implementation.EditorDocument
    {

    }

    public class EditorViewSearchEventArgs : System.Windows.RoutedEventArgs
    {
        public object ResultSet { get; set; }
    }

    public class EditorViewSelectionEventArgs : System.Windows.RoutedEventArgs
    {

    }

    public enum HitTestResultType { ViewTextAreaOverCharacter }

    public interface IEditorView
    {
        object CurrentViewLine { get; }
        event System.Windows.RoutedEventHandler MarginsDestroyed;
        object ScrollState(params object[] args);
        event System.Windows.RoutedEventHandler TextAreaLayout;
        object TransformFromTextArea(params object[] args);
        System.Collections.IList VisibleViewLines { get; }
        object VisualElement { get; }
    }

    public interface IEditorViewMargin : ActiproSoftware.Text.Utility.IOrderable
    {
        void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context);

        ActiproSoftware.Windows.Controls.SyntaxEditor.Margins.EditorViewMarginPlacement Placement { get; }

        System.Windows.FrameworkElement VisualElement { get; }

        System.Windows.Visibility Visibility { get; }
    }

    public interface IEditorViewMarginCollection
    {
        object Add(params object[] args);
    }

    public interface IEditorViewMarginFactory
    {

    }

    public interface IEditorViewSelection
    {
        object SelectRange(params object[] args);
    }

    public interface IHitTestResult
    {
        object GetReader(params object[] args);
        object Type { get; }
    }

    public interface IPrinterView
    {
        object SyntaxEditor { get; }
    }

    public interface IPrinterViewMargin : ActiproSoftware.Text.Utility.IOrderable
    {
        void Draw(ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation.TextViewDrawContext context);

        ActiproSoftware.Windows.Controls.SyntaxEditor.Margins.PrinterViewMarginPlacement Placement { get; }

        System.Windows.FrameworkElement VisualElement { get; }
    }

    public interface ITextViewLine
    {
        double Baseline { get; }
        object Bounds { get; }
        object PositionRange { get; }
    }

    public class SyntaxEditor : System.Windows.Controls.Control
    {
        public object ActiveView { get; set; }
        public object Document { get; set; }
        public bool IsCurrentLineHighlightingEnabled { get; set; }
        public bool IsLineNumberMarginVisible { get; set; }
        public string Text { get; set; }
        public System.Collections.IList ViewMarginFactories { get; set; }
        public event System.Windows.RoutedEventHandler ViewSearch;
        public event System.Windows.RoutedEventHandler ViewSelectionChanged;
    }

    public class TextBounds
    {
        public object Height { get; set; }
        public double Left { get; set; }
        public double Top { get; set; }
        public object Width { get; set; }
    }

    public class TextViewScrollState
    {

    }

    public class TextViewTextAreaLayoutEventArgs : System.Windows.RoutedEventArgs
    {

    }

}
