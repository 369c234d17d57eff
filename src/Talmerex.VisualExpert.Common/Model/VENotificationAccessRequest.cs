/*
 * Plain request carrying an event type with a string id and string data, with no checks.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationAccessRequest
    {
        public VENotificationEventType EventType { get; set; }

        public string Id { get; set; }

        public string Data { get; set; }
    }
}
