/*
 * Handles notifications about analyses of the engine's current project by choosing recipients,
 * filling event data from an Analyse, and turning user actions into redirects. Deleted-analysis
 * events go to every project user, and other analysis events go only to users who can analyze the
 * project. Action handling defers to the base class first and adds an Open redirect for deleted
 * analyses only when the base returns nothing.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Notification;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventAnalysis : VENotificationEventBase
    {
        public VENotificationEventAnalysis(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            // Deletion is the only event type sent to the wider project user list.
            if (EventType == VENotificationEventType.Analysis_Deleted)
            {
                return Engine.Users.GetProjectUsers(Engine.CurrentProject.Id);
            }

            return Engine.Users.GetCanAnalyzeProjectUsers(Engine.CurrentProject.Id);
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            // A null payload, like any payload that is not an Analyse, leaves the event without an
            // analysis id or data.
            if (eventData is null) return;

            if (eventData is Analyse analyse)
            {
                notificationEvent.AnalysisId = analyse.Id;
                // The project id and analysis id stored here are what NotificationActionExecution
                // later reads to build the open-project link.
                notificationEvent.DataObj = new VENotificationEventAnalysisData()
                {
                    ActionStatus = VENotificationActionStatus.NotRequired,
                    ProjectId = Engine.CurrentProject.Id,
                    ProjectName = Engine.CurrentProject.ProjectName,
                    AnalyseName = analyse.Name,
                    AnalyseId = analyse.Id
                };
            }
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            if (eventData is null) return;

            if (eventData is Analyse analyse)
            {
                // No per-user fields are set, so each recipient gets an empty analysis data
                // object.
                notification.DataObj = new VENotificationAnalysisData()
                {
                };
            }
        }

        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            // A non-null base result is returned unchanged.
            VENotificationActionResult result = base.NotificationActionExecution(notification, notificationActionRequest);

            if (result is null)
            {
                string redirectionUrl = null;
                // DataObj is expected to be the analysis data set in SetNotificationEventData.
                var eventData = notification.VENotificationEvent.DataObj as VENotificationEventAnalysisData;

                switch (notification.VENotificationEvent.EventType)
                {
                    case VENotificationEventType.Analysis_Deleted:
                        if (notificationActionRequest.ActionType == VENotificationActionType.Open)
                        {
                            redirectionUrl = VEWebUrlHelper.GetOpenProjectUrl(eventData.ProjectId, eventData.AnalyseId);
                        }
                        break;
                }

                // Any other event type or action type leaves redirectionUrl null, so the method
                // returns null.
                if (!VECommonHelper.IsNullOrEmpty(redirectionUrl))
                {
                    result = GetNotificationActionResultForRedirection(redirectionUrl);
                }
            }

            return result;
        }
    }
}
