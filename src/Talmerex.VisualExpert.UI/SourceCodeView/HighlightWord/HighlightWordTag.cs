/*
 * A tag that gives a text range its highlight color and kind; the color is red until a tagger sets
 * it.
 */
using ActiproSoftware.Text.Tagging;
using System.Windows.Media;

namespace Talmerex.VisualExpert.UI.SourceCodeView.HighlightWord
{
    public class HighlightWordTag : ITag
    {
        public HighlightWordTag()
        {
            Color = Colors.Red;
        }

        public TagType TagType { get; set; }
        public Color Color { get; set; }
    }
}
