/*
 * Carries a parsed statement and its query output as one result; the constructor creates both, so
 * neither property starts null.
 */
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public class TSqlStatementReturnValue
    {
        public VETSqlStatement Statement { get; set; }
        public TSQLQueryOutput QueryOutput { get; set; }

        public TSqlStatementReturnValue()
        {
            Statement = new VETSqlStatement(true);
            QueryOutput = new TSQLQueryOutput();
        }
    }
}
