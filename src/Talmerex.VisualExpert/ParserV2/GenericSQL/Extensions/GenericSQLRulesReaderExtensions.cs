using System.Xml.Linq;

namespace Talmerex.VisualExpert.ParserV2.GenericSQL.Extensions
{
    public static class GenericSQLRulesReaderExtensions
    {
        /// <summary>
        /// Gets the element attribute. Null safe version
        /// </summary>
        /// <param name="attribute">The attribute.</param>
        /// <returns></returns>
        public static string GetValue(this XAttribute attribute)
        {
            return (attribute == null) ? string.Empty : attribute.Value.Trim();
        }
    }
}
