namespace Talmerex.VisualGuard.WebConsole.Models.BackgroundProcess
{
    using System.Threading.Tasks;

    using Quartz;

    /// <summary>
    /// Abstract base class for VisualGuard background tasks.
    /// </summary>
    public abstract class VGSchedulerBase : IJob
    {
        /// <summary>
        /// Create the trigger that schedules the job.
        /// </summary>
        /// <returns>ITrigger object which contains a specific scheduler job.</returns>
        public abstract ITrigger CreateTrigger();

        /// <summary>
        /// Job task to execute.
        /// </summary>
        /// <param name="context">Context for the job. When a job is triggered, the framework will call this to actually execute the job.</param>
        /// <returns>Asynchronous action.</returns>
        public abstract Task Execute(IJobExecutionContext context);
    }
}
