/*
 * Handles notifications about user registration and change, system updates and available upgrades.
 * It picks the recipients, records who triggered each event, and turns an Open action into a
 * redirect. The four listed event types go to full-access users, and any other type gets no
 * recipients. User_Changed and System_Update events get a key fixed per type, so repeated events
 * of one type share a key. Action handling runs the base class first and adds a redirect only when
 * the base returns null.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventCommon : VENotificationEventBase
    {
        public VENotificationEventCommon(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        /// <summary>
        /// Only these four event types reach anyone. Any other EventType gets an empty list, so no
        /// notifications are created for it.
        /// </summary>
        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            switch (EventType)
            {
                case VENotificationEventType.User_Registered:
                case VENotificationEventType.User_Changed:
                case VENotificationEventType.System_Update:
                case VENotificationEventType.System_UpgradeAvailable:
                    return Engine.Users.GetFullAccessUsers();
                default:
                    return new List<User>();
            }
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            switch (EventType)
            {
                case VENotificationEventType.User_Changed:
                case VENotificationEventType.System_Update:
                    // The key is just the enum's integer value as text, with nothing from the user
                    // or date. Every User_Changed event therefore shares one key, and so does
                    // every System_Update event.
                    notificationEvent.UniqueId = EventType.ToInt().ToString();
                    break;
            }

            // TriggerBy comes from the current session's user, not from eventData, which this
            // class never reads.
            notificationEvent.DataObj = new VENotificationEventCommonData
            {
                TriggerBy = Engine.Notification.GetNotificationUserData(Engine.VESession.UserId)
            };
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            notification.DataObj = new VENotificationCommonData();
        }

        internal override string GetNotificationActionUrl(VENotificationActionType actionType, VENotificationTemplateData templateData, string reference = null)
        {
            // The null-conditional yields null when there is no session, and null is not
            // WebConsole. So an upgrade Open with no session also goes straight to the download
            // URL.
            if (EventType == VENotificationEventType.System_UpgradeAvailable && actionType == VENotificationActionType.Open && Engine.VESession?.ApplicationType != VEApplicationType.WebConsole)
            {
                return Engine.GetProductDownloadURL();
            }

            return base.GetNotificationActionUrl(actionType, templateData, reference);
        }

        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            var result = base.NotificationActionExecution(notification, notificationActionRequest);

            // A redirect is chosen only when the base class returned null. A non-null base result
            // is passed through unchanged.
            if (result == null)
            {
                string url = null;
                switch (notification.VENotificationEvent.EventType)
                {
                    case VENotificationEventType.User_Registered:
                    case VENotificationEventType.User_Changed:
                        if (notificationActionRequest.ActionType == VENotificationActionType.Open)
                        {
                            url = VEWebUrlHelper.GetGeneralSettingUrl("SmtpConfiguration");
                        }
                        break;
                    case VENotificationEventType.System_UpgradeAvailable:
                        if (notificationActionRequest.ActionType == VENotificationActionType.Open)
                        {
                            url = Engine.GetProductDownloadURL();
                        }
                        break;
                }

                // For a non-Open action or an unlisted event type, url stays null and the method
                // returns null.
                if (!VECommonHelper.IsNullOrEmpty(url))
                {
                    result = GetNotificationActionResultForRedirection(url);
                }
            }

            return result;
        }
    }
}
