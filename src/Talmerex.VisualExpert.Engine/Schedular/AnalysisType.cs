/*
 * Kinds of analysis run, numbered 1 to 4, so the default 0 names no member.
 */
namespace Talmerex.VisualExpert.Engine.Schedular
{
    [Serializable]
    public enum AnalysisType
    {
        ImmediateAnalysis = 1, SilentAnalysis, ScheduledAnalysis, ImmediateScheduledAnalysis
    }
}
