/*
 * Runs the workflow notification server as a Quartz job that fires every minute, and also
 * registers it as a web console module with no menu and no widgets. Quartz calls CreateTrigger to
 * schedule the job and Execute on each firing. Execute reads IsActive each time, which asks
 * VGWebConsoleManager about the module's fixed Id, so turning the module off stops the work
 * without removing the schedule.
 */
using System;
using System.Threading.Tasks;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.WebConsole.Engine;
using Talmerex.VisualGuard.WebConsole.Models;
using Talmerex.VisualGuard.WebConsole.Models.BackgroundProcess;
using Talmerex.VisualGuard.WebConsole.Models.Menu;
using Quartz;

namespace Talmerex.VisualGuard.WebConsole.BackgroundProcess
{
    /// <summary>
    /// Quartz will not start a second run of this job while one is still running, so a
    /// VGWorkFlowServer.Run longer than the one-minute interval delays the next run rather than
    /// overlapping it.
    /// </summary>
    [DisallowConcurrentExecution]
    public class NotificationWorkFlowProcessor : VGSchedulerBase, VGIWebConsoleModule
    {
        private Guid _id = new Guid("f6637548-5c73-4d75-8233-ef49a1153843");

        /// <summary>
        /// This method is called on the event of job firing.
        /// </summary>        
        public override Task Execute(IJobExecutionContext context)
        {
            try
            {
                // Checked on every firing rather than once at scheduling, so a change to the
                // module's state takes effect from the next minute.
                if (!IsActive)
                {
                    return Task.FromResult(0);
                }

                VGWorkFlowServer.Run();
            }
            catch (Exception ex)
            {
                // The exception is traced and swallowed, so Quartz sees the run as completed and
                // keeps the trigger firing.
                VGTrace.TraceException(ex);
            }

            return Task.FromResult(0);
        }

        /// <summary>
        ///  This method is called to create trigger for scheduler
        /// </summary>
        public override ITrigger CreateTrigger()
        {
            // The trigger identity reuses the module Name in the "VGGroup" group, starts at once
            // and repeats every minute with no end.
            return TriggerBuilder.Create()
                            .WithIdentity(Name, "VGGroup")
                            .StartNow()
                            .WithSimpleSchedule(x => x
                                 .WithIntervalInMinutes(1)
                                 .RepeatForever())
                            .Build();
        }

        #region VGWebConsoleModule implems

        public Guid Id
        {
            get
            {
                return _id;
            }
        }

        public string Name
        {
            get { return "VGNotificationServer"; }
        }

        /// <summary>
        /// Gets the menu.
        /// </summary>
        /// <returns></returns>
        public VGWebConsoleMenuList GetMenu()
        {
            return new VGWebConsoleMenuList();
        }

        /// <summary>
        /// Gets the dashboard widgets.
        /// </summary>
        /// <returns></returns>
        public VGWebConsoleWidgetList GetDashboardWidgets()
        {
            return new VGWebConsoleWidgetList();
        }

        /// <summary>
        /// Looks up the module's state by the fixed _id, the same value Id returns.
        /// </summary>
        public bool IsActive => VGWebConsoleManager.IsActiveModule(_id);

        #endregion

    }
}
