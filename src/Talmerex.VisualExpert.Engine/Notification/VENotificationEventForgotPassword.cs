/*
 * Handles password-reset notifications. The event goes only to the user passed as eventData and
 * carries a fresh random token. The Open link embeds the recipient id, the notification id and
 * that token. When the action runs, it checks a fifteen-minute window from the notification's
 * creation, then the presence of the token, then its match. Only after all three does an Open
 * archive the event and mark the notification delivered.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventForgotPassword : VENotificationEventBase
    {
        /// <summary>
        /// This is the lifetime of a reset link, counted from the notification's CreatedDate in
        /// NotificationActionExecution.
        /// </summary>
        private TimeSpan ResetLinkExpiry = TimeSpan.FromMinutes(15);

        public VENotificationEventForgotPassword(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            // eventData must be the User who asked for the reset. That user is the only recipient.
            var user = eventData as User;
            return new List<User>
            {
                user
            };
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            var user = eventData as User;
            notificationEvent.TriggerBy = user.Id;
            // A new GUID is generated per event, so each reset request has its own token to check
            // the action against.
            notificationEvent.DataObj = new VENotificationEventForgotPasswordData
            {
                TriggerBy = Engine.Notification.GetNotificationUserData(user.Id),
                ActionStatus = VENotificationActionStatus.ActionRequired,
                Token = Guid.NewGuid().ToString()
            };
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            notification.DataObj = new VENotificationForgotPasswordData();
        }

        internal override string GetNotificationActionUrl(VENotificationActionType actionType, VENotificationTemplateData templateData, string reference = null)
        {
            if (actionType == VENotificationActionType.Open)
            {
                var eventData = templateData.Data as VENotificationEventForgotPasswordData;
                // The reset URL puts the web base URL in front of a path built from the
                // recipient's id, this notification's id and the event's token.
                return templateData.VEWebBaseUrl + VEWebUrlHelper.GetResetPasswordUrl(templateData.Recipient.UserId, templateData.NotificationId, eventData.Token);
            }
            return base.GetNotificationActionUrl(actionType, templateData, reference);
        }

        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            // The check compares against UtcNow. If a notification was created at 10:00, the link
            // fails from just after 10:15, while exactly 10:15 still passes because the test is
            // strictly less-than.
            if (notification.CreatedDate.Add(ResetLinkExpiry) < DateTime.UtcNow)
            {
                throw new VECustomException(ExceptionType.ResetPasswordLinkExpiredOrInvalid);
            }

            // Expiry, a missing token and a wrong token all raise the same exception type, so the
            // caller cannot tell them apart.
            if (!notificationActionRequest.MetaData.TryGetValue("Token", out var token))
            {
                throw new VECustomException(ExceptionType.ResetPasswordLinkExpiredOrInvalid);
            }

            var eventData = notification.VENotificationEvent.DataObj as VENotificationEventForgotPasswordData;
            // If the event data is not forgot-password data, eventData is null. The comparison
            // then fails for any token and the action is rejected.
            if (eventData?.Token != token)
            {
                throw new VECustomException(ExceptionType.ResetPasswordLinkExpiredOrInvalid);
            }

            // Only Open changes state, by archiving the event and marking this notification
            // delivered. The validation above still runs for every action type.
            if (notificationActionRequest.ActionType == VENotificationActionType.Open)
            {
                notification.VENotificationEvent.StatusEnum = VENotificationEventStatus.Archived.ToInt();
                notification.StatusEnum = VENotificationStatus.Delivered.ToInt();

                return new VENotificationActionResult
                {
                    Status = VENotificationActionStatus.Completed
                };
            }

            // Any non-Open action that passed validation returns null, with no status change.
            return null;
        }
    }
}
