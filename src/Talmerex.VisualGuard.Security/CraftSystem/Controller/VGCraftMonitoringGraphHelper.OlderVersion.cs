/*
 * Builds monitoring chart data for the craft controller and answers drill-down requests for the
 * log entries behind a single chart point. MakeMonitoringCustomAction checks monitoring access and
 * then dispatches on the action type to one of three graph builders or to the drill-down. Each
 * handler reads its inputs from action.ParamsEntry, throws VGInvalidOperationException when one is
 * missing, and writes its result into action.ParamsReturn before returning the same action. The
 * graph builders query monitoring entries through the controller's repository connection, shift
 * their timestamps back by the client time difference and count them into time buckets. Every
 * point they make carries an information object holding the bucket's window and filters. The
 * drill-down reads that object back, adds the time difference again and runs a paged event log
 * query with the same filters.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Token;
using VGGraphDataPoint = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using VGGraphDataPointInformation = Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint.VGGraphDataPointInformation;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// This class generate the monitor graph
    /// </summary>
    internal class VGCraftMonitoringGraphHelper
    {
        /// <summary>
        /// Upper bound, in whole days of the end-minus-start span, for an Hourly historical graph.
        /// The check reads TimeSpan.Days, so a span of 3 days and 23 hours still passes, while a
        /// span of 4 days is refused.
        /// </summary>
        private const int MaxDaysForHourlyGraph = 3;
        /// <summary>
        /// Controller whose Administration, Connection and EventLogHelper supply the access check,
        /// the repository queries and the event id catalogue for every method here. It is set once
        /// in the constructor and not replaced afterwards.
        /// </summary>
        private VGCraftController _controller;
        internal VGCraftMonitoringGraphHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        /// <summary>
        /// Entry point for every monitoring graph action. The access check runs before any
        /// parameter is read or any query is made, so whatever it enforces applies to all four
        /// action types alike.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> MakeMonitoringCustomAction(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            Controller.Administration.CheckCanAccessMonitoringFeature();
            var traceTitle = "<VGCraftController>GetMonitoringGraphData -> {0}";
            // The trace label carries the action type. The using block disposes the tracer when
            // the chosen handler returns or throws, so the traced span covers the whole handler.
            using (new VGTimeTracer(string.Format(traceTitle, action.ActionType.ToString())))
            {
                switch (action.ActionType)
                {
                    case VGCraftCustomMonitoringGraphCustomAction.HistoricalData:
                        return this.GetHistoricalDataMonitoringGraph(action);
                    case VGCraftCustomMonitoringGraphCustomAction.AttendanceHours:
                        return this.GetAttendanceHoursMonitoringGraph(action);
                    case VGCraftCustomMonitoringGraphCustomAction.RealTime:
                        return this.GetRealTimeMonitoringGraph(action);
                    case VGCraftCustomMonitoringGraphCustomAction.GetEventLogsFromDataPoint:
                        return this.GetEventLogsFromDataPoint(action);
                    // Any action type outside the four handled ones is refused rather than being
                    // returned unchanged.
                    default:
                        throw new VGInvalidOperationException("Not supported");
                }
            }
        }

        #region event logs on the basis of a datapoint

        /// <summary>
        /// Get the all event Logs for a datapoint based on its datapointinformation object that is stored
        /// in it.. 
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetEventLogsFromDataPoint(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            // All eight parameters must be present before any is read. The order of these checks
            // decides which message a caller sees when several are missing at once.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGraphDataPoint))
            {
                throw new VGInvalidOperationException("VGGraphDataPoint not found");
            }
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.StartDate))
            {
                throw new VGInvalidOperationException("StartDate not found");
            }
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.EndDate))
            {
                throw new VGInvalidOperationException("EndDate not found");
            }
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGTimeDiff))
            {
                throw new VGInvalidOperationException("parameter - time difference between storage and client not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.PageIndex))
            {
                throw new VGInvalidOperationException("parameter - PageIndex not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.PageSize))
            {
                throw new VGInvalidOperationException("parameter - PageSize not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGEventLogSortBy))
            {
                throw new VGInvalidOperationException("parameter - VGEventLogSortBy not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGSortOrder))
            {
                throw new VGInvalidOperationException("parameter - VGSortOrder not found");
            }

            // Paging, sort settings and the offset are read before the point is validated, so a
            // missing point is reported only after all presence checks pass.
            var dataPt = action.ParamsEntry.Get<VGGraphDataPoint.VGIGraphDataPoint>(VGCraftFinderParamType.VGGraphDataPoint);
            var pageIndex = action.ParamsEntry.Get<int>(VGCraftFinderParamType.PageIndex);
            var pageSize = action.ParamsEntry.Get<int>(VGCraftFinderParamType.PageSize);
            var sortEventLogsBy = action.ParamsEntry.Get<VGEventLogSortByColumnType>(VGCraftFinderParamType.VGEventLogSortBy);
            var sortOrder = action.ParamsEntry.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);
            var timediff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            // Only the hours, minutes and seconds of the client offset are kept, so days and
            // fractions of a second are dropped; e.g. 1.02:30:00 becomes 02:30:00. A negative
            // offset keeps its sign, because every component of a negative TimeSpan is negative.
            var timeDiffSpan = new TimeSpan(timediff.Hours, timediff.Minutes, timediff.Seconds);
            if (dataPt == null)
            {
                throw new VGInvalidOperationException("datapoint is null");
            }
            // Only points that implement the detail interface carry the DataPointInformation
            // needed to rebuild the query. Any other point is refused here.
            if (!(dataPt is VGGraphDataPoint.VGIGraphDataPointDetail))
            {
                throw new VGInvalidOperationException("datapoint does not contain valid dataPointInformation");
            }

            var dataPointDetail = (VGGraphDataPoint.VGIGraphDataPointDetail)dataPt;
            if (dataPointDetail == null)
            {
                throw new VGInvalidOperationException("datapoint does not contain valid dataPointInformation");
            }
            var dataPtInfo = dataPointDetail.DataPointInformation;
            if (dataPtInfo == null)
            {
                throw new VGInvalidOperationException("dataPtInfo.DataPointInformation is null ! ");
            }

            var dpEntries = new VGCraftList<VGLogEntry>();

            // Paging and sort settings go in first. The date and filter settings below may later
            // overwrite the dates set from the parameters.
            var eventLogArgs = new VGEventLogArgs();
            eventLogArgs.SetPageIndex(pageIndex);
            eventLogArgs.SetPageSize(pageSize);
            eventLogArgs.SetSortOrder(sortOrder);
            eventLogArgs.SetSortBy(sortEventLogsBy);


            var startDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            // DateTime.MinValue as start and DateTime.MaxValue as end mean an open end. Such a
            // bound is neither shifted nor sent, which also avoids the exception that DateTime
            // addition throws when it leaves the representable range.
            if (startDate != DateTime.MinValue)
            {
                startDate += timeDiffSpan;
                eventLogArgs.SetStartDate(startDate);
            }

            var endDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            if (endDate != DateTime.MaxValue)
            {
                endDate += timeDiffSpan;
                eventLogArgs.SetEndDate(endDate);
            }

            // For historical points, the query window is the overlap of the requested range with
            // the point's bucket, both moved forward by the offset. This undoes the subtraction
            // applied when the buckets were built. Example: requested 08:00–20:00, bucket
            // 09:00–09:59:59, offset +2h give 10:00–22:00 and 11:00–11:59:59, so the window is
            // 11:00–11:59:59. An open start left at MinValue always loses to the bucket start.
            if (dataPtInfo is VGGraphDataPointInformation.VGHistoricalGraphDataPointInformation)
            {
                var hstrlDpInfo = (VGGraphDataPointInformation.VGHistoricalGraphDataPointInformation)dataPtInfo;
                var dpinfo = hstrlDpInfo;
                var dpStartTime = dpinfo.StartTime;
                var dpEndTime = dpinfo.EndTime;
                var dpEventLogId = hstrlDpInfo.EventId;

                dpStartTime += timeDiffSpan;
                dpEndTime += timeDiffSpan;

                if (dpStartTime > startDate)
                {
                    startDate = dpStartTime;
                }
                if (dpEndTime < endDate)
                {
                    endDate = dpEndTime;
                }
                // Both ends are set again unconditionally. The overlap may have moved either end,
                // and an open end skipped above still needs the bucket's bound.
                eventLogArgs.SetStartDate(startDate);
                eventLogArgs.SetEndDate(endDate);

                // An event id of zero or less, an empty AppId and a null or empty UserId each mean
                // no filter, so those settings are left unset.
                if (dpEventLogId > 0)
                {
                    eventLogArgs.SetEventId(dpEventLogId);
                }
                if (hstrlDpInfo.AppId != Guid.Empty)
                {
                    eventLogArgs.SetApplicationId(hstrlDpInfo.AppId);
                }

                if (!string.IsNullOrEmpty(hstrlDpInfo.UserId))
                {
                    eventLogArgs.SetUserId(hstrlDpInfo.UserId);
                }
            }
            else if (dataPtInfo is VGGraphDataPointInformation.VGAttendanceGraphDataPointInformation)
            {
                // Attendance points hold a time of day rather than a date. The hour window is
                // shifted by the offset, wrapped into 0–24h and sent as a time-of-day filter,
                // while any date range set above from the StartDate and EndDate parameters stays
                // in place.
                var attendDpInfo = (VGGraphDataPointInformation.VGAttendanceGraphDataPointInformation)dataPtInfo;
                // Rebuilding from hours, minutes and seconds drops any day component of the stored
                // spans before the offset is applied.
                var dpStartTime = new TimeSpan(attendDpInfo.StartTimeSpan.Hours, attendDpInfo.StartTimeSpan.Minutes, attendDpInfo.StartTimeSpan.Seconds);
                var dpEndTime = new TimeSpan(attendDpInfo.EndTimeTimeSpan.Hours, attendDpInfo.EndTimeTimeSpan.Minutes, attendDpInfo.EndTimeTimeSpan.Seconds);
                var dpEventLogId = attendDpInfo.EventId;

                dpStartTime = dpStartTime.Add(timeDiffSpan);
                // A negative offset can push an early hour below midnight. It is wrapped to the
                // previous evening, e.g. 01:00:00 with a -3h offset gives -02:00:00, which becomes
                // 22:00:00. A result of 24 hours or more is likewise wrapped back into the day.
                if (dpStartTime.TotalHours < 0)
                {
                    dpStartTime = dpStartTime.Add(new TimeSpan(24, 0, 0));
                }
                else if (dpStartTime.TotalHours >= 24)
                {
                    dpStartTime = dpStartTime.Subtract(new TimeSpan(24, 0, 0));
                }
                // The end is wrapped on its own, so it can come out earlier than the start.
                // Example: bucket 22:00–22:59:59 with offset +1:30 gives start 23:30 and end
                // 24:29:59, which wraps to 00:29:59.
                dpEndTime = dpEndTime.Add(timeDiffSpan);
                if (dpEndTime.TotalHours < 0)
                {
                    dpEndTime = dpEndTime.Add(new TimeSpan(24, 0, 0));
                }
                else if (dpEndTime.TotalHours >= 24)
                {
                    dpEndTime = dpEndTime.Subtract(new TimeSpan(24, 0, 0));
                }
                eventLogArgs.SetStartTimespan(dpStartTime);
                eventLogArgs.SetEndTimespan(dpEndTime);

                if (dpEventLogId > 0)
                {
                    eventLogArgs.SetEventId(dpEventLogId);
                }
                if (attendDpInfo.AppId != Guid.Empty)
                {
                    eventLogArgs.SetApplicationId(attendDpInfo.AppId);
                }

                if (!string.IsNullOrEmpty(attendDpInfo.UserId))
                {
                    eventLogArgs.SetUserId(attendDpInfo.UserId);
                }
            }
            else if (dataPtInfo is VGGraphDataPointInformation.VGRealTimeGraphDataPointInformation)
            {
              // For real-time points, the point's own window, moved forward by the offset,
              // replaces the requested dates outright instead of being intersected with them.
              var realTimeDpInfo = (VGGraphDataPointInformation.VGRealTimeGraphDataPointInformation)dataPtInfo;

                var dpStartTime = realTimeDpInfo.StartTime;
                var dpEndTime = realTimeDpInfo.EndTime;
                var dpEventLogId = realTimeDpInfo.EventId;
                
                dpStartTime = dpStartTime.Add(timeDiffSpan);
                dpEndTime = dpEndTime.Add(timeDiffSpan);

                
                eventLogArgs.SetStartDate(dpStartTime);
                eventLogArgs.SetEndDate(dpEndTime);
                
                if (dpEventLogId > 0)
                {
                    eventLogArgs.SetEventId(dpEventLogId);
                }
                if (realTimeDpInfo.AppId != Guid.Empty)
                {
                    eventLogArgs.SetApplicationId(realTimeDpInfo.AppId);
                }
                if (!string.IsNullOrEmpty(realTimeDpInfo.UserId))
                {
                    eventLogArgs.SetUserId(realTimeDpInfo.UserId);
                }
                
            }
            // Runs the paged, sorted query. The page of entries and the list's TotalRecords value
            // are returned as two separate results on the same action.
            dpEntries = Controller.Connection.FindLogEvents(eventLogArgs);
                        var totalRecords = dpEntries.TotalRecords;
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventLogEntries(dpEntries));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetCount(totalRecords));

            return action;
        }

        #endregion

        #region graph helper methods

        /// <summary>
        /// Gets the historical data graph.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>containing customactiontype GraphData</returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetHistoricalDataMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            // Five parameters are required. Paging and sort parameters play no part in building
            // the graph.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.StartDate))
            {
                throw new VGInvalidOperationException("startdate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.EndDate))
            {
                throw new VGInvalidOperationException("enddate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGTimeDiff))
            {
                throw new VGInvalidOperationException("parameter - time difference between storage and client not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGraphDurationType))
            {
                throw new VGInvalidOperationException("VGGraphDuration type parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGraphSeriesTypesList))
            {
                throw new VGInvalidOperationException("VGGraphSeriesTypesList parameter not found");
            }
            

            var startDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            var endDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            var timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            // As in the drill-down, only the hours, minutes and seconds of the offset are kept.
            var timeDiffSpan = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);
            var durationType = action.ParamsEntry.Get<VGGraphDurationTypes>(VGCraftFinderParamType.VGGraphDurationType);
            var lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);


            // An equal start and end is refused as well, so every graph covers a positive span.
            if (endDate <= startDate)
            {
                throw new VGInvalidOperationException("EndTime can not be less than or equal to StartTime");
            }

            var timeDiffBetweenStartAndEndDate = endDate.Subtract(startDate);

            // The limit is checked on the raw span before the bucketing widens both ends to whole
            // days. An accepted request can therefore cover up to five calendar days: start 23:00
            // on day D and end 22:59 on day D+4 give Days = 3, which yields 120 hourly points.
            if (durationType == VGGraphDurationTypes.Hourly && timeDiffBetweenStartAndEndDate.Days > MaxDaysForHourlyGraph)
            {
                throw new VGInvalidOperationException(string.Format("For Hourly Graph, you can get maximum {0} days data, startTime and EndTime does not correspond to it", MaxDaysForHourlyGraph.ToString()));
            }
            // The chart title includes the duration type name; the axis labels are fixed.
            var monitoringGraphInformation = new VGMonitoringGraphInformation(string.Format("Historical Chart ({0})", durationType.ToString()), "DateTime", "No. of Occurrences");

            // The event id catalogue is fetched once and shared by all series. It only supplies
            // series titles.
            var lstEventIDs = this.GetAllEventIds();
            // Builds one graph per requested series, in request order. A series whose event id is
            // not in the catalogue keeps an empty title.
            foreach (var graphSeries in lstSeries)
            {
                var title = string.Empty;
                List<VGGraphDataPoint.VGIGraphDataPoint> lstGraphDataPoints = this.GetVGGraphDataPoints_HistoricalData(startDate, endDate, timeDiffSpan, durationType, graphSeries, lstEventIDs, out title);
                VGIGraph graph = new VGGraph(title, graphSeries, lstGraphDataPoints);
                monitoringGraphInformation.AddGraphObject(graph);
            }
            
            // The caller reads the assembled graph information back from the same action object it
            // passed in.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monitoringGraphInformation));

            return action;
        }

        /// <summary>
        /// Gets the attendance hours monitoring graph.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>containing customactiontype GraphData</returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>
            GetAttendanceHoursMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            // Four parameters are required and no duration type is read. Every series always
            // yields 24 hour-of-day points, whatever the length of the range.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.StartDate))
            {
                throw new VGInvalidOperationException("startdate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.EndDate))
            {
                throw new VGInvalidOperationException("enddate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGTimeDiff))
            {
                throw new VGInvalidOperationException("time difference between storage and client not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGraphSeriesTypesList))
            {
                throw new VGInvalidOperationException("VGGraphSeriesTypesList parameter not found");
            }
            

            var startDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            var endDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            var timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            var timeDiffSpan = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);

            var lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);

            if (endDate <= startDate)
            {
                throw new VGInvalidOperationException("EndTime must be greater than StartTime");
            }

            // Each graph's points are keyed by time of day, pooled over the whole date range.
            VGMonitoringGraphInformation monitoringGraphInformation = new VGMonitoringGraphInformation("Attendance Hours Chart", "DateTime", "No. of Occurrences");
            var lstEventIDs = this.GetAllEventIds();
            foreach (var graphSeries in lstSeries)
            {
                var title = string.Empty;
                List<VGGraphDataPoint.VGIGraphDataPoint> lstGraphDataPoints = this.GetVGGraphDataPoints_AttendanceHours(startDate, endDate, timeDiffSpan, graphSeries, lstEventIDs, out title);
                VGIGraph graph = new VGGraph(title, graphSeries, lstGraphDataPoints);
                monitoringGraphInformation.AddGraphObject(graph);
            }

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monitoringGraphInformation));

            return action;
        }

        /// <summary>
        /// Gets the real time monitoring graph.
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns>containing customactiontype GraphData</returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>
            GetRealTimeMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            // Five parameters are required here, including the monitoring graph type, whose
            // presence is checked as strictly as the others.
            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.StartDate))
            {
                throw new VGInvalidOperationException("startdate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.EndDate))
            {
                throw new VGInvalidOperationException("enddate parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGTimeDiff))
            {
                throw new VGInvalidOperationException("time difference between storage and client not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGraphSeriesTypesList))
            {
                throw new VGInvalidOperationException("VGGraphSeriesTypesList parameter not found");
            }

            if (!action.ParamsEntry.HasParam(VGCraftFinderParamType.VGMonitoringGraphType))
            {
                throw new VGInvalidOperationException("VGMonitoringGraphType parameter not found");
            }

            var startDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            var endDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            var timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            var timeDiffSpan = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);

            var lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);
            action.ParamsEntry.Get<VGMonitoringGraphTypes>(VGCraftFinderParamType.VGMonitoringGraphType);

            if (endDate <= startDate)
            {
                throw new VGInvalidOperationException("EndTime can not be less than or equal to StartTime");
            }


            // Each series yields a single point that summarizes the whole window, not a series of
            // buckets.
            VGMonitoringGraphInformation monitoringGraphInformation = new VGMonitoringGraphInformation("RealTime Chart", "DateTime", "No. of Occurrences");
            var lstEventIDs = this.GetAllEventIds();
            foreach (var graphSeries in lstSeries)
            {
                var title = string.Empty;
                List<VGGraphDataPoint.VGIGraphDataPoint> lstGraphDataPoints = this.GetVGGraphDataPoints_RealTime(startDate, endDate, timeDiffSpan, graphSeries, lstEventIDs, out title);
                VGIGraph graph = new VGGraph(title, graphSeries, lstGraphDataPoints);
                monitoringGraphInformation.AddGraphObject(graph);
            }

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monitoringGraphInformation));

            return action;
        }
        #endregion

        #region graph datapoint generation methods



        /// <summary>
        /// Gets the VG graph data points_ real time.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timeDiff">The time diff.</param>
        /// <param name="graphSeries">The graph series.</param>
        /// <param name="lstEventIds">The LST event ids.</param>
        /// <param name="title">The title of the series.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_RealTime(DateTime startTime, DateTime endTime, TimeSpan timeDiff, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // Dispatches on the runtime type of the series. Each supported type adds exactly one
            // point whose window is the request window shifted back by the offset, and any other
            // type throws.
            List<VGGraphDataPoint.VGIGraphDataPoint> lstGraphDataPoints = new List<VGGraphDataPoint.VGIGraphDataPoint>();
            title = string.Empty;
            VGIRepositoryConnection conn = this.Controller.Connection;
            if (graphSeries is VGEventIdGraphSeries)
            {
                var eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;

                // The query bounds are the unshifted request dates. The offset is subtracted only
                // afterwards, for the point's stored window.
                var eventLogArgs = this.PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);

                var id = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (id != null)
                {
                    title = id.Description;
                }
                var lstMonitoringLogs = conn.FindMonitoringEntries(eventLogArgs);
                // Timestamps are shifted in place on the returned entries. Only their count is
                // used afterwards.
                lstMonitoringLogs.ForEach(x => { x.TimeStamp = x.TimeStamp - timeDiff; });

                // The window is shifted after the query, so the point stores it in the shifted
                // frame. The drill-down adds the offset back.
                startTime -= timeDiff;
                endTime -= timeDiff;

                var dataPoint = this.CreateRealTimeGraphDataPoint(startTime, endTime, eventIdGraphSeries, lstMonitoringLogs.Count);
                lstGraphDataPoints.Add(dataPoint);
            }
            else if (graphSeries is VGActiveTokenGraphSeries)
            {
                var tokenSeries = (VGActiveTokenGraphSeries)graphSeries;
                // All tokens are loaded and then filtered in memory. A token counts when it was
                // created at or before the unshifted end, with no lower bound. The AppId and
                // UserId filters apply only when set, and user ids are compared after lowercasing
                // both sides.
                var lstTokens = conn.GetAllVGTokens();

                lstTokens = lstTokens.FindAll(x => x.CreatedDateTime <= endTime);

                if (tokenSeries.AppId != Guid.Empty)
                {
                    lstTokens = lstTokens.FindAll(x => x.AppId == tokenSeries.AppId);
                }

                if (!string.IsNullOrEmpty(tokenSeries.UserId))
                {
                    lstTokens = lstTokens.FindAll(x => x.UserId.ToLower() == tokenSeries.UserId.ToLower());
                }

                int count = lstTokens.Count;

                title = "Active Connections";

                startTime -= timeDiff;
                endTime -= timeDiff;

                // Passing no event series leaves the point without event, app or user filters. A
                // drill-down on it is then bounded only by its window.
                var dataPoint = this.CreateRealTimeGraphDataPoint(startTime, endTime, null, count);
                lstGraphDataPoints.Add(dataPoint);
            }
            else if (graphSeries is VGActiveWorkflowInstanceSeries)
            {
                // Requests workflow instances with arguments 0 and Int32.MaxValue and counts what
                // comes back. No filter by window, app or user is applied to this count.
                var workflowInstances = conn.GetAllWorkFlowProcessInstances(0, Int32.MaxValue);

                var count = workflowInstances.Count;
                startTime -= timeDiff;
                endTime -= timeDiff;

                title = "Active Workflow Process Instances";

                var dataPoint = this.CreateRealTimeGraphDataPoint(startTime, endTime, null, count);
                lstGraphDataPoints.Add(dataPoint);
            }
            else
            {
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));
            }
            return lstGraphDataPoints;
        }

        /// <summary>
        /// Creates a new datapoint
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="eventIdgraphSeries"></param>
        /// <param name="count"></param>
        /// <returns> datapoint </returns>
        private VGGraphDataPoint.VGGraphDataPoint<DateTime, long> CreateRealTimeGraphDataPoint(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdgraphSeries, int count)
        {
            // The X value is the window start and the Y value is the count, widened to long. The
            // information object keeps the window and only the filters that are set (positive
            // event id, non-empty user, non-empty app), which are the same tests the drill-down
            // uses to decide which filters to send.
            VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long> dataPointDetail = new VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long>(startTime, count);

            var realTimeDataPointInformation = new VGGraphDataPointInformation.VGRealTimeGraphDataPointInformation();
            realTimeDataPointInformation.StartTime = startTime;
            realTimeDataPointInformation.EndTime = endTime;
            if (eventIdgraphSeries != null)
            {
                if (eventIdgraphSeries.EventId > 0)
                {
                    realTimeDataPointInformation.EventId = eventIdgraphSeries.EventId;
                }
                if (!string.IsNullOrEmpty(eventIdgraphSeries.UserId))
                {
                    realTimeDataPointInformation.UserId = eventIdgraphSeries.UserId;
                }
                if (eventIdgraphSeries.AppId != Guid.Empty)
                {
                    realTimeDataPointInformation.AppId = eventIdgraphSeries.AppId;
                }
            }
            dataPointDetail.DataPointInformation = realTimeDataPointInformation;

            return dataPointDetail;
        }


        /// <summary>
        /// Gets the VG graph data points_ historical data.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timeDiff"> </param>
        /// <param name="durationType">The duration type.</param>
        /// <param name="graphSeries">The graph series.</param>
        /// <param name="lstEventIds">The LST event ids.</param>
        /// <param name="title">The title of the series.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_HistoricalData(DateTime startTime, DateTime endTime, TimeSpan timeDiff, VGGraphDurationTypes durationType, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // Starts as null, but every path below either assigns it or throws, so null is never
            // returned.
            List<VGGraphDataPoint.VGIGraphDataPoint> lstGraphDataPoints = null;
            title = string.Empty;
            if (graphSeries is VGEventIdGraphSeries)
            {
                var eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;
                var id = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (id != null)
                {
                    title = id.Description;
                }
                // The query uses the unshifted bounds and the entries are shifted afterwards. The
                // buckets below therefore use unshifted boundaries against shifted timestamps.
                var eventLogArgs = this.PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);
                var monitoringLogs = Controller.Connection.FindMonitoringEntries(eventLogArgs);
                monitoringLogs.ForEach(X => { X.TimeStamp = X.TimeStamp - timeDiff; });
                // The duration type chooses the bucket width. Any value other than Hourly, Daily
                // or Monthly is refused.
                switch (durationType)
                {
                    case VGGraphDurationTypes.Hourly:
                        lstGraphDataPoints = this.GetVGGraphDataPoints_Hourly_HistoricalData(startTime,
                                                                                             endTime,
                                                                                             eventIdGraphSeries,
                                                                                             monitoringLogs);
                        break;

                    case VGGraphDurationTypes.Daily:
                        lstGraphDataPoints = this.GetVGGraphDataPoints_Daily_HistoricalData(startTime,
                                                                                            endTime,
                                                                                            eventIdGraphSeries,
                                                                                            monitoringLogs);
                        break;

                    case VGGraphDurationTypes.Monthly:
                        lstGraphDataPoints = this.GetVGGraphDataPoints_Monthly_HistoricalData(startTime,
                                                                                              endTime,
                                                                                              eventIdGraphSeries,
                                                                                              monitoringLogs);
                        break;

                    default:
                        throw new VGInvalidOperationException("Not supported");
                }
            }
            else
            {
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));
            }

            return lstGraphDataPoints;
        }

        /// <summary>
        /// Gets the VG graph data points_ hourly_ historical data.
        /// </summary>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_Hourly_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            // Widens the range to whole days and walks it in one-hour blocks. Example: start on
            // day D at 10:15 and end on day D+2 at 08:00 become D 00:00 to D+2 23:59:59, which
            // gives 72 points.
            List<VGGraphDataPoint.VGIGraphDataPoint> result = new List<VGGraphDataPoint.VGIGraphDataPoint>();
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);
            DateTime lStartBlock = startTime;
            DateTime lEndBlock = lStartBlock.AddMinutes(59).AddSeconds(59);
            while (lStartBlock < endTime)
            {
                // Counting uses a half-open hour, so an entry exactly on a boundary falls in the
                // later block. lEndBlock, the start plus 59:59, is only recorded in the point's
                // information.
                var _watch = monitoringLogs.FindAll(x => x.TimeStamp >= lStartBlock && x.TimeStamp < lStartBlock.AddHours(1));
                var dataPoint = this.CreateHistoricalGraphDataPoint(lStartBlock, lEndBlock, eventIdGraphSeries, _watch.Count);

                result.Add(dataPoint);
                lStartBlock = lStartBlock.AddHours(1);
                lEndBlock = lEndBlock.AddHours(1);
            }
            return result;
        }


        /// <summary>
        /// Gets the VG graph data points_ daily_ historical data.
        /// </summary>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_Daily_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            // Widens the range to whole days and makes one point per calendar day. Example: day D
            // at 15:00 to day D+6 at 09:00 gives 7 points, each recorded as 00:00–23:59:59.
            List<VGGraphDataPoint.VGIGraphDataPoint> result = new List<VGGraphDataPoint.VGIGraphDataPoint>();

            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);

            DateTime lStartBlock = startTime;
            DateTime lEndBlock = lStartBlock.AddHours(23).AddMinutes(59).AddSeconds(59);
            while (lStartBlock < endTime)
            {
                // The half-open day range still counts an entry in the last fraction of a second
                // before midnight, even though the recorded end is 23:59:59.
                var _watch = monitoringLogs.FindAll(x => x.TimeStamp >= lStartBlock && x.TimeStamp < lStartBlock.AddDays(1));

                var dataPoint = this.CreateHistoricalGraphDataPoint(lStartBlock, lEndBlock, eventIdGraphSeries, _watch.Count);

                result.Add(dataPoint);
                lStartBlock = lStartBlock.AddDays(1);
                lEndBlock = lEndBlock.AddDays(1);
            }
            return result;
        }

        /// <summary>
        /// Gets the VG graph data points_ monthly_ historical data.
        /// </summary>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_Monthly_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            // Widens the range to whole months, from the first of the start month to the last
            // second of the end month. DaysInMonth finds that last day whether the month has 28,
            // 29, 30 or 31 days.
            List<VGGraphDataPoint.VGIGraphDataPoint> result = new List<VGGraphDataPoint.VGIGraphDataPoint>();

            startTime = new DateTime(startTime.Year, startTime.Month, 1, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, DateTime.DaysInMonth(endTime.Year, endTime.Month), 23, 59, 59);

            DateTime lStartBlock = startTime;
            // One month ahead minus one second is the last second of the block's month, whatever
            // its length.
            DateTime lEndBlock = lStartBlock.AddMonths(1).AddSeconds(-1);

            while (lStartBlock < endTime)
            {
                var _watch = monitoringLogs.FindAll(x => x.TimeStamp >= lStartBlock && x.TimeStamp < lStartBlock.AddMonths(1));

                var dataPoint = this.CreateHistoricalGraphDataPoint(lStartBlock, lEndBlock, eventIdGraphSeries, _watch.Count);

                result.Add(dataPoint);
                lStartBlock = lStartBlock.AddMonths(1);
                // The end is recomputed from the new block start instead of adding a month to the
                // old end. Adding a month to the last second of a 30-day month would land on day
                // 30 of a following 31-day month, a day short.
                lEndBlock = lStartBlock.AddMonths(1).AddSeconds(-1);
            }

            return result;
        }

        /// <summary>
        /// Creates a new datapoint instance for historicaldata
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="eventIdgraphSeries"></param>
        /// <param name="count"></param>
        /// <returns> data point</returns>
        private VGGraphDataPoint.VGGraphDataPoint<DateTime, long> CreateHistoricalGraphDataPoint(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdgraphSeries, int count)
        {
            // Mirrors the real-time point builder but attaches historical information. The
            // drill-down intersects that information with the requested range instead of replacing
            // the range with it.
            VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long> dataPoint = new VGGraphDataPoint.VGGraphDataPointDetail<DateTime, long>(startTime, count);
            var info = new VGGraphDataPointInformation.VGHistoricalGraphDataPointInformation();
            info.StartTime = startTime;
            info.EndTime = endTime;
            if (eventIdgraphSeries != null)
            {
                if (eventIdgraphSeries.EventId > 0)
                {
                    info.EventId = eventIdgraphSeries.EventId;
                }
                if (!string.IsNullOrEmpty(eventIdgraphSeries.UserId))
                {
                    info.UserId = eventIdgraphSeries.UserId;
                }
                if (eventIdgraphSeries.AppId != Guid.Empty)
                {
                    info.AppId = eventIdgraphSeries.AppId;
                }
            }
            dataPoint.DataPointInformation = info;

            return dataPoint;
        }

        /// <summary>
        /// Gets the VG graph data points_ attendance hours.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timediff"> </param>
        /// <param name="graphSeries">The graph series.</param>
        /// <param name="lstEventIds">The LST event ids.</param>
        /// <param name="title">The title of the series.</param>
        /// <returns>collection of datapoints</returns>
        private List<VGGraphDataPoint.VGIGraphDataPoint> GetVGGraphDataPoints_AttendanceHours(DateTime startTime, DateTime endTime, TimeSpan timediff, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // Only event id series are supported; any other type throws.
            List<VGGraphDataPoint.VGIGraphDataPoint> result = new List<VGGraphDataPoint.VGIGraphDataPoint>();
            title = string.Empty;
            if (graphSeries is VGEventIdGraphSeries)
            {
                var eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;
                var eventLogArgs = this.PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);
                var id = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (id != null)
                {
                    title = id.Description;
                }
                var monitoringLogs = Controller.Connection.FindMonitoringEntries(eventLogArgs);
                monitoringLogs.ForEach(x => { x.TimeStamp = x.TimeStamp - timediff; });

                // Makes exactly 24 points per series, for hours 0 to 23, pooling every day in the
                // range. Example: entries at 09:10 on three different days all count toward the
                // 09:00 point.
                for (int i = 0; i < 24; i++)
                {
                    TimeSpan _newStartBlock = new TimeSpan(i, 0, 0);
                    TimeSpan _newEndBlock = _newStartBlock.Add(new TimeSpan(0, 59, 59));

                    // Buckets by TimeOfDay after the offset shift, using a half-open hour, so the
                    // 23:00 bucket takes everything up to midnight.
                    var _watch = monitoringLogs.FindAll
                        (x => x.TimeStamp.TimeOfDay >= _newStartBlock && x.TimeStamp.TimeOfDay < _newStartBlock.Add(new TimeSpan(1, 0, 0)));

                    // The X value is a TimeSpan here, unlike the DateTime X values of the
                    // historical and real-time points.
                    VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, long> dataPoint = new VGGraphDataPoint.VGGraphDataPointDetail<TimeSpan, long>(_newStartBlock, _watch.Count);

                    var attendanceInfo = new VGGraphDataPointInformation.VGAttendanceGraphDataPointInformation();
                    attendanceInfo.StartTimeSpan = _newStartBlock;
                    attendanceInfo.EndTimeTimeSpan = _newEndBlock;
                    // As in the other point builders, only filters that are set are copied into
                    // the information object.
                    if (!string.IsNullOrEmpty(eventIdGraphSeries.UserId))
                    {
                        attendanceInfo.UserId = eventIdGraphSeries.UserId;
                    }
                    if (eventIdGraphSeries.EventId > 0)
                    {
                        attendanceInfo.EventId = eventIdGraphSeries.EventId;
                    }
                    if (eventIdGraphSeries.AppId != Guid.Empty)
                    {
                        attendanceInfo.AppId = eventIdGraphSeries.AppId;
                    }
                    dataPoint.DataPointInformation = attendanceInfo;

                    result.Add(dataPoint);
                }
            }
            else
            {
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));
            }
            return result;
        }
        #endregion

        #region private helper methods

        /// <summary>
        /// Return the list of all the eventids
        /// </summary>
        /// <returns></returns>
        private List<VGEventId> GetAllEventIds()
        {
            // Delegates to the controller's event log helper. Each graph request calls it once and
            // shares the result across its series.
            return this.Controller.EventLogHelper.GetAllEventIds();
        }


        /// <summary>
        /// Preaper the eventargs
        /// </summary>
        /// <param name="eventIdGraphSeries"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        private VGEventLogArgs PrepareEventLogArgs
            (VGEventIdGraphSeries eventIdGraphSeries, DateTime startTime, DateTime endTime)
        {
            // The dates are passed through as given, with no offset shift. The event id is always
            // set, even when it is zero, unlike the drill-down, which sets only positive ids. The
            // other filters are set only when present, and a Severity of -1 means no severity
            // filter.
            var eventLogArgs = new VGEventLogArgs();

            eventLogArgs.SetStartDate(startTime);
            eventLogArgs.SetEndDate(endTime);

            eventLogArgs.SetEventId(eventIdGraphSeries.EventId);

            if (eventIdGraphSeries.AppId != Guid.Empty)
            {
                eventLogArgs.SetApplicationId(eventIdGraphSeries.AppId);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.MachineName))
            {
                eventLogArgs.SetMachineName(eventIdGraphSeries.MachineName);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.UserName))
            {
                eventLogArgs.SetUserName(eventIdGraphSeries.UserName);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.UserId))
            {
                eventLogArgs.SetUserId(eventIdGraphSeries.UserId);
            }
            if (eventIdGraphSeries.Severity != -1)
            {
                eventLogArgs.SetSeverity(eventIdGraphSeries.Severity);
            }
            return eventLogArgs;
        }

        #endregion
    }
}
