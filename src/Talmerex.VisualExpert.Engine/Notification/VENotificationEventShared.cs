/*
 * Builds and handles notifications about shared documents. When an event carries a VEShared
 * payload, SetNotificationEventData stores a snapshot of the share and of who shared or requested
 * it, SetNotificationData attaches each recipient's role on that share, and
 * NotificationActionExecution later answers the user's action on the notification. A share request
 * is the only case that waits for a reply: confirming grants the requester view access, declining
 * only closes the request, and opening either kind of notification redirects to the share viewer.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;

namespace Talmerex.VisualExpert.Engine.Notification
{
    ///<Summary>
    /// Classe <c>VENotifcationEventShared</c>
    /// - Classe pour la gestion des notifications liées au partage
    ///</Summary>
    public partial class VENotificationEventShared : VENotificationEventBase
    {
        #region CONSTRUCTORS

        public VENotificationEventShared(VENotificationEventParameters parameters) : base(parameters)
        {
        }

        #endregion

        #region INSTANCE PROTECTED METHOD

        /// <summary>
        /// Null payloads and payloads that are not a VEShared leave the event untouched. The owner
        /// is resolved from the share's SharedByUserId, while the acting user is always the current
        /// session user, recorded either as requester or as sharer.
        /// </summary>
        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            if (eventData != null)
            {
                VEShared share = eventData as VEShared;
                if (share is not null)
                {
                    VENotificationEventSharedData notifEventSharedData = new VENotificationEventSharedData()
                    {
                        ActionStatus = VENotificationActionStatus.NotRequired,
                        UniqueId = share.UniqueId,
                        Name = share.Name,
                        Description = share.Description,
                        ProjectName = share.ProjectName,
                        AnalyseName = share.AnalyseName,
                        SharedType = share.SharedType,
                        Owner = Engine.Notification.GetNotificationUserData(share.SharedByUserId),
                    };
                    // A request needs an answer from the owner, so it is marked ActionRequired and
                    // the requester is stored, and its UniqueId joins share id and requester, e.g.
                    // share 12 requested by user 5 gives "12_5", so repeated requests by the same
                    // user on the same share get the same id. Any other event type records the
                    // session user as SharedBy and stays NotRequired.
                    if (EventType == VENotificationEventType.Document_Requested)
                    {
                        notifEventSharedData.ActionStatus = VENotificationActionStatus.ActionRequired;
                        notifEventSharedData.RequestedBy = Engine.Notification.GetNotificationUserData(Engine.VESession.UserId);

                        //Permet de gérer l'unicité de la notification
                        notificationEvent.UniqueId = $"{share.Id}_{Engine.VESession.UserId}";
                    }
                    else
                    {
                        notifEventSharedData.SharedBy = Engine.Notification.GetNotificationUserData(Engine.VESession.UserId);
                    }

                    notificationEvent.DataObj = notifEventSharedData;
                    // The icon is stored as the int value of the enum chosen from the share type.
                    notificationEvent.IconEnum = (int)GetNotificationIconForSharedType(share.SharedType);
                }
            }
        }

        /// <summary>
        /// The role is looked up per recipient, so each user's notification carries that user's own
        /// role on the share rather than one common value.
        /// </summary>
        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            if (eventData != null)
            {
                VEShared share = eventData as VEShared;
                if (share is not null)
                {
                    VESharedRole role = Engine.Shared.GetVESharedRole(share, user.Id);
                    notification.DataObj = new VENotificationSharedData()
                    {
                        SharedRole = role
                    };
                }
            }
        }

        /// <summary>
        /// A non-null result from the base class is returned unchanged; only when it is null does
        /// this method handle the shared-document actions itself.
        /// </summary>
        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            VENotificationActionResult result = base.NotificationActionExecution(notification, notificationActionRequest);

            if (result is null)
            {
                VENotificationEventSharedData notifEventSharedData = notification.VENotificationEvent.DataObj as VENotificationEventSharedData;

                string urlForRedirection = null;
                switch (notification.VENotificationEvent.EventType)
                {
                    case VENotificationEventType.Document_Shared:
                        if (notificationActionRequest.ActionType == VENotificationActionType.Open)
                        {
                            urlForRedirection = VEWebUrlHelper.GetShareViewerUrl(notifEventSharedData.UniqueId.ToString());
                        }
                        break;
                    case VENotificationEventType.Document_Requested:
                        switch (notificationActionRequest.ActionType)
                        {
                            case VENotificationActionType.Open:
                                urlForRedirection = VEWebUrlHelper.GetShareViewerUrl(notifEventSharedData.UniqueId.ToString());
                                break;
                            // Confirming grants the requester CanView on the share identified by
                            // UniqueId, then marks the event data Completed with the action's
                            // result and writes it back onto the event before the result is built,
                            // so the stored event reflects the answer.
                            case VENotificationActionType.Confirm:
                                Engine.Shared.AddOrUpdateVESharedUser(notifEventSharedData.UniqueId, notifEventSharedData.RequestedBy.UserId, VESharedRole.CanView);

                                notifEventSharedData.ActionStatus = VENotificationActionStatus.Completed;
                                notifEventSharedData.ActionResult = GetActionResultData(notificationActionRequest.ActionType);
                                notification.VENotificationEvent.DataObj = notifEventSharedData;
                                result = GetNotificationActionResult(notification);
                                break;
                            // Declining closes the request the same way but grants no access.
                            case VENotificationActionType.Decline:
                                notifEventSharedData.ActionStatus = VENotificationActionStatus.Completed;
                                notifEventSharedData.ActionResult = GetActionResultData(notificationActionRequest.ActionType);
                                notification.VENotificationEvent.DataObj = notifEventSharedData;
                                result = GetNotificationActionResult(notification);
                                break;
                        }
                        break;
                }
                // A redirection URL is only set by Open actions and replaces the result; event or
                // action types not matched above leave the result null.
                if (!VECommonHelper.IsNullOrEmpty(urlForRedirection))
                {
                    result = GetNotificationActionResultForRedirection(urlForRedirection);
                }
            }
            return result;
        }

        /// <summary>
        /// Share types without a case of their own fall back to the generic Document_Shared icon.
        /// </summary>
        private VENotificationIcon GetNotificationIconForSharedType(VESharedType sharedType)
        {
            switch (sharedType)
            {
                case VESharedType.PDF: return VENotificationIcon.SHARE_PDF;
                case VESharedType.POWERPOINT: return VENotificationIcon.SHARE_POWERPOINT;
                case VESharedType.CONFLUENCE: return VENotificationIcon.SHARE_CONFLUENCE;
                case VESharedType.SHAREPOINT: return VENotificationIcon.SHARE_SHAREPOINT;
                case VESharedType.GITHUBPAGE: return VENotificationIcon.SHARE_YOUTUBE;
                case VESharedType.ARCHIEF: return VENotificationIcon.SHARE_ARCHIEF;
                case VESharedType.SPREADSHEET: return VENotificationIcon.SHARE_SPREEDSHEET;
                default: return VENotificationIcon.Document_Shared;
            }
        }

        #endregion
    }
}
