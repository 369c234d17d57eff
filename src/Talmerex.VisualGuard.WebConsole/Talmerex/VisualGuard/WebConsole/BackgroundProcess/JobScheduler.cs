/*
 * Registers a Quartz scheduler that runs the workflow server every minute, after checking whether
 * the host can keep a background job running. StartJob first calls IsAppPoolIdleTimeOutConfigured,
 * which looks at WEBSITE_SKU to detect an Azure App Service, or otherwise reads the IIS app pool
 * idle timeout through GetCurrentAppPoolIdleTimeOut. That check writes its results into
 * VGWebConsoleManager flags and a status message. StartJob then adds one durable in-memory job,
 * WorkFlowBackgroundProcessor, a repeating trigger for it, and the hosted Quartz server. The job
 * calls VGWorkFlowServer.Run and traces any exception instead of passing it on.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Resources;
using Talmerex.VisualGuard.Security.WorkFlow;
using Quartz;
using Quartz.AspNetCore;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Reflection;
using System.Threading.Tasks;
using System.Linq;

namespace Talmerex.VisualGuard.WebConsole.BackgroundProcess
{
    public class JobScheduler
    {      
        static Guid _id = new Guid("f6637548-5c73-4d75-8233-ef49a1153843");

        /// <summary>
        /// Quartz Start Job Logic
        /// </summary>
        /// <param name="services">IServiceCollection,Dependancy injection access for scheduler services.</param>
        internal static void StartJob(Microsoft.Extensions.DependencyInjection.IServiceCollection services)
        {
            try
            {
                // The result is stored before registration, and a false result only writes a
                // trace; the jobs are registered either way.
                VGWebConsoleManager.IsPoolIdleTimeOutConfigured = IsAppPoolIdleTimeOutConfigured();

                if (!VGWebConsoleManager.IsPoolIdleTimeOutConfigured)
                {
                    VGTrace.WriteInfo("Either there is no access to read app pool information or idle time out has not been set to zero. Idle Timeout of Application pool of site need to set zero to run notification service uninterruptedly.");
                }
                
                // This only configures Quartz on the service collection, and scheduling begins
                // when the hosted server added below runs.
                services.AddQuartz(q =>
                {
                    q.SchedulerId = "VGScheduler";
                    q.UseMicrosoftDependencyInjectionJobFactory(options =>
                    { 
                        //allow statements like q.ScheduleJob(...WithCronSchedule("0/5 * * ? * *")); (https://github.com/quartznet/quartznet/blob/main/src/Quartz.Extensions.DependencyInjection/ServiceCollectionQuartzConfigurator.cs#L110)
                        options.AllowDefaultConstructor = true;
                        // job constructors set via DI container
                    });                    
                    q.UseSimpleTypeLoader();
                    // Jobs and triggers are kept only in memory, so the schedule is rebuilt from
                    // this code at every start.
                    q.UseInMemoryStore(); 
                    q.UseDefaultThreadPool(tp => 
                    {
                        tp.MaxConcurrency = 10; // maximum nb of concurrent threads
                    });
                    var jobKey = new JobKey("VGJob", "VGJobgroup"); // will be used both in AddJob and AddTrigger

                    // StoreDurably keeps the job registered even while no trigger points at it.
                    q.AddJob<WorkFlowBackgroundProcessor>(j => j
	                    .StoreDurably(true)
	                    .WithIdentity(jobKey)
	                    .WithDescription("VG Workflow Task")
                    );

                    // The first run happens at start-up and the next ones follow every minute.
                    // Because the job has DisallowConcurrentExecution, a run longer than a minute
                    // delays the next one instead of overlapping it.
                    q.AddTrigger(t => t
                        .WithIdentity("VGTrigger")
                        .ForJob(jobKey) 
                        .StartNow()
                        .WithSimpleSchedule(x => x
                                                            .WithInterval(TimeSpan.FromMinutes(1))

                                                            .RepeatForever())
                        .WithDescription("VGTriggerDesc"));
                });

                services.AddQuartzServer(options =>
                {
                    // when shutting down we want jobs to complete gracefully
                    options.WaitForJobsToComplete = true;
                });

                VGTrace.WriteVerbose("JobScheduler.StartJob Executed");
            }
            catch (Exception)
            {
                //We do not wish to trace the exeption here because we have been asked to rethrow
                throw;
            }

        }

        /// <summary>
        /// Collects every class in the given assemblies that derives from VGSchedulerBase, directly
        /// or indirectly. IsSubclassOf leaves out VGSchedulerBase itself, while abstract subclasses
        /// are included.
        /// </summary>
        static List<Type> GetVGModuleSchedulerTypes(List<Assembly> activeAssemblies)
        {
            var vggSchedulerTypes = new List<Type>();
            var moduleSchedulerTypes = new List<Type>();

            foreach (var assembly in activeAssemblies)
            {
                var types = new List<Type>(assembly.GetTypes());

                foreach (var type in types)
                {
                    if (type.IsClass && type.IsSubclassOf(typeof(VGSchedulerBase)))
                    {
                        vggSchedulerTypes.Add(type);
                    }
                }
            }
            return vggSchedulerTypes;
        }

        private static TimeSpan GetCurrentAppPoolIdleTimeOut(string appPoolName)
        {
            var idleTimeSpan = new TimeSpan(0, 20, 0);

            try
            {
                using var iis = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                foreach (DirectoryEntry node in iis.Children)
                {
                    using DirectoryEntry entry = node;
                    if (node.Name == appPoolName)
                    {
                        var name = node.Name;
                        // IdleTimeout is read as whole minutes: 0 gives TimeSpan.Zero and 20 gives
                        // 00:20:00.
                        var idleTimeOut = (int)node.InvokeGet("IdleTimeout");

                        idleTimeSpan = new TimeSpan(0, idleTimeOut, 0);

                        break;
                    }
                }
                // This line is also reached when no pool name matches; the default 20 minutes is
                // then returned with the flag cleared, so the caller reports IdleTimeoutNotZero.
                VGWebConsoleManager.HasExceptionWhileAccessingAppPool = false;
            }
            catch (Exception ex)
            {
                VGWebConsoleManager.HasExceptionWhileAccessingAppPool = true;
                VGTrace.TraceException(ex);
                return idleTimeSpan;
            }

            return idleTimeSpan;
        }

        /// <summary>
        /// Returns true only off Azure, when the IIS pool idle timeout reads as zero; every other
        /// path sets WorkflowServerStatusMessage and returns false.
        /// </summary>
        private static bool IsAppPoolIdleTimeOutConfigured()
        {
            try
            {
                bool isAzureApp = false;
                string sku = string.Empty;

                //Check if running in Azure
                try
                {
                    // A non-blank WEBSITE_SKU marks the app as running on Azure App Service.
                    sku = Environment.GetEnvironmentVariable("WEBSITE_SKU");

                    if (!string.IsNullOrWhiteSpace(sku))
                    {
                        isAzureApp = true;
                    }
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                }
               
                if (isAzureApp)
                {
                    //Free and Shared hosting plans does not support Always ON settings
                    if (sku.Equals("free", StringComparison.OrdinalIgnoreCase) || sku.Equals("shared", StringComparison.OrdinalIgnoreCase))
                    {
                        VGWebConsoleManager.HasExceptionWhileAccessingAppPool = false;
                        VGWebConsoleManager.WorkflowServerStatusMessage = VGWebConsoleResource.WorkflowFreeSharedAppServicePlan;
                    }
                    else
                    {
                        VGWebConsoleManager.HasExceptionWhileAccessingAppPool = true;
                        VGWebConsoleManager.WorkflowServerStatusMessage = VGWebConsoleResource.WorkflowAlwaysOnAzureMessage;
                    }
                }
                else
                {
                    // The pool name comes from APP_POOL_ID. If it is unset, no pool matches and
                    // the 20-minute default comes back.
                    var currentAppPoolIdleTimeOut = GetCurrentAppPoolIdleTimeOut(Environment.GetEnvironmentVariable("APP_POOL_ID", EnvironmentVariableTarget.Process));

                    // The flag set inside GetCurrentAppPoolIdleTimeOut decides which status
                    // message is stored.
                    if (!VGWebConsoleManager.HasExceptionWhileAccessingAppPool)
                    {
                        if (currentAppPoolIdleTimeOut == TimeSpan.Zero)
                        {        
                            return true;
                        }
                        VGWebConsoleManager.WorkflowServerStatusMessage = VGWebConsoleResource.IdleTimeoutNotZero;
                    }
                    else
                    {
                        VGWebConsoleManager.WorkflowServerStatusMessage = VGWebConsoleResource.IdleTimeoutAccessError;
                    }
                }
                return false;
            }
            catch (UnauthorizedAccessException uae)
            {
                // After tracing, every exception is thrown again, so StartJob fails;
                // UnauthorizedAccessException is first wrapped with the method name.
                throw VGTrace.TraceException(new Exception("Could not get idle timeout from method IsAppPoolIdleTimeOutConfigured", uae));
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

    }

    /// <summary>
    /// Base for Quartz jobs that also provide their own trigger through CreateTrigger;
    /// GetVGModuleSchedulerTypes searches assemblies for its subclasses.
    /// </summary>
    public abstract class VGSchedulerBase : IJob
    {
        public abstract Task Execute(IJobExecutionContext context);

        /// <summary>
        /// Create Scheduler
        /// </summary>
        /// <returns>Returns the intervals Trigger(ie. Seconds, Minutes , Hours, Daily, Weekly, Monthly, Yearly (ie hot maps launch time))</returns>
        public abstract ITrigger CreateTrigger();

    }

    /// <summary>
    /// Quartz will not start a second run of this job while one is still executing.
    /// </summary>
    [DisallowConcurrentExecution]
    public class WorkFlowBackgroundProcessor : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            try
            {
                VGWorkFlowServer.Run();
            }
            catch (Exception eX)
            {
                // Exceptions are traced and swallowed, and the returned task is always completed,
                // so Quartz treats each run as finished and keeps the schedule.
                VGTrace.TraceException(eX);
            }

            return Task.CompletedTask;
        }

    }
}
