namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{
    /// <summary>
    /// Represents the content of a control.
    /// </summary>
    public enum MonitoringControlType
    {
        /// <summary>
        /// Count label of repositories.
        /// </summary>
        Repository,

        /// <summary>
        /// Count label of user.
        /// </summary>
        User,

        /// <summary>
        /// Count label of applications.
        /// </summary>
        Application,

        /// <summary>
        /// Notification and Log Event.
        /// </summary>
        Notification
    }
}
