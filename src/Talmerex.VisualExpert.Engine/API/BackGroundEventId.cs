/*
 * Background event codes grouped by tens: 10s for analysis, 20s for documentation, 30s for licence
 * and version, 100s for web.
 */
namespace Talmerex.VisualExpert.Engine.API
{
    public enum BackGroundEventId
    {
        /// <summary>
        /// Within each group, the last digit 0 marks started, 1 completed and 2 cancelled.
        /// </summary>
        AnalyseStarted = 10,
        AnalyseCompleted = 11,
        AnalyseCancelled = 12,
        DocumentationStarted = 20,
        DocumentationCompleted = 21,
        DocumentationCancelled = 22,
        VELicenceWillExpire = 30,
        VELicenceExpired = 31,
        VENewVersionAvailale = 32,
        VEWeb = 100,
        VEWebJSError = 101
    }
}
