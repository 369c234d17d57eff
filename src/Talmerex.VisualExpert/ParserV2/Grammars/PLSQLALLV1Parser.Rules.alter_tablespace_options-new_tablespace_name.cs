/*
 * Parses the options of an ALTER TABLESPACE statement, plus the new name that follows RENAME TO.
 * alter_tablespace_options looks ahead up to three tokens, mixing token-type tests with
 * case-insensitive checks of the first token's text, to pick one of fourteen alternatives. It then
 * calls that alternative's sub-rules in grammar order. Many keywords arrive as plain REGULAR_ID
 * tokens, so text comparison is what tells, for example, "resize" from "coalesce". Both methods
 * share the parser's input and state: during backtracking a dead end sets state.failed and returns
 * instead of throwing. Outside backtracking, recognition errors are reported and recovered inside
 * the rule, and LeaveRule runs on every exit path.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	
	using Antlr.Runtime;
	using Antlr.Runtime.Debug;
	
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;
	
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Token-type code that the optional compression check in the DEFAULT alternative compares
		/// against LA(1), alongside PLSQL_RESERVED_COMPRESS.
		/// </summary>
		public const int PLSQL_RESERVED_NOCOMPRESS = 84;
		/// <summary>
		/// Token-type code that must be the second token, after a first token whose text is
		/// "tablespace", to select the tablespace group alternative.
		/// </summary>
		public const int SQL92_RESERVED_GROUP = 167;
		// $ANTLR start "alter_tablespace_options"
		// PLSQLALLV1.g:1510:1: alter_tablespace_options : ( DEFAULT KEY ( key_table_compression )? storage_clause | MINIMUM KEY EXTENT KEY size_clause | RESIZE KEY size_clause | COALESCE KEY | SHRINK KEY SPACE KEY ( KEEP KEY size_clause )? | RENAME KEY TO KEY new_tablespace_name | ( BEGIN KEY | END KEY ) BACKUP KEY | datafile_tempfile_clauses | tablespace_logging_clauses | tablespace_group_clause | tablespace_state_clauses | autoextend_clause | flashback_mode_clause | tablespace_retention_clause );
		[GrammarRule("alter_tablespace_options")]
		private void alter_tablespace_options()
		{
            // Paired with the LeaveRule call in the finally block, so every entry to the rule has
            // a matching exit even on early returns.
            EnterRule("alter_tablespace_options", SQL92_RESERVED_THEN);
            try
            {
            // Holds the chosen alternative; every path of the decision below either overwrites it,
            // returns, or throws before the switch reads it.
            int
    		 alt408 = C;
            try
            {
                // LA(1) gives the numeric token type of the next token without consuming it; the
                // whole decision only peeks, so no input is used up until a branch runs.
                int LA408_0 = ((Antlr.Runtime.IIntStream)(input)).LA(1);
                
                // A first token with this fixed type code can only start the DEFAULT alternative,
                // so no further lookahead is needed.
                if ( ( LA408_0 == 152 ) )
                {
                    alt408 = 1;
                }
                else if ( ( LA408_0 == REGULAR_ID ) )
                {
                    // Most alternatives begin with an identifier-like token, so the second token's
                    // type is read to narrow them down.
                    int LA408_2 = ((Antlr.Runtime.IIntStream)(input)).LA(2);
                    
                    // A second identifier token leaves nine candidate first words, each
                    // introducing a clause that may be followed by another word. The third token
                    // is then consulted.
                    if ( ( LA408_2 == REGULAR_ID ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimum") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))) )
                    {
                        // Third-token lookahead; it is only used to tell "minimum" apart from the
                        // other words in the list above.
                        int LA408_5 = ((Antlr.Runtime.IIntStream)(input)).LA(3);
                        
                        // "minimum" counts only when the third token is a size-like token (one of
                        // the codes 6, 33 or UNSIGNED_INTEGER). For MINIMUM EXTENT 10M, LA(2) is
                        // the identifier EXTENT and LA(3) is the number, so alternative 2 wins.
                        if ( ( LA408_5 == 6 || LA408_5 == 33 || LA408_5 == UNSIGNED_INTEGER ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimum")) )
                        {
                            alt408 = 2;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink")) )
                        {
                            // Only SHRINK SPACE starts with "shrink", so the text alone is enough
                            // once two identifiers were seen.
                            alt408 = 5;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tempfile")) )
                        {
                            // Words such as "add", "rename", "datafile" or "tempfile" followed by
                            // another identifier belong to the datafile/tempfile clauses. For
                            // example, RENAME DATAFILE ends up here, while RENAME TO is caught
                            // further down.
                            alt408 = 8;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")) )
                        {
                            alt408 = BINDVAR_QUESTION_MARK;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")) )
                        {
                            alt408 = BIT_STRING_LIT;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "retention")) )
                        {
                            alt408 = C;
                        }
                        else 
                        {
                            // "minimum" whose third token is not size-like reaches this point and
                            // has no viable alternative. When backtracking, the rule only flags
                            // failure so the caller can try something else.
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            // The arguments 408 and 5 identify the decision and the lookahead
                            // state that failed, for the error report.
                            NoViableAltException nvae_d408s5 =
                                new NoViableAltException("", 408, 5, input);
                        
                            throw nvae_d408s5;
                        }
                    }
                    else if ( ( LA408_2 == 6 || LA408_2 == 33 || LA408_2 == UNSIGNED_INTEGER ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resize")) )
                    {
                        // RESIZE must be followed directly by a size-like token; RESIZE followed
                        // by an identifier does not satisfy this test.
                        alt408 = 3;
                    }
                    else if ( ( LA408_2 == SQL92_RESERVED_TO ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename")) )
                    {
                        // The TO token after "rename" separates renaming the tablespace from
                        // renaming its files, which was routed to the datafile clauses above.
                        alt408 = 6;
                    }
                    else if ( ( LA408_2 == SQL92_RESERVED_GROUP ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
                    {
                        // Only the text "tablespace" followed by the GROUP token picks this
                        // alternative; other words before GROUP fall through to later tests.
                        alt408 = B;
                    }
                    else if ( ( LA408_2 == SQL92_RESERVED_ON ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend"))) )
                    {
                        // Both "flashback" and "autoextend" may be followed by ON, so only the
                        // first token's text decides between them. The third token read here is
                        // not needed for that choice.
                        int LA408_9 = ((Antlr.Runtime.IIntStream)(input)).LA(3);
                        
                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autoextend")) )
                        {
                            alt408 = BINDVAR_QUESTION_MARK;
                        }
                        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback")) )
                        {
                            alt408 = BIT_STRING_LIT;
                        }
                        else 
                        {
                            if (state.backtracking > 0) {state.failed = true; return ;}
                            NoViableAltException nvae_d408s9 =
                                new NoViableAltException("", 408, 9, input);
                        
                            throw nvae_d408s9;
                        }
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce")) )
                    {
                        // "coalesce" takes no further tokens, so any second token is accepted once
                        // the earlier two-token tests have failed. This is why it is tested after
                        // them.
                        alt408 = 4;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) )
                    {
                        // These first words begin the logging clauses (LOGGING, NOLOGGING, NO ...,
                        // FORCE ..., FILESYSTEM_LIKE_LOGGING), whatever the second token is.
                        alt408 = 9;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "permanent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "temporary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "online") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "offline") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")) )
                    {
                        // These first words begin the tablespace state clauses, such as ONLINE,
                        // OFFLINE, READ ..., PERMANENT or TEMPORARY.
                        alt408 = BAD;
                    }
                    else 
                    {
                        // An identifier whose text matches none of the tested words cannot start
                        // any option.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d408s2 =
                            new NoViableAltException("", 408, 2, input);
                    
                        throw nvae_d408s2;
                    }
                }
                else if ( ( LA408_0 == SQL92_RESERVED_BEGIN || LA408_0 == SQL92_RESERVED_END ) )
                {
                    // BEGIN and END are reserved tokens rather than identifiers, so their token
                    // type alone selects the BACKUP alternative.
                    alt408 = 7;
                }
                else if ( ( LA408_0 == 156 ) )
                {
                    // A first token with this fixed type code is a second way into the
                    // datafile/tempfile clauses, besides the words tested above.
                    alt408 = 8;
                }
                else 
                {
                    // Any other first token, including end of input, has no viable alternative;
                    // decision state 0 is reported.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d408s0 =
                        new NoViableAltException("", 408, 0, input);
                
                    throw nvae_d408s0;
                }
            }
            finally 
            {
            }
            
            // Each branch calls its sub-rules in the order the grammar lists them. After each call
            // it checks state.failed, so a failed speculative parse stops at the first failing
            // part.
            switch (alt408) 
            {
                case 1 :
                    // PLSQLALLV1.g:1512:3: DEFAULT KEY ( key_table_compression )? storage_clause
                    {
                    	// PushFollow records which tokens may follow the sub-rule, so error
                    	// recovery inside it can resynchronise. PopFollow must run after every
                    	// call to keep that stack balanced.
                    	PushFollow(Follow._default_key_in_alter_tablespace_options7111);
                    	default_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// PLSQLALLV1.g:1512:15: ( key_table_compression )?
                    	int alt394 = 2;
                    	try 
                    	{
                    	    int LA394_0 = ((Antlr.Runtime.IIntStream)(input)).LA(1);
                    	    
                    	    // The compression clause is optional. It is taken when the next token
                    	    // is COMPRESS or NOCOMPRESS, or an identifier followed by another
                    	    // identifier. Otherwise alt394 stays 2 and parsing goes straight to
                    	    // storage_clause.
                    	    if ( ( LA394_0 == PLSQL_RESERVED_COMPRESS || LA394_0 == PLSQL_RESERVED_NOCOMPRESS ) )
                    	    {
                    	        alt394 = 1;
                    	    }
                    	    else if ( ( LA394_0 == REGULAR_ID ) )
                    	    {
                    	        int LA394_2 = ((Antlr.Runtime.IIntStream)(input)).LA(2);
                    	        
                    	        // An identifier followed by a non-identifier is left for
                    	        // storage_clause, since alt394 stays at its default of 2.
                    	        if ( ( LA394_2 == REGULAR_ID ) )
                    	        {
                    	            alt394 = 1;
                    	        }
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	// Only case 1 exists; the default value 2 matches nothing and so skips the
                    	// optional part.
                    	switch (alt394) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1.g:0:0: key_table_compression
                    	        {
                    	        	PushFollow(Follow._key_table_compression_in_alter_tablespace_options7113);
                    	        	key_table_compression();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	PushFollow(Follow._storage_clause_in_alter_tablespace_options7116);
                    	storage_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 2 :
                    // PLSQLALLV1.g:1513:5: MINIMUM KEY EXTENT KEY size_clause
                    {
                    	// MINIMUM, EXTENT and the size are parsed as three separate sub-rules,
                    	// each of which must succeed before the next runs.
                    	PushFollow(Follow._minimum_key_in_alter_tablespace_options7120);
                    	minimum_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._extent_key_in_alter_tablespace_options7122);
                    	extent_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._size_clause_in_alter_tablespace_options7124);
                    	size_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 3 :
                    // PLSQLALLV1.g:1514:4: RESIZE KEY size_clause
                    {
                    	// RESIZE takes exactly one size clause and nothing else.
                    	PushFollow(Follow._resize_key_in_alter_tablespace_options7128);
                    	resize_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._size_clause_in_alter_tablespace_options7130);
                    	size_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 4 :
                    // PLSQLALLV1.g:1516:4: COALESCE KEY
                    {
                    	// COALESCE is a single keyword with no arguments.
                    	PushFollow(Follow._coalesce_key_in_alter_tablespace_options7134);
                    	coalesce_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 5 :
                    // PLSQLALLV1.g:1517:5: SHRINK KEY SPACE KEY ( KEEP KEY size_clause )?
                    {
                    	// SHRINK SPACE is mandatory; the KEEP size part that follows is optional.
                    	PushFollow(Follow._shrink_key_in_alter_tablespace_options7138);
                    	shrink_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._space_key_in_alter_tablespace_options7140);
                    	space_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// PLSQLALLV1.g:1517:26: ( KEEP KEY size_clause )?
                    	int alt395 = 2;
                    	try 
                    	{
                    	    int LA395_0 = ((Antlr.Runtime.IIntStream)(input)).LA(1);
                    	    
                    	    // KEEP is recognised only by its text, case-insensitively. Any other
                    	    // next token leaves alt395 at 2 and ends the alternative after SPACE.
                    	    if ( ( LA395_0 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keep")) )
                    	    {
                    	        alt395 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt395) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1.g:1517:27: KEEP KEY size_clause
                    	        {
                    	        	PushFollow(Follow._keep_key_in_alter_tablespace_options7143);
                    	        	keep_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        	PushFollow(Follow._size_clause_in_alter_tablespace_options7145);
                    	        	size_clause();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    
                    }
                    break;
                case 6 :
                    // PLSQLALLV1.g:1518:5: RENAME KEY TO KEY new_tablespace_name
                    {
                    	// RENAME TO is followed by new_tablespace_name, which checks the name
                    	// through object_name.
                    	PushFollow(Follow._rename_key_in_alter_tablespace_options7151);
                    	rename_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._to_key_in_alter_tablespace_options7153);
                    	to_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._new_tablespace_name_in_alter_tablespace_options7155);
                    	new_tablespace_name();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 7 :
                    // PLSQLALLV1.g:1521:5: ( BEGIN KEY | END KEY ) BACKUP KEY
                    {
                    	// PLSQLALLV1.g:1521:5: ( BEGIN KEY | END KEY )
                    	int alt396 = 2;
                    	try 
                    	{
                    	    // The outer decision already guaranteed BEGIN or END here, but the
                    	    // choice is made again to know which keyword sub-rule to call.
                    	    int LA396_0 = ((Antlr.Runtime.IIntStream)(input)).LA(1);
                    	    
                    	    if ( ( LA396_0 == SQL92_RESERVED_BEGIN ) )
                    	    {
                    	        alt396 = 1;
                    	    }
                    	    else if ( ( LA396_0 == SQL92_RESERVED_END ) )
                    	    {
                    	        alt396 = 2;
                    	    }
                    	    else 
                    	    {
                    	        // Reached only if the next token is neither BEGIN nor END.
                    	        // Decision number 407 is reported for this inner choice.
                    	        if (state.backtracking > 0) {state.failed = true; return ;}
                    	        NoViableAltException nvae_d407s0 =
                    	            new NoViableAltException("", 407, 0, input);
                    	    
                    	        throw nvae_d407s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt396) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1.g:1521:6: BEGIN KEY
                    	        {
                    	        	PushFollow(Follow._begin_key_in_alter_tablespace_options7160);
                    	        	begin_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        
                    	        }
                    	        break;
                    	    case 2 :
                    	        // PLSQLALLV1.g:1521:18: END KEY
                    	        {
                    	        	PushFollow(Follow._end_key_in_alter_tablespace_options7164);
                    	        	end_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;
                    	        
                    	        }
                    	        break;
                    	
                    	}
                    	
                    	// BACKUP is required after either BEGIN or END.
                    	PushFollow(Follow._backup_key_in_alter_tablespace_options7167);
                    	backup_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 8 :
                    // PLSQLALLV1.g:1530:5: datafile_tempfile_clauses
                    {
                    	// Reached both from the fixed first-token code and from words like "add",
                    	// "rename", "datafile" and "tempfile"; the sub-rule itself tells those
                    	// forms apart.
                    	PushFollow(Follow._datafile_tempfile_clauses_in_alter_tablespace_options7171);
                    	datafile_tempfile_clauses();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 9 :
                    // PLSQLALLV1.g:1531:5: tablespace_logging_clauses
                    {
                    	// Covers every first word listed for the logging clauses in the decision
                    	// above.
                    	PushFollow(Follow._tablespace_logging_clauses_in_alter_tablespace_options7175);
                    	tablespace_logging_clauses();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 10 :
                    // PLSQLALLV1.g:1532:5: tablespace_group_clause
                    {
                    	// Entered only when the first token's text is "tablespace" and the second
                    	// token is GROUP.
                    	PushFollow(Follow._tablespace_group_clause_in_alter_tablespace_options7179);
                    	tablespace_group_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 11 :
                    // PLSQLALLV1.g:1533:5: tablespace_state_clauses
                    {
                    	// Entered for the state words "permanent", "temporary", "online",
                    	// "offline" and "read".
                    	PushFollow(Follow._tablespace_state_clauses_in_alter_tablespace_options7183);
                    	tablespace_state_clauses();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 12 :
                    // PLSQLALLV1.g:1535:4: autoextend_clause
                    {
                    	// Entered for "autoextend" whether the next token is an identifier or ON.
                    	PushFollow(Follow._autoextend_clause_in_alter_tablespace_options7187);
                    	autoextend_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 13 :
                    // PLSQLALLV1.g:1544:5: flashback_mode_clause
                    {
                    	// Entered for "flashback" whether the next token is an identifier or ON.
                    	PushFollow(Follow._flashback_mode_clause_in_alter_tablespace_options7191);
                    	flashback_mode_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
                case 14 :
                    // PLSQLALLV1.g:1545:5: tablespace_retention_clause
                    {
                    	// Entered only for the text "retention" followed by another identifier.
                    	PushFollow(Follow._tablespace_retention_clause_in_alter_tablespace_options7195);
                    	tablespace_retention_clause();
                    	PopFollow();
                    	if (state.failed) return ;
                    
                    }
                    break;
            
            }
            }
            catch (RecognitionException re)
            {
            	// Errors are handled inside the rule rather than passed to the caller. Recover
            	// then skips input so the caller can go on parsing after this rule.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	// Runs on normal completion, on the early returns after state.failed, and after
            	// recovery, keeping EnterRule and LeaveRule paired.
            	LeaveRule("alter_tablespace_options", SQL92_RESERVED_THEN);
            }
        }
		// $ANTLR end "alter_tablespace_options"

		// $ANTLR start "new_tablespace_name"
		// PLSQLALLV1.g:1549:1: new_tablespace_name : object_name ;
		[GrammarRule("new_tablespace_name")]
		private void new_tablespace_name()
		{
            // Paired with LeaveRule in the finally block, like the rule above.
            EnterRule("new_tablespace_name", SQL92_RESERVED_TO);
            try
            {
            	// PLSQLALLV1.g:1550:3: ( object_name )
            	// PLSQLALLV1.g:1550:5: object_name
            	{
            		// The new tablespace name is parsed exactly like any object name. Any
            		// qualification object_name accepts is accepted here too.
            		PushFollow(Follow._object_name_in_new_tablespace_name7204);
            		object_name();
            		PopFollow();
            		// When object_name fails during backtracking, the failure is passed upward
            		// through state.failed instead of an exception.
            		if (state.failed) return ;
            
            	}

            }
            catch (RecognitionException re)
            {
            	// A malformed name is reported and recovered here, so alter_tablespace_options
            	// sees a normal return and its own state.failed check does not trip outside
            	// backtracking.
            	ReportError(re);
            	Recover(input,re);
            }
            finally
            {
            	LeaveRule("new_tablespace_name", SQL92_RESERVED_TO);
            }
        }
		// $ANTLR end "new_tablespace_name"
	}
}
