/*
 * Parses an SQL DELETE statement and collects the table and column references it mentions into one
 * VESqlStatement, tagging each with the clause it came from. The delete rule first chooses one of
 * three forms from the first two tokens: DELETE ALL, DELETE followed by a target expression, or
 * DELETE FROM. Each form reads its target and FROM clauses, and an optional WHERE follows, which
 * may in turn be followed by CONNECT, GROUP, HAVING, ORDER-style, FOR and START-style clauses.
 * Links are recorded only when state.backtracking is zero, so speculative passes consume tokens
 * without changing the result. Failures while backtracking set state.failed and return early;
 * other recognition errors are reported and recovered, and the partly filled statement is still
 * returned.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class GenericSQLParser : BaseParser {
        /// <summary>
        /// Returns a VESqlStatement whose TableLinks and ColumnLinks grow in the order the clauses
        /// are read. res is created before the try, so every return path, including early exits on
        /// state.failed and the path after error recovery, hands back a non-null object. Sub-rules
        /// share the token stream through input, and each Match or sub-rule call advances it, so
        /// the order of steps below is the order tokens must appear in.
        /// </summary>
        [GrammarRule("delete")]
        private Talmerex.VisualExpert.ParserManagerV2.VESqlStatement delete() {
            // Pairs with the LeaveRule call in the outer finally; both are passed the same rule
            // name and the same number, so they must be changed together.
            EnterRule("delete", EQUAL);
            // The single result object filled by every branch below; all link lists are appended
            // to, never cleared.
            Talmerex.VisualExpert.ParserManagerV2.VESqlStatement res = null;
            // Holds the optional target of the DELETE ALL form until after its FROM loop, because
            // whether it is stored as a table or a column depends on whether any FROM clause
            // followed.
            Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails t = null;
            // Receives the list from each FROM clause in the DELETE ALL form; it is overwritten on
            // each pass, after the previous list has already been appended to res.TableLinks.
            System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> sources = null;
            // Mandatory target of the second form, held back until after its FROM loop for the
            // same table-or-column decision as t.
            Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails table = null;
            System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> sources2 = null;
            System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> sources3 = null;
            // t2 to t9 receive the results of exp and order calls in the trailing clauses; only
            // their link data is copied into res, each right after the call returns.
            GenericSQLParser.exp_return t2 = null;
            GenericSQLParser.exp_return t3 = null;
            GenericSQLParser.exp_return t4 = null;
            GenericSQLParser.exp_return t5 = null;
            GenericSQLParser.exp_return t6 = null;
            System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails> t7 = null;
            GenericSQLParser.exp_return t8 = null;
            GenericSQLParser.exp_return t9 = null;

            // Created before entering the try so that no exit of this method returns null.
            res = new Talmerex.VisualExpert.ParserManagerV2.VESqlStatement();

            List<Talmerex.VisualExpert.ParserManagerV2.TableSource> listTables = new List<Talmerex.VisualExpert.ParserManagerV2.TableSource>();
            // Set once any FROM clause in the first or second form has added tables; it later
            // moves the target from TableLinks to ColumnLinks.
            bool tableAdd = false;
            // True only when the DELETE ALL form actually read a target expression, so the
            // recording step after its FROM loop skips an absent target.
            bool columnAdd = false;

            try {
                // Picks the statement form: 1 for DELETE ALL, 2 for DELETE followed by a target
                // expression, 3 for DELETE FROM. Every path through the lookahead below either
                // sets it or leaves the method, so the starting value is not relied on.
                int alt214 = 3;
                try {
                    // LA peeks at token types without consuming anything, so both lookahead checks
                    // leave the DELETE token in place for the Match calls that follow.
                    int LA214_0 = input.LA(1);

                    if ((LA214_0 == DELETE)) {
                        // The second token alone separates the three forms; DELETE is always the
                        // first token.
                        switch (input.LA(2)) {
                            case ALL:
                                alt214 = 1;
                                break;
                            // These token types are the ones this decision accepts as the start of
                            // a target expression for idSPECExp; any token type not listed here or
                            // as ALL or FROM falls to the default error path.
                            case 9:
                            case 12:
                            case 21:
                            case 22:
                            case 23:
                            case 24:
                            case 32:
                            case 35:
                            case 36:
                            case 39:
                            case 42:
                            case 43:
                            case 45:
                            case 52:
                            case 63:
                            case 64:
                            case 65:
                            case 79:
                            case 92:
                            case 103:
                            case 108:
                            case 118:
                            case 121:
                            case 124:
                            case 132:
                            case 136:
                            case 139:
                            case 156:
                            case 164:
                            case 165:
                            case 178:
                            case 184:
                            case 188:
                            case 189:
                            case 190:
                            case 191:
                            case 192:
                            case 194:
                            case 200:
                            case 204:
                            case 207:
                            case 236:
                                alt214 = 2;
                                break;
                            case FROM:
                                alt214 = 3;
                                break;
                            default:
                                // While backtracking, a failed choice is reported through
                                // state.failed and an early return instead of an exception, so an
                                // enclosing speculative parse can rewind and try something else.
                                // Outside backtracking a NoViableAltException is thrown and
                                // handled by the outer catch.
                                if (state.backtracking > 0) { state.failed = true; return res; }
                                NoViableAltException nvae_d214s1 =
                                    new NoViableAltException("", XLOCK, 1, input);

                                throw nvae_d214s1;
                        }

                    } else {
                        // Reached when the first token is not DELETE; handled the same way as an
                        // unknown second token.
                        if (state.backtracking > 0) { state.failed = true; return res; }
                        NoViableAltException nvae_d214s0 =
                            new NoViableAltException("", XLOCK, 0, input);

                        throw nvae_d214s0;
                    }
                } finally {
                }

                switch (alt214) {
                    case 1:

                        // DELETE ALL form, for example DELETE ALL a FROM b: DELETE and ALL are
                        // matched, then an optional target, an optional WITH clause and any number
                        // of FROM clauses.
                        Match(input, DELETE, Follow._DELETE_in_delete5584);
                        // Match signals failure through state.failed while backtracking, so each
                        // Match and sub-rule call is followed by this check and the method stops
                        // consuming input as soon as one fails.
                        if (state.failed) { return res; }
                        Match(input, ALL, Follow._ALL_in_delete5586);
                        if (state.failed) { return res; }
                        // Default 2 means no target expression follows ALL; only the token types
                        // tested next switch it to 1.
                        int alt211 = 2;

                        try {
                            int LA211_0 = input.LA(1);

                            // The target is optional, so the parser reads one only when the next
                            // token can begin idSPECExp; anything else, such as FROM or WHERE,
                            // leaves t null and columnAdd false.
                            if ((LA211_0 == 9 || LA211_0 == 12 || (LA211_0 >= CASE && LA211_0 <= CHECK) || LA211_0 == CONCAT || (LA211_0 >= CONTENT && LA211_0 <= CONVERT) || LA211_0 == CURRENT || (LA211_0 >= DATE && LA211_0 <= DECODE) || LA211_0 == 45 || LA211_0 == 52 || (LA211_0 >= EXEC && LA211_0 <= EXTRACT) || LA211_0 == 79 || LA211_0 == 92 || LA211_0 == 103 || LA211_0 == 108 || LA211_0 == 118 || LA211_0 == 121 || LA211_0 == 124 || LA211_0 == 132 || LA211_0 == 136 || LA211_0 == 139 || LA211_0 == 156 || (LA211_0 >= RIGHT && LA211_0 <= ROW) || LA211_0 == TABLE || (LA211_0 >= TIME && LA211_0 <= TRIM) || LA211_0 == 178 || LA211_0 == 194 || LA211_0 == 200 || LA211_0 == 204 || LA211_0 == 207 || LA211_0 == YES)) {
                                alt211 = 1;
                            }
                        } finally {
                        }

                        switch (alt211) {
                            case 1:

                                // The follow set is pushed before the sub-rule and popped after it
                                // so that error recovery inside idSPECExp knows which tokens may
                                // legally come next in this rule.
                                PushFollow(Follow._idSPECExp_in_delete5592);
                                t = idSPECExp();
                                PopFollow();

                                if (state.failed) { return res; }
                                // Guarded like every other side effect here, so a speculative pass
                                // does not mark a target as read.
                                if (state.backtracking == 0) {
                                    columnAdd = true;
                                }

                                // Default 2 skips the WITH clause; it is parsed only when the
                                // lookahead below proves it starts here.
                                int alt213 = 2;
                                try {
                                    int LA213_0 = input.LA(1);

                                    // WITH alone is not enough: a second token is needed because
                                    // WITH can also introduce other constructs that this rule must
                                    // leave in the stream.
                                    if ((LA213_0 == WITH)) {
                                        int LA213_1 = input.LA(2);

                                        // The clause is taken only when WITH is followed by
                                        // RECURSIVE or LPAREN and the synpred49 fragment also
                                        // succeeds when tried as a predicate; if either test
                                        // fails, WITH is left unconsumed and the FROM loop then
                                        // stops on it.
                                        if ((LA213_1 == RECURSIVE) && (EvaluatePredicate(synpred49_GenericSQL_fragment))) {
                                            alt213 = 1;
                                        } else if ((LA213_1 == LPAREN) && (EvaluatePredicate(synpred49_GenericSQL_fragment))) {
                                            alt213 = 1;
                                        }
                                    }
                                } finally {
                                }

                                switch (alt213) {
                                    case 1:

                                        PushFollow(Follow._from_table_with_clause_in_delete5604);
                                        // The return value is not kept, so nothing inside this
                                        // WITH clause is added to res by this rule.
                                        from_table_with_clause();
                                        PopFollow();

                                        if (state.failed) { return res; }

                                        break;
                                }

                                break;
                        }

                        // Zero or more FROM clauses; the loop stops at the first token that is not
                        // FROM, which in the usual case is WHERE or the end of the statement.
                        while (true) {
                            int alt222 = 2;
                            try {
                                int LA222_0 = input.LA(1);

                                if ((LA222_0 == FROM)) {
                                    alt222 = 1;
                                }
                            } finally {
                            }

                            if (alt222 != 1) {
                                break;
                            }

                            Match(input, FROM, Follow._FROM_in_delete5614);
                            if (state.failed) { return res; }
                            PushFollow(Follow._from_CLAUSE_in_delete5618);
                            sources = from_CLAUSE();
                            PopFollow();

                            if (state.failed) { return res; }
                            if (state.backtracking == 0) {
                                // AddRange appends, so with DELETE ALL a FROM b FROM c the links
                                // from b come before those from c in TableLinks.
                                res.TableLinks.AddRange(sources);
                                tableAdd = true;
                                // Tags the newly added links as coming from a FROM clause so later
                                // consumers can tell them apart from WHERE or GROUP BY links.
                                SetLinkLocationType(sources, VELinkLocationType.SQL_From);

                            }
                        }


                        // Records the target only once the whole FROM loop has finished. Example:
                        // DELETE ALL a FROM b stores b in TableLinks and a in ColumnLinks; DELETE
                        // ALL a with no FROM stores a in TableLinks. With no target, columnAdd is
                        // false and nothing is added.
                        if (state.backtracking == 0) {
                            if (columnAdd) {
                                if (tableAdd) {
                                    res.ColumnLinks.Add(t);
                                    SetLinkLocationType(t, VELinkLocationType.SQL_From);

                                } else {

                                    res.TableLinks.Add(t);
                                    SetLinkLocationType(t, VELinkLocationType.SQL_From);

                                }
                            }
                        }


                        break;
                    case 2:

                        // Second form, for example DELETE a FROM b or DELETE a: DELETE and the
                        // target are mandatory, then at most one of two WITH-style clauses, then
                        // any number of FROM clauses.
                        Match(input, DELETE, Follow._DELETE_in_delete5633);
                        if (state.failed) { return res; }
                        PushFollow(Follow._idSPECExp_in_delete5637);
                        table = idSPECExp();
                        PopFollow();

                        if (state.failed) { return res; }
                        // Any value other than 1 or 2 from the prediction skips both optional
                        // clauses; 3 stands for that skip before Predict runs.
                        int alt223 = 3;
                        try {
                            // dfa214 chooses between the WITH clause, the WITH option clause and
                            // neither, using lookahead that the plain checks above do not express.
                            alt223 = dfa214.Predict(input);
                        }
                        catch (NoViableAltException) {
                            // The exception is passed on unchanged, so it reaches the outer
                            // RecognitionException handler like any other parse error.
                            throw;
                        }

                        switch (alt223) {
                            case 1:

                                PushFollow(Follow._from_table_with_clause_in_delete5647);
                                from_table_with_clause();
                                PopFollow();

                                if (state.failed) { return res; }

                                break;
                            case 2:

                                PushFollow(Follow._with_option_clause_in_delete5657);
                                // As with from_table_with_clause, the result is discarded and adds
                                // no links.
                                with_option_clause();
                                PopFollow();

                                if (state.failed) { return res; }

                                break;

                        }

                        // Same FROM loop as in the DELETE ALL form; every list read is appended
                        // and sets tableAdd.
                        while (true) {
                            int alt225 = 2;
                            try {
                                int LA225_0 = input.LA(1);

                                if ((LA225_0 == FROM)) {
                                    alt225 = 1;
                                }
                            } finally {
                            }

                            if (alt225 != 1) {
                                break;
                            }

                            Match(input, FROM, Follow._FROM_in_delete5667);
                            if (state.failed) { return res; }
                            PushFollow(Follow._from_CLAUSE_in_delete5671);
                            sources2 = from_CLAUSE();
                            PopFollow();

                            if (state.failed) { return res; }
                            if (state.backtracking == 0) {
                                res.TableLinks.AddRange(sources2);
                                tableAdd = true;
                                SetLinkLocationType(sources2, VELinkLocationType.SQL_From);

                            }
                        }

                        // Same table-or-column decision as in the first form, but without a
                        // columnAdd check because this form always reads a target. DELETE a FROM b
                        // stores a as a column link; DELETE a stores a as a table link.
                        if (state.backtracking == 0) {
                            if (tableAdd) {
                                res.ColumnLinks.Add(table);
                                SetLinkLocationType(table, VELinkLocationType.SQL_From);

                            } else {

                                res.TableLinks.Add(table);
                                SetLinkLocationType(table, VELinkLocationType.SQL_From);

                            }
                        }


                        break;
                    case 3:

                        // Third form, for example DELETE FROM a or DELETE FROM a FROM b: at least
                        // one FROM clause is required and no separate target is read.
                        Match(input, DELETE, Follow._DELETE_in_delete5687);
                        if (state.failed) { return res; }
                        // Counts FROM clauses read so far; the loop may only stop on a non-FROM
                        // token once the count is at least 1.
                        int cnt226 = 0;
                        while (true) {
                            int alt226 = 2;
                            try {
                                int LA226_0 = input.LA(1);

                                if ((LA226_0 == FROM)) {
                                    alt226 = 1;
                                }
                            } finally {
                            }

                            if (alt226 == 1) {

                                Match(input, FROM, Follow._FROM_in_delete5693);
                                if (state.failed) { return res; }
                                PushFollow(Follow._from_CLAUSE_in_delete5697);
                                sources3 = from_CLAUSE();
                                PopFollow();

                                if (state.failed) { return res; }
                                if (state.backtracking == 0) {
                                    // No tableAdd update here because this form has no target
                                    // whose role depends on it.
                                    res.TableLinks.AddRange(sources3);
                                    SetLinkLocationType(sources3, VELinkLocationType.SQL_From);

                                }
                            } else {
                                // With one or more clauses read, the loop ends normally. With
                                // none, DELETE followed directly by something other than FROM
                                // fails while backtracking, or raises EarlyExitException
                                // otherwise.
                                if (cnt226 >= 1) { break; }
                                if (state.backtracking > 0) { state.failed = true; return res; }
                                EarlyExitException eee226 =
                                    new EarlyExitException(X, input);
                                throw eee226;
                            }

                            // Incremented only after a complete FROM clause, so a clause that
                            // fails part way never counts.
                            cnt226++;
                        }


                        break;

                }


                // The WHERE part is shared by all three forms and is optional; default 2 skips it.
                int alt236 = 2;
                try {
                    int LA236_0 = input.LA(1);

                    if ((LA236_0 == WHERE)) {
                        alt236 = 1;
                    }
                } finally {
                }

                switch (alt236) {
                    case 1:

                        // Everything from here to the end of this case, including GROUP, HAVING
                        // and FOR clauses, is read only when a WHERE clause is present; without
                        // WHERE the rule stops after the FROM part.
                        Match(input, WHERE, Follow._WHERE_in_delete5718);
                        if (state.failed) { return res; }
                        PushFollow(Follow._exp_in_delete5722);
                        t2 = exp();
                        PopFollow();

                        if (state.failed) { return res; }
                        if (state.backtracking == 0) {
                            // The expression's link data is added as one entry of ColumnLinks, and
                            // is tagged as coming from the WHERE clause.
                            res.ColumnLinks.Add(t2.expLinks);
                            SetLinkLocationType(t2.expLinks, VELinkLocationType.SQL_Where);

                        }

                        // Reads any number of trailing clauses in any order and repetition after
                        // the WHERE expression; the loop ends at the first token outside the set
                        // tested below.
                        while (true) {
                            int alt235 = 2;
                            try {
                                int LA235_0 = input.LA(1);

                                // Only these token types can open a trailing clause; any other
                                // token, such as a statement separator, ends the loop and leaves
                                // the token for the caller.
                                if ((LA235_0 == CONNECT || LA235_0 == FOR || LA235_0 == GROUP || LA235_0 == HAVING || LA235_0 == 141 || LA235_0 == START)) {
                                    alt235 = 1;
                                }
                            } finally {
                            }

                            if (alt235 != 1) {
                                break;
                            }

                            // Maps the current token to the clause to parse: 1 CONNECT, 2 GROUP, 3
                            // HAVING, 4 the order rule, 5 FOR, 6 the start_with_exp rule.
                            int alt234 = 5;
                            try {
                                switch (input.LA(1)) {
                                    case CONNECT:
                                        alt234 = 1;
                                        break;
                                    case GROUP:
                                        alt234 = 2;
                                        break;
                                    case HAVING:
                                        alt234 = 3;
                                        break;
                                    case 141:
                                        alt234 = 4;
                                        break;
                                    case FOR:
                                        alt234 = 5;
                                        break;
                                    case 178:
                                        alt234 = 6;
                                        break;
                                    default:
                                        // A token with no case here fails while backtracking, or
                                        // raises NoViableAltException outside it.
                                        if (state.backtracking > 0) { state.failed = true; return res; }
                                        NoViableAltException nvae_d234s0 =
                                            new NoViableAltException("", XMLPI, 0, input);

                                        throw nvae_d234s0;
                                }

                            } finally {
                            }

                            switch (alt234) {
                                case 1:

                                    // CONNECT with an optional BY, then one expression whose links
                                    // are tagged with the WHERE location type rather than a
                                    // separate one.
                                    Match(input, CONNECT, Follow._CONNECT_in_delete5739);
                                    if (state.failed) { return res; }
                                    int alt227 = 2;
                                    try {
                                        int LA227_0 = input.LA(1);

                                        if ((LA227_0 == BY)) {
                                            alt227 = 1;
                                        }
                                    } finally {
                                    }

                                    switch (alt227) {
                                        case 1:

                                            Match(input, BY, Follow._BY_in_delete5742);
                                            if (state.failed) { return res; }

                                            break;
                                    }

                                    // The expression is mandatory after CONNECT or CONNECT BY; its
                                    // failure returns early through state.failed.
                                    PushFollow(Follow._exp_in_delete5748);
                                    t3 = exp();
                                    PopFollow();

                                    if (state.failed) { return res; }
                                    if (state.backtracking == 0) {
                                        res.ColumnLinks.Add(t3.expLinks);
                                        SetLinkLocationType(t3.expLinks, VELinkLocationType.SQL_Where);

                                    }

                                    break;
                                case 2:

                                    // GROUP with an optional BY, then an optional list of
                                    // expressions and an optional trailing comma.
                                    Match(input, GROUP, Follow._GROUP_in_delete5765);
                                    if (state.failed) { return res; }
                                    int alt228 = 2;
                                    try {
                                        int LA228_0 = input.LA(1);

                                        if ((LA228_0 == BY)) {
                                            alt228 = 1;
                                        }
                                    } finally {
                                    }

                                    switch (alt228) {
                                        case 1:

                                            Match(input, BY, Follow._BY_in_delete5768);
                                            if (state.failed) { return res; }

                                            break;
                                    }

                                    // Default 2 means no expression follows, so GROUP BY alone is
                                    // accepted. Most listed token types start an expression at
                                    // once; FOR and token type 214 need more lookahead.
                                    int alt229 = 2;
                                    try {
                                        switch (input.LA(1)) {
                                            case 5:
                                            case 9:
                                            case 12:
                                            case 21:
                                            case 22:
                                            case 23:
                                            case 24:
                                            case 27:
                                            case 32:
                                            case 34:
                                            case 35:
                                            case 36:
                                            case 39:
                                            case 40:
                                            case 42:
                                            case 43:
                                            case 45:
                                            case 47:
                                            case 48:
                                            case 52:
                                            case 63:
                                            case 64:
                                            case 65:
                                            case 70:
                                            case 87:
                                            case 103:
                                            case 107:
                                            case 108:
                                            case 112:
                                            case 113:
                                            case 116:
                                            case 118:
                                            case 121:
                                            case 124:
                                            case 125:
                                            case 127:
                                            case 128:
                                            case 131:
                                            case 132:
                                            case 149:
                                            case 151:
                                            case 153:
                                            case 156:
                                            case 164:
                                            case 165:
                                            case 178:
                                            case 188:
                                            case 189:
                                            case 190:
                                            case 191:
                                            case 192:
                                            case 193:
                                            case 194:
                                            case 204:
                                            case 207:
                                            case 218:
                                            case 219:
                                            case 220:
                                            case 221:
                                            case 222:
                                            case 223:
                                            case 224:
                                            case 225:
                                            case 226:
                                            case 227:
                                            case 228:
                                            case 229:
                                            case 230:
                                            case 231:
                                            case 232:
                                            case 233:
                                            case 234:
                                            case 236: {
                                                alt229 = 1;
                                            }
                                                break;
                                            // FOR is taken as the start of an expression only when
                                            // followed by CURRENT; otherwise it is left to be read
                                            // later as a FOR clause by the outer loop.
                                            case FOR: {
                                                int LA229_1 = input.LA(2);

                                                if ((LA229_1 == CURRENT)) {
                                                    alt229 = 1;
                                                }
                                            }
                                                break;
                                            // After token type 214 the second token decides; if it
                                            // is TOUTID, a third token from the listed set is also
                                            // required before the expression is parsed.
                                            case 214: {
                                                int LA229_2 = input.LA(2);

                                                if ((LA229_2 == CASE || (LA229_2 >= CHAINE && LA229_2 <= CHECK) || LA229_2 == 52 || LA229_2 == 113 || LA229_2 == 153 || LA229_2 == 160 || LA229_2 == 184 || LA229_2 == VALUES)) {
                                                    alt229 = 1;
                                                } else if ((LA229_2 == TOUTID)) {
                                                    int LA229_3 = input.LA(3);

                                                    if (((LA229_3 >= 9 && LA229_3 <= AS) || LA229_3 == 12 || LA229_3 == 21 || (LA229_3 >= CHAINE && LA229_3 <= CHECK) || LA229_3 == 32 || LA229_3 == 35 || (LA229_3 >= DATE && LA229_3 <= DECODE) || LA229_3 == 45 || LA229_3 == 50 || LA229_3 == 52 || LA229_3 == 63 || LA229_3 == 65 || LA229_3 == 103 || (LA229_3 >= LPAREN && LA229_3 <= LSQUARE) || LA229_3 == 121 || LA229_3 == 124 || LA229_3 == 132 || LA229_3 == 156 || (LA229_3 >= TIME && LA229_3 <= TRIM) || LA229_3 == 178 || LA229_3 == 204 || LA229_3 == 207 || LA229_3 == 214 || LA229_3 == YES)) {
                                                        alt229 = 1;
                                                    }
                                                }
                                            }
                                                break;
                                        }

                                    } finally {
                                    }

                                    switch (alt229) {
                                        case 1:

                                            PushFollow(Follow._exp_in_delete5781);
                                            t4 = exp();
                                            PopFollow();

                                            if (state.failed) { return res; }
                                            // Each grouping expression is added as its own entry
                                            // and tagged with the GROUP BY location type.
                                            if (state.backtracking == 0) {
                                                res.ColumnLinks.Add(t4.expLinks);
                                                SetLinkLocationType(t4.expLinks, VELinkLocationType.SQL_GroupBy);

                                            }
                                            // Further expressions separated by commas. A comma
                                            // continues the list only if the tokens after it could
                                            // start an expression, checked with up to four tokens
                                            // of lookahead using the same tests as the first
                                            // expression; otherwise the comma is left for the
                                            // trailing-comma step.
                                            while (true) {
                                                int alt230 = 2;
                                                try {
                                                    int LA230_0 = input.LA(1);

                                                    if ((LA230_0 == COMMA)) {
                                                        switch (input.LA(2)) {
                                                            case 214: {
                                                                int LA230_1 = input.LA(3);

                                                                if ((LA230_1 == TOUTID)) {
                                                                    int LA230_2 = input.LA(4);

                                                                    if (((LA230_2 >= 9 && LA230_2 <= AS) || LA230_2 == 12 || LA230_2 == 21 || (LA230_2 >= CHAINE && LA230_2 <= CHECK) || LA230_2 == 32 || LA230_2 == 35 || (LA230_2 >= DATE && LA230_2 <= DECODE) || LA230_2 == 45 || LA230_2 == 50 || LA230_2 == 52 || LA230_2 == 63 || LA230_2 == 65 || LA230_2 == 103 || (LA230_2 >= LPAREN && LA230_2 <= LSQUARE) || LA230_2 == 121 || LA230_2 == 124 || LA230_2 == 132 || LA230_2 == 156 || (LA230_2 >= TIME && LA230_2 <= TRIM) || LA230_2 == 178 || LA230_2 == 204 || LA230_2 == 207 || LA230_2 == 214 || LA230_2 == YES)) {
                                                                        alt230 = 1;
                                                                    }
                                                                } else if ((LA230_1 == CASE || (LA230_1 >= CHAINE && LA230_1 <= CHECK) || LA230_1 == 52 || LA230_1 == 113 || LA230_1 == 153 || LA230_1 == 160 || LA230_1 == 184 || LA230_1 == VALUES)) {
                                                                    alt230 = 1;
                                                                }
                                                            }
                                                                break;
                                                            case FOR: {
                                                                int LA230_3 = input.LA(3);

                                                                if ((LA230_3 == CURRENT)) {
                                                                    alt230 = 1;
                                                                }
                                                            }
                                                                break;
                                                            case 5:
                                                            case 9:
                                                            case 12:
                                                            case 21:
                                                            case 22:
                                                            case 23:
                                                            case 24:
                                                            case 27:
                                                            case 32:
                                                            case 34:
                                                            case 35:
                                                            case 36:
                                                            case 39:
                                                            case 40:
                                                            case 42:
                                                            case 43:
                                                            case 45:
                                                            case 47:
                                                            case 48:
                                                            case 52:
                                                            case 63:
                                                            case 64:
                                                            case 65:
                                                            case 70:
                                                            case 87:
                                                            case 103:
                                                            case 107:
                                                            case 108:
                                                            case 112:
                                                            case 113:
                                                            case 116:
                                                            case 118:
                                                            case 121:
                                                            case 124:
                                                            case 125:
                                                            case 127:
                                                            case 128:
                                                            case 131:
                                                            case 132:
                                                            case 149:
                                                            case 151:
                                                            case 153:
                                                            case 156:
                                                            case 164:
                                                            case 165:
                                                            case 178:
                                                            case 188:
                                                            case 189:
                                                            case 190:
                                                            case 191:
                                                            case 192:
                                                            case 193:
                                                            case 194:
                                                            case 204:
                                                            case 207:
                                                            case 218:
                                                            case 219:
                                                            case 220:
                                                            case 221:
                                                            case 222:
                                                            case 223:
                                                            case 224:
                                                            case 225:
                                                            case 226:
                                                            case 227:
                                                            case 228:
                                                            case 229:
                                                            case 230:
                                                            case 231:
                                                            case 232:
                                                            case 233:
                                                            case 234:
                                                            case 236: {
                                                                alt230 = 1;
                                                            }
                                                                break;
                                                        }

                                                    }
                                                } finally {
                                                }

                                                if (alt230 != 1) {
                                                    break;
                                                }

                                                // The comma is consumed only after the lookahead
                                                // above has shown that an expression follows it.
                                                Match(input, COMMA, Follow._COMMA_in_delete5797);
                                                if (state.failed) { return res; }
                                                PushFollow(Follow._exp_in_delete5808);
                                                t5 = exp();
                                                PopFollow();

                                                if (state.failed) { return res; }
                                                if (state.backtracking == 0) {
                                                    // Each further expression is added as a separate
                                                    // entry, in the order they appear.
                                                    res.ColumnLinks.Add(t5.expLinks);
                                                    SetLinkLocationType(t5.expLinks, VELinkLocationType.SQL_GroupBy);

                                                }
                                            }

                                            break;

                                    }

                                    // One optional trailing comma after the group list. For GROUP
                                    // BY a, b, with a token after the comma that cannot start an
                                    // expression, a and b are added and then the comma is consumed
                                    // here.
                                    int alt231 = 2;
                                    try {
                                        int LA231_0 = input.LA(1);

                                        if ((LA231_0 == COMMA)) {
                                            alt231 = 1;
                                        }
                                    } finally {
                                    }

                                    switch (alt231) {
                                        case 1:

                                            Match(input, COMMA, Follow._COMMA_in_delete5834);
                                            if (state.failed) { return res; }

                                            break;
                                    }

                                    break;
                                case 3:

                                    // HAVING and one mandatory expression, tagged with the HAVING
                                    // location type.
                                    Match(input, HAVING, Follow._HAVING_in_delete5842);
                                    if (state.failed) { return res; }
                                    PushFollow(Follow._exp_in_delete5846);
                                    t6 = exp();
                                    PopFollow();

                                    if (state.failed) { return res; }
                                    if (state.backtracking == 0) {
                                        res.ColumnLinks.Add(t6.expLinks);
                                        SetLinkLocationType(t6.expLinks, VELinkLocationType.SQL_Having);

                                    }

                                    break;
                                case 4:

                                    // No keyword is matched here before calling order, so the
                                    // order rule itself must consume the token that selected this
                                    // case.
                                    PushFollow(Follow._order_in_delete5862);
                                    t7 = order();
                                    PopFollow();

                                    if (state.failed) { return res; }
                                    if (state.backtracking == 0) {
                                        // order returns a list, so its entries are appended one by
                                        // one, unlike the single-entry Add used for exp results.
                                        res.ColumnLinks.AddRange(t7);
                                        SetLinkLocationType(t7, VELinkLocationType.SQL_OrderBy);

                                    }

                                    break;
                                case 5:

                                    // FOR followed by exactly one of BROWSE, READ ONLY or UPDATE;
                                    // UPDATE may add an OF list and NOWAIT.
                                    Match(input, FOR, Follow._FOR_in_delete5875);
                                    if (state.failed) { return res; }
                                    int alt233 = 3;
                                    try {
                                        switch (input.LA(1)) {
                                            case BROWSE: {
                                                alt233 = 1;
                                            }
                                                break;
                                            case READ: {
                                                alt233 = 2;
                                            }
                                                break;
                                            case UPDATE: {
                                                alt233 = 3;
                                            }
                                                break;
                                            default:
                                                // Any other token after FOR fails while backtracking
                                                // or throws NoViableAltException.
                                                if (state.backtracking > 0) { state.failed = true; return res; }
                                                NoViableAltException nvae_d233s0 =
                                                    new NoViableAltException("", XMLPARSE, 0, input);

                                                throw nvae_d233s0;
                                        }

                                    } finally {
                                    }

                                    switch (alt233) {
                                        case 1:

                                            Match(input, BROWSE, Follow._BROWSE_in_delete5879);
                                            if (state.failed) { return res; }

                                            break;
                                        case 2:

                                            // READ must be followed by ONLY; a lone READ fails at
                                            // the second Match.
                                            Match(input, READ, Follow._READ_in_delete5883);
                                            if (state.failed) { return res; }
                                            Match(input, ONLY, Follow._ONLY_in_delete5885);
                                            if (state.failed) { return res; }

                                            break;
                                        case 3:

                                            Match(input, UPDATE, Follow._UPDATE_in_delete5889);
                                            if (state.failed) { return res; }
                                            int alt232 = 2;
                                            try {
                                                int LA232_0 = input.LA(1);

                                                // OF is optional; FOR UPDATE alone is accepted and
                                                // records no links.
                                                if ((LA232_0 == OF)) {
                                                    alt232 = 1;
                                                }
                                            } finally {
                                            }

                                            switch (alt232) {
                                                case 1:

                                                    Match(input, OF, Follow._OF_in_delete5899);
                                                    if (state.failed) { return res; }
                                                    PushFollow(Follow._exp_in_delete5904);
                                                    t8 = exp();
                                                    PopFollow();

                                                    if (state.failed) { return res; }
                                                    if (state.backtracking == 0) {
                                                        // The OF expressions are recorded as column links
                                                        // with the WHERE location type.
                                                        res.ColumnLinks.Add(t8.expLinks);
                                                        SetLinkLocationType(t8.expLinks, VELinkLocationType.SQL_Where);

                                                    }
                                                    // More OF expressions after commas, using the same
                                                    // four-token lookahead as the group list so that a
                                                    // comma not followed by an expression is left for
                                                    // the trailing-comma step.
                                                    while (true) {
                                                        int alt237 = 2;
                                                        try {
                                                            int LA237_0 = input.LA(1);

                                                            if ((LA237_0 == COMMA)) {
                                                                switch (input.LA(2)) {
                                                                    case 214: {
                                                                        int LA237_1 = input.LA(3);

                                                                        if ((LA237_1 == TOUTID)) {
                                                                            int LA237_2 = input.LA(4);

                                                                            if (((LA237_2 >= 9 && LA237_2 <= AS) || LA237_2 == 12 || LA237_2 == 21 || (LA237_2 >= CHAINE && LA237_2 <= CHECK) || LA237_2 == 32 || LA237_2 == 35 || (LA237_2 >= DATE && LA237_2 <= DECODE) || LA237_2 == 45 || LA237_2 == 50 || LA237_2 == 52 || LA237_2 == 63 || LA237_2 == 65 || LA237_2 == 103 || (LA237_2 >= LPAREN && LA237_2 <= LSQUARE) || LA237_2 == 121 || LA237_2 == 124 || LA237_2 == 132 || LA237_2 == 156 || (LA237_2 >= TIME && LA237_2 <= TRIM) || LA237_2 == 178 || LA237_2 == 204 || LA237_2 == 207 || LA237_2 == 214 || LA237_2 == YES)) {
                                                                                alt237 = 1;
                                                                            }
                                                                        } else if ((LA237_1 == CASE || (LA237_1 >= CHAINE && LA237_1 <= CHECK) || LA237_1 == 52 || LA237_1 == 113 || LA237_1 == 153 || LA237_1 == 160 || LA237_1 == 184 || LA237_1 == VALUES)) {
                                                                            alt237 = 1;
                                                                        }
                                                                    }
                                                                        break;
                                                                    case FOR: {
                                                                        int LA237_3 = input.LA(3);

                                                                        if ((LA237_3 == CURRENT)) {
                                                                            alt237 = 1;
                                                                        }
                                                                    }
                                                                        break;
                                                                    case 5:
                                                                    case 9:
                                                                    case 12:
                                                                    case 21:
                                                                    case 22:
                                                                    case 23:
                                                                    case 24:
                                                                    case 27:
                                                                    case 32:
                                                                    case 34:
                                                                    case 35:
                                                                    case 36:
                                                                    case 39:
                                                                    case 40:
                                                                    case 42:
                                                                    case 43:
                                                                    case 45:
                                                                    case 47:
                                                                    case 48:
                                                                    case 52:
                                                                    case 63:
                                                                    case 64:
                                                                    case 65:
                                                                    case 70:
                                                                    case 87:
                                                                    case 103:
                                                                    case 107:
                                                                    case 108:
                                                                    case 112:
                                                                    case 113:
                                                                    case 116:
                                                                    case 118:
                                                                    case 121:
                                                                    case 124:
                                                                    case 125:
                                                                    case 127:
                                                                    case 128:
                                                                    case 131:
                                                                    case 132:
                                                                    case 149:
                                                                    case 151:
                                                                    case 153:
                                                                    case 156:
                                                                    case 164:
                                                                    case 165:
                                                                    case 178:
                                                                    case 188:
                                                                    case 189:
                                                                    case 190:
                                                                    case 191:
                                                                    case 192:
                                                                    case 193:
                                                                    case 194:
                                                                    case 204:
                                                                    case 207:
                                                                    case 218:
                                                                    case 219:
                                                                    case 220:
                                                                    case 221:
                                                                    case 222:
                                                                    case 223:
                                                                    case 224:
                                                                    case 225:
                                                                    case 226:
                                                                    case 227:
                                                                    case 228:
                                                                    case 229:
                                                                    case 230:
                                                                    case 231:
                                                                    case 232:
                                                                    case 233:
                                                                    case 234:
                                                                    case 236: {
                                                                        alt237 = 1;
                                                                    }
                                                                        break;
                                                                }

                                                            }
                                                        } finally {
                                                        }

                                                        if (alt237 != 1) {
                                                            break;
                                                        }

                                                        Match(input, COMMA, Follow._COMMA_in_delete5922);
                                                        if (state.failed) { return res; }
                                                        PushFollow(Follow._exp_in_delete5926);
                                                        t9 = exp();
                                                        PopFollow();

                                                        if (state.failed) { return res; }
                                                        if (state.backtracking == 0) {
                                                            res.ColumnLinks.Add(t9.expLinks);
                                                            SetLinkLocationType(t9.expLinks, VELinkLocationType.SQL_Where);
                                                        }
                                                    }


                                                    // One optional trailing comma after the OF list,
                                                    // consumed without adding any link.
                                                    int alt238 = 2;
                                                    try {
                                                        int LA238_0 = input.LA(1);

                                                        if ((LA238_0 == COMMA)) {
                                                            alt238 = 1;
                                                        }
                                                    } finally {
                                                    }

                                                    switch (alt238) {
                                                        case 1:

                                                            Match(input, COMMA, Follow._COMMA_in_delete5946);
                                                            if (state.failed) { return res; }

                                                            break;
                                                    }


                                                    break;

                                            }

                                            // NOWAIT is checked only after FOR UPDATE, with or
                                            // without OF; it is not accepted after BROWSE or READ
                                            // ONLY.
                                            int alt239 = 2;
                                            try {
                                                int LA239_0 = input.LA(1);

                                                if ((LA239_0 == NOWAIT)) {
                                                    alt239 = 1;
                                                }
                                            } finally {
                                            }

                                            switch (alt239) {
                                                case 1:

                                                    Match(input, NOWAIT, Follow._NOWAIT_in_delete5959);
                                                    if (state.failed) { return res; }

                                                    break;
                                            }


                                            break;

                                    }

                                    break;
                                case 6:

                                    // The result is added to ColumnLinks directly, without a
                                    // location type, and this call is not wrapped in PushFollow
                                    // and PopFollow as the other sub-rule calls are.
                                    Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails start_with_exp_return3 = start_with_exp();
                                    if (state.failed) { return res; }

                                    if (state.backtracking == 0) {
                                        res.ColumnLinks.Add(start_with_exp_return3);
                                    }

                                    break;

                            }
                        }

                        // Leaves the WHERE case once the trailing-clause loop has ended.
                        break;

                }
            }
            catch (RecognitionException e) {
                // A recognition error outside backtracking is reported, and Recover then skips
                // tokens so parsing can continue. The method still returns res with whatever links
                // were recorded before the error.
                ReportError(e);
                Recover(input, e);
            } finally {
                // Runs on every exit after the try is entered, including early returns on
                // state.failed, so the rule exit always matches the rule entry.
                LeaveRule("delete", EQUAL);
            }

            // Returned also after error recovery, so callers cannot tell a recovered parse from a
            // clean one by the return value alone.
            return res;
        }

    }
}
