/*
 * Recognises three Transact-SQL statements (ALTER INDEX, ALTER ASSEMBLY and TRUNCATE TABLE) plus a
 * family of name rules, all as private rule methods of the partial TransactSQLParser class built
 * on the ANTLR 3 runtime. Each statement rule matches its sub-rules in order and checks
 * state.failed after every call. Side effects happen only when state.backtracking is zero, so
 * speculative attempts leave no trace. Those side effects are opening a statement item, adding
 * links to referenced objects and closing the item. The name rules all delegate to dbObject (or
 * identifier), and most return a token span that statement rules pass to link builders. The order
 * per statement is always: create the item, match the tokens, add the links, then close the item
 * with the token that anchored it.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime.Tree;
using Antlr.Runtime;
using Debug = System.Diagnostics.Debug;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;


using System;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using DateTime = System.DateTime;

public partial class TransactSQLParser : BaseParser
{
    #region Rules

    // $ANTLR start "alter_index_statement"
    // TransactSQL.g:6845:1: alter_index_statement : alter_key index_key ( index_name | all_key ) ( options_clause | set_clause | move_to ) skipuntilgoeofsemicolon ;
    [GrammarRule("alter_index_statement")]
    private void alter_index_statement()
    {
        // EnterRule and TraceIn take the rule name and index 349, and the finally block at the end
        // calls TraceOut and LeaveRule with the same pair. If the rule is renumbered or renamed,
        // all four calls must change together, or the enter/leave bookkeeping will not balance.
        EnterRule("alter_index_statement", 349);
        TraceIn("alter_index_statement", 349);
        // Receives the Start/Stop span from index_name. It stays at its default null when the ALL
        // branch is taken, which is why link creation is confined to the index_name branch below.
        Antlr.Runtime.ParserRuleReturnScope<IToken> index_name38 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


        // t and item5 are assigned only inside the backtracking guard that follows. They are read
        // again only by CloseAlterItemScope, under the same guard, so during speculative parsing
        // both stay null and are never used.
        IToken t = null;
        VEParserItemBase item5 = null;
        // A backtracking level above zero means this rule is running inside a syntactic predicate
        // whose input will be rewound. Registering an item then would create an item for tokens
        // that may be parsed again for real, giving duplicates, so the item is created only at
        // level zero.
        if (state.backtracking == 0)
        {
            // TransactSQL.g:6847:12: index_key
            DebugLocation(6847, 12);

            // Here we init the command TSQLSTMT_ALTERINDEX.  We declare an item that we register with the parser.
            // The item is very simple, it does not affect any other item than setting the location in db to the one of the procedure that contains this statement.
            t = input.LT(1);

            // The item is opened and t is captured before alter_key consumes anything. This makes
            // t the first token of the statement; the same token is handed back when the scope is
            // closed, so open and close refer to one anchor.
            item5 = CreateAlterStatementItem(VEItemType.TS_SQL_Alter, VEItemType.TS_Index);
        }
        try
        {
            DebugEnterRule(GrammarFileName, "alter_index_statement");
            DebugLocation(6845, 1);
            try
            {
                // TransactSQL.g:6852:21: alter_key index_key ( index_name | all_key ) ( options_clause | set_clause | move_to ) skipuntilgoeofsemicolon

                DebugLocation(6845, 21);
                // Every sub-rule call is wrapped in PushFollow/PopFollow, which keeps the
                // follow-set stack the runtime uses for error recovery. The pop happens before the
                // failed check, so the stack stays balanced even on an early return.
                PushFollow(Follow._alter_key_in_alter_index_statement30579);
                alter_key();
                PopFollow();
                // state.failed is set only while backtracking, in place of throwing. Returning at
                // once lets the enclosing predicate see the failure, and the outer finally still
                // runs LeaveRule.
                if (state.failed) return;

                DebugLocation(6845, 32);
                PushFollow(Follow._index_key_in_alter_index_statement30581);
                index_key();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6852, 21);
                // alt179 chooses between the index_name alternative (1) and the all_key
                // alternative (2). It is decided from a single lookahead token, without consuming
                // it.
                int alt179 = 2;
                try
                {
                    DebugEnterSubRule(179);
                    try
                    {
                        DebugEnterDecision(179, false);
                        int LA179_1 = input.LA(1);


                        // A quoted or non-quoted identifier selects index_name. For example, ALTER
                        // INDEX IX_Orders ON dbo.Orders REBUILD puts the identifier IX_Orders here
                        // and picks alternative 1. The single other accepted token type picks
                        // all_key, and anything else is rejected below.
                        if ((LA179_1 == NonQuotedIdentifier || LA179_1 == QuotedIdentifier))
                        {
                            alt179 = 1;
                        }
                        else if ((LA179_1 == 5))
                        {
                            alt179 = 2;
                        }
                        else
                        {
                            // While backtracking, no viable alternative is signalled only through
                            // state.failed so the predicate can try something else. At level zero
                            // a NoViableAltException is thrown and is handled by the catch at the
                            // end of the rule.
                            if (state.backtracking > 0)
                            {
                                state.failed = true; return;
                            }
                            // The exception carries the decision and state identifiers along with
                            // the input stream, so that ReportError can describe where the choice
                            // failed.
                            NoViableAltException nvae_d179s1 =
                                new NoViableAltException("", 1269, 0, input);

                            DebugRecognitionException(nvae_d179s1);
                            throw nvae_d179s1;
                        }
                    }
                    finally
                    {
                        DebugExitDecision(179);
                    }
                    switch (alt179)
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // TransactSQL.g:6852:23: index_name
                            {
                                DebugLocation(6854, 20);

                                // Linking

                                DebugLocation(6852, 23);
                                PushFollow(Follow._index_name_in_alter_index_statement30586);
                                // index_name records its first and last tokens. This span is the
                                // only information about the index that reaches the link builder.
                                index_name38 = index_name();
                                PopFollow();
                                if (state.failed) return;

                                DebugLocation(6855, 20);
                                // Links are added only when not backtracking; otherwise a rewound
                                // speculative pass would add the same references twice.
                                if (state.backtracking == 0)
                                {
                                    // CreateAlterIndexLinks turns the index-name span into link
                                    // objects, and AddLinksToCollection appends them to the
                                    // parser's shared collection. Building and appending are
                                    // separate steps, so a caller could adjust the list in
                                    // between, as the truncate rule does.
                                    List<VETSqlServerLink> links = CreateAlterIndexLinks(index_name38);
                                    AddLinksToCollection(links);
                                }

                            }
                            break;
                        case 2:
                            DebugEnterAlt(2);
                            // TransactSQL.g:6691:5: all_key
                            {
                                DebugLocation(6691, 5);
                                // The all_key branch names no specific index, so no links are
                                // built and index_name38 stays null.
                                PushFollow(Follow._all_key_in_alter_index_statement30591);
                                all_key();
                                PopFollow();
                                if (state.failed) return;

                            }
                            break;

                    }
                }
                finally
                {
                    DebugExitSubRule(179);
                }

                // Whatever follows the index name or ALL is handed to skipuntilgoeofsemicolon in
                // one call; this rule itself examines none of those tokens.
                DebugLocation(6853, 14);
                PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_index_statement30595);
                skipuntilgoeofsemicolon();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6860, 5);
                // The closing call uses the same t and item5 that were set under the identical
                // guard at entry, so it only ever receives the values created for this statement.
                if (state.backtracking == 0)
                {
                    // Here we close the items that were opened during the command parsing.  Always do this at the end.
                    CloseAlterItemScope(t, item5);
                }

            }
            catch (RecognitionException re)
            {
                // ReportError records the problem and Recover discards tokens using the follow-set
                // stack. The rule then returns normally, letting the caller continue with the next
                // statement instead of aborting the whole script.
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            // This finally runs on every exit path, including the early returns on state.failed
            // and the path through the catch. Rule tracing and the rule-depth bookkeeping
            // therefore stay balanced.
            TraceOut("alter_index_statement", 349);
            LeaveRule("alter_index_statement", 349);
        }
        DebugLocation(6860, 5);

        return;
    }
    // $ANTLR end "alter_index_statement"

    // $ANTLR start "alter_assembly_statement"
    // TransactSQL.g:6907:1: alter_assembly_statement : alter_key assembly_key assembly_name skipuntilgoeof ( SEMICOLON )? ;
    [GrammarRule("alter_assembly_statement")]
    private void alter_assembly_statement()
    {
        // Uses the same skeleton as the ALTER INDEX rule: open an item at the first token, match
        // ALTER ASSEMBLY and a name, skip the remainder, and optionally take a semicolon. It
        // builds no links.
        EnterRule("alter_assembly_statement", 350);
        TraceIn("alter_assembly_statement", 350);
        Antlr.Runtime.ParserRuleReturnScope<IToken> assembly_name39 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


        // As in the index rule, t and item5 are filled only at backtracking level zero and are
        // consumed only by the closing call under the same condition.
        IToken t = null;
        VEParserItemBase item5 = null;
        if (state.backtracking == 0)
        {
            // TransactSQL.g:6908:12: assembly_key
            DebugLocation(6908, 12);

            // Here we init the command TSQLSTMT_ALTERASSEMBLY.  We declare an item that we register with the parser.
            // The item is very simple, it does not affect any other item than setting the location in db to the one of the procedure that contains this statement.
            t = input.LT(1);

            // The item is registered before alter_key runs, so t, captured just above, is the
            // first token of the statement.
            item5 = CreateAlterStatementItem(VEItemType.TS_SQL_Alter, VEItemType.TS_Index);
        }
        try
        {
            DebugEnterRule(GrammarFileName, "alter_assembly_statement");
            DebugLocation(6907, 1);
            try
            {
                // TransactSQL.g:6913:21: alter_key assembly_key assembly_name skipuntilgoeof ( SEMICOLON )?

                DebugLocation(6907, 21);
                // The keyword sub-rules are matched strictly in sequence. A failure in either one
                // ends the rule before assembly_name is attempted.
                PushFollow(Follow._alter_key_in_alter_assembly_statement30617);
                alter_key();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6907, 32);
                PushFollow(Follow._assembly_key_in_alter_assembly_statement30619);
                assembly_key();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6857, 5);
                PushFollow(Follow._assembly_name_in_alter_assembly_statement30623);
                // assembly_name returns a Start/Stop span in the same form as the other name
                // rules.
                assembly_name39 = assembly_name();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6913, 7);
                // The tail after the assembly name is consumed by skipuntilgoeof. The optional
                // semicolon is then decided separately by the block below, which matches the rule
                // shape of skipuntilgoeof followed by an optional SEMICOLON.
                PushFollow(Follow._skipuntilgoeof_in_alter_assembly_statement30628);
                skipuntilgoeof();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6913, 20);
                // alt180 defaults to 2, meaning the optional semicolon is not taken. Unless the
                // checks below pick alternative 1, no token is consumed here.
                int alt180 = 2;
                try
                {
                    DebugEnterSubRule(180);
                    try
                    {
                        DebugEnterDecision(180, false);
                        int LA180_1 = input.LA(1);


                        // Seeing a SEMICOLON is not enough on its own. The syntactic predicate
                        // must also succeed, and if it fails the semicolon is left in the stream
                        // for an enclosing rule to consume.
                        if ((LA180_1 == SEMICOLON))
                        {
                            int LA180_2 = input.LA(2);


                            // EvaluatePredicate runs the predicate fragment speculatively with
                            // backtracking raised and rewinds the input afterwards. It only
                            // answers whether the fragment would match and consumes nothing.
                            if ((EvaluatePredicate(synpred630_TransactSQL_fragment)))
                            {
                                alt180 = 1;
                            }
                        }
                    }
                    finally
                    {
                        DebugExitDecision(180);
                    }
                    switch (alt180)
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // TransactSQL.g:6913:22: SEMICOLON
                            {
                                DebugLocation(6913, 22);
                                // Match consumes the expected SEMICOLON token. If it is mismatched
                                // while backtracking, Match sets state.failed, which the inline
                                // check turns into an immediate return.
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_alter_assembly_statement30637); if (state.failed) return;

                            }
                            break;

                    }
                }
                finally
                {
                    DebugExitSubRule(180);
                }

                DebugLocation(6915, 5);
                // Closing happens after the optional semicolon, so the item's scope covers that
                // token when it is present.
                if (state.backtracking == 0)
                {
                    // Here we close the items that were opened during the command parsing.  Always do this at the end.
                    CloseAlterItemScope(t, item5);
                }

            }
            catch (RecognitionException re)
            {
                // A recognition error is reported and recovered from in the same way as in the
                // index rule, and parsing continues after this statement.
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            // Always balances the EnterRule and TraceIn made at entry, on every exit path.
            TraceOut("alter_assembly_statement", 350);
            LeaveRule("alter_assembly_statement", 350);
        }
        DebugLocation(6915, 5);

        return;
    }
    // $ANTLR end "alter_assembly_statement"
    // $ANTLR start "truncate_table_statement"
    // TransactSQL.g:6933:1: truncate_table_statement : truncate_key table_key table_name ( with_key LPAREN ( partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN ) RPAREN )? ( SEMICOLON )? ;
    [GrammarRule("truncate_table_statement")]
    private void truncate_table_statement()
    {
        // Unlike the ALTER rules, this rule opens its item only after TRUNCATE has been matched.
        // It anchors both the opening and the closing on that keyword's Start token rather than on
        // a lookahead token captured in advance.
        EnterRule("truncate_table_statement", 351);
        TraceIn("truncate_table_statement", 351);
        // truncate_key40 holds the span of the TRUNCATE keyword. Its Start token is passed both to
        // CreateDMLStatementItem and to CloseDMLItemScope.
        Antlr.Runtime.ParserRuleReturnScope<IToken> truncate_key40 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);

        Antlr.Runtime.ParserRuleReturnScope<IToken> table_name41 = default(Antlr.Runtime.ParserRuleReturnScope<IToken>);


        // Remains null whenever the rule runs while backtracking. The close at the end is guarded
        // by the same condition, so the null value is never passed on.
        VEParserItemBase dmlStatementItem = null;
        try
        {
            DebugEnterRule(GrammarFileName, "truncate_table_statement");
            DebugLocation(6933, 1);
            try
            {
                // TransactSQL.g:6934:5: truncate_key table_key table_name ( with_key LPAREN ( partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN ) RPAREN )? ( SEMICOLON )?

                DebugLocation(6934, 5);
                PushFollow(Follow._truncate_key_in_truncate_table_statement30667);
                // If truncate_key fails during backtracking, the rule returns before any item
                // exists, so there is nothing to close.
                truncate_key40 = truncate_key();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6934, 17);
                if (state.backtracking == 0)
                {
                    // The DML item is created with a modify-statement type and a delete-statement
                    // type, from the keyword span just matched.
                    dmlStatementItem = CreateDMLStatementItem(truncate_key40, VEItemType.TS_SQL_Alter, VEItemType.TS_SQL_Delete);
                }
                DebugLocation(6935, 5);
                PushFollow(Follow._table_key_in_truncate_table_statement30670);
                table_key();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6935, 15);
                PushFollow(Follow._table_name_in_truncate_table_statement30674);
                // table_name returns the span of the table reference, and the links are built from
                // that span.
                table_name41 = table_name();
                PopFollow();
                if (state.failed) return;

                DebugLocation(6936, 5);
                // Links for the truncated table are built by CreateDropTableLinks. Their location
                // type is set to VELinkLocationType.Auto before AddLinksToCollection stores them,
                // so the change is made to the links before they are added.
                if (state.backtracking == 0)
                {
                    List<VETSqlServerLink> linksTruncate = CreateDropTableLinks(table_name41);
                    SetLinksLocationType(linksTruncate, VELinkLocationType.None);
                    AddLinksToCollection(linksTruncate);
                }
                DebugLocation(6939, 5);
                // alt184 is the optional WITH (...) clause. It is taken only when WITH is
                // immediately followed by LPAREN, which takes two tokens of lookahead. A WITH
                // without a parenthesis is left untouched for the caller.
                int alt184 = 2;
                try
                {
                    DebugEnterSubRule(184);
                    try
                    {
                        DebugEnterDecision(184, false);
                        int LA184_1 = input.LA(1);


                        if ((LA184_1 == WITH))
                        {
                            int LA184_2 = input.LA(2);


                            if ((LA184_2 == LPAREN))
                            {
                                alt184 = 1;
                            }
                        }
                    }
                    finally
                    {
                        DebugExitDecision(184);
                    }
                    switch (alt184)
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // TransactSQL.g:6939:7: with_key LPAREN ( partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN ) RPAREN
                            {
                                DebugLocation(6939, 7);
                                PushFollow(Follow._with_key_in_truncate_table_statement30678);
                                with_key();
                                PopFollow();
                                if (state.failed) return;

                                DebugLocation(6939, 14);
                                // This LPAREN opens the WITH clause, and the matching RPAREN is
                                // the last match of this branch.
                                Match(input, LPAREN, Follow._LPAREN_in_truncate_table_statement30680); if (state.failed) return;

                                DebugLocation(6940, 7);
                                // alt183 is the optional PARTITIONS list inside the parentheses.
                                // If it is not taken, the next token must be the closing RPAREN,
                                // so WITH () is accepted with nothing inside.
                                int alt183 = 2;
                                try
                                {
                                    DebugEnterSubRule(183);
                                    try
                                    {
                                        DebugEnterDecision(183, false);
                                        int LA183_1 = input.LA(1);


                                        // PARTITIONS is not a reserved token here. It is
                                        // recognised as a NonQuotedIdentifier whose text equals
                                        // "partitions" ignoring case, so Partitions matches while
                                        // PARTITION or a quoted identifier does not.
                                        if ((LA183_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partitions"))))
                                        {
                                            alt183 = 1;
                                        }
                                    }
                                    finally
                                    {
                                        DebugExitDecision(183);
                                    }
                                    switch (alt183)
                                    {
                                        case 1:
                                            DebugEnterAlt(1);
                                            // TransactSQL.g:6940:9: partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN
                                            {
                                                DebugLocation(6940, 9);
                                                PushFollow(Follow._partitions_key_in_truncate_table_statement30683);
                                                partitions_key();
                                                PopFollow();
                                                if (state.failed) return;

                                                DebugLocation(6940, 27);
                                                Match(input, LPAREN, Follow._LPAREN_in_truncate_table_statement30685); if (state.failed) return;

                                                DebugLocation(6941, 11);
                                                // alt181 decides whether the first partition element
                                                // is parsed as an expression (1) or as a range (2).
                                                // At most two tokens of lookahead are used.
                                                int alt181 = 2;
                                                try
                                                {
                                                    DebugEnterSubRule(181);
                                                    try
                                                    {
                                                        DebugEnterDecision(181, false);
                                                        int LA181_1 = input.LA(1);


                                                        // Any token in this set can only begin an
                                                        // expression, so alternative 1 is chosen directly.
                                                        // For example, a variable such as @p falls within
                                                        // the VIEW..Variable bound and is parsed by
                                                        // expression.
                                                        if ((LA181_1 == 12 || LA181_1 == 15 || LA181_1 == 18 || LA181_1 == 20 || LA181_1 == 28 || LA181_1 == 34 || LA181_1 == 38 || LA181_1 == 41 || LA181_1 == 43 || LA181_1 == 46 || (LA181_1 >= CURRENT_TIMESTAMP && LA181_1 <= CURRENT_USER) || LA181_1 == 51 || LA181_1 == 68 || (LA181_1 >= EXISTS && LA181_1 <= EXPLICIT) || (LA181_1 >= FAST && LA181_1 <= FASTFIRSTROW) || LA181_1 == FORCE || (LA181_1 >= F_CONNECTIONS && LA181_1 <= F_VERSION) || LA181_1 == 125 || LA181_1 == 130 || LA181_1 == 133 || (LA181_1 >= IDENTITY && LA181_1 <= IDENTITYCOL) || LA181_1 == IO || (LA181_1 >= KEEP && LA181_1 <= KEEPFIXED) || (LA181_1 >= LCURLY && LA181_1 <= LEFT) || (LA181_1 >= LOOP && LA181_1 <= LPAREN) || (LA181_1 >= MATCHED && LA181_1 <= MINUS) || LA181_1 == 172 || LA181_1 == 174 || LA181_1 == 178 || (LA181_1 >= NULL && LA181_1 <= NonQuotedIdentifier) || LA181_1 == 194 || LA181_1 == 196 || LA181_1 == 200 || LA181_1 == 206 || LA181_1 == 209 || LA181_1 == 213 || LA181_1 == 215 || (LA181_1 >= REFERENCES && LA181_1 <= REPEATABLEREAD) || (LA181_1 >= RIGHT && LA181_1 <= ROBUST) || (LA181_1 >= ROLLUP && LA181_1 <= ROWLOCK) || LA181_1 == Real || (LA181_1 >= SERIALIZABLE && LA181_1 <= SESSION_USER) || LA181_1 == 244 || LA181_1 == 247 || (LA181_1 >= TABLOCK && LA181_1 <= TARGET) || (LA181_1 >= TIES && LA181_1 <= TILDE) || LA181_1 == 268 || LA181_1 == 270 || LA181_1 == 272 || LA181_1 == 274 || (LA181_1 >= VIEW && LA181_1 <= Variable) || (LA181_1 >= XLOCK && LA181_1 <= XMLDATA)))
                                                        {
                                                            alt181 = 1;
                                                        }
                                                        else if ((LA181_1 == Integer))
                                                        {
                                                            // An Integer can start either an expression or a
                                                            // range, so the token after it settles the choice.
                                                            int LA181_2 = input.LA(2);


                                                            // If the Integer is followed by any token in this
                                                            // set, it is kept as the start of an expression and
                                                            // alternative 1 is chosen.
                                                            if ((LA181_2 == 5 || (LA181_2 >= 7 && LA181_2 <= 9) || LA181_2 == 13 || LA181_2 == 19 || (LA181_2 >= BITWISEOR && LA181_2 <= BITWISEXOR) || LA181_2 == 32 || LA181_2 == 35 || LA181_2 == 41 || LA181_2 == 61 || (LA181_2 >= ESCAPE && LA181_2 <= EXCEPT) || LA181_2 == 75 || LA181_2 == 87 || LA181_2 == 127 || LA181_2 == 138 || LA181_2 == 144 || LA181_2 == 147 || (LA181_2 >= LESSTHAN && LA181_2 <= LIKE) || LA181_2 == 167 || LA181_2 == 169 || LA181_2 == 178 || LA181_2 == 190 || LA181_2 == 200 || LA181_2 == 230 || LA181_2 == 243 || LA181_2 == 245 || LA181_2 == 256 || LA181_2 == 266 || LA181_2 == T__294))
                                                            {
                                                                alt181 = 1;
                                                            }
                                                            else if ((LA181_2 == TO))
                                                            {
                                                                // An Integer followed by TO is a range. In
                                                                // PARTITIONS (6 TO 8), the element 6 TO 8 reaches
                                                                // this point and is handed to range.
                                                                alt181 = 2;
                                                            }
                                                            else
                                                            {
                                                                // An Integer followed by neither an expression
                                                                // follower nor TO cannot be parsed. It fails quietly
                                                                // while backtracking and throws NoViableAltException
                                                                // otherwise.
                                                                if (state.backtracking > 0)
                                                                {
                                                                    state.failed = true; return;
                                                                }
                                                                NoViableAltException nvae_d181s2 =
                                                                    new NoViableAltException("", 1271, 2, input);

                                                                DebugRecognitionException(nvae_d181s2);
                                                                throw nvae_d181s2;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A first element that is neither in the expression
                                                            // set nor an Integer is rejected the same way,
                                                            // through state.failed or an exception caught by the
                                                            // rule's catch.
                                                            if (state.backtracking > 0)
                                                            {
                                                                state.failed = true; return;
                                                            }
                                                            NoViableAltException nvae_d181s0 =
                                                                new NoViableAltException("", 1271, 0, input);

                                                            DebugRecognitionException(nvae_d181s0);
                                                            throw nvae_d181s0;
                                                        }
                                                    }
                                                    finally
                                                    {
                                                        DebugExitDecision(181);
                                                    }
                                                    switch (alt181)
                                                    {
                                                        case 1:
                                                            DebugEnterAlt(1);
                                                            // TransactSQL.g:6942:12: expression
                                                            {
                                                                DebugLocation(6942, 12);
                                                                PushFollow(Follow._expression_in_truncate_table_statement30688);
                                                                expression();
                                                                PopFollow();
                                                                if (state.failed) return;

                                                            }
                                                            break;
                                                        case 2:
                                                            DebugEnterAlt(2);
                                                            // TransactSQL.g:6943:20: range
                                                            {
                                                                DebugLocation(6943, 20);
                                                                PushFollow(Follow._range_in_truncate_table_statement30692);
                                                                range();
                                                                PopFollow();
                                                                if (state.failed) return;

                                                            }
                                                            break;

                                                    }
                                                }
                                                finally
                                                {
                                                    DebugExitSubRule(181);
                                                }

                                                DebugLocation(6946, 13);
                                                // TransactSQL.g:6946:13: ( COMMA ( expression | range ) )*
                                                try
                                                {
                                                    DebugEnterSubRule(186);
                                                    // Implements the repetition ( COMMA element )*. Each
                                                    // pass looks at one token and continues only on
                                                    // COMMA, so PARTITIONS (1, 3 TO 5, 7) runs the loop
                                                    // twice after the first element.
                                                    while (true)
                                                    {
                                                        int alt186 = 2;
                                                        try
                                                        {
                                                            DebugEnterDecision(186, false);
                                                            int LA186_1 = input.LA(1);


                                                            if ((LA186_1 == COMMA))
                                                            {
                                                                alt186 = 1;
                                                            }

                                                        }
                                                        finally
                                                        {
                                                            DebugExitDecision(186);
                                                        }

                                                        // Any token other than COMMA ends the list without
                                                        // consuming anything, leaving it for the RPAREN
                                                        // match after the loop.
                                                        if (alt186 != 1)
                                                        {
                                                            break;
                                                        }

                                                        DebugEnterAlt(1);
                                                        // TransactSQL.g:6946:15: COMMA ( expression | range )
                                                        DebugLocation(6946, 15);
                                                        // The COMMA is consumed before the next element is
                                                        // classified. A trailing comma therefore leads
                                                        // straight to the element decision, which rejects a
                                                        // closing parenthesis.
                                                        Match(input, COMMA, Follow._COMMA_in_truncate_table_statement30701); if (state.failed) return;

                                                        DebugLocation(6947, 14);
                                                        // alt182 repeats the expression-versus-range
                                                        // decision of alt181 for every element after a
                                                        // comma. The two token sets must stay identical, or
                                                        // the first and later elements would accept
                                                        // different syntax.
                                                        int alt182 = 2;
                                                        try
                                                        {
                                                            DebugEnterSubRule(182);
                                                            try
                                                            {
                                                                DebugEnterDecision(182, false);
                                                                int LA182_1 = input.LA(1);


                                                                if ((LA182_1 == 12 || LA182_1 == 15 || LA182_1 == 18 || LA182_1 == 20 || LA182_1 == 28 || LA182_1 == 34 || LA182_1 == 38 || LA182_1 == 41 || LA182_1 == 43 || LA182_1 == 46 || (LA182_1 >= CURRENT_TIMESTAMP && LA182_1 <= CURRENT_USER) || LA182_1 == 51 || LA182_1 == 68 || (LA182_1 >= EXISTS && LA182_1 <= EXPLICIT) || (LA182_1 >= FAST && LA182_1 <= FASTFIRSTROW) || LA182_1 == FORCE || (LA182_1 >= F_CONNECTIONS && LA182_1 <= F_VERSION) || LA182_1 == 125 || LA182_1 == 130 || LA182_1 == 133 || (LA182_1 >= IDENTITY && LA182_1 <= IDENTITYCOL) || LA182_1 == IO || (LA182_1 >= KEEP && LA182_1 <= KEEPFIXED) || (LA182_1 >= LCURLY && LA182_1 <= LEFT) || (LA182_1 >= LOOP && LA182_1 <= LPAREN) || (LA182_1 >= MATCHED && LA182_1 <= MINUS) || LA182_1 == 172 || LA182_1 == 174 || LA182_1 == 178 || (LA182_1 >= NULL && LA182_1 <= NonQuotedIdentifier) || LA182_1 == 194 || LA182_1 == 196 || LA182_1 == 200 || LA182_1 == 206 || LA182_1 == 209 || LA182_1 == 213 || LA182_1 == 215 || (LA182_1 >= REFERENCES && LA182_1 <= REPEATABLEREAD) || (LA182_1 >= RIGHT && LA182_1 <= ROBUST) || (LA182_1 >= ROLLUP && LA182_1 <= ROWLOCK) || LA182_1 == Real || (LA182_1 >= SERIALIZABLE && LA182_1 <= SESSION_USER) || LA182_1 == 244 || LA182_1 == 247 || (LA182_1 >= TABLOCK && LA182_1 <= TARGET) || (LA182_1 >= TIES && LA182_1 <= TILDE) || LA182_1 == 268 || LA182_1 == 270 || LA182_1 == 272 || LA182_1 == 274 || (LA182_1 >= VIEW && LA182_1 <= Variable) || (LA182_1 >= XLOCK && LA182_1 <= XMLDATA)))
                                                                {
                                                                    alt182 = 1;
                                                                }
                                                                else if ((LA182_1 == Integer))
                                                                {
                                                                    // The same two-token check as for the first element:
                                                                    // an Integer followed by TO becomes a range, and one
                                                                    // followed by an expression follower stays an
                                                                    // expression.
                                                                    int LA182_2 = input.LA(2);


                                                                    if ((LA182_2 == 5 || (LA182_2 >= 7 && LA182_2 <= 9) || LA182_2 == 13 || LA182_2 == 19 || (LA182_2 >= BITWISEOR && LA182_2 <= BITWISEXOR) || LA182_2 == 32 || LA182_2 == 35 || LA182_2 == 41 || LA182_2 == 61 || (LA182_2 >= ESCAPE && LA182_2 <= EXCEPT) || LA182_2 == 75 || LA182_2 == 87 || LA182_2 == 127 || LA182_2 == 138 || LA182_2 == 144 || LA182_2 == 147 || (LA182_2 >= LESSTHAN && LA182_2 <= LIKE) || LA182_2 == 167 || LA182_2 == 169 || LA182_2 == 178 || LA182_2 == 190 || LA182_2 == 200 || LA182_2 == 230 || LA182_2 == 243 || LA182_2 == 245 || LA182_2 == 256 || LA182_2 == 266 || LA182_2 == T__294))
                                                                    {
                                                                        alt182 = 1;
                                                                    }
                                                                    else if ((LA182_2 == TO))
                                                                    {
                                                                        alt182 = 2;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Handles an unclassifiable Integer the same way as
                                                                        // the first element, with its own decision
                                                                        // identifier so that error messages show which
                                                                        // position failed.
                                                                        if (state.backtracking > 0)
                                                                        {
                                                                            state.failed = true; return;
                                                                        }
                                                                        NoViableAltException nvae_d182s2 =
                                                                            new NoViableAltException("", 1272, 2, input);

                                                                        DebugRecognitionException(nvae_d182s2);
                                                                        throw nvae_d182s2;
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    // A later element that cannot start an expression or
                                                                    // a range fails in the same way, through the flag
                                                                    // while backtracking and an exception otherwise.
                                                                    if (state.backtracking > 0)
                                                                    {
                                                                        state.failed = true; return;
                                                                    }
                                                                    NoViableAltException nvae_d182s0 =
                                                                        new NoViableAltException("", 1272, 0, input);

                                                                    DebugRecognitionException(nvae_d182s0);
                                                                    throw nvae_d182s0;
                                                                }
                                                            }
                                                            finally
                                                            {
                                                                DebugExitDecision(182);
                                                            }
                                                            switch (alt182)
                                                            {
                                                                case 1:
                                                                    DebugEnterAlt(1);
                                                                    // TransactSQL.g:6948:17: expression
                                                                    {
                                                                        DebugLocation(6948, 17);
                                                                        PushFollow(Follow._expression_in_truncate_table_statement30704);
                                                                        expression();
                                                                        PopFollow();
                                                                        if (state.failed) return;

                                                                    }
                                                                    break;
                                                                case 2:
                                                                    DebugEnterAlt(2);
                                                                    // TransactSQL.g:6949:20: range
                                                                    {
                                                                        DebugLocation(6949, 20);
                                                                        PushFollow(Follow._range_in_truncate_table_statement30708);
                                                                        range();
                                                                        PopFollow();
                                                                        if (state.failed) return;

                                                                    }
                                                                    break;

                                                            }
                                                        }
                                                        finally
                                                        {
                                                            DebugExitSubRule(182);
                                                        }
                                                    }
                                                }
                                                finally
                                                {
                                                    DebugExitSubRule(186);
                                                }

                                                DebugLocation(6952, 11);
                                                // Closes the PARTITIONS( list. This is matched only
                                                // inside the alt183 branch, so it pairs with the
                                                // LPAREN that follows partitions_key.
                                                Match(input, RPAREN, Follow._RPAREN_in_truncate_table_statement30718); if (state.failed) return;

                                            }
                                            break;

                                    }
                                }
                                finally
                                {
                                    DebugExitSubRule(183);
                                }

                                DebugLocation(6956, 5);
                                // Closes the WITH( clause. It is matched whether or not a
                                // PARTITIONS list was present, which is why WITH () is accepted.
                                Match(input, RPAREN, Follow._RPAREN_in_truncate_table_statement30722); if (state.failed) return;

                            }
                            break;

                    }
                }
                finally
                {
                    DebugExitSubRule(184);
                }

                // The trailing semicolon is optional and, as in the assembly rule, it is taken
                // only when a syntactic predicate confirms it. If the predicate fails, the
                // semicolon is left in the stream for the caller.
                DebugLocation(6958, 5);
                // TransactSQL.g:6958:5: ( SEMICOLON )?
                int alt185 = 2;
                try
                {
                    DebugEnterSubRule(185);
                    try
                    {
                        DebugEnterDecision(185, false);
                        int LA185_1 = input.LA(1);


                        if ((LA185_1 == SEMICOLON))
                        {
                            int LA185_2 = input.LA(2);


                            // synpred631 is run speculatively with input rewinding, so the check
                            // itself consumes nothing. Only the Match in alternative 1 consumes
                            // the semicolon.
                            if ((EvaluatePredicate(synpred631_TransactSQL_fragment)))
                            {
                                alt185 = 1;
                            }
                        }
                    }
                    finally
                    {
                        DebugExitDecision(185);
                    }
                    switch (alt185)
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // TransactSQL.g:0:0: SEMICOLON
                            {
                                DebugLocation(6958, 5);
                                Match(input, SEMICOLON, Follow._SEMICOLON_in_truncate_table_statement30734); if (state.failed) return;

                            }
                            break;

                    }
                }
                finally
                {
                    DebugExitSubRule(185);
                }

                DebugLocation(6959, 5);
                // Both the item and the close are under backtracking level zero. dmlStatementItem
                // is therefore always the item created for this statement when it is passed on.
                if (state.backtracking == 0)
                {
                    // The close uses the same TRUNCATE Start token that anchored the creation, so
                    // the item's scope runs from the keyword through the optional semicolon.
                    CloseDMLItemScope(dmlStatementItem, truncate_key40.Start);
                }

            }
            catch (RecognitionException re)
            {
                // Errors anywhere in the table name or the WITH clause are reported and recovered
                // here, and the rule then returns normally to the statement loop.
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            // Runs on every exit, keeping TraceIn/TraceOut and EnterRule/LeaveRule paired for
            // index 351.
            TraceOut("truncate_table_statement", 351);
            LeaveRule("truncate_table_statement", 351);
        }
        DebugLocation(6959, 5);

        return;
    }
    // $ANTLR end "truncate_table_statement"

    // $ANTLR start "database_name"
    // TransactSQL.g:7011:1: database_name : dbObject ;
    [GrammarRule("database_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> database_name()
    {
        // database_name accepts exactly what dbObject accepts and wraps it in a span. Start is
        // taken before matching and Stop after it, so the span covers every token dbObject
        // consumed.
        EnterRule("database_name", 352);
        TraceIn("database_name", 352);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        // Start is the first lookahead token, captured before dbObject consumes anything, so it is
        // the first token of the name.
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "database_name");
            DebugLocation(7011, 1);
            try
            {
                // TransactSQL.g:7012:5: dbObject

                DebugLocation(7012, 5);
                PushFollow(Follow._dbObject_in_database_name30751);
                dbObject();
                PopFollow();
                // If dbObject fails while backtracking, retval is returned with Start set but Stop
                // still null. The same holds after a caught recognition error, so callers
                // receiving a span should not assume Stop is filled.
                if (state.failed) return retval;

                // LT(-1) is the last consumed token. If dbObject consumed tokens k through m, the
                // span is Start = k and Stop = m, and a single-token name has Start and Stop
                // equal.
                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                // After Recover the method falls through and returns retval without Stop having
                // been assigned.
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("database_name", 352);
            LeaveRule("database_name", 352);
        }
        DebugLocation(7013, 5);

        return retval;

    }
    // $ANTLR end "database_name"

    // $ANTLR start "source_database_name"
    // TransactSQL.g:7017:1: source_database_name : dbObject ;
    [GrammarRule("source_database_name")]
    private void source_database_name()
    {
        // source_database_name matches a dbObject just like database_name, but it returns nothing,
        // so its caller cannot build links from the name's tokens.
        EnterRule("source_database_name", 353);
        TraceIn("source_database_name", 353);

        try
        {
            DebugEnterRule(GrammarFileName, "source_database_name");
            DebugLocation(7017, 1);
            try
            {
                // TransactSQL.g:7018:5: dbObject

                DebugLocation(7018, 5);
                PushFollow(Follow._dbObject_in_source_database_name30758);
                dbObject();
                PopFollow();
                if (state.failed) return;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("source_database_name", 353);
            LeaveRule("source_database_name", 353);
        }
        DebugLocation(7019, 5);

        return;
    }
    // $ANTLR end "source_database_name"

    // $ANTLR start "schema_name"
    // TransactSQL.g:7021:1: schema_name : dbObject ;
    [GrammarRule("schema_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> schema_name()
    {
        // schema_name is the same span-returning wrapper around dbObject as database_name; only
        // the rule name and index differ.
        EnterRule("schema_name", 354);
        TraceIn("schema_name", 354);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "schema_name");
            DebugLocation(7021, 1);
            try
            {
                // TransactSQL.g:7022:5: dbObject

                DebugLocation(7022, 5);
                PushFollow(Follow._dbObject_in_schema_name30765);
                dbObject();
                PopFollow();
                // Early return on a backtracking failure leaves the span's Stop unset, just as in
                // database_name.
                if (state.failed) return retval;

                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("schema_name", 354);
            LeaveRule("schema_name", 354);
        }
        DebugLocation(7023, 5);

        return retval;

    }
    // $ANTLR end "schema_name"

    // $ANTLR start "owner_name"
    // TransactSQL.g:7025:1: owner_name : dbObject ;
    [GrammarRule("owner_name")]
    private void owner_name()
    {
        // owner_name consumes a dbObject without returning a span, so the tokens it matches are
        // not available for linking.
        EnterRule("owner_name", 355);
        TraceIn("owner_name", 355);

        try
        {
            DebugEnterRule(GrammarFileName, "owner_name");
            DebugLocation(7025, 1);
            try
            {
                // TransactSQL.g:7026:5: dbObject

                DebugLocation(7026, 5);
                PushFollow(Follow._dbObject_in_owner_name30772);
                dbObject();
                PopFollow();
                if (state.failed) return;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("owner_name", 355);
            LeaveRule("owner_name", 355);
        }
        DebugLocation(7027, 5);

        return;
    }
    // $ANTLR end "owner_name"

    // $ANTLR start "role_name"
    // TransactSQL.g:7029:1: role_name : dbObject ;
    [GrammarRule("role_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> role_name()
    {
        // role_name returns the dbObject span so that a caller can turn it into links or items,
        // with the same Start and Stop rules as the other span-returning name rules.
        EnterRule("role_name", 356);
        TraceIn("role_name", 356);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "role_name");
            DebugLocation(7029, 1);
            try
            {
                // TransactSQL.g:7030:5: dbObject

                DebugLocation(7030, 5);
                PushFollow(Follow._dbObject_in_role_name30779);
                dbObject();
                PopFollow();
                if (state.failed) return retval;

                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("role_name", 356);
            LeaveRule("role_name", 356);
        }
        DebugLocation(7031, 5);

        return retval;

    }
    // $ANTLR end "role_name"

    // $ANTLR start "synonym_name"
    // TransactSQL.g:7033:1: synonym_name : dbObject ;
    [GrammarRule("synonym_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> synonym_name()
    {
        // synonym_name is another dbObject span wrapper; its Stop is set only after dbObject
        // succeeds.
        EnterRule("synonym_name", 357);
        TraceIn("synonym_name", 357);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "synonym_name");
            DebugLocation(7033, 1);
            try
            {
                // TransactSQL.g:7034:5: dbObject

                DebugLocation(7034, 5);
                PushFollow(Follow._dbObject_in_synonym_name30786);
                dbObject();
                PopFollow();
                if (state.failed) return retval;

                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("synonym_name", 357);
            LeaveRule("synonym_name", 357);
        }
        DebugLocation(7035, 5);

        return retval;

    }
    // $ANTLR end "synonym_name"

    // $ANTLR start "collation_name"
    // TransactSQL.g:7037:1: collation_name : identifier ;
    [GrammarRule("collation_name")]
    private void collation_name()
    {
        // collation_name is the only rule here built on identifier instead of dbObject, and it
        // returns nothing to its caller.
        EnterRule("collation_name", 358);
        TraceIn("collation_name", 358);

        try
        {
            DebugEnterRule(GrammarFileName, "collation_name");
            DebugLocation(7037, 1);
            try
            {
                // TransactSQL.g:7038:5: identifier

                DebugLocation(7038, 5);
                PushFollow(Follow._identifier_in_collation_name30793);
                identifier();
                PopFollow();
                if (state.failed) return;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("collation_name", 358);
            LeaveRule("collation_name", 358);
        }
        DebugLocation(7039, 5);

        return;
    }
    // $ANTLR end "collation_name"

    // $ANTLR start "table_name"
    // TransactSQL.g:7041:1: table_name : dbObject ;
    [GrammarRule("table_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> table_name()
    {
        // table_name returns the span that truncate_table_statement passes to
        // CreateDropTableLinks. A null Stop after a failed match therefore reaches that builder
        // only when not backtracking and no exception was raised.
        EnterRule("table_name", 359);
        TraceIn("table_name", 359);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "table_name");
            DebugLocation(7041, 1);
            try
            {
                // TransactSQL.g:7042:5: dbObject

                DebugLocation(7042, 5);
                PushFollow(Follow._dbObject_in_table_name30800);
                dbObject();
                PopFollow();
                if (state.failed) return retval;

                // Stop is assigned only after a successful dbObject, so a complete span always
                // covers the whole table reference.
                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("table_name", 359);
            LeaveRule("table_name", 359);
        }
        DebugLocation(7043, 5);

        return retval;

    }
    // $ANTLR end "table_name"

    // $ANTLR start "cursor_name"
    // TransactSQL.g:7045:1: cursor_name : dbObject ;
    [GrammarRule("cursor_name")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> cursor_name()
    {
        // cursor_name returns a dbObject span in the same form, so cursor references can be linked
        // the same way as tables.
        EnterRule("cursor_name", 360);
        TraceIn("cursor_name", 360);
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);


        try
        {
            DebugEnterRule(GrammarFileName, "cursor_name");
            DebugLocation(7045, 1);
            try
            {
                // TransactSQL.g:7046:5: dbObject

                DebugLocation(7046, 5);
                PushFollow(Follow._dbObject_in_cursor_name30807);
                dbObject();
                PopFollow();
                if (state.failed) return retval;

                // As in the other name rules, Stop is the last token consumed by dbObject and is
                // left unset on every failure path.
                retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
        }
        finally
        {
            TraceOut("cursor_name", 360);
            LeaveRule("cursor_name", 360);
        }
        DebugLocation(7047, 5);

        return retval;

    }

    // $ANTLR end "cursor_name"

    #endregion Rules
}
}
