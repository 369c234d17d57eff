// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation: the drawing context handed to margins and adornments.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Implementation
{
    public class TextViewDrawContext
    {
        public TextViewDrawContext(System.Windows.Media.DrawingContext drawingContext, System.Windows.Rect textAreaBounds) { DrawingContext = drawingContext; TextAreaBounds = textAreaBounds; }
        public System.Windows.Media.DrawingContext DrawingContext { get; }
        public System.Windows.Rect TextAreaBounds { get; }

        public void FillRectangle(System.Windows.Rect bounds, System.Windows.Media.Color color)
        {
            DrawingContext?.DrawRectangle(new System.Windows.Media.SolidColorBrush(color), null, bounds);
        }
    }
}
