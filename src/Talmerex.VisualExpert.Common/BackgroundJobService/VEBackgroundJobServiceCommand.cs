/*
 * Groups fixed name strings: a background job service's name, display name and executable file
 * name, and the name and executable file name of an older notification service.
 */
namespace Talmerex.VisualExpert.Common.BackgroundJobService
{
    public class VEBackgroundJobServiceCommand
    {
        public static readonly string OldNotificationServiceName = "VENotificationService";

        public static readonly string OldNotificationServiceExe = "Talmerex.VisualExpert.VENotificationService.exe";

        public static readonly string ServiceName = "VisualExpertBackgroundJob";

        public static readonly string ServiceExe = "Talmerex.VisualExpert.BackgroundJobService.exe";

        public static readonly string ServiceDisplayName = "Visual-Expert Background Job";
    }
}
