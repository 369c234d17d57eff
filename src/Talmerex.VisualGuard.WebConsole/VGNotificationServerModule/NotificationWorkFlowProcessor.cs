/*
 * A Quartz job that is also a web console module; each time it fires, it runs the workflow server
 * if the module is active. CreateTrigger starts it immediately and repeats it every minute with no
 * end, and DisallowConcurrentExecution keeps a slow run from overlapping the next one. The module
 * adds no menu entries and no dashboard widgets. Its active state is queried from the console
 * manager by the fixed Id on every access.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.WorkFlow.Nodes;
using Talmerex.VisualGuard.WebConsole.Engine.Scheduler;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Quartz;
using System;
using System.Threading.Tasks;

namespace VGNotificationServerModule
{
    [DisallowConcurrentExecution]
    public class NotificationWorkFlowProcessor : VGSchedulerBase, VGIWebConsoleModule
    {
        /// <summary>
        /// IsActive passes this value to the manager, so Id and activation are tied to it.
        /// </summary>
        private Guid _id = new Guid("f6637548-5c73-4d75-8233-ef49a1153843");

        public override Task Execute(IJobExecutionContext context)
        {
            try
            {
                // An inactive module completes at once without running the server.
                if (!IsActive)
                {
                    return Task.FromResult(0);
                }
                VGWorkFlowServer.Run();
                return Task.FromResult(0);
            }
            catch (Exception e)
            {
                // Throws the exception object that TraceException returns.
                throw VGTrace.TraceException(e);
            }
        }

        public override ITrigger CreateTrigger()
        {
            return TriggerBuilder.Create()
                .WithIdentity("trigger1", "group1")
                .StartNow()
                .WithSimpleSchedule(x => x
                .WithIntervalInMinutes(1)
                .RepeatForever())
                .Build();
        }

        public Guid Id
        {
            get { return _id; }
        }

        public string Name
        {
            get { return "VGNotificationServer"; }
        }

        public VGWebConsoleMenuList GetMenu()
        {
            return new VGWebConsoleMenuList();
        }


        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            return new VGWebConsoleWidgetList();
        }

        public bool IsActive
        {
            get { return Talmerex.VisualGuard.WebConsole.Engine.VGWebConsoleManager.IsActiveModule(_id); }
        }
    }
}
