namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using System.Collections.Generic;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Common;

    /// <summary>
    /// VGPerformanceTracingManager
    /// </summary>
    internal sealed class VGPerformanceTracingManager
    {
        /// <summary>
        /// The lock is taken for adding, lookups when recording, enumeration and Clear; ContainsMethod runs without it.
        /// </summary>
        private volatile Dictionary<String, VGPerformanceTracingItemInformation> _lstPerformanceTracingItemInformation = new Dictionary<String, VGPerformanceTracingItemInformation>();
        Object LOCK = new Object();

        /// <summary>
        /// Construct a new instance of the <see cref="VGPerformanceTracingManager"/> class.
        /// </summary>
        internal VGPerformanceTracingManager()
        {
        }

        /// <summary>
        /// Do memory contains the Performance Tracing Information for method
        /// </summary>
        /// <param name="methodName">Method Name</param>
        /// <returns>True if its have information for methodname</returns>
        internal Boolean ContainsMethod(String methodName)
        {
            return this._lstPerformanceTracingItemInformation.ContainsKey(methodName);
        }

        /// <summary>
        /// Set Elapsed Time for Operation
        /// </summary>
        /// <param name="methodName">The Method Name</param>
        /// <param name="elapsedTimeForOperation">The Elpased Time for Operation</param>
        internal void SetElapsedTimeForOperation(String methodName, TimeSpan elapsedTimeForOperation)
        {
            VGPerformanceTracingItemInformation internalPerformanceTracingItemInformation = null;

            // The check and the add are made under the lock, so no read runs during a write and
            // two threads cannot add the same method at once (Dictionary.Add throws on a duplicate key).
            lock (this.LOCK)
            {
                if (this._lstPerformanceTracingItemInformation.ContainsKey(methodName))
                {
                    internalPerformanceTracingItemInformation = this._lstPerformanceTracingItemInformation[methodName];
                }
                else
                {
                    internalPerformanceTracingItemInformation = new VGPerformanceTracingItemInformation(methodName);
                    this._lstPerformanceTracingItemInformation.Add(methodName, internalPerformanceTracingItemInformation);
                }
            }

            // The item is found or added under the lock, so it is set before recording.
            if (internalPerformanceTracingItemInformation != null)
            {
                internalPerformanceTracingItemInformation.AddTimeTakenForOperation(elapsedTimeForOperation);
            }
        }

        /// <summary>
        /// Get All Performance Tracing Items
        /// </summary>
        /// <returns>List of VGPerformanceTracingItemInformation</returns>
        internal List<VGPerformanceTracingItemInformation> GetAllPerformanceTracingItems()
        {
            // A new list is returned, so callers can keep it while the dictionary changes; the
            // items themselves are shared.
            lock (this.LOCK)
            {
                return new List<VGPerformanceTracingItemInformation>(this._lstPerformanceTracingItemInformation.Values);
            }
        }

        /// <summary>
        /// Clear the Performance Tracing Information
        /// </summary>
        internal void Clear()
        {
            lock (this.LOCK)
            {
                this._lstPerformanceTracingItemInformation.Clear();
            }
        }
    }
}
