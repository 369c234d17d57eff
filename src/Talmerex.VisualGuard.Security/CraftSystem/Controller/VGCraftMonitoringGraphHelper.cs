/*
 * Turns monitoring entries from the repository into chart data for three chart kinds and fetches
 * the log entries behind one clicked point. The kinds are historical (by hour, day or month),
 * attendance (by hour of day) and real-time (one reading per series). MakeMonitoringCustomAction
 * checks monitoring access and dispatches on the action type. Each graph method checks and reads
 * its parameters from ParamsEntry, loads the event id list once, turns every requested series into
 * a VGGraph through a per-kind point builder, and stores the resulting
 * VGMonitoringGraphInformation in ParamsReturn. Point builders shift entry timestamps back by the
 * client offset before bucketing, and each point keeps an information object with its bounds and
 * filters, which GetEventLogsFromDataPoint reads back, adding the offset again, to run a paged log
 * query.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.VGGraphDataPoint;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security.Helpers;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Monitoring graph builder.
    /// Know about VGGraphDataPoint,Graph and VGGraphSeries
    /// </summary>
    internal class VGCraftMonitoringGraphHelper
    {
        /// <summary>
        /// Max no of days can be shown no on "VGGraphDurationTypes.Hourly" graph
        /// </summary>
        private const int MaxDaysForHourlyGraph = 3;

        /// <summary>
        /// controller
        /// </summary>
        private VGCraftController _controller;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="controller"></param>
        internal VGCraftMonitoringGraphHelper(VGCraftController controller)
        {
            // The controller stored here is the helper's only state: every method reaches the
            // repository connection, the access check and the event id lookup through it. No null
            // check is made, so a null controller fails only on first use.
            _controller = controller;
        }

        /// <summary>
        /// Controller
        /// </summary>
        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }
        
        /// <summary>
        /// MakeMonitoringCustomAction
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        internal VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> MakeMonitoringCustomAction(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            //check credential
            Controller.Administration.CheckCanAccessMonitoringFeature();
               
            // The trace text names the requested action type, and the tracer sits in a using block
            // so it is disposed when the chosen method returns or throws, covering the whole graph
            // build or log query.
            string traceMessage = string.Format("<VGCraftController>GetMonitoringGraphData -> {0}", action.ActionType.ToString());
            using (new VGTimeTracer(traceMessage))
            {
                // Each supported action type maps to one private method that reads its input from,
                // and writes its output to, the same action object, which is then returned; any
                // other type falls to the default branch and throws.
                switch (action.ActionType)
                {
                    case VGCraftCustomMonitoringGraphCustomAction.HistoricalData:
                        return GetHistoricalDataMonitoringGraph(action);

                    case VGCraftCustomMonitoringGraphCustomAction.AttendanceHours:
                        return GetAttendanceHoursMonitoringGraph(action);

                    case VGCraftCustomMonitoringGraphCustomAction.RealTime:
                        return GetRealTimeMonitoringGraph(action);

                    case VGCraftCustomMonitoringGraphCustomAction.GetEventLogsFromDataPoint:
                        return GetEventLogsFromDataPoint(action);

                    //default case
                    default:
                        throw new VGInvalidOperationException("Not supported");
                }
            }
        }
        #region Get Logs for from Data point

        /// <summary>
        /// Gets the event logs details from selected data point.
        /// </summary>
        /// <param name="action">The action contains following params.</param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetEventLogsFromDataPoint(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            #region read params and validate

            // Eight parameters are required here and each is checked before any is read, so the
            // first missing one is reported by name; IsDataRequired is the only optional input and
            // is read near the end.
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

            VGIGraphDataPoint dataPoint = action.ParamsEntry.Get<VGIGraphDataPoint>(VGCraftFinderParamType.VGGraphDataPoint);            
            int pageIndex = action.ParamsEntry.Get<int>(VGCraftFinderParamType.PageIndex);
            int pageSize = action.ParamsEntry.Get<int>(VGCraftFinderParamType.PageSize);
            VGEventLogSortByColumnType sortBy = action.ParamsEntry.Get<VGEventLogSortByColumnType>(VGCraftFinderParamType.VGEventLogSortBy);
            VGSortOrderType sortOrder = action.ParamsEntry.Get<VGSortOrderType>(VGCraftFinderParamType.VGSortOrder);

            TimeSpan timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            // Only the hours, minutes and seconds of the offset are kept, so whole days and
            // fractions of a second are dropped. TimeSpan components share the sign of the span,
            // so an offset of -05:30 stays -05:30, while 1.02:00 becomes 02:00. The graph methods
            // trim the offset the same way before building points.
            TimeSpan timeDiffInterval = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);

            #endregion

            //retrieve event log

            if (dataPoint == null)
                throw new VGInvalidOperationException("datapoint is null");

            // The point must expose DataPointInformation, which every point built in this helper
            // carries; a bare data point is rejected.
            if (!(dataPoint is VGIGraphDataPointDetail))
                throw new VGInvalidOperationException("datapoint does not contain valid dataPointInformation");

            VGIGraphDataPointDetail datapointDetail = (VGIGraphDataPointDetail)dataPoint;
            if (datapointDetail == null)
                throw new VGInvalidOperationException("datapoint does not contain valid dataPointInformation");

            // The runtime type of this information object decides which of the three filter
            // branches runs below; an object of any other type adds no time or event filter beyond
            // the requested dates.
            VGIGraphDataPointInformation dataPtInfo = datapointDetail.DataPointInformation;
            if (dataPtInfo == null)
                throw new VGInvalidOperationException("dataPtInfo.DataPointInformation is null ! ");


            VGCraftList<VGLogEntry> list = new VGCraftList<VGLogEntry>();
            VGEventLogArgs args = new VGEventLogArgs();
            // Paging and sorting are applied whatever kind of point was clicked.
            args.SetPageIndex(pageIndex);
            args.SetPageSize(pageSize);
            args.SetSortOrder(sortOrder);
            args.SetSortBy(sortBy);

            DateTime startDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            // DateTime.MinValue means no lower bound, so neither the offset nor the start date is
            // applied; adding a negative offset to MinValue would fall outside the DateTime range
            // and throw. Example: a start of 1 Mar 00:00 with offset +02:00 is sent as 1 Mar
            // 02:00.
            if (startDate != DateTime.MinValue)
            {
                startDate = startDate + timeDiffInterval;
                args.SetStartDate(startDate);
            }

            DateTime endDate = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            // DateTime.MaxValue likewise means no upper bound and is left unshifted and unset,
            // since adding a positive offset to it would overflow.
            if (endDate != DateTime.MaxValue)
            {
                endDate = endDate + timeDiffInterval;
                args.SetEndDate(endDate);
            }

            #region set other params

            // A historical point narrows the query to the overlap of the shifted requested range
            // and the shifted bucket. Example: a request of 1–31 Mar and a daily bucket of 10 Mar
            // 00:00–23:59:59 with offset +01:00 give 10 Mar 01:00 to 11 Mar 00:59:59. When the
            // request was unbounded, the bucket bound always wins.
            if (dataPtInfo is VGHistoricalGraphDataPointInformation)
            {
                VGHistoricalGraphDataPointInformation historicalDataPointInformation = (VGHistoricalGraphDataPointInformation)dataPtInfo;
                DateTime startTime = historicalDataPointInformation.StartTime;
                DateTime endTime = historicalDataPointInformation.EndTime;
                int eventId = historicalDataPointInformation.EventId;

                startTime = startTime + timeDiffInterval;
                endTime = endTime + timeDiffInterval;

                if (startTime > startDate)
                    startDate = startTime;

                if (endTime < endDate)
                    endDate = endTime;

                // Both dates are set again here, replacing any values set above, because either
                // may have been narrowed by the bucket.
                args.SetStartDate(startDate);
                args.SetEndDate(endDate);

                // The event id, application id and user id are added only when the point recorded
                // them, matching the conditions under which CreateHistoricalGraphDataPoint fills
                // them.
                if (eventId > 0)
                    args.SetEventId(eventId);

                if (historicalDataPointInformation.AppId != Guid.Empty)
                    args.SetApplicationId(historicalDataPointInformation.AppId);

                if (!string.IsNullOrEmpty(historicalDataPointInformation.UserId))
                    args.SetUserId(historicalDataPointInformation.UserId);
            }
            else if (dataPtInfo is VGAttendanceGraphDataPointInformation)
            {
                VGAttendanceGraphDataPointInformation attendanceDataPoint = (VGAttendanceGraphDataPointInformation)dataPtInfo;
                // The bucket bounds are rebuilt from hours, minutes and seconds only, dropping any
                // day part, so they are plain times of day before the offset is added.
                TimeSpan startTimeSpan = new TimeSpan(attendanceDataPoint.StartTimeSpan.Hours, attendanceDataPoint.StartTimeSpan.Minutes, attendanceDataPoint.StartTimeSpan.Seconds);
                TimeSpan endTimeSpan = new TimeSpan(attendanceDataPoint.EndTimeTimeSpan.Hours, attendanceDataPoint.EndTimeTimeSpan.Minutes, attendanceDataPoint.EndTimeTimeSpan.Seconds);
                int eventId = attendanceDataPoint.EventId;

                // The offset can push a time of day below midnight, and 24 hours is then added so
                // it wraps to the previous evening. For example, 02:00 with an offset of -05:30
                // gives -03:30, which becomes 20:30. Results of 24 hours or more wrap back the
                // same way.
                startTimeSpan = startTimeSpan.Add(timeDiffInterval);
                if (startTimeSpan.TotalHours < 0)
                    startTimeSpan = startTimeSpan.Add(new TimeSpan(24, 0, 0));
                else if (startTimeSpan.TotalHours >= 24)
                    startTimeSpan = startTimeSpan.Subtract(new TimeSpan(24, 0, 0));

                // The end bound wraps on its own, so the two bounds can land on different sides of
                // midnight: the bucket 23:00 to 23:59:59 with an offset of +00:30 becomes 23:30 to
                // 00:29:59.
                endTimeSpan = endTimeSpan.Add(timeDiffInterval);
                if (endTimeSpan.TotalHours < 0)
                    endTimeSpan = endTimeSpan.Add(new TimeSpan(24, 0, 0));
                else if (endTimeSpan.TotalHours >= 24)
                    endTimeSpan = endTimeSpan.Subtract(new TimeSpan(24, 0, 0));

                // Only times of day are added here; the date range stays as set from StartDate and
                // EndDate above, so the query is given both the requested days and the clicked
                // hour of day.
                args.SetStartTimespan(startTimeSpan);
                args.SetEndTimespan(endTimeSpan);

                if (eventId > 0)
                    args.SetEventId(eventId);

                if (attendanceDataPoint.AppId != Guid.Empty)
                    args.SetApplicationId(attendanceDataPoint.AppId);

                if (!string.IsNullOrEmpty(attendanceDataPoint.UserId))
                    args.SetUserId(attendanceDataPoint.UserId);
            }
            else if (dataPtInfo is VGRealTimeGraphDataPointInformation)
            {
                // A real-time point replaces the date range outright with its own bounds, unlike
                // the historical branch, which intersects them with the requested range.
                VGRealTimeGraphDataPointInformation rtDataPointInfo = (VGRealTimeGraphDataPointInformation)dataPtInfo;
                DateTime startTime = rtDataPointInfo.StartTime;
                DateTime endTime = rtDataPointInfo.EndTime;
                int eventId = rtDataPointInfo.EventId;

                // Adding the offset reverses the subtraction made in
                // GetVGGraphDataPoints_RealTime. Example: with offset +02:00, a query over
                // 10:00–10:05 produced a point at 08:00–08:05, and this step turns it back into
                // 10:00–10:05.
                startTime = startTime.Add(timeDiffInterval);
                endTime = endTime.Add(timeDiffInterval);

                args.SetStartDate(startTime);
                args.SetEndDate(endTime);

                if (eventId > 0)
                    args.SetEventId(eventId);

                if (rtDataPointInfo.AppId != Guid.Empty)
                    args.SetApplicationId(rtDataPointInfo.AppId);

                if (!String.IsNullOrEmpty(rtDataPointInfo.UserId))
                    args.SetUserId(rtDataPointInfo.UserId);               
            }

            // IsDataRequired is optional and passed on only when present; when absent the args
            // keep their own default.
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.IsDataRequired))
            {
                bool isDataRequired = action.ParamsEntry.Get<bool>(VGCraftFinderParamType.IsDataRequired);
                args.SetIsDataRequired(isDataRequired);
            }

            #endregion

            
            // The list created earlier is replaced by the query result, and its TotalRecords is
            // returned as a separate count next to the entries.
            list = Controller.Connection.FindLogEvents(args);
            int totalRecords = list.TotalRecords;

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEventLogEntries(list));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetCount(totalRecords));
            return action;
        }
        #endregion

        #region Historical Data Graph
        /// <summary>
        /// Gets the historical data graph.
        /// Needed params : <see cref="VGCraftFinderParamType.StartDate"/>, <see cref="VGCraftFinderParamType.EndDate"/>, 
        /// <see cref="VGCraftFinderParamType.VGGraphDurationType"/>, <see cref="VGCraftFinderParamType.VGGraphSeriesTypesList"/>,
        /// <see cref="VGCraftFinderParamType.VGTimeDiff"/>
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetHistoricalDataMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            #region check params

            // Five parameters are required for this chart; each is checked before any is read, so
            // the first missing one is named in the error.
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

            #endregion

            //get params,
            DateTime startTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            DateTime endTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            TimeSpan timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            // The offset is trimmed to hours, minutes and seconds, as in
            // GetEventLogsFromDataPoint, before it is handed to the point builders.
            TimeSpan timeDiffInterval = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);
            VGGraphDurationTypes durationType = action.ParamsEntry.Get<VGGraphDurationTypes>(VGCraftFinderParamType.VGGraphDurationType);
            List<VGIGraphSeries> lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);

            //validations
            if (endTime <= startTime)
            {
                // An empty or reversed range is rejected up front, so every series is built over a
                // range of positive length.
                throw new VGInvalidOperationException("EndTime can not be less than or equal to StartTime");
            }
            TimeSpan dateDiff = endTime.Subtract(startTime);

           #region used for hourly graph
            // dateDiff.Days counts whole days only, so a range just under four days still passes.
            // Example: 1 Mar 00:00 to 4 Mar 23:00 gives Days 3 and is accepted; the hourly builder
            // then widens it to whole days, yielding 96 hourly points per series.
            if (durationType == VGGraphDurationTypes.Hourly && dateDiff.Days > MaxDaysForHourlyGraph)
            {
                throw new VGInvalidOperationException(string.Format("For Hourly Graph, you can get maximum {0} days data, startTime and EndTime does not correspond to it", MaxDaysForHourlyGraph.ToString()));
            }
            #endregion

            // The chart title includes the duration type name and both axis labels are fixed; one
            // graph per requested series is added to it below.
            VGMonitoringGraphInformation monGraphInfo = new VGMonitoringGraphInformation(string.Format("Historical Chart ({0})", durationType.ToString()), "DateTime", "No. of Occurrences");
            //get all EventIds
            List<VGEventId> lstEventIds = GetAllEventIds();

            // The event id list is fetched once and shared by all series, where it serves only to
            // look up each series' title.
            foreach (VGIGraphSeries series in lstSeries)
            {

                string title = string.Empty;
                // The builder reports the title through the out parameter, which stays empty when
                // the series' event id is not in the list. A series of an unsupported type throws
                // and aborts the whole chart rather than being skipped.
                List<VGIGraphDataPoint> points = GetVGGraphDataPoints_HistoricalData(startTime, endTime, timeDiffInterval, durationType, series, lstEventIds, out title);
                VGIGraph graph = new VGGraph(title, series, points);
                monGraphInfo.AddGraphObject(graph);
            }
            // The finished chart information is the only value set in ParamsReturn; the same
            // action object goes back to the dispatcher.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monGraphInfo));
            return action;
        }
        #endregion

        #region Attendance Hours Graph
        /// <summary>
        /// Gets the attendance hours graph.
        /// Needed params : <see cref="VGCraftFinderParamType.StartDate"/>, <see cref="VGCraftFinderParamType.EndDate"/>,
        /// <see cref="VGCraftFinderParamType.VGGraphSeriesTypesList"/>,<see cref="VGCraftFinderParamType.VGTimeDiff"/>
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetAttendanceHoursMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            #region check params

            // Unlike the historical chart, no duration type is needed, because this chart is
            // always bucketed by hour of day.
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

            #endregion

            //get params,
            DateTime startTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            DateTime endTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            TimeSpan timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            // Same trimming of the offset to hours, minutes and seconds as in the other chart
            // methods.
            TimeSpan timeDiffInterval = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);
            List<VGIGraphSeries> lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);

            //validations
            if (endTime <= startTime)
            {
                // A range whose end is not after its start is rejected; any positive length is
                // accepted, since the result always has 24 points per series.
                throw new VGInvalidOperationException("EndTime must be greater than StartTime");
            }            

            VGMonitoringGraphInformation monGraphInfo = new VGMonitoringGraphInformation("Attendance Hours Chart", "DateTime", "No. of Occurrences");

            //Eventids List
            List<VGEventId> lstEventIds = GetAllEventIds();

            // Each series becomes one graph of hour-of-day points, titled from the shared event id
            // list as in the historical chart.
            foreach (VGIGraphSeries series in lstSeries)
            {
                string title = string.Empty;
                List<VGIGraphDataPoint> points = GetVGGraphDataPoints_AttendanceHours(startTime, endTime, timeDiffInterval, series, lstEventIds, out title);
                VGIGraph graph = new VGGraph(title, series, points);
                monGraphInfo.AddGraphObject(graph);
            }
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monGraphInfo));
            return action;
        }
        #endregion

        #region Real Time Graph
        /// <summary>
        /// Gets the real time graph.
        /// Needed params : <see cref="VGCraftFinderParamType.StartDate"/>, <see cref="VGCraftFinderParamType.EndDate"/>, 
        /// <see cref="VGCraftFinderParamType.VGMonitoringGraphType"/>, <see cref="VGCraftFinderParamType.VGGraphSeriesTypesList"/>,
        /// <see cref="VGCraftFinderParamType.VGTimeDiff"/>
        /// </summary>
        /// <param name="action">The action.</param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> GetRealTimeMonitoringGraph(VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action)
        {
            #region check params

            // The real-time chart additionally requires VGMonitoringGraphType, which is read below
            // along with the date, offset and series parameters shared with the other charts.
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

            #endregion

            //get params,
            DateTime startTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.StartDate);
            DateTime endTime = action.ParamsEntry.Get<DateTime>(VGCraftFinderParamType.EndDate);
            TimeSpan timeDiff = action.ParamsEntry.Get<TimeSpan>(VGCraftFinderParamType.VGTimeDiff);
            TimeSpan timeDiffInterval = new TimeSpan(timeDiff.Hours, timeDiff.Minutes, timeDiff.Seconds);
            List<VGIGraphSeries> lstSeries = action.ParamsEntry.Get<List<VGIGraphSeries>>(VGCraftFinderParamType.VGGraphSeriesTypesList);
            VGMonitoringGraphTypes graphType = action.ParamsEntry.Get<VGMonitoringGraphTypes>(VGCraftFinderParamType.VGMonitoringGraphType);

            //validations
            if (endTime <= startTime)
            {
                throw new VGInvalidOperationException("EndTime can not be less than or equal to StartTime");
            }            

            // Each series contributes one graph holding a single point that spans the whole
            // requested range.
            VGMonitoringGraphInformation monGraphInfo = new VGMonitoringGraphInformation("RealTime Chart", "DateTime", "No. of Occurrences");
            //get all EventIds            
            List<VGEventId> lstEventIds = GetAllEventIds();
            foreach (VGIGraphSeries series in lstSeries)
            {
                string title = string.Empty;
                List<VGIGraphDataPoint> points = GetVGGraphDataPoints_RealTime(startTime, endTime, timeDiffInterval, series, lstEventIds, out title);
                VGIGraph graph = new VGGraph(title, series, points);
                monGraphInfo.AddGraphObject(graph);
            }
            //Monitoring graph information -> Chart Information and series
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetMonitoringGraphInformation(monGraphInfo));
            return action;
        }
        #endregion

        #region GraphDataPoint helper : Real Time
        /// <summary>
        /// Gets the VG graph data points_ real time.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timeDiff">The time diff.</param>
        /// <param name="graphSeries">The graph series.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_RealTime(DateTime startTime, DateTime endTime, TimeSpan timeDiff, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // Returns a one-element list for every supported series type. What is counted depends
            // on the series: monitoring entries for an event id series, stored tokens for active
            // connections, or workflow process instances.
            List<VGIGraphDataPoint> points = new List<VGIGraphDataPoint>();
            VGIRepositoryConnection conn = Controller.Connection;
            title = string.Empty;
            if (graphSeries is VGEventIdGraphSeries)
            {
                //events id
                #region events id
                VGEventIdGraphSeries eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;
                                
                // The repository query uses the range as received, before any shift; only the
                // bounds stored in the point are shifted below.
                VGEventLogArgs args = PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);

                
                // The title comes from the matching event id's description and stays empty when
                // none matches.
                VGEventId vgEventId = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (vgEventId != null)
                {
                   title = vgEventId.Description;
                }
                

                //do changes for timeDiff (from client) to suit servertime  
                VGCraftList<VGMonitoringEntry> lstMonitoringEntries = conn.FindMonitoringEntries(args);
                // Each returned entry's timestamp is shifted back by the offset, changing the
                // entries themselves; only their number is used for the point.
                lstMonitoringEntries.ForEach(delegate(VGMonitoringEntry x) { x.TimeStamp -= timeDiff; });
                // The bounds are shifted back by the offset before being stored in the point, and
                // GetEventLogsFromDataPoint adds it again when the point is clicked, recovering
                // the range queried here.
                startTime = startTime - timeDiff;
                endTime = endTime - timeDiff;

                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateRealTimeGraphDataPoint(startTime, endTime, eventIdGraphSeries, lstMonitoringEntries.Count);
                points.Add(dataPoint);
                #endregion
            }
            else if (graphSeries is VGActiveTokenGraphSeries)
            {
                #region active tokens
                VGActiveTokenGraphSeries tokenSeries = (VGActiveTokenGraphSeries)graphSeries;

                // All tokens are loaded and filtered in memory; only those created at or before
                // the unshifted end time count, and the start time is not used as a filter.
                List<VGTokenData> lstTokens = conn.GetAllVGTokens();
                lstTokens = lstTokens.FindAll(x => x.CreatedDateTime <= endTime);

                // The application filter applies only for a non-empty AppId, and the user filter
                // compares ids case-insensitively by lower-casing both sides.
                if (tokenSeries.AppId != Guid.Empty)
                    lstTokens = lstTokens.FindAll(x => x.AppId == tokenSeries.AppId);

                if (!string.IsNullOrEmpty(tokenSeries.UserId))
                    lstTokens = lstTokens.FindAll(x => x.UserId.ToLower() == tokenSeries.UserId.ToLower());

                int cntTokens = lstTokens.Count;
                title = "Active Connections";

                startTime = startTime - timeDiff;
                endTime = endTime - timeDiff;

                // No series is passed, so the point records only its time bounds, and clicking it
                // queries logs by time range alone.
                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateRealTimeGraphDataPoint(startTime, endTime, null, cntTokens);
                points.Add(dataPoint);
                #endregion
            }
            else if (graphSeries is VGActiveWorkflowInstanceSeries)
            {
                #region active workflow instances                

                // The arguments are 0 and int.MaxValue; the number of instances returned is
                // charted as is, with no time, application or user filter applied here.
                VGCraftList<VGWorkFlowProcessInstanceInformation> lstWFInst = conn.GetAllWorkFlowProcessInstances(0,int.MaxValue);
                int cnt = lstWFInst.Count;
                startTime = startTime - timeDiff;
                endTime = endTime - timeDiff;
                title = "Active Workflow Process Instances";
                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateRealTimeGraphDataPoint(startTime, endTime, null, cnt);
                points.Add(dataPoint);
                #endregion
            }
            else
            {
                // Any other series type throws, which aborts the whole real-time chart.
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));                
            }
            return points;
        }

        /// <summary>
        /// Creates the real time graph data point.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="eventIdgraphSeries">The eventid graph series.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        private VGGraphDataPointDetail<DateTime, long> CreateRealTimeGraphDataPoint(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdgraphSeries, int count)
        {
            // The point's x value is the range start and its y value the count. The information
            // carries the bounds and, for an event id series, the event id when positive and the
            // user and application ids when non-empty, the same conditions
            // GetEventLogsFromDataPoint tests before adding each filter.
            VGGraphDataPointDetail<DateTime, long> dataPoint = new VGGraphDataPointDetail<DateTime, long>(startTime, count);
            VGRealTimeGraphDataPointInformation dataPointInformation = new VGRealTimeGraphDataPointInformation();
            dataPointInformation.StartTime = startTime;
            dataPointInformation.EndTime = endTime;
            if (eventIdgraphSeries != null)
            {
                if(eventIdgraphSeries.EventId > 0)
                    dataPointInformation.EventId = eventIdgraphSeries.EventId;

                if (!string.IsNullOrEmpty(eventIdgraphSeries.UserId))
                    dataPointInformation.UserId = eventIdgraphSeries.UserId;

                if (eventIdgraphSeries.AppId != Guid.Empty)                
                    dataPointInformation.AppId = eventIdgraphSeries.AppId;                
            }
            dataPoint.DataPointInformation = dataPointInformation;
            return dataPoint;
        }
        #endregion

        #region GraphDataPoint helper :Historical Data Graph

        /// <summary>
        /// Gets the historical graph.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timeDiff">The time diff.</param>
        /// <param name="durationType">Type of the duration.</param>
        /// <param name="graphSeries">The graph series.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_HistoricalData(DateTime startTime, DateTime endTime, TimeSpan timeDiff, VGGraphDurationTypes durationType, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // dataPoints stays null only on paths that throw; every supported duration assigns a
            // list before it is returned.
            List<VGIGraphDataPoint> dataPoints = null;
            title = string.Empty;
            if (graphSeries is VGEventIdGraphSeries)
            {
                VGEventIdGraphSeries eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;

                #region set title, prepare graph data point attributes
                VGEventId vgEventId = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (vgEventId != null)
                {
                    title = vgEventId.Description;
                }                                
                #endregion

                // The query spans the requested range unshifted, with the series' filters added by
                // PrepareEventLogArgs.
                VGEventLogArgs args = PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);

                //do changes for timeDiff (from client) to suit servertime
                VGCraftList<VGMonitoringEntry> lstMonitoringEntries = this.Controller.Connection.FindMonitoringEntries(args);
                // Shifting each entry back by the offset puts it on the same clock as the bucket
                // bounds, which are built from the requested start and end. Example: an entry
                // stored at 12:30 with offset +02:00 falls in the 10:00 hourly bucket.
                lstMonitoringEntries.ForEach(delegate(VGMonitoringEntry X) { X.TimeStamp -= timeDiff; });

                // Each duration type has its own bucketing builder; any other value throws.
                switch (durationType)
                {
                    case VGGraphDurationTypes.Hourly:
                        #region Hourly
                        dataPoints = GetVGGraphDataPoints_Hourly_HistoricalData(startTime, endTime, eventIdGraphSeries, lstMonitoringEntries);
                        #endregion
                        break;

                    case VGGraphDurationTypes.Daily:
                        #region Daily
                        dataPoints = GetVGGraphDataPoints_Daily_HistoricalData(startTime, endTime, eventIdGraphSeries, lstMonitoringEntries);
                        #endregion
                        break;

                    case VGGraphDurationTypes.Monthly:
                        #region Monthly
                        dataPoints = GetVGGraphDataPoints_Monthly_HistoricalData(startTime, endTime, eventIdGraphSeries, lstMonitoringEntries);
                        #endregion
                        break;

                    default:
                        #region default case
                        throw new VGInvalidOperationException("Not supported");
                    #endregion
                }
            }
            else
            {
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));
            }
            return dataPoints;
        }

        /// <summary>
        /// Gets the VG graph data points_ hourly historical data.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="eventIdGraphSeries">The event id graph series.</param>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_Hourly_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            List<VGIGraphDataPoint> dataPoints = new List<VGIGraphDataPoint>();
            // The range is widened to whole days, from midnight of the first day to 23:59:59 of
            // the last, so buckets always start on the hour. Example: 1 Mar 10:15 to 2 Mar 03:00
            // becomes 1 Mar 00:00 to 2 Mar 23:59:59, giving 48 buckets.
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);

            DateTime startBlock = startTime;
            // endBlock is the inclusive bucket end stored in the point, one second before the next
            // bucket; it advances in step with startBlock.
            DateTime endBlock = startBlock.AddMinutes(59).AddSeconds(59);
            // The loop stops once a bucket start reaches the widened end; with the end at
            // 23:59:59, the last bucket starts at 23:00 of the last day.
            while (startBlock < endTime)
            {
                // Membership uses the half-open interval from the bucket start up to the next
                // hour, so an entry at 10:59:59.5 still counts in the 10:00 bucket even though the
                // stored end is 10:59:59.
                List<VGMonitoringEntry> lstWithinBlock = monitoringLogs.FindAll(x => x.TimeStamp >= startBlock && x.TimeStamp < startBlock.AddHours(1));
                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateHistoricalGraphDataPoint(startBlock, endBlock, eventIdGraphSeries, lstWithinBlock.Count);
                dataPoints.Add(dataPoint);
                startBlock = startBlock.AddHours(1);
                endBlock = endBlock.AddHours(1);
            }
            return dataPoints;
        }

        /// <summary>
        /// Gets the VG graph data points_ daily historical data.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="eventIdGraphSeries">The event id graph series.</param>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_Daily_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            List<VGIGraphDataPoint> dataPoints = new List<VGIGraphDataPoint>();
            // The range is widened to whole days as in the hourly builder. Example: 3 Mar 18:00 to
            // 5 Mar 02:00 becomes 3 Mar 00:00 to 5 Mar 23:59:59 and yields three daily points.
            startTime = new DateTime(startTime.Year, startTime.Month, startTime.Day, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);

            DateTime startBlock = startTime;
            DateTime endBlock = startBlock.AddHours(23).AddMinutes(59).AddSeconds(59);

            while (startBlock < endTime)
            {
                // An entry counts in a day when its shifted timestamp lies from that midnight up
                // to, but not including, the next midnight.
                List<VGMonitoringEntry> lstWithinBlock = monitoringLogs.FindAll(x => x.TimeStamp >= startBlock && x.TimeStamp < startBlock.AddDays(1));
                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateHistoricalGraphDataPoint(startBlock, endBlock, eventIdGraphSeries, lstWithinBlock.Count);
                dataPoints.Add(dataPoint);
                startBlock = startBlock.AddDays(1);
                endBlock = endBlock.AddDays(1);
            }
            return dataPoints;
        }

        /// <summary>
        /// Gets the VG graph data points_ monthly historical data.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="eventIdGraphSeries">The event id graph series.</param>
        /// <param name="monitoringLogs">The monitoring logs.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_Monthly_HistoricalData(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdGraphSeries, VGCraftList<VGMonitoringEntry> monitoringLogs)
        {
            List<VGIGraphDataPoint> dataPoints = new List<VGIGraphDataPoint>();
            // The range is widened to whole months, using DateTime.DaysInMonth to find the last
            // day. Example: 15 Nov to 3 Feb becomes 1 Nov 00:00 to the last second of February,
            // giving four monthly points.
            startTime = new DateTime(startTime.Year, startTime.Month, 1, 0, 0, 0);
            endTime = new DateTime(endTime.Year, endTime.Month, DateTime.DaysInMonth(endTime.Year, endTime.Month), 23, 59, 59);

            DateTime startBlock = startTime;
            DateTime endBlock = startBlock.AddMonths(1).AddSeconds(-1);

            while (startBlock < endTime)
            {
                List<VGMonitoringEntry> lstWithinBlock = monitoringLogs.FindAll(x => x.TimeStamp >= startBlock && x.TimeStamp < startBlock.AddMonths(1));
                VGGraphDataPointDetail<DateTime, long> dataPoint = CreateHistoricalGraphDataPoint(startBlock, endBlock, eventIdGraphSeries, lstWithinBlock.Count);
                dataPoints.Add(dataPoint);
                startBlock = startBlock.AddMonths(1);
                // endBlock is recomputed from the new startBlock instead of adding a month to the
                // old end, because AddMonths clamps the day to the target month's length: adding a
                // month to 28 Feb 23:59:59 would give 28 Mar, not 31 Mar.
                endBlock = startBlock.AddMonths(1).AddSeconds(-1);
            }
            return dataPoints;
        }

        /// <summary>
        /// Creates the historical graph data point.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="eventIdgraphSeries">The eventid graph series.</param>
        /// <param name="count">The count.</param>
        /// <returns></returns>
        private VGGraphDataPointDetail<DateTime, long> CreateHistoricalGraphDataPoint(DateTime startTime, DateTime endTime, VGEventIdGraphSeries eventIdgraphSeries, int count)
        {
            // Same shape as CreateRealTimeGraphDataPoint, but the information is of the historical
            // kind, which makes GetEventLogsFromDataPoint intersect the bucket with the requested
            // range instead of replacing it.
            VGGraphDataPointDetail<DateTime, long> dataPoint = new VGGraphDataPointDetail<DateTime, long>(startTime, count);
            VGHistoricalGraphDataPointInformation dataPointInformation = new VGHistoricalGraphDataPointInformation();
            dataPointInformation.StartTime = startTime;
            dataPointInformation.EndTime = endTime;
            if (eventIdgraphSeries != null)
            {
                if(eventIdgraphSeries.EventId > 0) 
                    dataPointInformation.EventId = eventIdgraphSeries.EventId;

                if (!string.IsNullOrEmpty(eventIdgraphSeries.UserId)) 
                    dataPointInformation.UserId = eventIdgraphSeries.UserId;

                if (eventIdgraphSeries.AppId != Guid.Empty)              
                    dataPointInformation.AppId = eventIdgraphSeries.AppId;
                
            }
            dataPoint.DataPointInformation = dataPointInformation;
            return dataPoint;
        }
        #endregion

        #region GraphDataPoint helper: Attendance hours graph
        /// <summary>
        /// Gets the VG graph data points_ attendance hours.
        /// </summary>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <param name="timediff">The timediff.</param>
        /// <param name="graphSeries">The graph series.</param>
        /// <returns></returns>
        private List<VGIGraphDataPoint> GetVGGraphDataPoints_AttendanceHours(DateTime startTime, DateTime endTime, TimeSpan timediff, VGIGraphSeries graphSeries, List<VGEventId> lstEventIds, out string title)
        {
            // Builds exactly 24 points, one per hour of day, whatever the range length, so entries
            // from every day in the range fold into the same hour. Example: entries whose shifted
            // timestamps are 1 Mar 09:10 and 2 Mar 09:50 both count toward the 09:00 point.
            List<VGIGraphDataPoint> dataPoints = new List<VGIGraphDataPoint>();
            title = string.Empty;
            if (graphSeries is VGEventIdGraphSeries)
            {
                VGEventIdGraphSeries eventIdGraphSeries = (VGEventIdGraphSeries)graphSeries;

                #region set title
                VGEventId vgEventId = lstEventIds.Find(x => x.EventId == eventIdGraphSeries.EventId);
                if (vgEventId != null)
                {
                    title = vgEventId.Description;
                }
                #endregion

                VGEventLogArgs args = PrepareEventLogArgs(eventIdGraphSeries, startTime, endTime);

                //do changes for timeDiff (from client) to suit servertime
                VGCraftList<VGMonitoringEntry> lstMonitoringEntries = this.Controller.Connection.FindMonitoringEntries(args);
                lstMonitoringEntries.ForEach(delegate(VGMonitoringEntry x) { x.TimeStamp -= timediff; });
                

                for (int i = 0; i < 24; i++)
                {
                    // The x value is an hour offset as a TimeSpan rather than a DateTime, and the
                    // stored end lies 59:59 after the start.
                    TimeSpan _newStartBlock = new TimeSpan(i, 0, 0);
                    TimeSpan _newEndBlock = _newStartBlock.Add(new TimeSpan(0, 59, 59));
                    // Membership compares only the time of day, half-open up to the next hour; for
                    // the 23:00 bucket the upper bound is 24:00, which every time of day is below.
                    List<VGMonitoringEntry> _lstNewWithinBlock = lstMonitoringEntries.FindAll(x => x.TimeStamp.TimeOfDay >= _newStartBlock && x.TimeStamp.TimeOfDay < _newStartBlock.Add(new TimeSpan(1, 0, 0)));

                    VGGraphDataPointDetail<TimeSpan, long> _newPoint = new VGGraphDataPointDetail<TimeSpan, long>(_newStartBlock, _lstNewWithinBlock.Count);                    
                    VGAttendanceGraphDataPointInformation _newPtInfo = new VGAttendanceGraphDataPointInformation();
                    _newPtInfo.StartTimeSpan = _newStartBlock; 
                    _newPtInfo.EndTimeTimeSpan = _newEndBlock;
                    // The user, event and application ids are recorded only when set, as in the
                    // other point builders, so the drill-down adds only those filters.
                    if (!string.IsNullOrEmpty(eventIdGraphSeries.UserId))
                        _newPtInfo.UserId = eventIdGraphSeries.UserId;

                    if (eventIdGraphSeries.EventId > 0)
                        _newPtInfo.EventId = eventIdGraphSeries.EventId;

                    if (eventIdGraphSeries.AppId != Guid.Empty)
                        _newPtInfo.AppId = eventIdGraphSeries.AppId;
                                        
                    _newPoint.DataPointInformation = _newPtInfo;
                    dataPoints.Add(_newPoint);
                }
            }
            else
            {
                throw new VGInvalidOperationException(string.Format("Series type: {0} is not supported yet", graphSeries.GetType().ToString()));
            }
            return dataPoints;
        }
        #endregion

        #region Common Private functions
        /// <summary>
        /// Gets all event ids.
        /// </summary>
        /// <returns></returns>
        private List<VGEventId> GetAllEventIds()
        {
            // Called once per chart request; in this helper the returned list serves only to look
            // up series titles.
            return Controller.EventLogHelper.GetAllEventIds();
        }

        /// <summary>
        /// Prepares the event log args.
        /// </summary>
        /// <param name="eventIdGraphSeries">The event id graph series.</param>
        /// <param name="startTime">The start time.</param>
        /// <param name="endTime">The end time.</param>
        /// <returns></returns>
        private VGEventLogArgs PrepareEventLogArgs(VGEventIdGraphSeries eventIdGraphSeries, DateTime startTime, DateTime endTime)
        {
            // The event id is always set, even when zero or negative, whereas the data point
            // information records it only when positive. Other filters are added only when given:
            // a non-empty AppId, MachineName, UserName or UserId, and a Severity other than -1, so
            // -1 means any severity.
            VGEventLogArgs args = new VGEventLogArgs();
            args.SetStartDate(startTime);
            args.SetEndDate(endTime);
            args.SetEventId(eventIdGraphSeries.EventId);

            if (eventIdGraphSeries.AppId != Guid.Empty)
            {
                args.SetApplicationId(eventIdGraphSeries.AppId);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.MachineName))
            {
                args.SetMachineName(eventIdGraphSeries.MachineName);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.UserName))
            {
                args.SetUserName(eventIdGraphSeries.UserName);
            }
            if (!string.IsNullOrEmpty(eventIdGraphSeries.UserId))
            {
                args.SetUserId(eventIdGraphSeries.UserId);
            }
            // Machine name, user name and severity shape only the chart query; the data point
            // information does not carry them, so GetEventLogsFromDataPoint queries logs without
            // them.
            if (eventIdGraphSeries.Severity != -1)
            {
                args.SetSeverity(eventIdGraphSeries.Severity);
            }
            return args;
        }
        #endregion

    }
}
