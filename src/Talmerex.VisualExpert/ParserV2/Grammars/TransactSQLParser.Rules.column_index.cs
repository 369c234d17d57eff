/*
 * Recognizes an inline index clause written after a column definition: the INDEX keyword and a
 * name, then optional clauses that are only accepted in a fixed order (clustering with optional
 * hash bucket count, nullability, a WITH option list, an ON target, a FILESTREAM_ON filegroup).
 * Each optional clause is chosen by peeking one to three tokens ahead with input.LA before
 * anything is consumed, and a clause whose lookahead does not match is skipped and its tokens are
 * left for the caller. Pieces are consumed by calling other rule methods or Match, each bracketed
 * by PushFollow and PopFollow so error recovery knows what may follow. The method shares the
 * parser's state object: while backtracking, failures only set state.failed and the method returns
 * at once; otherwise a RecognitionException reaches the single catch at the end, which reports it
 * and recovers, so the caller sees a normal return.
 */
using System;
using Math = System.Math;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
  #pragma warning disable 168, 219
  #pragma warning disable 162



  public partial class TransactSQLParser : BaseParser 
  {
    // $ANTLR start "column_index"
    [Antlr.Runtime.GrammarRule("column_index")]
    private void column_index()
    {
      // EnterRule with rule number 178 is paired with LeaveRule in the finally further down, so
      // the pairing holds on every exit path, including the early returns after state.failed and
      // exceptions handled by the catch.
      EnterRule("column_index", 178);
      try { DebugEnterRule(GrammarFileName, "column_index");

        // This try covers only recognition: a RecognitionException thrown by Match, by a called
        // rule, or by the NoViableAltException throws below ends up in the catch, which reports it
        // and recovers instead of passing it to the caller.
        try 
    	{
    	    // TransactSQL.g3:6895:3: ( index_key index_name ( clustered_key | nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )? )? ( null_key | not_key null_key )? ( with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name )? )? ( {...}? => filestream_on_key filestream_filegroup_name )? )
    	    DebugEnterAlt(1);
    	    // TransactSQL.g3:6896:3: index_key index_name ( clustered_key | nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )? )? ( null_key | not_key null_key )? ( with_key LPAREN index_option ( COMMA index_option )* RPAREN )? ( on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name )? )? ( {...}? => filestream_on_key filestream_filegroup_name )?
    	    {
    	    	DebugLocation(6896, 3);
    	    	// The PushFollow/PopFollow pair around each rule call tells error recovery inside
    	    	// that rule which tokens may come next in this one; the two calls must stay
    	    	// balanced, so a new call added here needs both.
    	    	PushFollow(Follow._index_key_in_column_index14145);
    	    	index_key();
    	    	PopFollow();
    	    	// While backtracking, a failed rule sets state.failed instead of throwing;
    	    	// returning immediately stops further matching, and the enclosing finally blocks
    	    	// still run the debug exits and LeaveRule.
    	    	if (state.failed) return ;
    	    	DebugLocation(6897, 3);
    	    	PushFollow(Follow._index_name_in_column_index14147);
    	    	index_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(6900, 3);
    	    	// The default 3 means no clustering clause: only CLUSTERED or NONCLUSTERED as the
    	    	// next token picks a branch, and any other token, for example NULL, skips this
    	    	// part without consuming input.
    	    	int alt466 = 3;
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(466);
    	    	    try 
    	    	    {
    	    	    	DebugEnterDecision(466, false);
    	    	    	switch (input.LA(1))
    	    	    	{
    	    	    		case CLUSTERED:
    	    	    			{
    	    	    			alt466 = 1;
    	    	    			}
    	    	    			break;
    	    	    		case NONCLUSTERED:
    	    	    			{
    	    	    			alt466 = 2;
    	    	    			}
    	    	    			break;
    	    	    	}
    	    	    
    	    	    }
    	    	    finally 
    	    		{
    	    		    DebugExitDecision(466);
    	    		}
    	    	    switch (alt466) 
    	    		{
    	    		    case 1:
    	    		        DebugEnterAlt(1);
    	    		        // TransactSQL.g3:6901:5: clustered_key
    	    		        {
    	    		        	DebugLocation(6901, 5);
    	    		        	PushFollow(Follow._clustered_key_in_column_index14152);
    	    		        	clustered_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        }
    	    		        break;
    	    		    case 2:
    	    		        DebugEnterAlt(2);
    	    		        // TransactSQL.g3:6902:5: nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )?
    	    		        {
    	    		        	DebugLocation(6902, 5);
    	    		        	PushFollow(Follow._nonclustered_key_in_column_index14157);
    	    		        	nonclustered_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        	DebugLocation(6903, 5);
    	    		        	// The default 2 skips the hash clause, so a plain NONCLUSTERED
    	    		        	// with nothing after it is accepted.
    	    		        	int alt465 = 2;
    	    		        	try 
    	    		        	{
    	    		        	    DebugEnterSubRule(465);
    	    		        	    try 
    	    		        	    {
    	    		        	    	DebugEnterDecision(465, false);
    	    		        	    	int LA465_0 = input.LA(1);
    	    		        	    	// HASH alone is not enough: the branch is taken only when
    	    		        	    	// the next three tokens are HASH, WITH and LPAREN, so
    	    		        	    	// NONCLUSTERED HASH followed by anything else leaves HASH
    	    		        	    	// unconsumed for whatever follows this rule.
    	    		        	    	if ((LA465_0 == HASH))
    	    		        	    	{
    	    		        	    	    int LA465_1 = input.LA(2);
    	    		        	    	    if ((LA465_1 == WITH))
    	    		        	    	    {
    	    		        	    	        int LA465_3 = input.LA(3);
    	    		        	    	        if ((LA465_3 == LPAREN))
    	    		        	    	        {
    	    		        	    	            alt465 = 1;
    	    		        	    	        }
    	    		        	    	    }
    	    		        	    	}
    	    		        	    }
    	    		        	    finally { DebugExitDecision(465); }
    	    		        	    switch (alt465) 
    	    		        	    {
    	    		        	        case 1:
    	    		        	            DebugEnterAlt(1);
    	    		        	            // TransactSQL.g3:6904:7: hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN
    	    		        	            {
    	    		        	            	DebugLocation(6904, 7);
    	    		        	            	PushFollow(Follow._hash_key_in_column_index14160);
    	    		        	            	hash_key();
    	    		        	            	PopFollow();
    	    		        	            	if (state.failed) return ;
    	    		        	            	DebugLocation(6905, 7);
    	    		        	            	PushFollow(Follow._with_key_in_column_index14162);
    	    		        	            	with_key();
    	    		        	            	PopFollow();
    	    		        	            	if (state.failed) return ;
    	    		        	            	DebugLocation(6906, 7);
    	    		        	            	// Match consumes the expected token type; on a
    	    		        	            	// mismatch while backtracking it sets state.failed,
    	    		        	            	// which the check on the same line turns into an
    	    		        	            	// early return.
    	    		        	            	Match(input,LPAREN,Follow._LPAREN_in_column_index14164); if (state.failed) return ;
    	    		        	            	DebugLocation(6907, 7);
    	    		        	            	PushFollow(Follow._bucket_count_key_in_column_index14166);
    	    		        	            	bucket_count_key();
    	    		        	            	PopFollow();
    	    		        	            	if (state.failed) return ;
    	    		        	            	DebugLocation(6908, 7);
    	    		        	            	// The bucket count must be written as name, equals
    	    		        	            	// sign and an Integer token, for example
    	    		        	            	// BUCKET_COUNT = 1024, and the closing RPAREN is
    	    		        	            	// required after it.
    	    		        	            	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_column_index14168); if (state.failed) return ;
    	    		        	            	DebugLocation(6909, 7);
    	    		        	            	Match(input,Integer,Follow._Integer_in_column_index14170); if (state.failed) return ;
    	    		        	            	DebugLocation(6910, 7);
    	    		        	            	Match(input,RPAREN,Follow._RPAREN_in_column_index14172); if (state.failed) return ;
    	    		        	            }
    	    		        	            break;
    	    		        	    
    	    		        	    }
    	    		        	}
    	    		        	finally 
    	    		        	{
    	    		        	    DebugExitSubRule(465);
    	    		        	}
    	    		        }
    	    		        break;
    	    		
    	    		}
    	    	
    	    	}
    	    	finally 
    		    {
    		        DebugExitSubRule(466);
    		    }
    	    	DebugLocation(6914, 3);
    	    	// The default 3 means no nullability clause; only NULL or NOT as the next token
    	    	// picks a branch.
    	    	int alt467 = 3;
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(467);
    	    	    try 
    	    	    {
    	    	    	DebugEnterDecision(467, false);
    	    	    	switch (input.LA(1))
    	    	    	{
    	    	    		case NULL:
    	    	    			{
    	    	    			alt467 = 1;
    	    	    			}
    	    	    			break;
    	    	    		// The decision looks at one token only, so a NOT commits to the
    	    	    		// two-token branch, and whether the token after it is accepted is left
    	    	    		// to null_key.
    	    	    		case NOT:
    	    	    			{
    	    	    			alt467 = 2;
    	    	    			}
    	    	    			break;
    	    	    	}
    	    	    
    	    	    }
    	    	    finally 
    	    		{
    	    		    DebugExitDecision(467);
    	    		}
    	    	    switch (alt467) 
    	    		{
    	    		    case 1:
    	    		        DebugEnterAlt(1);
    	    		        // TransactSQL.g3:6915:5: null_key
    	    		        {
    	    		        	DebugLocation(6915, 5);
    	    		        	PushFollow(Follow._null_key_in_column_index14183);
    	    		        	null_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        }
    	    		        break;
    	    		    case 2:
    	    		        DebugEnterAlt(2);
    	    		        // TransactSQL.g3:6916:5: not_key null_key
    	    		        {
    	    		        	DebugLocation(6916, 5);
    	    		        	PushFollow(Follow._not_key_in_column_index14189);
    	    		        	not_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        	DebugLocation(6917, 5);
    	    		        	PushFollow(Follow._null_key_in_column_index14191);
    	    		        	null_key();
    	    		        	PopFollow();
    	    		        	if (state.failed) return ;
    	    		        }
    	    		        break;
    	    		
    	    		}
    	    	
    	    	}
    	    	finally 
    		    {
    		        DebugExitSubRule(467);
    		    }
    	    	DebugLocation(6919, 3);
    	    	// The default 2 skips the option list.
    	    	int alt468 = 2;
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(468);
    	    	    try 
    	    	    {
    	    	    	DebugEnterDecision(468, false);
    	    	    	int LA468_0 = input.LA(1);
    	    	    	// WITH is taken only when directly followed by LPAREN, so a WITH that does
    	    	    	// not open an option list is left for the caller.
    	    	    	if ((LA468_0 == WITH))
    	    	    	{
    	    	    	    int LA468_1 = input.LA(2);
    	    	    	    if ((LA468_1 == LPAREN))
    	    	    	    {
    	    	    	        alt468 = 1;
    	    	    	    }
    	    	    	}
    	    	    }
    	    	    finally { DebugExitDecision(468); }
    	    	    switch (alt468) 
    	    	    {
    	    	        case 1:
    	    	            DebugEnterAlt(1);
    	    	            // TransactSQL.g3:6920:5: with_key LPAREN index_option ( COMMA index_option )* RPAREN
    	    	            {
    	    	            	DebugLocation(6920, 5);
    	    	            	PushFollow(Follow._with_key_in_column_index14198);
    	    	            	with_key();
    	    	            	PopFollow();
    	    	            	if (state.failed) return ;
    	    	            	DebugLocation(6921, 5);
    	    	            	Match(input,LPAREN,Follow._LPAREN_in_column_index14200); if (state.failed) return ;
    	    	            	DebugLocation(6922, 5);
    	    	            	// At least one index_option is required before the loop, so an
    	    	            	// empty list such as WITH () does not match here.
    	    	            	PushFollow(Follow._index_option_in_column_index14202);
    	    	            	index_option();
    	    	            	PopFollow();
    	    	            	if (state.failed) return ;
    	    	            	DebugLocation(6923, 5);
    	    	            	// TransactSQL.g3:6923:5: ( COMMA index_option )*
    	    	            	try 
    	    	            	{
    	    	            	    DebugEnterSubRule(469);
    	    	            	    // Each pass peeks one token: a COMMA runs the body once more
    	    	            	    // and anything else ends the loop; for WITH (a, b, c) the body
    	    	            	    // runs twice and the loop stops at the RPAREN.
    	    	            	    while (true)
    	    	            	    {
    	    	            	        int alt469 = 2;
    	    	            	        try 
    	    	            	        {
    	    	            	            DebugEnterDecision(469, false);
    	    	            	            int LA469_0 = input.LA(1);
    	    	            	            if ((LA469_0 == COMMA))
    	    	            	            {
    	    	            	                alt469 = 1;
    	    	            	            }
    	    	            	        
    	    	            	        }
    	    	            	        finally 
    	    	            	    	{
    	    	            	    	    DebugExitDecision(469);
    	    	            	    	}
    	    	            	        if (alt469 != 1)
    	    	            	            break;

    	    	            	        DebugEnterAlt(1);
    	    	            	        // TransactSQL.g3:6924:7: COMMA index_option
    	    	            	        {
    	    	            	        	DebugLocation(6924, 7);
    	    	            	        	Match(input,COMMA,Follow._COMMA_in_column_index14205); if (state.failed) return ;
    	    	            	        	DebugLocation(6925, 7);
    	    	            	        	PushFollow(Follow._index_option_in_column_index14207);
    	    	            	        	index_option();
    	    	            	        	PopFollow();
    	    	            	        	if (state.failed) return ;
    	    	            	        }
    	    	            	    }

    	    	            	}
    	    	            	finally 
    	    	            	    {
    	    	            	        DebugExitSubRule(469);
    	    	            	    }

    	    	            	DebugLocation(6927, 5);
    	    	            	// The closing parenthesis must follow the last option; any other
    	    	            	// token here is a mismatch.
    	    	            	Match(input,RPAREN,Follow._RPAREN_in_column_index14211); if (state.failed) return ;
    	    	            }
    	    	            break;
    	    	    
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	    DebugExitSubRule(468);
    	    	}
    	    	DebugLocation(6929, 3);
    	    	// The default 2 skips the ON clause; a single ON token is enough to take it.
    	    	int alt473 = 2;
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(473);
    	    	    try 
    	    	    {
    	    	    	DebugEnterDecision(473, false);
    	    	    	int LA473_0 = input.LA(1);
    	    	    	if ((LA473_0 == ON))
    	    	    	{
    	    	    	    alt473 = 1;
    	    	    	}
    	    	    }
    	    	    finally { DebugExitDecision(473); }
    	    	    switch (alt473) 
    	    	    {
    	    	        case 1:
    	    	            DebugEnterAlt(1);
    	    	            // TransactSQL.g3:6930:5: on_key ( ( partition_scheme_name LPAREN column_name RPAREN ) | filegroup_name )?
    	    	            {
    	    	            	DebugLocation(6930, 5);
    	    	            	PushFollow(Follow._on_key_in_column_index14222);
    	    	            	on_key();
    	    	            	PopFollow();
    	    	            	if (state.failed) return ;
    	    	            	DebugLocation(6931, 5);
    	    	            	// Every path of this decision either sets 1 or 2 or throws, so
    	    	            	// once on_key has been consumed some target must follow for the
    	    	            	// rule to succeed.
    	    	            	int alt472 = 2;
    	    	            	try 
    	    	            	{
    	    	            	    DebugEnterSubRule(472);
    	    	            	    try 
    	    	            	    {
    	    	            	    	DebugEnterDecision(472, false);
    	    	            	    	int LA472_0 = input.LA(1);
    	    	            	    	// A name-like first token is ambiguous between a partition
    	    	            	    	// scheme and a filegroup name, so the second and sometimes
    	    	            	    	// the third token decide.
    	    	            	    	if ((LA472_0 == NonQuotedIdentifier || LA472_0 == QuotedIdentifier))
    	    	            	    	{
    	    	            	    	    int LA472_1 = input.LA(2);
    	    	            	    	    if ((LA472_1 == LPAREN))
    	    	            	    	    {
    	    	            	    	        int LA472_2 = input.LA(3);
    	    	            	    	        // Name followed by LPAREN and then one of these
    	    	            	    	        // token types selects the partition scheme branch,
    	    	            	    	        // for example ON ps (col), which then consumes
    	    	            	    	        // partition_scheme_name, LPAREN, column_name and
    	    	            	    	        // RPAREN.
    	    	            	    	        if ((LA472_2 == AUTO || LA472_2 == BASE64 || LA472_2 == BINARY || LA472_2 == COLUMNS || LA472_2 == CONCAT || LA472_2 == CONVERSATION || LA472_2 == 46 || LA472_2 == ELEMENTS || (LA472_2 >= EXPAND && LA472_2 <= EXPLICIT) || (LA472_2 >= FAST && LA472_2 <= FASTFIRSTROW) || LA472_2 == FORCE || LA472_2 == GO || LA472_2 == HASH || (LA472_2 >= IDENTITY && LA472_2 <= IDENTITYCOL) || LA472_2 == IO || (LA472_2 >= KEEP && LA472_2 <= KEEPFIXED) || LA472_2 == LOOP || (LA472_2 >= MATCHED && LA472_2 <= MERGE) || LA472_2 == 172 || LA472_2 == 174 || LA472_2 == NonQuotedIdentifier || LA472_2 == 194 || LA472_2 == 196 || LA472_2 == QuotedIdentifier || LA472_2 == RAW || LA472_2 == READPAST || LA472_2 == 215 || (LA472_2 >= REFERENCES && LA472_2 <= REPEATABLEREAD) || LA472_2 == ROBUST || (LA472_2 >= ROLLUP && LA472_2 <= ROWLOCK) || LA472_2 == SERIALIZABLE || LA472_2 == 244 || (LA472_2 >= TABLOCK && LA472_2 <= TARGET) || LA472_2 == 255 || LA472_2 == 270 || LA472_2 == USER || (LA472_2 >= VIEW && LA472_2 <= VIEWS) || (LA472_2 >= XLOCK && LA472_2 <= XMLDATA)))
    	    	            	    	        {
    	    	            	    	            alt472 = 1;
    	    	            	    	        }
    	    	            	    	        else if ((LA472_2 == LPAREN || LA472_2 == SELECT))
    	    	            	    	        {
    	    	            	    	            alt472 = 2;
    	    	            	    	        }
    	    	            	    	        else 
    	    	            	    	        {
    	    	            	    	            // While backtracking the failure is signalled
    	    	            	    	            // through state.failed rather than an exception, the
    	    	            	    	            // same pattern used by the other two failure points
    	    	            	    	            // of this decision.
    	    	            	    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	            	    	            // The state number passed along records how far the
    	    	            	    	            // lookahead got: 3 here for the third token, 1 and 0
    	    	            	    	            // below for the second and first.
    	    	            	    	            NoViableAltException nvae_d586s3 =
    	    	            	    	                new NoViableAltException("", 586, 3, input);

    	    	            	    	            // The debug listener is told about the exception
    	    	            	    	            // before it is thrown; the throw then lands in the
    	    	            	    	            // catch at the end of the rule.
    	    	            	    	            DebugRecognitionException(nvae_d586s3);
    	    	            	    	            throw nvae_d586s3;
    	    	            	    	        }
    	    	            	    	    }
    	    	            	    	    else if ((LA472_1 == Antlr.Runtime.TokenTypes.EndOfFile || LA472_1 == 6 || LA472_1 == AUTO || LA472_1 == BASE64 || LA472_1 == BINARY || LA472_1 == BULK || (LA472_1 >= COLUMNS && LA472_1 <= COMMIT) || LA472_1 == CONCAT || (LA472_1 >= CONVERSATION && LA472_1 <= CREATE) || LA472_1 == 46 || LA472_1 == 54 || LA472_1 == 56 || LA472_1 == 58 || LA472_1 == 65 || (LA472_1 >= ELEMENTS && LA472_1 <= END) || (LA472_1 >= EXEC && LA472_1 <= EXECUTE) || (LA472_1 >= EXPAND && LA472_1 <= EXPLICIT) || (LA472_1 >= FAST && LA472_1 <= FETCH) || LA472_1 == FORCE || (LA472_1 >= GO && LA472_1 <= GOTO) || LA472_1 == HASH || (LA472_1 >= IDENTITY && LA472_1 <= IF) || LA472_1 == 143 || LA472_1 == IO || (LA472_1 >= KEEP && LA472_1 <= KEEPFIXED) || LA472_1 == LOOP || (LA472_1 >= MATCHED && LA472_1 <= MERGE) || LA472_1 == 172 || LA472_1 == 174 || LA472_1 == NonQuotedIdentifier || LA472_1 == 188 || LA472_1 == 194 || LA472_1 == 196 || LA472_1 == 202 || LA472_1 == QuotedIdentifier || (LA472_1 >= RAISERROR && LA472_1 <= RAW) || (LA472_1 >= READPAST && LA472_1 <= REPEATABLEREAD) || LA472_1 == RETURN || (LA472_1 >= ROBUST && LA472_1 <= RPAREN) || LA472_1 == SAVE || (LA472_1 >= SELECT && LA472_1 <= SERIALIZABLE) || LA472_1 == 239 || LA472_1 == 244 || (LA472_1 >= TABLOCK && LA472_1 <= TARGET) || LA472_1 == 255 || LA472_1 == 262 || (LA472_1 >= UPDATE && LA472_1 <= USER) || (LA472_1 >= VIEW && LA472_1 <= VIEWS) || (LA472_1 >= WHILE && LA472_1 <= WRITETEXT) || (LA472_1 >= XLOCK && LA472_1 <= XMLDATA)))
    	    	            	    	    {
    	    	            	    	        // A name followed by one of these token types, which
    	    	            	    	        // include end of file and RPAREN, is taken as a
    	    	            	    	        // filegroup name, so ON fg at the end of the input
    	    	            	    	        // picks this branch.
    	    	            	    	        alt472 = 2;
    	    	            	    	    }
    	    	            	    	    else 
    	    	            	    	    {
    	    	            	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	            	    	        NoViableAltException nvae_d586s1 =
    	    	            	    	            new NoViableAltException("", 586, 1, input);

    	    	            	    	        DebugRecognitionException(nvae_d586s1);
    	    	            	    	        throw nvae_d586s1;
    	    	            	    	    }
    	    	            	    	}
    	    	            	    	else if ((LA472_0 == 12 || LA472_0 == 201 || LA472_0 == UnicodeStringLiteral))
    	    	            	    	{
    	    	            	    	    // These first token types go straight to
    	    	            	    	    // filegroup_name without further lookahead.
    	    	            	    	    alt472 = 2;
    	    	            	    	}
    	    	            	    	else 
    	    	            	    	{
    	    	            	    	    // Any other token right after ON fits neither branch
    	    	            	    	    // and fails at state 0.
    	    	            	    	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	            	    	    NoViableAltException nvae_d586s0 =
    	    	            	    	        new NoViableAltException("", 586, 0, input);

    	    	            	    	    DebugRecognitionException(nvae_d586s0);
    	    	            	    	    throw nvae_d586s0;
    	    	            	    	}
    	    	            	    }
    	    	            	    finally { DebugExitDecision(472); }
    	    	            	    switch (alt472) 
    	    	            	    {
    	    	            	        case 1:
    	    	            	            DebugEnterAlt(1);
    	    	            	            // TransactSQL.g3:6932:7: ( partition_scheme_name LPAREN column_name RPAREN )
    	    	            	            {
    	    	            	            	DebugLocation(6932, 7);
    	    	            	            	// TransactSQL.g3:6932:7: ( partition_scheme_name LPAREN column_name RPAREN )
    	    	            	            	DebugEnterAlt(1);
    	    	            	            	// TransactSQL.g3:6933:9: partition_scheme_name LPAREN column_name RPAREN
    	    	            	            	{
    	    	            	            		// Partition scheme branch: the scheme name, then
    	    	            	            		// exactly one column name in parentheses; a second
    	    	            	            		// column or a missing RPAREN is a mismatch.
    	    	            	            		DebugLocation(6933, 9);
    	    	            	            		PushFollow(Follow._partition_scheme_name_in_column_index14229);
    	    	            	            		partition_scheme_name();
    	    	            	            		PopFollow();
    	    	            	            		if (state.failed) return ;
    	    	            	            		DebugLocation(6934, 9);
    	    	            	            		Match(input,LPAREN,Follow._LPAREN_in_column_index14231); if (state.failed) return ;
    	    	            	            		DebugLocation(6935, 9);
    	    	            	            		PushFollow(Follow._column_name_in_column_index14233);
    	    	            	            		column_name();
    	    	            	            		PopFollow();
    	    	            	            		if (state.failed) return ;
    	    	            	            		DebugLocation(6936, 9);
    	    	            	            		Match(input,RPAREN,Follow._RPAREN_in_column_index14235); if (state.failed) return ;
    	    	            	            	}

    	    	            	            }
    	    	            	            break;
    	    	            	        case 2:
    	    	            	            DebugEnterAlt(2);
    	    	            	            // TransactSQL.g3:6939:7: filegroup_name
    	    	            	            {
    	    	            	            	DebugLocation(6939, 7);
    	    	            	            	// Filegroup branch: one name and nothing more is
    	    	            	            	// consumed by this rule.
    	    	            	            	PushFollow(Follow._filegroup_name_in_column_index14248);
    	    	            	            	filegroup_name();
    	    	            	            	PopFollow();
    	    	            	            	if (state.failed) return ;
    	    	            	            }
    	    	            	            break;
    	    	            	    
    	    	            	    }
    	    	            	}
    	    	            	finally 
    	    	            	{
    	    	            	    DebugExitSubRule(472);
    	    	            	}
    	    	            }
    	    	            break;
    	    	    
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	    DebugExitSubRule(473);
    	    	}
    	    	DebugLocation(6944, 3);
    	    	// The default 2 skips the filestream clause; FILESTREAM_ON is not a token type of
    	    	// its own, so it is recognized from an identifier's text.
    	    	int alt475 = 2;
    	    	try 
    	    	{
    	    	    DebugEnterSubRule(475);
    	    	    try 
    	    	    {
    	    	    	DebugEnterDecision(475, false);
    	    	    	int LA475_0 = input.LA(1);
    	    	    	// The clause is considered only when a NonQuotedIdentifier is followed by
    	    	    	// another identifier, either non-quoted or quoted.
    	    	    	if ((LA475_0 == NonQuotedIdentifier))
    	    	    	{
    	    	    	    int LA475_1 = input.LA(2);
    	    	    	    if ((LA475_1 == NonQuotedIdentifier))
    	    	    	    {
    	    	    	        int LA475_3 = input.LA(3);
    	    	    	        // The predicate compares the text of the first lookahead token
    	    	    	        // with filestream_on ignoring case, so FileStream_On fsgroup is
    	    	    	        // taken, while the same word followed by a string literal is not
    	    	    	        // and stays unconsumed.
    	    	    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
    	    	    	        {
    	    	    	            alt475 = 1;
    	    	    	        }
    	    	    	    }
    	    	    	    else if ((LA475_1 == QuotedIdentifier))
    	    	    	    {
    	    	    	        int LA475_5 = input.LA(3);
    	    	    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")))
    	    	    	        {
    	    	    	            alt475 = 1;
    	    	    	        }
    	    	    	    }
    	    	    	}
    	    	    }
    	    	    finally { DebugExitDecision(475); }
    	    	    switch (alt475) 
    	    	    {
    	    	        case 1:
    	    	            DebugEnterAlt(1);
    	    	            // TransactSQL.g3:6945:5: {...}? => filestream_on_key filestream_filegroup_name
    	    	            {
    	    	            	DebugLocation(6946, 5);
    	    	            	PushFollow(Follow._filestream_on_key_in_column_index14284);
    	    	            	// The keyword and the filegroup name are consumed in this order;
    	    	            	// the predicate checked above is not repeated here.
    	    	            	filestream_on_key();
    	    	            	PopFollow();
    	    	            	if (state.failed) return ;
    	    	            	DebugLocation(6947, 5);
    	    	            	PushFollow(Follow._filestream_filegroup_name_in_column_index14291);
    	    	            	filestream_filegroup_name();
    	    	            	PopFollow();
    	    	            	if (state.failed) return ;
    	    	            }
    	    	            break;
    	    	    
    	    	    }
    	    	}
    	    	finally 
    	    	{
    	    	    DebugExitSubRule(475);
    	    	}
    	    
    	    }

    	}
    	catch (Antlr.Runtime.RecognitionException re) 
    	{
    		// ReportError records the problem, and Recover discards input using the follow sets
    		// pushed by PushFollow; the method then returns normally, so callers continue as
    		// though this rule succeeded.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally 
    	{
            // Runs on every exit, including early returns and after recovery, keeping the
            // EnterRule pairing intact.
            LeaveRule("column_index", 178);
    	    
        }
      }
      finally { DebugExitRule(GrammarFileName, "column_index"); }
        // No value is returned; a caller learns of a failure during backtracking only through
        // state.failed.
        return ;
    }
  }
}
