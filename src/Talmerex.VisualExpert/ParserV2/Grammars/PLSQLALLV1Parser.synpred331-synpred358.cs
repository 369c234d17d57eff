/*
 * Syntactic-predicate fragments for the PL/SQL parser. Each method tries to match a short run of
 * tokens from the current position and reports only whether it fits, by leaving state.failed set
 * or clear. While state.backtracking is above zero, a mismatch sets state.failed and returns at
 * once; with backtracking at zero, the same mismatch throws NoViableAltException,
 * EarlyExitException or FailedPredicateException instead. Alternatives are picked by peeking with
 * input.LA and input.LT, often by comparing an identifier's text, ignoring case, against a fixed
 * word list, and the chosen sub-rules run between PushFollow and PopFollow. Every fragment
 * brackets its work with EnterRule and LeaveRule on one shared number, and a finally block keeps
 * that pair balanced on early returns and on exceptions.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Tests whether the next tokens are a function name from one of two word lists followed by an
    /// opening parenthesis, as in 'NVL(' or 'XMLCAST('. The outcome is left in state.failed for the
    /// caller to read.
    /// </summary>
    public void synpred331_PLSQLALLV1_fragment() {
        // LeaveRule in the finally block uses the same number, 2300, so every exit path closes
        // what this call opens, including the early returns on state.failed.
        EnterRule("", 2300);
        try
        {
            // Starts at 2, but every path below either overwrites it or leaves the method. The
            // switch therefore never runs on this default alone.
            int alt2280 = 2;
            try
            {
                
                // Only an identifier token can start either alternative; any other first token
                // fails at once.
                int LA2280_0 = input.LA(1);

                if ((LA2280_0 == REGULAR_ID))
                {
                    // The second token is read here, but the choice below looks only at the text
                    // of the first token.
                    int LA2280_1 = input.LA(2);

                    // Each double negation reduces to "the text equals one of these names". The
                    // comparisons ignore case, so 'Nvl', 'NVL' and 'nvl' all pick alternative 1,
                    // and so does 'value'.
                    if (!(!Extensions.equalsIgnoreCase(input.LT(1).getText(), "appendChildxml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "trunc") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "regexp_replace") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxmlbefore") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr4") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr2") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "regexp_substr") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "concat") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "least") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertxmlafter") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "greatest") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "ltrim") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "updatexml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "replace") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxmlafter") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "to_char") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "rpad") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "power") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "round") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvl") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "deletexml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertxmlbefore") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "decode") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "lpad") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substrc") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "extractvalue") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substrb") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmltransform") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "rtrim")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "value"))
                    {
                        // Alternative 1 leads to decode_or_xml_functions_key.
                        alt2280 = 1;
                    }
                    else if (!(!Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmltable") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "json_value") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlagg") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlparse") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlserialize") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "translate") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlquery") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "trim") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlpi") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlelement") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlcolattval") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlexists") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlroot") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlforest") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "cast")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlcast"))
                    {
                        // Reached for a name in the second list, such as 'XMLTABLE' or 'cast', or
                        // for 'xmlcast'. A name in neither list, such as 'foo', falls through to
                        // the failure branch.
                        alt2280 = 2;
                    }
                    else 
                    {
                        // While backtracking, failure is signalled by state.failed and an early
                        // return, so the caller can try another path without unwinding an
                        // exception. Otherwise NoViableAltException is thrown with decision 2273
                        // and state 1, which records that an identifier was seen but its text
                        // matched neither list.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d2280s1 =
                            new NoViableAltException("", 2273, 1, input);

                        throw nvae_d2280s1;
                    }
                }
                else 
                {
                    // State 0 of decision 2273: the first token was not an identifier at all.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2280s0 =
                        new NoViableAltException("", 2273, 0, input);

                    throw nvae_d2280s0;
                }
            }
            finally 
            {
            }
            // Only the chosen key rule runs. Each call sits between PushFollow and PopFollow, and
            // state.failed is checked only after PopFollow, so the follow stack stays balanced
            // even when the rule fails.
            switch (alt2280) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:4771:17: decode_or_xml_functions_key
                    {
                    	PushFollow(Follow._decode_or_xml_functions_key_in_synpred331_PLSQLALLV147167);
                    	decode_or_xml_functions_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:4772:19: decode_or_xml_functions2_key
                    {
                    	PushFollow(Follow._decode_or_xml_functions2_key_in_synpred331_PLSQLALLV147171);
                    	decode_or_xml_functions2_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }

            // Both alternatives must be followed by an opening parenthesis. 'nvl' with no '('
            // after it makes the whole predicate fail, even though the name itself matched.
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred331_PLSQLALLV147174); if (state.failed) return ;

        }
        finally 
    	{
            // Runs on every exit, whether the fragment succeeded, returned early on state.failed,
            // or threw.
            LeaveRule("", 2300);
        }
    }
    // $ANTLR end synpred331_PLSQLALLV1

    // $ANTLR start synpred332_PLSQLALLV1
    public void synpred332_PLSQLALLV1_fragment() {
        // Succeeds only if json_object_key matches at the current position; no other token is
        // checked.
        EnterRule("", 2301);
        try
        {
            // Grammars/PLSQLALL_V1.g:4775:16: ( json_object_key )
            // Grammars/PLSQLALL_V1.g:4775:17: json_object_key
            {
            	PushFollow(Follow._json_object_key_in_synpred332_PLSQLALLV147199);
            	json_object_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2301);
        }
    }
    // $ANTLR end synpred332_PLSQLALLV1

    // $ANTLR start synpred333_PLSQLALLV1
    public void synpred333_PLSQLALLV1_fragment() {
        // Succeeds when using_key matches at the current token; the caller reads the outcome from
        // state.failed.
        EnterRule("", 2302);
        try
        {
            // Grammars/PLSQLALL_V1.g:5001:17: ( using_key )
            // Grammars/PLSQLALL_V1.g:5001:17: using_key
            {
            	PushFollow(Follow._using_key_in_synpred333_PLSQLALLV147231);
            	using_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2302);
        }
    }
    // $ANTLR end synpred333_PLSQLALLV1

    // $ANTLR start synpred334_PLSQLALLV1
    public void synpred334_PLSQLALLV1_fragment() {
        // Tests for an optional NOT followed by a multiset type, choosing the branch from the
        // first token alone.
        EnterRule("", 2303);
        try
        {
            int alt2281 = 2;
            try
            {
                
                int LA2281_0 = input.LA(1);

                // A NOT token picks the branch that then needs multiset_type after not_key, so
                // 'NOT MULTISET' takes alternative 1.
                if ((LA2281_0 == SQL92_RESERVED_NOT))
                {
                    alt2281 = 1;
                }
                else if ((LA2281_0 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(input.LT(1).getText(), "submultiset") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "multiset")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "member")))
                {
                    // Alternative 2 needs an identifier whose text is 'multiset', 'submultiset' or
                    // 'member', compared ignoring case. Any other identifier, or any other token
                    // type, fails decision 2274.
                    alt2281 = 2;
                }
                else 
                {
                    // Neither NOT nor one of the three words came first.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2281s0 =
                        new NoViableAltException("", 2274, 0, input);

                    throw nvae_d2281s0;
                }
            }
            finally 
            {
            }
            switch (alt2281) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:9925:38: not_key multiset_type
                    {
                    	PushFollow(Follow._not_key_in_synpred334_PLSQLALLV147742);
                    	not_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// multiset_type is tried only after not_key succeeded, because the failed
                    	// check just above returns first.
                    	PushFollow(Follow._multiset_type_in_synpred334_PLSQLALLV147744);
                    	multiset_type();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:9926:19: multiset_type
                    {
                    	PushFollow(Follow._multiset_type_in_synpred334_PLSQLALLV147748);
                    	multiset_type();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally 
    	{
            LeaveRule("", 2303);
        }
    }
    // $ANTLR end synpred334_PLSQLALLV1

    // $ANTLR start synpred335_PLSQLALLV1
    public void synpred335_PLSQLALLV1_fragment() {
        // Succeeds only if the next token is EQUALS_OP. The failed check after Match ends the
        // fragment on a mismatch.
        EnterRule("", 2304);
        try
        {
            // Grammars/PLSQLALL_V1.g:9981:16: ( EQUALS_OP )
            // Grammars/PLSQLALL_V1.g:9981:17: EQUALS_OP
            {
            	Match(input,EQUALS_OP,Follow._EQUALS_OP_in_synpred335_PLSQLALLV147901); if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2304);
        }
    }
    // $ANTLR end synpred335_PLSQLALLV1

    // $ANTLR start synpred336_PLSQLALLV1
    public void synpred336_PLSQLALLV1_fragment() {
        // Succeeds when compund_expression_not_part matches from the current token.
        EnterRule("", 2305);
        try
        {
            // Grammars/PLSQLALL_V1.g:10508:17: ( compund_expression_not_part )
            // Grammars/PLSQLALL_V1.g:10508:17: compund_expression_not_part
            {
            	PushFollow(Follow._compund_expression_not_part_in_synpred336_PLSQLALLV148108);
            	compund_expression_not_part();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2305);
        }
    }
    // $ANTLR end synpred336_PLSQLALLV1

    // $ANTLR start synpred337_PLSQLALLV1
    public void synpred337_PLSQLALLV1_fragment() {
        // Tests for one or more opening parentheses followed by the start of a query, as in
        // '((SELECT' or '(WITH'.
        EnterRule("", 2306);
        try
        {
            // Counts the parentheses matched so far; the loop must match at least one before it
            // may stop.
            int cnt2282 = 0;
            do 
            {
                // Reset to 2 on each pass; only a LEFT_PAREN lookahead changes it to 1.
                int alt2282 = 2;
                try
                {
                    int LA2282_0 = input.LA(1);

                    if ((LA2282_0 == LEFT_PAREN))
                    {
                        alt2282 = 1;
                    }
                }
                finally 
                {
                }
                switch (alt2282) 
                {
            		case 1 :
            		    // Grammars/PLSQLALL_V1.g:11175:13: LEFT_PAREN
            		    {
            		    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred337_PLSQLALLV148444); if (state.failed) return ;

            		    }
            		    break;

            		default:
            		    // If one or more parentheses have already been matched, a token that is
            		    // not a parenthesis ends the loop normally; if none have been matched, the
            		    // fragment fails.
            		    if (cnt2282 >= 1)
            		    {
            		        // This break leaves only the switch. The alt check below is what exits
            		        // the do loop.
            		        break;
            		    }

            		    // No parentheses at all: fail while backtracking, otherwise throw
            		    // EarlyExitException for decision 2275.
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    EarlyExitException eee2282 =
            		        new EarlyExitException(2275, input);
            		    throw eee2282;
                }
                // Any pass that did not match a parenthesis ends the loop here, after the default
                // case has allowed it.
                if (alt2282 != 1)
                {
                    break;
                }
                // Reached only after a parenthesis was matched. Example: '((SELECT' passes twice
                // and leaves the count at 2; the third pass sees SELECT and exits.
                cnt2282++;
            } while (true);

            int alt2283 = 2;
            try
            {
                
                int LA2283_0 = input.LA(1);

                // Either of two select token types leads to select_key.
                if ((LA2283_0 == SELECTBLOB || LA2283_0 == SQL92_RESERVED_SELECT))
                {
                    alt2283 = 1;
                }
                else if ((LA2283_0 == SQL92_RESERVED_WITH))
                {
                    // A WITH token leads to with_key.
                    alt2283 = 2;
                }
                else 
                {
                    // Any other token after the parentheses, such as the column name in '(a',
                    // fails decision 2276.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2283s0 =
                        new NoViableAltException("", 2276, 0, input);

                    throw nvae_d2283s0;
                }
            }
            finally 
            {
            }
            switch (alt2283) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:11176:15: select_key
                    {
                    	PushFollow(Follow._select_key_in_synpred337_PLSQLALLV148448);
                    	select_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:11177:17: with_key
                    {
                    	PushFollow(Follow._with_key_in_synpred337_PLSQLALLV148450);
                    	with_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally 
    	{
            LeaveRule("", 2306);
        }
    }
    // $ANTLR end synpred337_PLSQLALLV1

    // $ANTLR start synpred338_PLSQLALLV1
    public void synpred338_PLSQLALLV1_fragment() {
        // Succeeds only when the next token is a comma.
        EnterRule("", 2307);
        try
        {
            // Grammars/PLSQLALL_V1.g:11200:17: ( COMMA )
            // Grammars/PLSQLALL_V1.g:11200:17: COMMA
            {
            	Match(input,COMMA,Follow._COMMA_in_synpred338_PLSQLALLV148522); if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2307);
        }
    }
    // $ANTLR end synpred338_PLSQLALLV1

    // $ANTLR start synpred339_PLSQLALLV1
    public void synpred339_PLSQLALLV1_fragment() {
        // Succeeds when multiply_expression_tail matches at the current position.
        EnterRule("", 2308);
        try
        {
            // Grammars/PLSQLALL_V1.g:11705:5: ( multiply_expression_tail )
            // Grammars/PLSQLALL_V1.g:11705:5: multiply_expression_tail
            {
            	PushFollow(Follow._multiply_expression_tail_in_synpred339_PLSQLALLV148975);
            	multiply_expression_tail();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2308);
        }
    }
    // $ANTLR end synpred339_PLSQLALLV1

    // $ANTLR start synpred340_PLSQLALLV1
    public void synpred340_PLSQLALLV1_fragment() {
        // Tests for at_key immediately followed by local_key. Both must match, in that order, for
        // the fragment to succeed.
        EnterRule("", 2309);
        try
        {
            // Grammars/PLSQLALL_V1.g:12166:7: ( at_key local_key )
            // Grammars/PLSQLALL_V1.g:12166:7: at_key local_key
            {
            	// local_key is reached only if at_key matched, because of the failed check that
            	// follows it.
            	PushFollow(Follow._at_key_in_synpred340_PLSQLALLV149221);
            	at_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._local_key_in_synpred340_PLSQLALLV149223);
            	local_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2309);
        }
    }
    // $ANTLR end synpred340_PLSQLALLV1

    // $ANTLR start synpred341_PLSQLALLV1
    public void synpred341_PLSQLALLV1_fragment() {
        // Tests for day_key followed by either '(' or the TO keyword.
        EnterRule("", 2310);
        try
        {
            // Grammars/PLSQLALL_V1.g:12390:13: day_key ( LEFT_PAREN | to_key )
            PushFollow(Follow._day_key_in_synpred341_PLSQLALLV149288);
            // day_key is matched first, so the lookahead below sees the token after it, not the
            // day keyword itself.
            day_key();
            PopFollow();
            if (state.failed) return ;
            // Grammars/PLSQLALL_V1.g:12390:21: ( LEFT_PAREN | to_key )
            int alt2283 = 2;
            try
            {
                int LA2283_0 = input.LA(1);

                // '(' takes alternative 1 and TO takes alternative 2; any other token fails
                // decision 2277.
                if ((LA2283_0 == LEFT_PAREN))
                {
                    alt2283 = 1;
                }
                else if ((LA2283_0 == SQL92_RESERVED_TO))
                {
                    alt2283 = 2;
                }
                else 
                {
                    // Failing here means day_key matched but was followed by neither '(' nor TO.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2283s0 =
                        new NoViableAltException("", 2277, 0, input);

                    throw nvae_d2283s0;
                }
            }
            finally 
            {
            }
            switch (alt2283) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:12390:22: LEFT_PAREN
                    {
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred341_PLSQLALLV149292); if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:12390:33: to_key
                    {
                    	PushFollow(Follow._to_key_in_synpred341_PLSQLALLV149296);
                    	to_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally 
    	{
            LeaveRule("", 2310);
        }
    }
    // $ANTLR end synpred341_PLSQLALLV1

    // $ANTLR start synpred342_PLSQLALLV1
    public void synpred342_PLSQLALLV1_fragment() {
        // Succeeds only when the next token is an opening parenthesis.
        EnterRule("", 2311);
        try
        {
            // Grammars/PLSQLALL_V1.g:12389:17: ( LEFT_PAREN )
            // Grammars/PLSQLALL_V1.g:12389:17: LEFT_PAREN
            {
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred342_PLSQLALLV149367); if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2311);
        }
    }
    // $ANTLR end synpred342_PLSQLALLV1

    // $ANTLR start synpred343_PLSQLALLV1
    public void synpred343_PLSQLALLV1_fragment() {
        // Same shape as the day test: year_key, then either '(' or the TO keyword.
        EnterRule("", 2312);
        try
        {
            PushFollow(Follow._year_key_in_synpred343_PLSQLALLV149401);
            year_key();
            PopFollow();
            if (state.failed) return ;

            int alt2285 = 2;
            try
            {
                
                int LA2285_0 = input.LA(1);

                // The token after year_key decides the branch: '(' gives alternative 1, TO gives
                // alternative 2.
                if ((LA2285_0 == LEFT_PAREN))
                {
                    alt2285 = 1;
                }
                else if ((LA2285_0 == SQL92_RESERVED_TO))
                {
                    alt2285 = 2;
                }
                else 
                {
                    // Failing here means year_key matched but was followed by neither '(' nor TO;
                    // this is decision 2278.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2285s0 =
                        new NoViableAltException("", 2278, 0, input);

                    throw nvae_d2285s0;
                }
            }
            finally 
            {
            }
            switch (alt2285) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:12524:17: LEFT_PAREN
                    {
                    	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred343_PLSQLALLV149404); if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:12525:19: to_key
                    {
                    	PushFollow(Follow._to_key_in_synpred343_PLSQLALLV149408);
                    	to_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally 
    	{
            LeaveRule("", 2312);
        }
    }
    // $ANTLR end synpred343_PLSQLALLV1

    // $ANTLR start synpred344_PLSQLALLV1
    public void synpred344_PLSQLALLV1_fragment() {
        // Succeeds when any_key matches. The grammar refers to this fragment and the next one from
        // two different places.
        EnterRule("", 2313);
        try
        {
            // Grammars/PLSQLALL_V1.g:12536:19: ( any_key )
            // Grammars/PLSQLALL_V1.g:12536:19: any_key
            {
            	PushFollow(Follow._any_key_in_synpred344_PLSQLALLV149552);
            	any_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2313);
        }
    }
    // $ANTLR end synpred344_PLSQLALLV1

    // $ANTLR start synpred345_PLSQLALLV1
    public void synpred345_PLSQLALLV1_fragment() {
        // Same test as the previous fragment: any_key at the current token.
        EnterRule("", 2314);
        try
        {
            // Grammars/PLSQLALL_V1.g:12547:15: ( any_key )
            // Grammars/PLSQLALL_V1.g:12547:15: any_key
            {
            	PushFollow(Follow._any_key_in_synpred345_PLSQLALLV149581);
            	any_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2314);
        }
    }
    // $ANTLR end synpred345_PLSQLALLV1

    // $ANTLR start synpred346_PLSQLALLV1
    public void synpred346_PLSQLALLV1_fragment() {
        // Succeeds when select_key matches at the current token.
        EnterRule("", 2315);
        try
        {
            // Grammars/PLSQLALL_V1.g:12793:15: ( select_key )
            // Grammars/PLSQLALL_V1.g:12793:15: select_key
            {
            	PushFollow(Follow._select_key_in_synpred346_PLSQLALLV149982);
            	select_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2315);
        }
    }
    // $ANTLR end synpred346_PLSQLALLV1

    // $ANTLR start synpred347_PLSQLALLV1
    public void synpred347_PLSQLALLV1_fragment() {
        // Succeeds only when the next token is an opening parenthesis.
        EnterRule("", 2316);
        try
        {
            // Grammars/PLSQLALL_V1.g:13811:19: ( LEFT_PAREN )
            // Grammars/PLSQLALL_V1.g:13811:19: LEFT_PAREN
            {
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred347_PLSQLALLV150012); if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2316);
        }
    }
    // $ANTLR end synpred347_PLSQLALLV1

    // $ANTLR start synpred348_PLSQLALLV1
    public void synpred348_PLSQLALLV1_fragment() {
        // Same test as synpred331: a name from either word list, chosen by a case-insensitive
        // comparison of the first token's text, then '('. Only the rule number, decision 2279 and
        // the follow sets differ.
        EnterRule("", 2317);
        try
        {
            int alt2286 = 2;
            try
            {
                
                int LA2286_0 = input.LA(1);

                if ((LA2286_0 == REGULAR_ID))
                {
                    int LA2286_1 = input.LA(2);

                    // Same two word lists as before; 'value' also selects alternative 1, and a
                    // name in neither list fails.
                    if (!(!Extensions.equalsIgnoreCase(input.LT(1).getText(), "appendChildxml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "trunc") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "regexp_replace") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxmlbefore") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr4") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr2") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "regexp_substr") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "concat") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substr") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "least") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertxmlafter") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "greatest") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "ltrim") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "updatexml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "replace") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertchildxmlafter") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "to_char") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "rpad") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "power") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "round") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvl") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "deletexml") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "insertxmlbefore") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "decode") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "lpad") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substrc") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "extractvalue") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "substrb") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmltransform") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "rtrim")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "value"))
                    {
                        alt2286 = 1;
                    }
                    else if (!(!Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmltable") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "json_value") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlagg") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlparse") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlserialize") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "translate") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlquery") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "trim") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlpi") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlelement") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlcolattval") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlexists") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlroot") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlforest") && !Extensions.equalsIgnoreCase(input.LT(1).getText(), "cast")) || Extensions.equalsIgnoreCase(input.LT(1).getText(), "xmlcast"))
                    {
                        alt2286 = 2;
                    }
                    else 
                    {
                        // Identifier seen but matching neither list: state 1 of decision 2279.
                        if ( state.backtracking > 0 ) {state.failed = true; return ;}
                        NoViableAltException nvae_d2286s1 =
                            new NoViableAltException("", 2279, 1, input);

                        throw nvae_d2286s1;
                    }
                }
                else 
                {
                    // First token not an identifier: state 0 of decision 2279.
                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                    NoViableAltException nvae_d2286s0 =
                        new NoViableAltException("", 2279, 0, input);

                    throw nvae_d2286s0;
                }
            }
            finally 
            {
            }
            // Exactly one key rule runs; its failure returns before the parenthesis is tried.
            switch (alt2286) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:13813:17: decode_or_xml_functions_key
                    {
                    	PushFollow(Follow._decode_or_xml_functions_key_in_synpred348_PLSQLALLV150113);
                    	decode_or_xml_functions_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:13814:19: decode_or_xml_functions2_key
                    {
                    	PushFollow(Follow._decode_or_xml_functions2_key_in_synpred348_PLSQLALLV150117);
                    	decode_or_xml_functions2_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }

            // The opening parenthesis is required after either key.
            Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred348_PLSQLALLV150120); if (state.failed) return ;

        }
        finally 
    	{
            LeaveRule("", 2317);
        }
    }
    // $ANTLR end synpred348_PLSQLALLV1

    // $ANTLR start synpred351_PLSQLALLV1
    public void synpred351_PLSQLALLV1_fragment() {
        // Holds the unary_expression result only while the fragment runs; the caller learns the
        // outcome from state.failed.
        PLSQLALLV1Parser.unary_expression_return unary_expression349 = default(PLSQLALLV1Parser.unary_expression_return);

        EnterRule("", 2320);
        try
        {
            // Grammars/PLSQLALL_V1.g:13845:3: ( prior_key unary_expression )
            // Grammars/PLSQLALL_V1.g:13845:3: prior_key unary_expression
            {
            	// prior_key must match before unary_expression is attempted.
            	PushFollow(Follow._prior_key_in_synpred351_PLSQLALLV150174);
            	prior_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._unary_expression_in_synpred351_PLSQLALLV150180);
            	unary_expression349 = unary_expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2320);
        }
    }
    // $ANTLR end synpred351_PLSQLALLV1

    // $ANTLR start synpred353_PLSQLALLV1
    public void synpred353_PLSQLALLV1_fragment() {
        // Holds the unary_expression result only for the duration of the fragment.
        PLSQLALLV1Parser.unary_expression_return unary_expression350 = default(PLSQLALLV1Parser.unary_expression_return);

        EnterRule("", 2322);
        try
        {
            // Grammars/PLSQLALL_V1.g:13870:3: ( {...}? new_key unary_expression )
            // Grammars/PLSQLALL_V1.g:13870:3: {...}? new_key unary_expression
            {
            	// Checked before any token is consumed: the first token's text must be 'new',
            	// ignoring case, and the second token's text must not be '.'. Example: 'NEW t(1)'
            	// passes; 'new.x' fails here without new_key ever being called.
            	if (!(Extensions.equalsIgnoreCase(input.LT(1).getText(), "new") && !Extensions.equals(input.LT(2).getText(), ".")))
            	{
            	    // While backtracking, a false check only sets state.failed. Otherwise
            	    // FailedPredicateException is thrown, carrying the predicate text as its
            	    // message.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "synpred353_PLSQLALLV1", "input.LT(1).getText().equalsIgnoreCase(\"new\") && !input.LT(2).getText().equals(\".\")");
            	}
            	// new_key still runs after the text check and must itself match the first token.
            	PushFollow(Follow._new_key_in_synpred353_PLSQLALLV150215);
            	new_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._unary_expression_in_synpred353_PLSQLALLV150221);
            	unary_expression350 = unary_expression();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2322);
        }
    }
    // $ANTLR end synpred353_PLSQLALLV1

    // $ANTLR start synpred355_PLSQLALLV1
    public void synpred355_PLSQLALLV1_fragment() {
        PLSQLALLV1Parser.unary_expression_return unary_expression351 = default(PLSQLALLV1Parser.unary_expression_return);

        // Tests for one of four keys followed by a unary expression, choosing the key from the
        // first token type.
        EnterRule("", 2324);
        try
        {
            // Starts at 4, but every case of the switch below sets it or leaves the method.
            int alt2287 = 4;
            try
            {
                
                // An identifier goes to some_key; token types 160, 135 and 138 go to exists_key,
                // all_key and any_key, in that order. Any other type fails decision 2280.
                switch (input.LA(1)) 
                {
                	case REGULAR_ID:
                		{
                	    alt2287 = 1;
                	    }
                		break;
                	case 160:
                		{
                	    alt2287 = 2;
                	    }
                		break;
                	case 135:
                		{
                	    alt2287 = 3;
                	    }
                		break;
                	case 138:
                		{
                	    alt2287 = 4;
                	    }
                		break;
                	default:
                	    // None of the four starting token types was present.
                	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
                	    NoViableAltException nvae_d2287s0 =
                	        new NoViableAltException("", 2280, 0, input);

                	    throw nvae_d2287s0;
                }

            }
            finally 
            {
            }
            switch (alt2287) 
            {
                case 1 :
                    // Grammars/PLSQLALL_V1.g:13880:3: some_key
                    {
                    	PushFollow(Follow._some_key_in_synpred355_PLSQLALLV150255);
                    	some_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammars/PLSQLALL_V1.g:13881:3: exists_key
                    {
                    	PushFollow(Follow._exists_key_in_synpred355_PLSQLALLV150259);
                    	exists_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // Grammars/PLSQLALL_V1.g:13882:5: all_key
                    {
                    	PushFollow(Follow._all_key_in_synpred355_PLSQLALLV150263);
                    	all_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // Grammars/PLSQLALL_V1.g:13883:5: any_key
                    {
                    	PushFollow(Follow._any_key_in_synpred355_PLSQLALLV150267);
                    	any_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
            // Whichever key matched, a unary_expression must follow it, or the fragment fails.
            PushFollow(Follow._unary_expression_in_synpred355_PLSQLALLV150275);
            unary_expression351 = unary_expression();
            PopFollow();
            if (state.failed) return ;

        }
        finally 
    	{
            LeaveRule("", 2324);
        }
    }
    // $ANTLR end synpred355_PLSQLALLV1

    // $ANTLR start synpred357_PLSQLALLV1
    public void synpred357_PLSQLALLV1_fragment() {
        PLSQLALLV1Parser.case_statement_return case_statement352 = default(PLSQLALLV1Parser.case_statement_return);

        EnterRule("", 2326);
        try
        {
            // Grammars/PLSQLALL_V1.g:13905:3: ( {...}? =>case_statement[false] )
            // Grammars/PLSQLALL_V1.g:13905:3: {...}? =>case_statement[false]
            {
            	// Gated check: a CASE token must be the first or the second token, otherwise
            	// case_statement is never tried. Example: 'CASE WHEN' passes at position 1, and
            	// any single token followed by CASE passes at position 2.
            	if (!(((input.LA(1) == SQL92_RESERVED_CASE || input.LA(2) == SQL92_RESERVED_CASE))))
            	{
            	    // While backtracking, a false gate only sets state.failed; otherwise
            	    // FailedPredicateException is thrown with the gate's text.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "synpred357_PLSQLALLV1", "(input.LA(1) == SQL92_RESERVED_CASE || input.LA(2) == SQL92_RESERVED_CASE)");
            	}
            	PushFollow(Follow._case_statement_in_synpred357_PLSQLALLV150311);
            	// Called with false as its argument. The fragment's outcome depends only on
            	// whether the call matches.
            	case_statement352 = case_statement(false);
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2326);
        }
    }
    // $ANTLR end synpred357_PLSQLALLV1

    // $ANTLR start synpred358_PLSQLALLV1
    public void synpred358_PLSQLALLV1_fragment() {
        PLSQLALLV1Parser.standard_function_return standard_function353 = default(PLSQLALLV1Parser.standard_function_return);

        EnterRule("", 2327);
        try
        {
            // Grammars/PLSQLALL_V1.g:13979:3: ( standard_function )
            // Grammars/PLSQLALL_V1.g:13979:3: standard_function
            {
            	// Succeeds when standard_function matches from the current token; its result is
            	// kept only in the local above.
            	PushFollow(Follow._standard_function_in_synpred358_PLSQLALLV150334);
            	standard_function353 = standard_function();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("", 2327);
        }
    }
    // $ANTLR end synpred358_PLSQLALLV1

}
}
#pragma warning restore 168, 219
#pragma warning restore 162
