/*
 * Two helpers for reading type definitions from XML: a case-insensitive test for the word
 * Function, and an attribute read that turns a missing attribute into an empty string and trims
 * the value.
 */
using System;
using System.Xml.Linq;

namespace Talmerex.VisualExpert.ParserV2.PLSQL.Extensions
{
    public static class PLSQLTypesReaderExtensions
    {
        public static bool IsFunction(this string value)
        {
            return string.Equals(value, "Function", System.StringComparison.OrdinalIgnoreCase);
        }

        public static string GetValue(this XAttribute attribute)
        {
            return (attribute == null) ? string.Empty : attribute.Value.Trim();
        }
    }
}
