/*
 * Splits a sequence lazily into consecutive blocks of at most blockSize elements that all read
 * from one shared enumerator.
 */
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    internal static class LinqExtensions
    {
        /// <summary>
        /// Each block must be read to its end before the next is asked for, since the blocks share
        /// one enumerator; 1..5 with size 2 gives {1,2}, {3,4}, {5}, and a blockSize of 0 or less
        /// gives one-element blocks.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> Partition<T>(this IEnumerable<T> input, int blockSize)
        {
            IEnumerator<T> enumerator = input.GetEnumerator();
            while (enumerator.MoveNext())
            {
                yield return nextPartition(enumerator, blockSize);
            }
        }
        private static IEnumerable<T> nextPartition<T>(IEnumerator<T> enumerator, int blockSize)
        {
            do
            {
                yield return enumerator.Current;
            } while (--blockSize > 0 && enumerator.MoveNext());
        }
    }
}
