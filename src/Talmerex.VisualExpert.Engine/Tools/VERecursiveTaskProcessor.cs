/*
 * Runs a tree of actions on a fixed number of worker tasks, where each action may enqueue further
 * actions. A CountdownEvent counts work that is queued or running. It starts at one, so it cannot
 * reach zero before Run enqueues the root action. Run blocks until the count drains, then
 * completes the queue, waits for the workers and rethrows the first recorded failure. The first
 * action that throws completes the queue, so later Enqueue calls fail.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public sealed class VERecursiveTaskProcessor : IDisposable
    {
        private readonly BlockingCollection<Action> _queue =
            new BlockingCollection<Action>();

        /// <summary>
        /// The initial count of one is a placeholder that Run releases only after the root action
        /// has been counted.
        /// </summary>
        private readonly CountdownEvent _pendingWork =
            new CountdownEvent(1);

        private readonly List<Task> _workers;
        private readonly CancellationToken _cancelToken;

        private Exception _exception;
        private int _disposed;

        public VERecursiveTaskProcessor(
            TaskFactory taskFactory,
            int maxDegreeOfParallelism,
            VETaskScheduler taskScheduler,
            CancellationToken cancelToken)
        {
            _cancelToken = cancelToken;

            // Workers start immediately and block on the empty queue until Run or Enqueue adds
            // work.
            _workers = Enumerable
                .Range(0, maxDegreeOfParallelism)
                .Select(_ => taskFactory.StartNew(
                    WorkerLoop,
                    cancelToken,
                    TaskCreationOptions.DenyChildAttach,
                    taskScheduler))
                .ToList();
        }

        public void Run(Action rootAction)
        {
            Enqueue(rootAction);
            // Releases the placeholder. From here the count reaches zero only when every queued
            // action has finished, including actions enqueued by running actions.
            _pendingWork.Signal();

            // Wait for all enqueued work
            _pendingWork.Wait(_cancelToken);

            // Stop workers
            _queue.CompleteAdding();

            try
            {
                Task.WaitAll(_workers.ToArray());
            }
            catch (AggregateException ex)
            {
                if (_exception == null)
                    _exception = ex.Flatten();
            }

            if (_exception != null)
                throw new AggregateException(_exception);
        }

        public void Enqueue(Action action)
        {
            if (action == null)
                return;

            // The count is raised before Add while the calling action is still counted, so the
            // total stays above zero until the child action is counted too.
            _cancelToken.ThrowIfCancellationRequested();

            // Count work BEFORE enqueue.
            _pendingWork.AddCount();

            try
            {
                _queue.Add(action, _cancelToken);
            }
            catch
            {
                // Item was never added.
                _pendingWork.Signal();
                throw;
            }
        }

        private void WorkerLoop()
        {
            foreach (var action in _queue.GetConsumingEnumerable(_cancelToken))
            {
                try
                {
                    _cancelToken.ThrowIfCancellationRequested();

                    action();
                }
                catch (Exception ex)
                {
                    // Only the first exception is kept; later ones are dropped.
                    Interlocked.CompareExchange(
                        ref _exception,
                        ex,
                        null);

                    // Stop adding new work
                    _queue.CompleteAdding();
                }
                finally
                {
                    // Item fully processed.
                    _pendingWork.Signal();
                }
            }
        }

        public void Dispose()
        {
            // Makes repeated Dispose calls no-ops.
            if (Interlocked.Exchange(ref _disposed, 1) == 1)
                return;

            _queue.CompleteAdding();

            try
            {
                Task.WaitAll(_workers.ToArray());
            }
            catch (AggregateException)
            {
            }

            _queue.Dispose();
            _pendingWork.Dispose();
        }
    }
}
