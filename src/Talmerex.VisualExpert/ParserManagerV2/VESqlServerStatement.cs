/*
 * Collects the table sources, column sources, nested statements and other links found in one SQL
 * Server statement. AddStatementLinks merges another collection into this one by appending its
 * lists, so both statements end up referring to the same element objects.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESqlServerStatement
    {
        public List<VESqlServerLink>   OtherLinks { get; set; }
        public List<TableSource>       TableSources { get; set; }
        public List<ColumnSource>      ColumnSources { get; set; }
        public List<VESqlServerStatement> SqlStatements { get; set; }
       
        /// <summary>
        /// All lists start empty, so AddStatementLinks and callers can append without null checks.
        /// </summary>
        public VESqlServerStatement()
        {
            OtherLinks    = new List<VESqlServerLink>();
            TableSources  = new List<TableSource>();
            ColumnSources = new List<ColumnSource>();
            SqlStatements = new List<VESqlServerStatement>();
        }

        public void AddStatementLinks(VESqlServerStatement statementLinks)
        {
            TableSources.AddRange(statementLinks.TableSources);
            ColumnSources.AddRange(statementLinks.ColumnSources);
            SqlStatements.AddRange(statementLinks.SqlStatements);
            OtherLinks.AddRange(statementLinks.OtherLinks);
        }

    }
}
