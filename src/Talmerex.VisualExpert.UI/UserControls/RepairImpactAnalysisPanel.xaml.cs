/*
 * Plain data row with settable properties pairing an index and line number with short text.
 */
namespace Talmerex.VisualExpert.UI.UserControls
{
    public class DefectOccurrenceRow
    {
        public int Index { get; set; }
        public int LineNumber { get; set; }
        public string ShortDescription { get; set; }
    }
}
