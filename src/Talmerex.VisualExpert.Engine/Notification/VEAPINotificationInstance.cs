namespace Talmerex.VisualExpert.Engine.Notification
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceProcess;
    using Microsoft.EntityFrameworkCore;
    using Talmerex.VisualExpert.Common.Language;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Common.Model.Configuration;
    using Talmerex.VisualExpert.Common.Notification;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.Analysis;
    using Talmerex.VisualExpert.Engine.API.Helper;
    using Talmerex.VisualExpert.Engine.ADO;
    using Talmerex.VisualExpert.Engine.Tools;
    using Talmerex.VisualExpert.Engine.API.Managers;

    /// <summary>
    /// Class for managing notifications via API.
    /// </summary>
    public sealed class VEAPINotificationInstance
    {
        /// <summary>
        /// Gets the engine instance.
        /// </summary>
        /// <value>
        /// The engine instance.
        /// </value>
        public VEEngine Engine { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEAPINotificationInstance"/> class.
        /// </summary>
        /// <param name="engine">The engine.</param>
        /// <exception cref="ArgumentNullException">engine</exception>
        internal VEAPINotificationInstance(VEEngine engine)
        {
            this.Engine = engine ?? throw new ArgumentNullException(nameof(engine));
        }

        /// <summary>
        /// Checks if the notification service is running.
        /// </summary>
        public void CheckIfNotificationServiceRunning()
        {
            // this part is just to check if tha notifiation service is running or not.
            // It will show a popup in desktop application.
            try
            {
                // Action is taken only when the service is not already running. A running service
                // produces no popup and no trace.
                if (VEServiceHelper.GetStatus(VENotificationServiceCommand.ServiceName) != ServiceControllerStatus.Running)
                {
                    // This waits up to 30000 ms, which is 30 seconds, for the service to reach the
                    // running state.
                    if (!VEServiceHelper.EnsureServiceRunning(VENotificationServiceCommand.ServiceName, 30000))
                    {
                        string message = $"VE Notification Service is not running. Please check {VENotificationServiceCommand.ServiceName} service in Services.";
                        const string caption = "Visual Expert";
                        // The popup is shown only in the desktop application. Other application
                        // types get only the trace entry.
                        if (this.Engine.VESession.ApplicationType == VEApplicationType.WinConsole)
                        {
                            _ = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }

                        VETraceHelper.Write(message);
                    }
                    else
                    {
                        string message = $"VE Notification Service is installed and running successfully.";
                        const string caption = "Visual Expert";
                        if (this.Engine.VESession.ApplicationType == VEApplicationType.WinConsole)
                        {
                            _ = System.Windows.Forms.MessageBox.Show(message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }

                        VETraceHelper.Write(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Service control errors are only logged, so this check never throws to its
                // caller.
                _ = VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Determines whether [is support email notification].
        /// </summary>
        /// <returns>true if email notification is available.</returns>
        public static bool IsSupportEmailNotification()
        {
            // Email notifications are unavailable in Trial and Basic editions.
            return !(VEEditionTools.IsTrial || VEEditionTools.IsBasic);
        }

        /// <summary>
        /// Gets the default notification preferences.
        /// </summary>
        /// <returns>List of the notification preferences.</returns>
        public static List<User.UserNotificationPreferences> GetDefaultNotificationPreferences()
        {
            // A default entry is built for each user-facing event type, with its channels taken
            // from the per-event overload below.
            return VENotificationHelper.GetUserNotificationEvents().Select(e => new User.UserNotificationPreferences() { EventType = e, Channel = GetDefaultNotificationPreferences(e) }).ToList();
        }

        /// <summary>
        /// Gets/sets the user's preferences for receiving notifications.
        /// </summary>
        /// <param name="eventType">The event type.</param>
        /// <returns>The flags of the channels where the preference is set.</returns>
        public static VENotificationChannel GetDefaultNotificationPreferences(VENotificationEventType eventType)
        {
            VENotificationChannel preference = eventType switch
            {
                VENotificationEventType.None => VENotificationChannel.None,
                VENotificationEventType.Auth_ForgotPassword => VENotificationChannel.Email,
                VENotificationEventType.System_EmailSendingFailed => VENotificationChannel.InApp | VENotificationChannel.Teams,
                VENotificationEventType.User_Activated => VENotificationChannel.Email,
                VENotificationEventType.User_Deactivated => VENotificationChannel.Email,
                _ => VENotificationChannel.InApp | VENotificationChannel.Email | VENotificationChannel.Teams
            };

            // Check if email notification service is available in the current edition and mask it out if not.
            if (!IsSupportEmailNotification())
            {
                // Editions without email support have the Email flag cleared from every default,
                // including events whose only default channel is Email, which then default to
                // None.
                preference &= ~VENotificationChannel.Email;
            }

            return preference;
        }

        /// <summary>
        /// Triggers the event.
        /// </summary>
        /// <typeparam name="T">Expecting data for all (T).</typeparam>
        /// <param name="eventType">Type of the event.</param>
        /// <param name="eventData">The event data.</param>
        /// <param name="severity">Severity of the event.</param>
        /// <param name="sendNow">If true send the email now, else send it later.</param>
        /// <param name="notifyUserIds">List of UserIds on which the notification should be sent. This is optional, if null or empty, then all are notified.</param>
        /// <returns>True if success else false.</returns>
        public bool TriggerEvent<T>(VENotificationEventType eventType, T eventData = default, VENotificationSeverity severity = VENotificationSeverity.Information, bool sendNow = false, List<int> notifyUserIds = null)
        {
            try
            {
                // The event class for this type prepares the event and its per-user notifications.
                // A null result means nothing is stored or sent, and the method returns false.
                VENotificationEvent eventObj = this.GetNotificationEventClass(eventType, severity).PrepareNotificationEvent<T>(eventData, notifyUserIds);

                if (eventObj != null)
                {
                    // The event is saved before any email is sent, so every notification has a
                    // database id for SendEmail to update.
                    using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        context.VENotificationEvents.Add(eventObj);
                        context.SaveChanges();
                    }

                    // Without sendNow, email notifications remain stored and are sent later by
                    // SendPendingEmails.
                    if (sendNow)
                    {
                        // Send email to related users
                        eventObj.VENotifications.Where(x => x.Channel == VENotificationChannel.Email).ToList()
                            .ForEach(n => this.SendEmail(n));
                    }

                    return true;
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return false;
        }

        /// <summary>
        /// Gets all the notification for the current user.
        /// </summary>
        /// <returns>
        /// The list of notifications.
        /// </returns>
        public List<VENotification> GetNotificationsForUser()
        {
            // No limit or paging
            List<VENotification> notifications = [];

            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // This list has no paging, so the current user's entire in-app history is
                    // loaded in one query.
                    notifications = this.GetNotificationListQuery(context)
                        .ToList();

                    // Set resource values for in-app notifications
                    notifications.ForEach(x => this.SetNotificationResourceValueForInApp(x));
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return notifications;
        }

        /// <summary>
        /// Gets the query of the in-app notifications of the current user, newest first.
        /// </summary>
        /// <param name="context">The database context.</param>
        /// <returns>The notification query.</returns>
        private IQueryable<VENotification> GetNotificationListQuery(SonataMasterBaseEntities context)
        {
            return context.VENotifications.Include(x => x.VENotificationEvent)
                .Where(x => x.UserId == this.Engine.VESession.UserId && x.ChannelEnum == (int)VENotificationChannel.InApp)
                .OrderByDescending(x => x.CreatedDate);
        }

        /// <summary>
        /// Gets the notification for current user.
        /// </summary>
        /// <param name="queryRequest">The query request containing pagination and filtering.</param>
        /// <returns>List of notifications.</returns>
        public VEPagedQueryResult<VENotification> GetNotificationsForUser(VEPagedQueryRequest queryRequest)
        {
            List<VENotification> result = [];

            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var query = this.GetNotificationListQuery(context);

                    if (!(queryRequest.Filter == null))
                    {
                        // Filters are applied before paging, so the page size and offset apply to
                        // the filtered rows.
                        query = query.ApplyVEFilters(queryRequest.Filter);
                    }

                    result = query.ApplyVEPaging(queryRequest).ToList();

                    // Set resource values for in-app notifications
                    result.ForEach(x => this.SetNotificationResourceValueForInApp(x));
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            // On error the empty list is still wrapped, so callers receive an empty page for the
            // same request instead of an exception.
            return result.ToVEPagedQueryResult(queryRequest);
        }

        /// <summary>
        /// Gets the un read notification count for user.
        /// </summary>
        /// <param name="channel">The channel.</param>
        /// <returns>Count of notifications.</returns>
        public int GetUnreadCountForUser(VENotificationChannel channel = VENotificationChannel.InApp)
        {
            var result = 0;

            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // Only the given channel is counted, and only rows in Unread status. Rows in
                    // SentSuccessfully status are not included.
                    result = context.VENotifications.Where(x => x.UserId == this.Engine.VESession.UserId && x.ChannelEnum == (int)channel && x.StatusEnum == (int)VENotificationStatus.Unread).Count();
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return result;
        }

        /// <summary>
        /// Marks all the notification as read for current user.
        /// </summary>
        /// <returns>True if success else false.</returns>
        public bool MarkAllAsRead()
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // This covers every channel for the current user and also turns
                    // SentSuccessfully rows into Read, so sent emails are marked read too.
                    _ = context.VENotifications.Where(x => x.UserId == this.Engine.VESession.UserId && (x.StatusEnum == (int)VENotificationStatus.Unread || x.StatusEnum == (int)VENotificationStatus.Delivered)).ExecuteUpdate(x =>
                    {
                        x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                        x.SetProperty(u => u.StatusEnum, u => (int)VENotificationStatus.Read);
                    });
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Marks the notification as read for given notification event id for current user.
        /// </summary>
        /// <param name="notificationEventId">The notification event id.</param>
        /// <returns>True if success else false.</returns>
        public bool MarkAsRead(int notificationEventId)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // All of the user's notifications under one event are marked read, whatever
                    // their channel.
                    _ = context.VENotifications.Where(x => x.VENotificationEventId == notificationEventId && x.UserId == this.Engine.VESession.UserId && (x.StatusEnum == (int)VENotificationStatus.Unread || x.StatusEnum == (int)VENotificationStatus.Delivered))
                        .ExecuteUpdate(x =>
                        {
                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                            x.SetProperty(u => u.StatusEnum, u => (int)VENotificationStatus.Read);
                        });
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sends the email to notification.
        /// </summary>
        /// <param name="notification">The notification.</param>
        /// <returns>bool.</returns>
        public bool SendEmail(VENotification notification)
        {
            try
            {
                if (notification != null)
                {
                    // Create email message
                    var notificationEvent = this.GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity);
                    // The recipient user may not be loaded with the notification, so it is fetched
                    // by id before the email is built.
                    if (notification.User == null)
                    {
                        notification.User = this.Engine.Users.GetUser(notification.UserId);
                    }

                    var emailMessage = notificationEvent.PrepareEmailMessage(notification);

                    // The cached SMTP configuration is used here. SendEmail reloads it only if
                    // none has been set yet.
                    var isSuccess = this.SendEmail(emailMessage, false);

                    var notificationStatus = VENotificationStatus.Delivered;
                    // A retry is scheduled from the notification's own next action date, or from
                    // now if it has none. Repeated failures therefore push the date forward one
                    // interval at a time. For example, with a 10 minute interval, 12:00 becomes
                    // 12:10 and then 12:20.
                    var nextActionDate = notification.NextActionDate ?? DateTime.UtcNow;

                    // update email send result
                    if (!isSuccess)
                    {
                        // The configuration is reloaded here so the retry count and interval come
                        // from the database, even when the email was sent with a cached
                        // configuration.
                        this.SetSMTPConfiguration();
                        var smtpConfig = VENotificationEmailManager.Instance.Configuration;
                        // The retry counter stored in the notification data is incremented before
                        // the comparison, so the configured RetryCount is the total number of
                        // failed attempts allowed. With RetryCount 3, failures 1 and 2 suspend the
                        // notification, and failure 3 marks it SendingFailed.
                        if (smtpConfig.RetryCount > ++notification.DataObj.RetryCount)
                        {
                            // suspend for configured time and retry
                            nextActionDate = nextActionDate.AddMinutes(smtpConfig.RetryIntervalMinutes);
                            notificationStatus = VENotificationStatus.DeliveryPending;
                        }
                        else
                        {
                            notificationStatus = VENotificationStatus.DeliveryFailed;
                        }

                        // send email send fail raised event
                        if (emailMessage != null && !VECommonHelper.IsNullOrEmpty(emailMessage.ToAddress))
                        {
                            // This failure event is raised without sendNow, so it is only stored.
                            // Its default channels are in-app and Teams, which do not include
                            // Email, so a failed email does not directly produce another email.
                            _ = this.TriggerEvent<string>(VENotificationEventType.System_EmailSendingFailed);
                        }
                    }

                    using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                    {
                        context.VENotifications.Where(x => x.Id == notification.Id).ExecuteUpdate(x =>
                        {
                            x.SetProperty(u => u.UpdatedDate, u => DateTime.UtcNow);
                            x.SetProperty(u => u.StatusEnum, u => (int)notificationStatus);
                            if (isSuccess)
                            {
                                x.SetProperty(u => u.SuccessDate, u => DateTime.UtcNow);
                                // A successful send clears the next action date, so the
                                // pending-email query cannot pick this row up again.
                                _ = x.SetProperty(u => u.NextActionDate, u => default);
                            }
                            else
                            {
                                // Only on failure is Data written back, because it carries the
                                // incremented retry count the next attempt depends on.
                                x.SetProperty(u => u.Data, u => notification.Data);
                                _ = x.SetProperty(u => u.NextActionDate, nextActionDate);
                            }
                        });
                    }

                    return isSuccess;
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return false;
        }

        /// <summary>
        /// Sends the test email to the provided email address.
        /// </summary>
        /// <param name="toEmail">The destination email address.</param>
        /// <returns>True if success else false.</returns>
        public bool SendTestEmail(string toEmail)
        {
            try
            {
                var userLanguage = VEUserLanguage.CurrentLanguage;
                VENotificationUserModel userModel = this.GetNotificationUserData(this.Engine.VESession.UserId);

                var emailMessage = new VENotificationEmailMessage()
                {
                    ToAddress = toEmail,
                    Subject = VEResourceManagerHelper.GetResourceValue("VEE_Notification_System_SMTPTest_Email_Subject"),
                };

                var viewModel = new VENotificationTemplateData()
                {
                    EventType = VENotificationEventType.System_SMTPTest,
                    Language = userLanguage,
                    Recipient = userModel,
                    VEWebBaseUrl = this.Engine.GetVEWebBaseUrl(),
                };
                string resultMessage = null;
                try
                {
                    // If template rendering throws, the test email is still sent with a plain
                    // resource message as its body.
                    resultMessage = VENotificationTemplateManager.Instance.Render(viewModel);
                }
                catch (Exception e)
                {
                    _ = VETraceHelper.WriteException(e);

                    resultMessage = VEResourceManagerHelper.GetResourceValue("VEE_Notification_System_SMTPTest_Message_1");
                }

                emailMessage.Body = resultMessage;

                // A test email always reloads the SMTP configuration, so settings that were just
                // saved are the ones being tested.
                return this.SendEmail(emailMessage, true);
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return false;
        }

        /// <summary>
        /// Sends the pending email.
        /// </summary>
        public void SendPendingEmails(int batchSize = 1, bool refreshSMTPConfiguration = true)
        {
            // Only the first call in a recursive chain reloads the SMTP configuration. The nested
            // calls pass false.
            if (refreshSMTPConfiguration)
            {
                this.SetSMTPConfiguration();
            }

            using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
            {
                var pendingNotificaitonStatus = new List<int>() { (int)VENotificationStatus.DeliveryPending, (int)VENotificationStatus.DeliveryPending };

                // Rows are loaded untracked and ordered by next action date, with null dates
                // first. Each one is then updated by id through a separate context inside
                // SendEmail. Only rows that are due are taken, so suspended retries wait for their
                // interval.
                var notifications = context.VENotifications.Include(x => x.VENotificationEvent).Where(x => pendingNotificaitonStatus.Contains(x.StatusEnum) && (x.NextActionDate == null || x.NextActionDate <= DateTime.UtcNow)).OrderBy(x => x.NextActionDate).Take(batchSize).AsNoTracking().ToList();

                notifications.ForEach(notificaiton => _ = this.SendEmail(notificaiton));
                var processedIds = notifications.Select(x => x.Id).ToList();

                // If we found exactly the batch size, maybe there are more in database pending and will be remaining in order to send, so do another execution of itself and when 0 found, it can stop.
                if (notifications.Count == batchSize && !context.VENotifications.Any(x => processedIds.Contains(x.Id) && pendingNotificaitonStatus.Contains(x.StatusEnum) && (x.NextActionDate == null || x.NextActionDate <= DateTime.UtcNow)))
                {
                    this.SendPendingEmails(batchSize, false);
                }
            }
        }

        /// <summary>
        /// Executes the notification action.
        /// </summary>
        /// <param name="notificationActionRequest">The notification action request.</param>
        /// <returns>VENotification result object.</returns>
        public (VENotification, VECustomException) ExecuteNotificationAction(VENotificationActionRequest notificationActionRequest)
        {
            var allowedNotificationEventStatus = new List<int> { (int)VENotificationEventStatus.Active, (int)VENotificationEventStatus.Active };
            SonataMasterBaseEntities context = null;
            VENotification notification = null;
            VECustomException customException = null;

            try
            {
                // find pending notificaiton
                // NOTE: keep the context alive until save changes, else notification is not modified/great.
                context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX);
                {
                    // The lookup is limited to the current user's notification and to events that
                    // are still New or InProgress. A notification for a closed event, or one owned
                    // by another user, is therefore reported as not found.
                    notification = context.VENotifications.Include(x => x.VENotificationEvent).Where(x => x.Id == notificationActionRequest.NotificationId && x.UserId == this.Engine.VESession.UserId && allowedNotificationEventStatus.Contains(x.VENotificationEvent.StatusEnum))
                        .FirstOrDefault();
                    if (notification != null)
                    {
                        var notificationEvent = this.GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity);

                        // A Status request always reaches the event handler. Any other action is
                        // rejected once the event's action status has left Active. Succeed and
                        // Error each produce their own exception and result.
                        if (notificationActionRequest.ActionType != VENotificationActionType.None &&
                            notification.VENotificationEvent.DataObj.ActionStatus != VENotificationActionStatus.ActionRequired)
                        {
                            if (notification.VENotificationEvent.DataObj.ActionStatus == VENotificationActionStatus.Completed)
                            {
                                customException = new VECustomException(ExceptionType.NotificationActionAlreadyExecuted);
                                notification.ActionResult = notificationEvent.GetNotificationActionAlreadyExecutedResult(notification);
                            }
                            else if (notification.VENotificationEvent.DataObj.ActionStatus == VENotificationActionStatus.Failed)
                            {
                                customException = new VECustomException(ExceptionType.NotificationActionAlreadyFailed);
                                notification.ActionResult = notificationEvent.GetNotificationActionAlreadyFailedResult(notification);
                            }
                        }
                        else
                        {
                            notification.ActionResult = notificationEvent.NotificationActionExecution(notification, notificationActionRequest);
                            // MarkAsRead runs a direct update in its own context. The read state
                            // is therefore committed even when the action fails and SaveChanges
                            // below is skipped.
                            _ = this.MarkAsRead(notification.VENotificationEventId);
                            if (notification.ActionResult?.Status == VENotificationActionStatus.Completed)
                            {
                                // Changes the handler made to tracked entities are saved only when
                                // the action succeeded. Otherwise they are discarded when the
                                // context is disposed.
                                _ = context.SaveChanges();
                            }
                        }
                    }
                    else
                    {
                        throw new VECustomException(ExceptionType.NotificationNotFound);
                    }
                }

                return (notification, customException);
            }
            catch (VECustomException e)
            {
                // This catch also receives the NotificationNotFound thrown above, when no
                // notification was loaded. A blank notification is created so callers always get a
                // non-null object that carries the result.
                if (notification == null)
                {
                    notification = new VENotification();
                }

                notification.ActionResult = this.GetNotificationActionResult(e);
                return (notification, e);
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);

                customException = new VECustomException(ExceptionType.Generic);
                notification ??= new VENotification();
                notification.ActionResult = this.GetNotificationActionResult(customException);
                return (notification, customException);
            }
            finally
            {
                // The context is created outside a using block so it stays open across the handler
                // call and SaveChanges. It is disposed here on every path.
                context?.Dispose();
            }
        }

        /// <summary>
        /// Accesses the request.
        /// </summary>
        /// <param name="accessRequest">The access request.</param>
        /// <returns>Notification access response.</returns>
        public VENotificationAccessResponse AccessRequest(VENotificationAccessRequest accessRequest)
        {
            var response = new VENotificationAccessResponse();

            object eventData = null;
            List<int> notifyUserIds = [];
            VENotificationSeverity severity = VENotificationSeverity.Information;

            try
            {
                // Only document access requests resolve a shared object and an owner to notify.
                // Every other event type is raised with no data and an empty user list.
                if (accessRequest.EventType == VENotificationEventType.Document_Requested)
                {
                    // user id is already there in request
                    if (Guid.TryParse(accessRequest.Id, out Guid sharedId))
                    {
                        var sharedObj = this.Engine.Shared.GetShared(sharedId);
                        notifyUserIds.Add(sharedObj.OwnerId);
                        eventData = sharedObj;
                        response.Message = VEResourceManagerHelper.GetResourceValue("VEE_Access_Requested_Document_Message");
                    }
                }

                // An empty notifyUserIds list means all users are notified.
                _ = this.TriggerEvent(accessRequest.EventType, eventData, severity, false, notifyUserIds);
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return response;
        }

        /// <summary>
        /// Gets the notification user model which will be used in email templates.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns>Model containing user info.</returns>
        internal VENotificationUserModel GetNotificationUserData(int userId)
        {
            var user = this.Engine.Users.GetUser(userId);

            return this.GetNotificationUserData(user);
        }

        /// <summary>
        /// Gets the notification user model which will be used in email templates.
        /// </summary>
        /// <param name="user">The user entity.</param>
        /// <returns>
        /// Model containing user info.
        /// </returns>
        internal VENotificationUserModel GetNotificationUserData(User user)
        {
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

            // Null is returned for a null user, so callers must handle a missing recipient.
            return null;
        }

        /// <summary>
        /// Gets the last notification event time for the given type and unique id.
        /// </summary>
        /// <param name="eventType">Type of the event.</param>
        /// <param name="uniqueId">The unique identifier.</param>
        /// <returns>DateTime. Returns DateTime.MinValue if failed.</returns>
        internal DateTime GetLastNotificationEventTime(VENotificationEventType eventType, string uniqueId)
        {
            try
            {
                using (var context = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    // If no event matches, FirstOrDefault returns default(DateTime), which equals
                    // DateTime.MinValue. So "no event" and "lookup failed" give the same result to
                    // the caller.
                    return context.VENotificationEvents.Where(x => x.EventTypeEnum == (int)eventType && x.UniqueId == uniqueId).Select(x => x.CreatedDate).FirstOrDefault();
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Gets the notification action result.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <returns>Model containing exception info.</returns>
        private VENotificationActionResult GetNotificationActionResult(VECustomException exception)
        {
            string title = string.Empty;
            // For non-generic exceptions the message stays the exception's own message. Only the
            // Generic case replaces both the title and the message.
            string message = exception.Message;

            switch (exception.ExceptionType)
            {
                case ExceptionType.Generic:
                    {
                        title = VEResourceManagerHelper.GetResourceValue("VEE_Exception_Notification_Generic_Title");
                        message = VEResourceManagerHelper.GetResourceValue("VEE_Exception_Notification_Generic");
                    }

                    break;

                default:
                    {
                        // The title resource key is built from the exception type name, for
                        // example VEE_Exception_NotificationNotFound_Title. Renaming an
                        // ExceptionType member therefore needs a matching resource entry.
                        title = VEResourceManagerHelper.GetResourceValue($"VEE_Exception_{exception.ExceptionType}_Title");
                    }

                    break;
            }

            return new VENotificationActionResult() { Title = title, Message = message };
        }

        /// <summary>
        /// Sets the SMTP configuration from DB.
        /// </summary>
        private void SetSMTPConfiguration()
        {
            try
            {
                VESMTPConfiguration smtpConfig = this.Engine.GetSMTPConfigFromMasterRepo();
                // A null configuration from the database leaves the singleton's current
                // configuration unchanged.
                if (smtpConfig != null)
                {
                    // set it to notification singleton
                    VENotificationEmailManager.Instance.SetConfiguration(smtpConfig);
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }
        }

        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="emailMessage">The email message.</param>
        /// <param name="refreshSMTPConfiguration">if set to <c>true</c> [refresh SMTP configuration].</param>
        /// <returns>True if success else false.</returns>
        private bool SendEmail(VENotificationEmailMessage emailMessage, bool refreshSMTPConfiguration = false, bool includeLogo = true)
        {
            try
            {
                // The configuration is loaded from the database when the caller asks for it or
                // when the singleton has none yet. If loading fails, the configuration stays as it
                // was.
                if (refreshSMTPConfiguration || VENotificationEmailManager.Instance.Configuration == null)
                {
                    this.SetSMTPConfiguration();
                }

                if (emailMessage != null)
                {
                    if (includeLogo)
                    {
                        // Attachments may be null on a new message, so the list is created before
                        // the logo is added.
                        emailMessage.Attachments ??= new List<VEEmailAttachment>();
                        byte[] logoData = this.Engine.GetLogoBytes();

                        // Add Organization logo in email.
                        var logo = new VEEmailAttachment() { Content = logoData, IsInline = true, ContentId = "logo" };
                        // The logo is attached inline with content id "logo", so an email body can
                        // reference it by that id.
                        emailMessage.Attachments.Add(logo);
                    }

                    // Get license info if available
                    Talmerex.Notification.Email.Common.Model.ProductLicenseInfo licenseInfo = null;
                    // License details are sent only when a current serial number exists and
                    // matches a known license. Otherwise a null license info is passed.
                    if (!string.IsNullOrEmpty(this.Engine.LicenseManager.CurrentSerialNumber))
                    {
                        var currentLicense = this.Engine.LicenseManager.Licenses.FirstOrDefault(x => x.Key == this.Engine.LicenseManager.CurrentSerialNumber);
                        if (currentLicense != null)
                        {
                            licenseInfo = new Talmerex.Notification.Email.Common.Model.ProductLicenseInfo
                            {
                                ComputerId = this.Engine.LicenseManager.LocalID,
                                RepositoryId = this.Engine.LicenseManager.MasterDatabaseID,
                                RequestIdentifier = currentLicense.RequestID,
                                LicenseKey = this.Engine.LicenseManager.CurrentSerialNumber,
                            };
                        }
                    }

                    return VENotificationEmailManager.Instance.SendEmail(emailMessage, licenseInfo);
                }
            }
            catch (Exception e)
            {
                _ = VETraceHelper.WriteException(e);
            }

            return false;
        }

        /// <summary>
        /// Gets the notification event.
        /// </summary>
        /// <param name="eventType">Type of the event.</param>
        /// <param name="severity">The severity.</param>
        /// <returns>Event object based on the given event type.</returns>
        private VENotificationEventBase GetNotificationEventClass(VENotificationEventType eventType, VENotificationSeverity severity)
        {
            var parameters = new VENotificationEventParameters
            {
                Engine = this.Engine,
                EventType = eventType,
                Severity = severity,
            };

            // Event types that are not listed get the common event class, so a new type needs a
            // case here if it has to be handled differently.
            return eventType switch
            {
                VENotificationEventType.Project_Modified => new VENotificationEventProject(parameters),
                VENotificationEventType.Analysis_Started or VENotificationEventType.Analysis_Cancelled or VENotificationEventType.Analysis_Completed or VENotificationEventType.Analysis_Cancelled => new VENotificationEventAnalysis(parameters),
                VENotificationEventType.User_Activated or VENotificationEventType.User_RegistrationRequested or VENotificationEventType.User_Deactivated or VENotificationEventType.User_Activated or VENotificationEventType.User_Deactivated or VENotificationEventType.User_RegisterAsTeamsOwner => new VENotificationEventUser(parameters),
                VENotificationEventType.Document_Requested or VENotificationEventType.Document_Requested => new VENotificationEventShared(parameters),
                VENotificationEventType.Auth_ForgotPassword => new VENotificationEventForgotPassword(parameters),
                _ => new VENotificationEventCommon(parameters),
            };
        }

        /// <summary>
        /// Sets the notification resource value for in application notifications.
        /// </summary>
        /// <param name="notification">The notification object.</param>
        private void SetNotificationResourceValueForInApp(VENotification notification)
        {
            if (notification.VENotificationEvent != null)
            {
                // The display language is set to the current UI language before the resources are
                // resolved. If resolving fails, the notification is still returned and the error
                // is logged.
                notification.LanguageEnum = (int)VEUserLanguage.CurrentLanguage;
                try
                {
                    this.GetNotificationEventClass(notification.VENotificationEvent.EventType, notification.VENotificationEvent.Severity).SetNotificationResourceValue(notification, true);
                }
                catch (Exception e)
                {
                    _ = VETraceHelper.WriteException(e);
                }
            }
        }
    }
}
