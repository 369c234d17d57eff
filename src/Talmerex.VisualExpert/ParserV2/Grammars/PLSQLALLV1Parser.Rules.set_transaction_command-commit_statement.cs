/*
 * Recognises three statement shapes for the partial PLSQLALLV1Parser: SET TRANSACTION with an
 * optional mode and NAME, SET CONSTRAINT or CONSTRAINTS with a mode word, and COMMIT with its
 * optional clauses. Most keywords arrive as REGULAR_ID tokens, so each decision tests token types
 * with input.LA(k) and then compares the text of the current token before calling the keyword
 * sub-rules. Every sub-rule call sits between PushFollow and PopFollow so the follow-set stack
 * used for error recovery stays in step with the call depth. Failure handling is shared by all
 * three rules. While backtracking, a mismatch only sets state.failed and every caller returns at
 * once; otherwise a NoViableAltException goes to the rule's outer catch, which reports it and
 * recovers.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using Antlr.Runtime.Misc;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "set_transaction_command"
    [GrammarRule("set_transaction_command")]
    private void set_transaction_command() // throws RecognitionException [1]
    {
    		// EnterRule is paired with LeaveRule in the finally block, so every exit is balanced:
    		// normal completion, the early returns on state.failed, and a caught recognition
    		// error.
    		EnterRule("set_transaction_command", 718);

    		try
    		{
    			// PLSQLALLV1.g:1765:39: ( set_key transaction_key ( ( read_key ( only_key | write_key ) ) | ( isolation_key level_key ( serializable_key | read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )? ( name_key quoted_string )? )
    			// PLSQLALLV1.g:1766:2: set_key transaction_key ( ( read_key ( only_key | write_key ) ) | ( isolation_key level_key ( serializable_key | read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )? ( name_key quoted_string )?
    			{
    			// SET and TRANSACTION are always required. After every sub-rule the state.failed
    			// check ends the rule at once, because a sub-rule that fails while backtracking
    			// returns normally and signals the failure only through that flag.
    			PushFollow(Follow._set_key_in_set_transaction_command35994);
    			set_key();
    			PopFollow();
    			if (state.failed) return ;
    			PushFollow(Follow._transaction_key_in_set_transaction_command35996);
    			transaction_key();
    			PopFollow();
    			if (state.failed) return ;

    			// PLSQLALLV1.g:1767:2: ( ( read_key ( only_key | write_key ) ) | ( isolation_key level_key ( serializable_key | read_key committed_key ) ) | ( use_key rollback_key segment_key rollback_segment_name ) )?
    			int alt913 = 4;
    			// alt913 starts at 4, which has no case in the switch below, so the optional mode
    			// group is skipped. The nested tests can only raise it to 1, 2 or 3 and contain no
    			// throw. An unrecognised prefix therefore consumes nothing here and is left for
    			// the NAME check and the caller.
    			try 
    			{
    				int LA913_0 = input.LA(1);

    				// The first token must be a REGULAR_ID reading isolation, use, name or read. A
    				// leading name passes this test but fails every deeper one, so alt913 stays at
    				// 4 and NAME is picked up by the alt914 decision further down.
    				if ( (LA913_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))) )
    				{
    					int LA913_1 = input.LA(2);

    					// The second token is checked by type only. The text test still reads
    					// LT(1), the first token, so the spelling of words two and three is not
    					// examined here; sub-rules such as only_key or level_key verify it when
    					// they run.
    					if ( (LA913_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))) )
    					{
    						int LA913_2 = input.LA(3);

    						// With three identifier words in a row, the fourth token decides the
    						// branch. With only two, the test below handles the statement end
    						// after READ ONLY or READ WRITE.
    						if ( (LA913_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))) )
    						{
    							int LA913_3 = input.LA(4);

    							// A leading read, a third token that is a REGULAR_ID (as in READ
    							// ONLY NAME) and a fourth token of type 16, 18 or
    							// NATIONAL_CHAR_STRING_LIT select branch 1.
    							if ( ((LA913_3 == 16 || LA913_3 == 18 || LA913_3 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")) )
    							{
    								alt913 = 1;
    							}
    							else if ( (LA913_3 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use"))) )
    							{
    								int LA913_4 = input.LA(5);

    								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation")) )
    								{
    									alt913 = 2;
    								}
    								else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use")) )
    								{
    									alt913 = 3;
    								}
    							}
    							else if ( ((LA913_3 == TokenTypes.EndOfFile || LA913_3 == Preprocessor_END || LA913_3 == SEMICOLON) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "isolation")) )
    							{
    								alt913 = 2;
    							}
    							else if ( ((LA913_3 == 24 || LA913_3 == 45 || (LA913_3 >= PLSQL_NON_RESERVED_PIVOT && LA913_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA913_3 == PLSQL_RESERVED_LOCK || (LA913_3 >= SQL92_RESERVED_CURRENT && LA913_3 <= SQL92_RESERVED_CURSOR) || LA913_3 == SQL92_RESERVED_DELETE || (LA913_3 >= SQL92_RESERVED_EXCEPTION && LA913_3 <= SQL92_RESERVED_FETCH) || LA913_3 == SQL92_RESERVED_PRIOR || LA913_3 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use")) )
    							{
    								alt913 = 3;
    							}
    						}
    						else if ( ((LA913_2 == TokenTypes.EndOfFile || LA913_2 == Preprocessor_END || LA913_2 == SEMICOLON) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")) )
    						{
    							alt913 = 1;
    						}
    					}
    				}
    			}
    			catch (NoViableAltException nvae) 
    			{
    				// The exception is rethrown unchanged to the rule's outer RecognitionException
    				// handler. Every alternative decision in this document repeats this pattern.
    				throw;
    			}
    			// Cases 1 to 3 each consume one complete mode clause, and value 4 falls through
    			// with nothing consumed.
    			switch (alt913) 
    			{
    			    case 1 :
    			        // PLSQLALLV1.g:1768:3: ( read_key ( only_key | write_key ) )
    			        {
    			        	// PLSQLALLV1.g:1768:3: ( read_key ( only_key | write_key ) )
    			        	// PLSQLALLV1.g:1769:4: read_key ( only_key | write_key )
    			        	{
    			        	// READ has already been confirmed by the lookahead above, so only the
    			        	// following ONLY or WRITE word still needs deciding.
    			        	PushFollow(Follow._read_key_in_set_transaction_command36008);
    			        	read_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	// PLSQLALLV1.g:1770:4: ( only_key | write_key )
    			        	int alt911 = 2;
    			        	try 
    			        	{
    			        		int LA911_0 = input.LA(1);

    			        		// After READ, the next token must be a REGULAR_ID spelled only or
    			        		// write. Any other type or spelling is a recognition error, not an
    			        		// empty choice.
    			        		if ( (LA911_0 == REGULAR_ID) )
    			        		{
    			        			int LA911_1 = input.LA(2);

    			        			if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "only")) )
    			        			{
    			        				alt911 = 1;
    			        			}
    			        			else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "write")) )
    			        			{
    			        				alt911 = 2;
    			        			}
    			        			else 
    			        			{
    			        				// While backtracking, the rule sets state.failed and
    			        				// returns without throwing, so a speculative attempt can
    			        				// be dropped cheaply. Otherwise it throws a
    			        				// NoViableAltException carrying the decision and state
    			        				// numbers and the input stream.
    			        				if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			        				NoViableAltException nvae_d911s1 =
    			        					new NoViableAltException("", 1545, 1, input);

    			        				throw nvae_d911s1;
    			        			}
    			        		}
    			        		else 
    			        		{
    			        			if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			        			NoViableAltException nvae_d911s0 =
    			        				new NoViableAltException("", 1545, 0, input);

    			        			throw nvae_d911s0;
    			        		}
    			        	}
    			        	catch (NoViableAltException nvae) 
    			        	{
    			        		throw;
    			        	}
    			        	switch (alt911) 
    			        	{
    			        	    case 1 :
    			        	        // PLSQLALLV1.g:1771:6: only_key
    			        	        {
    			        	        	PushFollow(Follow._only_key_in_set_transaction_command36011);
    			        	        	only_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return ;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // PLSQLALLV1.g:1772:8: write_key
    			        	        {
    			        	        	PushFollow(Follow._write_key_in_set_transaction_command36013);
    			        	        	write_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return ;

    			        	        }
    			        	        break;

    			        	}


    			        	}


    			        }
    			        break;
    			    case 2 :
    			        // PLSQLALLV1.g:1774:3: ( isolation_key level_key ( serializable_key | read_key committed_key ) )
    			        {
    			        	// PLSQLALLV1.g:1774:3: ( isolation_key level_key ( serializable_key | read_key committed_key ) )
    			        	// PLSQLALLV1.g:1775:4: isolation_key level_key ( serializable_key | read_key committed_key )
    			        	{
    			        	// ISOLATION and LEVEL are matched in sequence before the level word is
    			        	// chosen.
    			        	PushFollow(Follow._isolation_key_in_set_transaction_command36025);
    			        	isolation_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	PushFollow(Follow._level_key_in_set_transaction_command36027);
    			        	level_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	// PLSQLALLV1.g:1776:4: ( serializable_key | read_key committed_key )
    			        	int alt912 = 2;
    			        	try 
    			        	{
    			        		int LA912_0 = input.LA(1);

    			        		// The level word must be a REGULAR_ID. Its branch is chosen mostly
    			        		// from the types of the tokens after it, not from its own
    			        		// spelling.
    			        		if ( (LA912_0 == REGULAR_ID) )
    			        		{
    			        			int LA912_1 = input.LA(2);

    			        			// If two identifiers follow LEVEL, the third token settles
    			        			// whether they are READ COMMITTED or SERIALIZABLE followed by
    			        			// NAME.
    			        			if ( (LA912_1 == REGULAR_ID) )
    			        			{
    			        				int LA912_2 = input.LA(3);

    			        				// The third token is of type 16, 18 or
    			        				// NATIONAL_CHAR_STRING_LIT, as after SERIALIZABLE NAME, so
    			        				// branch 1 is taken without checking the word.
    			        				// serializable_key then verifies it.
    			        				if ( (LA912_2 == 16 || LA912_2 == 18 || LA912_2 == NATIONAL_CHAR_STRING_LIT) )
    			        				{
    			        					alt912 = 1;
    			        				}
    			        				else if ( ((LA912_2 == TokenTypes.EndOfFile || LA912_2 == Preprocessor_END || LA912_2 == REGULAR_ID || LA912_2 == SEMICOLON) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")) )
    			        				{
    			        					alt912 = 2;
    			        				}
    			        				else 
    			        				{
    			        					if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			        					NoViableAltException nvae_d912s2 =
    			        						new NoViableAltException("", 1546, 2, input);

    			        					throw nvae_d912s2;
    			        				}
    			        			}
    			        			else if ( (LA912_1 == TokenTypes.EndOfFile || LA912_1 == Preprocessor_END || LA912_1 == SEMICOLON) )
    			        			{
    			        				alt912 = 1;
    			        			}
    			        			else 
    			        			{
    			        				if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			        				NoViableAltException nvae_d912s1 =
    			        					new NoViableAltException("", 1546, 1, input);

    			        				throw nvae_d912s1;
    			        			}
    			        		}
    			        		else 
    			        		{
    			        			if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			        			NoViableAltException nvae_d912s0 =
    			        				new NoViableAltException("", 1546, 0, input);

    			        			throw nvae_d912s0;
    			        		}
    			        	}
    			        	catch (NoViableAltException nvae) 
    			        	{
    			        		throw;
    			        	}
    			        	switch (alt912) 
    			        	{
    			        	    case 1 :
    			        	        // PLSQLALLV1.g:1777:7: serializable_key
    			        	        {
    			        	        	PushFollow(Follow._serializable_key_in_set_transaction_command36030);
    			        	        	serializable_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return ;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // PLSQLALLV1.g:1779:9: read_key committed_key
    			        	        {
    			        	        	// READ must be followed directly by COMMITTED. The two
    			        	        	// words are checked separately by their own sub-rules.
    			        	        	PushFollow(Follow._read_key_in_set_transaction_command36032);
    			        	        	read_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return ;
    			        	        	PushFollow(Follow._committed_key_in_set_transaction_command36034);
    			        	        	committed_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return ;

    			        	        }
    			        	        break;

    			        	}


    			        	}


    			        }
    			        break;
    			    case 3 :
    			        // PLSQLALLV1.g:1783:3: ( use_key rollback_key segment_key rollback_segment_name )
    			        {
    			        	// PLSQLALLV1.g:1783:3: ( use_key rollback_key segment_key rollback_segment_name )
    			        	// PLSQLALLV1.g:1784:4: use_key rollback_key segment_key rollback_segment_name
    			        	{
    			        	// USE, ROLLBACK and SEGMENT must appear in this order, then the
    			        	// segment name. A failure at any step ends the rule.
    			        	PushFollow(Follow._use_key_in_set_transaction_command36046);
    			        	use_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	PushFollow(Follow._rollback_key_in_set_transaction_command36048);
    			        	rollback_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	PushFollow(Follow._segment_key_in_set_transaction_command36050);
    			        	segment_key();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	PushFollow(Follow._rollback_segment_name_in_set_transaction_command36052);
    			        	rollback_segment_name();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        	}


    			        }
    			        break;

    			}

    			// PLSQLALLV1.g:1789:2: ( name_key quoted_string )?
    			int alt914 = 2;
    			// alt914 defaults to 2, which means no NAME clause. The clause is recognised from
    			// the spelling of the first token only, so a NAME word always commits to parsing a
    			// quoted_string after it.
    			try 
    			{
    				int LA914_0 = input.LA(1);

    				if ( (LA914_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")) )
    				{
    					alt914 = 1;
    				}
    			}
    			catch (NoViableAltException nvae) 
    			{
    				throw;
    			}
    			switch (alt914) 
    			{
    			    case 1 :
    			        // PLSQLALLV1.g:1790:3: name_key quoted_string
    			        {
    			        PushFollow(Follow._name_key_in_set_transaction_command36070);
    			        name_key();
    			        PopFollow();
    			        if (state.failed) return ;
    			        // If the token after NAME is not accepted by quoted_string, the failure
    			        // surfaces through state.failed or through the outer catch.
    			        PushFollow(Follow._quoted_string_in_set_transaction_command36072);
    			        quoted_string();
    			        PopFollow();
    			        if (state.failed) return ;

    			        }
    			        break;

    			}


    			}

    		}
    		catch (RecognitionException re)
    	    {
    		    // The error is recorded and the input is resynchronised using the follow sets
    		    // pushed so far. The method then returns normally, so the caller sees no
    		    // exception.
    		    ReportError(re);
    		    Recover(input,re);
    	    }

    		finally 
    		{
            	// This runs on every exit path, including the early returns inside the try.
            	LeaveRule("set_transaction_command", 718);
            }
        return ;
    }
    // $ANTLR end "set_transaction_command"

    // $ANTLR start "set_constraint_command"
    // PLSQLALLV1.g:1793:1: protected set_constraint_command : set_key ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) ;
    [GrammarRule("set_constraint_command")]
    private void set_constraint_command() // throws RecognitionException [1]
    {
    		EnterRule("set_constraint_command", 719);

    		try
    		{
    			// PLSQLALLV1.g:1794:2: ( set_key ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key ) )
    			// PLSQLALLV1.g:1795:2: set_key ( constraint_key | constraints_key ) ( all_key | constraint_name ( COMMA constraint_name )* ) ( immediate_key | deferred_key )
    			{
    			// Only SET is matched unconditionally. The rest of the statement is three required
    			// decisions: the keyword, the target list and the mode.
    			PushFollow(Follow._set_key_in_set_constraint_command36094);
    			set_key();
    			PopFollow();
    			if (state.failed) return ;

    			// PLSQLALLV1.g:1796:2: ( constraint_key | constraints_key )
    			int alt915 = 2;
    			try 
    			{
    				int LA915_0 = input.LA(1);

    				// CONSTRAINT and CONSTRAINTS both arrive as REGULAR_ID, so the spelling of the
    				// first token picks the branch. A token of another type or spelling is an
    				// error, because this group has no empty choice.
    				if ( (LA915_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraints"))) )
    				{
    					int LA915_1 = input.LA(2);

    					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")) )
    					{
    						alt915 = 1;
    					}
    					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraints")) )
    					{
    						alt915 = 2;
    					}
    					else 
    					{
    						if ( state.backtracking > 0 ) {state.failed = true; return ;}
    						NoViableAltException nvae_d915s1 =
    							new NoViableAltException("", 1549, 1, input);

    						throw nvae_d915s1;
    					}
    				}
    				else 
    				{
    					if ( state.backtracking > 0 ) {state.failed = true; return ;}
    					NoViableAltException nvae_d915s0 =
    						new NoViableAltException("", 1549, 0, input);

    					throw nvae_d915s0;
    				}
    			}
    			catch (NoViableAltException nvae) 
    			{
    				throw;
    			}
    			switch (alt915) 
    			{
    			    case 1 :
    			        // PLSQLALLV1.g:1797:3: constraint_key
    			        {
    			        	PushFollow(Follow._constraint_key_in_set_constraint_command36098);
    			        	constraint_key();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        }
    			        break;
    			    case 2 :
    			        // PLSQLALLV1.g:1799:5: constraints_key
    			        {
    			        	PushFollow(Follow._constraints_key_in_set_constraint_command36102);
    			        	constraints_key();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        }
    			        break;

    			}

    			// PLSQLALLV1.g:1805:2: ( all_key | constraint_name ( COMMA constraint_name )* )
    			int alt917 = 2;
    			try 
    			{
    				int LA917_0 = input.LA(1);

    				// ALL arrives as its own token type, SQL92_RESERVED_ALL, so it is tested by
    				// type rather than by text.
    				if ( (LA917_0 == SQL92_RESERVED_ALL) )
    				{
    					alt917 = 1;
    				}
    				else if ( (LA917_0 == 24 || LA917_0 == 45 || (LA917_0 >= PLSQL_NON_RESERVED_PIVOT && LA917_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA917_0 == PLSQL_RESERVED_LOCK || LA917_0 == REGULAR_ID || (LA917_0 >= SQL92_RESERVED_CURRENT && LA917_0 <= SQL92_RESERVED_CURSOR) || LA917_0 == SQL92_RESERVED_DELETE || (LA917_0 >= SQL92_RESERVED_EXCEPTION && LA917_0 <= SQL92_RESERVED_FETCH) || LA917_0 == SQL92_RESERVED_PRIOR || LA917_0 == SQL92_RESERVED_TRUE) )
    				{
    					alt917 = 2;
    				}
    				else 
    				{
    					if ( state.backtracking > 0 ) {state.failed = true; return ;}
    					NoViableAltException nvae_d917s0 =
    						new NoViableAltException("", 1551, 0, input);

    					throw nvae_d917s0;
    				}
    			}
    			catch (NoViableAltException nvae) 
    			{
    				throw;
    			}
    			switch (alt917) 
    			{
    			    case 1 :
    			        // PLSQLALLV1.g:1806:3: all_key
    			        {
    			        	PushFollow(Follow._all_key_in_set_constraint_command36116);
    			        	all_key();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        }
    			        break;
    			    case 2 :
    			        // PLSQLALLV1.g:1808:5: constraint_name ( COMMA constraint_name )*
    			        {
    			        	PushFollow(Follow._constraint_name_in_set_constraint_command36120);
    			        	constraint_name();
    			        	PopFollow();
    			        	if (state.failed) return ;
    			        	// PLSQLALLV1.g:1808:38: ( COMMA constraint_name )*
    			        	do 
    			        	{
    			        	    // Each pass looks at one token. A COMMA consumes the comma and
    			        	    // another constraint_name; any other token ends the list. For c1,
    			        	    // c2 DEFERRED, the first pass sees COMMA and matches c2, and the
    			        	    // second pass sees DEFERRED and exits.
    			        	    int alt916 = 2;
    			        	    try 
    			        	    {
    			        	    	int LA916_0 = input.LA(1);

    			        	    	if ( (LA916_0 == COMMA) )
    			        	    	{
    			        	    		alt916 = 1;
    			        	    	}


    			        	    }
    			        		catch (NoViableAltException nvae) 
    			        		{
    			        			throw;
    			        		}
    			        	    switch (alt916) 
    			        		{
    			        			case 1 :
    			        			    // PLSQLALLV1.g:1812:7: COMMA constraint_name
    			        			    {
    			        			    	// The lookahead has just seen COMMA, so this Match
    			        			    	// consumes it. A comma always commits the rule to
    			        			    	// reading another constraint_name.
    			        			    	Match(input,COMMA,Follow._COMMA_in_set_constraint_command36123); if (state.failed) return ;
    			        			    	PushFollow(Follow._constraint_name_in_set_constraint_command36125);
    			        			    	constraint_name();
    			        			    	PopFollow();
    			        			    	if (state.failed) return ;

    			        			    }
    			        			    break;

    			        			// The loop is left through goto because a break here would end
    			        			// only the switch, not the enclosing do-while.
    			        			default:
    			        			    goto loop916;
    			        	    }
    			        	} while (true);

    			        	loop916:
    			        		;	// Stops C# compiler whinging that label 'loop916' has no statements


    			        }
    			        break;

    			}

    			// PLSQLALLV1.g:1814:2: ( immediate_key | deferred_key )
    			int alt918 = 2;
    			try 
    			{
    				int LA918_0 = input.LA(1);

    				// The mode word is mandatory and must be spelled immediate or deferred. SET
    				// CONSTRAINTS ALL; reaches the error path with LA(1) = SEMICOLON.
    				if ( (LA918_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deferred"))) )
    				{
    					int LA918_1 = input.LA(2);

    					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "immediate")) )
    					{
    						alt918 = 1;
    					}
    					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deferred")) )
    					{
    						alt918 = 2;
    					}
    					else 
    					{
    						if ( state.backtracking > 0 ) {state.failed = true; return ;}
    						NoViableAltException nvae_d918s1 =
    							new NoViableAltException("", 1552, 1, input);

    						throw nvae_d918s1;
    					}
    				}
    				else 
    				{
    					if ( state.backtracking > 0 ) {state.failed = true; return ;}
    					NoViableAltException nvae_d918s0 =
    						new NoViableAltException("", 1552, 0, input);

    					throw nvae_d918s0;
    				}
    			}
    			catch (NoViableAltException nvae) 
    			{
    				throw;
    			}
    			// Exactly one of IMMEDIATE or DEFERRED is consumed, and the rule ends there
    			// without looking at a terminator.
    			switch (alt918) 
    			{
    			    case 1 :
    			        // PLSQLALLV1.g:1815:3: immediate_key
    			        {
    			        	PushFollow(Follow._immediate_key_in_set_constraint_command36140);
    			        	immediate_key();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        }
    			        break;
    			    case 2 :
    			        // PLSQLALLV1.g:1817:5: deferred_key
    			        {
    			        	PushFollow(Follow._deferred_key_in_set_constraint_command36142);
    			        	deferred_key();
    			        	PopFollow();
    			        	if (state.failed) return ;

    			        }
    			        break;

    			}


    			}

    		}
    		catch (RecognitionException re)
    	    {
    		    ReportError(re);
    		    Recover(input,re);
    	    }

    		finally 
    		{
            	LeaveRule("set_constraint_command", 719);
            }
        return ;
    }
    // $ANTLR end "set_constraint_command"

    // $ANTLR start "commit_statement"
    // PLSQLALLV1.g:1820:1: protected commit_statement : commit_key ( work_key )? ( comment_key expression | force_key ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? ) )? ( write_clause )? ;
    [GrammarRule("commit_statement")]
    private Antlr.Runtime.ParserRuleReturnScope<IToken> commit_statement() // throws RecognitionException [1]
    {   
        EnterRule("commit_statement", 720);

        // Start is taken before anything is consumed, so on success it is the COMMIT token.
        Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            // PLSQLALLV1.g:1821:2: ( commit_key ( work_key )? ( comment_key expression | force_key ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? ) )? ( write_clause )? )
            // PLSQLALLV1.g:1822:2: commit_key ( work_key )? ( comment_key expression | force_key ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? ) )? ( write_clause )?
            {
            PushFollow(Follow._commit_key_in_commit_statement36164);
            commit_key();
            PopFollow();
            // An early return hands back retval with Start set but Stop still at its default.
            if (state.failed) return retval;
            // PLSQLALLV1.g:1823:2: ( work_key )?
            int alt919 = 2;
            try 
            {
                int LA919_0 = input.LA(1);

                // WORK is optional and is recognised only from the spelling of the first token.
                if ( (LA919_0 == REGULAR_ID) )
                {
                    int LA919_1 = input.LA(2);

                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "work")) )
                    {
                        alt919 = 1;
                    }
                }
            }
            catch (NoViableAltException nvae) 
            {
                throw;
            }
            switch (alt919) 
            {
                case 1 :
                    // PLSQLALLV1.g:1824:3: work_key
                    {
                    	PushFollow(Follow._work_key_in_commit_statement36166);
                    	work_key();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;

            }

            // PLSQLALLV1.g:1827:2: ( comment_key expression | force_key ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? ) )?
            int alt922 = 3;
            try 
            {
                // alt922 defaults to 3, which means neither clause. COMMENT and FORCE are told
                // apart by the first token's text, and any other token skips the group.
                int LA922_0 = input.LA(1);

                if ( (LA922_0 == REGULAR_ID) )
                {
                    int LA922_1 = input.LA(2);

                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "comment")) )
                    {
                        alt922 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) )
                    {
                        alt922 = 2;
                    }
                }
            }
            catch (NoViableAltException nvae) 
            {
                throw;
            }
            switch (alt922) 
            {
                case 1 :
                    // PLSQLALLV1.g:1828:3: comment_key expression
                    {
                    	// COMMENT takes one expression and does not restrict its form.
                    	PushFollow(Follow._comment_key_in_commit_statement36178);
                    	comment_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	PushFollow(Follow._expression_in_commit_statement36180);
                    	expression();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;
                case 2 :
                    // PLSQLALLV1.g:1830:4: force_key ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? )
                    {
                    	// After FORCE, one of three forms must follow: CORRUPT_XID with an
                    	// expression, CORRUPT_XID_ALL, or one or two expressions.
                    	PushFollow(Follow._force_key_in_commit_statement36191);
                    	force_key();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// PLSQLALLV1.g:1831:3: ( corrupt_xid_key expression | corrupt_xid_all_key | expression ( COMMA expression )? )
                    	int alt921 = 3;
                    	try 
                    	{
                    		int LA921_0 = input.LA(1);

                    		if ( (LA921_0 == REGULAR_ID) )
                    		{
                    			int LA921_1 = input.LA(2);

                    			// Branch 1 needs both conditions: the first word reads
                    			// corrupt_xid, and the second token is one that can start an
                    			// expression. COMMIT FORCE CORRUPT_XID x has x as a REGULAR_ID and
                    			// selects branch 1.
                    			if ( ((LA921_1 == 6 || LA921_1 == 12 || LA921_1 == 16 || LA921_1 == 18 || LA921_1 == 20 || LA921_1 == 24 || LA921_1 == 33 || LA921_1 == 45 || LA921_1 == 51 || LA921_1 == 55 || LA921_1 == NATIONAL_CHAR_STRING_LIT || LA921_1 == 67 || (LA921_1 >= PLSQL_NON_RESERVED_PIVOT && LA921_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA921_1 == 79 || LA921_1 == PLSQL_RESERVED_LOCK || LA921_1 == 93 || LA921_1 == 104 || LA921_1 == REGULAR_ID || LA921_1 == SQL92_RESERVED_ALL || LA921_1 == 138 || LA921_1 == 144 || (LA921_1 >= SQL92_RESERVED_CURRENT && LA921_1 <= SQL92_RESERVED_DATE) || (LA921_1 >= SQL92_RESERVED_DEFAULT && LA921_1 <= SQL92_RESERVED_DELETE) || LA921_1 == SQL92_RESERVED_DISTINCT || (LA921_1 >= SQL92_RESERVED_END && LA921_1 <= SQL92_RESERVED_FETCH) || (LA921_1 >= SQL92_RESERVED_NOT && LA921_1 <= SQL92_RESERVED_NULL) || (LA921_1 >= SQL92_RESERVED_PRIOR && LA921_1 <= SQL92_RESERVED_PROCEDURE) || LA921_1 == 191 || LA921_1 == SQL92_RESERVED_TRUE || LA921_1 == 198 || LA921_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "corrupt_xid")) )
                    			{
                    				alt921 = 1;
                    			}
                    			else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "corrupt_xid_all")) )
                    			{
                    				alt921 = 2;
                    			}
                    			else 
                    			{
                    				// Any other identifier is taken as the start of an expression.
                    				// This includes a corrupt_xid word whose next token is outside
                    				// the set tested above.
                    				alt921 = 3;
                    			}
                    		}
                    		else if ( (LA921_0 == 6 || LA921_0 == 12 || LA921_0 == 16 || LA921_0 == 18 || LA921_0 == 20 || LA921_0 == 24 || LA921_0 == 33 || LA921_0 == 45 || LA921_0 == 51 || LA921_0 == 55 || LA921_0 == NATIONAL_CHAR_STRING_LIT || LA921_0 == 67 || (LA921_0 >= PLSQL_NON_RESERVED_PIVOT && LA921_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA921_0 == 79 || LA921_0 == PLSQL_RESERVED_LOCK || LA921_0 == 93 || LA921_0 == 104 || LA921_0 == SQL92_RESERVED_ALL || LA921_0 == 138 || LA921_0 == 144 || (LA921_0 >= SQL92_RESERVED_CURRENT && LA921_0 <= SQL92_RESERVED_DATE) || (LA921_0 >= SQL92_RESERVED_DEFAULT && LA921_0 <= SQL92_RESERVED_DELETE) || LA921_0 == SQL92_RESERVED_DISTINCT || (LA921_0 >= SQL92_RESERVED_END && LA921_0 <= SQL92_RESERVED_FETCH) || (LA921_0 >= SQL92_RESERVED_NOT && LA921_0 <= SQL92_RESERVED_NULL) || (LA921_0 >= SQL92_RESERVED_PRIOR && LA921_0 <= SQL92_RESERVED_PROCEDURE) || LA921_0 == 191 || LA921_0 == SQL92_RESERVED_TRUE || LA921_0 == 198 || LA921_0 == UNSIGNED_INTEGER) )
                    		{
                    			alt921 = 3;
                    		}
                    		else 
                    		{
                    			// A token after FORCE that can start none of the three forms is a
                    			// recognition error, not an empty choice.
                    			if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    			NoViableAltException nvae_d921s0 =
                    				new NoViableAltException("", 1555, 0, input);

                    			throw nvae_d921s0;
                    		}
                    	}
                    	catch (NoViableAltException nvae) 
                    	{
                    		throw;
                    	}
                    	switch (alt921) 
                    	{
                    	    case 1 :
                    	        // PLSQLALLV1.g:1832:4: corrupt_xid_key expression
                    	        {
                    	        	PushFollow(Follow._corrupt_xid_key_in_commit_statement36194);
                    	        	corrupt_xid_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	PushFollow(Follow._expression_in_commit_statement36196);
                    	        	expression();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // PLSQLALLV1.g:1834:4: corrupt_xid_all_key
                    	        {
                    	        	PushFollow(Follow._corrupt_xid_all_key_in_commit_statement36199);
                    	        	corrupt_xid_all_key();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;

                    	        }
                    	        break;
                    	    case 3 :
                    	        // PLSQLALLV1.g:1836:4: expression ( COMMA expression )?
                    	        {
                    	        	// FORCE tx, n parses tx as one expression and then the
                    	        	// optional comma and second expression.
                    	        	PushFollow(Follow._expression_in_commit_statement36203);
                    	        	expression();
                    	        	PopFollow();
                    	        	if (state.failed) return retval;
                    	        	// PLSQLALLV1.g:1836:15: ( COMMA expression )?
                    	        	int alt920 = 2;
                    	        	try 
                    	        	{
                    	        		int LA920_0 = input.LA(1);

                    	        		// At most one extra expression is taken. A further comma
                    	        		// is left in the input for whatever follows the statement.
                    	        		if ( (LA920_0 == COMMA) )
                    	        		{
                    	        			alt920 = 1;
                    	        		}
                    	        	}
                    	        	catch (NoViableAltException nvae) 
                    	        	{
                    	        		throw;
                    	        	}
                    	        	switch (alt920) 
                    	        	{
                    	        	    case 1 :
                    	        	        // PLSQLALLV1.g:1837:5: COMMA expression
                    	        	        {
                    	        	        	Match(input,COMMA,Follow._COMMA_in_commit_statement36206); if (state.failed) return retval;
                    	        	        	PushFollow(Follow._expression_in_commit_statement36208);
                    	        	        	expression();
                    	        	        	PopFollow();
                    	        	        	if (state.failed) return retval;

                    	        	        }
                    	        	        break;

                    	        	}


                    	        }
                    	        break;

                    	}


                    }
                    break;

            }

            // PLSQLALLV1.g:1840:2: ( write_clause )?
            int alt923 = 2;
            try 
            {
                // WRITE starts write_clause and is recognised from the spelling of the first
                // token, with no check of the token after it.
                int LA923_0 = input.LA(1);

                if ( (LA923_0 == REGULAR_ID) )
                {
                    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "write")) )
                    {
                        alt923 = 1;
                    }
                }
            }
            catch (NoViableAltException nvae) 
            {
                throw;
            }
            switch (alt923) 
            {
                case 1 :
                    // PLSQLALLV1.g:1841:3: write_clause
                    {
                    	PushFollow(Follow._write_clause_in_commit_statement36228);
                    	write_clause();
                    	PopFollow();
                    	if (state.failed) return retval;

                    }
                    break;

            }

            }

            // LT(-1) is the last token consumed, so Start and Stop together span the whole
            // statement. Stop is set only when the rule reaches this point normally.
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            // After reporting and recovery, retval is still returned with Start set and Stop at
            // its default.
            ReportError(re);
            Recover(input,re);
        }

        finally 
        {
            // LeaveRule runs even when the rule returns early from inside the try.
            LeaveRule("commit_statement", 720);
        }
        return retval;
    }
    // $ANTLR end "commit_statement"
}
}
