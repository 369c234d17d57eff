/*
 * Chooses whether monitoring charts show hourly, daily or monthly data.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Monitoring
{
    public enum MonitoringChartType
    {
        Hourly,

        Daily,

        Monthly,
    }
}
