using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.TransactSQL;

public static class VETSQLMacroBaseExtension
{
    /// <summary>
    /// Lazy: the key set is filled during enumeration, so each enumeration must use a new call,
    /// since enumerating twice yields nothing the second time.
    /// </summary>
    public static IEnumerable<TSource> DistinctBy<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource,
        TKey> keySelector)
    {
        HashSet<TKey> knownKeys = new HashSet<TKey>();
        return source.Where(element => knownKeys.Add(keySelector(element)));
    }
}
