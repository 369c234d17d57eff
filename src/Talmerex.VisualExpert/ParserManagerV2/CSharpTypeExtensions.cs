/*
 * Adds an extension that reports whether a sequence is null or yields no elements when enumerated.
 */
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public static class CSharpTypeExtensions
    {
        public static bool IsNullOrZeroSize<T>(this IEnumerable<T> list)
        {
            return (list == null || list.Count() == 0);
        }
    }
}
