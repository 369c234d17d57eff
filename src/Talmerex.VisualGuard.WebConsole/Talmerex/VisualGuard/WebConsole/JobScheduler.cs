/*
 * Starts background jobs for the console's active modules with Quartz. StartJob first records
 * whether the site's IIS application pool has a zero idle timeout. It then collects every class
 * deriving from VGSchedulerBase in the active module assemblies. Each one is instantiated to get
 * its trigger, and a Quartz job of that type is scheduled on the default scheduler. Any exception
 * along the way is traced and ends the start-up, so jobs after a failing one are not scheduled.
 */
using Quartz;
using Quartz.Impl;
using System.Reflection;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.WebConsole.Models.BackgroundProcess;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.WebConsole.Engine;

namespace Talmerex.VisualGuard.WebConsole
{
    public class JobScheduler
    {
        /// <summary>
        /// Runs as async void, so a caller cannot await it; the catch below is where its errors
        /// end.
        /// </summary>
        public async static void StartJob()
        {
            try
            {
                // Set before the module checks, so the flag is known even when no job starts.
                VGWebConsoleManager.IsPoolIdleTimeOutConfigured = IsAppPoolIdleTimeOutConfigured();
                List<Assembly> vgModulesAssemblies = VGWebConsoleManager.GetAllActiveModules();
                if (vgModulesAssemblies.Count == 0)
                {
                    VGTrace.WriteInfo("No active modules found to start the job.");
                    return;
                }
                List<Type> vgSchedulerTypes = GetVGModuleSchedulerTypes(vgModulesAssemblies);
                if (vgSchedulerTypes.Count == 0)
                {
                    VGTrace.WriteInfo("No scheduler module found to start the job.");
                    return;
                }
                // A non-zero or unreadable idle timeout only logs a message; jobs are still
                // scheduled.
                if (!VGWebConsoleManager.IsPoolIdleTimeOutConfigured)
                {
                    VGTrace.WriteInfo("Either there is no access to read app pool information or idle time out has not been set to zero. Idle Timeout of Application pool of site need to set zero to run notification service uninterruptedly.");
                }


                // construct a scheduler factory
                IScheduler sched = await StdSchedulerFactory.GetDefaultScheduler();

                // ask scheduler to run all modules
                await sched.Start();

                // Build Scheduled Jobs list
                foreach (var schedulerType in vgSchedulerTypes)
                {
                    // A type with no public parameterless constructor, or an abstract one, throws
                    // here and stops the loop.
                    var instance = Activator.CreateInstance(schedulerType);
                    if (instance is VGSchedulerBase)
                    {
                        var moduleObj = instance as VGSchedulerBase;
                        // Job object
                        IJobDetail scheduledJob = JobBuilder.Create(schedulerType).Build();
                        var trigger = moduleObj.CreateTrigger();

                        await sched.ScheduleJob(scheduledJob, trigger);
                    }
                }
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
            }
        }
        private static List<Type> GetVGModuleSchedulerTypes(List<Assembly> vgAssemblies)
        {
            List<Type> jobModuleList = new List<Type>();
            List<Type> vgBackGroundModulsInAssembly = new List<Type>();
            foreach (var assembly in vgAssemblies)
            {
                // GetTypes throws if an assembly's types cannot all be loaded, and StartJob's
                // catch traces that exception.
                vgBackGroundModulsInAssembly = new List<Type>(assembly.GetTypes());
                foreach (Type module in vgBackGroundModulsInAssembly)
                {
                    // IsSubclassOf excludes VGSchedulerBase itself but keeps abstract subclasses.
                    if (module.IsClass && module.IsSubclassOf(typeof(VGSchedulerBase)))
                    {
                        jobModuleList.Add(module);
                    }
                }
            }
            return jobModuleList;
        }
        private static TimeSpan GetCurrentAppPoolIdleTimeOut(string appPoolName)
        {
            // Twenty minutes is returned when the pool cannot be read or no pool matches, so
            // either case counts as not configured.
            TimeSpan idletimeOut = new TimeSpan(0, 20, 0);
            try
            {
                // Reads the IIS application pools through System.DirectoryServices.
                using (System.DirectoryServices.DirectoryEntry appPoolsEntry = new System.DirectoryServices.DirectoryEntry("IIS://localhost/W3SVC/AppPools"))
                {
                    foreach (System.DirectoryServices.DirectoryEntry appPool in appPoolsEntry.Children)
                    {
                        using (appPool)
                        {
                            if (appPool.Name == appPoolName)
                            {
                                // IdleTimeout is read as whole minutes: 0 gives TimeSpan.Zero and
                                // 20 gives twenty minutes.
                                int timeout = (int)appPool.InvokeGet("IdleTimeout");
                                idletimeOut = new TimeSpan(0, timeout, 0);
                                break;
                            }
                        }
                    }
                }
                // Cleared even when no pool name matched, since only an exception sets it.
                VGWebConsoleManager.HasExceptionWhileAccessingAppPool = false;
            }
            catch (Exception e)
            {
                VGWebConsoleManager.HasExceptionWhileAccessingAppPool = true;
                VGTrace.TraceException(e);
                return idletimeOut;
            }
            return idletimeOut;
        }
        private static bool IsAppPoolIdleTimeOutConfigured()
        {
            try
            {
                // If APP_POOL_ID is unset the name is null, no pool matches, and the result is
                // false.
                string currentAppPoolName = System.Environment.GetEnvironmentVariable("APP_POOL_ID", EnvironmentVariableTarget.Process);
                TimeSpan idleTimeOut = GetCurrentAppPoolIdleTimeOut(currentAppPoolName);
                if (idleTimeOut == TimeSpan.Zero)
                {
                    return true;
                }
                return false;
            }
            catch (UnauthorizedAccessException ex)
            {
                // Wraps access errors with context; either way the exception reaches StartJob's
                // catch.
                throw VGTrace.TraceException(new System.Exception("Could not get idle timeout from method IsAppPoolIdleTimeOutConfigured", ex));
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
        }
    }
}
