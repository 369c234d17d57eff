/*
 * Picks which of six kinds of table-property change comes next in an ALTER TABLE statement, then
 * passes the tokens to the matching sub-rules. The choice is made up front by looking at the next
 * one or two tokens. It uses their token types, the case-insensitive text of REGULAR_ID words, and
 * speculative predicate parses that run and then rewind without consuming input. The chosen case
 * calls its sub-rules in a fixed order: general options may be followed by optional
 * index-organized and XML-schema clauses, and READ must be followed by ONLY, WRITE or an
 * encryption part. Every call is wrapped in PushFollow and PopFollow, which keeps the shared
 * follow stack in step for error recovery. While backtracking, a failure is signalled by setting
 * state.failed and returning early; otherwise a RecognitionException is reported and recovered
 * from inside this rule, so the caller keeps parsing.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using Antlr.Runtime;


using System.Collections.Generic;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime;
using IToken 		= Antlr.Runtime.IToken;
using Talmerex.VisualExpert.Common;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser {
	[GrammarRule("alter_table_properties")]
	private void alter_table_properties()
	{
		// EnterRule here and LeaveRule in the final finally take the same name and number, so
		// every exit closes the rule. That includes the early returns made while backtracking.
		EnterRule("alter_table_properties", 172);
		TraceIn("alter_table_properties", 172);
		try 
    	{
    	// Grammars\\PLSQLALLV1.g:1006:1: alter_table_properties ( alter_table_properties_options ( ( alter_iot_clauses )? ( alter_XMLSchema_clause )? ) | alter_iot_clauses ( alter_XMLSchema_clause )? | alter_XMLSchema_clause | shrink_clause | read_key ( only_key | write_key | encryption_spec_blank ) | default_collation_clause );
    	int alt80 = 6;
    	try
    	{
    	    // LA(1) reads the type of the next unconsumed token without consuming it, so all of
    	    // the prediction below leaves the input where it was.
    	    int LA80_0 = input.LA(1);

    	    // REGULAR_ID covers ordinary words, so the token type alone can't tell which clause
    	    // starts here. The branches below look at the word's text and run predicates instead.
    	    if ( (LA80_0 == REGULAR_ID) )
    	    {
    	        int LA80_1 = input.LA(2);

    	        // Option 1, general options, is tried first: synpred80 must parse speculatively
    	        // and the first word must be in this list. ADD is also in option 2's list, so an
    	        // ADD clause goes to option 2 only when option 1's speculative parse fails.
    	        if ( (EvaluatePredicate(synpred80_PLSQLALLV1_fragment) && EvaluatePredicate(synpred80_PLSQLALLV1_fragment) && (input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("nominimize") || input.LT(1).getText().equalsIgnoreCase("deallocate") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("row") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("no") || input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") || input.LT(1).getText().equalsIgnoreCase("cache") || input.LT(1).getText().equalsIgnoreCase("result_cache") || input.LT(1).getText().equalsIgnoreCase("minimize") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("nocache") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("rename") || input.LT(1).getText().equalsIgnoreCase("upgrade") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("parallel") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("column") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("pctfree"))) )
    	        {
    	            alt80 = 1;
    	        }
    	        else if ( (EvaluatePredicate(synpred81_PLSQLALLV1_fragment) && EvaluatePredicate(synpred81_PLSQLALLV1_fragment) && (input.LT(1).getText().equalsIgnoreCase("including") || input.LT(1).getText().equalsIgnoreCase("nomapping") || input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("overflow") || input.LT(1).getText().equalsIgnoreCase("pctthreshold") || input.LT(1).getText().equalsIgnoreCase("coalesce") || input.LT(1).getText().equalsIgnoreCase("mapping"))) )
    	        {
    	            // Option 2, the index-organized clauses, is reached only after option 1 was
    	            // rejected. It needs synpred81 to parse and a first word such as OVERFLOW,
    	            // PCTTHRESHOLD, MAPPING or COALESCE.
    	            alt80 = 2;
    	        }
    	        else if ( ((input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) && EvaluatePredicate(synpred82_PLSQLALLV1_fragment)) )
    	        {
    	            // A standalone XML-schema clause is accepted only when it starts with ALLOW or
    	            // DISALLOW. A first word of ENABLE or DISABLE that fails option 1 finds no
    	            // option here and ends in the error below.
    	            alt80 = 3;
    	        }
    	        else if ( (EvaluatePredicate(synpred83_PLSQLALLV1_fragment) && EvaluatePredicate(synpred83_PLSQLALLV1_fragment) && ((input.LT(1).getText().equalsIgnoreCase("shrink")))) )
    	        {
    	            // SHRINK leads to option 4, but only if synpred83 also parses the shrink
    	            // clause speculatively.
    	            alt80 = 4;
    	        }
    	        else if ( (EvaluatePredicate(synpred84_PLSQLALLV1_fragment) && EvaluatePredicate(synpred84_PLSQLALLV1_fragment) && ((input.LT(1).getText().equalsIgnoreCase("read")))) )
    	        {
    	            // READ leads to option 5 once synpred84 confirms it. For example, READ ONLY
    	            // ends up in case 5 and then in only_key.
    	            alt80 = 5;
    	        }
    	        else 
    	        {
    	            // During a speculative parse no exception is thrown. Setting state.failed and
    	            // returning lets the enclosing predicate see the failure and rewind.
    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	            // The exception carries the decision and state where prediction stopped, plus
    	            // the input position. The catch at the end of this rule reports it.
    	            NoViableAltException nvae_d80s1 =
    	                new NoViableAltException("", 372, 1, input);

    	            throw nvae_d80s1;
    	        }
    	    }
    	    else if ( (LA80_0 == PLSQL_RESERVED_COMPRESS) )
    	    {
    	        // COMPRESS can start both option 1 and option 2, so only the predicates decide.
    	        // Option 1 is tried first and wins whenever both would parse.
    	        int LA80_2 = input.LA(2);

    	        if ( (EvaluatePredicate(synpred80_PLSQLALLV1_fragment)) )
    	        {
    	            alt80 = 1;
    	        }
    	        else if ( (EvaluatePredicate(synpred81_PLSQLALLV1_fragment)) )
    	        {
    	            alt80 = 2;
    	        }
    	        else 
    	        {
    	            // Neither reading of COMPRESS parsed, so this fails in the same way as an
    	            // unknown first word.
    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	            NoViableAltException nvae_d80s2 =
    	                new NoViableAltException("", 372, 2, input);

    	            throw nvae_d80s2;
    	        }
    	    }
    	    else if ( (LA80_0 == PLSQL_RESERVED_NOCOMPRESS) )
    	    {
    	        // NOCOMPRESS is decided exactly as COMPRESS: option 1's predicate first, then
    	        // option 2's.
    	        int LA80_3 = input.LA(2);

    	        if ( (EvaluatePredicate(synpred80_PLSQLALLV1_fragment)) )
    	        {
    	            alt80 = 1;
    	        }
    	        else if ( (EvaluatePredicate(synpred81_PLSQLALLV1_fragment)) )
    	        {
    	            alt80 = 2;
    	        }
    	        else 
    	        {
    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	            NoViableAltException nvae_d80s3 =
    	                new NoViableAltException("", 372, 3, input);

    	            throw nvae_d80s3;
    	        }
    	    }
    	    else if ( (LA80_0 == 156) )
    	    {
    	        // Token type 156 can only start option 1, so it is chosen without a predicate.
    	        alt80 = 1;
    	    }
    	    else if ( (LA80_0 == 152) )
    	    {
    	        // Token type 152 can only start option 6, the default collation clause.
    	        alt80 = 6;
    	    }
    	    else 
    	    {
    	        // Any other first token cannot start a table-properties clause.
    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	        NoViableAltException nvae_d80s0 =
    	            new NoViableAltException("", 372, 0, input);

    	        throw nvae_d80s0;
    	    }
    	    } finally {DebugExitDecision(80);}
    	    // Exactly one case runs. Each case calls its sub-rules in grammar order, and they
    	    // consume the clause.
    	    switch (alt80) 
    	    {
    	        case 1 :
    	            DebugEnterAlt(1);
    	            // Grammars\\PLSQLALLV1.g:1007:4: alter_table_properties_options ( ( alter_iot_clauses )? ( alter_XMLSchema_clause )? )
    	            {
    	            DebugLocation(1007, 4);
    	            	
    	            	// PushFollow records what may follow this sub-rule. If the call fails
    	            	// outside backtracking, recovery can skip ahead to a token that fits here.
    	            	// PopFollow must follow every call to keep the stack balanced.
    	            	PushFollow(Follow._alter_table_properties_options_in_alter_table_properties6513);
    	            	alter_table_properties_options();
    	            	PopFollow();
    	            	// A sub-rule that fails while backtracking sets state.failed instead of
    	            	// throwing. Returning at once stops further parsing and passes the failure
    	            	// up.
    	            	if (state.failed) return ;
    	            	DebugLocation(1008, 4);
    	            	// Grammars\\PLSQLALLV1.g:1008:4: ( ( alter_iot_clauses )? ( alter_XMLSchema_clause )? )
    	            	DebugEnterAlt(1);
    	            	// Grammars\\PLSQLALLV1.g:1009:5: ( alter_iot_clauses )? ( alter_XMLSchema_clause )?
    	            	{
    	            	DebugLocation(1009, 5);
    	            	// Grammars\\PLSQLALLV1.g:1009:5: ( alter_iot_clauses )?
    	            	int alt77 = 2;
    	            	// alt77 starts at 2, which means skip the optional clause. It becomes 1
    	            	// only when the lookahead below matches a clause start; otherwise nothing
    	            	// is consumed and no error is raised.
    	            	try { DebugEnterSubRule(77);
    	            	try
    	            	{
    	            	    int LA77_0 = input.LA(1);

    	            	    if ( (LA77_0 == REGULAR_ID) )
    	            	    {
    	            	        int LA77_1 = input.LA(2);

    	            	        // MAPPING TABLE is accepted only when the third token can end or
    	            	        // continue the statement. Example: MAPPING TABLE ; gives LA(1)
    	            	        // REGULAR_ID with text mapping, LA(2) TABLE and LA(3) SEMICOLON,
    	            	        // so alt77 becomes 1. ENABLE TABLE passes the outer test but fails
    	            	        // the inner one, so alt77 stays 2.
    	            	        if ( (LA77_1 == SQL92_RESERVED_TABLE) && ((input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("mapping"))) )
    	            	        {
    	            	            int LA77_3 = input.LA(3);

    	            	            if ( ((LA77_3 == EOF || LA77_3 == PLSQL_RESERVED_COMPRESS || LA77_3 == PLSQL_RESERVED_NOCOMPRESS || LA77_3 == REGULAR_ID || LA77_3 == SEMICOLON || LA77_3 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("mapping"))) )
    	            	            {
    	            	                alt77 = 1;
    	            	            }
    	            	        }
    	            	        else if ( (LA77_1 == REGULAR_ID) )
    	            	        {
    	            	            // When two words come in a row, only the first word's text
    	            	            // decides, e.g. OVERFLOW followed by another word.
    	            	            int LA77_4 = input.LA(3);

    	            	            if ( ((input.LT(1).getText().equalsIgnoreCase("including") || input.LT(1).getText().equalsIgnoreCase("nomapping") || input.LT(1).getText().equalsIgnoreCase("add") || input.LT(1).getText().equalsIgnoreCase("overflow") || input.LT(1).getText().equalsIgnoreCase("coalesce"))) )
    	            	            {
    	            	                alt77 = 1;
    	            	            }
    	            	        }
    	            	        else if ( (LA77_1 == EOF || LA77_1 == SEMICOLON || LA77_1 == SOLIDUS) )
    	            	        {
    	            	            // A single word just before end of input, a semicolon or a
    	            	            // slash is taken as an index-organized clause whatever its
    	            	            // text. For example, COALESCE ; gives alt77 = 1.
    	            	            alt77 = 1;
    	            	        }
    	            	        else if ( ((LA77_1 == PLSQL_RESERVED_COMPRESS || LA77_1 == PLSQL_RESERVED_NOCOMPRESS)) && (input.LT(1).getText().equalsIgnoreCase("nomapping")) )
    	            	        {
    	            	            // NOMAPPING followed by COMPRESS or NOCOMPRESS also starts the
    	            	            // clause.
    	            	            alt77 = 1;
    	            	        }
    	            	        else if ( ((LA77_1 == 6 || LA77_1 == 33 || LA77_1 == UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("pctthreshold"))) )
    	            	        {
    	            	            // PCTTHRESHOLD needs a number-like next token. Example:
    	            	            // PCTTHRESHOLD 20 gives LA(2) = UNSIGNED_INTEGER, so alt77
    	            	            // becomes 1. Token types 6 and 33 are also accepted.
    	            	            alt77 = 1;
    	            	        }
    	            	        else if ( (LA77_1 == 24 || LA77_1 == 45 || LA77_1 == PLSQL_NON_RESERVED_PIVOT || LA77_1 == PLSQL_NON_RESERVED_UNPIVOT || LA77_1 == 79 || LA77_1 == 81 || LA77_1 == 144 || (LA77_1 >= SQL92_RESERVED_CURRENT && LA77_1 <= SQL92_RESERVED_CURSOR) || LA77_1 == SQL92_RESERVED_DELETE || (LA77_1 >= SQL92_RESERVED_END && LA77_1 <= SQL92_RESERVED_FETCH) || (LA77_1 >= SQL92_RESERVED_PRIOR && LA77_1 <= SQL92_RESERVED_PROCEDURE) || LA77_1 == SQL92_RESERVED_SUBTYPE || LA77_1 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("including")) )
    	            	        {
    	            	            // INCLUDING is accepted before any of the listed token types
    	            	            // or type ranges.
    	            	            alt77 = 1;
    	            	        }
    	            	    }
    	            	    else if ( (LA77_0 == PLSQL_RESERVED_COMPRESS || LA77_0 == PLSQL_RESERVED_NOCOMPRESS) )
    	            	    {
    	            	        // A COMPRESS or NOCOMPRESS right after the general options always
    	            	        // goes into the index-organized clauses.
    	            	        alt77 = 1;
    	            	    }
    	            	} finally {DebugExitDecision(77);}
    	            	switch (alt77) 
    	            	{
    	            	    case 1 :
    	            	        DebugEnterAlt(1);
    	            	        // Grammars\\PLSQLALLV1.g:0:0: alter_iot_clauses
    	            	        {
    	            	        DebugLocation(1009, 5);
    	            	        	PushFollow(Follow._alter_iot_clauses_in_alter_table_properties6517);
    	            	        	alter_iot_clauses();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	}
    	            	} finally {DebugExitSubRule(77);}

    	            	// The optional XML-schema clause looks up to five tokens ahead. At every
    	            	// depth, though, the text test reads LT(1), the first word. Only the token
    	            	// types at positions 2 to 4 change between levels.
    	            	DebugLocation(1010, 5);
    	            	// Grammars\\PLSQLALLV1.g:1010:5: ( alter_XMLSchema_clause )?
    	            	int alt78 = 2;
    	            	try { DebugEnterSubRule(78);
    	            	try
    	            	{
    	            	    int LA78_0 = input.LA(1);

    	            	    // ENABLE and DISABLE pass this outer test. The innermost tests set
    	            	    // alt78 only when the first word is ALLOW or DISALLOW, so an ENABLE or
    	            	    // DISABLE that reaches here is never taken as this clause.
    	            	    if ( (LA78_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	    {
    	            	        int LA78_1 = input.LA(2);

    	            	        if ( (LA78_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	        {
    	            	            int LA78_2 = input.LA(3);

    	            	            // A third REGULAR_ID means the decision goes on to the fourth
    	            	            // token. A statement end at the third position is handled by
    	            	            // the branch that sets alt78 at the bottom.
    	            	            if ( (LA78_2 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	            {
    	            	                int LA78_3 = input.LA(4);

    	            	                if ( (LA78_3 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	                {
    	            	                    int LA78_4 = input.LA(5);

    	            	                    // Four words in a row starting with ALLOW or DISALLOW
    	            	                    // take the clause, whatever the fifth token is.
    	            	                    if ( (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	                    {
    	            	                        alt78 = 1;
    	            	                    }
    	            	                }
    	            	                else if ( (LA78_3 == 135 || LA78_3 == SQL92_RESERVED_TABLE || LA78_3 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	                {
    	            	                    // ALLOW or DISALLOW, two more words, then token type
    	            	                    // 135, TABLE or UNIQUE as the fourth token: the clause
    	            	                    // is taken.
    	            	                    alt78 = 1;
    	            	                }
    	            	            }
    	            	            else if ( (LA78_2 == EOF || LA78_2 == SEMICOLON || LA78_2 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	            {
    	            	                // Example: ALLOW, then a REGULAR_ID, then SEMICOLON gives
    	            	                // LA(3) = SEMICOLON, so alt78 becomes 1.
    	            	                alt78 = 1;
    	            	            }
    	            	        }
    	            	    }
    	            	} finally {DebugExitDecision(78);}
    	            	switch (alt78) 
    	            	{
    	            	    case 1 :
    	            	        DebugEnterAlt(1);
    	            	        // Grammars\\PLSQLALLV1.g:0:0: alter_XMLSchema_clause
    	            	        {
    	            	        DebugLocation(1010, 5);
    	            	        	PushFollow(Follow._alter_XMLSchema_clause_in_alter_table_properties6520);
    	            	        	alter_XMLSchema_clause();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	}
    	            	} finally {DebugExitSubRule(78);}


    	            	}


    	            }
    	            break;
    	        case 2 :
    	            DebugEnterAlt(2);
    	            // Grammars\\PLSQLALLV1.g:1013:4: alter_iot_clauses ( alter_XMLSchema_clause )?
    	            {
    	            DebugLocation(1013, 4);
    	            	// In option 2 the index-organized clauses are required rather than
    	            	// optional. They are parsed before the optional XML-schema clause.
    	            	PushFollow(Follow._alter_iot_clauses_in_alter_table_properties6525);
    	            	alter_iot_clauses();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            	DebugLocation(1014, 4);
    	            	// Grammars\\PLSQLALLV1.g:1014:4: ( alter_XMLSchema_clause )?
    	            	int alt82 = 2;
    	            	try { DebugEnterSubRule(82);
    	            	try
    	            	{
    	            	    // This is the same lookahead as the optional XML-schema clause in
    	            	    // option 1: up to five tokens, and the first word must be ALLOW or
    	            	    // DISALLOW to enter.
    	            	    int LA82_0 = input.LA(1);

    	            	    if ( (LA82_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	    {
    	            	        int LA82_1 = input.LA(2);

    	            	        if ( (LA82_1 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	        {
    	            	            int LA82_2 = input.LA(3);

    	            	            if ( (LA82_2 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	            {
    	            	                int LA82_3 = input.LA(4);

    	            	                if ( (LA82_3 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("disallow") || input.LT(1).getText().equalsIgnoreCase("enable")) )
    	            	                {
    	            	                    int LA82_4 = input.LA(5);

    	            	                    if ( (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	                    {
    	            	                        alt82 = 1;
    	            	                    }
    	            	                }
    	            	                else if ( (LA82_3 == 135 || LA82_3 == SQL92_RESERVED_TABLE || LA82_3 == SQL92_RESERVED_UNIQUE) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	                {
    	            	                    alt82 = 1;
    	            	                }
    	            	            }
    	            	            else if ( (LA82_2 == EOF || LA82_2 == SEMICOLON || LA82_2 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("allow") || input.LT(1).getText().equalsIgnoreCase("disallow")) )
    	            	            {
    	            	                alt82 = 1;
    	            	            }
    	            	        }
    	            	    }
    	            	} finally {DebugExitDecision(82);}
    	            	switch (alt82) 
    	            	{
    	            	    case 1 :
    	            	        DebugEnterAlt(1);
    	            	        // Grammars\\PLSQLALLV1.g:0:0: alter_XMLSchema_clause
    	            	        {
    	            	        DebugLocation(1014, 4);
    	            	        	PushFollow(Follow._alter_XMLSchema_clause_in_alter_table_properties6527);
    	            	        	alter_XMLSchema_clause();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	}
    	            	} finally {DebugExitSubRule(82);}


    	            }
    	            break;
    	        case 3 :
    	            DebugEnterAlt(3);
    	            // Grammars\\PLSQLALLV1.g:1021:5: alter_XMLSchema_clause
    	            {
    	            DebugLocation(1021, 5);
    	            	// This is option 3 on its own, with no general options or index-organized
    	            	// clauses before it.
    	            	PushFollow(Follow._alter_XMLSchema_clause_in_alter_table_properties6532);
    	            	alter_XMLSchema_clause();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 4 :
    	            DebugEnterAlt(4);
    	            // Grammars\\PLSQLALLV1.g:1024:5: shrink_clause
    	            {
    	            DebugLocation(1024, 5);
    	            	// Option 4 hands the whole SHRINK clause to shrink_clause.
    	            	PushFollow(Follow._shrink_clause_in_alter_table_properties6536);
    	            	shrink_clause();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 5 :
    	            DebugEnterAlt(5);
    	            // Grammars\\PLSQLALLV1.g:1025:5: read_key ( only_key | write_key | encryption_spec_blank )
    	            {
    	            DebugLocation(1025, 5);
    	            	PushFollow(Follow._read_key_in_alter_table_properties6540);
    	            	// read_key consumes READ. Exactly one of ONLY, WRITE or an encryption part
    	            	// is then expected.
    	            	read_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(1026, 7);
    	            	// Grammars\\PLSQLALLV1.g:1026:7: ( only_key | write_key | encryption_spec_blank )
    	            	int alt83 = 4;
    	            	try { DebugEnterSubRule(83);
    	            	try
    	            	{
    	            	    int LA83_0 = input.LA(1);

    	            	    // When the next token is a word, its text decides. Example: READ WRITE
    	            	    // gives LA(1) REGULAR_ID with text write, so alt83 becomes 2 and
    	            	    // write_key runs.
    	            	    if ( (LA83_0 == REGULAR_ID) )
    	            	    {
    	            	        int LA83_1 = input.LA(2);

    	            	        if ( ((input.LT(1).getText().equalsIgnoreCase("only"))) )
    	            	        {
    	            	            alt83 = 1;
    	            	        }
    	            	        else if ( ((input.LT(1).getText().equalsIgnoreCase("write"))) )
    	            	        {
    	            	            alt83 = 2;
    	            	        }
    	            	        else if ( ((input.LT(1).getText().equalsIgnoreCase("salt") || input.LT(1).getText().equalsIgnoreCase("no"))) )
    	            	        {
    	            	            // SALT or NO starts the encryption part.
    	            	            alt83 = 3;
    	            	        }
    	            	        else 
    	            	        {
    	            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	            	            NoViableAltException nvae_d83s1 =
    	            	                new NoViableAltException("", 83, 1, input);

    	            	            throw nvae_d83s1;
    	            	        }
    	            	    }
    	            	    else if ( (LA83_0 == 16 || LA83_0 == 18 || LA83_0 == 59 || LA83_0 == 72 || LA83_0 == PLSQL_RESERVED_IDENTIFIED) )
    	            	    {
    	            	        // Token types 16, 18, 59, 72 or IDENTIFIED also lead straight into
    	            	        // the encryption part, without any text test.
    	            	        alt83 = 3;
    	            	    }
    	            	    else 
    	            	    {
    	            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	            	        NoViableAltException nvae_d83s0 =
    	            	            new NoViableAltException("", 83, 0, input);

    	            	        throw nvae_d83s0;
    	            	    }
    	            	} finally {DebugExitDecision(83);}
    	            	switch (alt83) 
    	            	{
    	            	    case 1 :
    	            	        DebugEnterAlt(1);
    	            	        // Grammars\\PLSQLALLV1.g:1027:4: only_key
    	            	        {
    	            	        DebugLocation(1027, 4);
    	            	        	PushFollow(Follow._only_key_in_alter_table_properties6543);
    	            	        	only_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        DebugEnterAlt(2);
    	            	        // Grammars\\PLSQLALLV1.g:1028:6: write_key
    	            	        {
    	            	        DebugLocation(1028, 6);
    	            	        	PushFollow(Follow._write_key_in_alter_table_properties6547);
    	            	        	write_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 3 :
    	            	        DebugEnterAlt(3);
    	            	        // Grammars\\PLSQLALLV1.g:1030:5: encryption_spec_blank
    	            	        {
    	            	        DebugLocation(1030, 5);
    	            	        	// encryption_spec_blank parses the encryption part that
    	            	        	// follows READ.
    	            	        	PushFollow(Follow._encryption_spec_blank_in_alter_table_properties6551);
    	            	        	encryption_spec_blank();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	}
    	            	} finally {DebugExitSubRule(83);}


    	            }
    	            break;
    	        case 6 :
    	            DebugEnterAlt(6);
    	            // Grammars\\PLSQLALLV1.g:1032:4: default_collation_clause
    	            {
    	            DebugLocation(1032, 4);
    	            	// Option 6 was chosen from token type 152 alone, so
    	            	// default_collation_clause parses the rest.
    	            	PushFollow(Follow._default_collation_clause_in_alter_table_properties6558);
    	            	default_collation_clause();
    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;

    	    }
    	}
    	catch (RecognitionException re) 
    	{
    		// ReportError records the syntax error. Recover then discards tokens until it reaches
    		// one in the follow sets pushed by the callers, so parsing resumes after the bad
    		// clause instead of stopping the whole statement.
    		ReportError(re);
    		Recover(input, re);
    	}
    	finally 
    	{
        	// TraceOut and LeaveRule run on every exit: normal completion, early returns while
        	// backtracking, and recovered errors.
        	TraceOut("alter_table_properties", 172);
        	LeaveRule("alter_table_properties", 172);
            
        }
    }
    }
}
