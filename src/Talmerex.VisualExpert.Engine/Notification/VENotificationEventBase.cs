using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Notification;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.API.Managers;

namespace Talmerex.VisualExpert.Engine.Notification;

/// <summary>
/// Base class that provides implementation of the <see cref="IVENotificationEvent"/> interface.
/// </summary>
public abstract class VENotificationEventBase : IVENotificationEvent
{
    #region Properties

    /// <summary>
    /// Gets the <see cref="VENotificationEventType"/> of this notification event that is generated.
    /// </summary>
    public VENotificationEventType EventType { get; }

    /// <summary>
    /// Gets the kind of this notification event that is generated if any.
    /// </summary>
    public string EventKind { get; }

    /// <summary>
    /// Gets the <see cref="VENotificationSeverity"/> of this notification event that is generated.
    /// </summary>
    public VENotificationSeverity Severity { get; }

    /// <summary>
    /// Gets the instance of <see cref="VEEngine"/> object.
    /// </summary>
    public VEEngine Engine { get; }

    /// <summary>
    /// Gets the resource key prefix.
    /// </summary>
    public string ResourceKey { get; }
    #endregion Properties

    #region Constructors

    /// <summary>
    /// Constructor to initialize the <see cref="VENotificationEventBase"/> object.
    /// </summary>
    /// <param name="parameters">An instance of <see cref="VENotificationEventParameters"/> class.</param>
    public VENotificationEventBase(VENotificationEventParameters parameters)
    {
        Engine = parameters.Engine;
        EventType = parameters.EventType;
        Severity = parameters.Severity;
        EventKind = parameters.EventKind;
        // The resource key is the event type, with "_Kind" appended when a kind is given. For
        // example, type X with kind Y gives "X_Y", and all notification resource keys are then
        // built from "VEE_Notification_X_Y_...".
        if (VECommonHelper.IsNullOrEmpty(EventKind))
        {
            ResourceKey = $"{EventType}";
        }
        else
        {
            ResourceKey = $"{EventType}_{EventKind}";
        }
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Thie method get the list of users to notify.
    /// </summary>
    /// <typeparam name="T">Generic data object passed to generate the event.</typeparam>
    /// <param name="eventData">Data object passed to generate the event.</param>
    /// <returns>The list of <see cref="User"/> object.</returns>
    protected abstract List<User> GetNotifyUsers<T>(T eventData);

    /// <summary>
    /// The method to set the event data. This method can be overrided on derived classes to have specific implementations.
    /// </summary>
    /// <param name="notificationEvent">The notification event instance where data object will be set.</param>
    /// <param name="eventData">Optional data that are passed to generate the event.</param>
    protected abstract void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData);

