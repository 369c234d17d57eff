namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>The events behind a monitoring chart (_VGMonitoringEventLogGridView): the EndPoint controller that lists them.</summary>
    public class MonitoringEventLogModel
    {
        public string ControllerName { get; set; }
    }
}
