// Compile stand-in for Actipro's SyntaxEditor for WPF (not served): only the types, members and XAML properties the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public enum AutomaticOutliningUpdateTrigger { Never }

    public interface IOutliner
    {

    }

    public interface IOutliningSource
    {

    }

}
