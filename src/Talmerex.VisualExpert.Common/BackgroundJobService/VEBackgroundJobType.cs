namespace Talmerex.VisualExpert.Common.BackgroundJobService
{
    /// <summary>
    /// None is zero, the default for an unset job type.
    /// </summary>
    public enum VEBackgroundJobType
    {
        None,
        /// <summary>
        /// Jobs Type to notifications sending
        /// </summary>
        NotificationEmailSend,
        DefectWeeklySummary
    }
}
