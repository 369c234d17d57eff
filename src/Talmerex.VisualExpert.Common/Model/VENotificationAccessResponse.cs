/*
 * Plain response wrapping a single message string.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class VENotificationAccessResponse
    {
        public string Message { get; set; }
    }
}
