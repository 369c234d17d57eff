/*
 * Monitoring graphs are fetched through the craft system on behalf of the runtime held in the only
 * field, which is set once in the constructor. Each of the three public methods checks its series
 * list and moves the requested range by the server time offset kept in the runtime cache. It then
 * packs the offset, range, series and any extra selectors into a custom finder parameter set and
 * sends it as a monitoring-graph custom action. The graph information the craft system returns is
 * wrapped in a new VGMonitoringGraph. No state is kept between calls, so the methods may be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Monitoring.Graphs.GraphSeriesContainer;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Provides users with operations to manage monitoring of the system
    /// </summary>
    public sealed class VGMonitoringInstance : VGIMembershipInstance
    {
        /// <summary>
        /// Reference to Runtime
        /// </summary>
        private VGSecurityRuntime _runtime;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMonitoringInstance"/> class.
        /// </summary>
        /// <param name="runtime">The runtime.</param>
        internal VGMonitoringInstance(VGSecurityRuntime runtime)
        {
            // A null runtime is rejected here, so later members can read _runtime and its Cache
            // and CraftSystem without further checks.
            VGArgumentValidation.CheckForNullReference(runtime, nameof(runtime));
            this._runtime = runtime;
        }

        /// <summary>
        /// Gets security run time.
        /// </summary>
        public VGSecurityRuntime Runtime
        {
            // The graph methods read the server time offset through this property and call the
            // craft system through the field, but both paths lead to the same runtime object.
            get {  return this._runtime; }
        }

        /// <summary>
        /// Gets historical <see cref="VGMonitoringGraph"/>
        /// </summary>
        /// <param name="startTime">Start time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="endTime">End time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="durationType">Duration type of <see cref="VGMonitoringGraph"/></param>
        /// <param name="lstGraphSeries">Series of <see cref="VGMonitoringGraph"/></param>
        /// <returns>The requested <see cref="VGMonitoringGraph"/></returns>
        public VGMonitoringGraph GetHistoricalGraph(DateTime startTime,
                                                    DateTime endTime,
                                                    VGGraphDurationTypes durationType,
                                                    List<VGIGraphSeries> lstGraphSeries)
        {
            VGArgumentValidation.CheckForNullReference(startTime, nameof(startTime));
            VGArgumentValidation.CheckForNullReference(endTime, nameof(endTime));
            // The series list is the one argument that can really be null; it is checked before
            // its Count is read.
            VGArgumentValidation.CheckForNullReference(lstGraphSeries, nameof(lstGraphSeries));
            // An empty list is refused before any parameters are built or any craft call is made,
            // so the craft system is never asked for a graph with no series.
            if (lstGraphSeries.Count == 0)
            {
                throw new VGInvalidOperationException("No Serieses have been specified for Graph!!!");
            }

            VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> craftCustomAction = null;
            VGCraftFinderParams<VGCraftFinderParamType> customFinderParamsHistoricalSeriesData;
            customFinderParamsHistoricalSeriesData = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            // The cached offset is rebuilt from its hours, minutes and seconds, which drops whole
            // days and sub-second parts: 1.02:30:15.500 becomes 02:30:15, and -03:00:00 stays
            // -03:00:00 because each component keeps the sign.
            TimeSpan diffTime = this.Runtime.Cache.DiffTimeServer;
            diffTime = new TimeSpan(diffTime.Hours, diffTime.Minutes, diffTime.Seconds);
            // Only non-monthly ranges are moved by the offset; with a 02:00:00 offset, a start of
            // 08:00 becomes 10:00, while a monthly range keeps its dates as given.
            if (durationType != VGGraphDurationTypes.Monthly)
            {
                startTime += diffTime;
                endTime += diffTime;
            }

            // Parameters contains values sent by Runtime to Craft.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetDiffTime(diffTime));
            // The dates set here are the shifted ones, except for monthly ranges, and the offset
            // set just before is the trimmed one, so the receiver gets both the moved range and
            // the amount it was moved by.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetStartDate(startTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetEndDate(endTime));
            // Of the three methods, only the historical request sends a duration type.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetMonitoringGraphDurationType(durationType));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetMonitoringGraphSeriesTypes(lstGraphSeries));

            // The HistoricalData selector tells the craft system which query to run with the
            // parameter set built above.
            craftCustomAction = new VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>(VGCraftCustomMonitoringGraphCustomAction.HistoricalData,
                                                                                                    customFinderParamsHistoricalSeriesData);

            // The returned action, not the one sent, carries the result in its ParamsReturn, read
            // on the next step under the VGMonitoringGraphInformation key.
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action = _runtime.CraftSystem.GetMonitoringGraphData(craftCustomAction);

            // After Craft processing, graph data is being read
            VGMonitoringGraphInformation graphInformation = action.ParamsReturn.Get<VGMonitoringGraphInformation>(VGCraftFinderParamType.VGMonitoringGraphInformation);

            // The graph is built from whatever information came back; nothing here checks it
            // further.
            return new VGMonitoringGraph(graphInformation);
        }

        /// <summary>
        /// Gets <see cref="VGMonitoringGraph"/> which contains the attendance hours count per hour of the day.
        /// </summary>
        /// <param name="startTime">Start time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="endTime">End time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="lstGraphSeries">Series of <see cref="VGMonitoringGraph"/></param>
        /// <returns>The requested <see cref="VGMonitoringGraph"/></returns>
        public VGMonitoringGraph GetAttendanceHoursGraph(DateTime startTime,
                                                         DateTime endTime,
                                                         List<VGIGraphSeries> lstGraphSeries)
        {
            VGArgumentValidation.CheckForNullReference(startTime, nameof(startTime));
            VGArgumentValidation.CheckForNullReference(endTime, nameof(endTime));
            // Same checks as the historical request: the list must be non-null and non-empty.
            VGArgumentValidation.CheckForNullReference(lstGraphSeries, nameof(lstGraphSeries));
            if (lstGraphSeries.Count == 0)
            {
                throw new VGInvalidOperationException("No Serieses have been specified for Graph!!!");
            }

            VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> craftCustomAction = null;
            VGCraftFinderParams<VGCraftFinderParamType> customFinderParamsHistoricalSeriesData;
            customFinderParamsHistoricalSeriesData = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            // The offset is trimmed to hours, minutes and seconds in the same way as in the
            // historical request.
            TimeSpan diffTime = this.Runtime.Cache.DiffTimeServer;
            diffTime = new TimeSpan(diffTime.Hours, diffTime.Minutes, diffTime.Seconds);
            // Unlike the historical request, the range is always moved by the offset, since this
            // method takes no duration type to exempt.
            startTime += diffTime;
            endTime += diffTime;
            // Parameters contains values sent by Runtime to Craft.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetDiffTime(diffTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetStartDate(startTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetEndDate(endTime));
            // No duration type is sent; the AttendanceHours selector alone sets what the craft
            // system computes.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetMonitoringGraphSeriesTypes(lstGraphSeries));

            // The parameter set reuses the historical-data variable name but is a fresh object
            // owned by this call.
            craftCustomAction = new VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>(VGCraftCustomMonitoringGraphCustomAction.AttendanceHours,
                                                                                                    customFinderParamsHistoricalSeriesData);

            // The result is read from the returned action exactly as in the historical request.
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action = _runtime.CraftSystem.GetMonitoringGraphData(craftCustomAction);

            // After Craft processing, graph data is being read
            VGMonitoringGraphInformation graphInformation = action.ParamsReturn.Get<VGMonitoringGraphInformation>(VGCraftFinderParamType.VGMonitoringGraphInformation);

            return new VGMonitoringGraph(graphInformation);
        }

        /// <summary>
        /// Gets RealTimeGraph
        /// </summary>
        /// <param name="startTime">Start time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="endTime">End time of <see cref="VGMonitoringGraph"/></param>
        /// <param name="lstGraphSeries">Series of <see cref="VGMonitoringGraph"/></param>
        /// <returns>The requested <see cref="VGMonitoringGraph"/></returns>
        public VGMonitoringGraph GetRealTimeGraph(DateTime startTime,
                                                  DateTime endTime,
                                                  List<VGIGraphSeries> lstGraphSeries)
        {
            VGArgumentValidation.CheckForNullReference(startTime, nameof(startTime));
            VGArgumentValidation.CheckForNullReference(endTime, nameof(endTime));
            // Same null and empty-list checks as the other two graph methods.
            VGArgumentValidation.CheckForNullReference(lstGraphSeries, nameof(lstGraphSeries));
            if (lstGraphSeries.Count == 0)
            {
                throw new VGInvalidOperationException("No Serieses have been specified for Graph!!!");
            }

            VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> craftCustomAction = null;
            VGCraftFinderParams<VGCraftFinderParamType> customFinderParamsHistoricalSeriesData;
            customFinderParamsHistoricalSeriesData = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            // The offset is trimmed and applied to both ends of the range, as in the
            // attendance-hours request.
            TimeSpan diffTime = this.Runtime.Cache.DiffTimeServer;
            diffTime = new TimeSpan(diffTime.Hours, diffTime.Minutes, diffTime.Seconds);
            startTime += diffTime;
            endTime += diffTime;
            // Parameters contains values sent by Runtime to Craft.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetDiffTime(diffTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetStartDate(startTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetEndDate(endTime));
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetMonitoringGraphSeriesTypes(lstGraphSeries));
            // This is the only request that also sends a graph type, RealTime, in addition to the
            // RealTime action selector on the next step.
            customFinderParamsHistoricalSeriesData.Set(VGCraftFinderSubParams.GetMonitoringGraphTypes(VGMonitoringGraphTypes.RealTime));

            // The RealTime selector routes the request to the real-time query in the craft system.
            craftCustomAction = new VGCraftCustomAction<VGCraftCustomMonitoringGraphCustomAction>(VGCraftCustomMonitoringGraphCustomAction.RealTime,
                                                                                                  customFinderParamsHistoricalSeriesData);

            // As in the other methods, the graph information comes from ParamsReturn on the action
            // the craft system hands back.
            VGICraftCustomAction<VGCraftCustomMonitoringGraphCustomAction> action = _runtime.CraftSystem.GetMonitoringGraphData(craftCustomAction);

            // After Craft processing, graph data is being read
            VGMonitoringGraphInformation graphInformation = action.ParamsReturn.Get<VGMonitoringGraphInformation>(VGCraftFinderParamType.VGMonitoringGraphInformation);

            // The caller receives a new VGMonitoringGraph on each call; nothing is cached between
            // real-time requests.
            return new VGMonitoringGraph(graphInformation);
        }
    }
}
