/*
 * Contract for a displayed element, giving its kind, name, start and end indexes, line, column and
 * tooltip.
 */
namespace Talmerex.VisualExpert.Engine.API.Common
{
    public interface IVEUIElement
    {
        VEElementType TypeOfElement { get; set; }
        string Name { get; set; }
        int StartIndex { get; set; }
        int EndIndex { get; set; }
        int LineNumber { get; set; }
        int CharPositionInLine { get; set; }
        string ToolTip { get; set; }
    }
}
