/*
 * Supplies outlining data to the Actipro SyntaxEditor through RangeOutliningSourceBase. Three node
 * definitions, named Forward, Event and If, are built once in the static constructor, marked as
 * implementation nodes, and shared by every instance. Each instance reads the tokens of the
 * snapshot it is given, from the start.
 */
using ActiproSoftware.Windows.Controls.SyntaxEditor.Outlining.Implementation;
using ActiproSoftware.Text;
using ActiproSoftware.Text.Lexing;
using ActiproSoftware.Text.Parsing;

namespace Talmerex.VisualExpert.UI.SourceCodeView.CodeOutlining
{
    /// <summary>
    /// Provides an implementation for outlining.
    /// </summary>
    public class OutliningSource : RangeOutliningSourceBase, IParseData
    {
        // Define the outlining node definitions
        private static OutliningNodeDefinition forwardDefinition;
        private static OutliningNodeDefinition eventDefinition;
        private static OutliningNodeDefinition ifDefinition;

        /// <summary>
        /// Initializes static members of the <see cref="OutliningSource"/> class.
        /// </summary>
        static OutliningSource()
        {
            // Static fields are built once, before the first instance is created, so every
            // outlining source uses the same definition objects.
            forwardDefinition = new OutliningNodeDefinition("Forward");
            forwardDefinition.IsImplementation = true;
            
            eventDefinition = new OutliningNodeDefinition("Event");
            eventDefinition.IsImplementation = true;

            ifDefinition = new OutliningNodeDefinition("If");
            ifDefinition.IsImplementation = true;
        }

        public OutliningSource(ITextSnapshot snapshot)
            :base(snapshot)
        {
            // Read each token in snapshot
            ITextSnapshotReader reader = snapshot.GetReader(0);
            // Reading starts at offset 0 and continues until the reader reaches the snapshot end.
            // A null token also ends the loop.
            while (!reader.IsAtSnapshotEnd)
            {                
                IToken token = reader.ReadToken();
                if (token != null) 
                {
                    switch (token.Key)
                    {
                        case "Collapse":
                            break;
                    }
                }
                else
                    // Stop reading
                    break;
            }
        }

    }

}
