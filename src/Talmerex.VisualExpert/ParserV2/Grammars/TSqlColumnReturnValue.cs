/*
 * Bundles a TSQLColumn with its expression details as one result.
 */
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public class TSqlColumnReturnValue {
        public VETSqlExpressionDetails TSqlColumnExpressionDetail { get; set; }
        public TSQLColumn Column { get; set; }

        public TSqlColumnReturnValue()
        {
            // Column is left null until assigned; only the detail starts non-null.
            TSqlColumnExpressionDetail = new VETSqlExpressionDetails();
        }
    }
}
