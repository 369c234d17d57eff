/*
 * Recognises a group of PL/SQL statements (assignments, CONTINUE, EXIT, GOTO, IF, PIPE ROW, loops,
 * preprocessor errors and COMMENT ON) as recursive-descent methods that consume tokens from the
 * shared input stream and call sub-rules for keywords, labels, conditions and expressions. Every
 * rule has the same shape: EnterRule, then a sequence of token matches and sub-rule calls, each
 * bracketed by PushFollow/PopFollow and followed by a check of state.failed, then LeaveRule in a
 * finally block. Link-recording actions run only when state.backtracking is zero, so speculative
 * passes leave the link model untouched. Recognition errors are reported and recovered inside each
 * rule, so the caller carries on with the next statement.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;
    using Hashtable = System.Collections.Hashtable;
    using Talmerex.VisualExpert.ParserV2.Model;
    using System.CodeDom.Compiler;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Parses the preprocessor error directive token followed by one expression; the
        /// expression's return value is not kept.
        /// </summary>
        [GrammarRule("preprocessor_error_statement")]
        private void preprocessor_error_statement()
        {
            // The rule name and number given here are the same pair passed to LeaveRule in the
            // finally block, and the two calls must stay paired.
            EnterRule("preprocessor_error_statement", 674);
            try
            {
                Match(input, Preprocessor_ERROR, Follow._Preprocessor_ERROR_in_preprocessor_error_statement33095);
                // state.failed is set when a match fails during backtracking; returning at once
                // stops further matching, and the finally block still calls LeaveRule.
                if (state.failed) return;

                PushFollow(Follow._expression_in_preprocessor_error_statement33097);
                expression();
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                // Reporting and then recovering resynchronises the token stream inside this rule,
                // so the exception does not reach the caller.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("preprocessor_error_statement", 674);
            }
        }

        /// <summary>
        /// Parses "target, assignment token, value expression", where the target is either a
        /// general element or a bind variable, and creates links for the target and then for the
        /// value.
        /// </summary>
        [GrammarRule("assignment_statement")]
        private void assignment_statement()
        {
            EnterRule("assignment_statement", 675);
            // Each return scope stays null until its sub-rule returns, which is why every later
            // use goes through a null check.
            general_element_part_return generalElementPart = null;
            bind_variable_return bindVariable = null;
            expression_return valueExpression = null;
            try
            {
                int alternative;
                // A single token of lookahead picks the target form; nothing after it is examined.
                int nextToken = input.LA(1);
                // The token types that may begin a general element: quoted and plain identifiers,
                // ranges of non-reserved and reserved words, and a few token types given only by
                // number.
                bool startsGeneralElement =
                    nextToken == DELIMITED_ID
                    || nextToken == 45
                    || (nextToken >= PLSQL_NON_RESERVED_PIVOT && nextToken <= PLSQL_NON_RESERVED_UNPIVOT)
                    || nextToken == 79
                    || nextToken == PLSQL_RESERVED_LOCK
                    || nextToken == REGULAR_ID
                    || nextToken == 144
                    || (nextToken >= SQL92_RESERVED_CURRENT && nextToken <= SQL92_RESERVED_CURSOR)
                    || nextToken == SQL92_RESERVED_DELETE
                    || (nextToken >= SQL92_RESERVED_END && nextToken <= SQL92_RESERVED_FETCH)
                    || (nextToken >= SQL92_RESERVED_PRIOR && nextToken <= SQL92_RESERVED_PROCEDURE)
                    || nextToken == SQL92_RESERVED_SUBTYPE
                    || nextToken == SQL92_RESERVED_TRUE;

                if (startsGeneralElement)
                {
                    alternative = 1;
                }
                else if (nextToken == BINDVAR_QUESTION_MARK || nextToken == COLON)
                {
                    // A question-mark bind token or a colon starts a bind variable.
                    alternative = 2;
                }
                else
                {
                    // No alternative fits: while speculating, the flag lets the enclosing
                    // predicate fail quietly; otherwise the exception is raised and handled by the
                    // catch below.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    // 1481 and 0 are the decision and state numbers that the exception carries
                    // into the error report.
                    throw new NoViableAltException("", 1481, 0, input);
                }

                if (alternative == 1)
                {
                    PushFollow(Follow._general_element_part_in_assignment_statement33128);
                    generalElementPart = general_element_part();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // The target's links go first to SetLinkInfoForAssignmentStatementLeftPart
                        // and then to CreateLinksForExpression; both branches use the same order,
                        // so the target is treated the same way whichever form it took.
                        SetLinkInfoForAssignmentStatementLeftPart(generalElementPart != null ? generalElementPart.expLinks : null);
                        CreateLinksForExpression(generalElementPart != null ? generalElementPart.expLinks : null);
                    }
                }
                else
                {
                    PushFollow(Follow._bind_variable_in_assignment_statement33144);
                    bindVariable = bind_variable();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        SetLinkInfoForAssignmentStatementLeftPart(bindVariable != null ? bindVariable.expLinks : null);
                        CreateLinksForExpression(bindVariable != null ? bindVariable.expLinks : null);
                    }
                }

                // Matches the single fixed token type that must sit between the target and the
                // value; the follow set is used only if recovery is needed.
                Match(input, 7, Follow._ASSIGN_OP_in_assignment_statement33157);
                if (state.failed) return;

                PushFollow(Follow._expression_in_assignment_statement33168);
                valueExpression = expression();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // Value links are created after the target's links, so for "a := b" the target
                    // is processed before the value expression.
                    CreateLinksForExpression(valueExpression != null ? valueExpression.expLinks : null);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("assignment_statement", 675);
            }
        }

        /// <summary>
        /// Parses the CONTINUE keyword, an optional label and an optional WHEN condition, linking
        /// the label and the condition's expressions.
        /// </summary>
        [GrammarRule("continue_statement")]
        private void continue_statement()
        {
            EnterRule("continue_statement", 676);
            ParserRuleReturnScope<IToken> labelName = null;
            condition_return whenCondition = null;
            try
            {
                PushFollow(Follow._continue_key_in_continue_statement33190);
                continue_key();
                PopFollow();
                if (state.failed) return;

                // Unlike the assignment target check, this label-start set has no token types
                // given only by number; if the next token is outside it, no label is parsed and
                // the rule goes straight to the WHEN check.
                int nextToken = input.LA(1);
                bool hasLabel =
                    nextToken == DELIMITED_ID
                    || (nextToken >= PLSQL_NON_RESERVED_PIVOT && nextToken <= PLSQL_NON_RESERVED_UNPIVOT)
                    || nextToken == PLSQL_RESERVED_LOCK
                    || nextToken == REGULAR_ID
                    || (nextToken >= SQL92_RESERVED_CURRENT && nextToken <= SQL92_RESERVED_CURSOR)
                    || nextToken == SQL92_RESERVED_DELETE
                    || (nextToken >= SQL92_RESERVED_EXCEPTION && nextToken <= SQL92_RESERVED_FETCH)
                    || nextToken == SQL92_RESERVED_PRIOR
                    || nextToken == SQL92_RESERVED_TRUE;
                if (hasLabel)
                {
                    PushFollow(Follow._label_name_in_continue_statement33197);
                    labelName = label_name();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // The label link is created as soon as the label is read, before any WHEN
                        // condition is looked at.
                        CreateLabelNameLink(labelName);
                    }
                }

                // Without WHEN the statement ends after the keyword or label, and whenCondition
                // stays null.
                if (input.LA(1) == SQL92_RESERVED_WHEN)
                {
                    PushFollow(Follow._when_key_in_continue_statement33210);
                    when_key();
                    PopFollow();
                    if (state.failed) return;

                    PushFollow(Follow._condition_in_continue_statement33216);
                    whenCondition = condition();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // Only the condition's expression links are recorded; the WHEN keyword
                        // itself creates nothing.
                        CreateLinksForExpression(whenCondition != null ? whenCondition.expLinks : null);
                    }
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("continue_statement", 676);
            }
        }

        /// <summary>
        /// Same structure as continue_statement, applied to the EXIT keyword; the two label-start
        /// sets are identical, so a change to one usually belongs in the other.
        /// </summary>
        [GrammarRule("exit_statement")]
        private void exit_statement()
        {
            EnterRule("exit_statement", 677);
            ParserRuleReturnScope<IToken> labelName = null;
            condition_return whenCondition = null;
            try
            {
                PushFollow(Follow._exit_key_in_exit_statement33240);
                exit_key();
                PopFollow();
                if (state.failed) return;

                // The next token is tested against the label-start set; any other token means EXIT
                // has no label.
                int nextToken = input.LA(1);
                bool hasLabel =
                    nextToken == DELIMITED_ID
                    || (nextToken >= PLSQL_NON_RESERVED_PIVOT && nextToken <= PLSQL_NON_RESERVED_UNPIVOT)
                    || nextToken == PLSQL_RESERVED_LOCK
                    || nextToken == REGULAR_ID
                    || (nextToken >= SQL92_RESERVED_CURRENT && nextToken <= SQL92_RESERVED_CURSOR)
                    || nextToken == SQL92_RESERVED_DELETE
                    || (nextToken >= SQL92_RESERVED_EXCEPTION && nextToken <= SQL92_RESERVED_FETCH)
                    || nextToken == SQL92_RESERVED_PRIOR
                    || nextToken == SQL92_RESERVED_TRUE;
                if (hasLabel)
                {
                    PushFollow(Follow._label_name_in_exit_statement33247);
                    labelName = label_name();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        CreateLabelNameLink(labelName);
                    }
                }

                // An optional WHEN clause; its condition links are created only outside
                // backtracking.
                if (input.LA(1) == SQL92_RESERVED_WHEN)
                {
                    PushFollow(Follow._when_key_in_exit_statement33260);
                    when_key();
                    PopFollow();
                    if (state.failed) return;

                    PushFollow(Follow._condition_in_exit_statement33266);
                    whenCondition = condition();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        CreateLinksForExpression(whenCondition != null ? whenCondition.expLinks : null);
                    }
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("exit_statement", 677);
            }
        }

        /// <summary>
        /// Parses COMMENT ON, an object kind, an object name, IS and a quoted string, then builds
        /// one VESqlServerItem covering the whole statement and closes the link scope on it.
        /// </summary>
        [GrammarRule("comment_statement")]
        private void comment_statement()
        {
            EnterRule("comment_statement", 678);
            // One scope per possible kind keyword; only the one for the chosen kind is filled, and
            // the rest stay null when passed to CreateCommentStatementItem.
            ParserRuleReturnScope<IToken> modelKey = null;
            ParserRuleReturnScope<IToken> viewKey = null;
            ParserRuleReturnScope<IToken> columnKey = null;
            ParserRuleReturnScope<IToken> operatorKey = null;
            ParserRuleReturnScope<IToken> indextypeKey = null;
            ParserRuleReturnScope<IToken> tableKey = null;
            ParserRuleReturnScope<IToken> objectName = null;
            ParserRuleReturnScope<IToken> commentText = null;
            VESqlServerItem commentItem = null;
            IToken startToken = null;
            IToken stopToken = null;
            // The link scope is opened and the first token recorded before anything is consumed,
            // so together with the stop token taken at the end they span the full statement;
            // neither happens while backtracking.
            if (state.backtracking == 0)
            {
                OpenLinkScope();
                startToken = input.LT(1);
            }
            try
            {
                PushFollow(Follow._comment_key_in_comment_statement33295);
                comment_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._on_key_in_comment_statement33297);
                on_key();
                PopFollow();
                if (state.failed) return;

                int alternative;
                int nextToken = input.LA(1);
                // A plain identifier here means the kind word is not a reserved token, so the kind
                // is decided from the second token and from the first token's text.
                if (nextToken == REGULAR_ID)
                {
                    int secondToken = input.LA(2);
                    string firstText = Extensions.getText(input.LT(1));
                    // A second token of the model kind is accepted only if the syntactic predicate
                    // fragment also matches when run speculatively at this point.
                    if (secondToken == PLSQL_NON_RESERVED_MODEL && EvaluatePredicate(new Action(synpred263_PLSQLALLV1_fragment)))
                    {
                        alternative = 1;
                    }
                    else if (secondToken == SQL92_RESERVED_VIEW && EvaluatePredicate(new Action(synpred264_PLSQLALLV1_fragment)))
                    {
                        alternative = 2;
                    }
                    else if (Extensions.equalsIgnoreCase(firstText, "column"))
                    {
                        alternative = 3;
                    }
                    else if (Extensions.equalsIgnoreCase(firstText, "operator"))
                    {
                        alternative = 4;
                    }
                    else if (Extensions.equalsIgnoreCase(firstText, "indextype"))
                    {
                        alternative = 5;
                    }
                    else
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // State 1 marks failure after seeing a plain identifier, and state 0 below
                        // marks an unexpected first token; both belong to decision 1486.
                        throw new NoViableAltException("", 1486, 1, input);
                    }
                }
                else if (nextToken == SQL92_RESERVED_TABLE)
                {
                    // TABLE has its own reserved token type, so it is recognised by type alone.
                    alternative = 6;
                }
                else
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    throw new NoViableAltException("", 1486, 0, input);
                }

                // The two-word kinds call two keyword rules, and only the second keyword's scope
                // (model or view) is kept for the item.
                switch (alternative)
                {
                    case 1:
                        PushFollow(Follow._mining_key_in_comment_statement33307);
                        mining_key();
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._model_key_in_comment_statement33311);
                        modelKey = model_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 2:
                        PushFollow(Follow._materialized_key_in_comment_statement33321);
                        materialized_key();
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._view_key_in_comment_statement33325);
                        viewKey = view_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 3:
                        PushFollow(Follow._column_key_in_comment_statement33331);
                        columnKey = column_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 4:
                        PushFollow(Follow._operator_key_in_comment_statement33337);
                        operatorKey = operator_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 5:
                        PushFollow(Follow._indextype_key_in_comment_statement33343);
                        indextypeKey = indextype_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                    case 6:
                        PushFollow(Follow._table_key_in_comment_statement33349);
                        tableKey = table_key();
                        PopFollow();
                        if (state.failed) return;
                        break;
                }

                // The object name, IS and the quoted string follow in the same order whichever
                // kind was chosen.
                PushFollow(Follow._object_name_in_comment_statement33356);
                objectName = object_name();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._is_key_in_comment_statement33359);
                is_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._quoted_string_in_comment_statement33363);
                commentText = quoted_string();
                PopFollow();
                if (state.failed) return;

                if (state.backtracking == 0)
                {
                    // The item is built from the name, the comment text and whichever kind scope
                    // is non-null.
                    commentItem = CreateCommentStatementItem(objectName, commentText, modelKey, viewKey, columnKey, operatorKey, indextypeKey, tableKey);
                    // LT(-1) is the last consumed token, the quoted string, so
                    // startToken..stopToken covers the statement from COMMENT to the text.
                    stopToken = input.LT(-1);
                    // The index and the hash are computed over the same token range, and the link
                    // scope is closed only after both are set on the item.
                    SetItemIndex(commentItem, startToken, stopToken);
                    CreateItemHash(commentItem, startToken, stopToken);
                    CloseLinkScope(commentItem);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("comment_statement", 678);
            }
        }

        /// <summary>
        /// Parses GOTO followed by a required label name and links that label.
        /// </summary>
        [GrammarRule("goto_statement")]
        private void goto_statement()
        {
            EnterRule("goto_statement", 679);
            ParserRuleReturnScope<IToken> labelName = null;
            try
            {
                PushFollow(Follow._goto_key_in_goto_statement33387);
                goto_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._label_name_in_goto_statement33393);
                labelName = label_name();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // Unlike CONTINUE and EXIT, the label here is not optional, so a missing label
                    // is a recognition error rather than a skipped branch.
                    CreateLabelNameLink(labelName);
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("goto_statement", 679);
            }
        }

        /// <summary>
        /// Parses IF condition THEN statements, any number of ELSIF parts, an optional ELSE part
        /// and the closing END IF.
        /// </summary>
        [GrammarRule("if_statement")]
        private void if_statement()
        {
            EnterRule("if_statement", 680);
            condition_return ifCondition = null;
            try
            {
                PushFollow(Follow._if_key_in_if_statement33415);
                if_key();
                PopFollow();
                if (state.failed) return;

                // The condition's return value is kept so that its expression links are created.
                PushFollow(Follow._condition_in_if_statement33428);
                ifCondition = condition();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    CreateLinksForExpression(ifCondition != null ? ifCondition.expLinks : null);
                }

                PushFollow(Follow._then_key_in_if_statement33437);
                then_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._seq_of_statements_in_if_statement33446);
                seq_of_statements();
                PopFollow();
                if (state.failed) return;

                // Zero or more ELSIF parts are parsed, one per loop pass, for as long as the next
                // token is ELSIF.
                while (input.LA(1) == PLSQL_NON_RESERVED_ELSIF)
                {
                    PushFollow(Follow._elsif_part_in_if_statement33456);
                    elsif_part();
                    PopFollow();
                    if (state.failed) return;
                }

                // At most one ELSE part is accepted, and only after all ELSIF parts.
                if (input.LA(1) == SQL92_RESERVED_ELSE)
                {
                    PushFollow(Follow._else_part_in_if_statement33468);
                    else_part();
                    PopFollow();
                    if (state.failed) return;
                }

                // The closing pair is END followed by a second call to if_key for the trailing IF.
                PushFollow(Follow._end_key_in_if_statement33479);
                end_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._if_key_in_if_statement33481);
                if_key();
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("if_statement", 680);
            }
        }

        /// <summary>
        /// Parses one ELSIF branch: keyword, condition, THEN and its statements, creating links for
        /// the condition.
        /// </summary>
        [GrammarRule("elsif_part")]
        private void elsif_part()
        {
            EnterRule("elsif_part", 681);
            condition_return elsifCondition = null;
            try
            {
                PushFollow(Follow._elsif_key_in_elsif_part33501);
                elsif_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._condition_in_elsif_part33507);
                elsifCondition = condition();
                PopFollow();
                if (state.failed) return;
                if (state.backtracking == 0)
                {
                    // Condition links are created before the branch's statements are parsed, so
                    // they come ahead of any links those statements create.
                    CreateLinksForExpression(elsifCondition != null ? elsifCondition.expLinks : null);
                }

                PushFollow(Follow._then_key_in_elsif_part33517);
                then_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._seq_of_statements_in_elsif_part33519);
                seq_of_statements();
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("elsif_part", 681);
            }
        }

        /// <summary>
        /// Parses the ELSE keyword and the statements that follow it.
        /// </summary>
        [GrammarRule("else_part")]
        private void else_part()
        {
            EnterRule("else_part", 682);
            try
            {
                PushFollow(Follow._else_key_in_else_part33539);
                else_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._seq_of_statements_in_else_part33541);
                seq_of_statements();
                PopFollow();
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("else_part", 682);
            }
        }

        /// <summary>
        /// Parses PIPE ROW followed by one parenthesised expression, matching both parentheses as
        /// literal tokens.
        /// </summary>
        [GrammarRule("pipe_row_statement")]
        private void pipe_row_statement()
        {
            EnterRule("pipe_row_statement", 683);
            try
            {
                PushFollow(Follow._pipe_key_in_pipe_row_statement33558);
                pipe_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._row_key_in_pipe_row_statement33560);
                row_key();
                PopFollow();
                if (state.failed) return;

                Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_pipe_row_statement33562);
                if (state.failed) return;

                PushFollow(Follow._expression_in_pipe_row_statement33564);
                // The expression's return value is not kept by this rule.
                expression();
                PopFollow();
                if (state.failed) return;

                Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_pipe_row_statement33566);
                if (state.failed) return;
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("pipe_row_statement", 683);
            }
        }

        /// <summary>
        /// Parses an optionally labelled loop: an optional WHILE condition or FOR cursor parameter,
        /// then LOOP, the body, END LOOP and an optional closing label.
        /// </summary>
        [GrammarRule("loop_statement")]
        private void loop_statement()
        {
            EnterRule("loop_statement", 684);
            ParserRuleReturnScope<IToken> startLabel = null;
            condition_return whileCondition = null;
            ParserRuleReturnScope<IToken> endLabel = null;
            try
            {
                // A plain identifier can be the WHILE or LOOP word itself, so its text is checked
                // before it is taken as a label; for "WHILE x > 0 LOOP" the first token reads
                // "while", so no start label is parsed.
                bool hasStartLabel = false;
                int firstToken = input.LA(1);
                if (firstToken == REGULAR_ID)
                {
                    string firstText = Extensions.getText(input.LT(1));
                    if (!Extensions.equalsIgnoreCase(firstText, "loop") && !Extensions.equalsIgnoreCase(firstText, "while"))
                    {
                        hasStartLabel = true;
                    }
                }
                else if (firstToken == DELIMITED_ID
                    || (firstToken >= PLSQL_NON_RESERVED_PIVOT && firstToken <= PLSQL_NON_RESERVED_UNPIVOT)
                    || firstToken == PLSQL_RESERVED_LOCK
                    || (firstToken >= SQL92_RESERVED_CURRENT && firstToken <= SQL92_RESERVED_CURSOR)
                    || firstToken == SQL92_RESERVED_DELETE
                    || (firstToken >= SQL92_RESERVED_EXCEPTION && firstToken <= SQL92_RESERVED_FETCH)
                    || firstToken == SQL92_RESERVED_PRIOR
                    || firstToken == SQL92_RESERVED_TRUE)
                {
                    // These non-identifier token types always start a label, because none of them
                    // can begin the loop header.
                    hasStartLabel = true;
                }

                if (hasStartLabel)
                {
                    PushFollow(Follow._label_name_in_loop_statement33591);
                    startLabel = label_name();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // The start label is linked as soon as it is read, independently of any
                        // closing label.
                        CreateLabelNameLink(startLabel);
                    }
                }

                // A value of 3 means a plain loop; the switch below has no case for it, so parsing
                // goes straight to LOOP.
                int loopKind = 3;
                int kindToken = input.LA(1);
                if (kindToken == REGULAR_ID)
                {
                    // WHILE is recognised by text, since it arrives as a plain identifier rather
                    // than as a reserved token.
                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "while"))
                    {
                        loopKind = 1;
                    }
                }
                else if (kindToken == SQL92_RESERVED_FOR)
                {
                    // FOR has its own reserved token type and selects the cursor-loop parameter
                    // form.
                    loopKind = 2;
                }

                switch (loopKind)
                {
                    case 1:
                        PushFollow(Follow._while_key_in_loop_statement33617);
                        while_key();
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._condition_in_loop_statement33623);
                        whileCondition = condition();
                        PopFollow();
                        if (state.failed) return;
                        if (state.backtracking == 0)
                        {
                            // Only the WHILE condition gets expression links here; the FOR form
                            // leaves whatever linking there is to cursor_loop_param.
                            CreateLinksForExpression(whileCondition != null ? whileCondition.expLinks : null);
                        }
                        break;
                    case 2:
                        PushFollow(Follow._for_key_in_loop_statement33636);
                        for_key();
                        PopFollow();
                        if (state.failed) return;
                        PushFollow(Follow._cursor_loop_param_in_loop_statement33638);
                        cursor_loop_param();
                        PopFollow();
                        if (state.failed) return;
                        break;
                }

                // The opening LOOP word is matched after any header, and the body is parsed
                // between it and END.
                PushFollow(Follow._loop_key_in_loop_statement33657);
                loop_key();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._seq_of_statements_in_loop_statement33667);
                seq_of_statements();
                PopFollow();
                if (state.failed) return;

                PushFollow(Follow._end_key_in_loop_statement33677);
                end_key();
                PopFollow();
                if (state.failed) return;

                // The second loop_key call matches the LOOP that follows END.
                PushFollow(Follow._loop_key_in_loop_statement33679);
                loop_key();
                PopFollow();
                if (state.failed) return;

                // The closing label uses the same set as CONTINUE and EXIT, and a plain identifier
                // is accepted here without a text check; for "END LOOP outer" a label is parsed,
                // while a following semicolon is not in the set and ends the rule.
                int endToken = input.LA(1);
                bool hasEndLabel =
                    endToken == DELIMITED_ID
                    || (endToken >= PLSQL_NON_RESERVED_PIVOT && endToken <= PLSQL_NON_RESERVED_UNPIVOT)
                    || endToken == PLSQL_RESERVED_LOCK
                    || endToken == REGULAR_ID
                    || (endToken >= SQL92_RESERVED_CURRENT && endToken <= SQL92_RESERVED_CURSOR)
                    || endToken == SQL92_RESERVED_DELETE
                    || (endToken >= SQL92_RESERVED_EXCEPTION && endToken <= SQL92_RESERVED_FETCH)
                    || endToken == SQL92_RESERVED_PRIOR
                    || endToken == SQL92_RESERVED_TRUE;
                if (hasEndLabel)
                {
                    PushFollow(Follow._label_name_in_loop_statement33695);
                    endLabel = label_name();
                    PopFollow();
                    if (state.failed) return;
                    if (state.backtracking == 0)
                    {
                        // The closing label is linked on its own and is never compared with the
                        // start label, so mismatched or one-sided labels both parse.
                        CreateLabelNameLink(endLabel);
                    }
                }
            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("loop_statement", 684);
            }
        }
    }
}
