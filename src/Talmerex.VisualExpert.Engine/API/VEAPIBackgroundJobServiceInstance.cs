/*
 * Coordinates recurring background jobs across machines through one row per job type in the master
 * database. TryAcquireJobAsync finds or creates that row and claims it with a conditional update,
 * so only one machine wins. The caller then runs the job, sets the outcome on the returned entity,
 * and passes it to CompleteJobRunAsync. That method writes the outcome back only while this
 * machine's name is still in LockBy.
 */
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.BackgroundJobService;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed class VEAPIBackgroundJobServiceInstance
    {
        private VEEngine _engine;
        internal VEEngine Engine { get { return _engine; } }
        public VEAPIBackgroundJobServiceInstance(VEEngine engine)
        {
            _engine = engine;
        }
        /// <summary>
        /// Tries to acquire a background job of the specified type if it is due to run and not
        /// already being run by another process.
        /// </summary>
        /// <param name="jobType">The type of job to acquire.</param>
        /// <param name="lockTimeout">The minimum time a job is locked after it starts.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>A tuple containing a boolean indicating if the acquisition was successful and the acquired job (if any).</returns>
        public async Task<(bool Acquired, BackgroundJob Job)> TryAcquireJobAsync(VEBackgroundJobType jobType, TimeSpan lockTimeout, CancellationToken cancellationToken)
        {
            try
            {
                // Each call opens and disposes its own context, so no tracked state is shared
                // between the acquire and complete steps.
                using var context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX);

                var job = await context.BackgroundJobs.FirstOrDefaultAsync(x => x.JobTypeEnum == (int)jobType,
                    cancellationToken);
                var now = DateTime.UtcNow;
                // A lock is treated as stale once it is older than this cutoff. For example, at
                // 12:00 with a 10-minute timeout, a lock taken before 11:50 counts as expired.
                var lockExpiration = now.Subtract(lockTimeout);
                var machineName = Environment.MachineName;

                if (job == null)
                {
                    job = new BackgroundJob()
                    {
                        JobTypeEnum = (int)jobType,
                        Enabled = true,
                        LastStatusEnum = (int)VEBackgroundJobStatus.NeverRun,
                    };

                    context.BackgroundJobs.Add(job);

                    // If saving the new row fails, the failure is logged and the call reports no
                    // acquisition and no job. One such case is another process having just
                    // inserted the same job type.
                    try
                    {
                        await context.SaveChangesAsync(cancellationToken);
                    }
                    catch (Exception ex)
                    {
                        VETraceHelper.WriteException(ex);
                        return (false, null);
                    }

                }

                // This in-memory check avoids a database write when the job is disabled or clearly
                // not due.
                var runJob = job.Enabled && (((job.NextRunTime == null || job.NextRunTime <= now) ||
                         (job.LockTime != null && job.LockTime < lockExpiration && job.LockBy != machineName)));

                if (!runJob)
                {
                    return (false, job);
                }

                // The database re-applies the conditions inside one UPDATE, so when several
                // machines race, only the row that still matches is changed. A lock held by this
                // same machine is also accepted, letting it re-acquire its own job.
                var rowsAffected = await context.BackgroundJobs
                    .Where(x => x.Id == job.Id && x.Enabled == true &&
                        (x.NextRunTime == null || x.NextRunTime <= now) &&
                        (x.LockTime == null || x.LockTime < lockExpiration || x.LockBy == machineName))
                    .ExecuteUpdateAsync(setters => setters
                        .SetProperty(x => x.LockBy, machineName)
                        .SetProperty(x => x.LockTime, now)
                        .SetProperty(x => x.LastStartTime, now)
                        .SetProperty(x => x.LastStatusEnum, (int)VEBackgroundJobStatus.Running), cancellationToken);

                // Exactly one affected row means this machine won the claim. The tracked entity is
                // then brought in line with what was written, because ExecuteUpdateAsync bypasses
                // the change tracker.
                if (rowsAffected == 1)
                {
                    job.LockBy = machineName;
                    job.LockTime = now;
                    job.LastStartTime = now;
                    job.LastStatusEnum = (int)VEBackgroundJobStatus.Running;
                    return (true, job);
                }

                // Losing the race returns the job with the values read before the update attempt.
                return (false, job);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return (false, null);
        }

        /// <summary>
        /// Completes a background job run by updating the job status and next run time.
        /// </summary>
        /// <param name="job">The background job to complete.</param>
        /// <param name="cancellationToken">A cancellation token.</param>
        /// <returns>True if the job was successfully completed; otherwise, false.</returns>
        public async Task<bool> CompleteJobRunAsync(BackgroundJob job, CancellationToken cancellationToken)
        {
            try
            {
                using var context = new SonataMasterBaseEntities(Engine.MasterDatabaseEDMX);

                var now = DateTime.UtcNow;
                var machineName = Environment.MachineName;

                // The row is matched by job type and by this machine still holding the lock. If
                // another machine has taken the lock over, nothing is updated and the method
                // returns false.
                var rowsAffected = await context.BackgroundJobs.Where(x => x.JobTypeEnum == (int)job.JobTypeEnum && x.LockBy == machineName)
                   .ExecuteUpdateAsync(u =>
        {
            // LockTime is set to the finish time, but LockBy is not cleared. This machine can
            // therefore re-acquire the job later, while other machines must wait for NextRunTime.
            u.SetProperty(x => x.LockTime, now);
            u.SetProperty(x => x.LastStatusEnum, job.LastStatusEnum);
            u.SetProperty(x => x.NextRunTime, job.NextRunTime);

            // Only Success and Failed record extra timestamps, and only Failed stores LastMessage.
            // Any other status updates just the lock time, status and next run time.
            switch (job.LastStatus)
            {
                case VEBackgroundJobStatus.Success:
                    u.SetProperty(x => x.LastSuccessTime, now);
                    break;

                case VEBackgroundJobStatus.Failed:
                    u.SetProperty(x => x.LastFailTime, now);
                    u.SetProperty(x => x.LastMessage, job.LastMessage);
                    break;
            }
        }, cancellationToken);

                return rowsAffected == 1;

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return false;
        }
    }
}
