/*
 * Holds the column expressions and table expressions of one SQL statement, with an optional
 * Container item and alias; ToString renders both lists as counted, numbered entries.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESqlStatement
    {
        /// <summary>
        /// Source item for the links in this statement; when null, the link generator falls back to
        /// its own default source.
        /// </summary>
        public VEParserItemBase Container { get; set; }
        public List<ExpressionDetails> ColumnLinks { get; set; }
        public List<ExpressionDetails> TableLinks  { get; set; }
        public string Alias { get; set; }
        public bool IsSqlStatement { get; set; }

        public VESqlStatement()
        {
            ColumnLinks    = new List<ExpressionDetails>();
            TableLinks     = new List<ExpressionDetails>();
        }

        public VESqlStatement(bool isStatement)
        {
            ColumnLinks = new List<ExpressionDetails>();
            TableLinks = new List<ExpressionDetails>();
            IsSqlStatement = isStatement;
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            builder.Append("Tables :");
            builder.AppendLine(TableLinks.Count.ToString());
            int i = 1;
            foreach (var link in TableLinks)
            {
                builder.Append(i); builder.Append("=="); builder.Append(link.ToString());
                builder.AppendLine();
                i++;
            }
            builder.AppendLine();
            builder.Append("Columns :");
            builder.AppendLine(ColumnLinks.Count.ToString());
            i = 1;
            foreach (var link in ColumnLinks)
            {
                builder.Append(i); builder.Append("=="); builder.Append(link.ToString());
                builder.AppendLine();
                i++;
            }
            return builder.ToString();
        }
    }
}
