/*
 * Contract for a notification event, exposing its event type and severity.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public interface IVENotificationEvent
    {
        VENotificationEventType EventType { get; }
        VENotificationSeverity Severity { get; }
    }
}
