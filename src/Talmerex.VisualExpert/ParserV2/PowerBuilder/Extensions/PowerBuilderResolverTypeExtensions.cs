/*
 * String helpers for pipe-delimited parser ids, which run from the application name on the left to
 * the innermost name on the right.
 */
using Talmerex.VisualExpert.Common.Model;
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.PowerBuilder.Extensions
{
    public static class PowerBuilderResolverTypeExtensions
    {
        public const string PIPE = "|";

        public const char PIPEChar = '|';

        /// <summary>
        /// Two or more pipes mean at least three parts: "app|obj|inner" is nested and "app|obj" is
        /// not.
        /// </summary>
        public static bool IsNestedType(this string key)
        {
            return key.Count(c => c.Equals('|')) >= 2;
        }


        /// <summary>
        /// "a|b|c" gives "c", an id without pipes comes back whole, and a trailing pipe gives an
        /// empty string.
        /// </summary>
        public static string GetLastPartInID(this string parserID)
        {
            int LastIndexOf = parserID.LastIndexOf('|');
            if (LastIndexOf == -1)
                return parserID;
            return parserID.Substring(LastIndexOf + 1);
        }

        /// <summary>
        /// "a|b|c" gives "a|b"; an id without pipes comes back whole.
        /// </summary>
        public static string SkipLastPartInID(this string parserID)
        {
            int LastIndexOf = parserID.LastIndexOf('|');
            if (LastIndexOf == -1)
                return parserID;
            return parserID.Substring(0, LastIndexOf);
        }

        /// <summary>
        /// Cuts at the first pipe, so "a|b|c" gives "b|c" and an id without pipes comes back whole.
        /// </summary>
        public static string SkipApplicationNameInID(this string parserID)
        {
            int LastIndexOf = parserID.IndexOf('|');
            if (LastIndexOf == -1)
                return parserID;
            return parserID.Substring(LastIndexOf + 1);
        }
    }
}
