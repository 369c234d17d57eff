/*
 * Handles licence notifications, which go to every full-access user. eventData is read as the
 * licence end date and stored on the event, and an Open action is given an empty URL; other action
 * types defer to the base class.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventLicense : VENotificationEventBase
    {
        public VENotificationEventLicense(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            return Engine.Users.GetFullAccessUsers();
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            // A null eventData leaves the event without a DataObj, so no end date is recorded.
            if (eventData != null)
            {
                // Convert.ToDateTime accepts a DateTime or a date string. A value it cannot
                // convert throws instead of being stored.
                var endOfLicence = Convert.ToDateTime(eventData);
                notificationEvent.DataObj = new VENotificationEventLicenseData
                {
                    EndOfLicence = endOfLicence
                };
            }
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            notification.DataObj = new VENotificationLicenseData();
        }

        internal override string GetNotificationActionUrl(VENotificationActionType actionType, VENotificationTemplateData templateData, string reference = null)
        {
            if (actionType == VENotificationActionType.Open)
            {
                // Open gets an empty string rather than a URL, and the base class is not
                // consulted.
                return string.Empty;
            }
            return base.GetNotificationActionUrl(actionType, templateData, reference);
        }
    }
}
