/*
 * Recognises three pieces of an Oracle table definition by recursive descent over a token stream:
 * the flashback archive option, an enable or disable constraint clause, and the partitioning
 * clause. Each rule picks its path by peeking at upcoming token types with input.LA and at the
 * text of the current token with input.LT(1), because many keywords arrive as plain REGULAR_ID
 * tokens. Sub-rules are called between PushFollow and PopFollow. After each call the shared
 * state.failed flag is checked, so a failure while backtracking unwinds without an exception. Only
 * table_partitioning_clauses returns data: the constraint items gathered by
 * table_partitioning_clause_options.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections.Generic;
    using Antlr.Runtime;
    using Talmerex.VisualExpert.ParserV2.Model;
    using ArrayList = System.Collections.ArrayList;
    using IList = System.Collections.IList;
    
    public partial class PLSQLALLV1Parser : BaseParser {
        
        // $ANTLR start "flashback_archive_clause"
        // Plsql.g:2775:1: flashback_archive_clause : ( flashback_key archive_key ( flashback_archive_name )? | no_key flashback_key archive_key );
        [GrammarRule("flashback_archive_clause")]
        private void flashback_archive_clause()
        {
            // EnterRule here is paired with LeaveRule in the finally below. The early returns on
            // state.failed still reach that finally, so the two calls stay balanced on every exit.
            EnterRule("flashback_archive_clause", 247);
            try
            {
            	// Every branch of the decision below either sets alt561 or leaves the rule, so the
            	// starting value 2 is never used unchanged to pick a path.
            	int alt561 = 2;
            	try
            	{
            	    try
            	    {
            	    	// Both alternatives start with a REGULAR_ID whose text is "flashback" or
            	    	// "no". Any other first token means neither form of the clause is present.
            	    	int LA561_0 = input.LA(1);
            	    	if (LA561_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("no"))))
            	    	{
            	    		int LA561_1 = input.LA(2);
            	    		// All the keyword text checks in this decision read input.LT(1), the
            	    		// first token, even while the token types being tested are at
            	    		// positions 2 and 3.
            	    		if (LA561_1 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("no"))))
            	    		{
            	    			int LA561_3 = input.LA(3);
            	    			// A third token from this set can only follow the two-word form.
            	    			// For example, "FLASHBACK ARCHIVE" at end of input has EndOfFile
            	    			// third and the first word "flashback", so alternative 1 is
            	    			// chosen.
            	    			if ((LA561_3 == TokenTypes.EndOfFile || LA561_3 == DELIMITED_ID || LA561_3 == INTRODUCER || (LA561_3 >= PLSQL_NON_RESERVED_PIVOT && LA561_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA561_3 == 75 || LA561_3 == PLSQL_RESERVED_LOCK || LA561_3 == 84 || LA561_3 == 125 || LA561_3 == 133 || LA561_3 == 139 || (LA561_3 >= SQL92_RESERVED_CREATE && LA561_3 <= SQL92_RESERVED_CURSOR) || LA561_3 == SQL92_RESERVED_DELETE || LA561_3 == SQL92_RESERVED_DROP || (LA561_3 >= SQL92_RESERVED_EXCEPTION && LA561_3 <= SQL92_RESERVED_FETCH) || LA561_3 == 166 || LA561_3 == SQL92_RESERVED_PRIOR || LA561_3 == SQL92_RESERVED_TRUE) && ((input.LT(1).getText().equalsIgnoreCase("flashback"))))
            	    			{
            	    				alt561 = 1;
            	    			}
            	    			else if (LA561_3 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("flashback") || input.LT(1).getText().equalsIgnoreCase("no"))))
            	    			{
            	    				int LA561_4 = input.LA(4);
            	    				// With a REGULAR_ID in third place, the first word alone
            	    				// decides. "NO FLASHBACK ARCHIVE" picks alternative 2, and
            	    				// "FLASHBACK ARCHIVE fa1" picks alternative 1.
            	    				if (input.LT(1).getText().equalsIgnoreCase("flashback"))
            	    				{
            	    					alt561 = 1;
            	    				}
            	    				else if (input.LT(1).getText().equalsIgnoreCase("no"))
            	    				{
            	    					alt561 = 2;
            	    				}
            	    				else 
            	    				{
            	    				    // While backtracking, a dead end only sets state.failed
            	    				    // and returns, so a speculative attempt costs no
            	    				    // exception. Outside backtracking, the
            	    				    // NoViableAltException is caught below and reported.
            	    				    if (state.backtracking > 0) {state.failed = true; return ;}
            	    				    NoViableAltException nvae_d561s4 =
            	    				        new NoViableAltException("", 561, 4, input);
            	
            	    				    throw nvae_d561s4;
            	    				}
            	    			}
            	    			else 
            	    			{
            	    			    if (state.backtracking > 0) {state.failed = true; return ;}
            	    			    NoViableAltException nvae_d561s2 =
            	    			        new NoViableAltException("", 561, 2, input);
            	
            	    			    throw nvae_d561s2;
            	    			}
            	    		}
            	    		else 
            	    		{
            	    		    if (state.backtracking > 0) {state.failed = true; return ;}
            	    		    NoViableAltException nvae_d561s1 =
            	    		        new NoViableAltException("", 561, 1, input);
            	
            	    		    throw nvae_d561s1;
            	    		}
            	    	}
            	    	else 
            	    	{
            	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    	    NoViableAltException nvae_d561s0 =
            	    	        new NoViableAltException("", 561, 0, input);
            	
            	    	    throw nvae_d561s0;
            	    	}
            	    }
            	    finally
            	    {
            	    }
            	    // Alternative 1 is FLASHBACK ARCHIVE followed by an optional archive name.
            	    // Alternative 2 is NO FLASHBACK ARCHIVE, which takes no name.
            	    switch (alt561) 
            	    {
            	    	case 1:
            	    	    // Plsql.g:2776:19: flashback_key archive_key ( flashback_archive_name )?
            	    	    {
            	    	    	// The follow set pushed before each sub-rule tells error recovery
            	    	    	// which tokens may come next. If the sub-rule failed while
            	    	    	// backtracking, the method returns at once and the remaining
            	    	    	// keywords are not attempted.
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._flashback_key_in_flashback_archive_clause9679);
            	    	    	flashback_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._archive_key_in_flashback_archive_clause9681);
            	    	    	archive_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    	// Plsql.g:2777:19: ( flashback_archive_name )?
            	    	    	int alt560 = 2;
            	    	    	try
            	    	    	{
            	    	    	    // Only the single next token decides whether an archive name
            	    	    	    // follows. If it does not match, alt560 stays 2, the name is
            	    	    	    // skipped and no error is raised.
            	    	    	    int LA560_0 = input.LA(1);
            	    	    	    // Quoted identifiers, introducers and the reserved or
            	    	    	    // non-reserved words listed here can only start a name at this
            	    	    	    // point, so they always take the optional name.
            	    	    	    if ((LA560_0 == DELIMITED_ID || (LA560_0 >= PLSQL_NON_RESERVED_PIVOT && LA560_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA560_0 == PLSQL_RESERVED_LOCK || (LA560_0 >= SQL92_RESERVED_CURRENT && LA560_0 <= SQL92_RESERVED_CURSOR) || LA560_0 == SQL92_RESERVED_DELETE || (LA560_0 >= SQL92_RESERVED_EXCEPTION && LA560_0 <= SQL92_RESERVED_FETCH) || LA560_0 == SQL92_RESERVED_TRUE || LA560_0 == SQL92_RESERVED_PRIOR || LA560_0 == INTRODUCER))
            	    	    	    {
            	    	    	    	alt560 = 1;
            	    	    	    }
            	    	    	    else if (LA560_0 == REGULAR_ID)
            	    	    	    {
            	    	    	    	int LA560_2 = input.LA(2);
            	    	    	    	// A REGULAR_ID is taken as the name unless its text is one
            	    	    	    	// of these table-property keywords, which begin the next
            	    	    	    	// clause instead. For example, "FLASHBACK ARCHIVE LOGGING"
            	    	    	    	// leaves LOGGING for the caller, while "FLASHBACK ARCHIVE
            	    	    	    	// fa1" parses fa1 as the name.
            	    	    	    	if (!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("opaque") && !input.LT(1).getText().equalsIgnoreCase("allocate") && !input.LT(1).getText().equalsIgnoreCase("nominimize") && !input.LT(1).getText().equalsIgnoreCase("deallocate") && !input.LT(1).getText().equalsIgnoreCase("compute") && !input.LT(1).getText().equalsIgnoreCase("row") && !input.LT(1).getText().equalsIgnoreCase("initrans") && !input.LT(1).getText().equalsIgnoreCase("coalesce") && !input.LT(1).getText().equalsIgnoreCase("no") && !input.LT(1).getText().equalsIgnoreCase("mapping") && !input.LT(1).getText().equalsIgnoreCase("noparallel") && !input.LT(1).getText().equalsIgnoreCase("disallow") && !input.LT(1).getText().equalsIgnoreCase("logging") && !input.LT(1).getText().equalsIgnoreCase("add") && !input.LT(1).getText().equalsIgnoreCase("pctthreshold") && !input.LT(1).getText().equalsIgnoreCase("usage") && !input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging") && !input.LT(1).getText().equalsIgnoreCase("cache") && !input.LT(1).getText().equalsIgnoreCase("result_cache") && !input.LT(1).getText().equalsIgnoreCase("minimize") && !input.LT(1).getText().equalsIgnoreCase("nomapping") && !input.LT(1).getText().equalsIgnoreCase("monitoring") && !input.LT(1).getText().equalsIgnoreCase("nocache") && !input.LT(1).getText().equalsIgnoreCase("nomonitoring") && !input.LT(1).getText().equalsIgnoreCase("id") && !input.LT(1).getText().equalsIgnoreCase("nologging") && !input.LT(1).getText().equalsIgnoreCase("upgrade") && !input.LT(1).getText().equalsIgnoreCase("maxtrans") && !input.LT(1).getText().equalsIgnoreCase("parallel") && !input.LT(1).getText().equalsIgnoreCase("including") && !input.LT(1).getText().equalsIgnoreCase("allow") && !input.LT(1).getText().equalsIgnoreCase("pctused") && !input.LT(1).getText().equalsIgnoreCase("flashback") && !input.LT(1).getText().equalsIgnoreCase("column") && !input.LT(1).getText().equalsIgnoreCase("storage") && !input.LT(1).getText().equalsIgnoreCase("overflow") && !input.LT(1).getText().equalsIgnoreCase("enable") && !input.LT(1).getText().equalsIgnoreCase("pctfree"))
            	    	    	    	{
            	    	    	    		alt560 = 1;
            	    	    	    	}
            	    	    	    }
            	    	    	}
            	    	    	finally 
            	    	    	{
            	    	    	}
            	    	    	switch (alt560) 
            	    	    	{
            	    	    	    case 1:
            	    	    	        // Plsql.g:0:0: flashback_archive_name
            	    	    	        {
            	    	    	        	PushFollow(PLSQLALLV1Parser.Follow._flashback_archive_name_in_flashback_archive_clause9683);
            	    	    	        	flashback_archive_name();
            	    	    	        	PopFollow();
            	    	    	        	if (state.failed) return ;
            	    	    	        
            	    	    	        }
            	    	    	        break;
            	    	    	
            	    	    	}
            	    	    
            	    	    }
            	    	    break;
            	    	case 2:
            	    	    // Plsql.g:2778:19: no_key flashback_key archive_key
            	    	    {
            	    	    	// NO must be followed by exactly FLASHBACK ARCHIVE. No name
            	    	    	// lookahead is done on this path.
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._no_key_in_flashback_archive_clause9690);
            	    	    	no_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._flashback_key_in_flashback_archive_clause9692);
            	    	    	flashback_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._archive_key_in_flashback_archive_clause9694);
            	    	    	archive_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    
            	    	    }
            	    	    break;
            	    	
            	    }
            	}
            	catch (RecognitionException re)
            	{
            	    // Errors are reported and then recovered from inside the rule, so callers
            	    // never see the exception. Parsing continues from wherever Recover leaves the
            	    // input.
            	    ReportError(re);
            	    Recover(input, re);
            	}
            	finally 
            	{
                    LeaveRule("flashback_archive_clause", 247);
                }
            }
            finally
            {
            }
            return ;
        }
        
        // $ANTLR start "flashback_archive_name"
        // Plsql.g:2781:1: flashback_archive_name : object_name ;
        [GrammarRule("flashback_archive_name")]
        private void flashback_archive_name()
        {
            // The whole archive name is delegated to object_name. Any syntax accepted there, such
            // as a qualified name, is accepted here too.
            EnterRule("flashback_archive_name", 248);
            try
            {
            	try
            	{
            	    // Plsql.g:2781:23: ( object_name )
            	    // Plsql.g:2781:25: object_name
            	    {
            	    	PushFollow(PLSQLALLV1Parser.Follow._object_name_in_flashback_archive_name9707);
            	    	object_name();
            	    	PopFollow();
            	    	if (state.failed) return ;
            	    
            	    }
            	}
            	catch (RecognitionException re)
            	{
            	    // A bad name is reported and recovered here rather than in
            	    // flashback_archive_clause, so the outer rule carries on as if the name had
            	    // parsed.
            	    ReportError(re);
            	    Recover(input, re);
            	}
            	finally 
            	{
                    LeaveRule("flashback_archive_name", 248);
                }
            }
            finally
            {
            }
            return ;
        }
        
        // $ANTLR start "enable_disable_clause"
        // Plsql.g:2785:1: enable_disable_clause : ( enable_key | disable_key ) ( validate_key | novalidate_key )? ( ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | ( primary_key key_key ) | ( constraint_key constraint_name ) )? ( using_index_clause )? ( exceptions_clause )? ( cascade_key )? ( keep_key |drop_key )? index_key ;
        [GrammarRule("enable_disable_clause")]
        private void enable_disable_clause()
        {
            // The steps below run in a fixed order: ENABLE or DISABLE, then VALIDATE or
            // NOVALIDATE, then the constraint target, USING INDEX, EXCEPTIONS INTO, CASCADE, and
            // finally KEEP or DROP INDEX. Each step is decided by its own lookahead.
            EnterRule("enable_disable_clause", 249);
            try
            {
            	int alt562 = 2;
            	try
            	{
            	    try
            	    {
            	    	int LA562_0 = input.LA(1);
            	    	// ENABLE and DISABLE are plain REGULAR_ID tokens, so the token type only
            	    	// narrows the choice. The text of the first token decides it.
            	    	if (LA562_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("enable"))))
            	    	{
            	    		int LA562_1 = input.LA(2);
            	    		if (input.LT(1).getText().equalsIgnoreCase("enable"))
            	    		{
            	    			alt562 = 1;
            	    		}
            	    		else if (input.LT(1).getText().equalsIgnoreCase("disable"))
            	    		{
            	    			alt562 = 2;
            	    		}
            	    		else 
            	    		{
            	    		    if (state.backtracking > 0) {state.failed = true; return ;}
            	    		    NoViableAltException nvae_d562s1 =
            	    		        new NoViableAltException("", 562, 1, input);
            	
            	    		    throw nvae_d562s1;
            	    		}
            	    	}
            	    	else 
            	    	{
            	    	    // A clause that does not begin with enable or disable raises
            	    	    // NoViableAltException outside backtracking, so this rule must only be
            	    	    // entered when one of those words is next.
            	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    	    NoViableAltException nvae_d562s0 =
            	    	        new NoViableAltException("", 562, 0, input);
            	
            	    	    throw nvae_d562s0;
            	    	}
            	    }
            	    finally
            	    {
            	    }
            	    switch (alt562) 
            	    {
            	    	case 1:
            	    	    // Plsql.g:2785:23: enable_key
            	    	    {
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._enable_key_in_enable_disable_clause9720);
            	    	    	enable_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    
            	    	    }
            	    	    break;
            	    	case 2:
            	    	    // Plsql.g:2785:36: disable_key
            	    	    {
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._disable_key_in_enable_disable_clause9724);
            	    	    	disable_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    
            	    	    }
            	    	    break;
            	    	
            	    }
            	    // Plsql.g:2786:23: ( validate_key | novalidate_key )?
            	    int alt563 = 3;
            	    // alt563 starts at 3, which matches neither case below. Any token other than a
            	    // REGULAR_ID reading validate or novalidate skips this optional step silently.
            	    try
            	    {
            	    	int LA563_0 = input.LA(1);
            	    	if (LA563_0 == REGULAR_ID)
            	    	{
            	    		int LA563_1 = input.LA(2);
            	    		if (input.LT(1).getText().equalsIgnoreCase("validate"))
            	    		{
            	    			alt563 = 1;
            	    		}
            	    		else if (input.LT(1).getText().equalsIgnoreCase("novalidate"))
            	    		{
            	    			alt563 = 2;
            	    		}
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    switch (alt563) 
            	    {
            	    	case 1:
            	    	    // Plsql.g:2786:24: validate_key
            	    	    {
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._validate_key_in_enable_disable_clause9729);
            	    	    	validate_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    
            	    	    }
            	    	    break;
            	    	case 2:
            	    	    // Plsql.g:2786:39: novalidate_key
            	    	    {
            	    	    	PushFollow(PLSQLALLV1Parser.Follow._novalidate_key_in_enable_disable_clause9733);
            	    	    	novalidate_key();
            	    	    	PopFollow();
            	    	    	if (state.failed) return ;
            	    	    
            	    	    }
            	    	    break;
            	    	
            	    }
            	    // Plsql.g:2787:23: ( ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | ( primary_key key_key ) | ( constraint_key constraint_name ) )?
            	    int alt565 = 3;
            	    // The three targets are a UNIQUE column list, PRIMARY KEY, or CONSTRAINT with
            	    // a name. When the next token is neither UNIQUE nor a REGULAR_ID reading
            	    // constraint or primary, the else branch at the end of this decision raises
            	    // NoViableAltException, or sets state.failed while backtracking.
            	    try
            	    {
            	    	int LA565_0 = input.LA(1);
            	    	// UNIQUE has its own reserved token type, so one token is enough to choose
            	    	// the column-list form.
            	    	if (LA565_0 == SQL92_RESERVED_UNIQUE)
            	    	{
            	    		alt565 = 1;
            	    	}
            	    	else if (LA565_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("constraint") || input.LT(1).getText().equalsIgnoreCase("primary"))))
            	    	{
            	    		int LA565_2 = input.LA(2);
            	    		// A second REGULAR_ID fits both "PRIMARY KEY" and "CONSTRAINT pk_t",
            	    		// so the first word settles it. Primary gives alternative 2 and
            	    		// constraint gives alternative 3.
            	    		if (LA565_2 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("constraint") || input.LT(1).getText().equalsIgnoreCase("primary"))))
            	    		{
            	    			int LA565_3 = input.LA(3);
            	    			if (input.LT(1).getText().equalsIgnoreCase("primary"))
            	    			{
            	    				alt565 = 2;
            	    			}
            	    			else if (input.LT(1).getText().equalsIgnoreCase("constraint"))
            	    			{
            	    				alt565 = 3;
            	    			}
            	    			else 
            	    			{
            	    			    if (state.backtracking > 0) {state.failed = true; return ;}
            	    			    NoViableAltException nvae_d565s3 =
            	    			        new NoViableAltException("", 565, 3, input);
            	
            	    			    throw nvae_d565s3;
            	    			}
            	    		}
            	    		else if (((LA565_2 >= PLSQL_NON_RESERVED_PIVOT && LA565_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA565_2 == DELIMITED_ID || LA565_2 == PLSQL_RESERVED_LOCK || (LA565_2 >= SQL92_RESERVED_CURRENT && LA565_2 <= SQL92_RESERVED_CURSOR) || LA565_2 == SQL92_RESERVED_DELETE || (LA565_2 >= SQL92_RESERVED_EXCEPTION && LA565_2 <= SQL92_RESERVED_FETCH) || LA565_2 == SQL92_RESERVED_TRUE || LA565_2 == SQL92_RESERVED_PRIOR || LA565_2 == INTRODUCER) && ((input.LT(1).getText().equalsIgnoreCase("constraint"))))
            	    		{
            	    			// When the word after CONSTRAINT is a quoted identifier or one of
            	    			// the listed keyword tokens, the constraint-name form is still
            	    			// chosen. For example, CONSTRAINT "Pk_T" reaches this branch
            	    			// through DELIMITED_ID.
            	    			alt565 = 3;
            	    		}
            	    		else 
            	    		{
            	    		    if (state.backtracking > 0) {state.failed = true; return ;}
            	    		    NoViableAltException nvae_d565s2 =
            	    		        new NoViableAltException("", 565, 2, input);
            	
            	    		    throw nvae_d565s2;
            	    		}
            	    	}
            	    	else 
            	    	{
            	    	    // A PRIMARY followed by anything other than a REGULAR_ID ends up in
            	    	    // the else branch at state 2 just above. Anything else that reaches
            	    	    // this point ends up here at state 0.
            	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    	    NoViableAltException nvae_d565s0 =
            	    	        new NoViableAltException("", 565, 0, input);
            	
            	    	    throw nvae_d565s0;
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    switch (alt565) 
            	    {
            	    	case 1:
            	    	    // Plsql.g:2787:24: ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
            	    	    {
            	    	    	// Plsql.g:2787:24: ( unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )
            	    	    	// Plsql.g:2787:25: unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
            	    	    	{
            	    	    		// The column list needs at least one column_name between the
            	    	    		// parentheses. Match on LEFT_PAREN fails the rule, or reports
            	    	    		// an error, if the parenthesis is missing.
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._unique_key_in_enable_disable_clause9742);
            	    	    		unique_key();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    		Match(input,LEFT_PAREN,PLSQLALLV1Parser.Follow._LEFT_PAREN_in_enable_disable_clause9744); if (state.failed) return ;
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._column_name_in_enable_disable_clause9746);
            	    	    		column_name();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    		// Plsql.g:2787:58: ( COMMA column_name )*
            	    	    		try
            	    	    		{
            	    	    		    // The loop consumes one ", column_name" pair per pass
            	    	    		    // while the next token is COMMA. For "(a, b)", a is read
            	    	    		    // before the loop, the first pass reads ", b", and the
            	    	    		    // second pass sees RIGHT_PAREN and stops.
            	    	    		    while (true)
            	    	    		    {
            	    	    		        int alt564 = 2;
            	    	    		        try
            	    	    		        {
            	    	    		        	int LA564_0 = input.LA(1);
            	    	    		        	if (LA564_0 == COMMA)
            	    	    		        	{
            	    	    		        		alt564 = 1;
            	    	    		        	}
            	    	    		        }
            	    	    		        finally 
            	    	    		        {
            	    	    		        }
            	    	    		        // Inside the switch, continue restarts the while loop.
            	    	    		        // When no comma is seen, control falls through to the
            	    	    		        // break after the switch, which leaves the loop.
            	    	    		        switch (alt564) 
            	    	    		    	{
            	    	    		    		case 1:
            	    	    		    		    // Plsql.g:2787:59: COMMA column_name
            	    	    		    		    {
            	    	    		    		    	Match(input,COMMA,PLSQLALLV1Parser.Follow._COMMA_in_enable_disable_clause9749); if (state.failed) return ;
            	    	    		    		    	PushFollow(PLSQLALLV1Parser.Follow._column_name_in_enable_disable_clause9751);
            	    	    		    		    	column_name();
            	    	    		    		    	PopFollow();
            	    	    		    		    	if (state.failed) return ;
            	    	    		    		    
            	    	    		    		    }
            	    	    		    		    continue;
            	    	    		        }
            	    	    		        break;
            	    	    		    }
            	
            	    	    		}
            	    	    		finally 
            	    	    		{
            	                    }
            	    	    		// The list must close with RIGHT_PAREN. A stray token such as
            	    	    		// a second column without a comma fails this match.
            	    	    		Match(input,RIGHT_PAREN,PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_enable_disable_clause9755); if (state.failed) return ;
            	    	    	
            	    	    	}
            	    	    
            	    	    }
            	    	    break;
            	    	case 2:
            	    	    // Plsql.g:2788:23: ( primary_key key_key )
            	    	    {
            	    	    	// Plsql.g:2788:23: ( primary_key key_key )
            	    	    	// Plsql.g:2788:24: primary_key key_key
            	    	    	{
            	    	    		// PRIMARY and KEY are matched as two separate keyword rules,
            	    	    		// in that order.
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._primary_key_in_enable_disable_clause9761);
            	    	    		primary_key();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._key_key_in_enable_disable_clause9763);
            	    	    		key_key();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    	
            	    	    	}
            	    	    
            	    	    }
            	    	    break;
            	    	case 3:
            	    	    // Plsql.g:2789:23: ( constraint_key constraint_name )
            	    	    {
            	    	    	// Plsql.g:2789:23: ( constraint_key constraint_name )
            	    	    	// Plsql.g:2789:24: constraint_key constraint_name
            	    	    	{
            	    	    		// The constraint name follows CONSTRAINT directly. The name
            	    	    		// forms accepted here include those let through by the
            	    	    		// lookahead above, such as quoted identifiers.
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._constraint_key_in_enable_disable_clause9769);
            	    	    		constraint_key();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    		PushFollow(PLSQLALLV1Parser.Follow._constraint_name_in_enable_disable_clause9771);
            	    	    		constraint_name();
            	    	    		PopFollow();
            	    	    		if (state.failed) return ;
            	    	    	
            	    	    	}
            	    	    
            	    	    }
            	    	    break;
            	    	
            	    }
            	    // Plsql.g:2790:23: ( using_index_clause )?
            	    int alt566 = 2;
            	    try
            	    {
            	    	int LA566_0 = input.LA(1);
            	    	// USING is its own non-reserved token type, so one token of lookahead
            	    	// decides whether the using-index clause is present.
            	    	if (LA566_0 == PLSQL_NON_RESERVED_USING)
            	    	{
            	    		alt566 = 1;
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    switch (alt566) 
            	    {
            	    case 1:
            	        // Plsql.g:0:0: using_index_clause
            	        {
            	        	PushFollow(PLSQLALLV1Parser.Follow._using_index_clause_in_enable_disable_clause9777);
            	        	using_index_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    
            	    }
            	    // Plsql.g:2791:23: ( exceptions_clause )?
            	    int alt567 = 2;
            	    try
            	    {
            	    	int LA567_0 = input.LA(1);
            	    	// Because the text must finally equal "exceptions", the exclusion list in
            	    	// front of that test never rejects a matching token. In practice the
            	    	// condition is a REGULAR_ID reading exceptions.
            	    	if (LA567_0 == REGULAR_ID && ((!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("monitoring") && !input.LT(1).getText().equalsIgnoreCase("flashback") && !input.LT(1).getText().equalsIgnoreCase("cascade") && !input.LT(1).getText().equalsIgnoreCase("nomonitoring") && !input.LT(1).getText().equalsIgnoreCase("keep") && !input.LT(1).getText().equalsIgnoreCase("enable")) || input.LT(1).getText().equalsIgnoreCase("no")) && ((input.LT(1).getText().equalsIgnoreCase("exceptions"))))
            	    	{
            	    		int LA567_2 = input.LA(2);
            	    		// EXCEPTIONS is taken as the clause only when INTO follows. EXCEPTIONS
            	    		// without INTO leaves alt567 at 2, so the clause is skipped and the
            	    		// word is left unconsumed.
            	    		if (LA567_2 == SQL92_RESERVED_INTO && ((input.LT(1).getText().equalsIgnoreCase("exceptions"))))
            	    		{
            	    			alt567 = 1;
            	    		}
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    switch (alt567) 
            	    {
            	    case 1:
            	        // Plsql.g:0:0: exceptions_clause
            	        {
            	        	PushFollow(PLSQLALLV1Parser.Follow._exceptions_clause_in_enable_disable_clause9781);
            	        	exceptions_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    
            	    }
            	    // Plsql.g:2792:23: ( cascade_key )?
            	    int alt568 = 2;
            	    try
            	    {
            	    	int LA568_0 = input.LA(1);
            	    	// As with EXCEPTIONS, the text must equal "cascade". A single REGULAR_ID
            	    	// reading cascade is enough, with no check on the token after it.
            	    	if (LA568_0 == REGULAR_ID && ((!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("monitoring") && !input.LT(1).getText().equalsIgnoreCase("flashback") && !input.LT(1).getText().equalsIgnoreCase("nomonitoring") && !input.LT(1).getText().equalsIgnoreCase("keep") && !input.LT(1).getText().equalsIgnoreCase("enable")) || input.LT(1).getText().equalsIgnoreCase("no")) && ((input.LT(1).getText().equalsIgnoreCase("cascade"))))
            	    	{
            	    		alt568 = 1;
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    switch (alt568) 
            	    {
            	    case 1:
            	        // Plsql.g:0:0: cascade_key
            	        {
            	        	PushFollow(PLSQLALLV1Parser.Follow._cascade_key_in_enable_disable_clause9785);
            	        	cascade_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    
            	    }
            	    // Plsql.g:2793:23: ( keep_key |drop_key )?
            	    int alt570 = 2;
            	    try
            	    {
            	    	int LA570_0 = input.LA(1);
            	    	// KEEP is accepted only when the next token has type PLSQL_RESERVED_INDEX.
            	    	// "KEEP INDEX" enters the branch, while a lone KEEP leaves alt570 at 2.
            	    	if (LA570_0 == REGULAR_ID && ((!input.LT(1).getText().equalsIgnoreCase("disable") && !input.LT(1).getText().equalsIgnoreCase("monitoring") && !input.LT(1).getText().equalsIgnoreCase("flashback") && !input.LT(1).getText().equalsIgnoreCase("cascade") && !input.LT(1).getText().equalsIgnoreCase("nomonitoring") && !input.LT(1).getText().equalsIgnoreCase("enable")) || input.LT(1).getText().equalsIgnoreCase("no")) && ((input.LT(1).getText().equalsIgnoreCase("keep"))))
            	    	{
            	    		int LA570_2 = input.LA(2);
            	    		if (LA570_2 == PLSQL_RESERVED_INDEX && ((input.LT(1).getText().equalsIgnoreCase("keep"))))
            	    		{
            	    			alt570 = 1;
            	    		}
            	    	}
            	    	else if (LA570_0 == SQL92_RESERVED_DROP)
            	    	{
            	    		// DROP is accepted on its token type alone. Whether INDEX follows is
            	    		// left to index_key below, which fails or reports if it is missing.
            	    		alt570 = 1;
            	    	}
            	    }
            	    finally 
            	    {
            	    }
            	    // index_key is called only inside this branch, so INDEX is consumed here only
            	    // after KEEP or DROP.
            	    switch (alt570) 
            	    {
            	    case 1:
            	        // Plsql.g:2793:24: ( keep_key |drop_key )
            	        {
            	        	// Plsql.g:2793:24: ( keep_key |drop_key )
            	        	int alt569 = 2;
            	        	try
            	        	{
            	        	    try
            	        	    {
            	        	    	int LA569_0 = input.LA(1);
            	        	    	// This inner decision repeats the outer test without the INDEX
            	        	    	// lookahead. It only separates KEEP from DROP, which the outer
            	        	    	// test already confirmed is next.
            	        	    	if (LA569_0 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("keep"))))
            	        	    	{
            	        	    		alt569 = 1;
            	        	    	}
            	        	    	else if (LA569_0 == SQL92_RESERVED_DROP)
            	        	    	{
            	        	    		alt569 = 2;
            	        	    	}
            	        	    	else 
            	        	    	{
            	        	    	    // This throw is reached only if the token is neither a
            	        	    	    // REGULAR_ID reading keep nor DROP.
            	        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
            	        	    	    NoViableAltException nvae_d569s0 =
            	        	    	        new NoViableAltException("", 569, 0, input);
            	
            	        	    	    throw nvae_d569s0;
            	        	    	}
            	        	    }
            	        	    finally 
            	        	    {
            	        	    }
            	        	    switch (alt569) 
            	        	    {
            	        	    	case 1:
            	        	    	    // Plsql.g:2793:25: keep_key
            	        	    	    {
            	        	    	    	PushFollow(PLSQLALLV1Parser.Follow._keep_key_in_enable_disable_clause9792);
            	        	    	    	keep_key();
            	        	    	    	PopFollow();
            	        	    	    	if (state.failed) return ;
            	        	    	    
            	        	    	    }
            	        	    	    break;
            	        	    	case 2:
            	        	    	    // Plsql.g:2793:37: drop_key
            	        	    	    {
            	        	    	    	PushFollow(PLSQLALLV1Parser.Follow._drop_key_in_enable_disable_clause9796);
            	        	    	    	drop_key();
            	        	    	    	PopFollow();
            	        	    	    	if (state.failed) return ;
            	        	    	    
            	        	    	    }
            	        	    	    break;
            	        	    	
            	        	    }
            	        	
            	        	}
            	        	finally 
            	        	{
            	            }
            	        	// INDEX ends the clause, completing "KEEP INDEX" or "DROP INDEX".
            	        	PushFollow(PLSQLALLV1Parser.Follow._index_key_in_enable_disable_clause9799);
            	        	index_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        
            	        }
            	        break;
            	    
            	    }
            	}
            	catch (RecognitionException re)
            	{
            	    // Errors from any step of the clause are reported and recovered here. The
            	    // optional steps after the failing one are not attempted, and the rule returns
            	    // normally.
            	    ReportError(re);
            	    Recover(input, re);
            	}
            	finally 
            	{
                    LeaveRule("enable_disable_clause", 249);
                }
            }
            finally
            {
            }
            return ;
        }
        
        // $ANTLR start "table_partitioning_clauses"
        // Plsql.g:2798:1: table_partitioning_clauses returns [List<VESqlServerItem> constraints] : partition_key by_key options= table_partitioning_clause_options ;
        [GrammarRule("table_partitioning_clauses")]
        private PLSQLALLV1Parser.table_partitioning_clauses_return table_partitioning_clauses()
        {
            EnterRule("table_partitioning_clauses", 250);
            // A fresh result object is created on every call. Start records the first token of the
            // rule for callers that need the source span.
            PLSQLALLV1Parser.table_partitioning_clauses_return return_value = new PLSQLALLV1Parser.table_partitioning_clauses_return(this);
            return_value.Start = input.LT(1);
            // constraints starts as an empty list, so callers get a non-null list when the rule
            // fails early, recovers from an error, or runs while backtracking.
            return_value.constraints = new List<VESqlServerItem>();
            try
            {
                // Plsql.g:2799:2: ( partition_key by_key options= table_partitioning_clause_options )
                // Plsql.g:2800:25: partition_key by_key options= table_partitioning_clause_options
                {
                	// The required prefix is PARTITION BY. A failure in either keyword while
                	// backtracking returns at once, with the empty list and no Stop token set.
                	PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_table_partitioning_clauses9818);
                	partition_key();
                	PopFollow();
                	if (state.failed) return return_value;
                	PushFollow(PLSQLALLV1Parser.Follow._by_key_in_table_partitioning_clauses9820);
                	by_key();
                	PopFollow();
                	if (state.failed) return return_value;
                	PushFollow(PLSQLALLV1Parser.Follow._table_partitioning_clause_options_in_table_partitioning_clauses9826);
                	// The options sub-rule is what gathers the constraint items; its result is
                	// kept in options so they can be passed up.
                	PLSQLALLV1Parser.table_partitioning_clause_options_return options = table_partitioning_clause_options();
                	PopFollow();
                	if (state.failed) return return_value;
                	// Items are copied up only when not backtracking. During a speculative pass
                	// the empty list from the start of the method is returned, so the analysed
                	// model sees nothing from an attempt that may be discarded.
                	if (state.backtracking == 0)
                	{
                		// If options is null, constraints becomes null here, replacing the empty
                		// list set earlier.
                		return_value.constraints =  options != null ? options.constraints : default(List<VESqlServerItem>);
                	}
                
                }
                
                // Stop is the last token consumed, read as LT(-1). It is set only on the normal
                // path. An early return or a caught RecognitionException leaves it unset.
                return_value.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // After reporting and recovery the method still returns its result. constraints
                // then holds whatever was last assigned, usually the initial empty list.
                ReportError(re);
                Recover(input, re);
            }
            finally 
            {
                LeaveRule("table_partitioning_clauses", 250);
            }
            // Every exit that gets this far returns the same object created at entry, so Start is
            // always set even when Stop is not.
            return return_value;
        }
    }

}
