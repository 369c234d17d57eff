// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Adornments.Implementation
{
    public class AdornmentLayer
    {
        public object AddAdornment(params object[] args) { return null; }
        public object FindAdornments(params object[] args) { return null; }
        public object RemoveAllAdornments(params object[] args) { return null; }
    }

    public class AdornmentManagerProvider<T0>
    {

    }

    public class DecorationAdornmentManagerBase<T0, T1>
    {
        public object AddAdornment(params object[] args) { return null; }
        public object AdornmentLayer { get; set; }
        public event System.Windows.RoutedEventHandler OnClosed;
        public object TextRangeTrackingModes { get; set; }
        public object View { get; set; }
    }

}
