/*
 * Recognises the SQL Server paging clause (OFFSET n ROW|ROWS with an optional FETCH FIRST|NEXT m
 * ROW|ROWS ONLY) and the GROUP BY clause, returning the expression details gathered on the way in
 * each result's expList. offset_fetch and groupByClause are the rules that return results.
 * groupByClause chooses between a list of ROLLUP, CUBE or GROUPING SETS items, handled by
 * group_by_item and its helpers, and a plain expression list with an optional WITH CUBE or WITH
 * ROLLUP suffix. All rules share the parser's input stream and state. While state.backtracking is
 * above zero, a failure sets state.failed and returns so the speculating caller can try another
 * path; otherwise it throws a RecognitionException that the rule reports and recovers from itself.
 * Expression details are recorded only when backtracking is zero, so speculative passes never add
 * entries.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class TransactSQLParser : BaseParser {
        [Antlr.Runtime.GrammarRuleAttribute("offset_fetch")]
        private TransactSQLParser.offset_fetch_return offset_fetch() {
            EnterRule("offset_fetch", SERIALIZABLE);
            TransactSQLParser.offset_fetch_return retval = new TransactSQLParser.offset_fetch_return(this);
            // Start is taken before anything is consumed, so on success it is the token that
            // offset_key matched.
            retval.Start = input.LT(1);
            // Hold the sub-rule results whose expDetails are added to expList; they stay null if
            // parsing stops before the matching expression.
            TransactSQLParser.expression_return expressionOffset = null;
            TransactSQLParser.expression_return expressionFetch = null;

            // Created before any matching, so the returned list is never null, even when the rule
            // fails early or recovers from an error.
            retval.expList = new System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails>();

            try {
                // TransactSQL.g:625:2: ( offset_key expressionOffset ( row_key | rows_key ) ( ( fetch_key ( first_key | next_key ) expressionFetch ( row_key | rows_key ) only_key ) )? )
                // TransactSQL.g:625:5: offset_key expressionOffset ( row_key | rows_key ) ( ( fetch_key ( first_key | next_key ) expressionFetch ( row_key | rows_key ) only_key ) )?
                {
                    // PushFollow records which tokens may follow this sub-rule so Recover can
                    // resynchronise. Each PushFollow is paired with a PopFollow placed before the
                    // failed check, which keeps the follow stack balanced on early returns.
                    this.PushFollow(Follow._offset_key_in_offset_fetch20558);
                    this.offset_key();
                    this.PopFollow();

                    // During backtracking a sub-rule signals failure through state.failed instead
                    // of throwing; returning at once lets the speculating caller abandon this
                    // path.
                    if (this.state.failed)
                        return retval;

                    this.PushFollow(Follow._expression_in_offset_fetch20562);
                    expressionOffset = this.expression();

                    this.PopFollow();

                    if (this.state.failed)
                        return retval;

                    // Added only when not backtracking; otherwise a speculative pass over the same
                    // tokens would add the offset expression again before the real parse adds it.
                    if (this.state.backtracking == 0) {
                        retval.expList.Add(expressionOffset.expDetails);
                    }

                    // Chooses between ROW (1) and ROWS (2). Both are plain identifiers told apart
                    // only by their text, compared without regard to case, so row, ROW and Rows
                    // all qualify.
                    int alt476 = 2;
                    try {
                        {
                            int LA476_0 = this.input.LA(1);

                            // The outer test already limits the token to an identifier whose text
                            // is row or rows, so the inner tests pick between exactly those two.
                            if ((LA476_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rows")) || (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row"))))) {
                                int LA476_2 = this.input.LA(2);

                                if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row"))) {
                                    alt476 = 1;
                                }
                                else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rows"))) {
                                    alt476 = 2;
                                }
                                else {
                                    if (this.state.backtracking > 0) {
                                        this.state.failed = true;
                                        return retval;
                                    }
                                    Antlr.Runtime.NoViableAltException nvae_d476s2 = new Antlr.Runtime.NoViableAltException("", 869, 1, this.input);

                                    throw nvae_d476s2;
                                }
                            }
                            else {
                                // Any token other than row or rows after the offset expression is
                                // an error, because this choice has no empty alternative.
                                if (this.state.backtracking > 0) {
                                    this.state.failed = true;
                                    return retval;
                                }
                                Antlr.Runtime.NoViableAltException nvae_d476s0 = new Antlr.Runtime.NoViableAltException("", 869, 0, this.input);

                                throw nvae_d476s0;
                            }
                        }
                    }
                    finally {
                    }
                    switch (alt476) {
                    case 1:
                        // TransactSQL.g:627:5: row_key
                        {
                            this.PushFollow(Follow._row_key_in_offset_fetch20578);
                            this.row_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;
                        }
                        break;
                    case 2:
                        // TransactSQL.g:628:5: rows_key
                        {
                            this.PushFollow(Follow._rows_key_in_offset_fetch20582);
                            this.rows_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;
                        }
                        break;
                    }

                    // The FETCH part is optional, and alt477 stays 2 (skip) by default. It becomes
                    // 1 only when the next token is FETCH and the synpred476 fragment matches
                    // speculatively; otherwise a FETCH token is left unconsumed for whatever rule
                    // follows.
                    int alt477 = 2;
                    try {
                        {
                            int LA477_0 = this.input.LA(1);

                            if ((LA477_0 == FETCH)) {
                                int LA477_1 = this.input.LA(2);

                                if ((this.EvaluatePredicate(this.synpred476_TransactSQL_fragment))) {
                                    alt477 = 1;
                                }
                            }
                        }
                    }
                    finally {
                    }
                    switch (alt477) {
                    case 1:
                        // TransactSQL.g:630:4: ( fetch_key ( first_key | next_key ) expressionFetch ( row_key | rows_key ) only_key )
                        {
                            // From here on the FETCH branch is committed, so later mismatches are
                            // errors rather than a fallback to skipping.
                            this.PushFollow(Follow._fetch_key_in_offset_fetch20607);
                            this.fetch_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;

                            // FIRST is an identifier recognised by its text without regard to
                            // case, while NEXT has its own token type. Any other token after FETCH
                            // makes the rule fail, or throw NoViableAltException outside
                            // backtracking.
                            int alt475 = 2;
                            try {
                                {
                                    int LA475_0 = this.input.LA(1);

                                    if ((LA475_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "first"))) {
                                        alt475 = 1;
                                    }
                                    else if ((LA475_0 == NEXT)) {
                                        alt475 = 2;
                                    }
                                    else {
                                        if (this.state.backtracking > 0) {
                                            this.state.failed = true;
                                            return retval;
                                        }
                                        Antlr.Runtime.NoViableAltException nvae_d475s0 = new Antlr.Runtime.NoViableAltException("", 870, 0, this.input);

                                        throw nvae_d475s0;
                                    }
                                }
                            }
                            finally {
                            }
                            switch (alt475) {
                            case 1:
                                // TransactSQL.g:632:5: first_key
                                {
                                    this.PushFollow(Follow._first_key_in_offset_fetch20611);
                                    this.first_key();

                                    this.PopFollow();

                                    if (this.state.failed)
                                        return retval;
                                }
                                break;
                            case 2:
                                // TransactSQL.g:633:5: next_key
                                {
                                    this.PushFollow(Follow._next_key_in_offset_fetch20615);
                                    this.next_key();

                                    this.PopFollow();

                                    if (this.state.failed)
                                        return retval;
                                }
                                break;
                            }

                            // The row count after FIRST or NEXT is parsed as a full expression, so
                            // a variable or arithmetic expression is accepted as well as a
                            // literal.
                            this.PushFollow(Follow._expression_in_offset_fetch20621);
                            expressionFetch = this.expression();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;

                            // Added after the offset entry, so outside backtracking index 0 of
                            // expList is the offset expression and index 1, when present, is the
                            // fetch expression.
                            if (this.state.backtracking == 0) {
                                retval.expList.Add(expressionFetch.expDetails);
                            }

                            // Same ROW/ROWS choice as after OFFSET, applied to the fetch count;
                            // again there is no empty alternative.
                            int alt474 = 2;
                            try {
                                {
                                    int LA474_0 = this.input.LA(1);

                                    if ((LA474_0 == NonQuotedIdentifier) && (((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rows")) || (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row"))))) {
                                        int LA474_2 = this.input.LA(2);

                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "row"))) {
                                            alt474 = 1;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "rows"))) {
                                            alt474 = 2;
                                        }
                                        else {
                                            if (this.state.backtracking > 0) {
                                                this.state.failed = true;
                                                return retval;
                                            }
                                            Antlr.Runtime.NoViableAltException nvae_d474s2 = new Antlr.Runtime.NoViableAltException("", 871, 1, this.input);

                                            throw nvae_d474s2;
                                        }
                                    }
                                    else {
                                        if (this.state.backtracking > 0) {
                                            this.state.failed = true;
                                            return retval;
                                        }
                                        Antlr.Runtime.NoViableAltException nvae_d474s0 = new Antlr.Runtime.NoViableAltException("", 871, 0, this.input);

                                        throw nvae_d474s0;
                                    }
                                }
                            }
                            finally {
                            }
                            switch (alt474) {
                            case 1:
                                // TransactSQL.g:635:5: row_key
                                {
                                    this.PushFollow(Follow._row_key_in_offset_fetch20642);
                                    this.row_key();

                                    this.PopFollow();

                                    if (this.state.failed)
                                        return retval;
                                }
                                break;
                            case 2:
                                // TransactSQL.g:636:5: rows_key
                                {
                                    this.PushFollow(Follow._rows_key_in_offset_fetch20646);
                                    this.rows_key();

                                    this.PopFollow();

                                    if (this.state.failed)
                                        return retval;
                                }
                                break;
                            }

                            // ONLY closes the FETCH part and is required once FETCH has been
                            // taken.
                            this.PushFollow(Follow._only_key_in_offset_fetch20650);
                            this.only_key();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;
                        }
                        break;
                    }
                }

                // LT(-1) is the last token consumed: the one only_key matched when FETCH is
                // present, otherwise the ROW or ROWS word.
                retval.Stop = this.input.LT(-1);
            }
            catch (Antlr.Runtime.RecognitionException re) {
                // Outside backtracking the error is reported and Recover skips input until a token
                // in the follow set. The rule then returns normally with whatever expList holds so
                // far.
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                // Runs on every exit path, including the early returns on state.failed, so each
                // EnterRule is matched by a LeaveRule.
                LeaveRule("offset_fetch", SERIALIZABLE);
            }
            return retval;
        }

        /// <summary>
        /// Parses GROUP BY followed either by one or more ROLLUP, CUBE or GROUPING SETS items, or
        /// by a comma-separated expression list with an optional leading token type 5, optional
        /// DOTs and an optional WITH CUBE or WITH ROLLUP. Only the expression branch fills
        /// retval.expList; the item branch calls rules that return nothing, so it records nothing.
        /// For GROUP BY a, b WITH ROLLUP the list holds the details of a and b.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("groupByClause")]
        private TransactSQLParser.groupByClause_return groupByClause() {
            EnterRule("groupByClause", SESSION_USER);
            TransactSQLParser.groupByClause_return retval = new TransactSQLParser.groupByClause_return(this);
            retval.Start = input.LT(1);
            // expression107 holds the first expression of the plain branch. expression108 is
            // reused on every loop pass, so only its latest value survives.
            TransactSQLParser.expression_return expression107 = null;

            TransactSQLParser.expression_return expression108 = null;


            // Created up front so the returned list is empty rather than null when the item branch
            // is taken or parsing fails.
            retval.expList = new System.Collections.Generic.List<Talmerex.VisualExpert.ParserManagerV2.VETSqlExpressionDetails>();

            try {
                // TransactSQL.g:644:3: ( GROUP BY ( group_by_item ( ( COMMA group_by_item )* ) | ( ( ALL )? ( DOT )? expression ( ( COMMA ( DOT )? expression )* ) ( WITH ( CUBE | ROLLUP ) )? ) ) )
                // TransactSQL.g:644:5: GROUP BY ( group_by_item ( ( COMMA group_by_item )* ) | ( ( ALL )? ( DOT )? expression ( ( COMMA ( DOT )? expression )* ) ( WITH ( CUBE | ROLLUP ) )? ) )
                {
                    // GROUP and BY are matched as fixed tokens. In backtracking mode a mismatch
                    // sets state.failed instead of throwing, so each match is followed by a check.
                    this.Match(this.input, GROUP, Follow._GROUP_in_groupByClause20678);
                    if (this.state.failed)
                        return retval;

                    this.Match(this.input, BY, Follow._BY_in_groupByClause20680);
                    if (this.state.failed)
                        return retval;

                    // Decides between the item branch (1) and the plain expression branch (2) from
                    // the first token after BY. The three token types handled first can begin
                    // either branch, so the synpred477 fragment is tried speculatively, and the
                    // item branch is taken only if it matches. Any token not listed below is an
                    // error, so GROUP BY must be followed by something.
                    int alt482 = 2;
                    try {
                        switch (this.input.LA(1)) {
                        case 227: {
                                int LA482_1 = this.input.LA(2);

                                if ((this.EvaluatePredicate(this.synpred477_TransactSQL_fragment))) {
                                    alt482 = 1;
                                }
                                else {
                                    alt482 = 2;
                                }
                            }
                            break;
                        case 46: {
                                int LA482_1 = this.input.LA(2);

                                if ((this.EvaluatePredicate(this.synpred477_TransactSQL_fragment))) {
                                    alt482 = 1;
                                }
                                else {
                                    alt482 = 2;
                                }
                            }
                            break;
                        case 181: {
                                int LA482_1 = this.input.LA(2);

                                // For this token type the item branch also needs the text grouping
                                // followed by sets, compared without regard to case, before the
                                // speculative check is tried. A token of this type with any other
                                // text goes straight to the expression branch.
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "grouping")) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(2)), "sets")) && (this.EvaluatePredicate(this.synpred477_TransactSQL_fragment))) {
                                    alt482 = 1;
                                }
                                else {
                                    alt482 = 2;
                                }
                            }
                            break;
                        // These token types can only begin the expression branch, so no
                        // speculation is needed.
                        case 5: case 12: case 15: case 18: case 20: case 28: case 34: case 38: case 41: case 43:
                        case 48: case 49: case 51: case 63: case 68: case 75: case 76: case 77: case 80: case 81:
                        case 85: case 91: case 92: case 93: case 94: case 95: case 96: case 97: case 98: case 99:
                        case 100: case 101: case 102: case 103: case 104: case 105: case 106: case 107: case 108: case 109:
                        case 110: case 111: case 112: case 113: case 114: case 115: case 116: case 117: case 118: case 119:
                        case 120: case 121: case 122: case 123: case 125: case 130: case 133: case 135: case 136: case 146:
                        case 148: case 152: case 153: case 156: case 157: case 160: case 161: case 164: case 165: case 166:
                        case 167: case 172: case 174: case 178: case 180: case 194: case 196: case 200: case 206: case 209:
                        case 213: case 215: case 217: case 218: case 219: case 224: case 225: case 228: case 229: case 231:
                        case 237: case 238: case 244: case 247: case 251: case 252: case 253: case 255: case 256: case 268:
                        case 270: case 272: case 274: case 278: case 279: case 280: case 289: case 290: case 291:
                            alt482 = 2;
                            break;
                        default: {
                                if (this.state.backtracking > 0) {
                                    this.state.failed = true;
                                    return retval;
                                }
                                Antlr.Runtime.NoViableAltException nvae_d482s0 = new Antlr.Runtime.NoViableAltException("", 879, 0, this.input);

                                throw nvae_d482s0;
                            }
                        }
                    }
                    finally {
                    }
                    switch (alt482) {
                    case 1:
                        // TransactSQL.g:646:5: group_by_item ( ( COMMA group_by_item )* )
                        {
                            // Each item is parsed by group_by_item, which returns nothing, so this
                            // branch adds no expression details to expList.
                            this.PushFollow(Follow._group_by_item_in_groupByClause20700);
                            this.group_by_item();

                            this.PopFollow();

                            if (this.state.failed)
                                return retval;

                            // Another item is parsed only while a comma is followed by token type
                            // 46, 181 or ROLLUP. A comma followed by anything else ends the loop
                            // without being consumed, which leaves it for the enclosing rule.
                            while (true) {
                                int alt479 = 2;
                                int LA479_0 = this.input.LA(1);

                                if ((LA479_0 == COMMA)) {
                                    int LA479_2 = this.input.LA(2);

                                    if ((LA479_2 == 46 || LA479_2 == 181 || LA479_2 == ROLLUP)) {
                                        alt479 = 1;
                                    }

                                }

                                if (alt479 != 1)
                                    break;

                                // TransactSQL.g:646:7: COMMA group_by_item
                                {
                                    this.Match(this.input, COMMA, Follow._COMMA_in_groupByClause20703);
                                    if (this.state.failed)
                                        return retval;

                                    this.PushFollow(Follow._group_by_item_in_groupByClause20705);
                                    this.group_by_item();

                                    this.PopFollow();

                                    if (this.state.failed)
                                        return retval;
                                }
                            }
                        }
                        break;
                    // Plain expression list: optional token type 5, optional DOT, the first
                    // expression, further COMMA [DOT] expression pairs, then an optional WITH CUBE
                    // or WITH ROLLUP.
                    case 2:
                        // TransactSQL.g:654:5: ( ( ALL )? ( DOT )? expression ( ( COMMA ( DOT )? expression )* ) ( WITH ( CUBE | ROLLUP ) )? )
                        {
                            // TransactSQL.g:655:6: ( ALL )? ( DOT )? expression ( ( COMMA ( DOT )? expression )* ) ( WITH ( CUBE | ROLLUP ) )?
                            {
                                // alt480 stays 2 (skip) unless the next token has type 5, which is
                                // then consumed before the first expression.
                                int alt480 = 2;
                                try {
                                    int LA480_0 = this.input.LA(1);

                                    if ((LA480_0 == 5)) {
                                        alt480 = 1;
                                    }
                                }
                                finally {
                                }
                                switch (alt480) {
                                case 1:
                                    // TransactSQL.g:655:8: ALL
                                    {
                                        this.Match(this.input, 5, Follow._ALL_in_groupByClause20717);
                                        if (this.state.failed)
                                            return retval;
                                    }
                                    break;
                                }

                                // A single leading DOT is consumed here, before expression() runs
                                // on the tokens that follow it.
                                int alt481 = 2;
                                try {
                                    int LA481_0 = this.input.LA(1);

                                    if ((LA481_0 == DOT)) {
                                        alt481 = 1;
                                    }
                                }
                                finally {
                                }
                                switch (alt481) {
                                case 1:
                                    // TransactSQL.g:656:8: DOT
                                    {
                                        this.Match(this.input, DOT, Follow._DOT_in_groupByClause20722);
                                        if (this.state.failed)
                                            return retval;
                                    }
                                    break;
                                }

                                this.PushFollow(Follow._expression_in_groupByClause20728);
                                expression107 = this.expression();

                                this.PopFollow();

                                if (this.state.failed)
                                    return retval;

                                // Recorded only outside backtracking, so a speculative pass
                                // through this clause adds nothing.
                                if (this.state.backtracking == 0) {
                                    retval.expList.Add(expression107.expDetails);
                                }

                                // Another expression is parsed only when a comma is followed by a
                                // token type in the set tested below. A comma followed by any
                                // other token ends the list unconsumed. For GROUP BY a, b, c the
                                // list gets three entries in source order.
                                while (true) {
                                    int alt485 = 2;
                                    int LA485_0 = this.input.LA(1);

                                    if ((LA485_0 == COMMA)) {
                                        int LA485_2 = this.input.LA(2);

                                        if ((LA485_2 == 12 || LA485_2 == 15 || LA485_2 == 18 || LA485_2 == 20 || LA485_2 == 28 || LA485_2 == 34 || LA485_2 == 38 || LA485_2 == 41 || LA485_2 == 43 || LA485_2 == 46
                                            || (LA485_2 >= CURRENT_TIMESTAMP && LA485_2 <= CURRENT_USER)
                                            || LA485_2 == 51 || LA485_2 == 63 || LA485_2 == 68
                                            || (LA485_2 >= EXISTS && LA485_2 <= EXPLICIT)
                                            || (LA485_2 >= FAST && LA485_2 <= FASTFIRSTROW)
                                            || LA485_2 == FORCE
                                            || (LA485_2 >= F_CONNECTIONS && LA485_2 <= F_VERSION)
                                            || LA485_2 == 125 || LA485_2 == 130 || LA485_2 == 133
                                            || (LA485_2 >= IDENTITY && LA485_2 <= IDENTITYCOL)
                                            || LA485_2 == 146 || LA485_2 == 148
                                            || (LA485_2 >= KEEP && LA485_2 <= KEEPFIXED)
                                            || (LA485_2 >= LCURLY && LA485_2 <= LEFT)
                                            || (LA485_2 >= LOOP && LA485_2 <= LPAREN)
                                            || (LA485_2 >= MATCHED && LA485_2 <= MINUS)
                                            || LA485_2 == 172 || LA485_2 == 174 || LA485_2 == 178
                                            || (LA485_2 >= NULL && LA485_2 <= NonQuotedIdentifier)
                                            || LA485_2 == 194 || LA485_2 == 196 || LA485_2 == 200 || LA485_2 == 206 || LA485_2 == 209 || LA485_2 == 213 || LA485_2 == 215
                                            || (LA485_2 >= REFERENCES && LA485_2 <= REPEATABLEREAD)
                                            || (LA485_2 >= RIGHT && LA485_2 <= ROBUST)
                                            || (LA485_2 >= ROLLUP && LA485_2 <= ROWLOCK)
                                            || LA485_2 == Real
                                            || (LA485_2 >= SERIALIZABLE && LA485_2 <= SESSION_USER)
                                            || LA485_2 == 244 || LA485_2 == 247
                                            || (LA485_2 >= TABLOCK && LA485_2 <= TARGET)
                                            || (LA485_2 >= TIES && LA485_2 <= TILDE)
                                            || LA485_2 == 268 || LA485_2 == 270 || LA485_2 == 272 || LA485_2 == 274
                                            || (LA485_2 >= VIEW && LA485_2 <= Variable)
                                            || (LA485_2 >= XLOCK && LA485_2 <= XMLDATA))) {
                                            alt485 = 1;
                                        }

                                    }

                                    if (alt485 != 1)
                                        break;

                                    // TransactSQL.g:657:9: COMMA ( DOT )? expression
                                    {
                                        this.Match(this.input, COMMA, Follow._COMMA_in_groupByClause20748);
                                        if (this.state.failed)
                                            return retval;

                                        // Each later expression may also be preceded by one DOT,
                                        // consumed here before the expression.
                                        int alt483 = 2;
                                        try {
                                            int LA483_0 = this.input.LA(1);

                                            if ((LA483_0 == DOT)) {
                                                alt483 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt483) {
                                        case 1:
                                            // TransactSQL.g:658:11: DOT
                                            {
                                                this.Match(this.input, DOT, Follow._DOT_in_groupByClause20751);
                                                if (this.state.failed)
                                                    return retval;
                                            }
                                            break;
                                        }

                                        this.PushFollow(Follow._expression_in_groupByClause20757);
                                        expression108 = this.expression();

                                        this.PopFollow();

                                        if (this.state.failed)
                                            return retval;

                                        // Appended after the earlier entries, so expList keeps the
                                        // grouping expressions in source order.
                                        if (this.state.backtracking == 0) {
                                            retval.expList.Add(expression108.expDetails);
                                        }
                                    }
                                }

                                // WITH is taken as the suffix only when it is followed by CUBE or
                                // ROLLUP, and then by either a token in the set below or LPAREN
                                // followed by LPAREN or SELECT. In every other case alt486 stays 2
                                // and WITH is left unconsumed for the enclosing rule.
                                int alt486 = 2;
                                try {
                                    int LA486_0 = this.input.LA(1);

                                    if ((LA486_0 == WITH)) {
                                        int LA486_2 = this.input.LA(2);

                                        if ((LA486_2 == CUBE || LA486_2 == ROLLUP)) {
                                            int LA486_4 = this.input.LA(3);

                                            // The third lookahead is checked against tokens that
                                            // may follow the clause, including -1 for end of
                                            // input. For example, GROUP BY a WITH ROLLUP at the
                                            // very end of the input has LA(3) of -1, so the suffix
                                            // is taken.
                                            if ((LA486_4 == -1 || LA486_4 == 6 || LA486_4 == AUTO || LA486_4 == BASE64 || LA486_4 == BINARY || LA486_4 == BULK
                                                || (LA486_4 >= COLUMNS && LA486_4 <= CONCAT)
                                                || (LA486_4 >= CONVERSATION && LA486_4 <= CREATE)
                                                || LA486_4 == 46 || LA486_4 == 54 || LA486_4 == 56 || LA486_4 == 58 || LA486_4 == 65
                                                || (LA486_4 >= ELEMENTS && LA486_4 <= END)
                                                || (LA486_4 >= EXCEPT && LA486_4 <= EXECUTE)
                                                || (LA486_4 >= EXPAND && LA486_4 <= EXPLICIT)
                                                || (LA486_4 >= FAST && LA486_4 <= FETCH)
                                                || (LA486_4 >= FOR && LA486_4 <= FORCE)
                                                || (LA486_4 >= GO && LA486_4 <= GOTO)
                                                || (LA486_4 >= HASH && LA486_4 <= HAVING)
                                                || (LA486_4 >= IDENTITY && LA486_4 <= IF)
                                                || (LA486_4 >= INSERT && LA486_4 <= INTERSECT)
                                                || LA486_4 == IO
                                                || (LA486_4 >= KEEP && LA486_4 <= KEEPFIXED)
                                                || LA486_4 == LOOP
                                                || (LA486_4 >= MATCHED && LA486_4 <= MERGE)
                                                || LA486_4 == 172 || LA486_4 == 174 || LA486_4 == 181
                                                || (LA486_4 >= OPEN && LA486_4 <= OPTION)
                                                || LA486_4 == 191 || LA486_4 == 194 || LA486_4 == 196 || LA486_4 == 202 || LA486_4 == 206
                                                || (LA486_4 >= RAISERROR && LA486_4 <= RAW)
                                                || (LA486_4 >= READPAST && LA486_4 <= REPEATABLEREAD)
                                                || LA486_4 == RETURN
                                                || (LA486_4 >= ROBUST && LA486_4 <= RPAREN)
                                                || LA486_4 == SAVE
                                                || (LA486_4 >= SELECT && LA486_4 <= SERIALIZABLE)
                                                || LA486_4 == 239 || LA486_4 == 244
                                                || (LA486_4 >= TABLOCK && LA486_4 <= TARGET)
                                                || LA486_4 == 255 || LA486_4 == 262 || LA486_4 == 266
                                                || (LA486_4 >= UPDATE && LA486_4 <= USER)
                                                || (LA486_4 >= VIEW && LA486_4 <= VIEWS)
                                                || (LA486_4 >= WHILE && LA486_4 <= WRITETEXT)
                                                || (LA486_4 >= XLOCK && LA486_4 <= XMLDATA))) {
                                                alt486 = 1;
                                            }
                                            else if ((LA486_4 == LPAREN)) {
                                                // After WITH CUBE or WITH ROLLUP, an opening
                                                // parenthesis qualifies only when the token after it
                                                // is another LPAREN or SELECT.
                                                int LA486_5 = this.input.LA(4);

                                                if ((LA486_5 == LPAREN || LA486_5 == SELECT)) {
                                                    alt486 = 1;
                                                }
                                            }
                                        }
                                    }
                                }
                                finally {
                                }
                                switch (alt486) {
                                case 1:
                                    // TransactSQL.g:661:5: WITH ( CUBE | ROLLUP )
                                    {
                                        // WITH is matched first, then CUBE or ROLLUP is consumed
                                        // as one set match. Which of the two appeared is not
                                        // recorded in expList.
                                        this.Match(this.input, WITH, Follow._WITH_in_groupByClause20786);
                                        if (this.state.failed)
                                            return retval;

                                        // A set of alternative tokens is matched in one step by
                                        // consuming directly and clearing errorRecovery and
                                        // failed. The lookahead above has already checked that one
                                        // of the two is next.
                                        if (this.input.LA(1) == CUBE || this.input.LA(1) == ROLLUP) {
                                            this.input.Consume();
                                            this.state.errorRecovery = false;
                                            this.state.failed = false;
                                        }
                                        else {
                                            if (this.state.backtracking > 0) {
                                                this.state.failed = true;
                                                return retval;
                                            }
                                            Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException(null, this.input);

                                            throw mse;
                                        }
                                    }
                                    break;
                                }
                            }

                        }
                        break;
                    }
                }

                // Stop is the last consumed token: the final expression's last token, CUBE or
                // ROLLUP when the suffix is present, or the end of the last item in the item
                // branch.
                retval.Stop = this.input.LT(-1);
            }
            catch (Antlr.Runtime.RecognitionException re) {
                // As in offset_fetch, errors outside backtracking are reported and recovered from
                // here, and retval is still returned.
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                LeaveRule("groupByClause", SESSION_USER);
            }
            return retval;
        }

        /// <summary>
        /// Parses one ROLLUP(...), CUBE(...) or GROUPING SETS item and returns nothing. ROLLUP and
        /// CUBE are each confirmed by their own speculative fragment (synpred478, synpred479)
        /// before being taken. An identifier with the text grouping, compared without regard to
        /// case, selects grouping_sets_spec with no speculative check, so any further checking of
        /// that form is left to grouping_sets_spec.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("group_by_item")]
        private void group_by_item() {
            EnterRule("group_by_item", SET);
            try {
                // TransactSQL.g:665:3: ( rollup_spec | cube_spec | grouping_sets_spec )
                int alt492 = 3;
                try {
                    int LA492_0 = this.input.LA(1);

                    // A ROLLUP or CUBE whose following tokens do not fit its fragment is not
                    // parsed here and falls through to the error branch.
                    if ((LA492_0 == ROLLUP) && (this.EvaluatePredicate(this.synpred478_TransactSQL_fragment))) {
                        alt492 = 1;
                    }
                    else if ((LA492_0 == CUBE) && (this.EvaluatePredicate(this.synpred479_TransactSQL_fragment))) {
                        alt492 = 2;
                    }
                    else if ((LA492_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "grouping"))) {
                        alt492 = 3;
                    }

                    else {
                        // Any other first token fails: during backtracking through state.failed,
                        // otherwise by throwing NoViableAltException, which the catch below
                        // reports and recovers from.
                        if (this.state.backtracking > 0) {
                            this.state.failed = true;
                            return;
                        }
                        Antlr.Runtime.NoViableAltException nvae_d492s0 = new Antlr.Runtime.NoViableAltException("", 880, 0, this.input);

                        throw nvae_d492s0;
                    }
                }
                finally {
                }
                // Only one of the three sub-rules runs, and each returns nothing, so this rule
                // leaves no record of which form it saw.
                switch (alt492) {
                case 1:
                    // TransactSQL.g:667:6: rollup_spec
                    {
                        this.PushFollow(Follow._rollup_spec_in_group_by_item20833);
                        this.rollup_spec();

                        this.PopFollow();

                        if (this.state.failed)
                            return;
                    }
                    break;
                case 2:
                    // TransactSQL.g:669:6: cube_spec
                    {
                        this.PushFollow(Follow._cube_spec_in_group_by_item20846);
                        this.cube_spec();

                        this.PopFollow();

                        if (this.state.failed)
                            return;
                    }
                    break;
                case 3:
                    // TransactSQL.g:670:5: grouping_sets_spec
                    {
                        this.PushFollow(Follow._grouping_sets_spec_in_group_by_item20854);
                        this.grouping_sets_spec();

                        this.PopFollow();

                        if (this.state.failed)
                            return;
                    }
                    break;
                }
            }
            catch (Antlr.Runtime.RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                LeaveRule("group_by_item", SET);
            }
        }

        /// <summary>
        /// Parses a single expression and discards its result, so nothing is recorded; errors are
        /// reported and recovered from locally, as in the other rules.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("simple_group_by_item")]
        private void simple_group_by_item() {
            EnterRule("simple_group_by_item", SHRINKDATABASE);
            try {
                // TransactSQL.g:674:4: ( expression )
                // TransactSQL.g:674:6: expression
                {
                    this.PushFollow(Follow._expression_in_simple_group_by_item20872);
                    this.expression();

                    this.PopFollow();

                    if (this.state.failed)
                        return;
                }
            }
            catch (Antlr.Runtime.RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                LeaveRule("simple_group_by_item", SHRINKDATABASE);
            }
        }

        /// <summary>
        /// Matches ROLLUP ( composite_element_list ) one token at a time. Each step stops at the
        /// first failure during backtracking; outside backtracking a thrown mismatch is reported
        /// and recovered from in the catch below. The elements are parsed, but nothing is returned,
        /// so the caller gets no expression details from them.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("rollup_spec")]
        private void rollup_spec() {
            EnterRule("rollup_spec", SHRINKFILE);
            try {
                // TransactSQL.g:678:5: ( ROLLUP LPAREN composite_element_list RPAREN )
                // TransactSQL.g:678:7: ROLLUP LPAREN composite_element_list RPAREN
                {
                    this.Match(this.input, ROLLUP, Follow._ROLLUP_in_rollup_spec20885);
                    if (this.state.failed)
                        return;

                    // The opening parenthesis is matched explicitly, and the element list inside
                    // is bounded by the RPAREN matched after it.
                    this.Match(this.input, LPAREN, Follow._LPAREN_in_rollup_spec20887);
                    if (this.state.failed)
                        return;

                    this.PushFollow(Follow._composite_element_list_in_rollup_spec20889);
                    this.composite_element_list();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // composite_element_list stops at the first token that is not a comma, and
                    // that token must be the closing parenthesis.
                    this.Match(this.input, RPAREN, Follow._RPAREN_in_rollup_spec20891);
                    if (this.state.failed)
                        return;
                }
            }
            catch (Antlr.Runtime.RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                LeaveRule("rollup_spec", SHRINKFILE);
            }
        }

        /// <summary>
        /// Same shape as rollup_spec with CUBE as the leading keyword; the element list is parsed
        /// and discarded in the same way.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("cube_spec")]
        private void cube_spec() {
            EnterRule("cube_spec", SLComment);
            try {
                // TransactSQL.g:682:3: ( CUBE LPAREN composite_element_list RPAREN )
                // TransactSQL.g:682:5: CUBE LPAREN composite_element_list RPAREN
                {
                    this.Match(this.input, CUBE, Follow._CUBE_in_cube_spec20904);
                    if (this.state.failed)
                        return;

                    this.Match(this.input, LPAREN, Follow._LPAREN_in_cube_spec20906);
                    if (this.state.failed)
                        return;

                    this.PushFollow(Follow._composite_element_list_in_cube_spec20908);
                    this.composite_element_list();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    this.Match(this.input, RPAREN, Follow._RPAREN_in_cube_spec20910);
                    if (this.state.failed)
                        return;
                }
            }
            catch (Antlr.Runtime.RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                LeaveRule("cube_spec", SLComment);
            }
        }

        /// <summary>
        /// Parses one composite_element followed by any number of COMMA composite_element pairs;
        /// for a, b, c the element rule is called three times. A comma is always consumed once
        /// seen, and another composite_element is then required, so the list cannot end on a comma.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("composite_element_list")]
        private void composite_element_list() {
            EnterRule("composite_element_list", SOME);
            try {
                // TransactSQL.g:687:5: ( composite_element ( COMMA composite_element )* )
                // TransactSQL.g:687:7: composite_element ( COMMA composite_element )*
                {
                    this.PushFollow(Follow._composite_element_in_composite_element_list20923);
                    this.composite_element();

                    this.PopFollow();

                    if (this.state.failed)
                        return;

                    // Unlike the comma loops in groupByClause, this loop looks only at the next
                    // token and never past the comma.
                    while (true) {
                        int alt493 = 2;
                        try {
                            int LA493_0 = this.input.LA(1);

                            if ((LA493_0 == COMMA)) {
                                alt493 = 1;
                            }

                        }
                        finally {
                        }

                        // Any non-comma token ends the list without being consumed; in rollup_spec
                        // and cube_spec that token is expected to be RPAREN.
                        if (alt493 != 1)
                            break;

                        // TransactSQL.g:687:8: COMMA composite_element
                        {
                            this.Match(this.input, COMMA, Follow._COMMA_in_composite_element_list20926);
                            if (this.state.failed)
                                return;

                            this.PushFollow(Follow._composite_element_in_composite_element_list20928);
                            this.composite_element();

                            this.PopFollow();

                            if (this.state.failed)
                                return;
                        }
                    }
                }

            }
            catch (Antlr.Runtime.RecognitionException re) {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally {
                // Runs on every exit, including the early returns on state.failed, matching the
                // EnterRule call above.
                LeaveRule("composite_element_list", SOME);
            }
        }
    }
}
