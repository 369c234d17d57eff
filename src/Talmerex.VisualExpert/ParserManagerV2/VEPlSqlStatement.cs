/*
 * Holds the table and column references found in one statement, together with its container and
 * alias, and renders them as a numbered text listing.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEPlSqlStatement
    {
        /// <summary>
        /// Both lists start empty, so ToString and callers can add or count without null checks;
        /// isSql only sets IsSqlStatement.
        /// </summary>
        public VEPlSqlStatement(bool isSql)
        {
            ColumnLinks = new List<PlSqlExpressionDetails>();
            TableLinks = new List<PlSqlExpressionDetails>();

            IsSqlStatement = isSql;
        }

        public VEParserItemBase Container { get; set; }

        public List<PlSqlExpressionDetails> ColumnLinks { get; set; }
        public List<PlSqlExpressionDetails> TableLinks { get; set; }

        public string Alias { get; set; }

        public bool IsSqlStatement { get; set; }

        /// <summary>
        /// For two tables and no columns, the result is a blank line, then "Tables :2", then lines
        /// "1==" and "2==" each followed by the item's text, then a blank line and "Columns :0".
        /// </summary>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine();
            str.Append("Tables :");
            str.AppendLine(TableLinks.Count.ToString());
            int Index = 1;
            foreach (PlSqlExpressionDetails item in TableLinks)
            {
                str.Append(Index);
                str.Append("==");
                str.Append(item.ToString());
                str.AppendLine();
                Index++;
            }

            str.AppendLine();
            str.Append("Columns :");
            str.AppendLine(ColumnLinks.Count.ToString());
            // Numbering restarts at 1 for the column section.
            Index = 1;
            foreach (PlSqlExpressionDetails item in ColumnLinks)
            {
                str.Append(Index);
                str.Append("==");
                str.Append(item.ToString());
                str.AppendLine();
                Index++;
            }

            return str.ToString();
        }
    }
}
