/*
 * Queries, purges and maintains the security event log through the runtime's craft system. Each
 * public query overload fills in defaults (the widest date range DateTime.MinValue to
 * DateTime.MaxValue, page 0 with a page size of Int32.MaxValue, newest first by timestamp) and
 * then reaches one private helper. That helper packs every filter into a finder-params object,
 * calls CraftSystem.FindEventLog, copies TotalRecords into the out parameter and wraps each
 * returned VGLogEntry in a VGEventLog tied to this instance. Graph data-point lookups and event-id
 * maintenance go instead as custom actions whose results are read back from ParamsReturn by key.
 * The only state is the runtime given to the constructor.
 */
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs;
    using System.Diagnostics;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;


    /// <summary>
    /// Holds no log data of its own: the query and maintenance methods build a new finder-params
    /// object on each call and hand it to the runtime's craft system, so two calls with the same
    /// arguments make two separate backend requests.
    /// </summary>
    public sealed class VGEventLogInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="runtime"></param>
        internal VGEventLogInstance(VGSecurityRuntime runtime)
        {

            // Every later request resolves CraftSystem, Cache or Membership through this
            // reference, so it must be set before any query or maintenance call runs.
            this._runtime = runtime;
        }

        /// <summary>
        /// Set once by the constructor and only read afterwards; shared by every method of the
        /// instance.
        /// </summary>
        private VGSecurityRuntime _runtime = null;
        /// <summary>
        /// Implemented explicitly, so the runtime is visible only when the instance is used through
        /// the VGIMembershipInstance interface.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return this._runtime; }
        }

        /// <summary>
        /// Converts a backend result into the public type by wrapping each entry in a VGEventLog
        /// that keeps a reference to this instance. The order of the input is kept and an empty
        /// collection yields an empty list. This overload takes the VGLogEntryCollection form
        /// returned by the FindEventLog queries.
        /// </summary>
        private List<VGEventLog> TransformList(VGLogEntryCollection list)
        {
            List<VGEventLog> rt = new List<VGEventLog>();
            foreach (VGLogEntry logEntry in list)
            {
                rt.Add(new VGEventLog(this, logEntry));
            }
            return rt;        
        }

        /// <summary>
        /// Same conversion as the other overload, for the plain List&lt;VGLogEntry&gt; that the
        /// data-point path reads out of a custom action's ParamsReturn.
        /// </summary>
        private List<VGEventLog> TransformList(List<VGLogEntry> list)
        {
            List<VGEventLog> rt = new List<VGEventLog>();
            foreach (VGLogEntry logEntry in list)
            {
                rt.Add(new VGEventLog(this, logEntry));
            }
            return rt;
        }

        /// <summary>
        /// Shared helper for the unfiltered queries: it selects the Default finder and adds only
        /// the date range, paging, sorting and the data-required flag. The internal workflow query
        /// is the only caller in this class that sets isDataRequired to true; the public overloads
        /// leave it false.
        /// </summary>
        private List<VGEventLog> _GetEventLog(
           DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
               VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, bool isDataRequired = false
       )
        {
            // The finder enum value passed here picks the kind of query; each private helper
            // differs mainly in this value and in the one extra filter it adds.
            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Default);
            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));
            // The finder params have to be complete before this call, because they are read by the
            // craft system and not passed again.
            VGCraftList<VGLogEntry> logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            // The out count comes from the backend list's TotalRecords and not from the converted
            // list, so callers can read it as the result size reported by the backend rather than
            // as the length of the returned page.
            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries); 
        }

        /// <summary>
        /// Event-id query helper. The application filter is added only when useApp is true; the
        /// public overloads without an application pass false together with Guid.Empty, so that
        /// empty Guid is never sent.
        /// </summary>
        private List<VGEventLog> _GetEventLogByEventId(
            bool useApp,
            int eventId, Guid applicationId, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, bool isDataRequired = false
        )
        {
            // Left null until the FindEventLog call below assigns it; nothing reads it before
            // then.
            VGCraftList<VGLogEntry> logEntries = null;

            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.EventId);

            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetEventId(eventId));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            // Application scoping depends only on the useApp flag, not on the value of
            // applicationId.
            if (useApp)
               finderParams.Set(VGCraftFinderSubParams.GetApplicationId(applicationId));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));

            logEntries = _runtime.CraftSystem.FindEventLog(finderParams); 

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }

        /// <summary>
        /// Application query helper: the Application finder with the application id always set,
        /// plus the usual date range, paging, sorting and data-required flag.
        /// </summary>
        private List<VGEventLog> _GetEventLogByAppId(
            Guid applicationId, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, bool isDataRequired = false
       )
        {
            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Application);

            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetApplicationId(applicationId));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));
            VGCraftList<VGLogEntry> logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }

        /// <summary>
        /// Username query helper. A null vgApp means no application filter is added, which is how
        /// the overload without an application reaches it; the name travels as the entity-name
        /// sub-parameter.
        /// </summary>
        private List<VGEventLog> _GetEventLogByUsername(
           VGApplication vgApp, string userName, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
               VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, bool isDataRequired = false
       )
        {
            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Username);

            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetEntityName(userName));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            // The application id is read from vgApp only when vgApp is not null, so the null case
            // needs no separate branch.
            if (vgApp != null) finderParams.Set(VGCraftFinderSubParams.GetApplicationId(vgApp.ApplicationId));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));

            VGCraftList<VGLogEntry> logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }

        /// <summary>
        /// Category query helper. Like the username helper, it adds an application filter only when
        /// vgApp is not null; the category-only public overload passes null here.
        /// </summary>
        private List<VGEventLog> _GetAllEventLogByCategory(
            VGLogCategory category, VGApplication vgApp, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords, bool isDataRequired = false
        )
        {
            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Category);

            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetLogCategory(category));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            if (vgApp != null) finderParams.Set(VGCraftFinderSubParams.GetApplicationId(vgApp.ApplicationId));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));
            VGCraftList<VGLogEntry> logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }

        /// <summary>
        /// Query driven entirely by a caller-built VGEventLogArgs: the Custom finder is chosen and
        /// the args object is the only sub-parameter set, so dates, paging and sorting must all be
        /// inside args.
        /// </summary>
        public List<VGEventLog> GetAllEventLog(VGEventLogArgs args, out int totalRecords)
        {
            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Custom);

            finderParams.Set(VGCraftFinderSubParams.GetVGEventLogArgs(args));

            VGCraftList<VGLogEntry> logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }

        /// <summary>
        /// Whole log in one call: from DateTime.MinValue to DateTime.MaxValue, then through the
        /// paged overload with page 0 and page size Int32.MaxValue.
        /// </summary>
        public List<VGEventLog> GetAllEventLog()
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;

            return GetAllEventLog(startDate, endDate);
        }

        /// <summary>
        /// The total count is computed but thrown away; callers needing it should use the paged
        /// overload.
        /// </summary>
        public List<VGEventLog> GetAllEventLog(DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetAllEventLog(startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Internal variant for workflow use: the whole date range in one page, newest first, and
        /// the only call in this class that asks the backend for entry data by passing
        /// isDataRequired as true.
        /// </summary>
        internal List<VGEventLog> GetAllEventLogForWorkflow(DateTime startDate, DateTime endDate, out int totalRecords)
        {
            return _GetEventLog(startDate, endDate, 0, Int32.MaxValue, 
                VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords, true);
        }

        /// <summary>
        /// Paged query with the default ordering of timestamp descending, so page 0 holds the
        /// newest entries.
        /// </summary>
        public List<VGEventLog> GetAllEventLog(DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return _GetEventLog(startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Get all event log entries, between 2 dates, with paginating
        /// </summary>
        /// <param name="startDate">Min Date (exclusive) for logging entry</param>
        /// <param name="endDate">max Date for logging entry</param>
        /// <param name="pageIndex">Number of page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="sortBy">Sort by</param>
        /// <param name="sortOrder">Sort Order</param>
        /// <param name="totalRecords">Number of found records</param>
        /// <returns>The list of logged event</returns>
        public List<VGEventLog> GetAllEventLog(DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Passes the caller's sort column and order straight through; isDataRequired keeps its
            // default of false.
            return _GetEventLog(startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords); 
        }

        /// <summary>
        /// Severity query helper. The TraceEventType is sent as its integer value; for example
        /// TraceEventType.Error, whose value is 2, goes to the backend as 2. As in the event-id
        /// helper, the application id is added only when useApp is true. This helper sets no
        /// data-required sub-parameter.
        /// </summary>
        private List<VGEventLog> _GetEventLogBySeverity(
            bool useApp,
            TraceEventType traceEventType, Guid applicationId, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords
        )
        {
            VGCraftList<VGLogEntry> logEntries = null;

            VGCraftFinderParams<VGEventLogFinder> finderParams = new VGCraftFinderParams<VGEventLogFinder>(VGEventLogFinder.Severity);

            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            // The cast to int decides what the backend compares against, so changing it would
            // change which rows match.
            finderParams.Set(VGCraftFinderSubParams.GetSeverity((int)traceEventType));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortBy));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            if (useApp)
                finderParams.Set(VGCraftFinderSubParams.GetApplicationId(applicationId));

            logEntries = _runtime.CraftSystem.FindEventLog(finderParams);

            totalRecords = logEntries.TotalRecords;

            return TransformList(logEntries);
        }


        /// <summary>
        /// Severity query over the whole date range, reached through the chain of overloads that
        /// adds page 0, size Int32.MaxValue and newest-first ordering.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;

            return GetEventLogBySeverity(traceEventType, startDate, endDate);
        }

        /// <summary>
        /// Discards the total count that the paged overload returns.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetEventLogBySeverity(traceEventType, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Fills in timestamp descending as the default ordering before the full overload.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return GetEventLogBySeverity(traceEventType, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Application-less severity query; passes useApp false and Guid.Empty so no application
        /// filter is applied.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(traceEventType, "traceEventType");
            return _GetEventLogBySeverity(false, traceEventType, Guid.Empty, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Application-scoped severity query over the whole date range; the application check
        /// happens in the full overload at the end of the chain.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, VGApplication application)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;

            return GetEventLogBySeverity(traceEventType, application, startDate, endDate);
        }

        /// <summary>
        /// Uses page 0 and page size Int32.MaxValue so every match comes back in one list.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, VGApplication application, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetEventLogBySeverity(traceEventType, application, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Adds the default newest-first ordering.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, VGApplication application, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return GetEventLogBySeverity(traceEventType, application, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// The application must not be null, because its ApplicationId is read to scope the query;
        /// useApp is passed as true.
        /// </summary>
        public List<VGEventLog> GetEventLogBySeverity(TraceEventType traceEventType, VGApplication application,
                DateTime startDate, DateTime endDate, int pageIndex, int pageSize, VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(traceEventType, "traceEventType");
            VGArgumentValidation.CheckForNullReference(application, "application");

            return _GetEventLogBySeverity(true, traceEventType, application.ApplicationId, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Get logged events by EventId
        /// </summary>
        /// <param name="eventId">Event id</param>
        /// <returns>The corresponding list logged events</returns>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId)
        {
            // Widest possible date range, forwarded to the overload that takes dates.
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;

            return GetEventLogByEventId(eventId, startDate, endDate);
        }

        /// <summary>
        /// Get logged events by EventId between 2 dates
        /// </summary>
        /// <param name="eventId">Event id</param>
        /// <param name="startDate">Min Date (exclusive) for logging entry</param>
        /// <param name="endDate">max Date for logging entry</param>
        /// <returns></returns>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, DateTime startDate, DateTime endDate)
        {
            // The count from the paged overload is not returned to the caller.
            int totalRecords;

            return GetEventLogByEventId(eventId, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Get logged events by EventId between 2 dates with paginating
        /// </summary>
        /// <param name="eventId">Event id</param>
        /// <param name="startDate">Min Date (exclusive) for logging entry</param>
        /// <param name="endDate">max Date for logging entry</param>
        /// <param name="pageIndex">Number of page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="totalRecords">Number of found records</param>
        /// <returns></returns>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            // The event id must not be null, because its numeric EventId is what the helper
            // filters on.
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");

            return _GetEventLogByEventId(false, eventId.EventId, Guid.Empty, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Get logged events by EventId between 2 dates with paginating
        /// </summary>
        /// <param name="eventId">Event id</param>
        /// <param name="startDate">Min Date (exclusive) for logging entry</param>
        /// <param name="endDate">max Date for logging entry</param>
        /// <param name="pageIndex">Number of page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="sortBy">Sort by</param>
        /// <param name="sortOrder">Sort Order</param>
        /// <param name="totalRecords">Number of found records</param>
        /// <returns>The list of logged event</returns>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Same as the overload above but with the caller's sort column and order instead of
            // timestamp descending.
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");

            return _GetEventLogByEventId(false, eventId.EventId, Guid.Empty, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Application-scoped event-id query over the whole date range.
        /// </summary>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, VGApplication application)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue; 

            return GetEventLogByEventId(eventId, application, startDate, endDate);
        }

        /// <summary>
        /// Single page of size Int32.MaxValue; the count is dropped.
        /// </summary>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, VGApplication application, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetEventLogByEventId(eventId, application, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Adds the default newest-first ordering before the full overload.
        /// </summary>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, VGApplication application, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return GetEventLogByEventId(eventId, application, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Get all event log entries, for specified EventId,  between 2 dates, for given application, with paginating
        /// </summary>
        /// <param name="eventId">Event id to filter</param>
        /// <param name="application">application</param>
        /// <param name="startDate">Min date (exclusive)</param>
        /// <param name="endDate">Max date</param>
        /// <param name="pageIndex">Number of page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="sortBy">Sort by</param>
        /// <param name="sortOrder">Sort Order</param>
        /// <param name="totalRecords">Number of found records</param>
        /// <returns>List of event logs</returns>
        public List<VGEventLog> GetEventLogByEventId(VGEventId eventId, VGApplication application, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Both arguments are checked before either is read, so a null application fails here
            // rather than inside the helper.
            VGArgumentValidation.CheckForNullReference(eventId, "eventId");
            VGArgumentValidation.CheckForNullReference(application, "application");

            return _GetEventLogByEventId(true, eventId.EventId, application.ApplicationId, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// All entries of one application, over the widest date range.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByApplication(VGApplication application)
        {
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;

            return GetAllEventLogByApplication(application, startDate, endDate);
        }

        /// <summary>
        /// One page of size Int32.MaxValue; the total count is discarded.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByApplication(VGApplication application, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetAllEventLogByApplication(application, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Checks the application here, since this overload calls the helper directly instead of
        /// forwarding to the overload with sorting.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByApplication(VGApplication application, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            return _GetEventLogByAppId(application.ApplicationId, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Same application query with caller-chosen sorting; the application must not be null
        /// because its ApplicationId is read.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByApplication(VGApplication application, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            return _GetEventLogByAppId(application.ApplicationId, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Category query without an application filter, in one page of size Int32.MaxValue.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByCategory(VGLogCategory category, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetAllEventLogByCategory(category, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Adds the default timestamp descending ordering.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByCategory(VGLogCategory category, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return GetAllEventLogByCategory(category, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Passes null as the application, which the helper reads as no application filter.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByCategory(VGLogCategory category, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            VGArgumentValidation.CheckForNullReference(category, "category");

            return _GetAllEventLogByCategory(category, null, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Category query limited to one application, in one page; the total count is dropped.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByCategory(VGApplication vgApp, VGLogCategory category, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetAllEventLogByCategory(vgApp, category, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        /// <summary>
        /// Adds the default newest-first ordering before the full overload.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByCategory(VGApplication vgApp, VGLogCategory category, DateTime startDate, DateTime endDate, int pageIndex, int pageSize, out int totalRecords)
        {
            return GetAllEventLogByCategory(vgApp, category, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// Get all Event log Entries for the given category, for the given vgApp and between provided dates
        /// </summary>
        /// <param name="startDate">min date (exclusive)</param>
        /// <param name="endDate">max date</param>
        /// <param name="pageIndex">Number of page</param>
        /// <param name="pageSize">page size</param>
        /// <param name="sortBy">Sort by</param>
        /// <param name="sortOrder">Sort Order</param>
        /// <param name="totalRecords">Number of found records</param>
        /// <returns>The list of logged event</returns>
        public List<VGEventLog> GetAllEventLogByCategory(VGApplication vgApp, VGLogCategory category, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
                VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // Unlike the category-only overload, this one requires an application, so a null vgApp
            // fails here instead of quietly dropping the application filter.
            VGArgumentValidation.CheckForNullReference(vgApp, "vgApp");
            VGArgumentValidation.CheckForNullReference(category, "category");

            return _GetAllEventLogByCategory(category, vgApp, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Username query across all applications, in one page of size Int32.MaxValue.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByUsername(string username, DateTime startDate, DateTime endDate)
        {
            int totalRecords;
            return GetAllEventLogByUsername(username, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        public List<VGEventLog> GetAllEventLogByUsername(string username, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
            out int totalRecords)
        {
            // Defaults to timestamp descending.
            return GetAllEventLogByUsername(username, startDate, endDate, pageIndex, pageSize,
            VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="username">username to filter log data</param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="sortBy"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public List<VGEventLog> GetAllEventLogByUsername(string username, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
            VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // A null or empty username is replaced by the string ".*", so the helper always
            // receives a non-empty entity name.
            if (string.IsNullOrEmpty(username))
            {
                username = ".*";
            }

            // Null is passed as the application, so the query is not limited to any application.
            return _GetEventLogByUsername(null, username, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Username query limited to one application, in one page; the count is dropped.
        /// </summary>
        public List<VGEventLog> GetAllEventLogByUsername(VGApplication vgApp, string username, DateTime startDate, DateTime endDate)
        {
            int totalRecords;

            return GetAllEventLogByUsername(vgApp, username, startDate, endDate, 0, Int32.MaxValue, out totalRecords);
        }

        public List<VGEventLog> GetAllEventLogByUsername(VGApplication vgApp, string username, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
            out int totalRecords)
        {
            // Adds the default newest-first ordering.
            return GetAllEventLogByUsername(vgApp, username, startDate, endDate, pageIndex, pageSize, VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalRecords);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="vgApp"></param>
        /// <param name="username">username to filter</param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="sortBy"></param>
        /// <param name="sortOrder"></param>
        /// <param name="totalRecords"></param>
        /// <returns></returns>
        public List<VGEventLog> GetAllEventLogByUsername(VGApplication vgApp, string username, DateTime startDate, DateTime endDate, int pageIndex, int pageSize,
            VGEventLogSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
        {
            // The application must not be null here, because a null would make the helper skip the
            // application filter instead of failing.
            VGArgumentValidation.CheckForNullReference(vgApp, "vgApp");
            if (string.IsNullOrEmpty(username))
            {
                // Same substitution as in the application-less overload: an empty or null name
                // becomes ".*".
                username = ".*";
            }

            return _GetEventLogByUsername(vgApp, username, startDate, endDate, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
        }

        /// <summary>
        /// Entries behind one graph data point, with no date limit, one page of size Int32.MaxValue
        /// and newest-first ordering.
        /// </summary>
        public List<VGEventLog> GetEventLogsEntriesForDataPoint(VGIGraphDataPoint dataPoint)
        {
            int totalCount;

            return GetEventLogsEntriesForDataPoint(dataPoint, 0, Int32.MaxValue,
                VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalCount);
        }

        public List<VGEventLog> GetEventLogsEntriesForDataPoint(VGIGraphDataPoint dataPoint, int pageIndex, int pageSize,
            out int totalCount)
        {
            // Paged form with the default timestamp descending ordering.
            return GetEventLogsEntriesForDataPoint(dataPoint, pageIndex, pageSize,
                VGEventLogSortByColumnType.TimeStamp, VGSortOrderType.Descending, out totalCount);
        }

        public List<VGEventLog> GetEventLogsEntriesForDataPoint(VGIGraphDataPoint dataPoint, int pageIndex, int pageSize,
            VGEventLogSortByColumnType sortby, VGSortOrderType sortOrder, out int totalCount)
        {
            // Widens the date range to DateTime.MinValue to DateTime.MaxValue, so only the data
            // point limits the results.
            return GetEventLogsEntriesForDataPoint(dataPoint, DateTime.MinValue, DateTime.MaxValue, pageIndex, pageSize, sortby, sortOrder, out totalCount);

        }

        public List<VGEventLog> GetEventLogsEntriesForDataPoint(VGIGraphDataPoint dataPoint, DateTime startDate, DateTime endDate,
            int pageIndex, int pageSize, VGEventLogSortByColumnType sortby, VGSortOrderType sortOrder, out int totalCount)
        {
            // The data point must not be null, because it is packed into the request that selects
            // the entries.
            VGArgumentValidation.CheckForNullReference(dataPoint, "dataPoint");

            return _GetEventLogsEntriesForDataPoint(dataPoint, startDate, endDate, pageIndex, pageSize,
                sortby, sortOrder, out totalCount);
        }

        /// <summary>
        /// Data-point query helper. Unlike the other queries, it goes through the monitoring-graph
        /// custom action GetEventLogsFromDataPoint instead of FindEventLog, and it reads both the
        /// entries and the count from ParamsReturn by key. It also sends the cached server time
        /// difference so the data point can be matched against stored timestamps.
        /// </summary>
        private List<VGEventLog> _GetEventLogsEntriesForDataPoint(VGIGraphDataPoint dataPoint, DateTime startDate,
            DateTime endDate, int pageIndex, int pageSize, VGEventLogSortByColumnType sortby, VGSortOrderType sortOrder,
            out int totalCount, bool isDataRequired = false)
        {
            VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> craftInStorage = null;

            // The cached DiffTimeServer is rebuilt from its hours, minutes and seconds only, which
            // drops whole days and fractions of a second. For example, 1 day 02:03:04.567 becomes
            // 02:03:04, and -00:30:15.5 becomes -00:30:15.
            TimeSpan diffTime = this._runtime.Cache.DiffTimeServer;
            diffTime = new TimeSpan(diffTime.Hours, diffTime.Minutes, diffTime.Seconds);

            // This path uses the generic VGCraftFinderParamType enum with Custom rather than a
            // VGEventLogFinder value, because the params travel inside a custom action.
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            finderParams.Set(VGCraftFinderSubParams.GetStartDate(startDate));
            finderParams.Set(VGCraftFinderSubParams.GetEndDate(endDate));
            finderParams.Set(VGCraftFinderSubParams.GetPageIndex(pageIndex));
            finderParams.Set(VGCraftFinderSubParams.GetPageSize(pageSize));
            finderParams.Set(VGCraftFinderSubParams.GetEventLogsSortBy(sortby));
            finderParams.Set(VGCraftFinderSubParams.GetSortOrder(sortOrder));
            finderParams.Set(VGCraftFinderSubParams.GetVGGraphDataPoint(dataPoint));
            finderParams.Set(VGCraftFinderSubParams.GetDiffTime(diffTime));
            finderParams.Set(VGCraftFinderSubParams.GetIsDataRequired(isDataRequired));

            craftInStorage = new VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>(VGCraftCustomMonitoringGraphCustomAction.GetEventLogsFromDataPoint, finderParams);
            // The returned action carries its results in ParamsReturn; the keys read below must
            // match what the monitoring-graph action writes.
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> returnResult = _runtime.CraftSystem.GetMonitoringGraphData(craftInStorage);

            List<VGLogEntry> result = returnResult.ParamsReturn.Get<List<VGLogEntry>>(VGCraftFinderParamType.VGEventLogEntries);
            // The count is read from its own key rather than from the list length, so it can stand
            // for the full match count while the list holds one page.
            int totalCountTmp = returnResult.ParamsReturn.Get<int>(VGCraftFinderParamType.Count);

            totalCount = totalCountTmp;

            return TransformList(result);
        }

        /// <summary>
        /// Registers a custom event id with its description through the AddCustomVGEventId
        /// event-log action and returns the VGEventId that the action puts in ParamsReturn under
        /// the VGEventId key.
        /// </summary>
        public VGEventId AddCustomVGEventId(int eventId, string description)
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            finderParams.Set(VGCraftFinderSubParams.GetEventId(eventId));
            finderParams.Set(VGCraftFinderSubParams.GetDescription(description));

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null;
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.AddCustomVGEventId, finderParams);

            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);

            VGEventId vgEventReturn = returnResult.ParamsReturn.Get<VGEventId>(VGCraftFinderParamType.VGEventId);

            return vgEventReturn;
        }

        /// <summary>
        /// Sends the whole VGEventId object, not just its number, to the DeleteCustomVGEventId
        /// action; nothing is read back from the result.
        /// </summary>
        public void DeleteCustomVGEventId(VGEventId eventId)
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            finderParams.Set(VGCraftFinderSubParams.GetVGEventId(eventId)); 

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null;
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.DeleteCustomVGEventId, finderParams);

            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);
            
        }

        /// <summary>
        /// Runs the ResetVGEventId event-log action for the given event id; like delete and update,
        /// it returns nothing to the caller.
        /// </summary>
        public void ResetVGEventId(VGEventId eventId)
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            finderParams.Set(VGCraftFinderSubParams.GetVGEventId(eventId));

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null;
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.ResetVGEventId, finderParams);

            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);
            
        }

        /// <summary>
        /// Sends the VGEventId object to the UpdateVGEventId action, so the stored record follows
        /// whatever the caller set on that object.
        /// </summary>
        public void UpdateVGEventId(VGEventId eventId)
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);

            finderParams.Set(VGCraftFinderSubParams.GetVGEventId(eventId));

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null;
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.UpdateVGEventId, finderParams);

            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);
            
        }

        /// <summary>
        /// Looks up an event id by number by loading the full list through GetAllEventIds and then
        /// searching it in memory, so each call costs one backend request. List.Find gives the
        /// first match, or the default value of VGEventId when no entry has that number.
        /// </summary>
        public VGEventId GetEventIdFromId(int eventId)
        {
            VGEventId eventTmp = GetAllEventIds().Find(
                delegate(VGEventId eventIdTmp)
                {
                    return (eventIdTmp.EventId == eventId);
                });

            return eventTmp;
        }

        /// <summary>
        /// Loads every event id, predefined and custom alike, through the GetAllEventIds action;
        /// the request carries no filter and the list is read from ParamsReturn under the
        /// VGEventIds key.
        /// </summary>
        public List<VGEventId> GetAllEventIds()
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null;
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.GetAllEventIds, finderParams);

            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);

            List<VGEventId> vgEventReturn = returnResult.ParamsReturn.Get<List<VGEventId>>(VGCraftFinderParamType.VGEventIds);

            return vgEventReturn;
        }

        /// <summary>
        /// Filters the full event-id list in memory, keeping entries with IsPredefined set; each
        /// call fetches the list anew.
        /// </summary>
        public List<VGEventId> GetAllPredefinedEventIds()
        {
            List<VGEventId> list = GetAllEventIds();

            return list.FindAll(delegate(VGEventId eventId)
            {
                return eventId.IsPredefined;
            });
        }

        /// <summary>
        /// Complement of the predefined filter: keeps entries whose IsPredefined is false, so the
        /// two results together cover the whole list from GetAllEventIds.
        /// </summary>
        public List<VGEventId> GetAllCustomEventIds()
        {
            List<VGEventId> list = GetAllEventIds();

            return list.FindAll(delegate(VGEventId eventId)
            {
                return !eventId.IsPredefined;
            });
        }

        /// <summary>
        /// Forwards with DateTime.MinValue as the cut-off date to the application-scoped cleaner
        /// below.
        /// </summary>
        public void ClearLog(VGApplication app)
        {
            VGArgumentValidation.CheckForNullReference(app, "app");
            ClearLog(app, DateTime.MinValue);
        }

        public void ClearLog(VGApplication app, DateTime olderThan)
        {
            VGArgumentValidation.CheckForNullReference(app, "app");
            // The ApplicationByAppId cleaner is selected, so the request carries both the cut-off
            // date and the application id.
            VGCraftFinderParams<VGEventLogCleaner> finderParams = new VGCraftFinderParams<VGEventLogCleaner>(VGEventLogCleaner.ApplicationByAppId);
            finderParams.Set(VGCraftFinderSubParams.GetDate(olderThan));
            finderParams.Set(VGCraftFinderSubParams.GetApplicationId(app.ApplicationId));
            _runtime.CraftSystem.ClearLog(finderParams);
        }

        /// <summary>
        /// Uses the Default cleaner with only the cut-off date, so no application id is sent and
        /// the request is not scoped to one application.
        /// </summary>
        public void ClearLog(DateTime olderThan)
        {
            VGCraftFinderParams<VGEventLogCleaner> finderParams = new VGCraftFinderParams<VGEventLogCleaner>(VGEventLogCleaner.Default);
            finderParams.Set(VGCraftFinderSubParams.GetDate(olderThan));
            _runtime.CraftSystem.ClearLog(finderParams);
        }

        /// <summary>
        /// Resolves the user recorded in an entry's UserAffected variable. It returns null when the
        /// entry has no log data, when the variable key is absent, when the stored value is empty,
        /// or in the case described below. Otherwise it looks the user up by id through the
        /// runtime's membership.
        /// </summary>
        public VGMembershipUser GetUserAffected(VGEventLog logEntry)
        {
            // The key test uses the lower-case name of the enum value, UserAffected becoming
            // "useraffected", so it relies on the variables dictionary being keyed in lower case.
            if (logEntry.LogData == null || !logEntry.LogData.Variables.ContainsKey(VGEventLogVariableName.UserAffected.ToString().ToLower()))
                return null;
            VGIEventLogVariable userLog = logEntry.LogData.GetVariable(VGEventLogVariableName.UserAffected);

            // An entry without a UserAffected variable of type VGEventLogVariable gives null.
            if (!(userLog is VGEventLogVariable))
                return null;
            string userId = ((VGEventLogVariable)userLog).Value;
            if (string.IsNullOrEmpty(userId))
                return null;

            // The string value is passed as given to GetUserById; the result is whatever that
            // lookup returns for the id.
            return _runtime.Membership.GetUserById(userId);

        }

        /// <summary>
        /// Reads one profile attribute, by property name, from the EntityProfileAttributes variable
        /// of an entry. When the entry has no log data, or that variable is not a
        /// VGAttributeEventLogVariable, it returns default(T) passed through CastValue&lt;T&gt;.
        /// </summary>
        public T GetAttributeValue<T>(VGEventLog logEntry, string propertyName)
        {
            if (logEntry.LogData == null)
                return CommonProfileAttribute.VGProfileValue.VGCommonProfileValue.CastValue<T>(default(T));

            VGIEventLogVariable userLog = logEntry.LogData.GetVariable(VGEventLogVariableName.EntityProfileAttributes);

            if (!(userLog is VGAttributeEventLogVariable))
            {
                return CommonProfileAttribute.VGProfileValue.VGCommonProfileValue.CastValue<T>(default(T));
            }

            VGAttributeEventLogVariable valueAttributes = (VGAttributeEventLogVariable)userLog;

            // The cast is needed because GetVariable returns the interface type, and GetValue<T>
            // exists only on the attribute variable class.
            return valueAttributes.GetValue<T>(propertyName);
        }

        /// <summary>
        /// Runs the OptimizeLogSchema event-log action with an empty Custom params object; the
        /// action's result is not read.
        /// </summary>
        public void OptimizeLogSchema()
        {
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);

            VGCraftCustomAction<VGCraftCustomEventLog> craftInStorage = null; 
            craftInStorage = new VGCraftCustomAction<VGCraftCustomEventLog>(VGCraftCustomEventLog.OptimizeLogSchema, finderParams); 
            VGICraftCustomAction<VGCraftCustomEventLog> returnResult = _runtime.CraftSystem.MakeCustomActionEventLog(craftInStorage);
        }


    }


}
