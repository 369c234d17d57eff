/*
 * Exposes a fixed service name through a static field; instances carry no state.
 */
namespace Talmerex.VisualExpert.Common.Notification
{
    public class VENotificationServiceCommand
    {
        public static readonly string ServiceName = "VENotificationService";
        public VENotificationServiceCommand()
        {
        }


    }
}
