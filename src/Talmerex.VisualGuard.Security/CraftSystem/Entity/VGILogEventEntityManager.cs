using Talmerex.VisualGuard.Security.CraftSystem;
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Monitoring;

    /// <summary>
    /// Represents the entity manager API for log event.
    /// </summary>
    public interface VGILogEventEntityManager
    {
        #region Methods

        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="applicationId">The application id.</param>
        /// <param name="olderThan">The older than.</param>
        void ClearLog(
            Guid applicationId,
            DateTime olderThan);

        /// <summary>
        /// Clears the log.
        /// </summary>
        /// <param name="olderThan">The older than.</param>
        void ClearLog(
            DateTime olderThan);

        /// <summary>
        /// Finds the log events.
        /// </summary>
        /// <param name="eventLogArgs">The event log args.</param>
        /// <returns></returns>
        VGCraftList<VGLogEntry> FindLogEvents(VGEventLogArgs eventLogArgs);

        /// <summary>
        /// Finds monitoring event log.
        /// </summary>
        /// <param name="eventLogArgs">The event log args.</param>
        /// <returns></returns>
        VGCraftList<VGMonitoringEntry> FindMonitoringEntries(VGEventLogArgs eventLogArgs);

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="eventLog">The event log.</param>
        void WriteLog(
            VGLogEntry eventLog);

        /// <summary>
        /// Updates the log.
        /// </summary>
        /// <param name="eventLog">The event log.</param>
        /// <returns>Updated log entry.</returns>
        VGLogEntry UpdateLog(
            VGLogEntry eventLog);

        /// <summary>
        /// Optimizes database log schema.
        /// </summary>
        void OptimizeLogSchema();

        #endregion Methods
    }
}
