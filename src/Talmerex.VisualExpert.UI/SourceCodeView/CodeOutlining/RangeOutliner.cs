using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining;
using ActiproSoftware.Text;


namespace Talmerex.VisualExpert.UI.SourceCodeView.CodeOutlining
{
    /// <summary>
    /// Imposes the OutliningSource as a way to define code regions.
    /// </summary>
    public class RangeOutliner<TOutliningSource> : ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.IOutliner
    {
        /// <summary>
        /// Returns or creates an <see cref="ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.IOutliningSource" /> for a given snapshot.
        /// </summary>
        /// <param name="snapshot">The snapshot that will be outlined.</param>
        /// <returns>An <see cref="ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.IOutliningSource" />.</returns>
        public ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.IOutliningSource GetOutliningSource(ActiproSoftware.Text.ITextSnapshot snapshot)
        {
            // Blank or whitespace-only text gets no outlining source, so the editor shows no
            // folding for it.
            if (string.IsNullOrWhiteSpace(snapshot.Text))
                return null;
            else
                return new OutliningSource(snapshot);
        }

        /// <summary>
        /// Gets the automatic outlining update trigger.
        /// </summary>
        /// <value>The automatic outlining update trigger.</value>
        public ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.AutomaticOutliningUpdateTrigger UpdateTrigger
        {
            // Outlining is rebuilt only when requested, never on text edits.
            get
            {
                // Don't update automatically
                return AutomaticOutliningUpdateTrigger.Never;
            }
        }
    }
}
