using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{
    /// <summary>
    /// Class ChartLegends
    /// </summary>
    public class ChartLegends
    {
        /// <summary>
        /// Gets or sets the EventId.
        /// </summary>
        /// <value>
        /// The EventId.
        /// </value>
        public Int32 EventId { get; set; }

        /// <summary>
        /// Gets or sets the EventName.
        /// </summary>
        /// <value>
        /// The EventName.
        /// </value>
        public String EventName { get; set; }
    }
}
