/*
 * Recognizes the ADD and DROP forms of the redo log file and supplemental logging clauses in an
 * Oracle script, as recursive-descent rule methods of the shared parser class. Each rule first
 * consumes its leading keyword through a helper rule. It then peeks at up to four tokens to choose
 * a branch and calls that branch's sub-rules in order. Keywords such as standby, logfile and
 * supplemental arrive as ordinary identifiers, so branches are chosen by comparing token text
 * without regard to case. All methods share the parser's token stream, follow-set stack and
 * failure state, and add_logfile_options passes its file options on to add_logfile_clauses_option.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "add_logfile_options"
		// add_logfile_options : add_key ( supplemental_key log_key ( data_key | supplemental_id_key_clause | supplemental_plsql_clause ) | ( standby_key )? logfile_key ( add_logfile_clauses_option )? ) ;
		[GrammarRule("add_logfile_options")]
		private void add_logfile_options()
		{
		    // Paired with LeaveRule in the finally block, so the rule is closed on every exit,
		    // including the early returns taken when a sub-rule fails during backtracking.
		    EnterRule("add_logfile_options", F);
		    try
		    {
		    	// The follow set pushed here tells error recovery which tokens may come after
		    	// add_key. It is popped right after the call so the stack stays balanced for the
		    	// caller.
		    	PushFollow(Follow._add_key_in_add_logfile_options1902);
		    	add_key();
		    	PopFollow();
		    	// During speculative parsing a failed sub-rule sets state.failed instead of
		    	// throwing, so every call is followed by this check to stop at once.
		    	if (state.failed) return ;
		    	// alt68 picks between the supplemental branch (1) and the
		    	// optional-standby-then-logfile branch (2) from the text of the first token and
		    	// the types of up to three more. For ADD SUPPLEMENTAL LOG DATA the next three
		    	// tokens are identifiers and the first reads supplemental, giving 1. For ADD
		    	// LOGFILE 'a.log' the second token is a string and the first reads logfile, giving
		    	// 2.
		    	int alt68 = 2;
		    	int LA68_0 = input.LA(1);
		    	if (LA68_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    	{
		    		int LA68_1 = input.LA(2);
		    		// Two identifiers in a row may be supplemental log, standby logfile, or
		    		// logfile followed by an identifier-led option, so the third token has to
		    		// settle it.
		    		if (LA68_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    		{
		    			int LA68_2 = input.LA(3);
		    			// A third identifier is accepted only when the first token reads
		    			// supplemental or standby. A first token of logfile followed by two
		    			// identifiers falls through to the no-viable-alternative error below.
		    			if (LA68_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    			{
		    				int LA68_4 = input.LA(4);
		    				// The fourth token is read, but the decision rests on the first
		    				// token's text alone: supplemental picks 1 and standby picks 2.
		    				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental"))
		    				{
		    					alt68 = 1;
		    				}
		    				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    				{
		    					alt68 = 2;
		    				}
		    				else
		    				{
		    					// When backtracking, a dead end is signalled through state.failed
		    					// so the caller can try another path. Otherwise the exception
		    					// carries the decision and state numbers to ReportError in the
		    					// catch block.
		    					if (state.backtracking > 0) { state.failed = true; return ; }
		    					NoViableAltException nvae = new NoViableAltException("", 68, 4, input);
		    					throw nvae;
		    				}
		    			}
		    			else if (LA68_2 == SQL92_RESERVED_GROUP && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    			{
		    				alt68 = 2;
		    			}
		    			else if ((LA68_2 == CHAR_STRING || LA68_2 == CHAR_STRING_PERL || LA68_2 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    			{
		    				alt68 = 2;
		    			}
		    			else if ((LA68_2 == LEFT_PAREN || LA68_2 == SQL92_RESERVED_SIZE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    			{
		    				alt68 = 2;
		    			}
		    			else if ((LA68_2 == -1 || LA68_2 == SEMICOLON || LA68_2 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    			{
		    				alt68 = 2;
		    			}
		    			else if ((LA68_2 == 6 || LA68_2 == 21 || LA68_2 == 33 || LA68_2 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile"))
		    			{
		    				alt68 = 2;
		    			}
		    			else
		    			{
		    				if (state.backtracking > 0) { state.failed = true; return ; }
		    				NoViableAltException nvae = new NoViableAltException("", 68, 2, input);
		    				throw nvae;
		    			}
		    		}
		    		else if ((LA68_1 == -1 || LA68_1 == CHAR_STRING || LA68_1 == CHAR_STRING_PERL || LA68_1 == LEFT_PAREN || LA68_1 == NATIONAL_CHAR_STRING_LIT || LA68_1 == SEMICOLON || LA68_1 == SOLIDUS || LA68_1 == SQL92_RESERVED_GROUP || LA68_1 == SQL92_RESERVED_SIZE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile"))
		    		{
		    			alt68 = 2;
		    		}
		    		else
		    		{
		    			if (state.backtracking > 0) { state.failed = true; return ; }
		    			NoViableAltException nvae = new NoViableAltException("", 68, 1, input);
		    			throw nvae;
		    		}
		    	}
		    	else
		    	{
		    		// A first token that is not an identifier, or does not read standby, logfile
		    		// or supplemental, has no viable branch.
		    		if (state.backtracking > 0) { state.failed = true; return ; }
		    		NoViableAltException nvae = new NoViableAltException("", 68, 0, input);
		    		throw nvae;
		    	}
		    	switch (alt68)
		    	{
		    	case 1:
		    		// supplemental_key log_key ( data_key | supplemental_id_key_clause | supplemental_plsql_clause )
		    		PushFollow(Follow._supplemental_key_in_add_logfile_options1909);
		    		supplemental_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._log_key_in_add_logfile_options1911);
		    		log_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// alt65 chooses what follows SUPPLEMENTAL LOG. Every branch starts with data,
		    		// so the second token decides. End of statement gives data_key alone (1), a
		    		// left parenthesis gives supplemental_id_key_clause (2), and for gives
		    		// supplemental_plsql_clause (3), which consumes data itself.
		    		int alt65 = 3;
		    		int LA65_0 = input.LA(1);
		    		if (LA65_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    		{
		    			int LA65_1 = input.LA(2);
		    			if ((LA65_1 == -1 || LA65_1 == SEMICOLON || LA65_1 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt65 = 1;
		    			}
		    			else if (LA65_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt65 = 2;
		    			}
		    			else if (LA65_1 == SQL92_RESERVED_FOR && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt65 = 3;
		    			}
		    			else
		    			{
		    				if (state.backtracking > 0) { state.failed = true; return ; }
		    				NoViableAltException nvae = new NoViableAltException("", 65, 1, input);
		    				throw nvae;
		    			}
		    		}
		    		else
		    		{
		    			if (state.backtracking > 0) { state.failed = true; return ; }
		    			NoViableAltException nvae = new NoViableAltException("", 65, 0, input);
		    			throw nvae;
		    		}
		    		switch (alt65)
		    		{
		    		case 1:
		    			// data_key
		    			PushFollow(Follow._data_key_in_add_logfile_options1914);
		    			data_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 2:
		    			// supplemental_id_key_clause
		    			PushFollow(Follow._supplemental_id_key_clause_in_add_logfile_options1918);
		    			supplemental_id_key_clause();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 3:
		    			// supplemental_plsql_clause
		    			PushFollow(Follow._supplemental_plsql_clause_in_add_logfile_options1922);
		    			supplemental_plsql_clause();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}
		    		break;
		    	case 2:
		    		// ( standby_key )? logfile_key ( add_logfile_clauses_option )?
		    		int alt66 = 2;
		    		int LA66_0 = input.LA(1);
		    		if (LA66_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    		{
		    			int LA66_1 = input.LA(2);
		    			if (LA66_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    			{
		    				int LA66_3 = input.LA(3);
		    				if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    				{
		    					alt66 = 1;
		    				}
		    			}
		    		}
		    		switch (alt66)
		    		{
		    		case 1:
		    			// standby_key
		    			PushFollow(Follow._standby_key_in_add_logfile_options1929);
		    			standby_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}

		    		// logfile_key is called on both paths, whether or not standby was consumed.
		    		PushFollow(Follow._logfile_key_in_add_logfile_options1932);
		    		logfile_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// The clause options are optional. They are parsed only when the next token is
		    		// a string, left parenthesis, identifier, group or size keyword; any other
		    		// token, such as a semicolon, ends the rule right after logfile.
		    		int alt67 = 2;
		    		int LA67_0 = input.LA(1);
		    		if (LA67_0 == CHAR_STRING || LA67_0 == CHAR_STRING_PERL || LA67_0 == LEFT_PAREN || LA67_0 == NATIONAL_CHAR_STRING_LIT || LA67_0 == REGULAR_ID || LA67_0 == SQL92_RESERVED_GROUP || LA67_0 == SQL92_RESERVED_SIZE)
		    		{
		    			alt67 = 1;
		    		}
		    		switch (alt67)
		    		{
		    		case 1:
		    			// add_logfile_clauses_option
		    			PushFollow(Follow._add_logfile_clauses_option_in_add_logfile_options1934);
		    			add_logfile_clauses_option();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}
		    		break;
		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	// Errors raised by the decisions above or by sub-rules are reported and then
		    	// recovered from, so parsing of the script continues. The rule then returns
		    	// normally to its caller.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        // Runs on every exit path, matching EnterRule at the start.
		        LeaveRule("add_logfile_options", F);
		    }
		}
		
		
		// $ANTLR start "drop_logfile_options"
		// drop_logfile_options : drop_key ( supplemental_key log_key ( data_key | supplemental_id_key_clause | supplemental_plsql_clause ) | ( standby_key )? logfile_key ( logfile_descriptor_list | member_key quoted_string_list ) ) ;
		[GrammarRule("drop_logfile_options")]
		private void drop_logfile_options()
		{
		    // Same structure as add_logfile_options, except that after logfile the drop form
		    // requires either a descriptor list or member followed by a list of quoted names.
		    EnterRule("drop_logfile_options", FOR_NOTATION);
		    try
		    {
		    	PushFollow(Follow._drop_key_in_drop_logfile_options1946);
		    	drop_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	// alt72 picks the supplemental branch (1) or the standby/logfile branch (2). For
		    	// DROP LOGFILE MEMBER 'b.log' the first token reads logfile, the second (member)
		    	// is an identifier and the third is a string, so the string test further down
		    	// gives 2.
		    	int alt72 = 2;
		    	int LA72_0 = input.LA(1);
		    	if (LA72_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    	{
		    		int LA72_1 = input.LA(2);
		    		if (LA72_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    		{
		    			int LA72_2 = input.LA(3);
		    			if (LA72_2 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental")))
		    			{
		    				// With three identifiers in front, the fourth token decides. End, left
		    				// parenthesis, semicolon, slash or for after supplemental gives 1, as
		    				// in DROP SUPPLEMENTAL LOG DATA;. A string after standby gives 2, as
		    				// in DROP STANDBY LOGFILE MEMBER 'a.log'.
		    				int LA72_4 = input.LA(4);
		    				if ((LA72_4 == -1 || LA72_4 == LEFT_PAREN || LA72_4 == SEMICOLON || LA72_4 == SOLIDUS || LA72_4 == SQL92_RESERVED_FOR) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "supplemental"))
		    				{
		    					alt72 = 1;
		    				}
		    				else if ((LA72_4 == CHAR_STRING || LA72_4 == CHAR_STRING_PERL || LA72_4 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    				{
		    					alt72 = 2;
		    				}
		    				else
		    				{
		    					if (state.backtracking > 0) { state.failed = true; return ; }
		    					NoViableAltException nvae = new NoViableAltException("", 72, 4, input);
		    					throw nvae;
		    				}
		    			}
		    			else if ((LA72_2 == LEFT_PAREN || LA72_2 == SQL92_RESERVED_GROUP) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    			{
		    				alt72 = 2;
		    			}
		    			else if ((LA72_2 == CHAR_STRING || LA72_2 == CHAR_STRING_PERL || LA72_2 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    			{
		    				alt72 = 2;
		    			}
		    			else
		    			{
		    				if (state.backtracking > 0) { state.failed = true; return ; }
		    				NoViableAltException nvae = new NoViableAltException("", 72, 2, input);
		    				throw nvae;
		    			}
		    		}
		    		else if ((LA72_1 == CHAR_STRING || LA72_1 == CHAR_STRING_PERL || LA72_1 == LEFT_PAREN || LA72_1 == NATIONAL_CHAR_STRING_LIT || LA72_1 == SQL92_RESERVED_GROUP) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile"))
		    		{
		    			alt72 = 2;
		    		}
		    		else
		    		{
		    			if (state.backtracking > 0) { state.failed = true; return ; }
		    			NoViableAltException nvae = new NoViableAltException("", 72, 1, input);
		    			throw nvae;
		    		}
		    	}
		    	else
		    	{
		    		if (state.backtracking > 0) { state.failed = true; return ; }
		    		NoViableAltException nvae = new NoViableAltException("", 72, 0, input);
		    		throw nvae;
		    	}
		    	switch (alt72)
		    	{
		    	case 1:
		    		// supplemental_key log_key ( data_key | supplemental_id_key_clause | supplemental_plsql_clause )
		    		PushFollow(Follow._supplemental_key_in_drop_logfile_options1952);
		    		supplemental_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._log_key_in_drop_logfile_options1954);
		    		log_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// alt69 makes the same choice as in the add rule: the token after data selects
		    		// data alone, the parenthesized clause, or the for form.
		    		int alt69 = 3;
		    		int LA69_0 = input.LA(1);
		    		if (LA69_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    		{
		    			int LA69_1 = input.LA(2);
		    			if ((LA69_1 == -1 || LA69_1 == SEMICOLON || LA69_1 == SOLIDUS) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt69 = 1;
		    			}
		    			else if (LA69_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt69 = 2;
		    			}
		    			else if (LA69_1 == SQL92_RESERVED_FOR && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "data"))
		    			{
		    				alt69 = 3;
		    			}
		    			else
		    			{
		    				if (state.backtracking > 0) { state.failed = true; return ; }
		    				NoViableAltException nvae = new NoViableAltException("", 69, 1, input);
		    				throw nvae;
		    			}
		    		}
		    		else
		    		{
		    			if (state.backtracking > 0) { state.failed = true; return ; }
		    			NoViableAltException nvae = new NoViableAltException("", 69, 0, input);
		    			throw nvae;
		    		}
		    		switch (alt69)
		    		{
		    		case 1:
		    			// data_key
		    			PushFollow(Follow._data_key_in_drop_logfile_options1957);
		    			data_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 2:
		    			// supplemental_id_key_clause
		    			PushFollow(Follow._supplemental_id_key_clause_in_drop_logfile_options1961);
		    			supplemental_id_key_clause();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 3:
		    			// supplemental_plsql_clause
		    			PushFollow(Follow._supplemental_plsql_clause_in_drop_logfile_options1965);
		    			supplemental_plsql_clause();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}
		    		break;
		    	case 2:
		    		// ( standby_key )? logfile_key ( logfile_descriptor_list | member_key quoted_string_list )
		    		int alt70 = 2;
		    		int LA70_0 = input.LA(1);
		    		if (LA70_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    		{
		    			int LA70_1 = input.LA(2);
		    			if (LA70_1 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    			{
		    				int LA70_2 = input.LA(3);
		    				if ((LA70_2 == LEFT_PAREN || LA70_2 == REGULAR_ID || LA70_2 == SQL92_RESERVED_GROUP) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    				{
		    					alt70 = 1;
		    				}
		    				else if ((LA70_2 == CHAR_STRING || LA70_2 == CHAR_STRING_PERL || LA70_2 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")))
		    				{
		    					int LA70_4 = input.LA(4);
		    					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
		    					{
		    						alt70 = 1;
		    					}
		    				}
		    			}
		    		}
		    		switch (alt70)
		    		{
		    		case 1:
		    			// standby_key
		    			PushFollow(Follow._standby_key_in_drop_logfile_options1971);
		    			standby_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}

		    		PushFollow(Follow._logfile_key_in_drop_logfile_options1974);
		    		logfile_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// Unlike the add form, something must follow logfile. A string, left
		    		// parenthesis or group keyword starts the descriptor list, an identifier
		    		// reading member starts the member form, and any other token raises the error
		    		// below.
		    		int alt71 = 2;
		    		int LA71_0 = input.LA(1);
		    		if (LA71_0 == CHAR_STRING || LA71_0 == CHAR_STRING_PERL || LA71_0 == LEFT_PAREN || LA71_0 == NATIONAL_CHAR_STRING_LIT || LA71_0 == SQL92_RESERVED_GROUP)
		    		{
		    			alt71 = 1;
		    		}
		    		else if (LA71_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member"))
		    		{
		    			alt71 = 2;
		    		}
		    		else
		    		{
		    			if (state.backtracking > 0) { state.failed = true; return ; }
		    			NoViableAltException nvae = new NoViableAltException("", 71, 0, input);
		    			throw nvae;
		    		}
		    		switch (alt71)
		    		{
		    		case 1:
		    			// logfile_descriptor_list
		    			PushFollow(Follow._logfile_descriptor_list_in_drop_logfile_options1977);
		    			logfile_descriptor_list();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 2:
		    			// member_key quoted_string_list
		    			PushFollow(Follow._member_key_in_drop_logfile_options1980);
		    			// The member form needs both parts in order: the member keyword, then at
		    			// least the quoted string list that quoted_string_list accepts.
		    			member_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			PushFollow(Follow._quoted_string_list_in_drop_logfile_options1982);
		    			quoted_string_list();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}
		    		break;
		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("drop_logfile_options", FOR_NOTATION);
		    }
		}
		
		
		// $ANTLR start "add_logfile_clauses_option"
		// add_logfile_clauses_option : ( ( thread_key numeric | instance_key quoted_string )? redo_logfile_spec_list | member_key reuse_filename_list to_key logfile_descriptor_list ) ;
		[GrammarRule("add_logfile_clauses_option")]
		private void add_logfile_clauses_option()
		{
		    // Paired with LeaveRule in finally, as in the other rules.
		    EnterRule("add_logfile_clauses_option", G);
		    try
		    {
		    	int alt74 = 2;
		    	// The choice between a redo log file spec list (1) and the member form (2) is
		    	// delegated to dfa74.Predict, which returns the alternative from the tokens ahead
		    	// and replaces the initial 2.
		    	alt74 = dfa74.Predict(input);
		    	switch (alt74)
		    	{
		    	case 1:
		    		// ( thread_key numeric | instance_key quoted_string )? redo_logfile_spec_list
		    		int alt73 = 3;
		    		int LA73_0 = input.LA(1);
		    		if (LA73_0 == REGULAR_ID)
		    		{
		    			int LA73_1 = input.LA(2);
		    			// blocksize passes this token test, but branch 1 is only taken when the
		    			// text reads thread. A leading blocksize therefore leaves alt73 at 3 and
		    			// is left for redo_logfile_spec_list to parse.
		    			if ((LA73_1 == 6 || LA73_1 == 33 || LA73_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "thread")))
		    			{
		    				int LA73_3 = input.LA(3);
		    				if ((LA73_3 == CHAR_STRING || LA73_3 == CHAR_STRING_PERL || LA73_3 == LEFT_PAREN || LA73_3 == NATIONAL_CHAR_STRING_LIT || LA73_3 == SQL92_RESERVED_GROUP || LA73_3 == SQL92_RESERVED_SIZE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "thread"))
		    				{
		    					alt73 = 1;
		    				}
		    				else if (LA73_3 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blocksize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "thread")))
		    				{
		    					int LA73_5 = input.LA(4);
		    					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "thread"))
		    					{
		    						alt73 = 1;
		    					}
		    				}
		    			}
		    			else if ((LA73_1 == CHAR_STRING || LA73_1 == CHAR_STRING_PERL || LA73_1 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instance"))
		    			{
		    				alt73 = 2;
		    			}
		    		}
		    		switch (alt73)
		    		{
		    		case 1:
		    			// thread_key numeric
		    			PushFollow(Follow._thread_key_in_add_logfile_clauses_option1997);
		    			thread_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			PushFollow(Follow._numeric_in_add_logfile_clauses_option1999);
		    			numeric();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		case 2:
		    			// instance_key quoted_string
		    			PushFollow(Follow._instance_key_in_add_logfile_clauses_option2003);
		    			instance_key();
		    			PopFollow();
		    			if (state.failed) return ;
		    			PushFollow(Follow._quoted_string_in_add_logfile_clauses_option2005);
		    			quoted_string();
		    			PopFollow();
		    			if (state.failed) return ;
		    			break;
		    		}

		    		// Reached with or without the thread or instance prefix; the spec list is
		    		// required on this branch.
		    		PushFollow(Follow._redo_logfile_spec_list_in_add_logfile_clauses_option2009);
		    		redo_logfile_spec_list();
		    		PopFollow();
		    		if (state.failed) return ;
		    		break;
		    	case 2:
		    		// member_key reuse_filename_list to_key logfile_descriptor_list
		    		PushFollow(Follow._member_key_in_add_logfile_clauses_option2013);
		    		member_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._reuse_filename_list_in_add_logfile_clauses_option2015);
		    		reuse_filename_list();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._to_key_in_add_logfile_clauses_option2017);
		    		to_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		PushFollow(Follow._logfile_descriptor_list_in_add_logfile_clauses_option2019);
		    		logfile_descriptor_list();
		    		PopFollow();
		    		if (state.failed) return ;
		    		break;
		    	}
		    }
		    catch (RecognitionException re)
		    {
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("add_logfile_clauses_option", G);
		    }
		}
		
		
		// $ANTLR start "supplemental_plsql_clause"
		// supplemental_plsql_clause : data_key for_key procedural_key replication_key ;
		[GrammarRule("supplemental_plsql_clause")]
		private void supplemental_plsql_clause()
		{
		    // Matches the fixed sequence data for procedural replication, with no choices. Callers
		    // pick this rule only when data is followed by for. Any mismatch is reported and
		    // recovered from in the catch below.
		    EnterRule("supplemental_plsql_clause", GREATER_THAN_OP);
		    try
		    {
		    	PushFollow(Follow._data_key_in_supplemental_plsql_clause2029);
		    	data_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._for_key_in_supplemental_plsql_clause2031);
		    	for_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._procedural_key_in_supplemental_plsql_clause2033);
		    	procedural_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    	PushFollow(Follow._replication_key_in_supplemental_plsql_clause2035);
		    	replication_key();
		    	PopFollow();
		    	if (state.failed) return ;
		    }
		    catch (RecognitionException re)
		    {
		    	// Reporting then recovering lets the enclosing statement continue even if the
		    	// four-keyword sequence is incomplete.
		    	ReportError(re);
		    	Recover(input,re);
		    }
		    finally
		    {
		        LeaveRule("supplemental_plsql_clause", GREATER_THAN_OP);
		    }
		}
	}

}
