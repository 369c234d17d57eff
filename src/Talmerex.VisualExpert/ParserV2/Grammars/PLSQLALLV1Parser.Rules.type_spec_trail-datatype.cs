/*
 * Recognizes the trailing part of a type reference and a full data type, choosing each alternative
 * by peeking at token types and, for identifiers, comparing token text case-insensitively.
 * type_spec_trail accepts %ROWTYPE, %TYPE, or a precision part with an optional leading EXTERNAL
 * and an optional WITH [LOCAL] TIME ZONE. datatype accepts a native type name with the same
 * optional parts plus a character set, or INTERVAL followed by an interval expression. Both share
 * the parser's input stream and state: while state.backtracking is above zero a mismatch sets
 * state.failed and returns instead of throwing, so every sub-rule call is followed by a
 * state.failed check. Only datatype builds results, collecting VEPlSqlServerLink objects in
 * dataTypeLinks outside speculative parsing.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Linq;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.IDictionary;
using AntlrConvertTokenStream = Antlr.Runtime.CommonTokenStream;

using System.Collections;
using Talmerex.VisualExpert.ParserV2.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
	#region EXTERNAL C# CODE
	#region OMEGA PARSERRULES

    // $ANTLR start "type_spec_trail"
    // type_spec_trail : ( percent_rowtype_key | percent_type_key | ( external_key precision_part | precision_part ) ( with_key ( local_key )? time_key zone_key )? ) ;
    [GrammarRule("type_spec_trail")]
    private void type_spec_trail()
    {
        // Paired with LeaveRule in the finally block, so the rule is always left even after an
        // early return on state.failed or a caught recognition error.
        EnterRule("type_spec_trail", 969);

        // The Debug* enter calls are each closed in a finally block, so enter and exit stay
        // balanced on every exit path.
        try { DebugEnterRule(GrammarFileName, "type_spec_trail");
        try 
    	{
        	// Every path below either assigns a branch or leaves the method, so this initial value
        	// is never used as a choice.
        	int alt3010 = 3;
        	try { DebugEnterDecision(3010, false);
        	// Two tokens of lookahead: the type of the first token and the text of the second,
        	// which decides between the % forms.
        	int LA3010_1 = input.LA(1);
        	string nextText = Extensions.getText(input.LT(2));

        	// A percent sign is handled here only when the next word is TYPE or ROWTYPE in any
        	// letter case, e.g. "%RowType" gives the text "RowType", which matches "rowtype".
        	if ( LA3010_1 == PERCENT && (Extensions.equalsIgnoreCase(nextText, "type") || Extensions.equalsIgnoreCase(nextText, "rowtype")) )
        	{
        		// The second token must also be an identifier; a token whose text is "type" but
        		// whose type is something else ends in the error below.
        		if ( input.LA(2) == REGULAR_ID && (Extensions.equalsIgnoreCase(nextText, "type") || Extensions.equalsIgnoreCase(nextText, "rowtype")) )
        		{
        			// ROWTYPE is tested first, so "%rowtype" gives branch 1 and "%type" gives
        			// branch 2.
        			if ( Extensions.equalsIgnoreCase(nextText, "rowtype") )
        			{
        				alt3010 = 1;
        			}
        			else if ( Extensions.equalsIgnoreCase(nextText, "type") )
        			{
        				alt3010 = 2;
        			}
        			else
        			{
        				if (state.backtracking > 0) {state.failed = true; return ;}
        				NoViableAltException nvae = new NoViableAltException("", 2119, 3, input);

        				DebugRecognitionException(nvae);
        				throw nvae;
        			}
        		}
        		else
        		{
        			// Reached when the percent sign is followed by the right word but not as an
        			// identifier token; during speculation this only marks failure.
        			if (state.backtracking > 0) {state.failed = true; return ;}
        			NoViableAltException nvae = new NoViableAltException("", 2119, 1, input);

        			DebugRecognitionException(nvae);
        			throw nvae;
        		}
        	}
        	else if ( LA3010_1 == LEFT_PAREN || LA3010_1 == REGULAR_ID )
        	{
        		// Anything starting with an identifier or an opening parenthesis is treated as a
        		// precision part, with or without a leading keyword.
        		alt3010 = 3;
        	}
        	else
        	{
        		// No other first token can begin this rule; outside speculation the exception is
        		// caught below and reported.
        		if (state.backtracking > 0) {state.failed = true; return ;}
        		NoViableAltException nvae = new NoViableAltException("", 2119, 0, input);

        		DebugRecognitionException(nvae);
        		throw nvae;
        	}
        	} finally { DebugExitDecision(3010); }

        	switch (alt3010) 
        	{
        	case 1 :
        	    DebugEnterAlt(1);
        	    {
        	    	// The follow set is pushed before each sub-rule and popped after it, so error
        	    	// recovery inside the sub-rule knows which tokens may come next here.
        	    	PushFollow(Follow._percent_rowtype_key_in_type_spec_trail60825);
        	    	percent_rowtype_key();
        	    	PopFollow();
        	    	// A speculative failure in the sub-rule propagates by returning at once,
        	    	// leaving the rest of the rule unmatched.
        	    	if (state.failed) return ;

        	    }
        	    break;
        	case 2 :
        	    DebugEnterAlt(2);
        	    {
        	    	PushFollow(Follow._percent_type_key_in_type_spec_trail60828);
        	    	percent_type_key();
        	    	PopFollow();
        	    	if (state.failed) return ;

        	    }
        	    break;
        	case 3 :
        	    DebugEnterAlt(3);
        	    {
        	    	// This subrule is not optional: one of its two branches must match or the rule
        	    	// fails.
        	    	int alt3011 = 2;
        	    	try { DebugEnterSubRule(3011);
        	    	try { DebugEnterDecision(3011, false);
        	    	int LA3011_1 = input.LA(1);

        	    	// Any identifier selects the EXTERNAL branch; its text is not compared here,
        	    	// so external_key itself must accept or reject the word.
        	    	if ( LA3011_1 == REGULAR_ID )
        	    	{
        	    		alt3011 = 1;
        	    	}
        	    	else if ( LA3011_1 == LEFT_PAREN )
        	    	{
        	    		// A parenthesis starts the precision part directly, e.g. "(10)".
        	    		alt3011 = 2;
        	    	}
        	    	else
        	    	{
        	    		if (state.backtracking > 0) {state.failed = true; return ;}
        	    		NoViableAltException nvae = new NoViableAltException("", 2116, 0, input);

        	    		DebugRecognitionException(nvae);
        	    		throw nvae;
        	    	}
        	    	} finally { DebugExitDecision(3011); }

        	    	switch (alt3011) 
        	    	{
        	    	case 1 :
        	    	    DebugEnterAlt(1);
        	    	    {
        	    	    	// EXTERNAL must be followed by a precision part; both calls must
        	    	    	// succeed in this order.
        	    	    	PushFollow(Follow._external_key_in_type_spec_trail60835);
        	    	    	external_key();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;
        	    	    	PushFollow(Follow._precision_part_in_type_spec_trail60837);
        	    	    	precision_part();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;

        	    	    }
        	    	    break;
        	    	case 2 :
        	    	    DebugEnterAlt(2);
        	    	    {
        	    	    	PushFollow(Follow._precision_part_in_type_spec_trail60841);
        	    	    	precision_part();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;

        	    	    }
        	    	    break;

        	    	}
        	    	} finally { DebugExitSubRule(3011); }

        	    	// The value 2 means the optional time zone clause is absent, since the switch
        	    	// below has only a case 1.
        	    	int alt3012 = 2;
        	    	try { DebugEnterSubRule(3012);
        	    	try { DebugEnterDecision(3012, false);
        	    	// WITH plus at least two identifiers is required, e.g. WITH TIME ZONE; the
        	    	// predicate must also succeed before the clause is taken, otherwise WITH is
        	    	// left for the caller.
        	    	if ( input.LA(1) == SQL92_RESERVED_WITH && input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID && EvaluatePredicate(synpred433_PLSQLALLV1_fragment) )
        	    	{
        	    		alt3012 = 1;
        	    	}
        	    	} finally { DebugExitDecision(3012); }

        	    	switch (alt3012) 
        	    	{
        	    	case 1 :
        	    	    DebugEnterAlt(1);
        	    	    {
        	    	    	PushFollow(Follow._with_key_in_type_spec_trail60859);
        	    	    	with_key();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;

        	    	    	// Again 2 means LOCAL is skipped.
        	    	    	int alt3013 = 2;
        	    	    	try { DebugEnterSubRule(3013);
        	    	    	try { DebugEnterDecision(3013, false);
        	    	    	// After WITH is consumed, LOCAL is taken only when three identifiers
        	    	    	// follow and the first reads "local", e.g. LOCAL TIME ZONE; for TIME
        	    	    	// ZONE the first word is "TIME", so LOCAL is skipped.
        	    	    	if ( input.LA(1) == REGULAR_ID && input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "local") )
        	    	    	{
        	    	    		alt3013 = 1;
        	    	    	}
        	    	    	} finally { DebugExitDecision(3013); }

        	    	    	switch (alt3013) 
        	    	    	{
        	    	    	case 1 :
        	    	    	    DebugEnterAlt(1);
        	    	    	    {
        	    	    	    	PushFollow(Follow._local_key_in_type_spec_trail60861);
        	    	    	    	local_key();
        	    	    	    	PopFollow();
        	    	    	    	if (state.failed) return ;

        	    	    	    }
        	    	    	    break;

        	    	    	}
        	    	    	} finally { DebugExitSubRule(3013); }

        	    	    	// TIME and ZONE are required after WITH [LOCAL]; unlike datatype,
        	    	    	// these keywords are matched here without building any links.
        	    	    	PushFollow(Follow._time_key_in_type_spec_trail60864);
        	    	    	time_key();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;
        	    	    	PushFollow(Follow._zone_key_in_type_spec_trail60866);
        	    	    	zone_key();
        	    	    	PopFollow();
        	    	    	if (state.failed) return ;

        	    	    }
        	    	    break;

        	    	}
        	    	} finally { DebugExitSubRule(3012); }

        	    }
        	    break;

        	}

        }
        catch (RecognitionException re)
    	{
            // Outside speculation, a recognition error is reported and the parser resynchronizes,
            // so parsing continues after a bad type trail instead of aborting.
            ReportError(re);
            this.Recover(input, re);
        }
        finally
    	{
            // Runs on every exit, including the early returns taken when state.failed is set.
            LeaveRule("type_spec_trail", 969);
        }
        } finally { DebugExitRule(GrammarFileName, "type_spec_trail"); }
        return ;
    }
    // $ANTLR end "type_spec_trail"

    // $ANTLR start "datatype"
    // datatype returns [List<VEPlSqlServerLink> dataTypeLinks] : ( native_datatype_element ( external_key precision_part | precision_part )? ( with_key time_key zone_key | with_key local_key time_key zone_key )? ( character_set_part )? | interval_key interval_expression );
    [GrammarRule("datatype")]
    private PLSQLALLV1Parser.datatype_return datatype()
    {
        // Returns a scope holding the start and stop tokens and the list of links for the matched
        // type.
        EnterRule("datatype", 970);

        PLSQLALLV1Parser.datatype_return retval = new PLSQLALLV1Parser.datatype_return(this);
        // Start is the first token of the type; Stop is set after a successful match so callers
        // can see the whole span.
        retval.Start = input.LT(1);

        ParserRuleReturnScope<IToken> native_datatype_element1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> with1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> time1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> zone1 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> with2 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> local2 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> time2 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> zone2 = default(ParserRuleReturnScope<IToken>);
        ParserRuleReturnScope<IToken> interval12 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.interval_expression_return interval_expression13 = default(PLSQLALLV1Parser.interval_expression_return);

        // Starts as an empty list so the caller gets a list even during speculation, when no
        // link-building action runs.
        retval.dataTypeLinks = new List<VEPlSqlServerLink>();

        try { DebugEnterRule(GrammarFileName, "datatype"); 
        try 
    	{
        int alt3019 = 2;
        try { DebugEnterDecision(3019, false);
        int LA3019_1 = input.LA(1);

        // DATE and TRIPPLE_PERIOD always go to the native type branch without further checks.
        if ( LA3019_1 == SQL92_RESERVED_DATE || LA3019_1 == TRIPPLE_PERIOD )
        {
            alt3019 = 1;
        }
        else if ( LA3019_1 == REGULAR_ID )
        {
            // For an identifier the second token decides how much of its text must be examined.
            int LA3019_2 = input.LA(2);

            // When two identifiers follow each other, the first word's text decides: a listed
            // native name such as DOUBLE in "DOUBLE PRECISION" or LONG in "LONG RAW" gives branch
            // 1, while "INTERVAL" in "INTERVAL YEAR" gives branch 2.
            if ( LA3019_2 == REGULAR_ID )
            {
                string[] nativeTypeNames =
                {
                    "positiven", "hour", "timestamp_ltz_unconstrained", "mlslabel", "bfile", "timezone_minute", "urowid",
                    "pls_integer", "double", "varchar", "timestamp_tz_unconstrained", "dec", "smallint", "signtype", "time",
                    "character", "nvarchar2", "decimal", "blob", "timezone_hour", "binary_float", "yminterval_unconstrained",
                    "integer", "national", "nchar", "day", "varchar2", "natural", "binary_double", "string", "real", "nclob",
                    "timestamp", "timestamp_unconstrained", "raw", "year", "rowid", "timezone_region", "timezone_abbr",
                    "simple_integer", "int", "month", "minute", "naturaln", "dsinterval_unconstrained", "char", "second",
                    "number", "float", "positive", "numeric", "boolean", "binary", "clob", "binary_integer", "long"
                };
                // Compared case-insensitively against every listed name, so "Varchar2" and
                // "VARCHAR2" both match.
                string typeText = Extensions.getText(input.LT(1));

                if ( nativeTypeNames.Any(name => Extensions.equalsIgnoreCase(typeText, name)) )
                {
                    alt3019 = 1;
                }
                else if ( Extensions.equalsIgnoreCase(typeText, "interval") )
                {
                    alt3019 = 2;
                }
                else
                {
                    // An unlisted word followed by another identifier cannot start a data type
                    // here.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 2124, 3, input);

                    DebugRecognitionException(nvae);
                    throw nvae;
                }
            }
            else
            {
                // When the second token is not an identifier, its type alone picks branch 1, so
                // the first word's text is not checked; e.g. "NUMBER(" selects branch 1 because
                // the second token is a left parenthesis.
                switch (LA3019_2) 
                {
                case -1:
                case 7:
                case COMMA:
                case LEFT_PAREN:
                case PLSQL_NON_RESERVED_USING:
                case PLSQL_RESERVED_INDEX:
                case RIGHT_BRACKET:
                case RIGHT_PAREN:
                case 125:
                case 133:
                case 139:
                case 145:
                case 152:
                case 156:
                case 173:
                case SQL92_RESERVED_NOT:
                case SQL92_RESERVED_NULL:
                case 181:
                case 198:
                case SQL92_RESERVED_WITH:
                	{
                    alt3019 = 1;
                    }
                    break;
                default:
                	{
                    // Any other following token means the identifier does not start a data type at
                    // this point.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 2124, 2, input);

                    DebugRecognitionException(nvae);
                    throw nvae;
                    }
                }
            }
        }
        else
        {
            // Only DATE, TRIPPLE_PERIOD or an identifier can begin a data type.
            if (state.backtracking > 0) {state.failed = true; return retval;}
            NoViableAltException nvae = new NoViableAltException("", 2124, 0, input);

            DebugRecognitionException(nvae);
            throw nvae;
        }

        } finally { DebugExitDecision(3019); }
        switch (alt3019) 
        {
        case 1 :
            DebugEnterAlt(1);
            {
            	PushFollow(Follow._native_datatype_element_in_datatype60898);
            	// The return scope is kept because its tokens are needed to build links for the
            	// type name.
            	native_datatype_element1 = native_datatype_element();
            	PopFollow();
            	if (state.failed) return retval;
            	// Links are built only outside speculation, so a speculative pass that is later
            	// rewound creates no link objects.
            	if ( state.backtracking == 0 )
            	{
            	  // This list replaces the empty one and is the list that the time zone actions
            	  // below extend.
            	  retval.dataTypeLinks = CreateLinksForNativeTypeName(native_datatype_element1 );

            	}

            	// The value 2 leaves the precision part out, e.g. for "NUMBER NOT NULL".
            	int alt3014 = 2;
            	try { DebugEnterSubRule(3014);
            	try { DebugEnterDecision(3014, false);
            	int LA3014_1 = input.LA(1);

            	if ( LA3014_1 == REGULAR_ID )
            	{
            		// An identifier starts this optional part only when its text is "external" and
            		// the predicate succeeds, so other words such as NOT or CHAR are left for
            		// later rules.
            		if ( EvaluatePredicate(synpred434_PLSQLALLV1_fragment) && EvaluatePredicate(synpred434_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external") )
            		{
            			alt3014 = 1;
            		}
            	}
            	else if ( LA3014_1 == LEFT_PAREN )
            	{
            		// A parenthesis starts a precision part only if the predicate confirms it,
            		// e.g. "NUMBER(10,2)".
            		if ( EvaluatePredicate(synpred434_PLSQLALLV1_fragment) )
            		{
            			alt3014 = 1;
            		}
            	}
            	} finally { DebugExitDecision(3014); }

            	switch (alt3014) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    {
            	    	int alt3017 = 2;
            	    	try { DebugEnterSubRule(3017);
            	    	try { DebugEnterDecision(3017, false);
            	    	int LA3017_1 = input.LA(1);

            	    	// Inside the chosen part, an identifier here must be EXTERNAL followed by
            	    	// a precision part, and a parenthesis is the precision part alone.
            	    	if ( LA3017_1 == REGULAR_ID )
            	    	{
            	    		alt3017 = 1;
            	    	}
            	    	else if ( LA3017_1 == LEFT_PAREN )
            	    	{
            	    		alt3017 = 2;
            	    	}
            	    	else
            	    	{
            	    		if (state.backtracking > 0) {state.failed = true; return retval;}
            	    		NoViableAltException nvae = new NoViableAltException("", 2120, 0, input);

            	    		DebugRecognitionException(nvae);
            	    		throw nvae;
            	    	}
            	    	} finally { DebugExitDecision(3017); }

            	    	switch (alt3017) 
            	    	{
            	    	case 1 :
            	    	    DebugEnterAlt(1);
            	    	    {
            	    	    	PushFollow(Follow._external_key_in_datatype60929);
            	    	    	external_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return retval;
            	    	    	PushFollow(Follow._precision_part_in_datatype60931);
            	    	    	precision_part();
            	    	    	PopFollow();
            	    	    	if (state.failed) return retval;

            	    	    }
            	    	    break;
            	    	case 2 :
            	    	    DebugEnterAlt(2);
            	    	    {
            	    	    	PushFollow(Follow._precision_part_in_datatype60935);
            	    	    	precision_part();
            	    	    	PopFollow();
            	    	    	if (state.failed) return retval;

            	    	    }
            	    	    break;

            	    	}
            	    	} finally { DebugExitSubRule(3017); }

            	    }
            	    break;

            	}
            	} finally { DebugExitSubRule(3014); }

            	// The value 3 means neither time zone form is present, and WITH stays unconsumed
            	// for the caller.
            	int alt3015 = 3;
            	try { DebugEnterSubRule(3015);
            	try { DebugEnterDecision(3015, false);
            	// Both forms need WITH plus two identifiers; only the longer form needs a third.
            	if ( input.LA(1) == SQL92_RESERVED_WITH && input.LA(2) == REGULAR_ID && input.LA(3) == REGULAR_ID )
            	{
            		// Four tokens, WITH and three identifiers, plus the predicate select WITH
            		// LOCAL TIME ZONE; the word LOCAL is not compared here, only the predicate
            		// decides.
            		if ( input.LA(4) == REGULAR_ID && EvaluatePredicate(synpred436_PLSQLALLV1_fragment) )
            		{
            			alt3015 = 2;
            		}
            		else if ( EvaluatePredicate(synpred435_PLSQLALLV1_fragment) )
            		{
            			alt3015 = 1;
            		}
            	}
            	} finally { DebugExitDecision(3015); }

            	switch (alt3015) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    {
            	    	PushFollow(Follow._with_key_in_datatype60982);
            	    	// The keyword scopes are kept so the action below can build links that
            	    	// point at these exact tokens.
            	    	with1 = with_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	PushFollow(Follow._time_key_in_datatype60989);
            	    	time1 = time_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	PushFollow(Follow._zone_key_in_datatype60994);
            	    	zone1 = zone_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Adds the time zone links to the list built for the native type name;
            	    	   // it is passed the list rather than replacing it.
            	    	   SetLinkToWithTimeZone( retval.dataTypeLinks, with1, time1, zone1); 
            	    	}

            	    }
            	    break;
            	case 2 :
            	    DebugEnterAlt(2);
            	    {
            	    	PushFollow(Follow._with_key_in_datatype61024);
            	    	with2 = with_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	PushFollow(Follow._local_key_in_datatype61030);
            	    	local2 = local_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	PushFollow(Follow._time_key_in_datatype61036);
            	    	time2 = time_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	PushFollow(Follow._zone_key_in_datatype61042);
            	    	zone2 = zone_key();
            	    	PopFollow();
            	    	if (state.failed) return retval;
            	    	if ( state.backtracking == 0 )
            	    	{
            	    	   // Same as the shorter form but also given the LOCAL token, so links can
            	    	   // cover all four keywords.
            	    	   SetLinkToWithLocalTimeZone( retval.dataTypeLinks, with2, local2, time2, zone2); 
            	    	}

            	    }
            	    break;

            	}
            	} finally { DebugExitSubRule(3015); }

            	int alt3016 = 2;
            	try { DebugEnterSubRule(3016);
            	try { DebugEnterDecision(3016, false);
            	try
            	{
            		// The character set clause is tried only when the predicate built from
            		// character_set_part succeeds; no token types are checked first.
            		if ( EvaluatePredicate(character_set_part) )
            		{
            			alt3016 = 1;
            		}
            	}
            	catch (NoViableAltException nvae)
            	{
            		DebugRecognitionException(nvae);
            		// A no-viable-alternative error raised while deciding is traced and then
            		// rethrown unchanged.
            		throw;
            	}
            	} finally { DebugExitDecision(3016); }

            	switch (alt3016) 
            	{
            	case 1 :
            	    DebugEnterAlt(1);
            	    {
            	    	PushFollow(Follow._character_set_part_in_datatype61074);
            	    	character_set_part();
            	    	PopFollow();
            	    	if (state.failed) return retval;

            	    }
            	    break;

            	}
            	} finally { DebugExitSubRule(3016); }


            }
            break;
        case 2 :
            DebugEnterAlt(2);
            {
            	// The INTERVAL branch needs both the keyword and an interval expression; a failure
            	// in either returns the partial result with state.failed set.
            	PushFollow(Follow._interval_key_in_datatype61091);
            	interval12 = interval_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._interval_expression_in_datatype61097);
            	interval_expression13 = interval_expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	  // Links come from the expression's own links, with null used when its scope is
            	  // missing, combined with the INTERVAL token and the expression scope; this
            	  // replaces the empty list.
            	  retval.dataTypeLinks = CreateLinksFromIntervalExpression((interval_expression13 != null ? interval_expression13.expLinks : default), interval12, interval_expression13);

            	}

            }
            break;

        }
        // Stop is the last token consumed by the matched type, so Start through Stop spans it,
        // e.g. from VARCHAR2 to the closing parenthesis in "VARCHAR2(30)".
        retval.Stop = input.LT(-1);
        }

        catch (RecognitionException re)
    	{
            // Outside speculation, errors are reported and recovery skips ahead, so the caller
            // still receives the scope, with whatever links had been built before the error.
            ReportError(re);
            this.Recover(input, re);
        }
        finally
    	{
            LeaveRule("datatype", 970);
        }
        } finally { DebugExitRule(GrammarFileName, "datatype"); }
        // Also reached after a caught error; callers that backtrack instead see state.failed and
        // ignore the result.
        return retval;
    }
    // $ANTLR end "datatype"
	#endregion
	#endregion
}
}
#pragma warning restore 168, 219
#pragma warning restore 162
