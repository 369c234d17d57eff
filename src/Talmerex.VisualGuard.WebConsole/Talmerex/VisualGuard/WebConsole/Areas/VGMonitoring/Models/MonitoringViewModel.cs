using System;
using System.Collections.Generic;
using System.Web;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Monitoring;
using Talmerex.VisualGuard.Security.Logging;
using Newtonsoft.Json;
using Talmerex.VisualGuard.Security.Web;

namespace Talmerex.VisualGuard.WebConsole.Areas.VGMonitoring.Models
{
	public class MonitoringSeriesColor
	{
		public MonitoringSeriesColor(VGPredefinedMessageId chartLegend, string chartLegendColorCode)
		{
			this.ChartLegend = chartLegend.ToString();
			this.ChartLegendColorCode = chartLegendColorCode;
		}
		public string ChartLegend { get; set; }
		public string ChartLegendColorCode { get; set; }
	}
	public class MonitoringChartStackedBarModel
	{
		private List<MonitoringChartStackedBar> _monitoringValues = new List<MonitoringChartStackedBar>();
		private List<MonitoringSeriesColor> _chartLegendColorCodes = new List<MonitoringSeriesColor>();

		public List<MonitoringChartStackedBar> MonitoringValues
		{
			get
			{
				return _monitoringValues;
			}
			set
			{
				_monitoringValues = value;
			}
		}
		public string Title { get; set; }

		public string ArgumentTitle { get; set; }

		public string ValueTitle { get; set; }
		public List<MonitoringSeriesColor> ChartLegendColorCodes { 
			get {
				return _chartLegendColorCodes;
				} 
			set {
				_chartLegendColorCodes = value;
			}
		}
	}
	public class MonitoringChartStackedBar
	{
		public MonitoringChartStackedBar()
		{
		}

		/// <summary>
		/// This constructor is used to set the stacked items with the time span details to display on each horizontal stack list
		/// </summary>
		/// <param name="timeSpanValue">
		/// time span value of each stack list
		/// </param>
		/// <param name="chartLegend">
		/// defines the legend/category to display on the stacked bar
		/// </param>
		/// <param name="chartLegendValue">
		/// time val0ue of the legend
		/// </param>
		public MonitoringChartStackedBar(TimeSpan timeSpanValue, string chartLegend, long chartLegendValue)
		{
			this.TimeSpanValue = timeSpanValue;
			this.ChartLegend = chartLegend;
			this.ChartLegendValue = chartLegendValue;
		}
		/// <summary>
		/// This constructor is used to set the stacked items with the time span details to display on each horizontal stack list
		/// </summary>
		/// <param name="dateTimeValue">
		/// date time value of each stack list
		/// </param>
		/// <param name="chartLegend">
		/// defines the legend/category to display on the stacked bar
		/// </param>
		/// <param name="chartLegendValue">
		/// time val0ue of the legend
		/// </param>
		public MonitoringChartStackedBar(DateTime dateTimeValue, string chartLegend, long chartLegendValue)
		{
			this.DateTimeValue = dateTimeValue;
			this.DateTimeValueString = VGCommonShared.GetDateTimeString(dateTimeValue);
			this.ChartLegend = chartLegend;
			this.ChartLegendValue = chartLegendValue;
		}

		public TimeSpan TimeSpanValue { get; set; }
		public DateTime DateTimeValue { get; set; }
		public string DateTimeValueString { get; set; }
		public string ChartLegend { get; set; }
		public long ChartLegendValue { get; set; }
	}


	/// <summary>
	/// Model for data transfer
	/// </summary>
	public class MonitoringDataTransfer
	{
		public string TabName { get; set; }
		public Guid ApplicationId { get; set; }
		public string UserId { get; set; }
		public MonitoringControlType MonitoringControlType { get; set; }
	}
}
