/*
 * Carries a name, an event id, an event type and a channel type, with no behaviour or checks of
 * its own.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Common.Model
{
    public class NotificationRequestModel
    {
        public string Name { get; set; }
        public int EventId { get; set; }
        public VENotificationEventType EventType { get; set; }
        public VENotificationChannel ChannelType { get; set; }
    }
}
