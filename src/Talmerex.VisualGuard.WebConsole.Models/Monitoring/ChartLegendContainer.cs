using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using System;

namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{
    /// <summary>
    /// One legend entry for an event, with a flag recording whether it is ticked.
    /// </summary>
    public class ChartLegendContainer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ChartLegendContainer"/> class.
        /// </summary>
        public ChartLegendContainer() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ChartLegendContainer"/> class.
        /// </summary>
        /// <param name="eventId">The event ID.</param>
        public ChartLegendContainer(VGEventId eventId)
        {
            // eventId must not be null. EventName is taken from the event's Description, and
            // IsChecked stays false.
            this.EventId = eventId.EventId;
            this.EventName = eventId.Description;
        }

        /// <summary>
        /// Gets or sets the event ID.
        /// </summary>
        /// <value>
        /// The event ID.
        /// </value>
        public Int32 EventId { get; set; }

        /// <summary>
        /// Gets or sets the name of the event.
        /// </summary>
        /// <value>
        /// The name of the event.
        /// </value>
        public String EventName { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if this chart legend is checked.
        /// </summary>
        /// <value>
        ///           <c>true</c> if this legend is checked; otherwise, <c>false</c>.
        /// </value>
        public bool IsChecked { get; set; }
    }
}
