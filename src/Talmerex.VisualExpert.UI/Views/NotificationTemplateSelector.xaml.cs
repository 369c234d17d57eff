/*
 * Chooses which of three notification templates displays an item. The choice follows the
 * TraceLevel of a CustomNotificationViewModel.
 */
namespace Talmerex.VisualExpert.UI.Views
{
    using Talmerex.VisualExpert.UI.ViewModels;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;

    public class NotificationTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ErrorNotificationTemplate { get; set; }

        public DataTemplate InformationNotificationTemplate { get; set; }

        public DataTemplate WarningNotificationTemplate { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is CustomNotificationViewModel customNotification)
            {
                switch (customNotification.TraceLevel)
                {
                    case EventLogEntryType.Error:
                        return ErrorNotificationTemplate;
                    case EventLogEntryType.Information:
                        return InformationNotificationTemplate;
                    case EventLogEntryType.Warning:
                        return WarningNotificationTemplate;
                    // Event-log values other than Error, Information and Warning, such as the
                    // audit entries, fall back to the information template.
                    default:
                        return InformationNotificationTemplate;
                }
            }

            // Items that are not CustomNotificationViewModel use the base selector's result
            // instead of one of the three templates.
            return base.SelectTemplate(item, container);
        }
    }

}
