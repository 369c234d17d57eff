using System;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Class to manage process monitoring.
    /// </summary>
    public class ProcessMonitoringModel
    {        
        /// <summary>
        /// Gets or sets the Start Date.
        /// </summary>
        /// <value>
        /// The first date of the period from which to extract the logs.
        /// </value>
        /// <remarks>
        /// Start date is dislayed in the format "MM/dd/yyyy".
        /// </remarks>
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Gets or sets the End Date.
        /// </summary>
        /// <value>
        /// The last date of the period from which to extract the logs.
        /// </value>
        /// <remarks>
        /// End date is dislayed in the format "MM/dd/yyyy".
        /// </remarks>
        [DisplayFormat(DataFormatString = "{0:MM/dd/yyyy}")]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// Gets or sets the chart duration type.
        /// </summary>
        /// <value>
        /// The chart duration types such as Yearly,Monthly, and Daily etc.
        /// </value>
        public VGGraphDurationTypes DurationType { get; set; }
    }
}
