/*
 * Speculative lookahead checks that let the Transact-SQL parser choose between competing readings
 * of the same tokens. Each fragment method tries to match one short token pattern from the current
 * input position and reports the outcome through state.failed. The fragments call the parser's
 * ordinary rule methods (alias2, dbObject, column, expression, tableHint and others) and test
 * state.failed after every step, so the first mismatch ends the attempt and no further tokens are
 * read. When a choice point finds no usable token, a fragment sets state.failed and returns while
 * state.backtracking is above zero, and it throws only outside backtracking. Every fragment
 * brackets its work with EnterRule and a LeaveRule in a finally block, and wraps each sub-rule
 * call in PushFollow and PopFollow so the shared follow stack stays balanced.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System.Text.RegularExpressions;

using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= System.Collections.Stack;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Checks for an assignment whose right side is a dbObject directly followed by a binary
    /// operator or an opening parenthesis. For example, a token sequence that alias2 accepts, then
    /// ASSIGNEQUAL, then a dbObject, then LPAREN succeeds. A dbObject followed by any other token,
    /// such as COMMA, makes the check fail.
    /// </summary>
    public void synpred498_TransactSQL_fragment() {
        // EnterRule is paired with the LeaveRule in the finally block, so the pair stays balanced
        // on every early return and on thrown exceptions.
        EnterRule("synpred498_TransactSQL_fragment", 1498);
        try
        {
            // The follow set is pushed before the sub-rule call and popped right after it. The
            // follow stack therefore holds one entry per active call, and the early returns that
            // come after PopFollow leave it balanced.
            base.PushFollow(Follow._alias2_in_synpred498_TransactSQL22304);
            alias2();
            base.PopFollow();

            // Match and the sub-rules record a mismatch in state.failed during backtracking, so
            // every step checks it and returns at once instead of reading past the failure.
            if (state.failed) return ;
            // ASSIGNEQUAL is required right after whatever alias2 consumed; any other token ends
            // the check here.
            this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred498_TransactSQL22306);
            if (state.failed) return ;
            base.PushFollow(Follow._dbObject_in_synpred498_TransactSQL22308);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;
            // alt2044 starts at 2 but is always overwritten: the switch below either sets 1 or 2
            // or leaves the method.
            int alt2044 = 2;
            try
            {
                // One token of lookahead picks the branch. The listed token types select
                // binaryOperator, LPAREN selects the parenthesis branch, and any other token ends
                // the check.
                switch (((ITokenStream)input).LA(1)) {
                case 7:
                case BITWISEOR:
                case BITWISEXOR:
                case 61:
                case 167:
                case 169:
                case 200:
                case 245:
                case TILDE:
                        {
                        alt2044 = 1;
                        }
                        break;
                case LPAREN:
                        {
                        alt2044 = 2;
                        }
                        break;
                default:
                    // While backtracking, a token with no matching alternative is reported only as
                    // failure, so the caller can try another reading. Outside backtracking it
                    // becomes a NoViableAltException.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2044s0__2043 =
                        new NoViableAltException("", 1435, 0, input);

                    throw nvae_d2044s0__2043;
                }

            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2044) 
            {
                case 1 :
                    // TSQL.g:976:9: binaryOperator
                    {
                    // binaryOperator runs on a token the switch already listed; if it still fails,
                    // the check ends through state.failed.
                    base.PushFollow(Follow._binaryOperator_in_synpred498_TransactSQL22311);
                    binaryOperator();
                    base.PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // TSQL.g:976:26: ( LPAREN )
                    {
                    // TSQL.g:976:26: ( LPAREN )
                    // TSQL.g:976:27: LPAREN
                    	{
                    	// Only the parenthesis itself is matched and its contents are not
                    	// examined. For example, ASSIGNEQUAL dbObject LPAREN passes even if the
                    	// parentheses are never closed.
                    	this.Match(input, LPAREN, Follow._LPAREN_in_synpred498_TransactSQL22315);
                    	if (state.failed) return ;

                    	}


                    }
                    break;

            }


        }
        finally 
    	{
            LeaveRule("synpred498_TransactSQL_fragment", 1498);
        }
    }
    /// <summary>
    /// Checks for alias2, ASSIGNEQUAL and a column, after which the next token must be COMMA, FROM
    /// or INTO. That closing token is consumed as part of the check.
    /// </summary>
    public void synpred499_TransactSQL_fragment() {
        EnterRule("synpred499_TransactSQL_fragment", 1499);
        try
        {
            {
            base.PushFollow(Follow._alias2_in_synpred499_TransactSQL22355);
            alias2();
            base.PopFollow();

            // Each step stops the check as soon as state.failed is set, so a column is only tried
            // after alias2 and ASSIGNEQUAL have both matched.
            if (state.failed) return ;
            this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred499_TransactSQL22357);
            if (state.failed) return ;
            base.PushFollow(Follow._column_in_synpred499_TransactSQL22359);
            column();
            base.PopFollow();

            if (state.failed) return ;
            // The condition is true exactly for COMMA, FROM and INTO. Trace: COMMA makes the first
            // inequality false, so the negated AND is true. INTO makes both inequalities true, so
            // the negation is false but the LA(1) == INTO test is true. A token such as RPAREN
            // makes both parts false, and the check fails.
            if (!(input.LA(1) != COMMA && input.LA(1) != FROM) || input.LA(1) == INTO) 
            {
                // Consume is called directly instead of Match because any of the three token types
                // is accepted at this point.
                input.Consume();
                // Clearing errorRecovery and failed marks the set match as a success, in the same
                // way a successful Match would.
                state.errorRecovery = false;state.failed = false;
            }
            else 
            {
                // A token outside the set fails quietly while backtracking. Otherwise a
                // MismatchedSetException with no expected set is thrown.
                if (state.backtracking > 0) {state.failed = true; return ;}
                MismatchedSetException mse = new MismatchedSetException(null,input);
                throw mse;
            }


            }

        }
        finally 
    	{
            LeaveRule("synpred499_TransactSQL_fragment", 1499);
        }
    }
    /// <summary>
    /// Matches alias2, ASSIGNEQUAL and a full expression. Unlike the column form above, the token
    /// after the expression is never examined, so any trailing token is accepted.
    /// </summary>
    public void synpred500_TransactSQL_fragment() {
        EnterRule("synpred500_TransactSQL_fragment", 1500);
        try
        {
            // TSQL.g:983:7: ( alias2 ASSIGNEQUAL expression )
            // TSQL.g:983:9: alias2 ASSIGNEQUAL expression
            {
            base.PushFollow(Follow._alias2_in_synpred500_TransactSQL22406);
            alias2();
            base.PopFollow();

            if (state.failed) return ;
            this.Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_synpred500_TransactSQL22408);
            if (state.failed) return ;
            // expression alone decides how far the right side extends; this check succeeds as soon
            // as it returns without failure.
            base.PushFollow(Follow._expression_in_synpred500_TransactSQL22410);
            expression();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred500_TransactSQL_fragment", 1500);
        }
    }
    /// <summary>
    /// Succeeds when tableColumns can be read at the current position; no token after it is
    /// checked.
    /// </summary>
    public void synpred501_TransactSQL_fragment() {
        EnterRule("synpred501_TransactSQL_fragment", 1501);
        try
        {
            // TSQL.g:989:7: ( tableColumns )
            // TSQL.g:989:9: tableColumns
            {
            base.PushFollow(Follow._tableColumns_in_synpred501_TransactSQL22463);
            tableColumns();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred501_TransactSQL_fragment", 1501);
        }
    }
    /// <summary>
    /// Checks for a dbObject, an optional alias with an optional AS, and then a mandatory COMMA.
    /// Example: for t , the alias is skipped because COMMA is not in the alias start list. For t AS
    /// x , the alias branch is taken on AS, and COMMA is then required after x.
    /// </summary>
    public void synpred502_TransactSQL_fragment() {
        EnterRule("synpred502_TransactSQL_fragment", 1502);
        try
        {
            {
            base.PushFollow(Follow._dbObject_in_synpred502_TransactSQL22501);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;
            // alt2052 stays 2, meaning no alias, whenever the next token is not in the case list
            // below. There is no default branch, so an unlisted token never fails here; it is left
            // for the COMMA match.
            int alt2052 = 2;
            try
            {
                // The case list is the set of tokens that may start the alias part, and the column
                // check further down uses the same list. A listed token commits to the alias
                // branch with no retry: if alias2 then rejects it, the whole check fails rather
                // than falling back to the reading without an alias.
                switch (((ITokenStream)input).LA(1)) {
                case AS:
                case 12:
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
                case 85:
                case 125:
                case 130:
                case 146:
                case KEEP:
                case KEEPFIXED:
                case LOOP:
                case MATCHED:
                case 165:
                case MERGE:
                case 172:
                case 174:
                case NonQuotedIdentifier:
                case 194:
                case 196:
                case 206:
                case 209:
                case READPAST:
                case 215:
                case REFERENCES:
                case 218:
                case REPEATABLEREAD:
                case 225:
                case 227:
                case 229:
                case 237:
                case 244:
                case TABLOCK:
                case TABLOCKX:
                case TARGET:
                case 255:
                case UPDLOCK:
                case 272:
                case 274:
                case VIEW:
                case VIEWS:
                case XLOCK:
                case 290:
                case XMLDATA:
                        {
                        alt2052 = 1;
                        }
                        break;
                }

            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2052) 
            {
                case 1 :
                    // TSQL.g:1011:19: ( AS )? alias2
                    {
                    // TSQL.g:1011:19: ( AS )?
                    int alt2049 = 2;
                    try
                    {
                        // AS is optional inside the alias branch; any other listed token goes
                        // straight to alias2.
                        int LA2049_0 = input.LA(1);

                        if ( (LA2049_0 == AS) ) {
                            alt2049 = 1;
                        }
                    }
                    catch ( Exception e)
                    {
                        throw;
                    }
                    switch (alt2049) 
                    {
                        case 1 :
                            // TSQL.g:0:0: AS
                            {
                            this.Match(input, AS, Follow._AS_in_synpred502_TransactSQL22505);
                            if (state.failed) return ;

                            }
                            break;

                    }

                    // alias2 runs on the token after AS, or on the listed token itself when there
                    // was no AS.
                    base.PushFollow(Follow._alias2_in_synpred502_TransactSQL22509);
                    alias2();
                    base.PopFollow();

                    if (state.failed) return ;

                    }
                    break;

            }

            // COMMA is required after the dbObject and any alias. A dbObject followed by FROM or
            // by a closing parenthesis therefore fails this check.
            this.Match(input, COMMA, Follow._COMMA_in_synpred502_TransactSQL22513);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred502_TransactSQL_fragment", 1502);
        }
    }
    /// <summary>
    /// Succeeds when an optional AS followed by alias2 can be read. Unlike the dbObject check
    /// above, nothing has to follow the alias.
    /// </summary>
    public void synpred503_TransactSQL_fragment() {
        EnterRule("synpred503_TransactSQL_fragment", 1503);
        try
        {
            // TSQL.g:1010:18: ( ( AS )? alias2 )
            // TSQL.g:1010:20: ( AS )? alias2
            {
            // TSQL.g:1010:20: ( AS )?
            int alt2053 = 2;
            try
            {
                // Only the single token AS decides whether AS is matched. Any other token goes
                // straight to alias2, which then decides success.
                int LA2053_0 = input.LA(1);

                if ( (LA2053_0 == AS) ) {
                    alt2053 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2053) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred503_TransactSQL22541);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred503_TransactSQL22545);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred503_TransactSQL_fragment", 1503);
        }
    }
    /// <summary>
    /// Checks for a dbObject directly followed by a binary operator or LPAREN. This is the same
    /// tail as the assignment check at the top, but without alias2 and ASSIGNEQUAL in front.
    /// </summary>
    public void synpred504_TransactSQL_fragment() {
        EnterRule("synpred504_TransactSQL_fragment", 1504);
        try
        {
            // TSQL.g:1009:17: ( dbObject ( binaryOperator | ( LPAREN ) ) )
            // TSQL.g:1009:19: dbObject ( binaryOperator | ( LPAREN ) )
            {
            base.PushFollow(Follow._dbObject_in_synpred504_TransactSQL22582);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;
            // TSQL.g:1009:28: ( binaryOperator | ( LPAREN ) )
            int alt2054 = 2;
            try
            {
                // As in the assignment form, the token after the dbObject must be one of the
                // listed operator tokens or LPAREN. Anything else fails the check while
                // backtracking, or throws outside backtracking.
                switch (((ITokenStream)input).LA(1)) {
                case 7:
                case BITWISEOR:
                case BITWISEXOR:
                case 61:
                case 167:
                case 169:
                case 200:
                case 245:
                case TILDE:
                        {
                        alt2054 = 1;
                        }
                        break;
                case LPAREN:
                        {
                        alt2054 = 2;
                        }
                        break;
                default:
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2054s0__2053 =
                        new NoViableAltException("", 1439, 0, input);

                    throw nvae_d2054s0__2053;
                }

            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2054) 
            {
                case 1 :
                    // TSQL.g:1009:30: binaryOperator
                    {
                    base.PushFollow(Follow._binaryOperator_in_synpred504_TransactSQL22585);
                    binaryOperator();
                    base.PopFollow();

                    if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // TSQL.g:1009:47: ( LPAREN )
                    {
                    // TSQL.g:1009:47: ( LPAREN )
                    // TSQL.g:1009:48: LPAREN
                    	{
                    	// Only the opening parenthesis is matched, so a dbObject followed by
                    	// LPAREN passes whatever the parentheses contain.
                    	this.Match(input, LPAREN, Follow._LPAREN_in_synpred504_TransactSQL22589);
                    	if (state.failed) return ;

                    	}


                    }
                    break;

            }


            }

        }
        finally 
    	{
            LeaveRule("synpred504_TransactSQL_fragment", 1504);
        }
    }
    /// <summary>
    /// Uses the same test of an optional AS followed by alias2 as the other alias checks. It
    /// succeeds whenever alias2 accepts the token after an optional AS, regardless of what comes
    /// next.
    /// </summary>
    public void synpred505_TransactSQL_fragment() {
        EnterRule("synpred505_TransactSQL_fragment", 1505);
        try
        {
            // TSQL.g:1028:19: ( ( AS )? alias2 )
            // TSQL.g:1028:21: ( AS )? alias2
            {
            // TSQL.g:1028:21: ( AS )?
            int alt2055 = 2;
            try
            {
                int LA2055_0 = input.LA(1);

                // AS is matched only when it is the very next token; no deeper lookahead is used
                // for this choice.
                if ( (LA2055_0 == AS) ) {
                    alt2055 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2055) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred505_TransactSQL22628);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred505_TransactSQL22632);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred505_TransactSQL_fragment", 1505);
        }
    }
    /// <summary>
    /// Checks for a column, an optional alias, and then a closing token that must be COMMA, FROM or
    /// INTO and is consumed. Example: for c FROM, the alias is skipped because FROM is not in the
    /// alias start list, and FROM is consumed. For c AS x INTO, AS, then x through alias2, then
    /// INTO are read.
    /// </summary>
    public void synpred506_TransactSQL_fragment() {
        EnterRule("synpred506_TransactSQL_fragment", 1506);
        try
        {
            {
            base.PushFollow(Follow._column_in_synpred506_TransactSQL22677);
            column();
            base.PopFollow();

            if (state.failed) return ;
            // alt2060 defaults to 2, so a token outside the list below skips the alias and goes
            // straight to the closing-token test.
            int alt2060 = 2;
            try
            {
                // This is the same alias start list as in the dbObject check above. A listed token
                // commits to the alias branch without any retry.
                switch (((ITokenStream)input).LA(1)) {
                case AS:
                case 12:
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
                case 85:
                case 125:
                case 130:
                case 146:
                case KEEP:
                case KEEPFIXED:
                case LOOP:
                case MATCHED:
                case 165:
                case MERGE:
                case 172:
                case 174:
                case NonQuotedIdentifier:
                case 194:
                case 196:
                case 206:
                case 209:
                case READPAST:
                case 215:
                case REFERENCES:
                case 218:
                case REPEATABLEREAD:
                case 225:
                case 227:
                case 229:
                case 237:
                case 244:
                case TABLOCK:
                case TABLOCKX:
                case TARGET:
                case 255:
                case UPDLOCK:
                case 272:
                case 274:
                case VIEW:
                case VIEWS:
                case XLOCK:
                case 290:
                case XMLDATA:
                        {
                        alt2060 = 1;
                        }
                        break;
                }

            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2060) 
            {
                case 1 :
                    // TSQL.g:1058:19: ( AS )? alias2
                    {
                    // TSQL.g:1058:19: ( AS )?
                    int alt2056 = 2;
                    try
                    {
                        int LA2056_0 = input.LA(1);

                        if ( (LA2056_0 == AS) ) {
                            alt2056 = 1;
                        }
                    }
                    catch ( Exception e)
                    {
                        throw;
                    }
                    switch (alt2056) 
                    {
                        case 1 :
                            // TSQL.g:0:0: AS
                            {
                            this.Match(input, AS, Follow._AS_in_synpred506_TransactSQL22681);
                            if (state.failed) return ;

                            }
                            break;

                    }

                    base.PushFollow(Follow._alias2_in_synpred506_TransactSQL22685);
                    alias2();
                    base.PopFollow();

                    if (state.failed) return ;

                    }
                    break;

            }

            // This is the same COMMA, FROM or INTO test as in the column assignment check: exactly
            // those three token types pass, and the passing token is consumed.
            if (!(input.LA(1) != COMMA && input.LA(1) != FROM) || input.LA(1) == INTO) 
            {
                input.Consume();
                state.errorRecovery = false;state.failed = false;
            }
            else 
            {
                // A closing token outside the set fails quietly during backtracking and raises
                // MismatchedSetException otherwise.
                if (state.backtracking > 0) {state.failed = true; return ;}
                MismatchedSetException mse = new MismatchedSetException(null,input);
                throw mse;
            }


            }

        }
        finally 
    	{
            LeaveRule("synpred506_TransactSQL_fragment", 1506);
        }
    }
    /// <summary>
    /// Another alias test of the same kind: an optional AS on one token of lookahead, then alias2
    /// with no following token required.
    /// </summary>
    public void synpred507_TransactSQL_fragment() {
        EnterRule("synpred507_TransactSQL_fragment", 1507);
        try
        {
            // TSQL.g:1057:18: ( ( AS )? alias2 )
            // TSQL.g:1057:20: ( AS )? alias2
            {
            // TSQL.g:1057:20: ( AS )?
            int alt2062 = 2;
            try
            {
                int LA2062_0 = input.LA(1);

                if ( (LA2062_0 == AS) ) {
                    alt2062 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2062) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred507_TransactSQL22723);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred507_TransactSQL22727);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred507_TransactSQL_fragment", 1507);
        }
    }
    /// <summary>
    /// Succeeds when expression can be read from the current token; what follows the expression is
    /// not checked.
    /// </summary>
    public void synpred508_TransactSQL_fragment() {
        EnterRule("synpred508_TransactSQL_fragment", 1508);
        try
        {
            // TSQL.g:1104:7: ( expression )
            // TSQL.g:1104:9: expression
            {
            base.PushFollow(Follow._expression_in_synpred508_TransactSQL22764);
            expression();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred508_TransactSQL_fragment", 1508);
        }
    }
    /// <summary>
    /// Optional AS then alias2, decided by the same single-token test on AS; success depends only
    /// on alias2.
    /// </summary>
    public void synpred509_TransactSQL_fragment() {
        EnterRule("synpred509_TransactSQL_fragment", 1509);
        try
        {
            // TSQL.g:1114:19: ( ( AS )? alias2 )
            // TSQL.g:1114:21: ( AS )? alias2
            {
            // TSQL.g:1114:21: ( AS )?
            int alt2063 = 2;
            try
            {
                int LA2063_0 = input.LA(1);

                if ( (LA2063_0 == AS) ) {
                    alt2063 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2063) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred509_TransactSQL22789);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred509_TransactSQL22793);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred509_TransactSQL_fragment", 1509);
        }
    }
    /// <summary>
    /// Single-token check that succeeds only when the next token is LCURLY and consumes just that
    /// token.
    /// </summary>
    public void synpred510_TransactSQL_fragment() {
        EnterRule("synpred510_TransactSQL_fragment", 1510);
        try
        {
            // TSQL.g:1146:8: ( LCURLY )
            // TSQL.g:1146:9: LCURLY
            {
            this.Match(input, LCURLY, Follow._LCURLY_in_synpred510_TransactSQL22919);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred510_TransactSQL_fragment", 1510);
        }
    }
    /// <summary>
    /// Uses the same single LCURLY test as the previous check, as a separate method with its own
    /// EnterRule number.
    /// </summary>
    public void synpred511_TransactSQL_fragment() {
        EnterRule("synpred511_TransactSQL_fragment", 1511);
        try
        {
            // TSQL.g:1147:10: ( LCURLY )
            // TSQL.g:1147:11: LCURLY
            {
            this.Match(input, LCURLY, Follow._LCURLY_in_synpred511_TransactSQL22944);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred511_TransactSQL_fragment", 1511);
        }
    }
    /// <summary>
    /// Single-token check that succeeds only when the next token is RCURLY.
    /// </summary>
    public void synpred512_TransactSQL_fragment() {
        EnterRule("synpred512_TransactSQL_fragment", 1512);
        try
        {
            // TSQL.g:1148:10: ( RCURLY )
            // TSQL.g:1148:11: RCURLY
            {
            this.Match(input, RCURLY, Follow._RCURLY_in_synpred512_TransactSQL22969);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred512_TransactSQL_fragment", 1512);
        }
    }
    /// <summary>
    /// Uses the same RCURLY test as the previous check, under its own EnterRule number.
    /// </summary>
    public void synpred513_TransactSQL_fragment() {
        EnterRule("synpred513_TransactSQL_fragment", 1513);
        try
        {
            // TSQL.g:1149:10: ( RCURLY )
            // TSQL.g:1149:11: RCURLY
            {
            this.Match(input, RCURLY, Follow._RCURLY_in_synpred513_TransactSQL22982);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred513_TransactSQL_fragment", 1513);
        }
    }
    /// <summary>
    /// Checks for COMMA followed by a dbObject. A COMMA followed by anything dbObject rejects makes
    /// the check fail.
    /// </summary>
    public void synpred514_TransactSQL_fragment() {
        EnterRule("synpred514_TransactSQL_fragment", 1514);
        try
        {
            // TSQL.g:1150:10: ( COMMA dbObject )
            // TSQL.g:1150:11: COMMA dbObject
            {
            // COMMA is matched first, so input without a leading comma fails before dbObject is
            // tried.
            this.Match(input, COMMA, Follow._COMMA_in_synpred514_TransactSQL22990);
            if (state.failed) return ;
            base.PushFollow(Follow._dbObject_in_synpred514_TransactSQL22992);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred514_TransactSQL_fragment", 1514);
        }
    }
    /// <summary>
    /// Succeeds when selectClause can be read at the current position, with no check on the
    /// following token.
    /// </summary>
    public void synpred515_TransactSQL_fragment() {
        EnterRule("synpred515_TransactSQL_fragment", 1515);
        try
        {
            // TSQL.g:1198:7: ( selectClause )
            // TSQL.g:1198:9: selectClause
            {
            base.PushFollow(Follow._selectClause_in_synpred515_TransactSQL23073);
            selectClause();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred515_TransactSQL_fragment", 1515);
        }
    }
    /// <summary>
    /// Checks for a parenthesised querySpecification followed immediately by something
    /// unionOperator accepts. A parenthesised query with no union operator after it fails.
    /// </summary>
    public void synpred516_TransactSQL_fragment() {
        EnterRule("synpred516_TransactSQL_fragment", 1516);
        try
        {
            // TSQL.g:1253:12: ( LPAREN querySpecification RPAREN unionOperator )
            // TSQL.g:1253:14: LPAREN querySpecification RPAREN unionOperator
            {
            this.Match(input, LPAREN, Follow._LPAREN_in_synpred516_TransactSQL23209);
            if (state.failed) return ;
            base.PushFollow(Follow._querySpecification_in_synpred516_TransactSQL23211);
            querySpecification();
            base.PopFollow();

            if (state.failed) return ;
            // RPAREN must come directly after what querySpecification consumed. Any tokens the
            // query rule leaves unread before the parenthesis make the check fail.
            this.Match(input, RPAREN, Follow._RPAREN_in_synpred516_TransactSQL23213);
            if (state.failed) return ;
            base.PushFollow(Follow._unionOperator_in_synpred516_TransactSQL23215);
            unionOperator();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred516_TransactSQL_fragment", 1516);
        }
    }
    /// <summary>
    /// Single-token check for VALUES.
    /// </summary>
    public void synpred517_TransactSQL_fragment() {
        EnterRule("synpred517_TransactSQL_fragment", 1517);
        try
        {
            // TSQL.g:1389:10: ( VALUES )
            // TSQL.g:1389:11: VALUES
            {
            this.Match(input, VALUES, Follow._VALUES_in_synpred517_TransactSQL23396);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred517_TransactSQL_fragment", 1517);
        }
    }
    /// <summary>
    /// Checks for a dbObject followed by a parenthesised list of one or more table hints, separated
    /// by optional commas. Example: for obj ( TABLOCK , UPDLOCK ), TABLOCK is read, the loop
    /// continues on COMMA, UPDLOCK is read, and the loop ends on RPAREN, which is then matched.
    /// </summary>
    public void synpred518_TransactSQL_fragment() {
        EnterRule("synpred518_TransactSQL_fragment", 1518);
        try
        {
            // TSQL.g:1585:16: ( dbObject LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )
            // TSQL.g:1585:18: dbObject LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN
            {
            base.PushFollow(Follow._dbObject_in_synpred518_TransactSQL23592);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;
            this.Match(input, LPAREN, Follow._LPAREN_in_synpred518_TransactSQL23594);
            if (state.failed) return ;
            // At least one tableHint is required before the loop starts.
            base.PushFollow(Follow._tableHint_in_synpred518_TransactSQL23596);
            tableHint();
            base.PopFollow();

            if (state.failed) return ;
            // TSQL.g:1585:44: ( ( COMMA )? tableHint )*
            do 
            {
                // alt2064 is reset to 2 on every pass, so the loop ends as soon as the next token
                // passes none of the three tests below.
                int alt2064 = 2;
                try
                {
                    int LA2064_0 = input.LA(1);

                    // A COMMA always continues the loop. The token after it is not pre-checked and
                    // is left for tableHint to accept or reject.
                    if ( (LA2064_0 == COMMA) ) {
                        alt2064 = 1;
                    }
                    else if ( (LA2064_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"ignore_triggers") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"ignore_constraints") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"forcescan") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"forceseek") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"keepdefaults") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"keepidentity") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"nowait") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"readcommittedlock") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"snapshot") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)),"spatial_window_max_cells")) ) {
                        // An unquoted identifier continues the loop only when its text passes
                        // Extensions.equalsIgnoreCase against one of the listed hint names; any
                        // other identifier ends the list.
                        alt2064 = 1;
                    }
                    else if ( (LA2064_0 == FASTFIRSTROW || LA2064_0 == 132 || LA2064_0 == 140 || LA2064_0 == 174 || LA2064_0 == 196 || (LA2064_0 >= READCOMMITTED && LA2064_0 <= READPAST) || LA2064_0 == 215 || LA2064_0 == REPEATABLEREAD || LA2064_0 == 229 || LA2064_0 == 237 || (LA2064_0 >= TABLOCK && LA2064_0 <= TABLOCKX) || LA2064_0 == UPDLOCK || LA2064_0 == XLOCK) ) {
                        // Hint keywords that have their own token types continue the loop. The
                        // READCOMMITTED to READPAST and TABLOCK to TABLOCKX tests are numeric
                        // ranges, so their membership depends on the order of those token type
                        // values.
                        alt2064 = 1;
                    }


                }
                catch ( Exception e)
                {
                    throw;
                }
                switch ( alt2064 ) 
                {
                	case 1 :
                	    // TSQL.g:1585:46: ( COMMA )? tableHint
                	    {
                	    // LA(1) is read again because the loop can be entered on a hint without a
                	    // comma. COMMA is matched only when present, so TABLOCK UPDLOCK and
                	    // TABLOCK , UPDLOCK both pass.
                	    int LA2064_1 = input.LA(1);

                	    if ( (LA2064_1 == COMMA) ) {
                	        this.Match(input, COMMA, Follow._COMMA_in_synpred518_TransactSQL23599);
                	        if (state.failed) return ;
                	    }
                	    base.PushFollow(Follow._tableHint_in_synpred518_TransactSQL23602);
                	    tableHint();
                	    base.PopFollow();

                	    if (state.failed) return ;

                	    }
                	    break;

                	default:
                	    // Any other token, including RPAREN, leaves the loop through the label
                	    // below.
                	    goto loop2064;
                }
            } while (true);

            loop2064:
            	;	// Stops C# compiler whining that label 'loop2064' has no statements

            // The list must end with RPAREN; if the loop stopped on any other token, the check
            // fails here.
            this.Match(input, RPAREN, Follow._RPAREN_in_synpred518_TransactSQL23606);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred518_TransactSQL_fragment", 1518);
        }
    }
    /// <summary>
    /// Succeeds when tablesample_key can be read at the current position.
    /// </summary>
    public void synpred519_TransactSQL_fragment() {
        EnterRule("synpred519_TransactSQL_fragment", 1519);
        try
        {
            // TSQL.g:1607:19: ( tablesample_key )
            // TSQL.g:1607:21: tablesample_key
            {
            base.PushFollow(Follow._tablesample_key_in_synpred519_TransactSQL23623);
            tablesample_key();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred519_TransactSQL_fragment", 1519);
        }
    }
    /// <summary>
    /// Checks for LPAREN, optionally preceded by WITH. Both WITH ( and ( pass, while WITH followed
    /// by any other token fails.
    /// </summary>
    public void synpred520_TransactSQL_fragment() {
        EnterRule("synpred520_TransactSQL_fragment", 1520);
        try
        {
            // TSQL.g:1619:18: ( ( WITH )? LPAREN )
            // TSQL.g:1619:20: ( WITH )? LPAREN
            {
            // TSQL.g:1619:20: ( WITH )?
            int alt2065 = 2;
            try
            {
                int LA2065_0 = input.LA(1);

                // WITH is chosen on a single token of lookahead, so once WITH is seen, the token
                // after it must be LPAREN.
                if ( (LA2065_0 == WITH) ) {
                    alt2065 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2065) 
            {
                case 1 :
                    // TSQL.g:0:0: WITH
                    {
                    this.Match(input, WITH, Follow._WITH_in_synpred520_TransactSQL23638);
                    if (state.failed) return ;

                    }
                    break;

            }

            // LPAREN is matched whether or not WITH was present; only the parenthesis itself is
            // read, not its contents.
            this.Match(input, LPAREN, Follow._LPAREN_in_synpred520_TransactSQL23642);
            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred520_TransactSQL_fragment", 1520);
        }
    }
    /// <summary>
    /// Optional AS then alias2, with success resting entirely on alias2 and nothing required
    /// afterwards.
    /// </summary>
    public void synpred521_TransactSQL_fragment() {
        EnterRule("synpred521_TransactSQL_fragment", 1521);
        try
        {
            // TSQL.g:1665:53: ( ( AS )? alias2 )
            // TSQL.g:1665:55: ( AS )? alias2
            {
            // TSQL.g:1665:55: ( AS )?
            int alt2066 = 2;
            try
            {
                int LA2066_0 = input.LA(1);

                if ( (LA2066_0 == AS) ) {
                    alt2066 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2066) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred521_TransactSQL23677);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred521_TransactSQL23681);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred521_TransactSQL_fragment", 1521);
        }
    }
    /// <summary>
    /// Uses the same test of an optional AS and alias2, under its own EnterRule number and follow
    /// sets.
    /// </summary>
    public void synpred522_TransactSQL_fragment() {
        EnterRule("synpred522_TransactSQL_fragment", 1522);
        try
        {
            // TSQL.g:1686:45: ( ( AS )? alias2 )
            // TSQL.g:1686:47: ( AS )? alias2
            {
            // TSQL.g:1686:47: ( AS )?
            int alt2067 = 2;
            try
            {
                int LA2067_0 = input.LA(1);

                if ( (LA2067_0 == AS) ) {
                    alt2067 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2067) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred522_TransactSQL23773);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred522_TransactSQL23777);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred522_TransactSQL_fragment", 1522);
        }
    }
    /// <summary>
    /// Succeeds when function can be read at the current position; no token after it is checked.
    /// </summary>
    public void synpred523_TransactSQL_fragment() {
        EnterRule("synpred523_TransactSQL_fragment", 1523);
        try
        {
            // TSQL.g:1711:95: ( function )
            // TSQL.g:1711:96: function
            {
            base.PushFollow(Follow._function_in_synpred523_TransactSQL23809);
            function();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred523_TransactSQL_fragment", 1523);
        }
    }
    /// <summary>
    /// Optional AS then alias2; AS is taken only when it is the next token, and any other token
    /// goes to alias2 directly.
    /// </summary>
    public void synpred524_TransactSQL_fragment() {
        EnterRule("synpred524_TransactSQL_fragment", 1524);
        try
        {
            // TSQL.g:1719:45: ( ( AS )? alias2 )
            // TSQL.g:1719:47: ( AS )? alias2
            {
            // TSQL.g:1719:47: ( AS )?
            int alt2068 = 2;
            try
            {
                int LA2068_0 = input.LA(1);

                if ( (LA2068_0 == AS) ) {
                    alt2068 = 1;
                }
            }
            catch ( Exception e)
            {
                throw;
            }
            switch (alt2068) 
            {
                case 1 :
                    // TSQL.g:0:0: AS
                    {
                    this.Match(input, AS, Follow._AS_in_synpred524_TransactSQL23832);
                    if (state.failed) return ;

                    }
                    break;

            }

            base.PushFollow(Follow._alias2_in_synpred524_TransactSQL23836);
            alias2();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred524_TransactSQL_fragment", 1524);
        }
    }
    /// <summary>
    /// Succeeds when dbObject can be read. Unlike the other dbObject checks, no operator, alias or
    /// comma has to follow.
    /// </summary>
    public void synpred525_TransactSQL_fragment() {
        EnterRule("synpred525_TransactSQL_fragment", 1525);
        try
        {
            // TSQL.g:1740:19: ( dbObject )
            // TSQL.g:1740:21: dbObject
            {
            base.PushFollow(Follow._dbObject_in_synpred525_TransactSQL23879);
            dbObject();
            base.PopFollow();

            if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred525_TransactSQL_fragment", 1525);
        }
    }
}
}
