/*
 * Keeps queued tasks in a linked list under a lock and starts at most maxDegreeOfConcurrency
 * thread-pool work items. Each work item drains the list in queue order and ends when the list is
 * empty, so a burst of tasks reuses a few pool threads instead of taking one per task.
 * _delegatesQueuedOrRunning caps the work items, and _runningTasks together with the list count
 * gives IsRunning. VETaskSchedulerRecorder is the same scheduler under its own type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Task scheduler running at most maxDegreeOfConcurrency tasks at the same time on thread-pool
    /// threads, in the order they were queued.
    /// </summary>
    public class VETaskScheduler : TaskScheduler
    {
        /// <summary>
        /// Set only while the current pool thread runs a drain loop of some VETaskScheduler, so
        /// TryExecuteTaskInline refuses inlining on any other thread.
        /// </summary>
        [ThreadStatic]
        private static bool _currentThreadIsProcessingItems;

        private readonly LinkedList<Task> _tasks = new LinkedList<Task>();
        private readonly int _maxDegreeOfConcurrency;
        /// <summary>
        /// Drain work items started and not yet ended; read and changed only under the lock on
        /// _tasks.
        /// </summary>
        private int _delegatesQueuedOrRunning;
        private int _runningTasks;

        public VETaskScheduler(int maxDegreeOfConcurrency)
        {
            if (maxDegreeOfConcurrency < 1) throw new ArgumentOutOfRangeException(nameof(maxDegreeOfConcurrency));
            _maxDegreeOfConcurrency = maxDegreeOfConcurrency;
        }

        public sealed override int MaximumConcurrencyLevel { get { return _maxDegreeOfConcurrency; } }

        /// <summary>
        /// True while a task waits or runs.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                lock (_tasks)
                {
                    return _tasks.Count > 0 || _runningTasks > 0;
                }
            }
        }

        /// <summary>
        /// Number of tasks queued and not yet started.
        /// </summary>
        public int GetPendingTask()
        {
            lock (_tasks)
            {
                return _tasks.Count;
            }
        }

        protected sealed override void QueueTask(Task task)
        {
            lock (_tasks)
            {
                _tasks.AddLast(task);
                // A new work item starts only below the cap: with a cap of 2 and two loops active,
                // the task just waits in the list for one of them.
                if (_delegatesQueuedOrRunning < _maxDegreeOfConcurrency)
                {
                    ++_delegatesQueuedOrRunning;
                    NotifyThreadPoolOfPendingWork();
                }
            }
        }

        private void NotifyThreadPoolOfPendingWork()
        {
            // UnsafeQueueUserWorkItem does not capture the caller's execution context.
            ThreadPool.UnsafeQueueUserWorkItem(_ =>
            {
                _currentThreadIsProcessingItems = true;
                try
                {
                    while (true)
                    {
                        Task item;
                        lock (_tasks)
                        {
                            // The decrement shares the lock with the emptiness check, so a
                            // QueueTask racing with this exit either adds its task before the
                            // check, and this loop takes it, or sees the lowered count and starts
                            // a new work item.
                            if (_tasks.Count == 0)
                            {
                                --_delegatesQueuedOrRunning;
                                break;
                            }
                            item = _tasks.First.Value;
                            _tasks.RemoveFirst();
                            // Counted under the same lock as the removal, so IsRunning sees the
                            // task either in the list or running.
                            ++_runningTasks;
                        }
                        try
                        {
                            TryExecuteTask(item);
                        }
                        finally
                        {
                            lock (_tasks)
                            {
                                --_runningTasks;
                            }
                        }
                    }
                }
                finally
                {
                    _currentThreadIsProcessingItems = false;
                }
            }, null);
        }

        protected sealed override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // A task already in the list must be removed from it before it runs inline, so the
            // drain loop cannot run it a second time.
            if (!_currentThreadIsProcessingItems) return false;
            if (taskWasPreviouslyQueued && !TryDequeue(task)) return false;
            return TryExecuteTask(task);
        }

        protected sealed override bool TryDequeue(Task task)
        {
            lock (_tasks)
            {
                return _tasks.Remove(task);
            }
        }

        protected sealed override IEnumerable<Task> GetScheduledTasks()
        {
            lock (_tasks)
            {
                return _tasks.ToArray();
            }
        }
    }

    /// <summary>
    /// Scheduler of the analysis recorders (file writing, database recording).
    /// </summary>
    public class VETaskSchedulerRecorder : VETaskScheduler
    {
        /// <summary>
        /// Adds no behavior; it only gives the recorders' scheduler a type of its own.
        /// </summary>
        public VETaskSchedulerRecorder(int maxDegreeOfConcurrency)
            : base(maxDegreeOfConcurrency)
        {
        }
    }
}
