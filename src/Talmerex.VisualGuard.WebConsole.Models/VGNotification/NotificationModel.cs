using System;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Form model of a process that sends an e-mail notification (on a user action or custom);
    /// the process controllers hand its sender, subject, message and recipients to the workflow builder.
    /// </summary>
    [Serializable]
    public abstract class NotificationModel : ProcessBase
    {
    }
}
