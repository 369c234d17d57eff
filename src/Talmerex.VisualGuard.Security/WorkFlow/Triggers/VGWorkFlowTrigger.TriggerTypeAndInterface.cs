namespace Talmerex.VisualGuard.Security.WorkFlow.Triggers
{
    /// <summary>
    /// Numbered by position from None as 0; reordering changes stored numeric values.
    /// </summary>
    public enum VGWorkFlowTriggerType
    {
        /// <summary>
        /// No Trigger
        /// </summary>
        None,

        /// <summary>
        /// Trigger based on EventLog released.
        /// </summary>
        EventLogId,

        /// <summary>
        /// Trigger based on an interval time.
        /// </summary>
        Interval,

        /// <summary>
        /// Trigger based on an schedule.
        /// </summary>
        Schedule
    }

    /// <summary>
    /// VisualGuard WorkFlow Trigger Interface
    /// </summary>
    public interface VGIWorkFlowTrigger
    {
        /// <summary>
        /// Typed as object, so each trigger kind decides what it holds; callers must cast to the
        /// shape matching the trigger type.
        /// </summary>
        object TriggerData { get; set; }
    }
}
