/*
 * Builds and shows desktop notifications through two DevExpress notification services looked up by
 * key. CreateCustomeNotificationViewModel fills a CustomNotificationViewModel with text, trace
 * level and colours. Show then sets the shared custom service's display time and visible count
 * from that model, displays it, and returns the task that completes with the notification's
 * result.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using DevExpress.Mvvm.POCO;
using DevExpress.Mvvm.UI;

namespace Talmerex.VisualExpert.UI.ViewModels
{
    [POCOViewModel]
    public class NotificationServiceViewModel
    {
        /// <summary>
        /// The null getters are placeholders. With POCOViewModel, the subclass that ViewModelSource
        /// generates overrides these virtual properties to return the service registered under each
        /// key, so the class must be created through ViewModelSource for them to work.
        /// </summary>
        [ServicePropertyAttribute(Key = "ServiceWithDefaultNotifications")]
        protected virtual INotificationService DefaultNotificationService { get { return null; } }

        [ServicePropertyAttribute(Key = "ServiceWithCustomNotifications")]
        protected virtual INotificationService CustomNotificationService { get { return null; } }

        public CustomNotificationViewModel PersitantModel { get; set; }

        public CustomNotificationViewModel Model { get; set; }

        public void ShowDefaultNotification()
        {
            // Shows a fixed sample notification stamped with the current time and no images; the
            // returned task is not awaited.
            INotification notification = DefaultNotificationService.CreatePredefinedNotification("Predefined Notification", "First line", string.Format("Second line. Time: {0}", DateTime.Now), null, null);
            notification.ShowAsync();
        }

        internal CustomNotificationViewModel CreateCustomeNotificationViewModel(string message, string title, EventLogEntryType traceLevel, bool isPersisted, int maxNoOfMessagesShow)
        {
            // Created through ViewModelSource so the model gets its POCO features, such as
            // property change notification.
            CustomNotificationViewModel customNotificationViewModel = ViewModelSource.Create(() => new CustomNotificationViewModel());
            customNotificationViewModel.Title = title;
            customNotificationViewModel.Message = message;
            customNotificationViewModel.IsPersisted = isPersisted;
            customNotificationViewModel.TraceLevel = traceLevel;
            customNotificationViewModel.BackGroundColor = Brushes.LightBlue;
            customNotificationViewModel.SetColors();
            customNotificationViewModel.MaxNoOfMessagesToShow = maxNoOfMessagesShow;
            return customNotificationViewModel;
        }

        internal NotificationService Service { get { return (NotificationService)CustomNotificationService; } }

        /// <summary>
        /// Duration and visible count belong to the shared service, so each call overwrites them
        /// for this notification. A persisted message stays up to one day; any other stays 20
        /// seconds.
        /// </summary>
        internal Task<NotificationResult> Show(CustomNotificationViewModel message)
        {
            NotificationService service1 = CustomNotificationService as NotificationService;
            if (message.IsPersisted) service1.CustomNotificationDuration = TimeSpan.FromDays(1);
            else service1.CustomNotificationDuration = TimeSpan.FromSeconds(20);
            service1.CustomNotificationVisibleMaxCount = message.MaxNoOfMessagesToShow;
            INotification notification = CustomNotificationService.CreateCustomNotification(message);
            return notification.ShowAsync();
        }

        /// <summary>
        /// Reading Result blocks until the task finishes; every case then exits without taking any
        /// action.
        /// </summary>
        static void OnNotificationShown(Task<NotificationResult> obj, CustomNotificationViewModel model)
        {
            switch (obj.Result)
            {
                case (NotificationResult.Activated):
                    break;
                case (NotificationResult.TimedOut):
                    break;
                case (NotificationResult.UserCanceled):
                    break;
                case (NotificationResult.Dropped):
                    break;
                case (NotificationResult.ApplicationHidden):
                    break;
            }
        }
    }
}
