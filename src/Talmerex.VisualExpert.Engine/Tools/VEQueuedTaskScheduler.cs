/*
 * Runs tasks on a fixed set of dedicated background threads that share one semaphore: each enqueue
 * releases it once, and each release wakes one worker, which scans the queues in priority order
 * and runs the first task it can take. Queues made by ActivateNewQueue sit in a list kept sorted
 * by priority. The scheduler's own default queue, with priority int.MaxValue, is appended at the
 * end of every scan. Each queue keeps interlocked counters that the scheduler sums for its own
 * totals. Dispose cancels the token the workers wait on, so each worker stops at its next wait.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Task scheduler running its tasks on a fixed number of threads. Tasks are queued to the
    /// scheduler itself or to one of its queues (ActivateNewQueue); a queue with a lower priority
    /// number is always served first. Counters tell how many tasks were added, wait or are done.
    /// </summary>
    public sealed class VEQueuedTaskScheduler : TaskScheduler, IDisposable
    {
        /// <summary>
        /// One queue of the scheduler, used as a TaskScheduler of its own (e.g. by a TaskFactory).
        /// </summary>
        public sealed class VEQueuedTaskSchedulerQueue : TaskScheduler
        {
            /// <summary>
            /// The scheduler whose worker threads run this queue's tasks and whose semaphore
            /// Enqueue signals.
            /// </summary>
            private readonly VEQueuedTaskScheduler _owner;
            private readonly ConcurrentQueue<Task> _tasks = new ConcurrentQueue<Task>();
            /// <summary>
            /// Changed with Interlocked because enqueuing threads and worker threads touch them at
            /// the same time; _runningTasks rises in TryTake and falls in Run, so a task counts as
            /// running from its dequeue to its end.
            /// </summary>
            private long _addedTasks;
            private long _completedTasks;
            private long _runningTasks;

            /// <summary>
            /// Internal, so a queue only comes from ActivateNewQueue or is the scheduler's default
            /// queue, and it is always bound to an owner.
            /// </summary>
            internal VEQueuedTaskSchedulerQueue(int priority, VEQueuedTaskScheduler owner)
            {
                Priority = priority;
                _owner = owner;
            }

            internal int Priority { get; private set; }

            public long AddedTasks { get { return Interlocked.Read(ref _addedTasks); } }

            public long CompletedTasks { get { return Interlocked.Read(ref _completedTasks); } }

            /// <summary>
            /// Counts only tasks still in the queue, not those a worker has already taken.
            /// </summary>
            public long WaitingTasks { get { return _tasks.Count; } }

            /// <summary>
            /// True while a task of this queue waits or runs.
            /// </summary>
            public bool IsRunning { get { return !_tasks.IsEmpty || Interlocked.Read(ref _runningTasks) > 0; } }

            /// <summary>
            /// The queue has no threads of its own, so it reports the owner's thread count.
            /// </summary>
            public override int MaximumConcurrencyLevel { get { return _owner.MaximumConcurrencyLevel; } }

            protected override void QueueTask(Task task)
            {
                Enqueue(task);
            }

            /// <summary>
            /// One semaphore release per task keeps the semaphore count equal to the number of
            /// queued tasks not yet claimed. The release comes after the enqueue so a worker woken
            /// by it finds a task in some queue.
            /// </summary>
            internal void Enqueue(Task task)
            {
                Interlocked.Increment(ref _addedTasks);
                _tasks.Enqueue(task);
                _owner.NotifyNewWork();
            }

            /// <summary>
            /// Snapshot array, so the owner's GetScheduledTasks can read it while workers dequeue.
            /// </summary>
            internal IEnumerable<Task> Pending { get { return _tasks.ToArray(); } }

            /// <summary>
            /// The running count rises as soon as the dequeue succeeds, moving the task from the
            /// waiting count to the running count.
            /// </summary>
            internal bool TryTake(out Task task)
            {
                if (_tasks.TryDequeue(out task))
                {
                    Interlocked.Increment(ref _runningTasks);
                    return true;
                }
                return false;
            }

            /// <summary>
            /// The finally updates the counters even if running the task throws, so CompletedTasks
            /// counts every taken task, faulted or not.
            /// </summary>
            internal void Run(Task task)
            {
                try
                {
                    TryExecuteTask(task);
                }
                finally
                {
                    Interlocked.Decrement(ref _runningTasks);
                    Interlocked.Increment(ref _completedTasks);
                }
            }

            protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
            {
                // Inlining is allowed only on the scheduler's own threads and never for a task still queued.
                return !taskWasPreviouslyQueued && _owner.IsWorkerThread && TryExecuteTask(task);
            }

            protected override IEnumerable<Task> GetScheduledTasks()
            {
                return _tasks.ToArray();
            }
        }

        private readonly int _concurrencyLevel;
        private readonly List<VEQueuedTaskSchedulerQueue> _queues = new List<VEQueuedTaskSchedulerQueue>();
        private readonly VEQueuedTaskSchedulerQueue _defaultQueue;
        /// <summary>
        /// Starts at zero, so the workers block until the first task is queued.
        /// </summary>
        private readonly SemaphoreSlim _work = new SemaphoreSlim(0);
        private readonly CancellationTokenSource _disposing = new CancellationTokenSource();
        /// <summary>
        /// Marks the scheduler's own threads; both inlining checks read it.
        /// </summary>
        private readonly ThreadLocal<bool> _isWorkerThread = new ThreadLocal<bool>();

        public VEQueuedTaskScheduler(int concurrencyLevel)
        {
            // Zero or a negative value falls back to the processor count, e.g. 0 on an 8-core
            // machine gives 8 worker threads.
            _concurrencyLevel = concurrencyLevel > 0 ? concurrencyLevel : Environment.ProcessorCount;
            // The default queue is not in _queues; AllQueues appends it last, so tasks queued
            // directly to the scheduler run only when every other queue is empty at scan time.
            _defaultQueue = new VEQueuedTaskSchedulerQueue(int.MaxValue, this);
            for (int i = 0; i < _concurrencyLevel; i++)
            {
                // Background threads do not keep the process alive; they are started here and live
                // until Dispose.
                Thread thread = new Thread(WorkerLoop) { IsBackground = true, Name = "VEQueuedTaskScheduler" };
                thread.Start();
            }
        }

        public override int MaximumConcurrencyLevel { get { return _concurrencyLevel; } }

        /// <summary>
        /// A new queue served before every queue of a greater priority number.
        /// </summary>
        public VEQueuedTaskSchedulerQueue ActivateNewQueue(int priority)
        {
            VEQueuedTaskSchedulerQueue queue = new VEQueuedTaskSchedulerQueue(priority, this);
            lock (_queues)
            {
                _queues.Add(queue);
                // A stable sort keeps queues of the same priority in creation order.
                List<VEQueuedTaskSchedulerQueue> sorted = _queues.OrderBy(q => q.Priority).ToList();
                _queues.Clear();
                _queues.AddRange(sorted);
            }
            return queue;
        }

        /// <summary>
        /// Copy taken under the lock, so callers can iterate it while ActivateNewQueue rewrites the
        /// list.
        /// </summary>
        private IEnumerable<VEQueuedTaskSchedulerQueue> AllQueues
        {
            get
            {
                lock (_queues)
                {
                    return _queues.Concat(new[] { _defaultQueue }).ToList();
                }
            }
        }

        public long AddedTasks { get { return AllQueues.Sum(q => q.AddedTasks); } }

        public long CompletedTasks { get { return AllQueues.Sum(q => q.CompletedTasks); } }

        public long WaitingTasks { get { return AllQueues.Sum(q => q.WaitingTasks); } }

        public bool IsRunning { get { return AllQueues.Any(q => q.IsRunning); } }

        internal bool IsWorkerThread { get { return _isWorkerThread.Value; } }

        internal void NotifyNewWork()
        {
            _work.Release();
        }

        protected override void QueueTask(Task task)
        {
            _defaultQueue.Enqueue(task);
        }

        /// <summary>
        /// With queues of priority 1 and 5 both holding tasks, a worker woken once runs the
        /// priority 1 task, then breaks and waits again, so every task starts from a fresh scan and
        /// a higher-priority task queued meanwhile runs next.
        /// </summary>
        private void WorkerLoop()
        {
            _isWorkerThread.Value = true;
            try
            {
                while (true)
                {
                    // Throws OperationCanceledException once Dispose cancels the token; the catch
                    // below ends the loop without error.
                    _work.Wait(_disposing.Token);
                    foreach (VEQueuedTaskSchedulerQueue queue in AllQueues)
                    {
                        if (queue.TryTake(out Task task))
                        {
                            queue.Run(task);
                            break;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            return !taskWasPreviouslyQueued && IsWorkerThread && TryExecuteTask(task);
        }

        protected override IEnumerable<Task> GetScheduledTasks()
        {
            return AllQueues.SelectMany(q => q.Pending).ToList();
        }

        /// <summary>
        /// A worker busy with a task finishes it and stops at its next wait; tasks still queued are
        /// left unrun.
        /// </summary>
        public void Dispose()
        {
            _disposing.Cancel();
        }
    }
}
