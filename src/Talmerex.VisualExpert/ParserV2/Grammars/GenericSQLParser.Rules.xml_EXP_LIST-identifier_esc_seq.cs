/*
 * Parses comma-separated expression lists whose items may carry an alias, and the identifier
 * rules: a plain identifier, a keyword reused as a name, or a multi-part name. Each rule picks its
 * branch by peeking at upcoming token types. It then consumes tokens through Match or a lower
 * rule, and checks state.failed after every step so a failed speculative parse unwinds at once.
 * Control runs from xml_EXP_LIST into xml_EXP for each item, and from identifier_esc_seq through
 * multiple_id and sqlIDEx (or sqlID) and sqlID_1 down to sqlID_0, which matches single tokens.
 * Every rule pairs EnterRule with LeaveRule in a finally block and handles its own recognition
 * errors, so callers keep parsing after a recovered error.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;

public partial  class GenericSQLParser : BaseParser {
// $ANTLR start "xml_EXP_LIST"
	[GrammarRule("xml_EXP_LIST")]
	private void xml_EXP_LIST()
	{
		// The name and index given here must match the LeaveRule call in the finally block below;
		// that block runs on every exit path, including the early returns taken when state.failed
		// is set.
		EnterRule("xml_EXP_LIST", 76);
		try 
    	{
    		try
    		{
            {
            	// The list needs at least one item, so this first xml_EXP is parsed
            	// unconditionally; the follow set pushed around the call tells error recovery
            	// which tokens may legally come next and must be popped right after, keeping the
            	// stack balanced.
            	PushFollow(Follow._xml_EXP_in_xml_EXP_LIST11263);
            	xml_EXP();
            	PopFollow();
            	// While backtracking, Match and nested rules report failure by setting
            	// state.failed instead of throwing, so each step checks it and returns at once to
            	// let the speculating caller rewind the input.
            	if (state.failed) return;
            	try {
            	while (true)
            	{
            	    // alt84 defaults to 2, which leaves the loop; it becomes 1 only when a comma
            	    // is followed by a token that may start another item.
            	    int alt84 = 2;
            	    try {
            	    int LA84_0 = input.LA(1);

            	    // A comma alone is not enough to continue, because a trailing comma may follow
            	    // the last item; the second lookahead token decides whether this comma
            	    // separates items or ends the list.
            	    if ((LA84_0 == COMMA))
            	    {
            	        int LA84_1 = input.LA(2);

            	        // Only these token types after a comma count as the start of another item,
            	        // some given by number rather than by name; any other token ends the loop
            	        // and leaves the comma for the trailing-comma check below.
            	        if ((LA84_1 == 5 || LA84_1 == APPLY || LA84_1 == AT || (LA84_1 >= CASE && LA84_1 <= CHECK) || LA84_1 == 27 ||
            	             LA84_1 == CONCAT || (LA84_1 >= CONNECT_BY_ROOT && LA84_1 <= CONVERT) || (LA84_1 >= CURRENT && LA84_1 <= CURSOR) ||
            	             (LA84_1 >= DATE && LA84_1 <= DECODE) || LA84_1 == DESC || (LA84_1 >= DISTINCT && LA84_1 <= DISTINCTROW) ||
            	             LA84_1 == DynamicIdentifier || (LA84_1 >= EXEC && LA84_1 <= EXTRACT) || LA84_1 == 70 || LA84_1 == 74 ||
            	             LA84_1 == 87 || LA84_1 == KEY || (LA84_1 >= LCURLY && LA84_1 <= LEFT) || (LA84_1 >= LPAREN && LA84_1 <= LSQUARE) ||
            	             LA84_1 == 116 || LA84_1 == 118 || LA84_1 == NAME || (LA84_1 >= NO && LA84_1 <= NOCYCLE) ||
            	             (LA84_1 >= NOMBRE && LA84_1 <= NOT) || (LA84_1 >= NULL && LA84_1 <= NULLS) || LA84_1 == 149 || LA84_1 == 151 ||
            	             LA84_1 == 153 || LA84_1 == READ || (LA84_1 >= RIGHT && LA84_1 <= ROW) || LA84_1 == START ||
            	             (LA84_1 >= TIME && LA84_1 <= TRY_CAST) || LA84_1 == USER || LA84_1 == VALUE || LA84_1 == 214 ||
            	             (LA84_1 >= XMLAGG && LA84_1 <= XMLTRANSFORM) || LA84_1 == YES))
            	        {
            	            alt84 = 1;
            	        }
            	    }
            	    } finally { }
            	    // Example: for x , y , followed by a token outside the set, where y starts
            	    // with a token from the set, the first pass sees COMMA then y and loops; the
            	    // second pass sees COMMA then the outside token, so alt84 stays 2 and the loop
            	    // ends with that last comma still unconsumed.
            	    if (alt84 != 1)
            	        break;

            	    // The comma and the next item are consumed as a pair, so each pass of the loop
            	    // adds exactly one item to the list.
            	    Match(input, COMMA, Follow._COMMA_in_xml_EXP_LIST11266); if (state.failed) return;
            	    PushFollow(Follow._xml_EXP_in_xml_EXP_LIST11268);
            	    xml_EXP();
            	    PopFollow();
            	    if (state.failed) return;
            	}

            	} finally { }

            	// At most one leftover comma is accepted and discarded here, so x , y , parses
            	// like x , y; a second trailing comma is not consumed by this rule.
            	int alt85 = 2;
            	try {
            	try {
            	int LA85_0 = input.LA(1);

            	if ((LA85_0 == COMMA))
            	{
            	    alt85 = 1;
            	}
            	} finally { }
            	switch (alt85) 
            	{
            	    case 1:
            	        {
            	        	Match(input, COMMA, Follow._COMMA_in_xml_EXP_LIST11272); if (state.failed) return;

            	        }
            	        break;

            	}
            	} finally { }


            }

            }
            catch (RecognitionException re) 
    	    {
    	    	// ReportError records the problem and Recover skips tokens until one fits the
    	    	// follow sets on the stack; the rule then returns normally and the caller carries
    	    	// on as if it had succeeded.
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("xml_EXP_LIST", 76);
            	
    	    }

    	}
    	finally 
    	{
    	}
    	return;
    }
    // $ANTLR end "xml_EXP_LIST"

    // $ANTLR start "xml_EXP"
    [GrammarRule("xml_EXP")]
    private void xml_EXP()
    {
        // Parses one list item: an expression, optionally followed by an alias made of an optional
        // AS, an optional EVALNAME after AS, and an idKEY name.
        EnterRule("xml_EXP", 77);
        try
        {
            try
            {
            {
                // The expression is mandatory; only the alias after it is optional.
                PushFollow(Follow._exp_in_xml_EXP11285);
                exp();
                PopFollow();
                if (state.failed) return;
                int alt86 = 2;
                try {
                try {
                int LA86_0 = input.LA(1);

                // The alias branch is taken when the next token is AS, which falls inside the
                // APPLY..AS range, or any other type in this set; for every other token the item
                // has no alias and the rule ends after exp.
                if (((LA86_0 >= APPLY && LA86_0 <= AS) || LA86_0 == AT || LA86_0 == CASE || (LA86_0 >= CHAINE && LA86_0 <= CHECK) ||
                     LA86_0 == CONCAT || LA86_0 == CONTENT || (LA86_0 >= DATE && LA86_0 <= DECODE) || LA86_0 == DESC ||
                     LA86_0 == DynamicIdentifier || LA86_0 == EXEC || LA86_0 == EXTRACT || LA86_0 == KEY || LA86_0 == LEFT ||
                     LA86_0 == 118 || LA86_0 == NAME || LA86_0 == NO || LA86_0 == NULLS || LA86_0 == READ ||
                     (LA86_0 >= RIGHT && LA86_0 <= ROW) || (LA86_0 >= TIME && LA86_0 <= TRIM) || LA86_0 == USER ||
                     LA86_0 == START || LA86_0 == VALUE || LA86_0 == YES))
                {
                    alt86 = 1;
                }
                } finally { }
                switch (alt86)
                {
                    case 1:
                        {
                            // AS itself is optional, so x AS y and x y both end in idKEY; alt87
                            // only decides whether AS is consumed first.
                            int alt87 = 2;
                            try {
                            try {
                            int LA87_0 = input.LA(1);

                            if ((LA87_0 == AS))
                            {
                                alt87 = 1;
                            }
                            } finally { }
                            switch (alt87)
                            {
                                case 1:
                                    {
                                        Match(input, AS, Follow._AS_in_xml_EXP11290); if (state.failed) return;
                                        // An EVALNAME token is only checked for after AS has been
                                        // matched, and it is discarded; the alias name still has
                                        // to follow it.
                                        int alt88 = 2;
                                        try {
                                        try {
                                        int LA88_0 = input.LA(1);

                                        if ((LA88_0 == EVALNAME))
                                        {
                                            alt88 = 1;
                                        }
                                        } finally { }
                                        switch (alt88)
                                        {
                                            case 1:
                                                {
                                                    Match(input, EVALNAME, Follow._EVALNAME_in_xml_EXP11293); if (state.failed) return;

                                                }
                                                break;

                                        }
                                        } finally { }

                                    }
                                    break;

                            }
                            } finally { }

                            // Every alias path ends here, so an AS with no usable name after it
                            // makes idKEY fail and triggers recovery, or state.failed while
                            // backtracking. Example: x AS EVALNAME y is consumed as exp, AS,
                            // EVALNAME, then idKEY.
                            PushFollow(Follow._idKEY_in_xml_EXP11300);
                            idKEY();
                            PopFollow();
                            if (state.failed) return;

                        }
                        break;

                }
                } finally { }

            }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit, including after recovery, so the rule-exit bookkeeping stays
                // balanced with the EnterRule call above.
                LeaveRule("xml_EXP", 77);

            }

        }
        finally
        {
        }
        return;
    }
    // $ANTLR end "xml_EXP"

    // $ANTLR start "sqlIDEx"
    [GrammarRule("sqlIDEx")]
    private ParserRuleReturnScope<IToken> sqlIDEx()
    {
        // Accepts a wider set of names than sqlID: the sqlID_0 keyword names, LEFT, RIGHT, ORDER,
        // EXCEPT, GROUP, OPTION, and a group of numerically typed tokens handled by
        // row_limiting_clause_keywords.
        EnterRule("sqlIDEx", 78);
        // The return scope records the first token the rule sees and, on success, the last token
        // consumed, so a caller can recover the exact stretch of input the name covered.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            try
            {
            // One lookahead token picks one of eight alternatives; the starting value 8 is
            // overwritten by every matching case, and unmatched tokens leave through the default
            // branch.
            int alt130 = 8;
            try {
            switch (input.LA(1)) 
            {
            // These are exactly the token types sqlID_0 switches on. The two lists must change
            // together: a token routed here but unknown to sqlID_0 fails there, and a token known
            // to sqlID_0 but missing here is never routed to it.
            case APPLY:
            case AT:
            case CASE:
            case CHECK:
            case CONCAT:
            case CONTENT:
            case DATE:
            case DECODE:
            case DESC:
            case DynamicIdentifier:
            case EXEC:
            case EXTRACT:
            case KEY:
            case NAME:
            case NO:
            case NULLS:
            case READ:
            case START:
            case TIME:
            case TIMESTAMP:
            case TOP:
            case 191:
            case TRIM:
            case USER:
            case VALUE:
            case YES:
            	{
                alt130 = 1;
                }
                break;
            // LEFT, RIGHT, ORDER, EXCEPT, GROUP and OPTION are each matched directly as a single
            // token rather than through sqlID_0, so these words are accepted in name position.
            case LEFT:
            	{
                alt130 = 2;
                }
                break;
            case RIGHT:
            	{
                alt130 = 3;
                }
                break;
            case ORDER:
            	{
                alt130 = 4;
                }
                break;
            case EXCEPT:
            	{
                alt130 = 5;
                }
                break;
            case GROUP:
            	{
                alt130 = 6;
                }
                break;
            case OPTION:
            	{
                alt130 = 7;
                }
                break;
            // These token types are known here only by number and are passed on to
            // row_limiting_clause_keywords rather than matched in this rule.
            case 71:
            case 72:
            case 105:
            case 136:
            case 138:
            case 214:
            	{
                alt130 = 8;
                }
                break;
            	default:
            	    // With no matching alternative, a backtracking caller only gets state.failed;
            	    // otherwise the NoViableAltException thrown below is caught by this rule's own
            	    // handler, so it never reaches the caller.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 385, 0, input);

            	    throw nvae;
            }

            } finally { }

            switch (alt130) 
            {
                case 1:
                    {
                    	PushFollow(Follow._sqlID_1_in_sqlIDEx11318);
                    	sqlID_1();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;
                case 2:
                    {
                    	Match(input, LEFT, Follow._LEFT_in_sqlIDEx11324); if (state.failed) return retval;

                    }
                    break;
                case 3:
                    {
                    	Match(input, RIGHT, Follow._RIGHT_in_sqlIDEx11327); if (state.failed) return retval;

                    }
                    break;
                case 4:
                    {
                    	Match(input, ORDER, Follow._ORDER_in_sqlIDEx11330); if (state.failed) return retval;

                    }
                    break;
                case 5:
                    {
                    	Match(input, EXCEPT, Follow._EXCEPT_in_sqlIDEx11334); if (state.failed) return retval;

                    }
                    break;
                case 6:
                    {
                    	Match(input, GROUP, Follow._GROUP_in_sqlIDEx11338); if (state.failed) return retval;

                    }
                    break;
                case 7:
                    {
                    	Match(input, OPTION, Follow._OPTION_in_sqlIDEx11342); if (state.failed) return retval;

                    }
                    break;
                case 8:
                    {
                    	PushFollow(Follow._row_limiting_clause_keywords_in_sqlIDEx11346);
                    	row_limiting_clause_keywords();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Stop marks the end of the matched name; it is
            // assigned only on the success path, so after a recovered error Stop keeps its default
            // value.
            retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re) 
    	    {
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("sqlIDEx", 78);
            	
    	    }

    	}
    	finally 
    	{
        }
        return retval;

    }
    // $ANTLR end "sqlIDEx"

    // $ANTLR start "sqlID"
    [GrammarRule("sqlID")]
    private ParserRuleReturnScope<IToken> sqlID()
    {
        // The narrow identifier form: the sqlID_0 keyword names plus LEFT and RIGHT. ORDER,
        // EXCEPT, GROUP, OPTION and the row-limiting tokens that sqlIDEx accepts are rejected
        // here.
        EnterRule("sqlID", 79);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            try
            {
            int alt131 = 3;
            try {
            switch (input.LA(1)) 
            {
            // Same set as the first sqlIDEx branch and as the switch in sqlID_0, so all three must
            // stay aligned when a keyword is added or removed.
            case APPLY:
            case AT:
            case CASE:
            case CHECK:
            case CONCAT:
            case CONTENT:
            case DATE:
            case DECODE:
            case DESC:
            case DynamicIdentifier:
            case EXEC:
            case EXTRACT:
            case KEY:
            case NAME:
            case NO:
            case NULLS:
            case READ:
            case START:
            case TIME:
            case TIMESTAMP:
            case TOP:
            case 191:
            case TRIM:
            case USER:
            case VALUE:
            case YES:
            	{
                alt131 = 1;
                }
                break;
            case LEFT:
            	{
                alt131 = 2;
                }
                break;
            case RIGHT:
            	{
                alt131 = 3;
                }
                break;
            	default:
            	    // As in sqlIDEx, failure is only flagged while backtracking; otherwise the
            	    // thrown exception is handled by the catch block of this same rule.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 386, 0, input);

            	    throw nvae;
            }

            } finally { }

            switch (alt131) 
            {
                case 1:
                    {
                    	PushFollow(Follow._sqlID_1_in_sqlID11364);
                    	sqlID_1();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;
                case 2:
                    {
                    	Match(input, LEFT, Follow._LEFT_in_sqlID11370); if (state.failed) return retval;

                    }
                    break;
                case 3:
                    {
                    	Match(input, RIGHT, Follow._RIGHT_in_sqlID11373); if (state.failed) return retval;

                    }
                    break;

            }
            // Stop is set only when an alternative completed, giving the caller the last token of
            // the name.
            retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re) 
    	    {
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("sqlID", 79);
            	
    	    }

    	}
    	finally 
    	{
        }
        return retval;

    }
    // $ANTLR end "sqlID"

    // $ANTLR start "sqlID_1"
    [GrammarRule("sqlID_1")]
    private void sqlID_1()
    {
        // Adds no tokens of its own: it forwards to sqlID_0 and drops that rule's return scope, so
        // callers that need the matched span take it from their own return scope instead.
        EnterRule("sqlID_1", 80);
        try
        {
            try
            {
            {
            PushFollow(Follow._sqlID_0_in_sqlID_111389);
            sqlID_0();
            PopFollow();
            if (state.failed) return;

            }

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("sqlID_1", 80);

            }

        }
        finally
        {
        }
        return;
    }
    // $ANTLR end "sqlID_1"

    // $ANTLR start "sqlID_0"
    [GrammarRule("sqlID_0")]
    private ParserRuleReturnScope<IToken> sqlID_0()
    {
        EnterRule("sqlID_0", 81);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            try
            {
            // One alternative per token type. DynamicIdentifier and 191 go through id(), and every
            // other accepted keyword is matched as a single token, so a word such as KEY or DATE
            // becomes an ordinary name here.
            int alt132 = 25;
            try {
            switch (input.LA(1)) 
            {
            case DynamicIdentifier:
            case 191:
                {
                alt132 = 1;
                }
                break;
            case KEY:
                {
                alt132 = 2;
                }
                break;
            case CONCAT:
                {
                alt132 = 3;
                }
                break;
            case CASE:
                {
                alt132 = 4;
                }
                break;
            case TOP:
                {
                alt132 = 5;
                }
                break;
            case READ:
                {
                alt132 = 6;
                }
                break;
            case EXTRACT:
                {
                alt132 = 7;
                }
                break;
            case DECODE:
                {
                alt132 = 8;
                }
                break;
            case TRIM:
                {
                alt132 = 9;
                }
                break;
            case VALUE:
                {
                alt132 = 10;
                }
                break;
            case NAME:
                {
                alt132 = 11;
                }
                break;
            case NO:
                {
                alt132 = 12;
                }
                break;
            case YES:
                {
                alt132 = 13;
                }
                break;
            case DATE:
                {
                alt132 = 14;
                }
                break;
            case TIME:
                {
                alt132 = 15;
                }
                break;
            case TIMESTAMP:
                {
                alt132 = 16;
                }
                break;
            case USER:
                {
                alt132 = 17;
                }
                break;
            case NULLS:
                {
                alt132 = 18;
                }
                break;
            case DESC:
                {
                alt132 = 19;
                }
                break;
            case EXEC:
                {
                alt132 = 20;
                }
                break;
            case AT:
                {
                alt132 = 21;
                }
                break;
            case CONTENT:
                {
                alt132 = 22;
                }
                break;
            case APPLY:
                {
                alt132 = 23;
                }
                break;
            case CHECK:
                {
                alt132 = 24;
                }
                break;
            case START:
                {
                alt132 = 25;
                }
                break;
            	default:
            	    // Same failure pattern as the other rules: flag failure while backtracking,
            	    // otherwise throw and let this rule's catch report and recover.
            	    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	    NoViableAltException nvae = new NoViableAltException("", 387, 0, input);

            	    throw nvae;
            }

            } finally { }

            // Each case consumes exactly one token, except case 1, which consumes whatever id()
            // matches.
            switch (alt132) 
            {
                case 1:
                    {
                    	PushFollow(Follow._id_in_sqlID_011515);
                    	id();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;
                case 2:
                    {
                    	Match(input, KEY, Follow._KEY_in_sqlID_011527); if (state.failed) return retval;

                    }
                    break;
                case 3:
                    {
                    	Match(input, CONCAT, Follow._CONCAT_in_sqlID_011533); if (state.failed) return retval;

                    }
                    break;
                case 4:
                    {
                    	Match(input, CASE, Follow._CASE_in_sqlID_011539); if (state.failed) return retval;

                    }
                    break;
                case 5:
                    {
                    	Match(input, TOP, Follow._TOP_in_sqlID_011553); if (state.failed) return retval;

                    }
                    break;
                case 6:
                    {
                    	Match(input, READ, Follow._READ_in_sqlID_011559); if (state.failed) return retval;

                    }
                    break;
                case 7:
                    {
                    	Match(input, EXTRACT, Follow._EXTRACT_in_sqlID_011565); if (state.failed) return retval;

                    }
                    break;
                case 8:
                    {
                    	Match(input, DECODE, Follow._DECODE_in_sqlID_011572); if (state.failed) return retval;

                    }
                    break;
                case 9:
                    {
                    	Match(input, TRIM, Follow._TRIM_in_sqlID_011578); if (state.failed) return retval;

                    }
                    break;
                case 10:
                    {
                    	Match(input, VALUE, Follow._VALUE_in_sqlID_011585); if (state.failed) return retval;

                    }
                    break;
                case 11:
                    {
                    	Match(input, NAME, Follow._NAME_in_sqlID_011591); if (state.failed) return retval;

                    }
                    break;
                case 12:
                    {
                    	Match(input, NO, Follow._NO_in_sqlID_011600); if (state.failed) return retval;

                    }
                    break;
                case 13:
                    {
                    	Match(input, YES, Follow._YES_in_sqlID_011606); if (state.failed) return retval;

                    }
                    break;
                case 14:
                    {
                    	Match(input, DATE, Follow._DATE_in_sqlID_011612); if (state.failed) return retval;

                    }
                    break;
                case 15:
                    {
                    	Match(input, TIME, Follow._TIME_in_sqlID_011619); if (state.failed) return retval;

                    }
                    break;
                case 16:
                    {
                    	Match(input, TIMESTAMP, Follow._TIMESTAMP_in_sqlID_011626); if (state.failed) return retval;

                    }
                    break;
                case 17:
                    {
                    	Match(input, USER, Follow._USER_in_sqlID_011633); if (state.failed) return retval;

                    }
                    break;
                case 18:
                    {
                    	Match(input, NULLS, Follow._NULLS_in_sqlID_011639); if (state.failed) return retval;

                    }
                    break;
                case 19:
                    {
                    	Match(input, DESC, Follow._DESC_in_sqlID_011645); if (state.failed) return retval;

                    }
                    break;
                case 20:
                    {
                    	Match(input, EXEC, Follow._EXEC_in_sqlID_011653); if (state.failed) return retval;

                    }
                    break;
                case 21:
                    {
                    	Match(input, AT, Follow._AT_in_sqlID_011670); if (state.failed) return retval;

                    }
                    break;
                case 22:
                    {
                    	Match(input, CONTENT, Follow._CONTENT_in_sqlID_011681); if (state.failed) return retval;

                    }
                    break;
                case 23:
                    {
                    	Match(input, APPLY, Follow._APPLY_in_sqlID_011686); if (state.failed) return retval;

                    }
                    break;
                case 24:
                    {
                    	Match(input, CHECK, Follow._CHECK_in_sqlID_011692); if (state.failed) return retval;

                    }
                    break;
                case 25:
                    {
                    	Match(input, START, Follow._START_in_sqlID_07076); if (state.failed) return retval;

                    }
                    break;

            }
            // Set only on success, so Stop equals Start whenever a single keyword was matched.
            retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re) 
    	    {
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("sqlID_0", 81);
            	
    	    }

    	}
    	finally 
    	{
        }
        return retval;

    }
    // $ANTLR end "sqlID_0"

    // $ANTLR start "multiple_id"
    [GrammarRule("multiple_id")]
    private void multiple_id()
    {
        // Parses a multi-part name as a run of one or more pieces, each a sqlIDEx name, a DOT, or
        // one of the tokens NOMBRE, TABLE or CURRENT.
        EnterRule("multiple_id", 82);

        try
        {
            try
            {
            {
            	// cnt133 counts the pieces consumed so far; the exit check below needs it to tell
            	// an empty run, which is an error, from a finished one.
            	int cnt133 = 0;
            	try {
            	while (true)
            	{
            	    // alt133 stays 6 when the token matches no case, and that value is the loop's
            	    // exit signal.
            	    int alt133 = 6;
            	    try {
            	    switch (input.LA(1))
            	    {
            	    // This set is every token that can start sqlIDEx, so each such name piece is
            	    // delegated there; adding a token to sqlIDEx without adding it here means it
            	    // can never appear inside a multi-part name.
            	    case APPLY:
            	    case AT:
            	    case CASE:
            	    case CHECK:
            	    case CONCAT:
            	    case CONTENT:
            	    case DATE:
            	    case DECODE:
            	    case DESC:
            	    case DynamicIdentifier:
            	    case EXCEPT:
            	    case EXEC:
            	    case EXTRACT:
            	    case 71:
            	    case 72:
            	    case GROUP:
            	    case KEY:
            	    case 105:
            	    case LEFT:
            	    case NAME:
            	    case NO:
            	    case NULLS:
            	    case 136:
            	    case 138:
            	    case OPTION:
            	    case ORDER:
            	    case READ:
            	    case RIGHT:
            	    case START:
            	    case TIME:
            	    case TIMESTAMP:
            	    case TOP:
            	    case 191:
            	    case TRIM:
            	    case USER:
            	    case VALUE:
            	    case 214:
            	    case YES:
            	    	{
            	        alt133 = 1;
            	        }
            	        break;
            	    case DOT:
            	    	{
            	        alt133 = 2;
            	        }
            	        break;
            	    case NOMBRE:
            	    	{
            	        alt133 = 3;
            	        }
            	        break;
            	    case TABLE:
            	    	{
            	        alt133 = 4;
            	        }
            	        break;
            	    case CURRENT:
            	    	{
            	        alt133 = 5;
            	        }
            	        break;
            	    }

            	    } finally { }
            	    // With at least one piece the loop simply stops. With none, a backtracking
            	    // caller gets state.failed; otherwise an EarlyExitException is thrown and
            	    // handled by the catch below.
            	    if (alt133 == 6)
            	    {
            	        if (cnt133 >= 1)
            	            break;
            	        if (state.backtracking > 0) {state.failed = true; return;}
            	        EarlyExitException eee133 = new EarlyExitException( 388, input );
            	        throw eee133;
            	    }
            		// No order of pieces is enforced: NAME DOT NAME takes three passes, with
            		// cnt133 reaching 3 before a token outside the set ends the loop, and runs
            		// such as DOT DOT or NAME NAME are consumed the same way. The loop is greedy,
            		// so any following token from the set is taken as another piece.
            		switch (alt133) 
            		{
            			case 1:
            				{
            					PushFollow(Follow._sqlIDEx_in_multiple_id11708);
            					sqlIDEx();
            					PopFollow();
            					if (state.failed) return;

            				}
            				break;
            			case 2:
            				{
            					Match(input, DOT, Follow._DOT_in_multiple_id11712); if (state.failed) return;

            				}
            				break;
            			case 3:
            				{
            					Match(input, NOMBRE, Follow._NOMBRE_in_multiple_id11716); if (state.failed) return;

            				}
            				break;
            			case 4:
            				{
            					Match(input, TABLE, Follow._TABLE_in_multiple_id11720); if (state.failed) return;

            				}
            				break;
            			case 5:
            				{
            					Match(input, CURRENT, Follow._CURRENT_in_multiple_id11724); if (state.failed) return;

            				}
            				break;
            		}
            		// Counted only after a piece was actually consumed, since the failure paths
            		// above return before reaching this point.
            		cnt133++;
            	}

            	} finally { }


            }

            }
            catch (RecognitionException re) 
    	    {
    	    	// The exception from an empty run lands here, so after recovery this rule still
    	    	// returns normally to its caller.
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("multiple_id", 82);
            	
    	    }

    	}
    	finally 
    	{
        }
        return ;

    }
    // $ANTLR end "multiple_id"

    // $ANTLR start "identifier_esc_seq"
    [GrammarRule("identifier_esc_seq")]
    private ParserRuleReturnScope<IToken> identifier_esc_seq()
    {
        // Wraps multiple_id so the caller gets the span of the whole multi-part name: for NAME DOT
        // NAME, Start is the first NAME and Stop the second.
        EnterRule("identifier_esc_seq", 83);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            try
            {
            {
            PushFollow(Follow._multiple_id_in_identifier_esc_seq11735);
            multiple_id();
            PopFollow();
            if (state.failed) return retval;

            }

            // multiple_id handles its own recognition errors and returns normally, so outside
            // backtracking this line runs even after a recovered error and Stop is the last token
            // consumed, whatever that was.
            retval.Stop = input.LT(-1);

            }
            catch (RecognitionException re) 
    	    {
    	    	ReportError(re);
    	    	Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("identifier_esc_seq", 83);
            	
    	    }

    	}
    	finally 
    	{
        }
        return retval;

    }
    // $ANTLR end "identifier_esc_seq"
}
}
