/*
 * Recognises the smallest pieces of SQL expressions: single name parts, CHAINE values, interval
 * literals, bracketed lists, dotted multi-part names and a few conversion keywords. It also
 * records the database objects they refer to. idKEY is the core rule: it picks one alternative
 * from up to three tokens of lookahead and matches it. It can then parse a bracketed suffix
 * through squared_expression into the same ExpressionDetails, and last it attaches its own link.
 * idSPEC and idSPEC_with_odbc_functions chain idKEY calls across dots, and idKEY_with_keywords
 * widens idKEY with a few extra keywords. All rules share the ANTLR parser state: while
 * state.backtracking is above zero, no links are built, and a mismatch sets state.failed instead
 * of throwing, so every match or rule call is followed by a failed check.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class GenericSQLParser {
        // $ANTLR start "idKEY"
        [Antlr.Runtime.GrammarRuleAttribute("idKEY")]
        private idKEY_return idKEY() {
            EnterRule("idKEY", I);
            idKEY_return retval = new idKEY_return(this);
            // Start is the first lookahead token before anything is consumed; Stop is only
            // assigned after all matching succeeds, so it stays unset when an error is caught
            // earlier.
            retval.Start = input.LT(1);

            Antlr.Runtime.IToken CHAINE39 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> sqlID38 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);

            // A new ExpressionDetails per call keeps links from separate name parts apart;
            // squared_expression later adds its links into this same object rather than returning
            // its own.
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails();
            // Stays null for the interval, ROW and MUL alternatives and whenever backtracking is
            // active, so SetExpressionTypeLink may receive null.
            Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink link = null;


            // Alternatives are numbered as follows: 1 is a lone CHAINE token, 2 an interval
            // literal, 3 a name parsed by sqlID, 4 the ROW token and 5 the MUL token.
            int alt391 = 5;
            try {
                try {
                    switch (((Antlr.Runtime.IIntStream)input).LA(1)) {
                    case CHAINE:
                        alt391 = 1;
                        break;
                    // A TOUTID first token is ambiguous, so a second token is needed: a CHAINE
                    // after it means an interval literal or a name, and any other token must be
                    // one allowed to follow a name.
                    case TOUTID: {
                            int LA391_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

                            if ((LA391_2 == CHAINE)) {
                                int LA391_12 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                // Only the text of the first token decides, compared
                                // case-insensitively: for INTERVAL '5' DAY the word matches and
                                // alternative 2 wins, while any other TOUTID word followed by a
                                // CHAINE token is parsed as a name through sqlID.
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval"))) {
                                    alt391 = 2;
                                }
                                else {
                                    alt391 = 3;
                                }
                            }
                            else if ((LA391_2 == Antlr.Runtime.TokenTypes.EndOfFile || (LA391_2 >= 5 && LA391_2 <= 7) || (LA391_2 >= 9 && LA391_2 <= AT) || LA391_2 == 15 || LA391_2 == 17 || (LA391_2 >= CARET && LA391_2 <= CAST) || (LA391_2 >= CHECK && LA391_2 <= COMMA) || LA391_2 == COMMIT || (LA391_2 >= CONCAT && LA391_2 <= CONVERT) || (LA391_2 >= CROSS && LA391_2 <= CURSOR) || (LA391_2 >= DATE && LA391_2 <= DECODE) || LA391_2 == DESC || (LA391_2 >= DISTINCT && LA391_2 <= DOT) || LA391_2 == 52 || LA391_2 == 54 || (LA391_2 >= END && LA391_2 <= ESCAPE) || (LA391_2 >= EXCEPT && LA391_2 <= EXTRACT) || (LA391_2 >= FALSE && LA391_2 <= FIRST) || (LA391_2 >= FOR && LA391_2 <= FULL) || (LA391_2 >= GREATER && LA391_2 <= GROUP) || LA391_2 == 81 || LA391_2 == IF || (LA391_2 >= IN && LA391_2 <= IS) || LA391_2 == 98 || LA391_2 == 103 || LA391_2 == 105 || (LA391_2 >= LCURLY && LA391_2 <= LIKE) || (LA391_2 >= LPAREN && LA391_2 <= LSQUARE) || (LA391_2 >= MINUS && LA391_2 <= MULEQUAL) || (LA391_2 >= NAME && LA391_2 <= NATURAL) || (LA391_2 >= NO && LA391_2 <= NOCYCLE) || (LA391_2 >= NOMBRE && LA391_2 <= NULLS) || (LA391_2 >= OFFSET && LA391_2 <= OUTER) || (LA391_2 >= PASSING && LA391_2 <= PIPE) || LA391_2 == 149 || LA391_2 == 151 || LA391_2 == 153 || (LA391_2 >= RCURLY && LA391_2 <= READ) || (LA391_2 >= RETURNING && LA391_2 <= ROW) || (LA391_2 >= RPAREN && LA391_2 <= RSQUARE) || (LA391_2 >= SELECT && LA391_2 <= SEMI) || LA391_2 == 174 || LA391_2 == 178 || LA391_2 == TABLE || (LA391_2 >= THEN && LA391_2 <= TRY_CAST) || (LA391_2 >= UNION && LA391_2 <= UNIQUE) || (LA391_2 >= USER && LA391_2 <= USING) || (LA391_2 >= VALUE && LA391_2 <= VALUES) || (LA391_2 >= WELLFORMED && LA391_2 <= WITH) || (LA391_2 >= XMLAGG && LA391_2 <= XMLTRANSFORM) || LA391_2 == YES)) {
                                alt391 = 3;
                            }
                            else {
                                // Under backtracking a mismatch only sets state.failed and
                                // returns, so a surrounding predicate can reject this path cheaply
                                // instead of catching an exception.
                                if (state.backtracking > 0) { state.failed = true; return retval; }
                                Antlr.Runtime.NoViableAltException nvae391_2 =
                                    new Antlr.Runtime.NoViableAltException("", 391, 2, (Antlr.Runtime.IIntStream)input);

                                throw nvae391_2;
                            }
                        }
                        break;
                    // Each of these keyword tokens may also be used as a name and is always parsed
                    // through sqlID, like a plain TOUTID.
                    case 9:
                    case AT:
                    case CASE:
                    case CHECK:
                    case CONCAT:
                    case 35:
                    case DATE:
                    case DECODE:
                    case DESC:
                    case 52:
                    case 63:
                    case EXTRACT:
                    case 103:
                    case LEFT:
                    case NAME:
                    case NO:
                    case NULLS:
                    case READ:
                    case RIGHT:
                    case 178:
                    case TIME:
                    case 189:
                    case 190:
                    case TRIM:
                    case USER:
                    case VALUE:
                    case YES: {
                            alt391 = 3;
                        }
                        break;
                    case ROW: {
                            alt391 = 4;
                        }
                        break;
                    case MUL: {
                            alt391 = 5;
                        }
                        break;
                    // No other first token can start a name part; outside backtracking this raises
                    // a NoViableAltException, which the catch below reports and recovers from.
                    default: {
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            Antlr.Runtime.NoViableAltException nvae391_0 =
                                new Antlr.Runtime.NoViableAltException("", 391, 0, (Antlr.Runtime.IIntStream)input);

                            throw nvae391_0;
                        }
                    }

                    switch (alt391) {
                    case 1: {
                            // Match consumes the token and returns it; on a mismatch it either
                            // throws or, under backtracking, sets state.failed, which is why every
                            // match is followed by a failed check.
                            CHAINE39 = (Antlr.Runtime.IToken)Match(input, CHAINE, Follow._CHAINE_in_idKEY11766);
                            if (state.failed) return retval;
                            // Links are only built on a real parse, never during a speculative
                            // one, so the same input is not recorded twice.
                            if (state.backtracking == 0)
                                link = CreateDummyStringLink(CHAINE39);
                        }
                        break;
                    case 2: {
                            // PushFollow records the follow set used for error recovery inside the
                            // called rule; every call is followed by state._fsp-- to pop it, and
                            // the pair must stay balanced even when the call fails.
                            PushFollow(Follow._interval_key_in_idKEY11773);
                            interval_key();

                            state._fsp--;
                            if (state.failed) return retval;
                            Match(input, CHAINE, Follow._CHAINE_in_idKEY11775);
                            if (state.failed) return retval;

                            // The unit after the quoted value is optional: it is parsed only when
                            // the next token is a TOUTID whose text is hour, month, minute, year,
                            // day or second in any case; otherwise the literal ends right after
                            // the CHAINE token.
                            int altIntervals = 2;
                            int LAIntervals_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                            if ((LAIntervals_0 == TOUTID)) {
                                int LAIntervals_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second"))) {
                                    altIntervals = 1;
                                }
                            }

                            if (altIntervals == 1) {
                                PushFollow(Follow._intervals_clause_in_idKEY11778);
                                intervals_clause();

                                state._fsp--;
                                if (state.failed) return retval;

                                // After the unit, alternative 1 is a TO clause with a second unit,
                                // alternative 2 is MUL followed by NOMBRE, and alternative 3
                                // consumes nothing more.
                                int alt392 = 3;
                                int LA392_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                                if ((LA392_0 == TOUTID)) {
                                    int LA392_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                    if ((LA392_1 == TOUTID)) {
                                        int LA392_3 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                        // The TO form needs two TOUTID tokens with the first
                                        // reading "to", so in INTERVAL '1-2' YEAR TO MONTH the
                                        // tokens TO and MONTH select alternative 1.
                                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to"))) {
                                            alt392 = 1;
                                        }
                                    }
                                }
                                else if ((LA392_0 == MUL)) {
                                    int LA392_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                    if ((LA392_2 == NOMBRE)) {
                                        int LA392_4 = ((Antlr.Runtime.IIntStream)input).LA(3);

                                        // MUL NOMBRE alone is not enough: the predicate runs a
                                        // speculative parse of the fragment, rewinds the input and
                                        // only then allows alternative 2.
                                        if ((EvaluatePredicate(synpred76_GenericSQL_fragment))) {
                                            alt392 = 2;
                                        }
                                    }
                                }
                                switch (alt392) {
                                case 1: {
                                        // to_key consumes the "to" word and intervals_clause then
                                        // parses the second unit.
                                        PushFollow(Follow._to_key_in_idKEY11781);
                                        to_key();

                                        state._fsp--;
                                        if (state.failed) return retval;
                                        PushFollow(Follow._intervals_clause_in_idKEY11783);
                                        intervals_clause();

                                        state._fsp--;
                                        if (state.failed) return retval;
                                    }
                                    break;
                                case 2: {
                                        Match(input, MUL, Follow._MUL_in_idKEY11793);
                                        if (state.failed) return retval;
                                        Match(input, NOMBRE, Follow._NOMBRE_in_idKEY11795);
                                        if (state.failed) return retval;
                                    }
                                    break;
                                }
                            }
                        }
                        break;
                    case 3: {
                            // Any name, including the keyword tokens listed above, is parsed by
                            // sqlID, and its result becomes the main link through CreateLink.
                            PushFollow(Follow._sqlID_in_idKEY11808);
                            sqlID38 = sqlID();

                            state._fsp--;
                            if (state.failed) return retval;
                            if (state.backtracking == 0)
                                link = CreateLink(sqlID38);
                        }
                        break;
                    case 4: {
                            // ROW and MUL are consumed as bare tokens with no link; a bracket
                            // suffix may still follow and add links.
                            Match(input, ROW, Follow._ROW_in_idKEY11815);
                            if (state.failed) return retval;
                        }
                        break;
                    case 5: {
                            Match(input, MUL, Follow._MUL_in_idKEY11820);
                            if (state.failed) return retval;
                        }
                        break;
                    }

                    // The bracket suffix is tried only when a speculative parse of
                    // squared_expression succeeds here, which keeps a following LSQUARE that
                    // belongs elsewhere from being taken by mistake.
                    int alt393 = 2;
                    if ((EvaluatePredicate(synpred77_GenericSQL_fragment))) {
                        alt393 = 1;
                    }
                    switch (alt393) {
                    case 1: {
                            PushFollow(Follow._squared_expression_in_idKEY11838);
                            // The bracket contents write straight into retval.expLinks, so the
                            // caller sees the name part's links and the bracket links together.
                            squared_expression(retval.expLinks);

                            state._fsp--;
                            if (state.failed) return retval;
                        }
                        break;
                    }

                    // LT(-1) is the last consumed token, which is the closing bracket when a
                    // suffix was parsed.
                    retval.Stop = input.LT(-1);

                    // The main link is attached last, after the links from any bracket suffix have
                    // been added.
                    if (state.backtracking == 0)
                        SetExpressionTypeLink(retval.expLinks, link);
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    // ReportError logs the problem and Recover skips tokens to resynchronise;
                    // retval is still returned, holding only the links gathered before the error.
                    ReportError(re);
                    Recover(input, re);
                }
                finally {
                }
            }
            finally {
                // LeaveRule runs on every exit, including the early returns taken when
                // state.failed is set.
                LeaveRule("idKEY", I);
            }
            return retval;
        }
        // $ANTLR end "idKEY"


        // $ANTLR start "squared_expression"
        [Antlr.Runtime.GrammarRuleAttribute("squared_expression")]
        private void squared_expression(Talmerex.VisualExpert.ParserManagerV2.ExpressionDetails expLinks) {
            EnterRule("squared_expression", ID_PARTS);

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> identifier_esc_seq40 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            exp_return exp41 = default(exp_return);

            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> identifier_esc_seq42 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
            exp_return exp43 = default(exp_return);


            try {
                // The opening bracket is required; idKEY only calls this rule after its predicate
                // has confirmed the whole list can parse.
                Match(input, LSQUARE, Follow._LSQUARE_in_squared_expression11852);
                if (state.failed) return;
                int alt394 = 2;
                try {
                    // The kind of the first element comes from a DFA prediction that may look
                    // several tokens ahead, because a name and a longer expression can start with
                    // the same token.
                    alt394 = dfa393.Predict((Antlr.Runtime.IIntStream)input);
                }
                finally {
                }
                switch (alt394) {
                case 1: {
                        PushFollow(Follow._identifier_esc_seq_in_squared_expression11873);
                        identifier_esc_seq40 = identifier_esc_seq();

                        state._fsp--;
                        if (state.failed) return;
                        // Identifier elements each add one link, and expression elements bring
                        // every link of the nested expression, through
                        // AddExpressionToExpressionDetails below.
                        if (state.backtracking == 0) {
                            Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink link = CreateLinkForIdExpression(identifier_esc_seq40);
                            SetExpressionDetailsLinks(expLinks, link);
                        }
                    }
                    break;
                case 2: {
                        PushFollow(Follow._exp_in_squared_expression11889);
                        exp41 = exp();

                        state._fsp--;
                        if (state.failed) return;
                        if (state.backtracking == 0)
                            AddExpressionToExpressionDetails(expLinks, exp41.expLinks);
                    }
                    break;
                }

                // Each pass needs a COMMA followed by a token that can start an element; a COMMA
                // followed by any other token ends the loop and is left for the trailing-comma
                // step.
                while (true) {
                    int alt396 = 2;
                    int LA396_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                    if ((LA396_0 == COMMA)) {
                        int LA396_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                        // This set lists the tokens that can begin either element kind, such as
                        // names, keywords, LPAREN, MINUS and NOMBRE; checking it before consuming
                        // the COMMA is what lets a trailing comma be told apart from a separator.
                        if ((LA396_1 == 5 || LA396_1 == 9 || LA396_1 == AT || (LA396_1 >= CASE && LA396_1 <= CHECK) || LA396_1 == 27 || LA396_1 == CONCAT || (LA396_1 >= CONNECT_BY_ROOT && LA396_1 <= CONVERT) || (LA396_1 >= CURRENT && LA396_1 <= CURSOR) || (LA396_1 >= DATE && LA396_1 <= DECODE) || LA396_1 == DESC || (LA396_1 >= DISTINCT && LA396_1 <= DISTINCTROW) || LA396_1 == DOT || LA396_1 == 52 || (LA396_1 >= EXCEPT && LA396_1 <= EXTRACT) || (LA396_1 >= FALSE && LA396_1 <= FIRST) || LA396_1 == FOR || LA396_1 == GROUP || LA396_1 == IF || LA396_1 == 103 || LA396_1 == 105 || (LA396_1 >= LCURLY && LA396_1 <= LEFT) || (LA396_1 >= LPAREN && LA396_1 <= LSQUARE) || LA396_1 == MINUS || LA396_1 == MUL || LA396_1 == NAME || (LA396_1 >= NO && LA396_1 <= NOCYCLE) || (LA396_1 >= NOMBRE && LA396_1 <= NOT) || (LA396_1 >= NULL && LA396_1 <= NULLS) || LA396_1 == OFFSET || (LA396_1 >= ONLY && LA396_1 <= OPTION) || LA396_1 == 141 || LA396_1 == 149 || LA396_1 == 151 || LA396_1 == 153 || LA396_1 == READ || (LA396_1 >= RIGHT && LA396_1 <= ROW) || LA396_1 == 178 || LA396_1 == TABLE || (LA396_1 >= TIME && LA396_1 <= TRY_CAST) || LA396_1 == USER || LA396_1 == VALUE || LA396_1 == WITH || (LA396_1 >= XMLAGG && LA396_1 <= XMLTRANSFORM) || LA396_1 == YES)) {
                            alt396 = 1;
                        }
                    }

                    if (alt396 != 1)
                        break;

                    Match(input, COMMA, Follow._COMMA_in_squared_expression11898);
                    if (state.failed) return;
                    int alt395 = 2;
                    try {
                        // Each further element gets a fresh prediction, so identifier and
                        // expression elements may be mixed in any order within one list.
                        alt395 = dfa394.Predict((Antlr.Runtime.IIntStream)input);
                    }
                    finally {
                    }
                    switch (alt395) {
                    case 1: {
                            PushFollow(Follow._identifier_esc_seq_in_squared_expression11911);
                            identifier_esc_seq42 = identifier_esc_seq();

                            state._fsp--;
                            if (state.failed) return;
                            if (state.backtracking == 0) {
                                Talmerex.VisualExpert.ParserV2.Model.VESqlServerLink link = CreateLinkForIdExpression(identifier_esc_seq42);
                                SetExpressionDetailsLinks(expLinks, link);
                            }
                        }
                        break;
                    case 2: {
                            PushFollow(Follow._exp_in_squared_expression11927);
                            exp43 = exp();

                            state._fsp--;
                            if (state.failed) return;
                            if (state.backtracking == 0)
                                AddExpressionToExpressionDetails(expLinks, exp43.expLinks);
                        }
                        break;
                    }
                }

                // At most one leftover COMMA is accepted and ignored here; a second one would make
                // the closing-bracket match fail.
                int alt397 = 2;
                try {
                    int LA397_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                    if ((LA397_0 == COMMA)) {
                        alt397 = 1;
                    }
                }
                finally {
                }
                switch (alt397) {
                case 1: {
                        Match(input, COMMA, Follow._COMMA_in_squared_expression11940);
                        if (state.failed) return;
                    }
                    break;
                }

                // A missing RSQUARE raises a mismatch that is reported and recovered below,
                // leaving the links already added in expLinks.
                Match(input, RSQUARE, Follow._RSQUARE_in_squared_expression11944);
                if (state.failed) return;
            }
            catch (Antlr.Runtime.RecognitionException re) {
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("squared_expression", ID_PARTS);
            }
            return;
        }
        // $ANTLR end "squared_expression"


        // $ANTLR start "idKEY_with_keywords"
        [Antlr.Runtime.GrammarRuleAttribute("idKEY_with_keywords")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> idKEY_with_keywords() {
            EnterRule("idKEY_with_keywords", ID_PARTS_Extended);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);

            try {
                try {
                    int alt397 = 4;
                    // The tokens in the first case are exactly those idKEY can start with, so each
                    // alternative is decided by one token and idKEY needs no extra check here.
                    switch (((Antlr.Runtime.IIntStream)input).LA(1)) {
                    case 9:
                    case AT:
                    case CASE:
                    case CHAINE:
                    case CHECK:
                    case CONCAT:
                    case 35:
                    case DATE:
                    case DECODE:
                    case DESC:
                    case 52:
                    case 63:
                    case EXTRACT:
                    case 103:
                    case LEFT:
                    case MUL:
                    case NAME:
                    case NO:
                    case NULLS:
                    case READ:
                    case RIGHT:
                    case ROW:
                    case 178:
                    case TIME:
                    case 189:
                    case 190:
                    case TOUTID:
                    case TRIM:
                    case USER:
                    case VALUE:
                    case YES: {
                            alt397 = 1;
                        }
                        break;
                    case GROUP: {
                            alt397 = 2;
                        }
                        break;
                    case OPTION: {
                            alt397 = 3;
                        }
                        break;
                    case 71:
                    case FIRST:
                    case 105:
                    case OFFSET:
                    case ONLY:
                    case WITH: {
                            alt397 = 4;
                        }
                        break;
                    default: {
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            Antlr.Runtime.NoViableAltException nvae397_0 =
                                new Antlr.Runtime.NoViableAltException("", 397, 0, (Antlr.Runtime.IIntStream)input);

                            throw nvae397_0;
                        }
                    }

                    switch (alt397) {
                    case 1: {
                            PushFollow(Follow._idKEY_in_idKEY_with_keywords11963);
                            idKEY();

                            state._fsp--;
                            if (state.failed) return retval;
                        }
                        break;
                    case 2: {
                            Match(input, GROUP, Follow._GROUP_in_idKEY_with_keywords11969);
                            if (state.failed) return retval;
                        }
                        break;
                    case 3: {
                            Match(input, OPTION, Follow._OPTION_in_idKEY_with_keywords11972);
                            if (state.failed) return retval;
                        }
                        break;
                    case 4: {
                            // row_limiting_clause_keywords consumes the tokens in the last case,
                            // so this rule does not need to match them one by one.
                            PushFollow(Follow._row_limiting_clause_keywords_in_idKEY_with_keywords11978);
                            row_limiting_clause_keywords();

                            state._fsp--;
                            if (state.failed) return retval;
                        }
                        break;
                    }

                    // Stop is the last token consumed by whichever alternative ran.
                    retval.Stop = input.LT(-1);
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                }
                finally {
                }
            }
            finally { LeaveRule("idKEY_with_keywords", ID_PARTS_Extended); }
            return retval;
        }
        // $ANTLR end "idKEY_with_keywords"


        // $ANTLR start "idSPEC"
        [Antlr.Runtime.GrammarRuleAttribute("idSPEC")]
        private void idSPEC() {
            EnterRule("idSPEC", IF);
            try {
                try {
                    PushFollow(Follow._idKEY_in_idSPEC11993);
                    idKEY();

                    state._fsp--;
                    if (state.failed) return;
                    // The outer loop runs once per further part and stops at the first token that
                    // is not a DOT, so a single name with no dots is accepted.
                    while (true) {
                        int alt399 = 2;
                        int LA399_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                        if ((LA399_0 == DOT)) {
                            alt399 = 1;
                        }

                        if (alt399 != 1)
                            break;

                        int cnt398 = 0;
                        // Consecutive dots are consumed together, so an empty middle part as in
                        // db..table is allowed; the count check can only fail if no DOT was
                        // consumed.
                        while (true) {
                            int alt398 = 2;
                            int LA398_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                            if ((LA398_0 == DOT)) {
                                alt398 = 1;
                            }

                            if (alt398 != 1) {
                                if (cnt398 >= 1) break;
                                if (state.backtracking > 0) { state.failed = true; return; }
                                Antlr.Runtime.EarlyExitException eee =
                                    new Antlr.Runtime.EarlyExitException(398, (Antlr.Runtime.IIntStream)input);
                                throw eee;
                            }

                            Match(input, DOT, Follow._DOT_in_idSPEC11998);
                            if (state.failed) return;
                            cnt398++;
                        }

                        // A part is required after the dots; a trailing dot makes this idKEY call
                        // fail, and idKEY reports and recovers from that error itself.
                        PushFollow(Follow._idKEY_in_idSPEC12002);
                        idKEY();

                        state._fsp--;
                        if (state.failed) return;
                    }
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                }
                finally {
                }
            }
            finally {
                LeaveRule("idSPEC", IF);
            }
            return;
        }
        // $ANTLR end "idSPEC"


        // $ANTLR start "idSPEC_with_odbc_functions"
        [Antlr.Runtime.GrammarRuleAttribute("idSPEC_with_odbc_functions")]
        private void idSPEC_with_odbc_functions() {
            EnterRule("idSPEC_with_odbc_functions", IGNORE_CONSTRAINTS);
            try {
                try {
                    int alt400 = 2;
                    int LA400_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                    // The first-token sets of the two alternatives do not overlap, so one token of
                    // lookahead picks the branch.
                    if ((LA400_0 == 9 || LA400_0 == AT || LA400_0 == CASE || (LA400_0 >= CHAINE && LA400_0 <= CHECK) || LA400_0 == CONCAT || LA400_0 == 35 || (LA400_0 >= DATE && LA400_0 <= DECODE) || LA400_0 == DESC || LA400_0 == 52 || LA400_0 == 63 || LA400_0 == EXTRACT || LA400_0 == 103 || LA400_0 == LEFT || LA400_0 == MUL || LA400_0 == NAME || LA400_0 == NO || LA400_0 == NULLS || LA400_0 == READ || (LA400_0 >= RIGHT && LA400_0 <= ROW) || (LA400_0 >= TIME && LA400_0 <= TRIM) || LA400_0 == USER || LA400_0 == 178 || LA400_0 == VALUE || LA400_0 == YES)) {
                        alt400 = 1;
                    }
                    else if ((LA400_0 == CAST || LA400_0 == CONVERT || LA400_0 == INSERT || LA400_0 == TRY_CAST)) {
                        alt400 = 2;
                    }
                    else {
                        if (state.backtracking > 0) { state.failed = true; return; }
                        Antlr.Runtime.NoViableAltException nvae400_0 =
                            new Antlr.Runtime.NoViableAltException("", 400, 0, (Antlr.Runtime.IIntStream)input);

                        throw nvae400_0;
                    }
                    switch (alt400) {
                    case 1: {
                            PushFollow(Follow._idKEY_in_idSPEC_with_odbc_functions12021);
                            idKEY();

                            state._fsp--;
                            if (state.failed) return;
                        }
                        break;
                    case 2: {
                            PushFollow(Follow._odbc_functions_in_idSPEC_with_odbc_functions12025);
                            odbc_functions();

                            state._fsp--;
                            if (state.failed) return;
                        }
                        break;
                    }

                    // The dotted tail follows the same rule as in idSPEC: runs of one or more DOT
                    // tokens, each followed by a required idKEY part.
                    while (true) {
                        int alt402 = 2;
                        int LA402_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                        if ((LA402_0 == DOT)) {
                            alt402 = 1;
                        }

                        if (alt402 != 1)
                            break;

                        int cnt401 = 0;
                        while (true) {
                            int alt401 = 2;
                            int LA401_0 = ((Antlr.Runtime.IIntStream)input).LA(1);

                            if ((LA401_0 == DOT)) {
                                alt401 = 1;
                            }

                            if (alt401 != 1) {
                                if (cnt401 >= 1) break;
                                if (state.backtracking > 0) { state.failed = true; return; }
                                Antlr.Runtime.EarlyExitException eee =
                                    new Antlr.Runtime.EarlyExitException(401, (Antlr.Runtime.IIntStream)input);
                                throw eee;
                            }

                            Match(input, DOT, Follow._DOT_in_idSPEC_with_odbc_functions12031);
                            if (state.failed) return;
                            cnt401++;
                        }

                        PushFollow(Follow._idKEY_in_idSPEC_with_odbc_functions12035);
                        idKEY();

                        state._fsp--;
                        if (state.failed) return;
                    }
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                }
                finally {
                }
            }
            finally {
                LeaveRule("idSPEC_with_odbc_functions", IGNORE_CONSTRAINTS);
            }
        }
        // $ANTLR end "idSPEC_with_odbc_functions"


        // $ANTLR start "odbc_functions"
        [Antlr.Runtime.GrammarRuleAttribute("odbc_functions")]
        private void odbc_functions() {
            EnterRule("odbc_functions", IGNORE_TRIGGERS);
            try {
                try {
                    if (input.LA(1) == CAST || input.LA(1) == CONVERT || input.LA(1) == INSERT || input.LA(1) == TRY_CAST) {
                        // After a successful set match, clearing errorRecovery leaves the
                        // runtime's error-recovery mode so later errors are reported again, and
                        // failed is reset to mark the match as good.
                        input.Consume();
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else {
                        // Under backtracking only state.failed is set; otherwise a
                        // MismatchedSetException is raised and then reported and recovered by the
                        // catch below.
                        if (state.backtracking > 0) { state.failed = true; return; }
                        Antlr.Runtime.MismatchedSetException mse = new Antlr.Runtime.MismatchedSetException(null, input);
                        throw mse;
                    }
                }
                catch (Antlr.Runtime.RecognitionException re) {
                    ReportError(re);
                    Recover(input, re);
                }
                finally {
                }
            }
            finally {
                LeaveRule("odbc_functions", IGNORE_TRIGGERS);
            }
        }
        // $ANTLR end "odbc_functions"
    }
}
