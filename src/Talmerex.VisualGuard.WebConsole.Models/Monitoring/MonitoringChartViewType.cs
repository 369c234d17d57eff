namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{

    /// <summary>
    /// Default is the zero value, so an unset view shows user and application counts.
    /// </summary>
    public enum MonitoringChartViewType
    {
        /// <summary>
        /// User and Application count.
        /// </summary>
        Default,

        /// <summary>
        /// Notification and Logged Event Count.
        /// </summary>
        Recent
    }
}
