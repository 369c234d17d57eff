/*
 * Records notification events and delivers them to users as in-app items or emails, with retries.
 * Each event type's own work (preparing the event, building its email, filling its in-app text and
 * running its action) is handed to a handler object that GetNotificationEventClass chooses from
 * the event type. The email path goes from TriggerEvent, which saves the event, to
 * SendPendingEmails, which picks due email rows, to SendEmail(notification), which builds and
 * sends one message and writes the outcome back to that row. SMTP settings are held on the shared
 * VENotificationEmailManager.Instance and reloaded by SetSMTPConfiguration, so every send depends
 * on what was last loaded there. Each database call opens and disposes its own
 * SonataMasterBaseEntities context, and most failures are logged and turned into false, zero or an
 * empty list rather than thrown.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Model.Configuration;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using static Talmerex.VisualExpert.Engine.ADO.User;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Notification;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Engine.API.Managers;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Instance that contains notification APIs
    /// </summary>
    public sealed class VEAPINotificationInstance
    {
        /// <summary>
        /// Current Sonata Engine
        /// </summary>
        public VEEngine Engine
        {
            // Set only by the constructor. Every database context, the session user id and the
            // license details used below are read through this engine.
            get;
        }

        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="engine">Shared Engine</param>
        internal VEAPINotificationInstance(VEEngine engine)
        {
            // A null engine is rejected here, so later members can use Engine without checking it.
            if (engine == null)
            {
                throw new ArgumentNullException(nameof(engine));
            }

            Engine = engine;

        }

        /// <summary>
        /// Check whether or not the current license support email notification feature
        /// </summary>
        /// <returns>true if email notification is supported by the current license otherwise false</returns>
        public static bool IsSupportEmailNotification()
        {
            // Email is supported only when the edition is neither trial nor basic. If either flag
            // is set, the default channels below lose their email bit.
            return !Tools.VEEditionTools.IsTrial && !Tools.VEEditionTools.IsBasic;
        }

        /// <summary>
        /// Return whole default user notification event that use for Insert function
        /// </summary>
        /// <returns>List of user notification event object with ready value</returns>
        public static List<UserNotificationPreferences> GetDefaultNotificationPreferences()
        {
            // Pairs each event type that the helper lists with its default channel from the
            // overload below, giving one preference per event type.
            List<VENotificationEventType> notifyPreferenceEvents = VENotificationHelper.GetUserNotificationEvents();
            return notifyPreferenceEvents.Select((e) => new UserNotificationPreferences()
            {
                EventType = e,
                Channel = VEAPINotificationInstance.GetDefaultNotificationPreferences(e),
            }).ToList();
        }

        /// <summary>
        /// Return single default user notification preference for specific event type that use for Insert or Update function
        /// </summary>
        /// <param name="eventType">Notification Event to get default preference</param>
        /// <returns></returns>
        public static VENotificationChannel GetDefaultNotificationPreferences(VENotificationEventType eventType)
        {
            VENotificationChannel defaultEventChannel;
            // Chooses a base channel set for the event type. Types that are not listed get every
            // channel.
            switch (eventType)
            {
                case VENotificationEventType.None:
                    defaultEventChannel = VENotificationChannel.None;
                    break;
                case VENotificationEventType.Auth_ForgotPassword:
                case VENotificationEventType.Defect_Reopened:
                    defaultEventChannel = VENotificationChannel.Email;
                    break;
                case VENotificationEventType.System_EmailServerNotAvailable:
                    // Takes every channel except email. For example, if All held InApp and Email,
                    // only InApp would be left.
                    defaultEventChannel = VENotificationChannel.All & ~VENotificationChannel.Email;
                    break;
                case VENotificationEventType.User_CurrentLoggedIn:
                case VENotificationEventType.System_VersionMismatch:
                    defaultEventChannel = VENotificationChannel.Email;
                    break;
                default:
                    defaultEventChannel = VENotificationChannel.All;
                    break;
            }

            // Removes the email bit again when the license has no email support. For
            // Defect_Reopened on a trial edition, Email & ~Email gives the value 0, so no channel
            // is left.
            if (!IsSupportEmailNotification()) defaultEventChannel &= ~VENotificationChannel.Email;

            return defaultEventChannel;
        }

        /// <summary>
        /// Insert notification event into db which will be used to render content for both
        /// in-app notification and notification email
        /// </summary>
        /// <typeparam name="T">Event data for addition content in notification email</typeparam>
        /// <param name="eventType">Notification event type</param>
        /// <param name="eventData">Additional data for extra email content</param>
        /// <param name="severity">To annrecommend weight of notification</param>
        /// <param name="sendNow">Whether to trigger notification email after add event</param>
        /// <returns>True if successfully added otherwise false</returns>
        public bool TriggerEvent<T>(VENotificationEventType eventType, T eventData = default, VENotificationSeverity severity = VENotificationSeverity.Information, bool sendNow = false, List<int> notifyUserIds = null, string eventKind = null)
        {
            try
            {
                // The handler for the event type builds the event row, using eventData and the
                // optional list of user ids that should receive it.
                VENotificationEventBase eventClass = GetNotificationEventClass(eventType, severity, eventKind);
                VENotificationEvent notificationEvent = eventClass.PrepareNotificationEvent(eventData, notifyUserIds);

                // A null result means the handler produced nothing to record, so nothing is
                // written and the method returns false.
                if (notificationEvent != null)
                {
                    // The event is saved in its own short-lived context before any email work
                    // starts. The email pass below reads the rows that this save produced.
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                    {
                        context.VENotificationEvents.Add(notificationEvent);
                        context.SaveChanges();
                    }

                    // The email pass handles one due email row per batch and reloads the SMTP
                    // settings. It can go on to later batches, so rows queued earlier may also be
                    // sent. An exception from this pass is caught below and makes the method
                    // return false, even though the event is already saved.
                    if (sendNow)
                    {
                        // To trigger email notification after generated in-app notifications successfully
                        this.SendPendingEmails(batchSize: 1, refreshSMTPConfiguration: true);
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in preparing, saving or sending is logged here and reported only as
                // false.
                VETraceHelper.WriteException(ex);
            }

            return false;
        }

        /// <summary>
        /// Get in-app notifications list of current login user
        /// </summary>
        /// <returns>Notifications list, sorted by created notification time descreasing</returns>
        public List<VENotification> GetNotificationsForUser()
        {
            List<VENotification> notifications = new List<VENotification>();
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // The query runs and its results are read inside the context, so the included
                    // VENotificationEvent is loaded before the context is disposed.
                    notifications = GetNotificationListQuery(context).ToList();
                    // Each item gets its in-app text for the current UI language. A failure on one
                    // item is logged inside the helper and does not drop the rest of the list.
                    notifications.ForEach(x => SetNotificationResourceValueForInApp(x));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return notifications;
        }

        private IQueryable<VENotification> GetNotificationListQuery(SonataMasterBaseEntities context)
        {
            // Returns only rows of the session user whose channel is exactly InApp, with the
            // newest first. The parent event is included because the text builders read its type,
            // severity and data.
            return context.VENotifications
                    .Include(x => x.VENotificationEvent)
                    .Where(x => x.UserId == Engine.VESession.UserId && x.ChannelEnum == (int)VENotificationChannel.InApp).OrderByDescending(x => x.CreatedDate);
        }

        /// <summary>
        /// Get in-app notifications list of current login user
        /// </summary>
        /// <param name="queryRequest">Additional query condition for apply filter, sorting and paging.</param>
        /// <returns>Notifications list, sorted by created notification time descreasing</returns>
        public VEPagedQueryResult<VENotification> GetNotificationsForUser(VEPagedQueryRequest queryRequest)
        {
            List<VENotification> notifications = new List<VENotification>();

            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    IQueryable<VENotification> query = GetNotificationListQuery(context);
                    // The caller's filter is applied on top of the user, channel and ordering
                    // conditions, so it can only narrow the user's own in-app list.
                    query = query.ApplyVEFilters(queryRequest.Filter);
                    // Paging runs after filtering, so the page is taken from the filtered,
                    // newest-first sequence.
                    notifications = query.ApplyVEPaging(queryRequest).ToList();
                    notifications.ForEach(x => SetNotificationResourceValueForInApp(x));
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // This runs outside the try block. When the query fails, the empty list is still
            // wrapped into a paged result for the request.
            VEPagedQueryResult<VENotification> notificationResult = notifications.ToVEPagedQueryResult(queryRequest);

            return notificationResult;
        }

        /// <summary>
        /// Counting notifications for current login user
        /// </summary>
        /// <param name="channel">channel to count on it but it only support in-app right now</param>
        /// <returns>number of unread notifications</returns>
        public int GetUnreadCountForUser(VENotificationChannel channel = VENotificationChannel.InApp)
        {
            int count = 0;

            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // Counts only rows in the given channel for the session user whose status is
                    // Unread. DeliveryPending rows are not counted.
                    count = context.VENotifications.Where(x => x.UserId == Engine.VESession.UserId && x.ChannelEnum == (int)channel && x.StatusEnum == (int)VENotificationStatus.Unread).Count();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // Returns 0 both when nothing is unread and when the query failed. The error is only
            // logged.
            return count;
        }

        /// <summary>
        /// Mark all unread notifications as read
        /// </summary>
        /// <returns>True if successfully executed otherwise false</returns>
        public bool MarkAllAsRead()
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // Uses one set-based update in the database, so no entities are loaded and
                    // SaveChanges is not needed. There is no channel condition, so the user's
                    // email rows that are Unread or DeliveryPending also become Read. From then
                    // on, SendPendingEmails no longer picks them up.
                    context.VENotifications.Where(x => x.UserId == Engine.VESession.UserId && (x.StatusEnum == (int)VENotificationStatus.Unread || x.StatusEnum == (int)VENotificationStatus.DeliveryPending))
                                        .ExecuteUpdate(x =>
                                        {
                                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                                            x.SetProperty(u => u.StatusEnum, u => (int)VENotificationStatus.Read);
                                        });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Mark specific notification as read
        /// </summary>
        /// <param name="notificationEventId">an identifier of notification event id</param>
        /// <returns>True if successfully close notification otherwise false</returns>
        public bool MarkAsRead(int notificationEventId)
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // The match is on the event id, not on a notification id, so every row of the
                    // session user for that event is set to Read, whichever channel it belongs to.
                    // The method returns true even when no row matched.
                    context.VENotifications.Where(x => x.VENotificationEventId == notificationEventId && x.UserId == Engine.VESession.UserId && (x.StatusEnum == (int)VENotificationStatus.Unread || x.StatusEnum == (int)VENotificationStatus.DeliveryPending))
                                        .ExecuteUpdate(x =>
                                        {
                                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                                            x.SetProperty(u => u.StatusEnum, u => (int)VENotificationStatus.Read);
                                        });
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Send pending or failed notification email
        /// </summary>
        /// <param name="notification">Database object to be update for sent result</param>
        /// <returns>True if successfully sent otherwise false</returns>
        public bool SendEmail(VENotification notification)
        {
            try
            {
                // A null notification skips all work and falls through to return false, without
                // any database write.
                if (notification != null)
                {
                    // The cutoff is three days before now. Only notifications created after it are
                    // actually sent.
                    DateTime lastWeekDate = DateTime.UtcNow.AddDays(-3);
                    bool? isSuccess = null;
                    var notificationStatus = VENotificationStatus.DeliveryFailed;
                    // Keeps the stored retry time by default. This is replaced only when a failed
                    // send schedules another try.
                    DateTime nextActionDate = notification.NextActionDate ?? DateTime.Now;

                    // Older notifications are not sent. They stay DeliveryPending with their next
                    // action date unchanged.
                    if (notification.CreatedDate > lastWeekDate)
                    {

                        // The handler is chosen again from the stored event, using the event kind
                        // kept in its data when there is one.
                        VENotificationEventBase eventClass = GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity, notification.VENotificationEvent.DataObj?.EventKind);
                        // The user is loaded when it is not attached, because the handler builds
                        // the email from the recipient.
                        if (notification.User == null)
                        {
                            notification.User = Engine.Users.GetUser(notification.UserId);
                        }

                        VENotificationEmailMessage emailMessage = eventClass.PrepareEmailMessage(notification);
                        if (emailMessage != null)
                        {
                            // the first true is to request send email fore refresh smtp configuation, the second true is to request include logo attachment
                            isSuccess = SendEmail(emailMessage, true, true);
                            // Only a failed send (false) enters the retry logic. The status starts
                            // as DeliveryFailed and is changed below only on this path or when the
                            // message is missing.
                            if (!isSuccess.GetValueOrDefault())
                            {

                                // to get SMTP config to know how many and when do the next email notification retry
                                SetSMTPConfiguration();
                                // The settings are reloaded to read the retry limits. If the
                                // configuration is not a VESMTPConfiguration, the status stays
                                // DeliveryFailed.
                                if (VENotificationEmailManager.Instance.Configuration is VESMTPConfiguration emailConfig)
                                {
                                    // The stored retry counter is increased before the comparison.
                                    // With RetryCount 3 and a stored 0, the counter becomes 1, 3 >
                                    // 1 holds, and the row is set to DeliveryPending to run again
                                    // after RetryIntervalMinutes. With a stored 2, the counter
                                    // becomes 3, the check fails, and the status becomes
                                    // DeliveryAttemptsExceeded.
                                    if (emailConfig.RetryCount > ++(notification.DataObj.RetryCount))
                                    {
                                        nextActionDate = DateTime.UtcNow.AddMinutes(emailConfig.RetryIntervalMinutes);
                                        notificationStatus = VENotificationStatus.DeliveryPending;
                                    }
                                    else
                                    {
                                        notificationStatus = VENotificationStatus.DeliveryAttemptsExceeded;
                                    }

                                    // After a failed send to a non-empty address, a
                                    // System_EmailServerNotAvailable event is raised. By default
                                    // that event type has no email channel, which keeps it from
                                    // waiting on the same mail server.
                                    if (emailConfig != null && !VECommonHelper.IsNullOrEmpty(emailMessage.ToAddress))
                                    {
                                        // to trigger notif If email server not available
                                        this.TriggerEvent<string>(VENotificationEventType.System_EmailServerNotAvailable);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the handler returns no message, the row stays DeliveryPending
                            // and isSuccess stays null, so only the status and update time are
                            // written below.
                            VETraceHelper.Write("Notification email message can not empty");
                            notificationStatus = VENotificationStatus.DeliveryPending;
                        }
                    }
                    else
                    {
                        // Same outcome as a missing message: the row stays pending and no retry
                        // data is changed.
                        notificationStatus = VENotificationStatus.DeliveryPending;
                    }

                    // Update event status at the end so we can retry send email
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                    {
                        // The outcome is written with a direct update on the row id, so the
                        // notification passed in does not need to be tracked. The status and
                        // update time are always set.
                        context.VENotifications.Where(x => x.Id == notification.Id)
                                        .ExecuteUpdate(x =>
                                        {
                                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                                            x.SetProperty(u => u.StatusEnum, u => (int)notificationStatus);

                                            // A success stamps SuccessDate and clears
                                            // NextActionDate. A failure writes back Data and the
                                            // planned next try. When nothing was attempted (null),
                                            // neither pair is touched.
                                            if (isSuccess == true)
                                            {
                                                x.SetProperty(u => u.SuccessDate, u => DateTime.UtcNow);
                                                x.SetProperty(u => u.NextActionDate, u => (DateTime?)null);
                                            }
                                            else if (isSuccess == false)
                                            {
                                                x.SetProperty(u => u.Data, notification.Data);
                                                x.SetProperty(u => u.NextActionDate, nextActionDate);
                                            }
                                        });
                    }

                    // Only a confirmed send counts as success. A missing message, a notification
                    // that is too old or a failed send all return false.
                    return isSuccess == true;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                try
                {
                    using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                    {
                        // If anything above threw, the row is still marked DeliveryFailed. That
                        // status is not in the pending set that SendPendingEmails selects, so the
                        // row is not picked up again. If this update also fails, the error is only
                        // logged.
                        context.VENotifications.Where(x => x.Id == notification.Id)
                                        .ExecuteUpdate(x =>
                                        {
                                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                                            x.SetProperty(u => u.StatusEnum, u => (int)VENotificationStatus.DeliveryFailed);
                                        });
                    }
                }
                catch (Exception updateEx)
                {
                    VETraceHelper.WriteException(updateEx);
                }
            }

            return false;
        }

        /// <summary>
        /// Test SMTP setting by sending a test email
        /// </summary>
        /// <param name="toEmail">Recepient email</param>
        /// <returns>True if successfully sent otherwise false</returns>
        public bool SendTestEmail(string toEmail)
        {
            try
            {
                // The test email's text uses the session user's language and profile, while the
                // address comes from the caller.
                UserLanguage language = VEUserLanguage.CurrentLanguage;
                VENotificationUserModel recipient = this.GetNotificationUserData(Engine.VESession.UserId);
                VENotificationEmailMessage emailMessage = new VENotificationEmailMessage()
                {
                    ToAddress = toEmail,
                    Subject = VEResourceManagerHelper.GetResourceValue("VEE_Notification_System_SMTPTest_Email_Subject"),
                };

                // System_SMTPTest goes straight to the template manager and does not pass through
                // an event handler.
                var data = new VENotificationTemplateData() 
                { 
                    EventType = VENotificationEventType.System_SMTPTest,
                    Language = language,
                    Recipient = recipient,
                    VEWebBaseUrl = Engine.GetVEWebBaseUrl(),
                };

                string message = null;
                try
                {
                    // A failure to render the template does not stop the test. It is logged, and a
                    // fixed resource text becomes the body.
                    message = VENotificationTemplateManager.Instance.Render(data);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    // The fallback body keeps the test meaningful, because what is checked is the
                    // SMTP settings, not the template.
                    message = VEResourceManagerHelper.GetResourceValue("VEE_Notification_System_SMTPTest_Message_1");
                }

                emailMessage.Body = message;

                // force to refresh SMTP configuration since we want to test
                return this.SendEmail(emailMessage, refreshSMTPConfiguration: true);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return false;
        }

        /// <summary>
        /// To send pending email notification and set status accordingly
        /// </summary>
        /// <param name="batchSize">How many pending notifications to send</param>
        public void SendPendingEmails(int batchSize = 1, bool refreshSMTPConfiguration = true)
        {
            // Callers that recurse pass false here, so the settings are loaded at most once for
            // each outer call.
            if(refreshSMTPConfiguration) SetSMTPConfiguration();

            using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
            {
                // Unread and DeliveryPending count as waiting for delivery. DeliveryFailed,
                // DeliveryAttemptsExceeded and Read rows are never picked up here.
                List<int> pendingNotificationStatus = new List<int>() { (int)VENotificationStatus.Unread, (int)VENotificationStatus.DeliveryPending };
                // Selects email-channel rows that are waiting and due, either with no next action
                // date or with one that has passed. It takes at most batchSize rows. The rows are
                // not tracked, because SendEmail writes the outcome through its own direct update.
                var pendingEmailSendEvents = context.VENotifications.Include(x => x.VENotificationEvent)
                                            .Where(x => x.ChannelEnum == (int)VENotificationChannel.Email && pendingNotificationStatus.Contains(x.StatusEnum) && (x.NextActionDate == null || x.NextActionDate <= DateTime.UtcNow))
                                            .OrderBy(x => x.NextActionDate) // Prioritize record that wait longest to execute
                                            .Take(batchSize)
                                            .AsNoTracking()
                                            .ToList();

                // Rows are sent one after another. A failure in one row is handled inside
                // SendEmail and does not stop the rest.
                pendingEmailSendEvents.ForEach(x => SendEmail(notification: x));
                var processedIds = pendingEmailSendEvents.Select(x => x.Id).ToList();

                // Another batch runs only when this batch was full and none of its rows are still
                // waiting and due. With batchSize 5, five rows that all moved on lead to another
                // pass. Three fetched rows, or one row left pending such as a message older than
                // three days, end the loop, so the same row is not fetched again without end.
                if (pendingEmailSendEvents.Count == batchSize && !context.VENotifications.Any(x => processedIds.Contains(x.Id) && pendingNotificationStatus.Contains(x.StatusEnum) && (x.NextActionDate == null || x.NextActionDate <= DateTime.UtcNow)))
                {
                    SendPendingEmails(batchSize, refreshSMTPConfiguration: false);
                }
            }
        }

        /// <summary>
        /// To execute notifiation action and returns the result
        /// </summary>
        /// <param name="notificationActionRequest">It should contains type of action to execute and other important key information to find data</param>
        /// <returns>VENotification object and custom exception if any problem raised</returns>
        public (VENotification notificationAction, VECustomException exception) ExecuteNotificationAction(VENotificationActionRequest notificationActionRequest)
        {
            VENotification notification = null;
            VECustomException customException = null;
            string notificationActionTypeAsString = string.Empty;
            try
            {

                // Actions are allowed only on notifications whose event is Active or Archived. Any
                // other event status looks the same as not found.
                List<int> allowedNotificationEventStatus = new List<int>() { (int)VENotificationEventStatus.Active, (int)VENotificationEventStatus.Archived };

                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // The lookup is limited to the session user, so an id belonging to another
                    // user ends as NotificationNotFound.
                    notification = context.VENotifications
                                          .Include(x => x.VENotificationEvent)
                                          .Where(x => x.Id == notificationActionRequest.NotificationId && x.UserId == this.Engine.VESession.UserId && allowedNotificationEventStatus.Contains(x.VENotificationEvent.StatusEnum))
                                          .FirstOrDefault();

                    // This context tracks the loaded notification and its event, which the handler
                    // may change before the save below.
                    if (notification != null)
                    {
                        VENotificationEventBase eventClass = GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity, notification.VENotificationEvent.DataObj?.EventKind);

                        // The branch depends on both the requested action type and the stored
                        // action status. The first branch only reports an already-executed or
                        // already-failed result and does not run the action.
                        if (notificationActionRequest.ActionType != VENotificationActionType.None && notification.VENotificationEvent.DataObj.ActionStatus != VENotificationActionStatus.Completed)
                        {
                            if (notification.VENotificationEvent.DataObj.ActionStatus == VENotificationActionStatus.Completed)
                            {
                                customException = new VECustomException(ExceptionType.NotificationActionAlreadyExecuted);
                                notification.ActionResult = eventClass.GetNotificationActionAlreadyExecutedResult(notification);
                            }
                            else if (notification.VENotificationEvent.DataObj.ActionStatus == VENotificationActionStatus.Failed)
                            {
                                customException = new VECustomException(ExceptionType.NotificationActionAlreadyFailed);
                                notification.ActionResult = eventClass.GetNotificationActionAlreadyFailedResult(notification);
                            }
                        }
                        else
                        {
                            // The handler runs the action and returns its result, which goes back
                            // to the caller on the notification.
                            notification.ActionResult = eventClass.NotificationActionExecution(notification, notificationActionRequest);

                            //Although all those action will marked as read, we not going to store that as action. At least not yet
                            this.MarkAsRead(notification.VENotificationEventId);

                            // Changes are saved only when the action completed. Otherwise any
                            // changes the handler made to tracked entities are dropped when the
                            // context is disposed. MarkAsRead above has already run in its own
                            // context either way.
                            if (notification.ActionResult?.Status == VENotificationActionStatus.Completed)
                            {
                                context.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        // Thrown here so that the VECustomException handler below builds the
                        // not-found result in the same way as other custom errors.
                        throw new VECustomException(ExceptionType.NotificationNotFound);
                    }
                }
            }
            // To return the exception to the caller
            catch (VECustomException ex)
            {
                // When the lookup itself failed there is no entity, so an empty notification
                // carries the error result back to the caller.
                if (notification == null)
                {
                    notification = new VENotification();
                }

                notification.ActionResult = GetNotificationActionResult(ex);

                return new(notification, ex);
            }
            // To handle any generic error that can't be handle by each notification
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Errors that are not custom are logged and replaced by a generic exception, so
                // callers only ever get a VECustomException and its resource-based text.
                VECustomException generic = new VECustomException(ExceptionType.Generic);

                if (notification == null)
                {
                    notification = new VENotification();
                }

                notification.ActionResult = GetNotificationActionResult(generic);

                return new(notification, generic);
            }

            return new(notification, customException);
        }

        /// <summary>
        /// Porforming Permission Request Access
        /// </summary>
        /// <param name="accessRequest">access request object which include all info to process access request</param>
        /// <returns></returns>
        public VENotificationAccessResponse AccessRequest(VENotificationAccessRequest accessRequest)
        {
            VENotificationAccessResponse response = new VENotificationAccessResponse();
            object eventData = null;
            List<int> notifyUserIds = new List<int>();
            VENotificationSeverity severity = VENotificationSeverity.Information;

            try
            {
                // Only Document_Requested has extra handling. Any other event type is triggered
                // with null data and no listed recipients.
                switch (accessRequest.EventType)
                {
                    case VENotificationEventType.Document_Requested:
                        // An id that is not a valid GUID skips the lookup and the message, but the
                        // event below is still triggered.
                        if (Guid.TryParse(accessRequest.Id, out Guid sharedDocGuid))
                        {
                            VEShared sharedDocument = this.Engine.Shared.GetShared(sharedDocGuid);
                            // The owner of the shared document is the only user listed to receive
                            // the request. If the lookup returns null, the exception is logged and
                            // the response goes back without a message.
                            notifyUserIds.Add(sharedDocument.OwnerId);
                            eventData = sharedDocument;
                            // for ui message
                            response.Message = VEResourceManagerHelper.GetResourceValue("VEE_Access_Requested_Document_Message");
                        }
                        break;
                    default:
                        break;
                }

                // Whether the event was recorded is not passed on. The response carries only the
                // UI message.
                this.TriggerEvent(accessRequest.EventType, eventData, severity, false, notifyUserIds);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            // A response object is always returned, even after an error.
            return response;
        }

        internal VENotificationUserModel GetNotificationUserData(int userId)
        {
            // Loads the user through the engine, then maps it with the overload below, so an
            // unknown id gives null.
            User user = this.Engine.Users.GetUser(userId);
            return GetNotificationUserData(user);
        }

        internal VENotificationUserModel GetNotificationUserData(User user)
        {
            // Copies only the identity and contact fields that notification templates use. A null
            // user gives null.
            if (user != null)
            {
                return new VENotificationUserModel()
                {
                    UserName = user.UserName,
                    FirstName = user.FirstName,
                    LastName = user.LastName,
                    UserType = user.UserType,
                    Email = user.EmailId,
                    UserId = user.Id,
                };
            }

            return null;
        }

        internal VENotificationProjectModel GetNotificationProjectData(Project project)
        {
            if (project != null)
            {
                return new VENotificationProjectModel()
                {
                    Name = project.Name,
                    Id = project.Id,
                };
            }

            return null;
        }

        internal DateTime? GetLastNotificationEventTime(VENotificationEventType eventType, string uniqueId)
        {
            try
            {
                using (SonataMasterBaseEntities context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX))
                {
                    // Returns the creation time of the newest event with the given type and unique
                    // id. Callers can use it to tell how long ago such an event was last raised.
                    return context.VENotificationEvents.Where(x => x.EventTypeEnum == (int)eventType && x.UniqueId == uniqueId).OrderByDescending(x => x.CreatedDate).Select(x => x.CreatedDate).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // When the query fails, the result is DateTime.MinValue rather than null, which looks
            // like an event from the far past.
            return DateTime.MinValue;
        }

        /// <summary>
        /// To generate an error message to caller when invalid action requested
        /// </summary>
        /// <param name="exception">exception containing type of exception</param>
        /// <returns>error message correspond to specified exception type</returns>
        private VENotificationActionResult GetNotificationActionResult(VECustomException exception)
        {
            string title = string.Empty;
            string message = exception.Message;
            // Generic errors use fixed title and message keys. Every other type keeps the
            // exception's own message and reads its title from a key built from the type name, for
            // example NotificationNotFound gives "VEE_Exception_NotificationNotFound_Title".
            switch (exception.ExceptionType)
            {
                case ExceptionType.Generic:
                    title = VEResourceManagerHelper.GetResourceValue("VEE_Exception_Notification_Generic_Title");
                    message = VEResourceManagerHelper.GetResourceValue("VEE_Exception_Notification_Generic");
                    break;
                default:
                    title = VEResourceManagerHelper.GetResourceValue($"VEE_Exception_{exception.ExceptionType}_Title");
                    break;
            }

            return new VENotificationActionResult()
            {
                Title = title,
                Message = message,
            };
        }

        /// <summary>
        /// To get SMTP configuration from DB and set it in VENotificationEmailManager for email notification
        /// </summary>
        private void SetSMTPConfiguration()
        {
            try
            {
                VESMTPConfiguration emailConfig = this.Engine.GetSMTPConfigFromMasterRepo();
                // A null result leaves the configuration loaded earlier in place, and a failed
                // load is only logged. In both cases sending goes on with whatever the shared
                // manager already holds.
                if (emailConfig != null)
                {
                    VENotificationEmailManager.Instance.SetConfiguration(emailConfig);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        private bool SendEmail(VENotificationEmailMessage emailMessage, bool refreshSMTPConfiguration = false, bool includeLogo = true)
        {
            // The settings are loaded when the caller asks for it or when the shared manager has
            // none yet, so the first send always has settings to work with.
            try
            {
                // to make sure we have to get SMTP Setting before sending email
                if( refreshSMTPConfiguration || VENotificationEmailManager.Instance.Configuration == null) SetSMTPConfiguration();

                if (emailMessage != null)
                {
                    // Only relate to email content, this attachment is always included in email to make user see the VE logo
                    if (includeLogo) 
                    {
                        // The logo is added to any attachments already on the message. Passing the
                        // same message twice adds the logo twice.
                        if (emailMessage.Attachments == null) emailMessage.Attachments = new List<VEEmailAttachment>();
                        // The logo is added inline with content id "logo", so the email body can
                        // show it by reference.
                        byte[] logoBytes = this.Engine.GetLogoBytes();
                        VEEmailAttachment logoAttachment = new VEEmailAttachment()
                        {
                            Content = logoBytes,
                            IsInline = true,
                            ContentId = "logo",
                        };

                        emailMessage.Attachments.Add(logoAttachment);
                    }

                    // to find email product license info that required to get validation SMTP host
                    Talmerex.Notification.Email.Common.Model.ProductLicenseInfo licenseInfo = null;

                    try
                    {
                        // License details are sent only when a license manager exists and a serial
                        // number is set. Otherwise null is passed to the email manager.
                        if (this.Engine.LicenseManager != null && !string.IsNullOrEmpty(this.Engine.LicenseManager.CurrentSerialNumber))
                        {
                            // The license whose key equals the current serial number supplies the
                            // request identifier. If no license matches, the details stay null.
                            ADO.License license = this.Engine.LicenseManager.Licenses.FirstOrDefault(x => x.Key == this.Engine.LicenseManager.CurrentSerialNumber);
                            if (license != null)
                            {
                                licenseInfo = new Talmerex.Notification.Email.Common.Model.ProductLicenseInfo()
                                {
                                    ComputerId = this.Engine.LicenseManager.LocalID,
                                    RepositoryId = this.Engine.LicenseManager.MasterDatabaseID,
                                    RequestIdentifier = license.RequestID,
                                    LicenseKey = this.Engine.LicenseManager.CurrentSerialNumber,
                                };
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                    }

                    // The shared email manager does the delivery with the settings loaded last,
                    // and its result is returned directly.
                    return VENotificationEmailManager.Instance.SendEmail(emailMessage, licenseInfo);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            // A null message or any exception gives false.
            return false;
        }

        private VENotificationEventBase GetNotificationEventClass(VENotificationEventType eventType, VENotificationSeverity severity, string eventKind)
        {
            // A null or empty kind is turned into the empty string, so handlers always get a
            // non-null EventKind.
            if (eventKind.IsNullOrEmpty())
            {
                eventKind = string.Empty;
            }

            VENotificationEventParameters eventParams = new VENotificationEventParameters()
            {
                Engine = Engine,
                EventType = eventType,
                Severity = severity,
                EventKind = eventKind,
            };

            // Each call creates a new handler built from the same parameters, so handlers keep no
            // state between calls.
            switch (eventType)
            {
                case VENotificationEventType.Project_ProcessStatus:
                    return new VENotificationEventProject(eventParams);
                // Analysis event and result
                case VENotificationEventType.Analysis_Started:
                case VENotificationEventType.Analysis_Completed:
                case VENotificationEventType.Analysis_BaselineReachedQualityGate:
                case VENotificationEventType.Analysis_ResultsObsolete:
                    return new VENotificationEventAnalysis(eventParams);
                // User events
                case VENotificationEventType.User_Registered:
                case VENotificationEventType.User_Deleted:
                case VENotificationEventType.User_ConnectStatus:
                case VENotificationEventType.User_CurrentLoggedIn:
                case VENotificationEventType.System_VersionMismatch:
                case VENotificationEventType.System_Update:
                    return new VENotificationEventUser(eventParams);
                // Object defect re-open status
                case VENotificationEventType.Defect_Reopened:
                    return new VENotificationEventDefect(eventParams);
                // Merge and share objects
                case VENotificationEventType.Document_BackupShared:
                case VENotificationEventType.Document_Requested:
                    return new VENotificationEventShared(eventParams);
                // Task
                case VENotificationEventType.Task_Assigned:
                case VENotificationEventType.Task_Changed:
                case VENotificationEventType.Task_CommentAdded:
                    return new VENotificationEventTask(eventParams);
                // Forgot password event
                case VENotificationEventType.Auth_ForgotPassword:
                    return new VENotificationEventForgotPassword(eventParams);
                // License events
                case VENotificationEventType.License_ExpiringSoon:
                case VENotificationEventType.License_Expired:
                    return new VENotificationEventLicense(eventParams);
                // Event types that are not listed, including System_EmailServerNotAvailable and
                // System_SMTPTest, use the common handler.
                default:
                    return new VENotificationEventCommon(eventParams);
            }
        }

        private void SetNotificationResourceValueForInApp(VENotification notification)
        {
            string title = string.Empty;

            // Items without a loaded event are left unchanged, because choosing a handler needs
            // the event type.
            if (notification != null && notification.VENotificationEvent != null)
            {
                // The current UI language is set on the item before the handler fills its text, so
                // the text follows the caller's language and not the language of any stored value.
                notification.LanguageEnum = (int)VEUserLanguage.CurrentLanguage;
                try
                {
                    VENotificationEventBase eventClass = GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity, notification.VENotificationEvent.DataObj?.EventKind);
                    // The handler fills the display text on the notification. Errors are caught
                    // per item, so one bad event does not break the list it belongs to.
                    eventClass.SetNotificationResourceValue(notification, true);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }
        }
    }
}