    /// <summary>
    /// The method to set the notification data. This method can be overrided on derived classes to have specific implementations.
    /// </summary>
    /// <param name="user">The <see cref="User" /> instance used to generate this notification.</param>
    /// <param name="notification">The <see cref="VENotification" /> instance where data object will be set.</param>
    /// <param name="notificationEvent">The notification event instance where data object will be set.</param>
    /// <param name="eventData">Optional data that are passed to generate the event.</param>
    protected abstract void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData);

    /// <summary>
    /// Get the users to Notify for the event and prepare <see cref="VENotificationEvent"/> instances.
    /// </summary>
    /// <typeparam name="T">Generic data object passed to generate the event.</typeparam>
    /// <param name="eventData">Optional data that are passed to generate the event.</param>
    /// <param name="notifyUserIds">Optional user team ids to Notify. This parameter overrides the behavior to get the users to notify with IVENotificationEvent.GetNotifyUsers method.</param>
    /// <returns>An instance of <see cref="VENotificationEvent"/>.</returns>
    internal VENotificationEvent PrepareNotificationEvent<T>(T eventData, List<int> notifyUserIds = null)
    {
        int? projectId = null;
        int? analysisId = null;
        int? triggerBy = null;

        // The analysis id is only read when a project is loaded, so an analysis never appears
        // without its project.
        if (Engine.HasProjectLoaded)
        {
            projectId = Engine.CurrentProject.GetCurrentProject().Id;
            if (Engine.HasAnalyseLoaded)
            {
                analysisId = Engine.CurrentProject.GetCurrentAnalysis().Id;
            }
        }

        // A session user id of zero or below is treated as no trigger user, and TriggerBy stays
        // null.
        if (Engine.VESession.UserId > 0)
        {
            triggerBy = Engine.VESession.UserId;
        }

        // The event and all its notifications share this one timestamp. The email action date
        // below is read separately, so it can be slightly later.
        var createdDate = DateTime.UtcNow;
        var notificationEvent = new VENotificationEvent
        {
            EventTypeEnum = (int)EventType,
            SeverityEnum = (int)Severity,
            StatusEnum = (int)VENotificationStatus.Unread,
            ProjectId = projectId,
            AnalysisId = analysisId,
            TriggerBy = triggerBy,
            CreatedDate = createdDate,
            IconEnum = (int)VENotificationHelper.GetNotificationIcon(EventType),
        };

        // Set Event specific data
        SetNotificationEventData(notificationEvent, eventData);

        // The unique id is only known after the derived class has set the event data, so this
        // check must run after that call. A duplicate returns null before any user lookup or
        // notification is built, and callers must handle that null.
        if (IsNotificationEventExists(notificationEvent.UniqueId))
        {
            VETraceHelper.Write($"{notificationEvent} already exists.");
            return null;
        }

        var notifications = new List<VENotification>();

        List<User> notifyUsers = new List<User>();
        // Explicit user ids take precedence over the derived class lookup. A null or empty list
        // falls back to GetNotifyUsers.
        if (VECommonHelper.IsNullOrEmpty(notifyUserIds))
        {
            notifyUsers = GetNotifyUsers<T>(eventData);
        }
        else
        {
            notifyUsers = Engine.Users.GetUsers(notifyUserIds);
        }
        foreach(var user in notifyUsers)
        {
            // Null entries in the user list are skipped, so an unknown id just produces no
            // notification.
            if (user != null)
            {
                // Read user communication channel. In case no preference is set return the default value
                var userCommunicationChannel = GetUserNotificationPreferences(user);

                // Verify if multiple channels are set and create one notification by channel
                var channels = VECommonHelper.GetIndividualEnums<VENotificationChannel>(userCommunicationChannel);

                foreach (var channel in channels)
                {
                    var status = VENotificationStatus.Unread;
                    DateTime? nextActionDate = null;

                    // Email notifications start as scheduled with an action date of now, so the
                    // email sender can pick them up at once. Other channels stay New with no
                    // action date.
                    if (channel == VENotificationChannel.Email)
                    {
                        status = VENotificationStatus.DeliveryPending;
                        nextActionDate = DateTime.UtcNow;
                    }

                    // Create the notification
                    var notification = new VENotification
                    {
                        UserId = user.Id,
                        ChannelEnum = (int)channel,
                        LanguageEnum = (int)user.SettingsDataObject.Language,
                        StatusEnum = (int)status,
                        CreatedDate = createdDate,
                        NextActionDate = nextActionDate
                    };

                    // Set Event specific data
                    SetNotificationData(user, notification, notificationEvent, eventData);

                    // Set the parent smart object
                    notification.VENotificationEvent = notificationEvent;

                    // Set the resource value
                    SetNotificationResourceValue(notification);

                    notifications.Add(notification);
                }
            }
        }

        notificationEvent.VENotifications = notifications;

        return notificationEvent;
    }

    /// <summary>
    /// Prepare the message that will be sent to the user.
    /// </summary>
    /// <param name="notification">The instance of <see cref="VENotification"/>.</param>
    /// <returns>The instance of <see cref="VENotificationEmailMessage"/>.</returns>
    internal VENotificationEmailMessage PrepareEmailMessage(VENotification notification)
    {
        bool success = false;

        var emailMessage = new VENotificationEmailMessage
        {
            ToAddress = notification.User.EmailId
        };

        try
        {
            success = SetNotificationEmailMessageData(notification, emailMessage);
        }
        catch (Exception ex)
        {
            VETraceHelper.WriteException(ex);
        }

        // Any exception while building the email is only traced. The caller gets null both on
        // failure and on an exception, so it cannot tell the two apart.
        return success ? emailMessage : null;

    }

    /// <summary>
    /// Sets the notification title, message and custom data as per the notification language.
    /// </summary>
    /// <param name="notification">The notification for which resource value set is required.</param>
    /// <param name="withActions">The flag to know if set the actions.</param>
    internal void SetNotificationResourceValue(VENotification notification, bool withActions = false)
    {
        var actions = new List<VENotificationActionType>();

        // Both null links are read as not executed. When the action has already run, the action
        // list is left empty and an already-executed result is attached instead.
        bool isActionAlreadyExecuted = notification.VENotificationEvent?.DataObj?.ActionStatus == VENotificationActionStatus.Completed;

        if (withActions && !isActionAlreadyExecuted)
        {
            actions = GetNotificationActions(notification);
        }

        SetNotificationTemplateData(notification, actions);

        // Generate notification title
        string titleTemplate = GetNotificationTitleAndSubTitleResourceValue(notification.Language);

        // Generate notification message
        string fullMessageTemplate = GetNotificationFullMessageResourceValue(notification.Language);

        string title = VENotificationTemplateManager.Instance.RenderUsingRegex(titleTemplate, notification.TemplateData);
        string message = VENotificationTemplateManager.Instance.RenderUsingRegex(fullMessageTemplate, notification.TemplateData);

        // When the custom data holds no Message_2 text, its placeholder is removed in both spacing
        // forms, so that literal braces are not left in the message.
        if (!notification.TemplateData.CustomData.TryGetValue("Message_2", out var resultValue1) ||
           (resultValue1 == string.Empty || resultValue1 == null))
        {
            message = message.Replace("{{ CustomData.Message_2 }}", "");
            message = message.Replace("{{CustomData.Message_2}}", "");
        }

        notification.Title = title;
        notification.Message = message;

        if (isActionAlreadyExecuted)
        {
            notification.ActionResult = GetNotificationActionAlreadyExecutedResult(notification);
        }
    }

    /// <summary>
    /// Sets the notification email message.
    /// </summary>
    /// <param name="notification">The notification for which email message needs to be set.</param>
    /// <param name="emailMessage">The notification email message which needs to be set.</param>
    /// <returns>Flag indicating if the notification email message has been set successfully.</returns>
    internal bool SetNotificationEmailMessageData(VENotification notification, VENotificationEmailMessage emailMessage)
    {
        bool success = false;

        // Unlike the in-app path, email always gets the action links, even when an action was
        // already executed.
        var actions = GetNotificationActions(notification);

        // The subject and body are rendered from the template data set here, so they are built
        // only when this step and the derived custom data succeed.
        success = SetNotificationTemplateData(notification, actions);

        if (success)
        {
            emailMessage.Subject = VENotificationTemplateManager.Instance.RenderUsingRegex(GetNotificationEmailSubjectResourceValue(notification.Language), notification.TemplateData);
            emailMessage.Body = VENotificationTemplateManager.Instance.Render(notification.TemplateData);
            emailMessage.Attachments = GetEmailAttachments(notification);
            emailMessage.Tag = notification.DataObj.GetTag();
            success = true;
        }

        return success;
    }

    /// <summary>
    /// Method executed when an action of the notification is executed.
    /// </summary>
    /// <param name="notification">The notification for which action needs to be executed.</param>
    /// <param name="notificationActionRequest">The instance of <see cref="VENotificationActionRequest"/> object.</param>
    /// <returns>The instance of <see cref="VENotificationActionResult"/> object.</returns>
    internal virtual VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
    {
        var actions = GetNotificationActions(notification);

        // An action type that this notification does not offer is reported as not found. The base
        // class returns null for a valid action, so derived classes supply the real result.
        if (!actions.Contains(notificationActionRequest.ActionType))
        {
            throw new VECustomException(ExceptionType.NotificationNotFound);
        }

        return null;
    }

    /// <summary>
    /// Method to get the notification action result.
    /// </summary>
    /// <param name="notification">The notification.</param>
    /// <returns>Return the notification action reuslt.</returns>
    internal virtual VENotificationActionResult GetNotificationActionResult(VENotification notification)
    {
        VENotificationActionResult actionResult = new VENotificationActionResult();

        SetNotificationTemplateData(notification);

        // This assumes the event data object holds an action result. A missing one throws here.
        VENotificationActionType actionType = notification.VENotificationEvent.DataObj.ActionResult.ActionType;
        string titleTemplate = GetNotificationActionTitleResourceValue(actionType);
        string messageTemplate = GetNotificationActionMessageResourceValue(actionType);

        string title = VENotificationTemplateManager.Instance.RenderUsingRegex(titleTemplate, notification.TemplateData);
        string message = VENotificationTemplateManager.Instance.RenderUsingRegex(messageTemplate, notification.TemplateData);

        actionResult.Title = title;
        actionResult.Message = message;
        actionResult.Status = notification.VENotificationEvent.DataObj.ActionStatus;

        return actionResult;
    }

    /// <summary>
    /// Method to get the notification action alreay executed result.
    /// </summary>
    /// <param name="notification">The notification.</param>
    /// <returns>Return the notification action already executed reuslt.</returns>
    internal virtual VENotificationActionResult GetNotificationActionAlreadyExecutedResult(VENotification notification)
    {
        VENotificationActionResult actionResult = new VENotificationActionResult();

        SetNotificationTemplateData(notification);

        VENotificationActionType actionType = notification.VENotificationEvent.DataObj.ActionResult.ActionType;
        string titleTemplate = GetNotificationActionAlreadyExecutedTitleResourceValue(actionType);
        string messageTemplate = GetNotificationActionAlreadyExecutedMessageResourceValue(actionType);

        string title = VENotificationTemplateManager.Instance.RenderUsingRegex(titleTemplate, notification.TemplateData);
        string message = VENotificationTemplateManager.Instance.RenderUsingRegex(messageTemplate, notification.TemplateData);

        actionResult.Title = title;
        actionResult.Message = message;
        actionResult.Status = notification.VENotificationEvent.DataObj.ActionStatus;

        return actionResult;
    }

    /// <summary>
    /// Method to get the notification action already failed result.
    /// </summary>
    /// <param name="notification">The notification.</param>
    /// <returns>Return the notification action with failed status reuslt.</returns>
    internal virtual VENotificationActionResult GetNotificationActionAlreadyFailedResult(VENotification notification)
    {
        VENotificationActionResult actionResult = new VENotificationActionResult();

        // Set action result template data
        SetNotificationTemplateData(notification);

        // Get the resource template
        string titleTemplate = GetNotificationActionAlreadyFailedTitleResourceValue();
        string messageTemplate = GetNotificationActionAlreadyFailedMessageResourceValue();

        string title = VENotificationTemplateManager.Instance.RenderUsingRegex(titleTemplate, notification.TemplateData);
        string message = VENotificationTemplateManager.Instance.RenderUsingRegex(messageTemplate, notification.TemplateData);

        actionResult.Title = title;
        actionResult.Message = message;
        actionResult.Status = notification.VENotificationEvent.DataObj.ActionStatus;

        return actionResult;
    }

    /// <summary>
    /// Returns the redirection url for action.
    /// </summary>
    /// <param name="actionType">The action type.</param>
    /// <param name="templateData">Notification template data.</param>
    /// <param name="reference">Content specific ID in notification action URL.</param>
    /// <returns>The url.</returns>
    internal virtual string GetNotificationActionUrl(VENotificationActionType actionType, VENotificationTemplateData templateData, string reference = null)
    {
        // The base URL and the relative action path are joined as they are, so on-premise links
        // become root-relative through "/".
        return templateData.VEWebBaseUrl + VEWebUrlHelper.GetNotificationActionUrl(templateData.NotificationId, actionType, reference);
    }

    /// <summary>
    /// The method to set the notification template custom data. This method can be overrided on derived classes to have specific implementations.
    /// </summary>
    /// <param name="notification">The notification instance where template data will be set.</param>
    /// <returns>Returns true if custom data have been set successfully else false.</returns>
    internal virtual bool SetNotificationTemplateCustomData(VENotification notification)
    {
        return true;
    }

    /// <summary>
    /// Gets the email attachments.
    /// </summary>
    /// <param name="notification">The notification in context.</param>
    /// <returns>The attachments.</returns>
    internal virtual List<VEEmailAttachment> GetEmailAttachments(VENotification notification)
    {
        // The default implemention returns an empty list of attachments.
        return new List<VEEmailAttachment>();
    }

    #region Protected methods

    /// <summary>
    /// Method to get the notification action result data.
    /// </summary>
    /// <param name="actionType">The notification action type.</param>
    /// <param name="metaData">The action metadata.</param>
    /// <returns>Reutrns the notification action result data.</returns>
    protected VENotificationActionResultData GetActionResultData(VENotificationActionType actionType, Dictionary<string, string> metaData = null)
    {
        return new VENotificationActionResultData
        {
            ActionBy = Engine.Notification.GetNotificationUserData(Engine.VESession.UserId),
            ActionType = actionType,
            MetaData = metaData
        };
    }

    /// <summary>
    /// Gets the notification action result that redirects to the given path.
    /// </summary>
    /// <param name="redirectionPath">The redirection path.</param>
    /// <returns>The notification action result with the full redirection url.</returns>
    protected VENotificationActionResult GetNotificationActionResultForRedirection(string redirectionPath)
    {
        return new VENotificationActionResult
        {
            RedirectionUrl = GetFullRedirectionUrl(redirectionPath)
        };
    }

    /// <summary>
    /// Gets the title resource value.
    /// </summary>
    /// <returns>
    /// Returns the title resource value if resource defined.
    /// </returns>
    protected string GetNotificationTitleResourceValue(UserLanguage? language = null)
    {
        string titleResourceKey = $"VEE_Notification_{ResourceKey}_Title";

        return GetResourceValue(titleResourceKey, language);
    }

    /// <summary>
    /// Gets the sub title resource value.
    /// </summary>
    /// <returns>
    /// Returns the sub title resource value if resource defined.
    /// </returns>
    protected string GetNotificationSubTitleResourceValue(UserLanguage? language = null)
    {
        string subTitleResourceKey = $"VEE_Notification_{ResourceKey}_SubTitle";

        return GetResourceValue(subTitleResourceKey, language);
    }

    /// <summary>
    /// Gets the title template.
    /// </summary>
    /// <returns>Returns the title template.</returns>
    protected string GetNotificationTitleAndSubTitleResourceValue(UserLanguage? language = null)
    {
        string titleResourceValue = GetNotificationTitleResourceValue(language);
        string subTitleResourceValue = GetNotificationSubTitleResourceValue(language);
        // The subtitle is added after " : " only when it exists. For example, title "A" with
        // subtitle "B" gives "A : B", and with no subtitle gives "A".
        return $"{titleResourceValue}" + (VECommonHelper.IsNullOrEmpty(subTitleResourceValue) ? "" : $" : {subTitleResourceValue}");
    }

    /// <summary>
    /// Gets the message_1 resource value.
    /// </summary>
    /// <returns>
    /// Returns the message_1 resource value if resource defined.
    /// </returns>
    protected string GetNotificationMessage_1ResourceValue(UserLanguage? language = null)
    {
        string message_1ResourceKey = $"VEE_Notification_{ResourceKey}_Message_1";

        return GetResourceValue(message_1ResourceKey, language);
    }

    /// <summary>
    /// Gets the message_2 resource value.
    /// </summary>
    /// <returns>
    /// Returns the message_2 resource value if resource defined.
    /// </returns>
    protected string GetNotificationMessage_2ResourceValue(UserLanguage? language = null)
    {
        string message_2ResourceKey = $"VEE_Notification_{ResourceKey}_Message_2";

        return GetResourceValue(message_2ResourceKey, language);
    }

    /// <summary>
    /// Gets the message resource value.
    /// </summary>
    /// <returns>Returns the message.</returns>
    protected string GetNotificationFullMessageResourceValue(UserLanguage? language = null)
    {
        // Message_1 and Message_2 are always joined with a newline, so a missing Message_2 leaves
        // a trailing newline.
        return $"{GetNotificationMessage_1ResourceValue(language)}" +
                $"{Environment.NewLine}" +
                $"{GetNotificationMessage_2ResourceValue(language)}";
    }

    /// <summary>
    /// Gets the email subject resource value.
    /// </summary>
    /// <returns>
    /// Returns the email subject resource value if resource defined.
    /// </returns>
    protected string GetNotificationEmailSubjectResourceValue(UserLanguage? language = null)
    {
        string emailSubjectResourceKey = $"VEE_Notification_{ResourceKey}_Email_Subject";

        string resourceValue = GetResourceValue(emailSubjectResourceKey, language);

        // When there is no specific email subject, the title is used, including its subtitle.
        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            resourceValue = GetNotificationTitleAndSubTitleResourceValue(language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action resource value.
    /// </summary>
    /// <param name="actionType">The notification action type.</param>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionResourceValue(VENotificationActionType actionType, UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_Action_{actionType}";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        // Lookup order: the event-specific key is tried first, then the generic key for the action
        // type. The same two-step fallback is used by the methods below.
        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = $"VEE_Notification_Action_{actionType}";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action title resource value.
    /// </summary>
    /// <param name="actionType">The notification action type.</param>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action title resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionTitleResourceValue(VENotificationActionType actionType, UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_{actionType}_Action_Title";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = $"VEE_Notification_{actionType}_Action_Title";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action message resource value.
    /// </summary>
    /// <param name="actionType">The notification action type.</param>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action message resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionMessageResourceValue(VENotificationActionType actionType, UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_{actionType}_Action_Message";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = $"VEE_Notification_{actionType}_Action_Message";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action alreday executed title resource value.
    /// </summary>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action title resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionAlreadyExecutedTitleResourceValue(VENotificationActionType actionType, UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_Already_{actionType}_Action_Title";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = $"VEE_Notification_Already_{actionType}_Action_Title";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action message resource value in case the action is already executed.
    /// </summary>
    /// <param name="actionType">The notification action type.</param>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action message resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionAlreadyExecutedMessageResourceValue(VENotificationActionType actionType, UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_Already_{actionType}_Action_Message";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = $"VEE_Notification_Already_{actionType}_Action_Message";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action alreday faileded title resource value.
    /// </summary>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action title resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionAlreadyFailedTitleResourceValue(UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_Already_Failed_Action_Title";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = "VEE_Notification_Already_Failed_Action_Title";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Gets the notification action message resource value in case the action already faileded.
    /// </summary>
    /// <param name="language">The user language.</param>
    /// <returns>
    /// Returns the notification action message resource value if resource defined.
    /// </returns>
    protected string GetNotificationActionAlreadyFailedMessageResourceValue(UserLanguage? language = null)
    {
        string notificationActionResourceKey = $"VEE_Notification_{ResourceKey}_Already_Failed_Action_Message";
        string resourceValue = GetResourceValue(notificationActionResourceKey, language);

        if (VECommonHelper.IsNullOrEmpty(resourceValue))
        {
            notificationActionResourceKey = "VEE_Notification_Already_Failed_Action_Message";
            resourceValue = GetResourceValue(notificationActionResourceKey, language);
        }

        return resourceValue;
    }

    /// <summary>
    /// Sets the notification template data.
    /// </summary>
    /// <param name="notification">The notification.</param>
    /// <param name="actions">The notification actions list</param>
    /// <returns>Returns true if template data have been set successfully else false.</returns>
    protected bool SetNotificationTemplateData(VENotification notification, List<VENotificationActionType> actions = null)
    {
        bool success = false;

        if (notification == null)
        {
            VETraceHelper.Write("Notification value can not be null");
            return false;
        }

        // Absolute links are used for the Pro application type and for any email, since an email
        // is opened outside the web app. Otherwise links stay relative to the site root.
        bool isExternalRequired = Engine.VESession?.ApplicationType == VEApplicationType.WinConsole || notification.Channel == VENotificationChannel.Email;

        var templateData = new VENotificationTemplateData
        {
            EventType = notification.VENotificationEvent.EventType,
            Language = notification.Language,
            NotificationId = notification.Id,
            Recipient = Engine.Notification.GetNotificationUserData(notification.User),
            Data = notification.VENotificationEvent?.DataObj,
            NotificationData = notification.DataObj,
            Severity = notification.VENotificationEvent.Severity,
            EventKind = EventKind
        };

        if (isExternalRequired)
        {
            templateData.VEWebBaseUrl = Engine.GetVEWebBaseUrl();
        }
        else
        {
            // On premise mode, we use a relative URL
            templateData.VEWebBaseUrl = "/";
        }

        // Actions are added in the given order. An action is dropped without error when it has no
        // localized text or no URL, so a missing resource removes its link.
        if (!VECommonHelper.IsNullOrEmpty(actions))
        {
            templateData.Actions = new List<VENotificationAction>();
            actions.ForEach(a =>
            {
                var text = GetNotificationActionResourceValue(a, notification.Language);

                if (VECommonHelper.IsNullOrEmpty(text))
                {
                    return;
                }

                var url = GetNotificationActionUrl(a, templateData);

                if (VECommonHelper.IsNullOrEmpty(url))
                {
                    return;
                }

                templateData.Actions.Add(new VENotificationAction
                {
                    Type = a,
                    Text = text,
                    Url = url
                });
            });
        }

        notification.TemplateData = templateData;

        // The template data is already assigned when the custom data hook runs, so overrides can
        // read and extend it. A false result from the hook makes the whole call report failure.
        success = SetNotificationTemplateCustomData(notification);

        return success;
    }

    #endregion Protected methods
    #endregion Methods

    #region Private methods

    /// <summary>
    /// This method checks if notification event already exists.
    /// </summary>
    /// <param name="uniqueId">The unique id of the notification event.</param>
    /// <returns>The flag indicating if notification event already exists.</returns>
    private bool IsNotificationEventExists(string uniqueId)
    {
        // An event without a unique id is never treated as a duplicate, so it is always created.
        if (VECommonHelper.IsNullOrEmpty(uniqueId)) return false;

        // Only these two event types get a time window; every other type stays null here and falls
        // to the permanent rule below.
        TimeSpan? priorNotificationEventDuration = null;
        switch (EventType)
        {
            case VENotificationEventType.System_NoProductTest:
                priorNotificationEventDuration = TimeSpan.FromDays(1);
                break;
            case VENotificationEventType.System_NewSourceCodeDetected:
                priorNotificationEventDuration = TimeSpan.FromHours(1);
                break;
            default:
                break;
        }

        var lastNotificationEventDate = Engine.Notification.GetLastNotificationEventTime(EventType, uniqueId);

        if (lastNotificationEventDate != null)
        {
            if (priorNotificationEventDuration != null)
            {
                return lastNotificationEventDate.Value.Add(priorNotificationEventDuration.Value) > DateTime.UtcNow;
            }
            // Event types with no window are deduplicated for good: any earlier event with the
            // same unique id blocks the new one.
            return true;
        }

        return false;
    }

    /// <summary>
    /// Gets the full redirection url.
    /// </summary>
    /// <param name="redirectUrl">The relative path of the redirection url.</param>
    /// <returns>The full redirection url.</returns>
    private string GetFullRedirectionUrl(string redirectUrl)
    {
        string fullRedirectUrl = redirectUrl;

        // Paths that already start with "http" (any case) are returned unchanged as absolute URLs.
        if (redirectUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
        {
            return redirectUrl;
        }
        else
        {
            // The Business application type gets a root-relative path. Other types need a
            // configured base URL and throw when it is missing.
            if (Engine.VESession.ApplicationType == VEApplicationType.WebConsole)
            {
                fullRedirectUrl = $"/{redirectUrl}";
            }
            else
            {
                var baseUrl = Engine.GetVEWebBaseUrl();

                if (VECommonHelper.IsNullOrEmpty(baseUrl))
                {
                    throw new VECustomException(ExceptionType.VEWebBaseUrlNotConfigured);
                }

                // The base URL and path are joined as they are, so the separating slash must come
                // from one of them.
                fullRedirectUrl = $"{baseUrl}{redirectUrl}";
            }

            return fullRedirectUrl;
        }
    }

    /// <summary>
    /// Gets the notofication user preferences.
    /// </summary>
    /// <returns>Returns the notofication user preferences.</returns>
    private VENotificationChannel GetUserNotificationPreferences(User user)
    {
        // For system events the user's own preferences are ignored, and the default channel for
        // the event type is always used.
        if (VENotificationHelper.IsSystemNotificationEvent(EventType)) return VEAPINotificationInstance.GetDefaultNotificationPreferences(EventType);

        var preferences = user.SettingsDataObject.NotificationPreferences.FirstOrDefault(x => x.EventType == EventType);

        if (preferences != null) return preferences.Channel;

        return VEAPINotificationInstance.GetDefaultNotificationPreferences(EventType);
    }

    private string GetResourceValue(string resourceKey, UserLanguage? language = null)
    {
        var resourceValue = string.Empty;

        if (language != null)
        {
            resourceValue = VEResourceManagerHelper.GetResourceValue(resourceKey, language.Value);
        }
        else
        {
            resourceValue = VEResourceManagerHelper.GetResourceValue(resourceKey);
        }
        
        // A missing resource comes back as an empty string, never null, so callers only need an
        // emptiness check.
        if (resourceValue == null)
        {
            resourceValue = string.Empty;
        }

        return resourceValue;
    }

    /// <summary>
    /// Method to get the notification actions.
    /// </summary>
    /// <param name="notification">The notification.</param>
    /// <returns>The list of notification actions.</returns>
    private List<VENotificationActionType> GetNotificationActions(VENotification notification)
    {
        var actions = new List<VENotificationActionType>();

        // Actions stored on the notification data override the per-type defaults below, even when
        // that stored list is empty.
        if (notification.DataObj?.Actions != null)
        {
            return notification.DataObj.Actions;
        }

        // The listed types offer no actions. Any type not listed gets OpenWebApp by default.
        switch (EventType)
        {
            case VENotificationEventType.Review_Ended:
            case VENotificationEventType.System_DailyDigest:
            case VENotificationEventType.Review_QuestionsChanged:
            case VENotificationEventType.Review_Questions:
            case VENotificationEventType.Review_RemainingQuestions:
            case VENotificationEventType.System_KnowledgeBaseModified:
            case VENotificationEventType.System_TooManySourceCodeAnalyses:
            case VENotificationEventType.System_KnowledgeBaseWatcherError:
            case VENotificationEventType.System_NewSourceCodeDetected:
                break;
            case VENotificationEventType.System_KnowledgeBaseOutdated:
                actions.Add(VENotificationActionType.Open);
                actions.Add(VENotificationActionType.Open);
                actions.Add(VENotificationActionType.Open);
                break;
            case VENotificationEventType.Review_Assigned:
                actions.Add(VENotificationActionType.Open);
                actions.Add(VENotificationActionType.Open);
                break;
            case VENotificationEventType.Review_Ending:
                actions.Add(VENotificationActionType.Open);
                break;
            case VENotificationEventType.System_HealthCheckFailed:
                actions.Add(VENotificationActionType.Open);
                break;
            case VENotificationEventType.System_PluginUpdateAvailable:
            case VENotificationEventType.System_Update:
                actions.Add(VENotificationActionType.Open);
                break;
            default:
                actions.Add(VENotificationActionType.Open);
                break;
        }

        return actions;
    }
    #endregion Private methods
}
