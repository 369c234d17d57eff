/*
 * Outcome of a notification action: a status plus optional redirection URL, title and message
 * text.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationActionResult
    {
        public VENotificationActionStatus Status { get; set; }
        public string RedirectionUrl { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
    }
}
