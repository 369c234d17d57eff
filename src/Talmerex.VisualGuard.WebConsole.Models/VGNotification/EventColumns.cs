namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Represents the columns that a logged event can have.
    /// </summary>
    public enum EventColumns
    {
        /// <summary>
        /// [%EventAffected] - Event Affected
        /// </summary>
        EventAffected,
        /// <summary>
        /// [%ApplicationAffected] - Application Affected
        /// </summary>
        ApplicationAffected,
        /// <summary>
        /// [%UserAffected] - User Affected
        /// </summary>
        UserAffected,
        /// <summary>
        /// [%MachineName] - Machine Name
        /// </summary>
        MachineName,
        /// <summary>
        /// [%EventTitle] - Event Title
        /// </summary>
        EventTitle,
        /// <summary>
        /// [%EventMessage] - Event Message
        /// </summary>
        EventMessage,
        /// <summary>
        /// [%EventSeverity] - Event Severity
        /// </summary>
        EventSeverity
    }
}
