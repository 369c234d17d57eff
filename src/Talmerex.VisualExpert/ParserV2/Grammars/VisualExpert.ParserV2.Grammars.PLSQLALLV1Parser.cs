/*
 * Recognises the storage options that may follow a large-object column in a table definition: one
 * option per call to lob_storage_parameter, a one-or-more loop of parameters in lob_parameters,
 * and two rules that match only the leading keyword of an option. Option words such as chunk,
 * retention or nocache reach the parser as REGULAR_ID tokens, so each rule chooses its branch by
 * comparing the current token's text, while compress and nocompress arrive as their own reserved
 * token types. Every branch pushes a follow set, calls the sub-rule, pops the set again and
 * returns at once when state.failed is set, which is how a failed trial parse unwinds during
 * backtracking. Outside backtracking, a mismatch throws a recognition exception, and each rule
 * reports it and recovers on its own, so its caller goes on parsing; LeaveRule always runs in a
 * finally block.
 */
using Antlr.Runtime;
using System;
using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.CodeDom.Compiler;
	using LocalizedString = global::System.String;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "lob_storage_parameter"
	    [GrammarRule("lob_storage_parameter")]
	    private void lob_storage_parameter()
	    {
	        // EnterRule pairs with the LeaveRule call in the finally block below, and both carry
	        // the same rule name and index 283, so a change to one must be made to the other.
	        EnterRule("lob_storage_parameter", 283);
	        // The try block covers both the choice of alternative and the matching of the chosen
	        // one, so any RecognitionException raised in either part ends in ReportError and
	        // Recover instead of leaving this method.
	        try 
	    	{
	    	    // Grammars/PLSQLALLV1.g:1849:4: ( ( tablespace_key tablespace_name | ( enable_key storage_key in_key row_key )=> enable_key storage_key in_key row_key | ( disable_key storage_key in_key row_key )=> disable_key storage_key in_key row_key | chunk_key numeric | pctversion_key numeric | freepools_key numeric | lob_retention_clause | lob_deduplicate_clause | lob_compression_clause | ( encrypt_key encryption_spec_blank )=> encrypt_key encryption_spec_blank | decrypt_key | ( cache_key reads_key )=> cache_key reads_key ( logging_clause )? | ( nocache_key logging_clause )=> nocache_key logging_clause ) )
	    	    // Grammars/PLSQLALLV1.g:1850:8: ( tablespace_key tablespace_name | ( enable_key storage_key in_key row_key )=> enable_key storage_key in_key row_key | ( disable_key storage_key in_key row_key )=> disable_key storage_key in_key row_key | chunk_key numeric | pctversion_key numeric | freepools_key numeric | lob_retention_clause | lob_deduplicate_clause | lob_compression_clause | ( encrypt_key encryption_spec_blank )=> encrypt_key encryption_spec_blank | decrypt_key | ( cache_key reads_key )=> cache_key reads_key ( logging_clause )? | ( nocache_key logging_clause )=> nocache_key logging_clause )
	    	    {
	    	        // Grammars/PLSQLALLV1.g:1850:8: ( tablespace_key tablespace_name | ( enable_key storage_key in_key row_key )=> enable_key storage_key in_key row_key | ( disable_key storage_key in_key row_key )=> disable_key storage_key in_key row_key | chunk_key numeric | pctversion_key numeric | freepools_key numeric | lob_retention_clause | lob_deduplicate_clause | lob_compression_clause | ( encrypt_key encryption_spec_blank )=> encrypt_key encryption_spec_blank | decrypt_key | ( cache_key reads_key )=> cache_key reads_key ( logging_clause )? | ( nocache_key logging_clause )=> nocache_key logging_clause )
	    	        int alt666 = 13;
	    	        try 
	    	    	{
	    	    		// LA(1) is the type of the next token and does not consume it; the whole
	    	    		// choice among the thirteen options rests on this type and, for
	    	    		// identifiers, on the token's text.
	    	    		int LA666_0 = input.LA(1);
	    	    		// Option words are not reserved, so they arrive as REGULAR_ID and are told
	    	    		// apart only by text; the first matching word fixes the branch, and the
	    	    		// branch is entered with that word still unconsumed.
	    	    		if ((LA666_0 == REGULAR_ID))
	    	    		{
	    	    			int LA666_2 = input.LA(2);
	    	    			// Each comparison reads the text of LT(1), the same token whose type
	    	    			// was checked above. For example, input tablespace lob_data gives
	    	    			// REGULAR_ID with text tablespace, so alternative 1 runs
	    	    			// tablespace_key and then tablespace_name.
	    	    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")))
	    	    			{
	    	    				alt666 = 1;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    			{
	    	    				// The choice is made on the word enable alone; storage, in and row
	    	    				// are then required by the calls in case 2, so enable followed by
	    	    				// any other word fails inside that branch and no other alternative
	    	    				// is tried.
	    	    				alt666 = 2;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")))
	    	    			{
	    	    				// disable is handled like enable and commits to the four-keyword
	    	    				// sequence of case 3 on its first word.
	    	    				alt666 = 3;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "chunk")))
	    	    			{
	    	    				// chunk, pctversion and freepools each select a branch that
	    	    				// matches the keyword and then one numeric value.
	    	    				alt666 = 4;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
	    	    			{
	    	    				alt666 = 5;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools")))
	    	    			{
	    	    				alt666 = 6;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")))
	    	    			{
	    	    				// retention hands the whole option to lob_retention_clause, which
	    	    				// starts with the retention token still next in the input.
	    	    				alt666 = 7;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep_duplicates") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deduplicate")))
	    	    			{
	    	    				// Both keep_duplicates and deduplicate lead to the same branch, so
	    	    				// lob_deduplicate_clause is entered with either word next.
	    	    				alt666 = 8;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
	    	    			{
	    	    				// Alternative 9 is skipped in this chain because the compression
	    	    				// option is chosen by token type further down, not by text.
	    	    				alt666 = 10;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt")))
	    	    			{
	    	    				alt666 = 11;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")))
	    	    			{
	    	    				// cache and nocache are separate words, and each comparison
	    	    				// matches the whole text, so nocache never reaches the cache
	    	    				// branch.
	    	    				alt666 = 12;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")))
	    	    			{
	    	    				alt666 = 13;
	    	    			}
	    	    			else
	    	    			{
	    	    				// When the identifier is none of the listed words during a
	    	    				// backtracking trial parse, the rule only flags failure and
	    	    				// returns; the caller sees state.failed and abandons its own
	    	    				// attempt without an exception.
	    	    				if (state.backtracking > 0) {state.failed = true; return ;}
	    	    				// Outside backtracking, an unknown word such as size after a
	    	    				// column's storage options becomes a NoViableAltException, and the
	    	    				// catch block below reports it.
	    	    				NoViableAltException nvae_d666s2 =
	    	    					new NoViableAltException("", 666, 1, input);
	    	    				throw nvae_d666s2;
	    	    			}
	    	    		}
	    	    		else if ((LA666_0 == PLSQL_RESERVED_COMPRESS || LA666_0 == PLSQL_RESERVED_NOCOMPRESS))
	    	    		{
	    	    			// COMPRESS and NOCOMPRESS come from the lexer as reserved token types,
	    	    			// so they need no text comparison; lob_compression_clause is entered
	    	    			// with that keyword still next.
	    	    			alt666 = 9;
	    	    		}
	    	    		else
	    	    		{
	    	    			// Any other token type, for example a number or a closing parenthesis,
	    	    			// cannot start an option; the same rule as above applies, with a flag
	    	    			// during backtracking and an exception otherwise.
	    	    			if (state.backtracking > 0) {state.failed = true; return ;}
	    	    			NoViableAltException nvae_d666s0 =
	    	    				new NoViableAltException("", 666, 0, input);
	    	    			throw nvae_d666s0;
	    	    		}
	    	    	}
	    	        finally 
	    	    	{
	    	    	}
	    	        // Each case consumes exactly one complete option and then breaks, so one call
	    	        // to this rule never reads two options.
	    	        switch (alt666) 
	    	        {
	    	    	    case 1 :
	    	    	        // Grammars/PLSQLALLV1.g:1851:3: tablespace_key tablespace_name
	    	    	        {
	    	    	        	// PushFollow records which tokens may follow tablespace_key here,
	    	    	        	// so error recovery inside the sub-rule knows where to
	    	    	        	// resynchronise; each PushFollow must be matched by the PopFollow
	    	    	        	// right after the call, or the follow stack gets out of step.
	    	    	        	PushFollow(Follow._tablespace_key_in_lob_storage_parameter11522);
	    	    	        	tablespace_key();
	    	    	        	PopFollow();
	    	    	        	// state.failed can be true only during backtracking; returning
	    	    	        	// here skips tablespace_name so that a failed trial parse is not
	    	    	        	// carried any further.
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._tablespace_name_in_lob_storage_parameter11524);
	    	    	        	// tablespace_name consumes the name that follows the keyword, so
	    	    	        	// the option always takes two parts.
	    	    	        	tablespace_name();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 2 :
	    	    	        // Grammars/PLSQLALLV1.g:1852:5: ( enable_key storage_key in_key row_key )=> enable_key storage_key in_key row_key
	    	    	        {
	    	    	        	// The keywords must come in the fixed order enable, storage, in,
	    	    	        	// row; each call is followed by its own failure check so that a
	    	    	        	// missing word stops the branch at once.
	    	    	        	PushFollow(Follow._enable_key_in_lob_storage_parameter11528);
	    	    	        	enable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._storage_key_in_lob_storage_parameter11530);
	    	    	        	storage_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._in_key_in_lob_storage_parameter11532);
	    	    	        	in_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._row_key_in_lob_storage_parameter11534);
	    	    	        	row_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 3 :
	    	    	        // Grammars/PLSQLALLV1.g:1853:5: ( disable_key storage_key in_key row_key )=> disable_key storage_key in_key row_key
	    	    	        {
	    	    	        	// Same four-step sequence as case 2 but opened by disable; only
	    	    	        	// the first keyword differs.
	    	    	        	PushFollow(Follow._disable_key_in_lob_storage_parameter11538);
	    	    	        	disable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._storage_key_in_lob_storage_parameter11540);
	    	    	        	storage_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._in_key_in_lob_storage_parameter11542);
	    	    	        	in_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._row_key_in_lob_storage_parameter11544);
	    	    	        	row_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 4 :
	    	    	        // Grammars/PLSQLALLV1.g:1854:5: chunk_key numeric
	    	    	        {
	    	    	        	// For chunk 8192, chunk_key consumes chunk and numeric consumes
	    	    	        	// 8192; without a number after the keyword, numeric fails and the
	    	    	        	// option is rejected.
	    	    	        	PushFollow(Follow._chunk_key_in_lob_storage_parameter11548);
	    	    	        	chunk_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._numeric_in_lob_storage_parameter11550);
	    	    	        	numeric();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 5 :
	    	    	        // Grammars/PLSQLALLV1.g:1855:5: pctversion_key numeric
	    	    	        {
	    	    	        	// pctversion takes one numeric argument, for example pctversion
	    	    	        	// 10.
	    	    	        	PushFollow(Follow._pctversion_key_in_lob_storage_parameter11554);
	    	    	        	pctversion_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._numeric_in_lob_storage_parameter11556);
	    	    	        	numeric();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 6 :
	    	    	        // Grammars/PLSQLALLV1.g:1856:5: freepools_key numeric
	    	    	        {
	    	    	        	// freepools also takes exactly one numeric argument.
	    	    	        	PushFollow(Follow._freepools_key_in_lob_storage_parameter11560);
	    	    	        	freepools_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	PushFollow(Follow._numeric_in_lob_storage_parameter11562);
	    	    	        	numeric();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 7 :
	    	    	        // Grammars/PLSQLALLV1.g:1857:5: lob_retention_clause
	    	    	        {
	    	    	        	// The retention option and its arguments are matched as a unit by
	    	    	        	// lob_retention_clause; this rule adds no checks of its own.
	    	    	        	PushFollow(Follow._lob_retention_clause_in_lob_storage_parameter11567);
	    	    	        	lob_retention_clause();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 8 :
	    	    	        // Grammars/PLSQLALLV1.g:1858:5: lob_deduplicate_clause
	    	    	        {
	    	    	        	// lob_deduplicate_clause accepts either deduplicate or
	    	    	        	// keep_duplicates as its first word, as chosen above.
	    	    	        	PushFollow(Follow._lob_deduplicate_clause_in_lob_storage_parameter11571);
	    	    	        	lob_deduplicate_clause();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 9 :
	    	    	        // Grammars/PLSQLALLV1.g:1859:5: lob_compression_clause
	    	    	        {
	    	    	        	// lob_compression_clause is entered with COMPRESS or NOCOMPRESS
	    	    	        	// still unconsumed.
	    	    	        	PushFollow(Follow._lob_compression_clause_in_lob_storage_parameter11575);
	    	    	        	lob_compression_clause();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 10 :
	    	    	        // Grammars/PLSQLALLV1.g:1860:5: ( encrypt_key encryption_spec_blank )=> encrypt_key encryption_spec_blank
	    	    	        {
	    	    	        	// encrypt is consumed first; whether an encryption specification
	    	    	        	// follows is then decided from the next token alone.
	    	    	        	PushFollow(Follow._encrypt_key_in_lob_storage_parameter11580);
	    	    	        	encrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	// Grammars/PLSQLALLV1.g:1860:79: ( encryption_spec_blank )?
	    	    	        	int alt665 = 2;
	    	    	        	// alt665 starts at 2, which means no specification; only the cases
	    	    	        	// below change it to 1.
	    	    	        	try 
	    	    	        	{
	    	    	        		// Token types 16, 18, 59, 72 and PLSQL_RESERVED_IDENTIFIED
	    	    	        		// always start encryption_spec_blank, without any text check.
	    	    	        		switch ( input.LA(1) ) 
	    	    	        		{
	    	    	        		    case 16:
	    	    	        		    case 18:
	    	    	        		    case 59:
	    	    	        		    case 72:
	    	    	        		    case PLSQL_RESERVED_IDENTIFIED:
	    	    	        		    	{
	    	    	        		        	alt665 = 1;
	    	    	        		        }
	    	    	        		        break;
	    	    	        		    // An identifier starts the specification only when its
	    	    	        		    // text is salt or no; any other identifier leaves alt665
	    	    	        		    // at 2.
	    	    	        		    case REGULAR_ID:
	    	    	        		        {
	    	    	        		        	int LA665_2 = input.LA(2);
	    	    	        		        	// For example, in encrypt nocache the word nocache
	    	    	        		        	// is a REGULAR_ID that is neither salt nor no, so
	    	    	        		        	// encrypt stands alone and nocache is left for the
	    	    	        		        	// next option.
	    	    	        		        	if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))))
	    	    	        		        	{
	    	    	        		        		alt665 = 1;
	    	    	        		        	}
	    	    	        		        }
	    	    	        		        break;
	    	    	        		}
	    	    	        	
	    	    	        	}
	    	    	        	finally 
	    	    	        	{
	    	    	        	}
	    	    	        	// A value of 1 parses the specification; a value of 2 matches
	    	    	        	// nothing, so the option is just the encrypt keyword.
	    	    	        	switch (alt665) 
	    	    	        	{
	    	    	        	    case 1 :
	    	    	        	        // Grammars/PLSQLALLV1.g:0:0: encryption_spec_blank
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._encryption_spec_blank_in_lob_storage_parameter11582);
	    	    	        	        	encryption_spec_blank();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	
	    	    	        	}
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 11 :
	    	    	        // Grammars/PLSQLALLV1.g:1861:5: decrypt_key
	    	    	        {
	    	    	        	// decrypt is a complete option by itself and takes no arguments.
	    	    	        	PushFollow(Follow._decrypt_key_in_lob_storage_parameter11588);
	    	    	        	decrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 12 :
	    	    	        // Grammars/PLSQLALLV1.g:1862:5: ( cache_key reads_key )=> cache_key reads_key ( logging_clause )?
	    	    	        {
	    	    	        	// cache is consumed here; reads and a logging clause may each
	    	    	        	// follow, and each is decided on its own.
	    	    	        	PushFollow(Follow._cache_key_in_lob_storage_parameter11592);
	    	    	        	cache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	// Grammars/PLSQLALLV1.g:1862:60: ( reads_key )?
	    	    	        	int alt667 = 2;
	    	    	        	try 
	    	    	        	{
	    	    	        		// reads is taken only when the next token is an identifier
	    	    	        		// with exactly that text, so cache followed by logging skips
	    	    	        		// reads.
	    	    	        		int LA667_0 = input.LA(1);
	    	    	        		if ((LA667_0 == REGULAR_ID))
	    	    	        		{
	    	    	        			int LA667_2 = input.LA(2);
	    	    	        			// For cache reads nologging, this check consumes reads and
	    	    	        			// the next check finds nologging.
	    	    	        			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reads")))
	    	    	        			{
	    	    	        				alt667 = 1;
	    	    	        			}
	    	    	        		}
	    	    	        	}
	    	    	        	finally 
	    	    	        	{
	    	    	        	}
	    	    	        	// With alt667 left at 2, nothing is matched and parsing moves on
	    	    	        	// to the optional logging clause.
	    	    	        	switch (alt667) 
	    	    	        	{
	    	    	        	    case 1 :
	    	    	        	        // Grammars/PLSQLALLV1.g:0:0: reads_key
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._reads_key_in_lob_storage_parameter11594);
	    	    	        	        	reads_key();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	
	    	    	        	}
	    	    	        	// Grammars/PLSQLALLV1.g:1862:71: ( logging_clause )?
	    	    	        	int alt668 = 2;
	    	    	        	try 
	    	    	        	{
	    	    	        		// The logging clause is entered only when the next identifier
	    	    	        		// is logging, nologging or filesystem_like_logging; any other
	    	    	        		// token ends the option after cache or cache reads.
	    	    	        		int LA668_0 = input.LA(1);
	    	    	        		if ((LA668_0 == REGULAR_ID))
	    	    	        		{
	    	    	        			int LA668_2 = input.LA(2);
	    	    	        			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
	    	    	        			{
	    	    	        				alt668 = 1;
	    	    	        			}
	    	    	        		}
	    	    	        	}
	    	    	        	finally 
	    	    	        	{
	    	    	        	}
	    	    	        	// With alt668 left at 2, the cache option ends without a logging
	    	    	        	// clause.
	    	    	        	switch (alt668) 
	    	    	        	{
	    	    	        	    case 1 :
	    	    	        	        // Grammars/PLSQLALLV1.g:0:0: logging_clause
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._logging_clause_in_lob_storage_parameter11597);
	    	    	        	        	logging_clause();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	
	    	    	        	}
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 13 :
	    	    	        // Grammars/PLSQLALLV1.g:1863:5: ( nocache_key logging_clause )=> nocache_key logging_clause
	    	    	        {
	    	    	        	// nocache is consumed first, and an optional logging clause is
	    	    	        	// checked next, just as after cache but without reads.
	    	    	        	PushFollow(Follow._nocache_key_in_lob_storage_parameter11602);
	    	    	        	nocache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        	// Grammars/PLSQLALLV1.g:1863:59: ( logging_clause )?
	    	    	        	int alt669 = 2;
	    	    	        	try 
	    	    	        	{
	    	    	        		// The same three words as in the cache branch start the
	    	    	        		// logging clause; for nocache nologging it is matched, and for
	    	    	        		// nocache followed by chunk it is skipped.
	    	    	        		int LA669_0 = input.LA(1);
	    	    	        		if ((LA669_0 == REGULAR_ID))
	    	    	        		{
	    	    	        			int LA669_2 = input.LA(2);
	    	    	        			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
	    	    	        			{
	    	    	        				alt669 = 1;
	    	    	        			}
	    	    	        		}
	    	    	        	}
	    	    	        	finally 
	    	    	        	{
	    	    	        	}
	    	    	        	// A value of 1 parses logging_clause; otherwise the option is just
	    	    	        	// nocache.
	    	    	        	switch (alt669) 
	    	    	        	{
	    	    	        	    case 1 :
	    	    	        	        // Grammars/PLSQLALLV1.g:0:0: logging_clause
	    	    	        	        {
	    	    	        	        	PushFollow(Follow._logging_clause_in_lob_storage_parameter11604);
	    	    	        	        	logging_clause();
	    	    	        	        	PopFollow();
	    	    	        	        	if (state.failed) return ;
	    	    	        	        
	    	    	        	        }
	    	    	        	        break;
	    	    	        	
	    	    	        	}
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    
	    	    }

	    	}
	        catch (RecognitionException re) 
	    	{
	            // ReportError records the problem, and Recover then consumes tokens until one of
	            // the current follow set appears, so the rule returns normally and its caller
	            // carries on after the bad option.
	            ReportError(re);
	            Recover(input, re);
	        }
	        finally 
	    	{
	            // Because it sits in finally, LeaveRule runs on every exit, including the early
	            // returns on state.failed and the path through Recover.
	            LeaveRule("lob_storage_parameter", 283);

	        }
	        // The rule produces no value; its effect is only the tokens it consumed.
	        return ;
	    }
		// $ANTLR end "lob_storage_parameter"

		// $ANTLR start "lob_storage_parameter_predicate"
	    [GrammarRule("lob_storage_parameter_predicate")]
	    private void lob_storage_parameter_predicate()
	    {
	        // Same enter and leave pairing as in lob_storage_parameter, but with index 284; the
	        // finally block below uses the same name and index.
	        EnterRule("lob_storage_parameter_predicate", 284);
	        try 
	    	{
	    	    // Grammars/PLSQLALLV1.g:1867:4: ( tablespace_key | enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key )
	    	    // Grammars/PLSQLALLV1.g:1868:4: tablespace_key | enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key
	    	    {
	    	        // Grammars/PLSQLALLV1.g:1868:4: ( tablespace_key | enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key )
	    	        int alt670 = 15;
	    	        try 
	    	    	{
	    	    		// Unlike lob_storage_parameter, each branch here consumes just the leading
	    	    		// keyword of an option and nothing after it.
	    	    		switch ( input.LA(1) ) 
	    	    		{
	    	    		case REGULAR_ID:
	    	    			{
	    	    			int LA670_1 = input.LA(2);
	    	    			// For chunk 8192 only chunk is consumed and 8192 stays next; this rule
	    	    			// checks the start of an option, not its arguments.
	    	    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")))
	    	    			{
	    	    				alt670 = 1;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    			{
	    	    				alt670 = 2;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")))
	    	    			{
	    	    				alt670 = 3;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "chunk")))
	    	    			{
	    	    				alt670 = 4;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
	    	    			{
	    	    				alt670 = 5;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools")))
	    	    			{
	    	    				alt670 = 6;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")))
	    	    			{
	    	    				alt670 = 7;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deduplicate")))
	    	    			{
	    	    				// Here deduplicate and keep_duplicates are separate alternatives,
	    	    				// each calling its own keyword rule, whereas lob_storage_parameter
	    	    				// sends both to one clause.
	    	    				alt670 = 8;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep_duplicates")))
	    	    			{
	    	    				alt670 = 9;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
	    	    			{
	    	    				// Alternatives 10 and 11 are not chosen in this chain; they belong
	    	    				// to the reserved compress and nocompress token types handled
	    	    				// below.
	    	    				alt670 = 12;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt")))
	    	    			{
	    	    				alt670 = 13;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")))
	    	    			{
	    	    				alt670 = 14;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")))
	    	    			{
	    	    				alt670 = 15;
	    	    			}
	    	    			else
	    	    			{
	    	    				// An identifier that is not one of the fifteen words fails quietly
	    	    				// during backtracking and throws otherwise, the same rule as in
	    	    				// lob_storage_parameter.
	    	    				if (state.backtracking > 0) {state.failed = true; return ;}
	    	    				NoViableAltException nvae_d670s1 =
	    	    					new NoViableAltException("", 667, 1, input);
	    	    				throw nvae_d670s1;
	    	    			}
	    	    			}
	    	    			break;
	    	    		case PLSQL_RESERVED_COMPRESS:
	    	    			{
	    	    			// A COMPRESS token matches compress_key without any text comparison.
	    	    			alt670 = 10;
	    	    			}
	    	    			break;
	    	    		case PLSQL_RESERVED_NOCOMPRESS:
	    	    			{
	    	    			// A NOCOMPRESS token matches nocompress_key in the same way.
	    	    			alt670 = 11;
	    	    			}
	    	    			break;
	    	    		default:
	    	    			// Any other token type cannot start an option; a trial parse fails
	    	    			// quietly, and a real parse throws NoViableAltException.
	    	    			if (state.backtracking > 0) {state.failed = true; return ;}
	    	    			NoViableAltException nvae_d670s0 =
	    	    				new NoViableAltException("", 667, 0, input);
	    	    			throw nvae_d670s0;
	    	    		}
	    	    	}
	    	        finally 
	    	    	{
	    	    	}
	    	        // Each case calls exactly one keyword rule, so a successful call consumes
	    	        // exactly one token's worth of keyword.
	    	        switch (alt670) 
	    	        {
	    	    	    case 1 :
	    	    	        // Grammars/PLSQLALLV1.g:1869:5: tablespace_key
	    	    	        {
	    	    	        	// The PushFollow and PopFollow pair around each single call keeps
	    	    	        	// recovery inside the keyword rule aware of what may follow it
	    	    	        	// here.
	    	    	        	PushFollow(Follow._tablespace_key_in_lob_storage_parameter_predicate11614);
	    	    	        	tablespace_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 2 :
	    	    	        // Grammars/PLSQLALLV1.g:1870:7: enable_key
	    	    	        {
	    	    	        	PushFollow(Follow._enable_key_in_lob_storage_parameter_predicate11618);
	    	    	        	enable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 3 :
	    	    	        // Grammars/PLSQLALLV1.g:1871:7: disable_key
	    	    	        {
	    	    	        	PushFollow(Follow._disable_key_in_lob_storage_parameter_predicate11622);
	    	    	        	disable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 4 :
	    	    	        // Grammars/PLSQLALLV1.g:1872:7: chunk_key
	    	    	        {
	    	    	        	PushFollow(Follow._chunk_key_in_lob_storage_parameter_predicate11626);
	    	    	        	chunk_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 5 :
	    	    	        // Grammars/PLSQLALLV1.g:1873:7: pctversion_key
	    	    	        {
	    	    	        	PushFollow(Follow._pctversion_key_in_lob_storage_parameter_predicate11630);
	    	    	        	pctversion_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 6 :
	    	    	        // Grammars/PLSQLALLV1.g:1874:7: freepools_key
	    	    	        {
	    	    	        	PushFollow(Follow._freepools_key_in_lob_storage_parameter_predicate11634);
	    	    	        	freepools_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 7 :
	    	    	        // Grammars/PLSQLALLV1.g:1875:7: retention_key
	    	    	        {
	    	    	        	PushFollow(Follow._retention_key_in_lob_storage_parameter_predicate11638);
	    	    	        	retention_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 8 :
	    	    	        // Grammars/PLSQLALLV1.g:1876:7: deduplicate_key
	    	    	        {
	    	    	        	PushFollow(Follow._deduplicate_key_in_lob_storage_parameter_predicate11642);
	    	    	        	deduplicate_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 9 :
	    	    	        // Grammars/PLSQLALLV1.g:1877:7: keep_duplicates_key
	    	    	        {
	    	    	        	PushFollow(Follow._keep_duplicates_key_in_lob_storage_parameter_predicate11646);
	    	    	        	keep_duplicates_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 10 :
	    	    	        // Grammars/PLSQLALLV1.g:1878:7: compress_key
	    	    	        {
	    	    	        	PushFollow(Follow._compress_key_in_lob_storage_parameter_predicate11650);
	    	    	        	compress_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 11 :
	    	    	        // Grammars/PLSQLALLV1.g:1879:7: nocompress_key
	    	    	        {
	    	    	        	PushFollow(Follow._nocompress_key_in_lob_storage_parameter_predicate11654);
	    	    	        	nocompress_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 12 :
	    	    	        // Grammars/PLSQLALLV1.g:1880:7: encrypt_key
	    	    	        {
	    	    	        	PushFollow(Follow._encrypt_key_in_lob_storage_parameter_predicate11658);
	    	    	        	encrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 13 :
	    	    	        // Grammars/PLSQLALLV1.g:1881:7: decrypt_key
	    	    	        {
	    	    	        	PushFollow(Follow._decrypt_key_in_lob_storage_parameter_predicate11662);
	    	    	        	decrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 14 :
	    	    	        // Grammars/PLSQLALLV1.g:1882:7: cache_key
	    	    	        {
	    	    	        	PushFollow(Follow._cache_key_in_lob_storage_parameter_predicate11666);
	    	    	        	cache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 15 :
	    	    	        // Grammars/PLSQLALLV1.g:1883:7: nocache_key
	    	    	        {
	    	    	        	PushFollow(Follow._nocache_key_in_lob_storage_parameter_predicate11670);
	    	    	        	nocache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    
	    	    }

	    	}
	        catch (RecognitionException re) 
	    	{
	            // As in the other rules, the error is reported and the input is resynchronised
	            // here, so the caller does not see the exception.
	            ReportError(re);
	            Recover(input, re);
	        }
	        finally 
	    	{
	            // LeaveRule runs even when a failed trial parse returned early.
	            LeaveRule("lob_storage_parameter_predicate", 284);

	        }
	        return ;
	    }
		// $ANTLR end "lob_storage_parameter_predicate"

		// $ANTLR start "lob_parameters"
	    [GrammarRule("lob_parameters")]
	    private void lob_parameters()
	    {
	        // Enter and leave calls use index 285 and must stay paired with the finally block
	        // below.
	        EnterRule("lob_parameters", 285);
	        try 
	    	{
	    	    // Grammars/PLSQLALLV1.g:1887:5: ( ({...}? => lob_parameter )+ )
	    	    // Grammars/PLSQLALLV1.g:1888:5: ({...}? => lob_parameter )+
	    	    {
	    	        // Grammars/PLSQLALLV1.g:1888:5: ({...}? => lob_parameter )+
	    	        int cnt671 = 0;
	    	        // The loop below requires at least one lob_parameter and then keeps taking
	    	        // more while the next tokens can start another one.
	    	        try 
	    	    	{
	    	    	    while (true)
	    	    	    {
	    	    	        // alt671 is reset to 2 on every pass, meaning stop, so a pass that
	    	    	        // finds no parameter start ends the loop.
	    	    	        int alt671 = 2;
	    	    	        try 
	    	    	    	{
	    	    	    		// Only REGULAR_ID, COMPRESS and NOCOMPRESS can begin another
	    	    	    		// parameter; any other token ends the loop without evaluating the
	    	    	    		// predicate.
	    	    	    		int LA671_0 = input.LA(1);
	    	    	    		// For a candidate token, EvaluatePredicate runs
	    	    	    		// synpred103_PLSQLALLV1_fragment as a trial parse from the current
	    	    	    		// position, and only a successful trial admits another
	    	    	    		// lob_parameter; the same predicate guards all three token types.
	    	    	    		if ((LA671_0 == REGULAR_ID) && (EvaluatePredicate(synpred103_PLSQLALLV1_fragment)))
	    	    	    		{
	    	    	    			alt671 = 1;
	    	    	    		}
	    	    	    		else if ((LA671_0 == PLSQL_RESERVED_COMPRESS) && (EvaluatePredicate(synpred103_PLSQLALLV1_fragment)))
	    	    	    		{
	    	    	    			alt671 = 1;
	    	    	    		}
	    	    	    		else if ((LA671_0 == PLSQL_RESERVED_NOCOMPRESS) && (EvaluatePredicate(synpred103_PLSQLALLV1_fragment)))
	    	    	    		{
	    	    	    			alt671 = 1;
	    	    	    		}
	    	    	    	}
	    	    	        finally 
	    	    	    	{
	    	    	    	}
	    	    	        // Case 1 parses one more parameter, and the default case decides
	    	    	        // between ending normally and reporting that nothing was found.
	    	    	        switch (alt671) 
	    	    	    	{
	    	    	    	    case 1 :
	    	    	    	        // Grammars/PLSQLALLV1.g:1888:7: {...}? => lob_parameter
	    	    	    	        {
	    	    	    	        	// lob_parameter consumes one parameter per pass, and each
	    	    	    	        	// pass starts again at the next token.
	    	    	    	        	PushFollow(Follow._lob_parameter_in_lob_parameters11693);
	    	    	    	        	lob_parameter();
	    	    	    	        	PopFollow();
	    	    	    	        	// A failed parse inside a trial parse ends the whole loop
	    	    	    	        	// and returns up to the code that started the trial.
	    	    	    	        	if (state.failed) return ;
	    	    	    	        
	    	    	    	        }
	    	    	    	        break;
	    	    	    	
	    	    	    	    default:
	    	    	    	        // After at least one parameter, this break leaves only the
	    	    	    	        // switch, not the while loop; the loop itself ends at the
	    	    	    	        // alt671 check below.
	    	    	    	        if (cnt671 >= 1) break;
	    	    	    	        // If not even one parameter was found during backtracking, the
	    	    	    	        // rule flags failure instead of throwing.
	    	    	    	        if (state.backtracking > 0) {state.failed = true; return ;}
	    	    	    	        // For example, when the first token is a closing parenthesis,
	    	    	    	        // cnt671 is still 0, so an EarlyExitException is thrown and
	    	    	    	        // then reported and recovered in the catch block below.
	    	    	    	        EarlyExitException eee = new EarlyExitException(668, input);
	    	    	    	        throw eee;
	    	    	    	}
	    	    	        // This is the only normal way out of the loop; it is needed because
	    	    	        // the break in the default case leaves just the switch.
	    	    	        if (alt671 != 1) break;
	    	    	        // cnt671 counts only the parameters actually parsed, so it is 0 on the
	    	    	        // first pass and at least 1 on every later pass.
	    	    	        cnt671++;
	    	    	    }

	    	    	}
	    	        finally 
	    	    	{
	    	    	}

	    	    
	    	    }

	    	}
	        catch (RecognitionException re) 
	    	{
	            // Reporting and recovery here mean that a missing or broken parameter list does
	            // not stop the enclosing statement from being parsed.
	            ReportError(re);
	            Recover(input, re);
	        }
	        finally 
	    	{
	            // Runs on every exit path, including the early return when a trial parse fails.
	            LeaveRule("lob_parameters", 285);

	        }
	        return ;
	    }
		// $ANTLR end "lob_parameters"

		// $ANTLR start "lob_parameter_predicate"
	    [GrammarRule("lob_parameter_predicate")]
	    private void lob_parameter_predicate()
	    {
	        // Enter and leave calls use index 286, which must match the LeaveRule in the finally
	        // block.
	        EnterRule("lob_parameter_predicate", 286);
	        try 
	    	{
	    	    // Grammars/PLSQLALLV1.g:1892:4: ( enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key )
	    	    // Grammars/PLSQLALLV1.g:1893:4: enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key
	    	    {
	    	        // Grammars/PLSQLALLV1.g:1893:4: ( enable_key | disable_key | chunk_key | pctversion_key | freepools_key | retention_key | deduplicate_key | keep_duplicates_key | compress_key | nocompress_key | encrypt_key | decrypt_key | cache_key | nocache_key )
	    	        int alt672 = 14;
	    	        try 
	    	    	{
	    	    		// The choice follows the same rule as lob_storage_parameter_predicate:
	    	    		// text for identifiers and token type for compress and nocompress, with
	    	    		// only the keyword consumed.
	    	    		switch ( input.LA(1) ) 
	    	    		{
	    	    		case REGULAR_ID:
	    	    			{
	    	    			int LA672_1 = input.LA(2);
	    	    			// tablespace is not in this list, so an identifier with text
	    	    			// tablespace reaches the else branch below and is rejected, whereas
	    	    			// lob_storage_parameter_predicate accepts it.
	    	    			if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
	    	    			{
	    	    				alt672 = 1;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")))
	    	    			{
	    	    				alt672 = 2;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "chunk")))
	    	    			{
	    	    				alt672 = 3;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion")))
	    	    			{
	    	    				alt672 = 4;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools")))
	    	    			{
	    	    				alt672 = 5;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")))
	    	    			{
	    	    				alt672 = 6;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deduplicate")))
	    	    			{
	    	    				// deduplicate and keep_duplicates are again separate alternatives,
	    	    				// each matching a single keyword.
	    	    				alt672 = 7;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep_duplicates")))
	    	    			{
	    	    				alt672 = 8;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")))
	    	    			{
	    	    				// Alternatives 9 and 10 are left to the reserved compress and
	    	    				// nocompress token types handled below, so encrypt takes 11.
	    	    				alt672 = 11;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decrypt")))
	    	    			{
	    	    				alt672 = 12;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache")))
	    	    			{
	    	    				alt672 = 13;
	    	    			}
	    	    			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache")))
	    	    			{
	    	    				alt672 = 14;
	    	    			}
	    	    			else
	    	    			{
	    	    				// An unlisted word, tablespace included, fails quietly in a trial
	    	    				// parse and throws otherwise.
	    	    				if (state.backtracking > 0) {state.failed = true; return ;}
	    	    				NoViableAltException nvae_d672s1 =
	    	    					new NoViableAltException("", 669, 1, input);
	    	    				throw nvae_d672s1;
	    	    			}
	    	    			}
	    	    			break;
	    	    		case PLSQL_RESERVED_COMPRESS:
	    	    			{
	    	    			// COMPRESS matches compress_key on its token type alone.
	    	    			alt672 = 9;
	    	    			}
	    	    			break;
	    	    		case PLSQL_RESERVED_NOCOMPRESS:
	    	    			{
	    	    			// NOCOMPRESS matches nocompress_key on its token type alone.
	    	    			alt672 = 10;
	    	    			}
	    	    			break;
	    	    		// Any other token type cannot begin a parameter, so the rule fails or
	    	    		// throws as in the other rules.
	    	    		default:
	    	    			if (state.backtracking > 0) {state.failed = true; return ;}
	    	    			NoViableAltException nvae_d672s0 =
	    	    				new NoViableAltException("", 669, 0, input);
	    	    			throw nvae_d672s0;
	    	    		}
	    	    	}
	    	        finally 
	    	    	{
	    	    	}
	    	        // Each case consumes one keyword and nothing after it.
	    	        switch (alt672) 
	    	        {
	    	    	    case 1 :
	    	    	        // Grammars/PLSQLALLV1.g:1894:7: enable_key
	    	    	        {
	    	    	        	// The same push, call, pop and check sequence as in the other
	    	    	        	// rules keeps the follow stack balanced and stops at once on trial
	    	    	        	// failure.
	    	    	        	PushFollow(Follow._enable_key_in_lob_parameter_predicate11706);
	    	    	        	enable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 2 :
	    	    	        // Grammars/PLSQLALLV1.g:1895:7: disable_key
	    	    	        {
	    	    	        	PushFollow(Follow._disable_key_in_lob_parameter_predicate11710);
	    	    	        	disable_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 3 :
	    	    	        // Grammars/PLSQLALLV1.g:1896:7: chunk_key
	    	    	        {
	    	    	        	PushFollow(Follow._chunk_key_in_lob_parameter_predicate11714);
	    	    	        	chunk_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 4 :
	    	    	        // Grammars/PLSQLALLV1.g:1897:7: pctversion_key
	    	    	        {
	    	    	        	PushFollow(Follow._pctversion_key_in_lob_parameter_predicate11718);
	    	    	        	pctversion_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 5 :
	    	    	        // Grammars/PLSQLALLV1.g:1898:7: freepools_key
	    	    	        {
	    	    	        	PushFollow(Follow._freepools_key_in_lob_parameter_predicate11722);
	    	    	        	freepools_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 6 :
	    	    	        // Grammars/PLSQLALLV1.g:1899:7: retention_key
	    	    	        {
	    	    	        	PushFollow(Follow._retention_key_in_lob_parameter_predicate11726);
	    	    	        	retention_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 7 :
	    	    	        // Grammars/PLSQLALLV1.g:1900:7: deduplicate_key
	    	    	        {
	    	    	        	PushFollow(Follow._deduplicate_key_in_lob_parameter_predicate11730);
	    	    	        	deduplicate_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 8 :
	    	    	        // Grammars/PLSQLALLV1.g:1901:7: keep_duplicates_key
	    	    	        {
	    	    	        	PushFollow(Follow._keep_duplicates_key_in_lob_parameter_predicate11734);
	    	    	        	keep_duplicates_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 9 :
	    	    	        // Grammars/PLSQLALLV1.g:1902:7: compress_key
	    	    	        {
	    	    	        	PushFollow(Follow._compress_key_in_lob_parameter_predicate11738);
	    	    	        	compress_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 10 :
	    	    	        // Grammars/PLSQLALLV1.g:1903:7: nocompress_key
	    	    	        {
	    	    	        	PushFollow(Follow._nocompress_key_in_lob_parameter_predicate11742);
	    	    	        	nocompress_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 11 :
	    	    	        // Grammars/PLSQLALLV1.g:1904:7: encrypt_key
	    	    	        {
	    	    	        	PushFollow(Follow._encrypt_key_in_lob_parameter_predicate11746);
	    	    	        	encrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 12 :
	    	    	        // Grammars/PLSQLALLV1.g:1905:7: decrypt_key
	    	    	        {
	    	    	        	PushFollow(Follow._decrypt_key_in_lob_parameter_predicate11750);
	    	    	        	decrypt_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 13 :
	    	    	        // Grammars/PLSQLALLV1.g:1906:7: cache_key
	    	    	        {
	    	    	        	PushFollow(Follow._cache_key_in_lob_parameter_predicate11754);
	    	    	        	cache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	    case 14 :
	    	    	        // Grammars/PLSQLALLV1.g:1907:7: nocache_key
	    	    	        {
	    	    	        	PushFollow(Follow._nocache_key_in_lob_parameter_predicate11758);
	    	    	        	nocache_key();
	    	    	        	PopFollow();
	    	    	        	if (state.failed) return ;
	    	    	        
	    	    	        }
	    	    	        break;
	    	    	
	    	    	}

	    	    
	    	    }

	    	}
	        catch (RecognitionException re) 
	    	{
	            // The rule reports and resynchronises itself, so callers do not see a thrown
	            // exception.
	            ReportError(re);
	            Recover(input, re);
	        }
	        finally 
	    	{
	            // LeaveRule runs on every exit path, matching the EnterRule call at the start.
	            LeaveRule("lob_parameter_predicate", 286);

	        }
	        // As with the other rules, there is no return value; only the consumed keyword
	        // matters.
	        return ;
	    }
		// $ANTLR end "lob_parameter_predicate"
	}
}
