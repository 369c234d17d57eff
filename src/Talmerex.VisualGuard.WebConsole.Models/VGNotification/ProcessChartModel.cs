using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Monitoring.Graphs;

namespace Talmerex.VisualGuard.WebConsole.Models.VGNotification
{
    /// <summary>
    /// Class to manage process chart
    /// </summary>
    public class ProcessChartModel
    {
        #region Private Member

        /// <summary>
        /// Both fields stay null until set, because there is no constructor that fills them.
        /// </summary>
        private ProcessMonitoringModel _monitoringModel;
        private VGMonitoringGraph _monitoringGraph;

        #endregion

        #region Model Properties

        /// <summary>
        /// Gets or sets the monitoring model.
        /// </summary>
        /// <value>
        /// The MonitoringModel.
        /// </value>
        public ProcessMonitoringModel MonitoringModel
        {
            get { return _monitoringModel; }
            set { _monitoringModel = value; }
        }

        /// <summary>
        /// Gets or sets the monitoring graph.
        /// </summary>
        /// <value>
        /// The monitoring graph.
        /// </value>
        public VGMonitoringGraph MonitoringGraph
        {
            get { return _monitoringGraph; }
            set { _monitoringGraph = value; }
        }
        #endregion       
    }
}
