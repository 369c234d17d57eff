/*
 * Lists four background job states, NeverRun through Failed, with implicit values 0 to 3.
 */
namespace Talmerex.VisualExpert.Common.BackgroundJobService
{
    public enum VEBackgroundJobStatus
    {
        NeverRun,
        Running,
        Success,
        Failed
    }
}
