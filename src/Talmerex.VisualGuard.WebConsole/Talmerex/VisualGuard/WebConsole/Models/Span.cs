namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>
    /// The badge part of a menu item (ListItem.Span) of the layout's menu model; nothing in the
    /// console sets or reads one, so it holds no member.
    /// </summary>
    public class Span
    {
    }
}
