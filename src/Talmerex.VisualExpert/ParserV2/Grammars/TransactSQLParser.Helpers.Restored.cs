// Members of TransactSQLParser that its driver (ParserManagerV2/SqlServerParserV2.cs) and its own rules call
// but that were not shipped; written after their callers and the same members of the sibling parsers
// (PLSQLALLV1Parser.Rules.create_tablespace_statement_predicate-modify_single_column_clause.Helpers.StartTokenPos-IsOnlySolidToken.cs, transactSqlServerParser.Rules.partition_by_clause-constant_element.cs).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserManagerV2;

    public partial class TransactSQLParser
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TransactSQLParser"/> class with the engine
        /// that receives its log messages (SqlServerParserV2).
        /// </summary>
        public TransactSQLParser(ITokenStream input, IVEProvider engine)
            : base(input, new RecognizerSharedState(), engine)
        {
            // the lost DFAs were greedy: a statement whose first tokens fit is entered (and its
            // error reported there) rather than the loop around it left (TrialPrediction.cs)
            this.TrialPredictor.PreferFurtherFailedAlternative = true;
            this.TrialPredictor.LastAlternativeWhenTrialsStopShort = true;
            this.TrialPredictor.RunAlternativeStartRule = this.RunStatementLoopAlternative;
            this.TrialPredictor.NoAlternativeAtRuleStartWithoutProgress = true;
        }

        /// <summary>
        /// Runs the rule alternative <paramref name="alt"/> of a statement loop starts with: the loops of BEGIN ... END
        /// (decision 353: sql_statement, statements, create_table_statement, create_index_statement, drop_statements,
        /// alter_statement, create_role_statement, create_statistics_statement), of BEGIN TRY / BEGIN CATCH (373, 376:
        /// the first six) and of a procedure body (517: sql_statement, statements, drop_statements, alter_statement,
        /// create_table_statement, create_index_statement, create_role_statement). False for another decision.
        /// </summary>
        private bool RunStatementLoopAlternative(int decision, int alt)
        {
            if (decision == 517)
            {
                alt = alt <= 7 ? new[] { 1, 2, 5, 6, 3, 4, 7 }[alt - 1] : 0;
            }
            else if (decision != 353 && decision != 373 && decision != 376)
            {
                return false;
            }
            switch (alt)
            {
                case 1: sql_statement(); return true;
                case 2: statements(); return true;
                case 3: create_table_statement(); return true;
                case 4: create_index_statement(); return true;
                case 5: drop_statements(); return true;
                case 6: alter_statement(); return true;
                case 7: create_role_statement(); return true;
                case 8: create_statistics_statement(); return true;
            }
            return false;
        }

        /// <summary>
        /// The application, server, database, schema and default source item the parsed file belongs
        /// to, and the declarations and links the rules collect; set by the driver before parseSQL.
        /// </summary>
        public TSqlServerMainApplication MyApplication { get; set; }

        /// <summary>
        /// Creates the file item for SourceCodeId the first time it is needed, stores it on
        /// MyApplication and adds it to Application.Children under its ParserId. Later calls return
        /// that same item.
        /// </summary>
        public Talmerex.VisualExpert.Common.Model.VEParserItemBase GetDefaultSourceItem()
        {
            if (MyApplication.DefaultSourceItem == null)
            {
                MyApplication.DefaultSourceItem = Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem.CreateFileItem("SqlFile", this.SourceCodeId);
                MyApplication.Application.Children.Add(MyApplication.DefaultSourceItem.ParserId, MyApplication.DefaultSourceItem);
            }

            return MyApplication.DefaultSourceItem;
        }

        /// <summary>
        /// Skips the tokens of a batch the rules cannot read: consumes up to the next GO (left for
        /// the batch loop of parseSQL) or the end of the input.
        /// </summary>
        private void ConsumeUntilGo()
        {
            while (input.LA(1) != GO && input.LA(1) != EOF)
            {
                input.Consume();
            }
        }

        /// <summary>Number of unit statements parseSQL has read (counted outside backtracking).</summary>
        public int UnitStatement { get; private set; }

        /// <summary>
        /// Called by parseSQL when its batch loop has ended: anything left before the end of the
        /// input is reported as an error.
        /// </summary>
        private void CheckEOF()
        {
            if (input.LA(1) != EOF)
            {
                ReportError(new MismatchedTokenException(EOF, input));
            }
        }

        /// <summary>Counts a statement read completely (outside backtracking).</summary>
        private void SetStatementCounter()
        {
            this.statementCounter++;
        }

        /// <summary>
        /// Skips the rest of an ALTER TABLE the rules do not read: up to the semicolon that
        /// skipforaltertable matches next, a GO, or the end of the input.
        /// </summary>
        private void ConsumeUntilEndOfAlterTable()
        {
            while (input.LA(1) != SEMICOLON && input.LA(1) != GO && input.LA(1) != EOF)
            {
                input.Consume();
            }
        }

        /// <summary>
        /// Skips the rest of an ALTER statement the rules do not read: up to the semicolon that
        /// skipuntilgoeofsemicolon matches next, a GO, or the end of the input.
        /// </summary>
        private void ConsumeUntilEndOfAlter()
        {
            while (input.LA(1) != SEMICOLON && input.LA(1) != GO && input.LA(1) != EOF)
            {
                input.Consume();
            }
        }
    }
}
