/*
 * Abstract Quartz job base requiring each subclass to supply its own schedule trigger.
 */
using Quartz;
using System.Threading.Tasks;

namespace Talmerex.VisualGuard.WebConsole.Engine.Scheduler
{
    public abstract class VGSchedulerBase : IJob
    {
        public abstract Task Execute(IJobExecutionContext context);

        public abstract ITrigger CreateTrigger();
    }
}
