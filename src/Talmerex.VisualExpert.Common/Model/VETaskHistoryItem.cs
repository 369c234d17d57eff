/*
 * Describes one entry in a task's history timeline: its date, display text, icon, colour and user
 * name.
 */
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Common.Model;

public class VETaskHistoryItem
{
    public int VETaskId { get; init; }
    public DateTime Date { get; init; }
    /// <summary>
    /// Recomputed through VETimeHelper on each read, so it reflects the time of reading rather than
    /// when the item was built.
    /// </summary>
    public string RelativeTime => VETimeHelper.GetTimeAgo(Date, true);
    public string IconClass { get; set; }
    /// <summary>
    /// Text fields default to empty strings and the colour to secondary, so a partly filled item
    /// still renders without null values.
    /// </summary>
    public string BootstrapColor { get; init; } = "secondary";
    public string Title { get; init; } = string.Empty;
    public string Description { get; init; } = string.Empty;
    public string Comment { get; init; } = string.Empty;
    public string UserName { get; init; } = string.Empty;
}
