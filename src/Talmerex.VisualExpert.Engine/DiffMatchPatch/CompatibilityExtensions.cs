using System.Collections.Generic;

namespace DiffMatchPatch
{
    /// <summary>
    ///     Methods needed for Java -> .Net Compatibility, but not really part of the DiffMatchPatch.
    /// </summary>
    static internal class CompatibilityExtensions
    {
        /// <summary>
        ///     Java-based List Splice Method.
        /// </summary>
        public static List<T> Splice<T>(this List<T> input, int start, int count, params T[] objects)
        {
            // The removed elements are returned and the new ones go in where they were. If start +
            // count runs past the end of the list, GetRange throws before anything changes.
            List<T> deletedRange = input.GetRange(start, count);
            input.RemoveRange(start, count);
            input.InsertRange(start, objects);

            return deletedRange;
        }

        /// <summary>
        ///     Java-based Substring method where the second argument is the index of the end and not the length.
        ///     E.g. Java("012345".substring(1, 3) == "12"; C#: ("012345".JavaSubstring(1, 3) == "12"
        /// </summary>
        /// <param name="s">String whose substring should be taken</param>
        /// <param name="begin">Index of the first character of the substring</param>
        /// <param name="end">Index of the last character of the substring (like substring(start, end) in Java)</param>
        /// <returns>substring of s including the characters from s[begin] to s[end - 1]</returns>
        public static string JavaSubstring(this string s, int begin, int end)
        {
            // end is exclusive and end - begin is the length. An end below begin or past s.Length
            // makes Substring throw ArgumentOutOfRangeException.
            return s.Substring(begin, end - begin);
        }
    }
}
