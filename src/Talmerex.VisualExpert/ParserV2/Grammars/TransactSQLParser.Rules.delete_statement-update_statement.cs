/*
 * Parses the DELETE and UPDATE statement forms as two grammar rules of the partial
 * TransactSQLParser. Each rule matches tokens in a fixed clause order and returns a result whose
 * subQueryOutput gathers the links it finds. Both rules open a statement item on the leading
 * keyword, read an optional TOP, the target, optional table hints and the later clauses, and close
 * the item once the whole statement has matched. Every action that builds links is guarded by a
 * backtracking-depth check, so trial parses run for syntactic predicates consume tokens without
 * creating items or links. During a trial parse a failure sets state.failed and returns at once;
 * outside one, recognition errors are reported and recovered from in the catch block.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser
    {
        /// <summary>
        /// Reads DELETE [TOP (n) [PERCENT]] [FROM] target [WITH (hints)] [OUTPUT ...] [FROM ...]
        /// [WHERE ...] [OPTION ...]. The target is required and everything else is optional. The
        /// result's subQueryOutput holds the link for the variable, function or table target, plus
        /// the links from each clause, each tagged with the location it came from.
        /// </summary>
        [GrammarRule("delete_statement")]
        private TransactSQLParser.delete_statement_return delete_statement()
        {
            // EnterRule is balanced by LeaveRule in the finally block, so it is undone on every
            // exit path, including the early returns on state.failed.
            EnterRule("delete_statement", 290);
            TransactSQLParser.delete_statement_return retval = new TransactSQLParser.delete_statement_return(this);
            // Start is the first token of the statement; Stop is set only after the last optional
            // clause has been tried without failure.
            retval.Start = input.LT(1);

            IToken deleteToken = null;
            IToken variableToken = null;
            TransactSQLParser.expression_return topExpression = null;
            TransactSQLParser.function_return targetFunction = null;
            ParserRuleReturnScope<IToken> targetObject = null;
            TransactSQLParser.output_clause_blank_return outputClauseResult = null;
            TransactSQLParser.fromClause_return fromClauseResult = null;
            TransactSQLParser.whereClause_with_Current_of_operator_return whereClauseResult = null;

            // A fresh subQueryOutput is created for each call and every clause below adds to it,
            // so its contents depend only on which clauses this statement contained.
            retval.subQueryOutput = new TSqlStatementReturnValue();
            VEParserItemBase statementItem = null;
            // Stays null unless the target is a table, and that alone decides whether a later FROM
            // clause is tied back to the target.
            List<VETSqlServerLink> targetLinks = null;

            try
            {
                deleteToken = (IToken)Match(input, DELETE, Follow._DELETE_in_delete_statement26401);
                // state.failed is only set during a trial parse, where Match records the failure
                // instead of throwing; returning at once lets the predicate that started the trial
                // rewind the input. The same check follows every Match and sub-rule call below.
                if (state.failed) return retval;
                // Actions run only at backtracking depth 0. A trial parse therefore never creates
                // items or links that would be created again when the same tokens are parsed for
                // real.
                if (state.backtracking == 0)
                {
                    statementItem = CreateDMLStatementItem(deleteToken, VEItemType.TS_DMLStatement, VEItemType.SQL_Delete);
                }

                // TOP ( expression ) [PERCENT]
                if (input.LA(1) == TOP)
                {
                    // PushFollow and PopFollow bracket each sub-rule call, so the follow set is
                    // available to error recovery inside that call.
                    PushFollow(Follow._top_key_in_delete_statement26406);
                    top_key();
                    PopFollow();
                    if (state.failed) return retval;
                    // The parentheses are required in this branch. For DELETE TOP 5 FROM t, LA(1)
                    // is TOP, so the branch is entered and the Match of LPAREN then fails on 5.
                    Match(input, LPAREN, Follow._LPAREN_in_delete_statement26408);
                    if (state.failed) return retval;
                    PushFollow(Follow._expression_in_delete_statement26412);
                    topExpression = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // Details of the TOP expression are added with no location type, unlike
                        // the WHERE details, which are tagged Where.
                        AddColumnExpressionDetails(retval.subQueryOutput, topExpression.expDetails);
                    }
                    Match(input, RPAREN, Follow._RPAREN_in_delete_statement26415);
                    if (state.failed) return retval;
                    // PERCENT is consumed when present but triggers no action, so TOP (10) and TOP
                    // (10) PERCENT produce the same links.
                    if (input.LA(1) == PERCENT)
                    {
                        Match(input, PERCENT, Follow._PERCENT_in_delete_statement26418);
                        if (state.failed) return retval;
                    }
                }

                // optional FROM keyword
                if (input.LA(1) == FROM)
                {
                    // The optional keyword after DELETE is consumed with no action. For DELETE
                    // FROM Orders WHERE Id = 1, this FROM is taken here, and only a second FROM
                    // after the target reaches the FROM clause branch below.
                    PushFollow(Follow._from_key_in_delete_statement26425);
                    from_key();
                    PopFollow();
                    if (state.failed) return retval;
                }

                // target: variable, function or table
                int targetAlt;
                int la1 = input.LA(1);
                bool keywordIdentifier;
                // The listed token types, named and numbered, are keywords that still count as
                // identifiers when they appear as the target name.
                switch (la1)
                {
                    case AUTO: case 18: case 20: case 34: case 38: case 43: case 46: case 68:
                    case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW:
                    case 85: case 125: case 130: case IO:
                    case KEEP: case KEEPFIXED: case LOOP: case MATCHED: case 165: case MERGE:
                    case 172: case 174: case 194: case 196: case 209: case 213: case 215:
                    case REFERENCES: case 218: case REPEATABLEREAD:
                    case ROBUST: case ROLLUP: case ROWLOCK: case 237: case 244:
                    case TABLOCK: case 252: case TARGET:
                    case 255: case 270: case 272:
                    case VIEW: case VIEWS: case XLOCK: case XML: case XMLDATA:
                        keywordIdentifier = true;
                        break;
                    default:
                        keywordIdentifier = false;
                        break;
                }

                // A variable target is recognised from a single token of lookahead.
                if (la1 == Variable)
                {
                    targetAlt = 1;
                }
                else if (la1 == NonQuotedIdentifier || la1 == QuotedIdentifier || la1 == IDENTITY
                    || la1 == IDENTITYCOL || la1 == ROWGUIDCOL || keywordIdentifier)
                {
                    // A plain identifier can start either a function call or a table name. The
                    // synpred543_TransactSQL_fragment trial parse decides between them: success
                    // chooses the function branch and failure the table branch.
                    targetAlt = EvaluatePredicate(new Action(synpred543_TransactSQL_fragment)) ? 2 : 3;
                }
                else if ((la1 == LCURLY || la1 == LEFT || la1 == RIGHT || la1 == UPDATE || la1 == CONTAINS || la1 == CASE)
                    && EvaluatePredicate(new Action(synpred543_TransactSQL_fragment)))
                {
                    // LCURLY, LEFT, RIGHT, UPDATE, CONTAINS and CASE never lead to the table
                    // branch. They are accepted as a target only when the same trial parse
                    // succeeds; otherwise they fall through to the error branch.
                    targetAlt = 2;
                }
                else
                {
                    // Inside a trial parse a non-matching target only marks failure. Outside one,
                    // the NoViableAltException is thrown inside the try, so the catch block below
                    // reports it and recovers.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return retval;
                    }
                    throw new NoViableAltException("", 1091, 0, input);
                }

                switch (targetAlt)
                {
                    case 1:
                        variableToken = (IToken)Match(input, Variable, Follow._Variable_in_delete_statement26435);
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            // The variable becomes the statement's target link, tagged as a Delete
                            // location.
                            VETSqlServerLink variableLink = CreateVariableLink(retval.subQueryOutput, variableToken);
                            SetLinkLocationType(variableLink, VELinkLocationType.SQL_Deleted_Table);
                        }
                        break;
                    case 2:
                        PushFollow(Follow._function_in_delete_statement26453);
                        targetFunction = function();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            // A function target contributes only its expression details.
                            // targetLinks stays null, so a later FROM clause is not tied back to
                            // it.
                            AddColumnExpressionDetails(retval.subQueryOutput, targetFunction.expDetails);
                        }
                        break;
                    case 3:
                        PushFollow(Follow._dbObject_in_delete_statement26478);
                        targetObject = dbObject();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            // CreateTableAliasLink returns a list for the one dbObject. Every link
                            // in it is tagged Delete and kept for the FROM step below.
                            targetLinks = CreateTableAliasLink(retval.subQueryOutput, targetObject);
                            SetLinksLocationType(targetLinks, VELinkLocationType.SQL_Deleted_Table);
                        }

                        // WITH ( tableHint [, tableHint]* )
                        if (input.LA(1) == WITH && input.LA(2) == LPAREN)
                        {
                            PushFollow(Follow._with_key_in_delete_statement26498);
                            with_key();
                            PopFollow();
                            if (state.failed) return retval;
                            Match(input, LPAREN, Follow._LPAREN_in_delete_statement26500);
                            if (state.failed) return retval;
                            PushFollow(Follow._tableHint_in_delete_statement26502);
                            tableHint();
                            PopFollow();
                            if (state.failed) return retval;
                            // Hints are separated by commas. The loop stops at the first token
                            // that is not a comma, and that token must be the closing parenthesis;
                            // the hints themselves produce no links.
                            while (input.LA(1) == COMMA)
                            {
                                Match(input, COMMA, Follow._COMMA_in_delete_statement26505);
                                if (state.failed) return retval;
                                PushFollow(Follow._tableHint_in_delete_statement26507);
                                tableHint();
                                PopFollow();
                                if (state.failed) return retval;
                            }
                            Match(input, RPAREN, Follow._RPAREN_in_delete_statement26511);
                            if (state.failed) return retval;
                        }
                        break;
                }

                // OUTPUT clause
                if (input.LA(1) == NonQuotedIdentifier
                    && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output"))
                {
                    // OUTPUT has no token type of its own here. It is recognised as a
                    // NonQuotedIdentifier whose text equals output ignoring case, so Output and
                    // OUTPUT both match, while a QuotedIdentifier token never does.
                    PushFollow(Follow._output_clause_blank_in_delete_statement26536);
                    outputClauseResult = output_clause_blank();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // The OUTPUT clause is parsed into its own result, and that result is
                        // merged into this statement's output.
                        MergeTSqlStatementReturnValue(retval.subQueryOutput, outputClauseResult.subQueryOutput);
                    }
                }

                // FROM clause
                if (input.LA(1) == FROM)
                {
                    PushFollow(Follow._fromClause_in_delete_statement26547);
                    fromClauseResult = fromClause();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // The FROM tables are added to the query output and as links tagged From
                        // before UpdatePreviousFromAsAlias runs. The target links were built
                        // before the FROM clause was read, so this step must come last, and it is
                        // skipped for a variable or function target.
                        retval.subQueryOutput.QueryOutput.AddTables(fromClauseResult.tableList);
                        AddTableExpressionDetails(retval.subQueryOutput, fromClauseResult.tableList, VELinkLocationType.SQL_From);
                        if (targetLinks != null) UpdatePreviousFromAsAlias(retval.subQueryOutput, targetLinks);
                    }
                }

                // WHERE clause
                if (input.LA(1) == WHERE)
                {
                    PushFollow(Follow._whereClause_with_Current_of_operator_in_delete_statement26560);
                    whereClauseResult = whereClause_with_Current_of_operator();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // WHERE details are tagged Where, which distinguishes them from the
                        // untagged TOP details and the From-tagged tables.
                        AddColumnExpressionDetails(retval.subQueryOutput, whereClauseResult.expDetails, VELinkLocationType.SQL_Where);
                    }
                }

                // OPTION clause
                if (input.LA(1) == OPTION)
                {
                    // OPTION is last in the fixed order OUTPUT, FROM, WHERE, OPTION, and each is
                    // tried only once. A clause written out of this order is not consumed here and
                    // is left to the caller. Query hints add no links.
                    PushFollow(Follow._optionClause_in_delete_statement26568);
                    optionClause();
                    PopFollow();
                    if (state.failed) return retval;
                }

                // LT(-1) is the last token consumed, which is the end of whichever clause came
                // last.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    // The statement item opened on the DELETE token is closed here, after the last
                    // clause.
                    CloseDMLItemScope(statementItem, deleteToken);
                }
            }
            catch (RecognitionException re)
            {
                // This handler catches any RecognitionException, including the
                // NoViableAltException thrown above. retval is still returned, holding whatever
                // links were gathered before the error and with Stop not set by this rule.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Pairs with EnterRule above and runs whether the rule returned early, finished,
                // or recovered from an error.
                LeaveRule("delete_statement", 290);
            }
            return retval;
        }

        /// <summary>
        /// Reads UPDATE [TOP (n) [PERCENT]] target [WITH (hints)] SET column = expression [, ...]
        /// [OUTPUT ...] [FROM ...] [WHERE ...] [OPTION ...]. Unlike delete_statement, the SET list
        /// is required and no FROM keyword may precede the target.
        /// </summary>
        [GrammarRule("update_statement")]
        private TransactSQLParser.update_statement_return update_statement()
        {
            // EnterRule is balanced by LeaveRule in the finally block, so it is undone on every
            // exit path.
            EnterRule("update_statement", 291);
            TransactSQLParser.update_statement_return retval = new TransactSQLParser.update_statement_return(this);
            retval.Start = input.LT(1);

            IToken updateToken = null;
            IToken variableToken = null;
            TransactSQLParser.expression_return topExpression = null;
            TransactSQLParser.function_return targetFunction = null;
            ParserRuleReturnScope<IToken> targetObject = null;
            TransactSQLParser.update_column_expression_list_return columnList = null;
            TransactSQLParser.output_clause_blank_return outputClauseResult = null;
            TransactSQLParser.fromClause_return fromClauseResult = null;
            TransactSQLParser.whereClause_with_Current_of_operator_return whereClauseResult = null;

            // Collects the output as delete_statement does: the target is tagged Update, the SET
            // columns are tagged Set, and the later clauses are tagged as in DELETE.
            retval.subQueryOutput = new TSqlStatementReturnValue();
            VEParserItemBase statementItem = null;
            List<VETSqlServerLink> targetLinks = null;

            try
            {
                updateToken = (IToken)Match(input, UPDATE, Follow._UPDATE_in_update_statement26599);
                // The same early-return pattern as in delete_statement: state.failed can be true
                // only inside a trial parse.
                if (state.failed) return retval;
                if (state.backtracking == 0)
                {
                    // The item is typed UpdateStatement and is closed at the end of the rule.
                    statementItem = CreateDMLStatementItem(updateToken, VEItemType.TS_DMLStatement, VEItemType.SQL_Update);
                }

                // TOP ( expression ) [PERCENT]
                if (input.LA(1) == TOP)
                {
                    PushFollow(Follow._top_key_in_update_statement26604);
                    top_key();
                    PopFollow();
                    // TOP is handled exactly as in DELETE: parentheses are required, PERCENT is
                    // optional, and the expression details are added with no location type.
                    if (state.failed) return retval;
                    Match(input, LPAREN, Follow._LPAREN_in_update_statement26606);
                    if (state.failed) return retval;
                    PushFollow(Follow._expression_in_update_statement26610);
                    topExpression = expression();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        AddColumnExpressionDetails(retval.subQueryOutput, topExpression.expDetails);
                    }
                    Match(input, RPAREN, Follow._RPAREN_in_update_statement26613);
                    if (state.failed) return retval;
                    if (input.LA(1) == PERCENT)
                    {
                        Match(input, PERCENT, Follow._PERCENT_in_update_statement26616);
                        if (state.failed) return retval;
                    }
                }

                // target: variable, or function / table
                int targetAlt;
                // The target is chosen in two steps. One token of lookahead separates a variable
                // from everything else, and dfa1098 then separates a function from a table.
                int la1 = input.LA(1);
                if (la1 == Variable)
                {
                    targetAlt = 1;
                }
                else
                {
                    bool keywordIdentifier;
                    switch (la1)
                    {
                        // This set includes the plain and quoted identifiers and the tokens LEFT,
                        // RIGHT, CASE, CONTAINS, UPDATE and LCURLY, which delete_statement tests
                        // separately. Here they all lead to the same branch.
                        case AUTO: case 18: case 20: case CASE: case 34: case 38: case CONTAINS: case 43: case 46: case 68:
                        case EXPAND: case EXPLICIT: case FAST: case FASTFIRSTROW:
                        case 85: case 125: case 130:
                        case IDENTITY: case IDENTITYCOL: case IO: case KEEP: case KEEPFIXED:
                        case LCURLY: case LEFT: case LOOP: case MATCHED: case 165: case MERGE:
                        case 172: case 174: case NonQuotedIdentifier: case 194: case 196:
                        case QuotedIdentifier: case 209: case 213: case 215:
                        case REFERENCES: case 218: case REPEATABLEREAD:
                        case RIGHT: case ROBUST: case ROLLUP: case ROWGUIDCOL: case ROWLOCK:
                        case 237: case 244:
                        case TABLOCK: case 252: case TARGET:
                        case 255: case UPDATE: case 270: case 272:
                        case VIEW: case VIEWS: case XLOCK: case XML: case XMLDATA:
                            keywordIdentifier = true;
                            break;
                        default:
                            keywordIdentifier = false;
                            break;
                    }

                    if (keywordIdentifier)
                    {
                        targetAlt = 2;
                    }
                    else
                    {
                        // A token outside the set marks failure during a trial parse; otherwise it
                        // throws NoViableAltException, which the catch block handles.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return retval;
                        }
                        throw new NoViableAltException("", 1101, 0, input);
                    }
                }

                switch (targetAlt)
                {
                    case 1:
                        variableToken = (IToken)Match(input, Variable, Follow._Variable_in_update_statement26629);
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            // The variable becomes the target link, tagged as an Update location.
                            VETSqlServerLink variableLink = CreateVariableLink(retval.subQueryOutput, variableToken);
                            SetLinkLocationType(variableLink, VELinkLocationType.SQL_Updated_Table);
                        }
                        break;
                    case 2:
                        // dfa1098.Predict reads ahead and returns 1 for a function target or 2 for
                        // a table target, without running a trial parse.
                        int objectAlt = dfa1098.Predict(input);
                        switch (objectAlt)
                        {
                            case 1:
                                PushFollow(Follow._function_in_update_statement26655);
                                targetFunction = function();
                                PopFollow();
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    // A function target adds only its expression details and
                                    // leaves targetLinks null.
                                    AddColumnExpressionDetails(retval.subQueryOutput, targetFunction.expDetails);
                                }
                                break;
                            case 2:
                                PushFollow(Follow._dbObject_in_update_statement26680);
                                targetObject = dbObject();
                                PopFollow();
                                if (state.failed) return retval;
                                if (state.backtracking == 0)
                                {
                                    // Table target links are tagged Update and kept so the FROM
                                    // clause can be related to them.
                                    targetLinks = CreateTableAliasLink(retval.subQueryOutput, targetObject);
                                    SetLinksLocationType(targetLinks, VELinkLocationType.SQL_Updated_Table);
                                }
                                break;
                        }

                        // WITH ( tableHint [, tableHint]* )
                        if (input.LA(1) == WITH)
                        {
                            // Here hints may follow either target form, and WITH alone selects
                            // this branch, so the LPAREN Match below must then succeed.
                            PushFollow(Follow._with_key_in_update_statement26693);
                            with_key();
                            PopFollow();
                            if (state.failed) return retval;
                            Match(input, LPAREN, Follow._LPAREN_in_update_statement26695);
                            if (state.failed) return retval;
                            PushFollow(Follow._tableHint_in_update_statement26697);
                            tableHint();
                            PopFollow();
                            if (state.failed) return retval;
                            // Hints are separated by commas until the closing parenthesis, and
                            // they add no links.
                            while (input.LA(1) == COMMA)
                            {
                                Match(input, COMMA, Follow._COMMA_in_update_statement26700);
                                if (state.failed) return retval;
                                PushFollow(Follow._tableHint_in_update_statement26702);
                                tableHint();
                                PopFollow();
                                if (state.failed) return retval;
                            }
                            Match(input, RPAREN, Follow._RPAREN_in_update_statement26706);
                            if (state.failed) return retval;
                        }
                        break;
                }

                // SET column = expression [, ...]
                PushFollow(Follow._set_key_in_update_statement26730);
                // SET has no lookahead test, so it is mandatory; a statement without it fails at
                // set_key.
                set_key();
                PopFollow();
                if (state.failed) return retval;
                PushFollow(Follow._update_column_expression_list_in_update_statement26737);
                columnList = update_column_expression_list();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0)
                {
                    // The assigned columns go into the query output and also become links tagged
                    // Set, both from the same columnList.
                    retval.subQueryOutput.QueryOutput.AddColumns(columnList.columnList);
                    AddColumnExpressionDetails(retval.subQueryOutput, columnList.columnList, VELinkLocationType.SQL_Update_Set);
                }

                // OUTPUT clause
                if (input.LA(1) == NonQuotedIdentifier
                    && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output"))
                {
                    // In UPDATE the OUTPUT clause comes after the SET list, as in UPDATE t SET a =
                    // 1 OUTPUT ..., and it is detected by the same identifier-text test as in
                    // DELETE.
                    PushFollow(Follow._output_clause_blank_in_update_statement26747);
                    outputClauseResult = output_clause_blank();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // The OUTPUT clause's own result is merged into this statement's output.
                        MergeTSqlStatementReturnValue(retval.subQueryOutput, outputClauseResult.subQueryOutput);
                    }
                }

                // FROM clause
                if (input.LA(1) == FROM)
                {
                    PushFollow(Follow._fromClause_in_update_statement26789);
                    fromClauseResult = fromClause();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // The FROM tables are added to the output and as links tagged From before
                        // the alias step runs.
                        retval.subQueryOutput.QueryOutput.AddTables(fromClauseResult.tableList);
                        AddTableExpressionDetails(retval.subQueryOutput, fromClauseResult.tableList, VELinkLocationType.SQL_From);
                        // This runs only for a table target, and only after the FROM tables are
                        // added. For UPDATE o SET a = 1 FROM Orders o, the target link for o is
                        // built before Orders has been read.
                        if (targetLinks != null) UpdatePreviousFromAsAlias(retval.subQueryOutput, targetLinks);
                    }
                }

                // WHERE clause
                if (input.LA(1) == WHERE)
                {
                    PushFollow(Follow._whereClause_with_Current_of_operator_in_update_statement26802);
                    whereClauseResult = whereClause_with_Current_of_operator();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0)
                    {
                        // WHERE details are tagged Where, as in DELETE.
                        AddColumnExpressionDetails(retval.subQueryOutput, whereClauseResult.expDetails, VELinkLocationType.SQL_Where);
                    }
                }

                // OPTION clause
                if (input.LA(1) == OPTION)
                {
                    // The fixed clause order and the at-most-once rule match delete_statement.
                    // Query hints add no links.
                    PushFollow(Follow._optionClause_in_update_statement26840);
                    optionClause();
                    PopFollow();
                    if (state.failed) return retval;
                }

                // Stop is the last token consumed, the end of whichever clause came last.
                retval.Stop = input.LT(-1);
                if (state.backtracking == 0)
                {
                    // The UpdateStatement item is closed here, after the last clause.
                    CloseDMLItemScope(statementItem, updateToken);
                }
            }
            catch (RecognitionException re)
            {
                // Reports and recovers from any RecognitionException. The partly filled retval is
                // still returned.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Pairs with EnterRule above on every exit path.
                LeaveRule("update_statement", 291);
            }
            return retval;
        }
    }
}
