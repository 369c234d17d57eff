// Stand-in for Actipro's shared WPF library (not served): only the extension members the
// VisualExpert code calls.
using System;
using System.Collections.Generic;

namespace ActiproSoftware.Windows.Extensions
{
    public static class IListExtensions
    {
        /// <summary>
        /// Removes every item that matches; returns how many were removed.
        /// </summary>
        public static int RemoveAll<T>(this IList<T> list, Predicate<T> match)
        {
            int removed = 0;
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (match(list[i]))
                {
                    list.RemoveAt(i);
                    removed++;
                }
            }
            return removed;
        }
    }
}
