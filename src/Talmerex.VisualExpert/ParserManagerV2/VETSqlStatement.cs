/*
 * Holds the table links and column links found for one statement, as lists of
 * VETSqlExpressionDetails, plus an alias and a flag marking it as SQL. ToString renders both lists
 * as numbered text.
 */
using System.Text;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    using System.Collections.Generic;

    public class VETSqlStatement
    {
        public List<VETSqlExpressionDetails> ColumnLinks { get; set; }

        public List<VETSqlExpressionDetails> TableLinks { get; set; }

        public string Alias { get; set; }

        public bool IsSqlStatement { get; set; }


        /// <summary>
        /// Both lists start empty so callers can add to them at once; Alias stays null until it is
        /// set.
        /// </summary>
        public VETSqlStatement(bool isSql)
        {
            this.ColumnLinks = new List<VETSqlExpressionDetails>();
            this.TableLinks = new List<VETSqlExpressionDetails>();
            this.IsSqlStatement = isSql;
        }

        /// <summary>
        /// Tables come before columns, each numbered from 1. With two tables and no columns the
        /// output is a blank line, "Tables :2", "1==…", "2==…", a blank line and "Columns :0". A
        /// list set to null makes this throw.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine();
            sb.Append("Tables :");
            sb.AppendLine(this.TableLinks.Count.ToString());

            int i = 1;
            foreach (VETSqlExpressionDetails tableDetail in this.TableLinks)
            {
                sb.Append(i);
                sb.Append("==");
                sb.Append(tableDetail.ToString());
                sb.AppendLine();
                ++i;
            }

            sb.AppendLine();
            sb.Append("Columns :");
            sb.AppendLine(this.ColumnLinks.Count.ToString());

            i = 1;
            foreach (VETSqlExpressionDetails columnDetail in this.ColumnLinks)
            {
                sb.Append(i);
                sb.Append("==");
                sb.Append(columnDetail.ToString());
                sb.AppendLine();
                ++i;
            }

            return sb.ToString();
        }
    }
}
