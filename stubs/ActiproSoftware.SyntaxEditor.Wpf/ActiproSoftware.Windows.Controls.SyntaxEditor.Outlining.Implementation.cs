// Compile stand-in for Actipro's syntax editor (ActiproSoftware.SyntaxEditor.Wpf, not served): only the types and members the VisualExpert UI (032) uses, on plain WPF base classes.
// Namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation: outlining sources built over a snapshot, and node definitions.
namespace ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation
{
    public class OutliningNodeDefinition
    {
        public OutliningNodeDefinition(string key) { Key = key; }
        public string Key { get; }
        public bool IsImplementation { get; set; }
    }

    /// <summary>An outlining source over one snapshot: the ranges added to it, each with its node definition.</summary>
    public class RangeOutliningSourceBase : ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.IOutliningSource
    {
        private readonly System.Collections.Generic.List<System.Tuple<ActiproSoftware.Text.TextRange, OutliningNodeDefinition>> nodes = new System.Collections.Generic.List<System.Tuple<ActiproSoftware.Text.TextRange, OutliningNodeDefinition>>();

        protected RangeOutliningSourceBase(ActiproSoftware.Text.ITextSnapshot snapshot) { Snapshot = snapshot; }

        public ActiproSoftware.Text.ITextSnapshot Snapshot { get; }

        protected void AddNode(ActiproSoftware.Text.TextRange range, OutliningNodeDefinition definition) { nodes.Add(System.Tuple.Create(range, definition)); }
    }
}
