/*
 * Describes one defect history entry for display, with init-only data, a settable WPF brush and
 * icon class, and relative time text.
 */
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Windows.Media;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VEDefectHistoryItem
    {
        public int VEDefectId { get; init; }
        public DateTime Date { get; init; }
        public string UserName { get; init; } = string.Empty;
        public string Title { get; init; } = string.Empty;
        public string Description { get; init; } = string.Empty;
        public string Comment { get; init; } = string.Empty;
        public int? TaskId { get; init; }
        /// <summary>
        /// When the initializer leaves them out, strings default to empty and the colour name to
        /// "secondary".
        /// </summary>
        public string BootstrapColor { get; init; } = "secondary";

        public Brush ColorBrush { get; set; }
        public string IconClass { get; set; }

        /// <summary>
        /// Recomputed from Date on every read, so it changes as time passes without rebuilding the
        /// item.
        /// </summary>
        public string RelativeTime => VETimeHelper.GetTimeAgo(Date, true);
    }
}
