/*
 * A tag holding a profiled line's fill color, transparent until a tagger assigns a shade.
 */
using ActiproSoftware.Text.Tagging;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.SourceCodeView.PerformanceProfiling
{
    public class HighlightLineTag : ITag
    {
        public HighlightLineTag()
        {
            Color = Colors.Transparent;
        }
        public Color Color { get; set; }
    }
}
