using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL;

public static class VETSQLMacroBaseExtension
{
    /// <summary>
    /// Lazy: the key set is created afresh for each enumeration of the result.
    /// </summary>
    public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource,
        TKey> keySelector)
    {
        HashSet<TKey> knownKeys = new HashSet<TKey>();
        foreach (TSource element in source)
            if (knownKeys.Add(keySelector(element)))
                yield return element;
    }
}
