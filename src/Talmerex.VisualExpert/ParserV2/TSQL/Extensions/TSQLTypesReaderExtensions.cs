/*
 * Helpers for reading type XML: a case-insensitive "Function" test, and the trimmed attribute
 * text, empty when the attribute is missing.
 */
using System.Xml.Linq;

namespace Talmerex.VisualExpert.ParserV2.TSQL.Extensions
{
    public static class TSQLTypesReaderExtensions
    {
        public static bool IsFunction(this string value)
        {
            return string.Equals(value, "Function", System.StringComparison.OrdinalIgnoreCase);
        }

        public static string GetValue(this XAttribute attribute)
        {
            return attribute == null ? string.Empty : attribute.Value.Trim();
        }
    }
}
