// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation
{
    public class OutliningNodeDefinition
    {
        public bool IsImplementation { get; set; }
    }

    public class RangeOutliningSourceBase
    {

    }

}
