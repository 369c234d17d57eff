/*
 * Holds a parsed table with its expression details and joined tables, which nest as further
 * results.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public class TSqlTableReturnValue {
        public VETSqlExpressionDetails TSqlTableExpressionDetail { get; set; }
        public TSQLTable Table { get; set; }
        /// <summary>
        /// Left null by the constructor, unlike Table and the detail.
        /// </summary>
        public List<TSqlTableReturnValue> JoinedTables { get; set; }

        public TSqlTableReturnValue()
        {
            Table = new TSQLTable();
            TSqlTableExpressionDetail = new VETSqlExpressionDetails();
        }
    }
}
