// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining: the outliner contract (a source per snapshot).
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining
{
    public enum AutomaticOutliningUpdateTrigger { Never, TextChanged, ParseDataChanged }

    public interface IOutliner
    {
        IOutliningSource GetOutliningSource(ActiproSoftware.Text.ITextSnapshot snapshot);
        AutomaticOutliningUpdateTrigger UpdateTrigger { get; }
    }

    public interface IOutliningSource
    {
    }
}
