/*
 * Recognises a FOR clause that names several columns in parentheses, followed by IN and a
 * parenthesised body. The body is either a subquery or a further parenthesised, comma-separated
 * series of expression lists. Column names, subquery output and expression-list links are all
 * folded into one details object on the rule's return value. That accumulation happens only during
 * a real parse; speculative runs skip it. Any failure returns early with whatever was gathered so
 * far.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser {
        [Antlr.Runtime.GrammarRuleAttribute("multi_column_for_loop")]
        private PLSQLALLV1Parser.multi_column_for_loop_return multi_column_for_loop() {
            // Paired with the LeaveRule call in the finally block, so the enter and leave
            // notifications stay balanced even on the early returns below.
            EnterRule("multi_column_for_loop", 859);
            PLSQLALLV1Parser.multi_column_for_loop_return retval =
                new PLSQLALLV1Parser.multi_column_for_loop_return(this);
            // Records the first token of the clause; Stop is set only after the whole clause has
            // matched.
            retval.Start = input.LT(1);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>
                column_name7910 = null,
                column_name7938 = null;
            PLSQLALLV1Parser.subquery_return subquery7999 = null;
            PLSQLALLV1Parser.expression_list_return expression_list8027 = null;
            PLSQLALLV1Parser.expression_list_return expression_list8042 = null;

            // Created before the try so the caller always gets a non-null details object, even
            // when parsing fails partway through.
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try {
                {
                    PushFollow(Follow._for_key_in_multi_column_for_loop49904);
                    for_key();
                    PopFollow();
                    // While backtracking, a failed sub-rule sets state.failed instead of throwing,
                    // so every step checks it and bails out to let the enclosing decision try
                    // another path.
                    if (state.failed)
                        return retval;

                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_multi_column_for_loop49913);
                    if (state.failed)
                        return retval;

                    PushFollow(Follow._column_name_in_multi_column_for_loop49919);
                    column_name7910 = column_name();
                    PopFollow();
                    if (state.failed)
                        return retval;

                    // Links are recorded only when not backtracking, so speculative predicate runs
                    // over the same tokens add nothing to expLinks.
                    if (state.backtracking == 0) {
                        AddColumnLinksToExpression(
                            ref retval.expLinks,
                            column_name7910);
                    }

                    // Consumes the remaining ", column" pairs. For example, FOR (a, b, c) records
                    // a above, then loops twice for b and c, and stops at the closing parenthesis.
                    while (true) {
                        int alt169 = 2;
                        var currentInputToken =
                            input.LA(1);
                        if (currentInputToken == COMMA) {
                            alt169 = 1;
                        }

                        if (alt169 != 1)
                            break;

                        Match(
                            input,
                            COMMA,
                            Follow._COMMA_in_multi_column_for_loop49931);
                        if (state.failed)
                            return retval;

                        PushFollow(
                            Follow._column_name_in_multi_column_for_loop49937);
                        // This variable is overwritten on every pass, but each column is added to
                        // expLinks before the next one replaces it.
                        column_name7938 = column_name();
                        PopFollow();
                        if (state.failed)
                            return retval;

                        if (state.backtracking == 0) {
                            AddColumnLinksToExpression(
                                ref retval.expLinks,
                                column_name7938);
                        }
                    }

                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_multi_column_for_loop49950);
                    if (state.failed)
                        return retval;

                    // The opening parenthesis after IN is matched here and closed by the final
                    // RIGHT_PAREN match, whichever alternative is taken in between.
                    PushFollow(Follow._in_key_in_multi_column_for_loop49952);
                    in_key();
                    PopFollow();
                    if (state.failed)
                        return retval;

                    Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_multi_column_for_loop49962);
                    if (state.failed)
                        return retval;

                    // Picks the body form: 1 means a subquery, 2 means a parenthesised series of
                    // expression lists; the default is replaced by one of the branches below or
                    // the rule fails.
                    int alt172 = 2;

                    try {
                        int index172_0 = input.LA(1);
                        // A leading parenthesis can open either form, so the syntactic predicates
                        // are tried in order and the subquery interpretation wins when both would
                        // match.
                        if (index172_0 == LEFT_PAREN) {
                            int index172_1 = input.LA(2);
                            if (EvaluatePredicate(synpred346_PLSQLALLV1_fragment))
                            {
                                alt172 = 1;
                            } else if (EvaluatePredicate(synpred347_PLSQLALLV1_fragment))
                            {
                                alt172 = 2;
                            } else {
                                // Inside a speculative run, a dead end is signalled through
                                // state.failed rather than an exception, so an outer predicate can
                                // simply reject this path.
                                if (state.backtracking > 0) {
                                    state.failed = true;
                                    return retval;
                                }

                                // Thrown only on a real parse, where no alternative fits; it is
                                // caught below and handed to error reporting and recovery.
                                var nvae = new Antlr.Runtime.NoViableAltException(
                                    "",
                                    1873,
                                    1,
                                    input);

                                throw nvae;
                            }
                        } else if ((index172_0 == SELECTBLOB ||
                                    index172_0 == SQL92_RESERVED_SELECT) &&
                                   EvaluatePredicate(
                                       synpred346_PLSQLALLV1_fragment))
                        {
                            alt172 = 1;
                        } else {
                            if (state.backtracking > 0) {
                                state.failed = true;
                                return retval;
                            }

                            var nvae = new Antlr.Runtime.NoViableAltException(
                                "",
                                1873,
                                0,
                                input);

                            throw nvae;
                        }
                    } finally {
                    }

                    switch (alt172) {
                    case 1: {
                        PushFollow(
                            Follow._subquery_in_multi_column_for_loop49990);
                        subquery7999 = subquery();
                        PopFollow();
                        if (state.failed)
                            return retval;

                        if (state.backtracking == 0) {
                            // The null-conditional passes null when the subquery result is
                            // missing, so the helper receives either the statement output or null.
                            AddStatementToExpressionDetails(
                                ref retval.expLinks,
                                subquery7999?.subQueryOutput);
                        }
                    }
                        break;
                    case 2: {
                        // This extra parenthesis wraps the lists, as in IN ((1, 2), (3, 4)), where
                        // the outer parenthesis was already matched before the decision.
                        Match(
                            input,
                            LEFT_PAREN,
                            Follow._LEFT_PAREN_in_multi_column_for_loop50016);
                        if (state.failed)
                            return retval;

                        PushFollow(
                            Follow._expression_list_in_multi_column_for_loop50022);
                        expression_list8027 = expression_list();
                        PopFollow();
                        if (state.failed)
                            return retval;

                        if (state.backtracking == 0) {
                            // Each expression list's links are merged into the same accumulated
                            // details, so columns, values and nested references all end up on one
                            // object.
                            MergePlSqlExpressionDetails(
                                ref retval.expLinks,
                                expression_list8027?.expLinks);
                        }

                        // Continues while a comma follows, allowing any number of expression lists
                        // after the first.
                        while (true) {
                            int alt170 = 2;
                            var currentInputToken =
                                input.LA(1);
                            if (currentInputToken == COMMA) {
                                alt170 = 1;
                            }

                            if (alt170 != 1)
                                break;

                            Match(
                                input,
                                COMMA,
                                Follow._COMMA_in_multi_column_for_loop50027);
                            if (state.failed)
                                return retval;

                            PushFollow(
                                Follow._expression_list_in_multi_column_for_loop50033);
                            expression_list8042 = expression_list();
                            PopFollow();
                            if (state.failed)
                                return retval;

                            if (state.backtracking == 0) {
                                MergePlSqlExpressionDetails(
                                    ref retval.expLinks,
                                    expression_list8042?.expLinks);
                            }
                        }

                        // Closes the parenthesis opened at the start of the expression-list
                        // alternative; the subquery alternative has no matching close here.
                        Match(
                            input,
                            RIGHT_PAREN,
                            Follow._RIGHT_PAREN_in_multi_column_for_loop50049);
                        if (state.failed)
                            return retval;
                    }
                        break;
                    }

                    // Closes the parenthesis that follows IN.
                    Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_multi_column_for_loop50073);
                    if (state.failed)
                        return retval;
                }

                // LT(-1) is the last token consumed, so Start and Stop span the whole clause.
                retval.Stop = input.LT(-1);
            } catch (Antlr.Runtime.RecognitionException re) {
                // The error is reported and the parser resynchronises, and retval is still
                // returned with its partial links and without a Stop token.
                ReportError(re);
                Recover(input, re);
            } finally {
                LeaveRule("multi_column_for_loop", 859);
            }

            return retval;
        }
    }
}
