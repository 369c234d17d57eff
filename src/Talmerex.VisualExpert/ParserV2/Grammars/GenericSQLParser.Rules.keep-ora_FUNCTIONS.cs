/*
 * Parses two SQL constructs and turns them into dependency links: the KEEP (DENSE_RANK FIRST|LAST
 * ORDER BY …) clause and a function call followed by an identifier and a parenthesised PARTITION
 * BY / ORDER BY section. Each rule walks the token stream by matching fixed tokens and peeking
 * ahead to choose optional parts and repeated comma lists. IsExpStartToken is the shared test that
 * decides whether the next token can begin an expression. Links are gathered only when the parser
 * is not backtracking, so a speculative pass leaves no trace. Both rules catch recognition errors,
 * report them, resynchronise, and return whatever they had collected so far.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class GenericSQLParser : BaseParser {
        /// <summary>
        /// Returns true when a token type may open an expression; callers use it to choose between
        /// "another comma-separated item follows" and "this comma ends the list". Part of the set
        /// is a list of single token types and part is a set of inclusive ranges over the
        /// token-type constants.
        /// </summary>
        private static bool IsExpStartToken(int la) {
            switch (la) {
                case 5:
                case 9:
                case 12:
                case 27:
                case 32:
                case DESC:
                case DynamicIdentifier:
                case 70:
                case FOR:
                case 87:
                case 103:
                case 116:
                case 118:
                case 121:
                case 149:
                case 151:
                case 153:
                case 156:
                case 178:
                case 204:
                case 207:
                case 214:
                case YES:
                    return true;
            }
            // Each range covers every token type whose numeric value lies between the two named
            // constants, so the result depends on how the token vocabulary is numbered;
            // renumbering tokens changes which tokens fall inside a range.
            return (la >= CASE && la <= CHECK) || (la >= CONNECT_BY_ROOT && la <= CONVERT) || (la >= CURRENT && la <= CURSOR)
                || (la >= DATE && la <= DECODE) || (la >= DISTINCT && la <= DISTINCTROW) || (la >= EXEC && la <= EXTRACT)
                || (la >= LCURLY && la <= LEFT) || (la >= LPAREN && la <= LSQUARE) || (la >= NO && la <= NOCYCLE)
                || (la >= NOMBRE && la <= NOT) || (la >= NULL && la <= NULLS) || (la >= RIGHT && la <= ROW)
                || (la >= TIME && la <= TRY_CAST) || (la >= XMLAGG && la <= XMLTRANSFORM);
        }

        // $ANTLR start "keep"
        [GrammarRule("keep")]
        private List<ExpressionDetails> keep() {
            // Collects the links of each ORDER BY item inside KEEP and those of a trailing
            // over_clause; it is returned even after a failure, holding whatever was added before
            // the failure.
            List<ExpressionDetails> links = new List<ExpressionDetails>();
            int keep_LA56_2 = 0;
            ExpressionDetails keep_part8 = default(ExpressionDetails);
            ExpressionDetails keep_part9 = default(ExpressionDetails);
            int keep_LA58_2 = 0;
            int keep_LA59_2 = 0;
            int keep_LA57_2 = 0;
            List<ExpressionDetails> over_clause10 = default(List<ExpressionDetails>);
            // Paired with LeaveRule in the finally block, so the enter/leave bookkeeping stays
            // balanced on every exit path, including early returns and exceptions.
            EnterRule("keep", FOLLOWING);
            try {
                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1627:13: ( KEEP LPAREN dense_rank_key ( FIRST | LAST ) ORDER ( SIBLINGS )? BY keep_part ( COMMA keep_part )* ( COMMA )? RPAREN ( over_clause )? )
                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1628:13: KEEP LPAREN dense_rank_key ( FIRST | LAST ) ORDER ( SIBLINGS )? BY keep_part ( COMMA keep_part )* ( COMMA )? RPAREN ( over_clause )?
                {
                    // After each Match or sub-rule call, state.failed is set only in backtracking
                    // mode, where errors are signalled by a flag instead of an exception;
                    // returning at once stops a failed speculative parse from consuming more
                    // input.
                    Match(input, KEEP, Follow._KEEP_in_keep10686);
                    if (state.failed) return links;
                    Match(input, LPAREN, Follow._LPAREN_in_keep10691);
                    if (state.failed) return links;
                    // PushFollow records the follow set that error recovery uses inside
                    // dense_rank_key, and the _fsp decrement that follows pops it; every call has
                    // to keep this push/pop pairing or the follow stack drifts.
                    PushFollow(Follow._dense_rank_key_in_keep10697);
                    dense_rank_key();
                    state._fsp--;
                    if (state.failed) return links;
                    // FIRST and LAST are accepted as a set and consumed directly; clearing
                    // errorRecovery and failed marks a successful match, just as Match would.
                    if ((input.LA(1) == FIRST) || (input.LA(1) == LAST)) {
                        input.Consume();
                        state.errorRecovery = false;
                        state.failed = false;
                    }
                    else {
                        // While backtracking, a missing FIRST/LAST is reported through the failed
                        // flag so the caller can try another alternative; otherwise a
                        // MismatchedSetException is raised and handled by the catch below.
                        if (state.backtracking > 0) {
                            state.failed = true; return links;
                        }
                        MismatchedSetException mse = new MismatchedSetException(null, input);
                        throw mse;
                    }
                    Match(input, ORDER, Follow._ORDER_in_keep10706);
                    if (state.failed) return links;
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1638:32: ( SIBLINGS )?
                    int alt56 = 2;
                    try {
                        // Looks at one token to decide the optional SIBLINGS: alt56 stays 2, which
                        // means skip, unless that token is SIBLINGS.
                        keep_LA56_2 = (int)input.LA(1);
                    }
                    finally {
                    }
                    switch (keep_LA56_2) {
                        case SIBLINGS: {
                                alt56 = 1;
                            }
                            break;
                    }
                    switch (alt56) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: SIBLINGS
                                {
                                    Match(input, SIBLINGS, Follow._SIBLINGS_in_keep10708);
                                    if (state.failed) return links;
                                }
                            }
                            break;
                    }
                    // BY is required whether or not SIBLINGS was present, so both ORDER BY and
                    // ORDER SIBLINGS BY reach the first keep_part.
                    Match(input, BY, Follow._BY_in_keep10711);
                    if (state.failed) return links;
                    PushFollow(Follow._keep_part_in_keep10719);
                    keep_part8 = keep_part();
                    state._fsp--;
                    if (state.failed) return links;
                    // Links are added only at backtracking level 0, so a speculative pass over the
                    // same tokens cannot add duplicate entries. Each item is tagged as a clause
                    // location.
                    if (state.backtracking == 0) {
                        links.Add(keep_part8); SetLinkLocationType(keep_part8, VELinkLocationType.SQL_OrderBy);
                    }
                    // Repeats "COMMA keep_part" for as long as the lookahead allows, adding each
                    // item's links in source order.
                    bool loop57 = true;
                    do {
                        //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1640:35: ( COMMA keep_part )*
                        int alt57 = 2;
                        try {
                            keep_LA57_2 = (int)input.LA(1);
                            // A comma alone does not continue the list: the token after it must
                            // also pass IsExpStartToken. This leaves room for a trailing comma
                            // before the closing parenthesis.
                            if (keep_LA57_2 == COMMA) {
                                if (IsExpStartToken((int)input.LA(2))) {
                                    alt57 = 1;
                                }
                            }
                        }
                        finally {
                        }
                        switch (alt57) {
                            case 1: {
                                    // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1640:36: COMMA keep_part
                                    {
                                        Match(input, COMMA, Follow._COMMA_in_keep10732);
                                        if (state.failed) return links;
                                        PushFollow(Follow._keep_part_in_keep10736);
                                        keep_part9 = keep_part();
                                        state._fsp--;
                                        if (state.failed) return links;
                                        if (state.backtracking == 0) {
                                            links.Add(keep_part9); SetLinkLocationType(keep_part9, VELinkLocationType.SQL_OrderBy);
                                        }
                                    }
                                }
                                break;

                            // Ends the loop on any token other than a comma that leads into an
                            // expression. For "a, b, )" the loop takes ", b" and then stops,
                            // because the token after the last comma fails IsExpStartToken; the
                            // optional comma below consumes that last comma.
                            default: loop57 = false; break;
                        }
                    } while (loop57);
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1641:32: ( COMMA )?
                    int alt58 = 2;
                    try {
                        // Optional trailing comma: taken only when the next token is a comma,
                        // which by now cannot be followed by an expression start, since the loop
                        // above would have consumed it.
                        keep_LA58_2 = (int)input.LA(1);
                        if (keep_LA58_2 == COMMA) {
                            alt58 = 1;
                        }
                    }
                    finally {
                    }
                    switch (alt58) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: COMMA
                                {
                                    Match(input, COMMA, Follow._COMMA_in_keep10751);
                                    if (state.failed) return links;
                                }
                            }
                            break;
                    }
                    // Closes the KEEP parenthesis; anything after this point belongs to the
                    // optional analytic clause.
                    Match(input, RPAREN, Follow._RPAREN_in_keep10756);
                    if (state.failed) return links;
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1642:22: ( over_clause )?
                    int alt59 = 2;
                    try {
                        // The over_clause is tried only for four token shapes: an identifier
                        // token, then LPAREN, then either an identifier followed by BY or BETWEEN,
                        // or ORDER directly. For example, OVER (PARTITION BY x) matches through
                        // TOUTID, LPAREN, TOUTID, BY, and OVER (ORDER BY y) matches through the
                        // ORDER case.
                        keep_LA59_2 = (int)input.LA(1);
                        if (keep_LA59_2 == TOUTID) {
                            switch ((int)input.LA(2)) {
                                case LPAREN: {
                                        switch ((int)input.LA(3)) {
                                            case TOUTID: {
                                                    switch ((int)input.LA(4)) {
                                                        case BETWEEN:
                                                        case BY: {
                                                                // The first token must also read "over", ignoring
                                                                // case; only that token's text is checked. The text
                                                                // of the inner identifier is not checked here, so
                                                                // any identifier followed by BY or BETWEEN passes.
                                                                if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "over")) {
                                                                    alt59 = 1;
                                                                }
                                                            }
                                                            break;

                                                    }
                                                }
                                                break;
                                            // An ORDER right after the opening parenthesis is
                                            // enough; it needs no fourth-token check.
                                            case ORDER: {
                                                    if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "over")) {
                                                        alt59 = 1;
                                                    }
                                                }
                                                break;

                                        }
                                    }
                                    break;

                            }
                        }
                    }
                    finally {
                    }
                    // When none of those shapes match, alt59 stays 2 and KEEP ends at its closing
                    // parenthesis, leaving the tokens that follow for the caller.
                    switch (alt59) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: over_clause
                                {
                                    PushFollow(Follow._over_clause_in_keep10767);
                                    over_clause10 = over_clause();
                                    state._fsp--;
                                    if (state.failed) return links;
                                    if (state.backtracking == 0) {
                                        // The over_clause's links are appended as they are
                                        // returned, without the clause location tag that the
                                        // keep_part items receive.
                                        links.AddRange(over_clause10);
                                    }
                                }
                            }
                            break;
                    }
                }
            }
            catch (RecognitionException re) {
                // Outside backtracking, Match and the set check above throw; the error is
                // reported, the input is resynchronised, and the method falls through to return
                // the links gathered before the error.
                ReportError(re);
                Recover(input, re);
            }
            finally {
                // Runs on every exit: normal completion, the early returns after a failed flag,
                // and the caught exception.
                LeaveRule("keep", FOLLOWING);
                ;
            }
            // The list can be empty or partial when parsing stopped early; callers get no separate
            // success signal from the return value itself.
            return links;
        }
        // $ANTLR end "keep"
        // $ANTLR start "ora_FUNCTIONS"
        [GrammarRule("ora_FUNCTIONS")]
        private ExpressionDetails ora_FUNCTIONS() {
            // Holds the result: first the called function's own link, then the links of the
            // arguments, partition expressions and ORDER BY, in that order.
            ExpressionDetails link = new ExpressionDetails();
            ParserRuleReturnScope<IToken> sqlID23 = default(ParserRuleReturnScope<IToken>);
            int ora_FUNCTIONS_LA74_2 = 0;
            exp_return exp24 = default(exp_return);
            exp_return exp25 = default(exp_return);
            int ora_FUNCTIONS_LA75_2 = 0;
            int ora_FUNCTIONS_LA76_3 = 0;
            int ora_FUNCTIONS_LA77_4 = 0;
            exp_return exp26 = default(exp_return);
            int ora_FUNCTIONS_LA78_2 = 0;
            exp_return exp27 = default(exp_return);
            int ora_FUNCTIONS_LA79_2 = 0;
            int ora_FUNCTIONS_LA80_2 = 0;
            List<ExpressionDetails> order28 = default(List<ExpressionDetails>);
            // Paired with LeaveRule in the finally block, which runs on every exit path.
            EnterRule("ora_FUNCTIONS", FOR);
            try {
                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1663:13: ({...}? sqlID_0= sqlID LPAREN ( exp ( COMMA exp )* ( COMMA )? )? RPAREN TOUTID LPAREN ({...}? TOUTID exp ( COMMA exp )* ( COMMA )? )? ( order )? RPAREN )
                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1664:13: {...}? sqlID_0= sqlID LPAREN ( exp ( COMMA exp )* ( COMMA )? )? RPAREN TOUTID LPAREN ({...}? TOUTID exp ( COMMA exp )* ( COMMA )? )? ( order )? RPAREN
                {
                    // Parses the function name. For RANK(x) OVER (PARTITION BY d ORDER BY s), the
                    // name is RANK, x is the argument, OVER is the TOUTID, d is the partition
                    // expression and s comes from order.
                    PushFollow(Follow._sqlID_0_in_ora_FUNCTIONS10806);
                    sqlID23 = sqlID_0();
                    state._fsp--;
                    if (state.failed) return link;
                    // The function reference is recorded only outside backtracking, so speculative
                    // attempts do not add phantom function links.
                    if (state.backtracking == 0) {
                        link.Links.Add(CreateFunctionLink(sqlID23));
                    }
                    // The argument list is optional: empty parentheses skip straight to RPAREN
                    // because the next token fails IsExpStartToken.
                    Match(input, LPAREN, Follow._LPAREN_in_ora_FUNCTIONS10816);
                    if (state.failed) return link;
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1670:32: ( exp ( COMMA exp )* ( COMMA )? )?
                    int alt74 = 2;
                    try {
                        ora_FUNCTIONS_LA74_2 = (int)input.LA(1);
                        // Enters the argument list only when the token after LPAREN can begin an
                        // expression; otherwise alt74 stays 2 and the list is skipped.
                        if (IsExpStartToken(ora_FUNCTIONS_LA74_2)) {
                            alt74 = 1;
                        }
                    }
                    finally {
                    }
                    switch (alt74) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1670:33: exp ( COMMA exp )* ( COMMA )?
                                {
                                    PushFollow(Follow._exp_in_ora_FUNCTIONS10825);
                                    exp24 = exp();
                                    state._fsp--;
                                    if (state.failed) return link;
                                    if (state.backtracking == 0) {
                                        link.AddExpressionLinks(exp24.expLinks);
                                    }
                                    // Repeats "COMMA exp" only while the token after the comma
                                    // begins an expression, as in the KEEP item loop; each
                                    // argument's links are merged into the result.
                                    bool loop75 = true;
                                    do {
                                        //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1671:32: ( COMMA exp )*
                                        int alt75 = 2;
                                        try {
                                            ora_FUNCTIONS_LA75_2 = (int)input.LA(1);
                                            if (ora_FUNCTIONS_LA75_2 == COMMA) {
                                                if (IsExpStartToken((int)input.LA(2))) {
                                                    alt75 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt75) {
                                            case 1: {
                                                    // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1671:33: COMMA exp
                                                    {
                                                        Match(input, COMMA, Follow._COMMA_in_ora_FUNCTIONS10837);
                                                        if (state.failed) return link;
                                                        PushFollow(Follow._exp_in_ora_FUNCTIONS10841);
                                                        exp25 = exp();
                                                        state._fsp--;
                                                        if (state.failed) return link;
                                                        if (state.backtracking == 0) {
                                                            link.AddExpressionLinks(exp25.expLinks);
                                                        }
                                                    }
                                                }
                                                break;

                                            default: loop75 = false; break;
                                        }
                                    } while (loop75);
                                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1672:32: ( COMMA )?
                                    int alt76 = 2;
                                    try {
                                        // A comma still pending at this point is a trailing comma
                                        // before the closing parenthesis and is consumed without
                                        // producing links.
                                        ora_FUNCTIONS_LA76_3 = (int)input.LA(1);
                                        if (ora_FUNCTIONS_LA76_3 == COMMA) {
                                            alt76 = 1;
                                        }
                                    }
                                    finally {
                                    }
                                    switch (alt76) {
                                        case 1: {
                                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: COMMA
                                                {
                                                    Match(input, COMMA, Follow._COMMA_in_ora_FUNCTIONS10855);
                                                    if (state.failed) return link;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                    // After the arguments, the analytic section follows: RPAREN, then one
                    // identifier token, then LPAREN. The identifier's text is not checked here,
                    // unlike the "over" test in keep.
                    Match(input, RPAREN, Follow._RPAREN_in_ora_FUNCTIONS10865);
                    if (state.failed) return link;
                    Match(input, TOUTID, Follow._TOUTID_in_ora_FUNCTIONS10873);
                    if (state.failed) return link;
                    Match(input, LPAREN, Follow._LPAREN_in_ora_FUNCTIONS10878);
                    if (state.failed) return link;
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1678:34: ({...}? TOUTID exp ( COMMA exp )* ( COMMA )? )?
                    int alt80 = 2;
                    try {
                        // PARTITION BY is chosen when the next token is an identifier whose text
                        // is "partition", ignoring case; any other identifier, ORDER or RPAREN
                        // skips this part.
                        ora_FUNCTIONS_LA80_2 = (int)input.LA(1);
                        if (ora_FUNCTIONS_LA80_2 == TOUTID) {
                            if (Extensions.equalsIgnoreCase(input.LT(1).getText(), "partition")) {
                                alt80 = 1;
                            }
                        }
                    }
                    finally {
                    }
                    switch (alt80) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1678:35: {...}? TOUTID exp ( COMMA exp )* ( COMMA )?
                                {
                                    // partition_key consumes the identifier that was just checked;
                                    // BY must follow, then at least one expression.
                                    PushFollow(Follow._partition_key_in_ora_FUNCTIONS10886);
                                    partition_key();
                                    state._fsp--;
                                    if (state.failed) return link;
                                    // At least one partition expression is required after BY, and
                                    // its links are merged only outside backtracking.
                                    Match(input, BY, Follow._BY_in_ora_FUNCTIONS10888);
                                    if (state.failed) return link;
                                    PushFollow(Follow._exp_in_ora_FUNCTIONS10892);
                                    exp26 = exp();
                                    state._fsp--;
                                    if (state.failed) return link;
                                    if (state.backtracking == 0) {
                                        link.AddExpressionLinks(exp26.expLinks);
                                    }
                                    bool loop77 = true;
                                    do {
                                        //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1679:38: ( COMMA exp )*
                                        int alt77 = 2;
                                        // Same continuation rule as the argument list: COMMA
                                        // followed by an expression-start token adds another
                                        // partition expression; otherwise the loop ends.
                                        try {
                                            ora_FUNCTIONS_LA77_4 = (int)input.LA(1);
                                            if (ora_FUNCTIONS_LA77_4 == COMMA) {
                                                if (IsExpStartToken((int)input.LA(2))) {
                                                    alt77 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt77) {
                                            case 1: {
                                                    // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1679:39: COMMA exp
                                                    {
                                                        Match(input, COMMA, Follow._COMMA_in_ora_FUNCTIONS10906);
                                                        if (state.failed) return link;
                                                        PushFollow(Follow._exp_in_ora_FUNCTIONS10910);
                                                        exp27 = exp();
                                                        state._fsp--;
                                                        if (state.failed) return link;
                                                        if (state.backtracking == 0) {
                                                            link.AddExpressionLinks(exp27.expLinks);
                                                        }
                                                    }
                                                }
                                                break;

                                            default: loop77 = false; break;
                                        }
                                    } while (loop77);
                                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1680:38: ( COMMA )?
                                    int alt78 = 2;
                                    try {
                                        // A pending comma is a trailing comma after the last
                                        // partition expression, consumed with no effect on links.
                                        ora_FUNCTIONS_LA78_2 = (int)input.LA(1);
                                        if (ora_FUNCTIONS_LA78_2 == COMMA) {
                                            alt78 = 1;
                                        }
                                    }
                                    finally {
                                    }
                                    switch (alt78) {
                                        case 1: {
                                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: COMMA
                                                {
                                                    Match(input, COMMA, Follow._COMMA_in_ora_FUNCTIONS10924);
                                                    if (state.failed) return link;
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                            break;
                    }
                    //challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:1681:32: ( order )?
                    int alt79 = 2;
                    try {
                        // The ORDER BY part is optional and is entered only when the next token is
                        // ORDER, so an empty section or PARTITION BY alone is accepted.
                        ora_FUNCTIONS_LA79_2 = (int)input.LA(1);
                        if (ora_FUNCTIONS_LA79_2 == ORDER) {
                            alt79 = 1;
                        }
                    }
                    finally {
                    }
                    switch (alt79) {
                        case 1: {
                                // challenge/src/Talmerex.VisualExpert.ParserV2/Grammars/GenericSQL.g:0:0: order
                                {
                                    PushFollow(Follow._order_in_ora_FUNCTIONS10937);
                                    // The order rule returns a list of link details, and every
                                    // entry is merged into the result through AddExpressionLinks.
                                    order28 = order();
                                    state._fsp--;
                                    if (state.failed) return link;
                                    if (state.backtracking == 0) {
                                        link.AddExpressionLinks(order28);
                                    }
                                }
                            }
                            break;
                    }
                    // The closing parenthesis of the analytic section is required; if it is
                    // missing, the error path below runs and the links gathered so far are
                    // returned.
                    Match(input, RPAREN, Follow._RPAREN_in_ora_FUNCTIONS10954);
                    if (state.failed) return link;
                }
            }
            catch (RecognitionException re) {
                // Reports the error and resynchronises the input, then control reaches the return
                // below with a partially filled result.
                ReportError(re);
                Recover(input, re);
            }
            finally {
                LeaveRule("ora_FUNCTIONS", FOR);
                ;
            }
            // Always returns an object, never null; after an early return or an error it may hold
            // only some of the links.
            return link;
        }
    }
}
