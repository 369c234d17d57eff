/*
 * Reads the DROP clause of an ALTER TABLE statement and picks one of three forms: a period
 * followed by FOR and SYSTEM_TIME, a comma-separated list of columns, or a comma-separated list of
 * constraints with an optional leading CONSTRAINT and IF EXISTS. The ANTLR 3 decision tree in
 * alter_table_drop_body looks ahead up to four tokens, compares identifier text with "period" and
 * "column", and runs syntactic predicates to choose a form. It then calls the matching sub-rules,
 * and each list form loops over further items while its own lookahead says the next comma still
 * belongs to this clause. Every step shares the parser's token stream and recognizer state, and it
 * checks state.failed after each call so that a failure while backtracking unwinds quietly.
 * Outside backtracking, recognition errors are reported and recovered inside the rule, and
 * LeaveRule always runs on the way out.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        #region Rule StructureCloses

        // $ANTLR start "alter_table_drop_body"
        [GrammarRule("alter_table_drop_body")]
        private void alter_table_drop_body()
        {
            // Marks entry into the rule for the runtime's tracing and bookkeeping; the finally
            // block passes the same name and number to LeaveRule, so every exit path, including
            // the early returns, keeps the two calls paired.
            EnterRule("alter_table_drop_body", 328);

            // Alternative numbers used by the decision tree: 1 drops the system-time period, 2
            // drops columns, 3 drops constraints. Each branch below either sets one of these or
            // leaves the rule before the final switch acts on it.
            int alt1246 = 3;
            try
            {
                // Any NoViableAltException thrown by the decision tree, and any
                // RecognitionException from a sub-rule or Match, lands in the catch below. Outside
                // backtracking, a bad clause is reported and recovered here rather than passed up
                // to the caller.
                try
                {
                    // LA returns only the token type, without consuming. "PERIOD" and "COLUMN" are
                    // not token types of their own here, so all three forms can begin with a
                    // NonQuotedIdentifier and must be told apart by more lookahead and by token
                    // text.
                    int LA1246_0 = input.LA(1);

                    // A plain identifier first could be the word "period", the word "column", or a
                    // constraint name, so the second token decides which branch to examine next.
                    if ((LA1246_0 == NonQuotedIdentifier))
                    {
                        int LA1246_1 = input.LA(2);

                        // Alternative 1 needs FOR as the second token, the first token's text
                        // equal to "period" in any letter case, and the synpred613 fragment to
                        // succeed. EvaluatePredicate tries that fragment speculatively and rewinds
                        // the input, so nothing is consumed here. Example: "PERIOD FOR
                        // SYSTEM_TIME" gives NonQuotedIdentifier, FOR, and text "period", so
                        // alternative 1 is chosen. "PERIOD FOR" with a failing predicate falls
                        // through to the switch on the second token, where FOR has no case, and
                        // ends in an error.
                        if ((LA1246_1 == FOR) && (EvaluatePredicate(synpred613_TransactSQL_fragment) && EvaluatePredicate(synpred613_TransactSQL_fragment) && (input.LT(1).Text.ToLower() == "period")))
                        {
                            alt1246 = 1;
                        }
                        else 
                        {
                            // The identifier is followed by IF, as in "COLUMN IF EXISTS c1".
                            // Whether that IF belongs to a column drop depends on the third and
                            // fourth tokens.
                            if ((LA1246_1 == IF))
                            {
                                int LA1246_4 = input.LA(3);

                                // With IF EXISTS confirmed, the fourth token is the name being
                                // dropped, and the first token's text must be "column" for the
                                // column form.
                                if ((LA1246_4 == EXISTS))
                                {
                                    int LA1246_20 = input.LA(4);

                                    // Example: "column IF EXISTS [c1]" has QuotedIdentifier as the
                                    // fourth token, first-token text "column", and synpred614
                                    // succeeding, so alternative 2 is chosen. If the text or the
                                    // predicate fails for an identifier name, no branch in the
                                    // switch below accepts NonQuotedIdentifier or
                                    // QuotedIdentifier, and the decision ends in an error.
                                    if ((LA1246_20 == NonQuotedIdentifier || LA1246_20 == QuotedIdentifier) && ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment)))
                                    {
                                        alt1246 = 2;
                                    }
                                    else if ((LA1246_20 == IDENTITY) && ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment)))
                                    {
                                        alt1246 = 2;
                                    }
                                    else if ((LA1246_20 == IDENTITYCOL) && ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment)))
                                    {
                                        alt1246 = 2;
                                    }
                                    else if ((LA1246_20 == ROWGUIDCOL) && ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment)))
                                    {
                                        alt1246 = 2;
                                    }
                                    else 
                                    {
                                        // Other keyword token types accepted as a name after IF
                                        // EXISTS. Each still needs the "column" text and the
                                        // predicate, while LPAREN sends the clause to the
                                        // constraint form instead.
                                        switch (LA1246_20)
                                        {
                                            case 15:
                                            case 18:
                                            case 20:
                                            case 34:
                                            case 38:
                                            case 43:
                                            case 46:
                                            case 68:
                                            case EXPAND:
                                            case EXPLICIT:
                                            case FAST:
                                            case FASTFIRSTROW:
                                            case FORCE:
                                            case GO:
                                            case 130:
                                            case 146:
                                            case KEEP:
                                            case KEEPFIXED:
                                            case LOOP:
                                            case MATCHED:
                                            case MAXDOP:
                                            case MERGE:
                                            case 172:
                                            case 174:
                                            case 194:
                                            case 196:
                                            case 209:
                                            case 213:
                                            case 215:
                                            case REFERENCES:
                                            case 218:
                                            case REPEATABLEREAD:
                                            case ROBUST:
                                            case ROLLUP:
                                            case ROWLOCK:
                                            case SERIALIZABLE:
                                            case 244:
                                            case TABLOCK:
                                            case 252:
                                            case TARGET:
                                            case TIES:
                                            case 270:
                                            case 272:
                                            case VIEW:
                                            case VIEWS:
                                            case XLOCK:
                                            case 290:
                                            case XMLDATA:
                                                {
                                                    // Unlike the later one-identifier checks, a failed
                                                    // test here does not fall back to the constraint
                                                    // form. After "IF EXISTS" and one of these keyword
                                                    // tokens it is a column drop or an error.
                                                    if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                                    {
                                                        alt1246 = 2;
                                                    }
                                                    else 
                                                    {
                                                        // While backtracking, as inside a syntactic
                                                        // predicate that calls this rule, the failure is
                                                        // signalled through state.failed and the rule
                                                        // returns without throwing. The caller's check of
                                                        // that flag then abandons the speculative path. The
                                                        // return still runs the finally blocks, so LeaveRule
                                                        // is called.
                                                        if (state.backtracking > 0)
                                                        {
                                                            state.failed = true;
                                                            return;
                                                        }
                                                        // The decision number and state number in the
                                                        // exception identify where the decision tree gave
                                                        // up. The exception is caught by this rule's own
                                                        // catch, which reports it and recovers.
                                                        NoViableAltException nvae_d1246s20 =
                                                                new NoViableAltException("", 1246, 13, input);


                                                        throw nvae_d1246s20;
                                                    }
                                                }
                                                break;
                                            // An opening parenthesis after "IF EXISTS" never
                                            // selects the column form here; the constraint
                                            // alternative is chosen without any text test.
                                            case LPAREN:
                                                {
                                                    alt1246 = 3;
                                                }
                                                break;
                                            // Any other token after "identifier IF EXISTS" matches
                                            // no form of the clause.
                                            default:
                                                {
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    NoViableAltException nvae_d1246s135 =
                                                            new NoViableAltException("", 1246, 13, input);


                                                    throw nvae_d1246s135;
                                                }
                                        }
                                    }
                                }
                                else 
                                {
                                    // IF not followed by EXISTS is not a guard for the column
                                    // form. For every token type listed here, the leading
                                    // identifier is read as a constraint name and alternative 3 is
                                    // chosen, leaving the IF for whatever follows.
                                    switch (LA1246_4)
                                    {
                                        case 12:
                                        case 15:
                                        case 18:
                                        case 20:
                                        case 28:
                                        case 34:
                                        case 38:
                                        case 41:
                                        case 43:
                                        case 46:
                                        case CURRENT_TIMESTAMP:
                                        case CURRENT_USER:
                                        case 51:
                                        case 68:
                                        case EXPAND:
                                        case EXPLICIT:
                                        case FAST:
                                        case FASTFIRSTROW:
                                        case FORCE:
                                        case GO:
                                        case 130:
                                        case 133:
                                        case IDENTITY:
                                        case IDENTITYCOL:
                                        case 146:
                                        case 148:
                                        case KEEP:
                                        case KEEPFIXED:
                                        case LCURLY:
                                        case LEFT:
                                        case LOOP:
                                        case LPAREN:
                                        case MATCHED:
                                        case MAXDOP:
                                        case MERGE:
                                        case MINUS:
                                        case 172:
                                        case 174:
                                        case 178:
                                        case NULL:
                                        case NonQuotedIdentifier:
                                        case 194:
                                        case 196:
                                        case 200:
                                        case QuotedIdentifier:
                                        case 209:
                                        case 213:
                                        case 215:
                                        case REFERENCES:
                                        case 218:
                                        case REPEATABLEREAD:
                                        case RIGHT:
                                        case ROBUST:
                                        case ROLLUP:
                                        case ROWGUIDCOL:
                                        case ROWLOCK:
                                        case Real:
                                        case SERIALIZABLE:
                                        case SESSION_USER:
                                        case 244:
                                        case 247:
                                        case TABLOCK:
                                        case 252:
                                        case TARGET:
                                        case TIES:
                                        case TILDE:
                                        case UPDATE:
                                        case 270:
                                        case 272:
                                        case 274:
                                        case VIEW:
                                        case VIEWS:
                                        case Variable:
                                        case XLOCK:
                                        case 290:
                                        case XMLDATA:
                                            {
                                                alt1246 = 3;
                                            }
                                            break;
                                        default:
                                            {
                                                // Accepts a whole block of token types by numeric
                                                // range. This depends on the token type constants
                                                // from F_CONNECTIONS to F_VERSION staying
                                                // contiguous, so renumbering tokens would change
                                                // which inputs reach the constraint form.
                                                if ((LA1246_4 >= F_CONNECTIONS && LA1246_4 <= F_VERSION))
                                                {
                                                    alt1246 = 3;
                                                }
                                                else
                                                {
                                                    // A third token that fits neither list means
                                                    // "identifier IF x" cannot start any form of the
                                                    // clause.
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    NoViableAltException nvae_d1246s4 =
                                                            new NoViableAltException("", 1246, 4, input);


                                                    throw nvae_d1246s4;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                            else if ((LA1246_1 == NonQuotedIdentifier))
                            {
                                // Two identifiers in a row, as in "COLUMN c1" or a constraint name
                                // followed by another word. The third token is read but not
                                // tested, and the choice rests only on the first token's text and
                                // the predicate.
                                int LA1246_5 = input.LA(3);

                                // Example: "COLUMN c1" gives text "column", and if synpred614
                                // succeeds, alternative 2. "pk_orders x" fails the text test and
                                // becomes alternative 3, so "pk_orders" is read as a constraint
                                // name.
                                if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                {
                                    alt1246 = 2;
                                }
                                else 
                                {
                                    // Fallback: whatever does not prove to be a column drop is
                                    // parsed as a constraint drop, and errors surface from
                                    // alter_table_drop_constraint.
                                    alt1246 = 3;
                                }
                            }
                            else 
                            {
                                // These keyword token types after the first identifier may be a
                                // column name, as in "COLUMN IDENTITY". They use the same
                                // text-and-predicate test, with the constraint form as the
                                // fallback.
                                if ((LA1246_1 == LOOP) || (LA1246_1 == IDENTITY) || (LA1246_1 == IDENTITYCOL) || (LA1246_1 == ROWGUIDCOL))
                                {
                                    int LA1246_10 = input.LA(3);

                                    if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                    {
                                        alt1246 = 2;
                                    }
                                    else 
                                    {
                                        alt1246 = 3;
                                    }
                                }
                                else 
                                {
                                    // MERGE as the second token is tested separately but decides
                                    // the same way: a column drop when the text and predicate
                                    // pass, otherwise a constraint drop.
                                    if ((LA1246_1 == MERGE))
                                    {
                                        int LA1246_34 = input.LA(3);

                                        if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                        {
                                            alt1246 = 2;
                                        }
                                        else 
                                        {
                                            alt1246 = 3;
                                        }
                                    }
                                    else 
                                    {
                                        // All remaining second-token types. Those that can only
                                        // follow a complete clause select the constraint form
                                        // directly, a few keyword types get the column test, and
                                        // anything else is an error.
                                        switch (LA1246_1)
                                        {
                                            // Tokens that can come right after a single constraint
                                            // name, such as a comma, a semicolon, end of input, or
                                            // the start of a following statement like SELECT, EXEC
                                            // or UPDATE. A lone identifier followed by one of
                                            // these is always alternative 3, even if its text is
                                            // "column".
                                            case TokenTypes.EndOfFile:
                                            case 6:
                                            case BULK:
                                            case COMMA:
                                            case COMMIT:
                                            case 44:
                                            case 54:
                                            case 56:
                                            case 58:
                                            case 65:
                                            case ELSE:
                                            case END:
                                            case EXEC:
                                            case EXECUTE:
                                            case 82:
                                            case 126:
                                            case 143:
                                            case LPAREN:
                                            case 188:
                                            case 202:
                                            case 208:
                                            case 214:
                                            case 216:
                                            case 222:
                                            case 226:
                                            case 233:
                                            case SELECT:
                                            case SEMICOLON:
                                            case 239:
                                            case 262:
                                            case UPDATE:
                                            case UPDATETEXT:
                                            case USE:
                                            case WHILE:
                                            case 285:
                                            case WRITETEXT:
                                                {
                                                    alt1246 = 3;
                                                }
                                                break;
                                            // GO as the second token may be a column named by that
                                            // keyword, so it gets the text test. A failing test
                                            // falls back to the constraint form rather than an
                                            // error.
                                            case GO:
                                                {
                                                    int LA1246_17 = input.LA(3);

                                                    if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                                    {
                                                        alt1246 = 2;
                                                    }
                                                    else 
                                                    {
                                                        alt1246 = 3;
                                                    }
                                                }
                                                break;
                                            // A bracketed or quoted name after the first
                                            // identifier, as in "COLUMN [Order Date]". It is a
                                            // column drop only when the first word's text is
                                            // "column" and the predicate succeeds.
                                            case QuotedIdentifier:
                                                {
                                                    int LA1246_20 = input.LA(3);

                                                    if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                                    {
                                                        alt1246 = 2;
                                                    }
                                                    else 
                                                    {
                                                        alt1246 = 3;
                                                    }
                                                }
                                                break;
                                            // Keyword token types usable as names. They get the
                                            // same column test with the constraint fallback, and
                                            // GO, MERGE and LOOP are caught by the earlier checks
                                            // before this switch is reached.
                                            case 15:
                                            case 18:
                                            case 20:
                                            case 34:
                                            case 38:
                                            case 43:
                                            case 46:
                                            case 68:
                                            case EXPAND:
                                            case EXPLICIT:
                                            case FAST:
                                            case FASTFIRSTROW:
                                            case FORCE:
                                            case 130:
                                            case 146:
                                            case KEEP:
                                            case KEEPFIXED:
                                            case LOOP:
                                            case MATCHED:
                                            case MAXDOP:
                                            case 172:
                                            case 174:
                                            case 194:
                                            case 196:
                                            case 209:
                                            case 213:
                                            case 215:
                                            case REFERENCES:
                                            case 218:
                                            case REPEATABLEREAD:
                                            case ROBUST:
                                            case ROLLUP:
                                            case ROWLOCK:
                                            case SERIALIZABLE:
                                            case 244:
                                            case TABLOCK:
                                            case 252:
                                            case TARGET:
                                            case TIES:
                                            case 270:
                                            case 272:
                                            case VIEW:
                                            case VIEWS:
                                            case XLOCK:
                                            case 290:
                                            case XMLDATA:
                                                {
                                                    int LA1246_41 = input.LA(3);

                                                    if ((input.LT(1).Text.ToLower() == "column") && (input.LT(1).Text.ToLower() == "column") && EvaluatePredicate(synpred614_TransactSQL_fragment))
                                                    {
                                                        alt1246 = 2;
                                                    }
                                                    else 
                                                    {
                                                        alt1246 = 3;
                                                    }
                                                }
                                                break;
                                            // A plain identifier followed by a token listed
                                            // nowhere above fits no form of the clause.
                                            default:
                                                {
                                                    if (state.backtracking > 0)
                                                    {
                                                        state.failed = true;
                                                        return;
                                                    }
                                                    NoViableAltException nvae_d1246s1 =
                                                            new NoViableAltException("", 1246, 1, input);


                                                    throw nvae_d1246s1;
                                                }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if ((LA1246_0 == CONSTRAINT || LA1246_0 == IF || LA1246_0 == QuotedIdentifier))
                    {
                        alt1246 = 3;
                    }
                    else 
                    {
                        // Any other first token, including a keyword, cannot begin this clause.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        NoViableAltException nvae_d1246s0 =
                                new NoViableAltException("", 1246, 0, input);


                        throw nvae_d1246s0;
                    }
                    // Only one alternative runs, and each consumes its own tokens. The decision
                    // above consumed nothing, so parsing starts at the clause's first token.
                    switch (alt1246)
                    {
                        case 1:
                            // TransactSQL_fragment.g3:5247:5: period_key FOR SYSTEM_TIME
                            {
                                // Pushes the follow set for this call site so that error recovery
                                // inside period_key knows which tokens may come next. PopFollow
                                // must follow the call on every path, so the push and pop stay
                                // balanced.
                                PushFollow(Follow._period_key_in_alter_table_drop_body29845);
                                period_key();
                                PopFollow();
                                // After each sub-rule, a set state.failed means a speculative
                                // parse has failed. Returning at once keeps later steps from
                                // consuming tokens on a path that will be rewound.
                                if (state.failed) return;
                                PushFollow(Follow._for_key_in_alter_table_drop_body29847);
                                for_key();
                                PopFollow();
                                if (state.failed) return;
                                PushFollow(Follow._system_time_key_in_alter_table_drop_body29849);
                                system_time_key();
                                PopFollow();
                                if (state.failed) return;
                            }
                            break;
                        case 2:
                            {
                                // Parses the first column item. Further items are taken only by
                                // the loop below, one per iteration.
                                PushFollow(Follow._alter_table_drop_column_in_alter_table_drop_body29857);
                                alter_table_drop_column();
                                PopFollow();
                                if (state.failed) return;
                                // TransactSQL_fragment.g3:5248:39: ( COMMA alter_table_drop_column )*
                                do
                                {
                                    // 2 means stop. The loop continues only when the lookahead
                                    // below sets this to 1, so a trailing comma that does not
                                    // start another column item is left for the caller.
                                    int alt1247 = 2;
                                    try
                                    {
                                        int LA1247_0 = input.LA(1);

                                        // A following column item must begin with a comma;
                                        // anything else ends the list at once.
                                        if ((LA1247_0 == COMMA))
                                        {
                                            int LA1247_2 = input.LA(2);

                                            // After the comma, the next item must start with a
                                            // plain identifier, normally the word "column". A
                                            // comma followed by a quoted name or a keyword ends
                                            // the column list here.
                                            if ((LA1247_2 == NonQuotedIdentifier))
                                            {
                                                // The third token decides whether this looks like
                                                // another column item. Unlike the first item, the
                                                // text "column" is not compared here; the synpred615
                                                // fragment alone confirms the match.
                                                switch (input.LA(3))
                                                {
                                                    // For ", COLUMN IF EXISTS name" the lookahead
                                                    // reaches five tokens. The fifth must be a name
                                                    // token type before the predicate is even tried.
                                                    case IF:
                                                        {
                                                            int LA1247_6 = input.LA(4);

                                                            if ((LA1247_6 == EXISTS))
                                                            {
                                                                switch (input.LA(5))
                                                                {
                                                                    case NonQuotedIdentifier:
                                                                    case QuotedIdentifier:
                                                                        {
                                                                            int LA1247_26 = input.LA(6);

                                                                            // Example: ", COLUMN IF EXISTS c2" has
                                                                            // NonQuotedIdentifier as the fifth token, and a
                                                                            // successful synpred615 sets the loop to consume the
                                                                            // comma and parse one more column. If the predicate
                                                                            // fails, the loop ends and the comma stays in the
                                                                            // input.
                                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                                            {
                                                                                alt1247 = 1;
                                                                            }
                                                                        }
                                                                        break;
                                                                    case IDENTITY:
                                                                        {
                                                                            int LA1247_27 = input.LA(6);

                                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                                            {
                                                                                alt1247 = 1;
                                                                            }
                                                                        }
                                                                        break;
                                                                    case IDENTITYCOL:
                                                                        {
                                                                            int LA1247_28 = input.LA(6);

                                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                                            {
                                                                                alt1247 = 1;
                                                                            }
                                                                        }
                                                                        break;
                                                                    case ROWGUIDCOL:
                                                                        {
                                                                            int LA1247_29 = input.LA(6);

                                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                                            {
                                                                                alt1247 = 1;
                                                                            }
                                                                        }
                                                                        break;
                                                                    case 15:
                                                                    case 18:
                                                                    case 20:
                                                                    case 34:
                                                                    case 38:
                                                                    case 43:
                                                                    case 46:
                                                                    case 68:
                                                                    case EXPAND:
                                                                    case EXPLICIT:
                                                                    case FAST:
                                                                    case FASTFIRSTROW:
                                                                    case FORCE:
                                                                    case GO:
                                                                    case 130:
                                                                    case 146:
                                                                    case KEEP:
                                                                    case KEEPFIXED:
                                                                    case LOOP:
                                                                    case MATCHED:
                                                                    case MAXDOP:
                                                                    case MERGE:
                                                                    case 172:
                                                                    case 174:
                                                                    case 194:
                                                                    case 196:
                                                                    case 209:
                                                                    case 213:
                                                                    case 215:
                                                                    case REFERENCES:
                                                                    case 218:
                                                                    case REPEATABLEREAD:
                                                                    case ROBUST:
                                                                    case ROLLUP:
                                                                    case ROWLOCK:
                                                                    case SERIALIZABLE:
                                                                    case 244:
                                                                    case TABLOCK:
                                                                    case 252:
                                                                    case TARGET:
                                                                    case TIES:
                                                                    case 270:
                                                                    case 272:
                                                                    case VIEW:
                                                                    case VIEWS:
                                                                    case XLOCK:
                                                                    case 290:
                                                                    case XMLDATA:
                                                                        {
                                                                            int LA1247_42 = input.LA(6);

                                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                                            {
                                                                                alt1247 = 1;
                                                                            }
                                                                        }
                                                                        break;
                                                                }

                                                            }
                                                        }
                                                        break;
                                                    // Example: ", COLUMN c2" has NonQuotedIdentifier as
                                                    // the third token, and the predicate decides. For ",
                                                    // c2;" the third token is SEMICOLON, which is not
                                                    // listed, so the loop ends without consuming the
                                                    // comma.
                                                    case NonQuotedIdentifier:
                                                        {
                                                            int LA1247_7 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case IDENTITY:
                                                        {
                                                            int LA1247_8 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case IDENTITYCOL:
                                                        {
                                                            int LA1247_9 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case ROWGUIDCOL:
                                                        {
                                                            int LA1247_10 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case MERGE:
                                                        {
                                                            int LA1247_11 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case GO:
                                                        {
                                                            int LA1247_12 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case QuotedIdentifier:
                                                        {
                                                            int LA1247_13 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                    case 15:
                                                    case 18:
                                                    case 20:
                                                    case 34:
                                                    case 38:
                                                    case 43:
                                                    case 46:
                                                    case 68:
                                                    case EXPAND:
                                                    case EXPLICIT:
                                                    case FAST:
                                                    case FASTFIRSTROW:
                                                    case FORCE:
                                                    case 130:
                                                    case 146:
                                                    case KEEP:
                                                    case KEEPFIXED:
                                                    case LOOP:
                                                    case MATCHED:
                                                    case MAXDOP:
                                                    case 172:
                                                    case 174:
                                                    case 194:
                                                    case 196:
                                                    case 209:
                                                    case 213:
                                                    case 215:
                                                    case REFERENCES:
                                                    case 218:
                                                    case REPEATABLEREAD:
                                                    case ROBUST:
                                                    case ROLLUP:
                                                    case ROWLOCK:
                                                    case SERIALIZABLE:
                                                    case 244:
                                                    case TABLOCK:
                                                    case 252:
                                                    case TARGET:
                                                    case TIES:
                                                    case 270:
                                                    case 272:
                                                    case VIEW:
                                                    case VIEWS:
                                                    case XLOCK:
                                                    case 290:
                                                    case XMLDATA:
                                                        {
                                                            int LA1247_14 = input.LA(4);

                                                            if (EvaluatePredicate(synpred615_TransactSQL_fragment))
                                                            {
                                                                alt1247 = 1;
                                                            }
                                                        }
                                                        break;
                                                }

                                            }
                                        }


                                    }
                                    finally
                                    {
                                    }
                                    // Only a confirmed item consumes the comma, so each iteration
                                    // either takes a full "COMMA alter_table_drop_column" pair or
                                    // leaves the input exactly as it was.
                                    if (alt1247 == 1)
                                    {
                                        // TransactSQL_fragment.g3:5248:40: COMMA alter_table_drop_column
                                        Match(input, COMMA, Follow._COMMA_in_alter_table_drop_body29867);
                                        // Match consumes the comma. While backtracking, a mismatch
                                        // sets state.failed instead of throwing, which is why
                                        // every step checks the flag.
                                        if (state.failed) return;
                                        PushFollow(Follow._alter_table_drop_column_in_alter_table_drop_body29869);
                                        alter_table_drop_column();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                } while (true);

                            }
                            break;
                        // The CONSTRAINT keyword and the IF EXISTS guard are optional and are read
                        // only before the first constraint. Later items in the list start directly
                        // with a name.
                        case 3:
                            // TransactSQL_fragment.g3:5249:5: ( CONSTRAINT )? ( IF EXISTS )? alter_table_drop_constraint ( COMMA alter_table_drop_constraint )*
                            {
                                // TransactSQL_fragment.g3:5249:5: ( CONSTRAINT )?
                                int alt1248 = 2;
                                try
                                {
                                    int LA1248_0 = input.LA(1);

                                    // A single token of lookahead is enough, because CONSTRAINT
                                    // can only be the optional keyword at this point.
                                    if ((LA1248_0 == CONSTRAINT))
                                    {
                                        alt1248 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt1248)
                                {
                                    case 1:
                                        // TransactSQL_fragment.g3:0:0: CONSTRAINT
                                        {
                                            // Consumes the CONSTRAINT keyword through its own
                                            // sub-rule, with the same follow-set and failure
                                            // handling as the other calls.
                                            PushFollow(Follow._constraint_key_in_alter_table_drop_body29877);
                                            constraint_key();
                                            PopFollow();
                                            if (state.failed) return;
                                        }
                                        break;

                                }

                                // TransactSQL_fragment.g3:5249:17: ( IF EXISTS )?
                                int alt1249 = 2;
                                try
                                {
                                    int LA1249_0 = input.LA(1);

                                    // IF here is taken as the start of IF EXISTS without looking
                                    // at the second token. Match below raises a recognition error
                                    // if EXISTS does not follow.
                                    if ((LA1249_0 == IF))
                                    {
                                        alt1249 = 1;
                                    }
                                }
                                finally
                                {
                                }
                                switch (alt1249)
                                {
                                    case 1:
                                        // TransactSQL_fragment.g3:5249:18: IF EXISTS
                                        {
                                            // IF and EXISTS are consumed in order, and each Match
                                            // stops the rule at once while backtracking if the
                                            // token is wrong.
                                            Match(input, IF, Follow._IF_in_alter_table_drop_body29882);
                                            if (state.failed) return;
                                            Match(input, EXISTS, Follow._EXISTS_in_alter_table_drop_body29884);
                                            if (state.failed) return;
                                        }
                                        break;

                                }

                                // Parses the first constraint item after any CONSTRAINT keyword
                                // and IF EXISTS guard.
                                PushFollow(Follow._alter_table_drop_constraint_in_alter_table_drop_body29888);
                                alter_table_drop_constraint();
                                PopFollow();
                                if (state.failed) return;
                                // TransactSQL_fragment.g3:5249:36: ( COMMA alter_table_drop_constraint )*
                                do
                                {
                                    // Starts at 2, meaning stop, as in the column loop. Only a
                                    // comma that clearly begins another constraint name continues
                                    // the list.
                                    int alt1250 = 2;
                                    try
                                    {
                                        int LA1250_0 = input.LA(1);

                                        if ((LA1250_0 == COMMA))
                                        {
                                            int LA1250_2 = input.LA(2);

                                            // A comma followed by a plain identifier continues the
                                            // list only when that identifier's text is not
                                            // "column". This way ", COLUMN c1" after a constraint
                                            // list is not swallowed as a constraint. A CONSTRAINT
                                            // keyword or IF after the comma also ends the loop.
                                            if ((LA1250_2 == NonQuotedIdentifier && input.LT(2).Text.ToLower() != "column"))
                                            {
                                                int LA1250_4 = input.LA(3);

                                                // Even a suitable name token is only accepted when
                                                // synpred616 succeeds. Example: ", fk_x" with a
                                                // successful predicate consumes the comma and parses
                                                // fk_x; otherwise the comma is left for the caller.
                                                if ((EvaluatePredicate(synpred616_TransactSQL_fragment)))
                                                {
                                                    alt1250 = 1;
                                                }
                                            }
                                            else if ((LA1250_2 == QuotedIdentifier))
                                            {
                                                // A quoted name after the comma skips the "column"
                                                // text check, because only plain identifiers are
                                                // compared with that word.
                                                int LA1250_5 = input.LA(3);

                                                if ((EvaluatePredicate(synpred616_TransactSQL_fragment)))
                                                {
                                                    alt1250 = 1;
                                                }
                                            }

                                        }


                                    }
                                    finally
                                    {
                                    }
                                    // As with columns, the comma is consumed only together with
                                    // the following constraint, so a rejected comma remains in the
                                    // input.
                                    if (alt1250 == 1)
                                    {
                                        // TransactSQL_fragment.g3:5249:37: COMMA alter_table_drop_constraint
                                        Match(input, COMMA, Follow._COMMA_in_alter_table_drop_body29898);
                                        if (state.failed) return;
                                        PushFollow(Follow._alter_table_drop_constraint_in_alter_table_drop_body29900);
                                        alter_table_drop_constraint();
                                        PopFollow();
                                        if (state.failed) return;
                                    }
                                    else
                                    {
                                        // Leaves the loop without consuming anything, which ends
                                        // the constraint list.
                                        break;
                                    }
                                } while (true);

                            }
                            break;

                    }
                }
                catch (RecognitionException re)
                {
                    // Runs only outside backtracking, because inside a predicate failures return
                    // through state.failed instead of throwing. The error is reported, then
                    // Recover skips input using the follow sets pushed by the callers, and the
                    // rule returns normally so the enclosing statement can continue.
                    ReportError(re);
                    Recover(input, re);
                }
                finally
                {
                    // Runs on every exit, whether by normal completion, early return on
                    // state.failed, or after recovery, and pairs with EnterRule.
                    LeaveRule("alter_table_drop_body", 328);

                }
            }
            finally
            {
            }
        }
        // $ANTLR end "alter_table_drop_body"
        #endregion Rule StructureCloses
    }
}
