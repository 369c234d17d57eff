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
    }
}
