using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using Microsoft.AspNetCore.Mvc.Rendering;

namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{
    /// <summary>
    /// Shared filter fields for the monitoring pages. StartDate and EndDate are plain strings and
    /// are not parsed or checked here.
    /// </summary>
    public abstract class BaseMonitoringType
    {
        /// <summary>
        /// Starts empty, so Applications is non-null unless the setter assigns null.
        /// </summary>
        private List<SelectListItem> _applications = new List<SelectListItem>();

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        public virtual String StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        public virtual String EndDate { get; set; }

        /// <summary>
        /// Gets or sets the application identifier.
        /// </summary>
        /// <value>
        /// The application identifier.
        /// </value>
        public virtual Guid ApplicationId { get; set; }

        /// <summary>
        /// Gets or sets the applications.
        /// </summary>
        /// <value>
        /// The applications.
        /// </value>
        public List<SelectListItem> Applications { get => _applications; set => _applications = value; }

        /// <summary>
        /// Gets or sets the type of the monitoring control.
        /// </summary>
        /// <value>
        /// The type of the monitoring control.
        /// </value>
        public MonitoringControlType MonitoringControlType { get; set; }

        /// <summary>
        /// Gets or sets the user identifier.
        /// </summary>
        /// <value>
        /// The user identifier.
        /// </value>
        public String UserId { get; set; }

        /// <summary>
        /// Gets or sets the type of the monitoring chart.
        /// </summary>
        /// <value>
        /// The type of the monitoring chart.
        /// </value>
        public MonitoringChartViewType MonitoringChartViewType { get; set; }
    }

    /// <summary>
    /// Adds no members. Only the type itself distinguishes it from the other monitoring types.
    /// </summary>
    public class AttendanceHoursMonitoringType : BaseMonitoringType
    {
    }

    /// <summary>
    /// MonitoringChartType starts as Daily and MonitoringChartTypes starts empty, but
    /// ChartLegendContainer starts null.
    /// </summary>
    public class HistoricalDataMonitoringType : BaseMonitoringType
    {
        /// <summary>
        /// Gets or sets the selected chart legends.
        /// </summary>
        /// <value>
        /// The selected chart legends.
        /// </value>
        public String SelectedChartLegends { get; set; }

        /// <summary>
        /// Gets or sets the chart legend container.
        /// </summary>
        /// <value>
        /// The chart legend container.
        /// </value>
        public List<ChartLegendContainer> ChartLegendContainer { get; set; }

        /// <summary>
        /// Gets or sets the type of the monitoring chart.
        /// </summary>
        /// <value>
        /// The type of the monitoring chart.
        /// </value>
        public MonitoringChartType MonitoringChartType { get; set; } = MonitoringChartType.Daily;

        /// <summary>
        /// Gets or sets the monitoring chart types.
        /// </summary>
        /// <value>
        /// The monitoring chart types.
        /// </value>
        public List<SelectListItem> MonitoringChartTypes { get; set; } = new List<SelectListItem>();
    }

    /// <summary>
    /// Adds no members. Only the type itself distinguishes it from the other monitoring types.
    /// </summary>
    public class RealTimeDataMonitoringType : BaseMonitoringType
    {
    }

    /// <summary>
    /// MonitoringChartType has no initializer here, so it starts at the enum's default value rather
    /// than Daily.
    /// </summary>
    public class NotificationMonitoringType : BaseMonitoringType
    {
        /// <summary>
        /// Gets or sets the type of the monitoring chart.
        /// </summary>
        /// <value>
        /// The type of the monitoring chart.
        /// </value>
        public MonitoringChartType MonitoringChartType { get; set; }

        /// <summary>
        /// Gets or sets the monitoring chart types.
        /// </summary>
        /// <value>
        /// The monitoring chart types.
        /// </value>
        public List<SelectListItem> MonitoringChartTypes { get; set; } = new List<SelectListItem>();
    }
}
