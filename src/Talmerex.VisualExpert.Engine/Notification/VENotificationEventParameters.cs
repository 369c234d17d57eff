/*
 * Bundles the engine, event type and severity that every notification event needs, plus an
 * optional event kind.
 */
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public sealed class VENotificationEventParameters
    {
        public required VEEngine Engine { get; init; }

        public required VENotificationEventType EventType { get; init; }

        public required VENotificationSeverity Severity { get; init; }

        public string EventKind { get; init; }
    }
}
