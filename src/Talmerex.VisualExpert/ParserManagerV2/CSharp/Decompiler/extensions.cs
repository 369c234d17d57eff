/*
 * Adds a string TrimEnd overload that strips trailing characters for as long as a caller-supplied
 * predicate accepts the last one.
 */
using System;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2.CSharp.Decompiler
{


    public static class Extensions
    {
        public static string TrimEnd(this String target, Func<Char, Boolean> predicate)
        {
            if (target == null)
                throw new ArgumentNullException("target");

            // Removes one character per pass, so "ab12" with char.IsDigit becomes "ab1", then
            // "ab", and then stops. On an empty string, LastOrDefault passes '\0' to the
            // predicate.
            while (predicate(target.LastOrDefault()))
                target = target.Remove(target.Length - 1);

            return target;
        }
    }
}
