/*
 * Handles project notifications, which go to the users of the engine's current project. When
 * eventData is a Project, its id, name, description and owner are copied into the event data with
 * no action required, and each notification gets empty project data. When eventData is null or not
 * a Project, neither the event nor the notification gets a DataObj.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventProject : VENotificationEventBase
    {
        public VENotificationEventProject(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            // Recipients come from Engine.CurrentProject, not from the Project passed as
            // eventData. The two must be the same for the right users to be notified.
            return Engine.Users.GetProjectUsers(Engine.CurrentProject.Id);
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            if (eventData != null)
            {
                // The "as" cast gives null for any non-Project value, and that case is skipped the
                // same way as a null eventData.
                var project = eventData as Project;

                if (project != null)
                {
                    notificationEvent.DataObj = new VENotificationEventProjectData
                    {
                        ActionStatus = VENotificationActionStatus.NotRequired,
                        ProjectId = project.Id,
                        ProjectName = project.Name,
                        Description = project.Description,
                        OwnerId = project.OwnerId
                    };
                }
            }
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            // This applies the same Project check as the event data. When eventData is not a
            // Project, each notification is left without a DataObj.
            if (eventData != null)
            {
                var project = eventData as Project;

                if (project != null)
                {
                    notification.DataObj = new VENotificationProjectData();
                }
            }
        }
    }
}
