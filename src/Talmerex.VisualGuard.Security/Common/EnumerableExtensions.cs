/*
 * Wraps a non-generic sequence in a lazy iterator that pushes each item's position into a progress
 * object and, when a callback is given, rewrites its title with elapsed and estimated remaining
 * time. The total comes from the progress object's TotalStep when positive, otherwise from the
 * collection's Count, otherwise -1 meaning unknown.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.Common
{
    /// <summary>
    /// Extensions for IEnumerable to observe progress.
    /// </summary>
    public static class EnumerableExtensions
    {       
        /// <summary>
        /// Method to observe progress on IEnumerable.
        /// </summary>
        /// <param name="source">IEnumerable</param>
        /// <param name="progress">VGIProgress</param>
        /// <param name="progressCallback">Func to handle progress</param>
        /// <returns>The source itelf.</returns>
        public static IEnumerable WithProgress(this IEnumerable source, VGIProgress progress, Func<int, int, TimeSpan, TimeSpan, string> progressCallback = null)            
        {
            // Because the method is an iterator, these argument checks run only when enumeration
            // starts, not at the call.
            if (source == null) throw new ArgumentNullException("source");
            if (progress == null) throw new ArgumentNullException("progress");
            int count = 0;
            int? totalCount = null;

            var start = DateTime.Now;

            if (0 < progress.TotalStep)
            {
                totalCount = progress.TotalStep;
            }
            else if (source is System.Collections.ICollection)
            {
                totalCount = ((System.Collections.ICollection)source).Count;
            }

            int total = totalCount.GetValueOrDefault(-1);
            
            foreach (var item in source)
            {
                count++;
                                
                // CurrentStep is only written while the count stays within TotalStep, so with
                // TotalStep at zero (the Count-based case) it is never updated.
                if (count <= progress.TotalStep) progress.CurrentStep = count;

                yield return item;

                // This runs after the consumer resumes the loop, so elapsed time includes the
                // consumer's own work on the item.
                if (progressCallback != null)
                {
                    var elapsed = DateTime.Now - start;
                    double avgSeconds = elapsed.TotalSeconds / count;

                    // An unknown total gives zero remaining steps. Example: 10 s elapsed after
                    // item 4 of 10 gives 2.5 s per item, 6 items left, 15 s remaining.
                    int remaining = total < 0 ? 0 : total - count;
                    var remainingTime = TimeSpan.FromSeconds(avgSeconds * remaining);

                    progress.Title = progressCallback(count, total, elapsed, remainingTime);
                }
            }
        }
    }
}
