using System;
using Talmerex.VisualGuard.Security.CraftSystem;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Represents a performance item.
    /// </summary>
    [Serializable]
    public sealed class VGPerformanceTracingItem
    {
        /// <summary>
        /// The wrapper holds a reference to the information object, not a copy. Each getter reads
        /// the current value at call time.
        /// </summary>
        internal VGPerformanceTracingItem(VGPerformanceTracingItemInformation item)
        {
            _item = item;
        }

        /// <summary>
        /// Gets the method name.
        /// </summary>
        public string MethodName
        {
            get { return _item.MethodName; }
        }

        /// <summary>
        /// Gets the number of times this method or action has been called.
        /// </summary>
        public long NumberOfCalls
        {
            get { return _item.NumberOfCalls; }
        }

        /// <summary>
        /// Gets the total time this method or action has taken so far.
        /// </summary>
        public TimeSpan TotalTime
        {
            get { return _item.TotalTime; }
        }

        /// <summary>
        /// Gets the average time it took to execute this method or action.
        /// </summary>
        public TimeSpan AverageTimeTaken
        {
            // Read as recorded. Nothing is computed from NumberOfCalls and TotalTime here.
            get { return _item.AverageTimeTaken; }
        }

        private VGPerformanceTracingItemInformation _item;
    }
}
