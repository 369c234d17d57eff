// Rules of TransactSQLParser that are called but were not shipped, written from their call sites and the
// grammar text the generated code keeps in comments (TransactSQLParser.Rules.create_table_statement-create_table_column_options.cs, .Rules.create_type_statement-column_definition_for_create_type.cs, .Rules.statements-service_broker_clause.cs, .DFA547-DFA681.cs).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    public partial class TransactSQLParser
    {
        // Recovery set of these rules: what ends a column/constraint entry or a statement.
        private static readonly BitSet RestoredRulesFollow = BuildRestoredRulesFollow();

        /// <summary>
        /// Builds the set of token types that can end a column or constraint entry or a statement.
        /// Every Match and sub-rule call in these rules passes it as the follow set used for
        /// resynchronising. The field is static, so the set is built once and shared by all parser
        /// instances.
        /// </summary>
        private static BitSet BuildRestoredRulesFollow()
        {
            BitSet set = new BitSet();
            foreach (int t in new[] { TokenTypes.EndOfRule, COMMA, RPAREN, SEMICOLON, GO })
            {
                set.Add(t);
            }
            return set;
        }

        // reconfigure_statement : reconfigure_key ( WITH OVERRIDE )? ;
        // (statements, TransactSQL.g:349: ( reconfigure_statement )=> reconfigure_statement)
        [GrammarRule("reconfigure_statement")]
        private void reconfigure_statement()
        {
            // The name and number given here must equal those passed to LeaveRule in the finally
            // block. These rules use 2001 to 2005, and unlike the keyword rules they make no
            // TraceIn or TraceOut calls.
            EnterRule("reconfigure_statement", 2001);
            try
            {
                // PopFollow runs before the state.failed test, so the follow stack stays balanced
                // even when a speculative sub-rule fails and this rule returns early.
                PushFollow(RestoredRulesFollow);
                reconfigure_key();
                PopFollow();
                if (state.failed) return;
                // Two tokens of lookahead keep the optional part all-or-nothing. With "RECONFIGURE
                // WITH OVERRIDE", both words are consumed. With "RECONFIGURE WITH x", nothing
                // after the key is consumed, and WITH is left for the caller.
                if (input.LA(1) == WITH && input.LA(2) == OVERRIDE)
                {
                    // Each Match is followed by a state.failed test, so a mismatch while
                    // backtracking stops the rule before the next token is tried.
                    Match(input, WITH, RestoredRulesFollow); if (state.failed) return;
                    Match(input, OVERRIDE, RestoredRulesFollow); if (state.failed) return;
                }
            }
            catch (RecognitionException re)
            {
                // Outside backtracking, errors are reported and recovered from in this rule, and
                // the caller sees an ordinary return.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("reconfigure_statement", 2001);
            }
        }

        // column_set_definition : column_set_name xml_key column_set_key for_key all_sparse_columns_key ;
        // (create_table_column_options: ( column_set_name xml_key column_set_key )=> column_set_definition)
        [GrammarRule("column_set_definition")]
        private void column_set_definition()
        {
            EnterRule("column_set_definition", 2002);
            try
            {
                // The five parts are matched in this fixed order. The first part that fails
                // returns at once and skips the rest, but finally still calls LeaveRule.
                PushFollow(RestoredRulesFollow); column_set_name(); PopFollow(); if (state.failed) return;
                PushFollow(RestoredRulesFollow); xml_key(); PopFollow(); if (state.failed) return;
                PushFollow(RestoredRulesFollow); column_set_key(); PopFollow(); if (state.failed) return;
                PushFollow(RestoredRulesFollow); for_key(); PopFollow(); if (state.failed) return;
                PushFollow(RestoredRulesFollow); all_sparse_columns_key(); PopFollow(); if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("column_set_definition", 2002);
            }
        }

        // The *_for_create_type rules of CREATE TYPE ... AS TABLE ( ... ) take the same forms as the
        // column and table entries of CREATE TABLE (TransactSQL.fragment:2366 lists them side by side
        // with column_definition_for_create_type and table_index_for_create_type).
        [GrammarRule("column_constraint_for_create_type")]
        private void column_constraint_for_create_type()
        {
            EnterRule("column_constraint_for_create_type", 2003);
            try
            {
                // Delegates to column_constraint. The only effect of the wrapper is its own rule
                // name and number on entry and exit, plus the shared follow set.
                PushFollow(RestoredRulesFollow); column_constraint(); PopFollow(); if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("column_constraint_for_create_type", 2003);
            }
        }

        /// <summary>
        /// Wraps computed_column_definition in the same way, under number 2004.
        /// </summary>
        [GrammarRule("computed_column_definition_for_create_type")]
        private void computed_column_definition_for_create_type()
        {
            EnterRule("computed_column_definition_for_create_type", 2004);
            try
            {
                PushFollow(RestoredRulesFollow); computed_column_definition(); PopFollow(); if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("computed_column_definition_for_create_type", 2004);
            }
        }

        /// <summary>
        /// Wraps table_constraint in the same way, under number 2005. A failure inside
        /// table_constraint returns through the state.failed test, so the finally block still runs.
        /// </summary>
        [GrammarRule("table_constraint_for_create_type")]
        private void table_constraint_for_create_type()
        {
            EnterRule("table_constraint_for_create_type", 2005);
            try
            {
                PushFollow(RestoredRulesFollow); table_constraint(); PopFollow(); if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("table_constraint_for_create_type", 2005);
            }
        }
    }
}
