using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Managers;
using Talmerex.VisualExpert.Licence;
using Xunit;

namespace Talmerex.VisualExpert.Engine.Tests
{
    public class LicenceAndNotificationTests
    {
        /// <summary>
        /// The licence check stays in force. The engine reads every key through LicenceManager (VELicenseManagerInstance);
        /// its licence manager is loaded from a resource that is not shipped, so any key is refused.
        /// </summary>
        [Fact]
        public void LicenceKey_IsRefused()
        {
            var refused = Assert.Throws<TypeInitializationException>(() => new LicenceManager().Decrypt("ANY-KEY", "0123456789", Guid.NewGuid().ToString()));

            Assert.IsType<InvalidOperationException>(refused.InnerException);
        }

        /// <summary>
        /// Notification e-mails are rendered by Fluid from the engine's templates (layout + event template + actions).
        /// </summary>
        [Fact]
        public void NotificationEmail_IsRendered_WithRecipientAndActions()
        {
            var model = new VENotificationTemplateData
            {
                EventType = VENotificationEventType.Task_Created,
                Language = UserLanguage.EN,
                Recipient = new VENotificationUserModel { FirstName = "Ada", LastName = "Lovelace" },
                Actions = new List<VENotificationAction> { new VENotificationAction { Text = "Open task", Url = "https://ve.example/tasks/7" } }
            };

            string html = VENotificationTemplateManager.Instance.Render(model);

            Assert.Contains("Ada Lovelace", html);
            Assert.Contains("<a href=\"https://ve.example/tasks/7\">Open task</a>", html);
            Assert.StartsWith("<html>", html);
        }

        /// <summary>
        /// A bulk status change on tasks nobody is assigned to still builds the bulk event data, without an assignee.
        /// The engine's current project and analysis are set as OpenProject sets them (VEEngine can't be built here).
        /// </summary>
        [Fact]
        public void BulkTaskEvent_WithoutAssignee_IsBuilt()
        {
            var engine = (VEEngine)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(VEEngine));
            var current = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(API.VEAPICurrentProjectInstance));
            Set(current, "_currentProjectDb", new ADO.Project { Id = 1 });
            Set(current, "_currentAnalysisDb", new ADO.Analyse { Id = 2 });
            Set(engine, "_currentProjectIns", current);
            var taskData = new API.Common.VEBulkTaskNotificationData
            {
                UpdatedTasks = new List<ADO.VETask> { new() { Id = 1, StatusEnum = (int)VETaskStatus.Completed }, new() { Id = 2, StatusEnum = (int)VETaskStatus.Completed } },
                OperationType = Common.Model.Task.VETaskOperationType.StatusChanged
            };
            var notificationEvent = new ADO.VENotificationEvent();

            new BulkTaskEvent(engine).Build(notificationEvent, taskData);

            var data = Assert.IsType<VENotificationEventBulkTaskData>(notificationEvent.DataObj);
            Assert.Null(data.AssignedUser);
            Assert.Equal(2, data.TotalUpdatedTasks);
            Assert.Equal(VETaskStatus.Completed, data.Status);
        }

        private static void Set(object target, string field, object value) =>
            target.GetType().GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!.SetValue(target, value);

        private sealed class BulkTaskEvent(VEEngine engine) : Notification.VENotificationEventTask(new Notification.VENotificationEventParameters { Engine = engine, EventType = VENotificationEventType.Task_Changed, Severity = VENotificationSeverity.Information, EventKind = "Bulk" })
        {
            public void Build<T>(ADO.VENotificationEvent notificationEvent, T eventData) => SetNotificationEventData(notificationEvent, eventData);
        }
    }
}
