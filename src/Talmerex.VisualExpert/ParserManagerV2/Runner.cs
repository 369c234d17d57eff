/*
 * Runs a per-item delegate over a list of source locations or literal links and reports progress
 * through events, either concurrently with Parallel.For or one item at a time, optionally split
 * into batches. Runner owns the five events, their lock-guarded IRunner accessors and the raise
 * helpers; ParallelRunner and SequentialRunner each implement both Run overloads. Each item is
 * wrapped in a task whose ID is its zero-based list index. The delegate's returned task goes out
 * in a per-item completed event, batch events fire between groups, and one all-completed event
 * with no Data ends the run. Handlers must be attached through IRunner before Run is called to see
 * these events.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

#endregion

namespace Talmerex.VisualExpert.ParserManagerV2
{
    /// <summary>
    ///     SourceCodeBasedTask
    /// </summary>
    public class SourceCodeBasedTask
    {
        /// <summary>
        ///     ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        ///     Data
        /// </summary>
        public VESourceCodeParserLocation Data { get; set; }
    }

    /// <summary>
    ///     LiteralBasedTask
    /// </summary>
    public class LiteralBasedTask
    {
        /// <summary>
        ///     ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        ///     Data
        /// </summary>
        public VELink Data { get; set; }
    }

    /// <summary>
    ///     SourceCodeBasedTaskCompletedEventArgs
    /// </summary>
    public class SourceCodeBasedTaskCompletedEventArgs : EventArgs
    {
        /// <summary>
        ///     Data
        /// </summary>
        public SourceCodeBasedTask Data { get; set; }
    }

    /// <summary>
    ///     LiteralBasedTaskCompletedEventArgs
    /// </summary>
    public class LiteralBasedTaskCompletedEventArgs : EventArgs
    {
        /// <summary>
        ///     Data
        /// </summary>
        public LiteralBasedTask Data { get; set; }
    }

    /// <summary>
    ///     ParallelRunner
    /// </summary>
    public class ParallelRunner : Runner
    {
        /// <summary>
        ///     Gets or sets the size of the batch for a batch parallel jobs
        /// </summary>
        /// <value> BatchSize </value>
        public int BatchSize { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ParallelRunner" /> class.
        /// </summary>
        /// <param name="batchSize"> BatchSize set zero to run all in one time </param>
        /// <param name="batchEventHandler"> Batch EventHandler </param>
        public ParallelRunner(int batchSize, EventHandler<EventArgs> batchEventHandler)
        {
            // A non-zero batch size turns on batching; the constructor's handler is attached
            // straight to the event field, which needs no lock because no other thread can reach
            // the object yet.
            BatchSize = batchSize;
            BatchCompletedEvent += batchEventHandler;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ParallelRunner" /> class.
        /// </summary>
        public ParallelRunner()
        {
            // Zero means the whole list runs in one Parallel.For.
            BatchSize = 0;
        }

        /// <summary>
        ///     Runs actions on specified source codes.
        /// </summary>
        /// <param name="codeSources"> The source code locations. </param>
        /// <param name="action"> The action. </param>
        public override void Run(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action)
        {
            // Both paths raise at least one batch event, because every private Run call ends with
            // one. This holds even when BatchSize is zero or the list is empty.
            if (BatchSize != 0)
            {
                RunBatch(codeSources, action);
            }
            else
            {
                RunAll(codeSources, action);
            }
            // Raised once on the calling thread after every batch has returned, with empty args
            // whose Data is null.
            OnSourceCodeBasedAllTasksCompleted(this, new SourceCodeBasedTaskCompletedEventArgs());
        }

        private void RunBatch(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action)
        {
            // A batch larger than the list falls back to a single run. Equal sizes take the batch
            // path and give one full batch with no remainder.
            if (BatchSize > codeSources.Count)
                RunAll(codeSources, action);
            else
                RunParalleInBatch(codeSources, action);
        }

        private void RunParalleInBatch(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action)
        {
            // Example with 10 items and BatchSize 4: batchCount is 2, giving ranges [0,4) and
            // [4,8). The remainder of 2 gives [8,10), for three batch events in total.
            int batchCount = codeSources.Count / BatchSize;
            for (int index = 0; index < batchCount; index++)
            {
                int startIndex = index * BatchSize;
                int endindex = startIndex + BatchSize;
                // Each call blocks until its Parallel.For finishes, so batches run one after
                // another while items inside a batch run concurrently.
                Run(codeSources, action, startIndex, endindex);
            }
            var the_last_count = codeSources.Count % BatchSize;
            if (the_last_count != 0)
            {
                int startIndex = batchCount * BatchSize;
                int endindex = startIndex + the_last_count;
                Run(codeSources, action, startIndex, endindex);
            }
        }

        private void RunAll(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action)
        {
            Run(codeSources, action, 0, codeSources.Count);
        }

        /// <summary>
        /// endIndex is exclusive, matching Parallel.For.
        /// </summary>
        private void Run(List<VESourceCodeParserLocation> codeSources, SourceCodeBasedTaskDelegate action,
                         int startIndex, int endIndex)
        {
            Parallel.For(startIndex, endIndex, (index) =>
                {
                    // The delegate is invoked concurrently on pool threads, and completion order
                    // need not follow index order, so the delegate must tolerate parallel calls.
                    var result = action.Invoke(new SourceCodeBasedTask { ID = index, Data = codeSources[index] });
                    // Raised from the worker thread that ran the item, carrying the task the
                    // delegate returned; handlers may run on several threads at once.
                    OnSourceCodeBasedTaskCompleted(this, new SourceCodeBasedTaskCompletedEventArgs { Data = result });
                });
            // Raised once on the calling thread after the whole range is done, including when the
            // range is empty.
            OnBatchCompleted(this, new EventArgs());
        }

        /// <summary>
        ///     Runs the specified literals.
        /// </summary>
        /// <param name="literals"> The literals. </param>
        /// <param name="action"> The action. </param>
        public override void Run(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            // Same batching rules and event order as the source-location overload, using the
            // literal events instead.
            if (BatchSize != 0)
            {
                RunBatch(literals, action);
            }
            else
            {
                RunAll(literals, action);
            }
            OnLiteralBasedAllTasksCompleted(this, new LiteralBasedTaskCompletedEventArgs());
        }

        private void RunBatch(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            if (BatchSize > literals.Count)
                RunAll(literals, action);
            else
                RunParalleInBatch(literals, action);
        }

        private void RunParalleInBatch(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            // Same split as for source locations: for example, 5 literals with BatchSize 2 run as
            // [0,2), [2,4), [4,5).
            int batchCount = literals.Count / BatchSize;
            for (int index = 0; index < batchCount; index++)
            {
                int startIndex = index * BatchSize;
                int endindex = startIndex + BatchSize;
                Run(literals, action, startIndex, endindex);
            }
            var the_last_count = literals.Count % BatchSize;
            if (the_last_count != 0)
            {
                int startIndex = batchCount * BatchSize;
                int endindex = startIndex + the_last_count;
                Run(literals, action, startIndex, endindex);
            }
        }

        private void RunAll(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            Run(literals, action, 0, literals.Count);
        }

        private void Run(List<VELink> literals, LiteralBasedTaskDelegate action, int startIndex,
                         int endIndex)
        {
            // Literal items run concurrently on pool threads, and completed events may arrive out
            // of index order.
            Parallel.For(startIndex, endIndex, (index) =>
                {
                    var result = action.Invoke(new LiteralBasedTask { ID = index, Data = literals[index] });
                    OnLiteralBasedTaskCompleted(this, new LiteralBasedTaskCompletedEventArgs { Data = result });
                });
            OnBatchCompleted(this, new EventArgs());
        }
    }

    /// <summary>
    ///     Runner
    /// </summary>
    public abstract class Runner : IRunner
    {
        /// <summary>
        /// The events are protected so only the raise helpers below fire them; outside code
        /// subscribes through the explicit IRunner members.
        /// </summary>
        protected event EventHandler<SourceCodeBasedTaskCompletedEventArgs> SourceCodeBasedTaskCompletedEvent;

        protected event EventHandler<SourceCodeBasedTaskCompletedEventArgs> SourceCodeBasedAllTasksCompletedEvent;

        protected event EventHandler<LiteralBasedTaskCompletedEventArgs> LiteralBasedTaskCompletedEvent;

        protected event EventHandler<LiteralBasedTaskCompletedEventArgs> LiteralBasedAllTasksCompletedEvent;

        protected event EventHandler<EventArgs> BatchCompletedEvent;

        /// <summary>
        /// Each event has its own lock (Sync1 source task, Sync2 source all, Sync3 literal task,
        /// Sync4 literal all, Sync5 batch), so subscribing to one event does not wait on another.
        /// The locks guard only add and remove, not raising.
        /// </summary>
        private Object Sync1 = new object();
        private Object Sync2 = new object();
        private Object Sync3 = new object();
        private Object Sync4 = new object();
        private Object Sync5 = new object();

        /// <summary>
        ///     Runs actions on specified source codes.
        /// </summary>
        /// <param name="codeSources"> The source code locations. </param>
        /// <param name="action"> The action. </param>
        public abstract void Run(List<VESourceCodeParserLocation> codeSources,
                                 SourceCodeBasedTaskDelegate action);

        /// <summary>
        ///     Runs the specified literals.
        /// </summary>
        /// <param name="literals"> The literals. </param>
        /// <param name="action"> The action. </param>
        public abstract void Run(List<VELink> literals, LiteralBasedTaskDelegate action);

        #region IRunner Members

        /// <summary>
        /// Explicit interface implementations, so callers must hold an IRunner reference to
        /// subscribe.
        /// </summary>
        event EventHandler<SourceCodeBasedTaskCompletedEventArgs> IRunner.OnSourceCodeBasedAllTasksCompleted
        {
            add { 
                lock (Sync2) {SourceCodeBasedAllTasksCompletedEvent += value;}
            }
            remove {
                lock (Sync2) {SourceCodeBasedAllTasksCompletedEvent -= value;}
            }
        }

        event EventHandler<SourceCodeBasedTaskCompletedEventArgs> IRunner.OnSourceCodeBasedTaskCompleted
        {
            add {
                lock (Sync1) {SourceCodeBasedTaskCompletedEvent += value;}
            }
            remove {
                lock (Sync1) {SourceCodeBasedTaskCompletedEvent -= value;}
            }
        }

        event EventHandler<LiteralBasedTaskCompletedEventArgs> IRunner.OnLiteralBasedAllTasksCompleted
        {
            add {
                lock (Sync4) {LiteralBasedAllTasksCompletedEvent += value;}
            }
            remove {
                lock (Sync4) {LiteralBasedAllTasksCompletedEvent -= value;}
            }
        }

        event EventHandler<LiteralBasedTaskCompletedEventArgs> IRunner.OnLiteralBasedTaskCompleted
        {
            add {
                lock (Sync3) {LiteralBasedTaskCompletedEvent += value;}
            }
            remove {
                lock (Sync3) {LiteralBasedTaskCompletedEvent -= value;}
            }
        }

        event EventHandler<EventArgs> IRunner.OnBatchCompleted
        {
            add {
                lock (Sync5) {BatchCompletedEvent += value;}
            }
            remove {
                lock (Sync5) {BatchCompletedEvent -= value;}
            }
        }

        #endregion

        #region Event Handlers

        protected void OnSourceCodeBasedAllTasksCompleted(object sender,
                                                          SourceCodeBasedTaskCompletedEventArgs e)
        {
            if (SourceCodeBasedAllTasksCompletedEvent != null)
                SourceCodeBasedAllTasksCompletedEvent(sender, e);
        }

        protected void OnSourceCodeBasedTaskCompleted(object sender, SourceCodeBasedTaskCompletedEventArgs e)
        {
            // The handler is copied to a local before the null check, so an unsubscribe between
            // check and call cannot null it. This matters because the parallel runner calls this
            // from worker threads.
            var handler = SourceCodeBasedTaskCompletedEvent;
            if (handler != null)
                handler(sender, e);
        }

        protected void OnLiteralBasedAllTasksCompleted(object sender, LiteralBasedTaskCompletedEventArgs e)
        {
            if (LiteralBasedAllTasksCompletedEvent != null)
                LiteralBasedAllTasksCompletedEvent(sender, e);
        }

        protected void OnLiteralBasedTaskCompleted(object sender, LiteralBasedTaskCompletedEventArgs e)
        {
            // Same local-copy pattern as the source-location helper, for the same parallel
            // callers.
            var handler = LiteralBasedTaskCompletedEvent;
            if (handler != null)
                handler(sender, e);
        }

        protected void OnBatchCompleted(object sender, EventArgs e)
        {
            if (BatchCompletedEvent != null)
                BatchCompletedEvent(sender, e);
        }

        #endregion
    }

    /// <summary>
    ///     SequentialRunner
    /// </summary>
    public class SequentialRunner : Runner
    {
        /// <summary>
        ///     Gets or sets the size of the batch for a batch sequential jobs
        /// </summary>
        /// <value> Batch Size </value>
        public int BatchSize { get; set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SequentialRunner" /> class.
        /// </summary>
        /// <param name="batchSize"> BatchSize set zero to run all in one time </param>
        /// <param name="batchEventHandler"> Batch EventHandler </param>
        public SequentialRunner(int batchSize, EventHandler<EventArgs> batchEventHandler)
        {
            BatchSize = batchSize;
            // As in the parallel runner, the constructor's handler is attached to the field
            // directly, before any other thread can see the object.
            BatchCompletedEvent += batchEventHandler;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="SequentialRunner" /> class.
        /// </summary>
        public SequentialRunner()
        {
            BatchSize = 0;
        }

        /// <summary>
        ///     Runs actions on specified source codes.
        /// </summary>
        /// <param name="codeSources"> The source code locations. </param>
        /// <param name="action"> The action. </param>
        public override void Run(List<VESourceCodeParserLocation> codeSources,
                                 SourceCodeBasedTaskDelegate action)
        {
            // A non-zero size delegates to RunBatch, which also raises the all-completed event.
            // The zero path below raises no batch event at all, unlike ParallelRunner.
            if (BatchSize != 0)
            {
                RunBatch(codeSources, action);
            }
            else
            {
                // IDs are zero-based positions, the same numbering the parallel runner takes from
                // its loop index.
                int id = 0;
                foreach (VESourceCodeParserLocation source in codeSources)
                {
                    // Items run one at a time on the calling thread, so each completed event
                    // follows its own item in list order.
                    var result = action.Invoke(new SourceCodeBasedTask {ID = id, Data = source});
                    OnSourceCodeBasedTaskCompleted(this,
                                                   new SourceCodeBasedTaskCompletedEventArgs {Data = result});
                    id++;
                }
                OnSourceCodeBasedAllTasksCompleted(this, new SourceCodeBasedTaskCompletedEventArgs());
            }
        }

        /// <summary>
        ///     Runs the specified literals.
        /// </summary>
        /// <param name="literals"> The literals. </param>
        /// <param name="action"> The action. </param>
        public override void Run(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            // Mirrors the source-location overload: batching when the size is non-zero, otherwise
            // a plain loop with no batch events.
            if (BatchSize != 0)
            {
                RunBatch(literals, action);
            }
            else
            {
                int id = 0;
                foreach (VELink literal in literals)
                {
                    var result = action.Invoke(new LiteralBasedTask {ID = id, Data = literal});
                    OnLiteralBasedTaskCompleted(this, new LiteralBasedTaskCompletedEventArgs {Data = result});
                    id++;
                }
                OnLiteralBasedAllTasksCompleted(this, new LiteralBasedTaskCompletedEventArgs());
            }
        }

        private void RunBatch(List<VESourceCodeParserLocation> codeSources,
                              SourceCodeBasedTaskDelegate action)
        {
            // id counts finished items and drives the batch boundaries: a batch event fires each
            // time the count reaches a multiple of BatchSize.
            int id = 0;
            foreach (VESourceCodeParserLocation source in codeSources)
            {
                var result = action.Invoke(new SourceCodeBasedTask {ID = id, Data = source});
                OnSourceCodeBasedTaskCompleted(this,
                                               new SourceCodeBasedTaskCompletedEventArgs {Data = result});
                id++;
                // Example with 10 items and BatchSize 4: events fire after items 4 and 8, and the
                // check after the loop adds one for the last 2, giving three in all.
                if (id%BatchSize == 0)
                {
                    OnBatchCompleted(this, new EventArgs());
                }
            }
            // Reports a trailing partial batch. An empty list leaves id at 0, so no batch event
            // fires, only the all-completed event.
            if (id%BatchSize != 0)
            {
                OnBatchCompleted(this, new EventArgs());
            }
            OnSourceCodeBasedAllTasksCompleted(this, new SourceCodeBasedTaskCompletedEventArgs());
        }

        private void RunBatch(List<VELink> literals, LiteralBasedTaskDelegate action)
        {
            // Same counting as the source-location batch loop, applied to literals.
            int id = 0;
            foreach (VELink literal in literals)
            {
                var result = action.Invoke(new LiteralBasedTask {ID = id, Data = literal});
                OnLiteralBasedTaskCompleted(this, new LiteralBasedTaskCompletedEventArgs {Data = result});
                id++;
                if (id%BatchSize == 0)
                {
                    OnBatchCompleted(this, new EventArgs());
                }
            }
            // Covers the final short batch, for example after the 7th of 7 literals with BatchSize
            // 3.
            if (id%BatchSize != 0)
            {
                OnBatchCompleted(this, new EventArgs());
            }
            OnLiteralBasedAllTasksCompleted(this, new LiteralBasedTaskCompletedEventArgs());
        }
    }
}
