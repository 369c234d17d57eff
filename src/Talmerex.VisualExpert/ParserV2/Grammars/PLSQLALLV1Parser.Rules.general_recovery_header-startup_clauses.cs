/*
 * Recognizes the argument parts of RECOVER and of the MOUNT and OPEN startup clauses, one method
 * per grammar rule, each consuming tokens from the shared input stream and returning nothing. Each
 * method picks its branch by peeking at upcoming token types with LA. Because these keywords are
 * not reserved, most of them arrive as REGULAR_ID tokens and are also told apart by comparing the
 * text of LT(1) case-insensitively. Sub-rules run between PushFollow and PopFollow, so the
 * follow-set stack records where parsing can resume after an error. While backtracking
 * (state.backtracking above zero), a mismatch sets state.failed and every caller returns at once
 * instead of throwing; otherwise the error is reported and recovered inside the rule that raised
 * it, and its caller goes on with the remaining tokens.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System;
    using Antlr.Runtime;
    using System.Collections.Generic;
    using Antlr.Runtime.Misc;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    
    public partial class PLSQLALLV1Parser : BaseParser {

        // $ANTLR start "general_recovery_header"
        // general_recovery_header : recover_key ( automatic_key ( from_key quoted_string )? | from_key quoted_string | ) ;
        [GrammarRule("general_recovery_header")]
        private void general_recovery_header()
        {
        	// Parses RECOVER followed by an optional AUTOMATIC [FROM 'location'] or FROM
        	// 'location'. EnterRule here and LeaveRule in the finally block bracket rule index 53,
        	// so the exit is recorded even when an early return or an exception ends the rule.
        	EnterRule("general_recovery_header", 53);
        	try 
        	{
        		// The rule consumes RECOVER itself through recover_key before it looks at what
        		// follows.
        		PushFollow(PLSQLALLV1Parser.Follow._recover_key_in_general_recovery_header2560);
        		recover_key();
        		PopFollow();
        		// After each sub-rule call, a set state.failed means a speculative parse has
        		// failed; returning at once leaves the input for the backtracking caller to
        		// rewind.
        		if (state.failed) return ;

        		// ( automatic_key ( from_key quoted_string )? | from_key quoted_string | )
        		int alt389 = 3;
        		// Alternative 3, the empty branch, is the default, so nothing after RECOVER is
        		// consumed unless the next token selects branch 1 or 2.
        		int LA389_0 = ((IIntStream)input).LA(1);

        		// The listed words are those that may follow RECOVER, but only "automatic" picks
        		// branch 1. The others, such as DATABASE in RECOVER DATABASE, keep the empty
        		// branch and are left for whatever parses the rest of the statement. The test is
        		// on token text, so "Automatic" and "AUTOMATIC" match alike.
        		if ((LA389_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "continue") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")))
        		{
        			int LA389_1 = ((IIntStream)input).LA(2);

        			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "automatic"))
        			{
        				alt389 = 1;
        			}
        		}
        		else if ((LA389_0 == SQL92_RESERVED_FROM))
        		{
        			// FROM is a reserved word with its own token type, so it is tested by type
        			// rather than by text.
        			alt389 = 2;
        		}

        		switch (alt389) 
        		{
        		    case 1 :
        		        // automatic_key ( from_key quoted_string )?
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._automatic_key_in_general_recovery_header2564);
        		        	automatic_key();
        		        	PopFollow();
        		        	if (state.failed) return ;

        		        	// In the AUTOMATIC branch, FROM 'location' is optional: alternative 2
        		        	// (skip) stays unless the next token is FROM. Example: in RECOVER
        		        	// AUTOMATIC FROM 'arch' DATABASE, this rule consumes RECOVER,
        		        	// AUTOMATIC, FROM and the string, and leaves DATABASE.
        		        	int alt388 = 2;
        		        	int LA388_0 = ((IIntStream)input).LA(1);

        		        	if ((LA388_0 == SQL92_RESERVED_FROM))
        		        	{
        		        		alt388 = 1;
        		        	}
        		        	switch (alt388) 
        		        	{
        		        	    case 1 :
        		        	        // from_key quoted_string
        		        	        {
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._from_key_in_general_recovery_header2567);
        		        	        	from_key();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_general_recovery_header2569);
        		        	        	quoted_string();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	}
        		        }
        		        break;
        		    case 2 :
        		        // from_key quoted_string
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._from_key_in_general_recovery_header2575);
        		        	from_key();
        		        	PopFollow();
        		        	if (state.failed) return ;
        		        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_general_recovery_header2577);
        		        	quoted_string();
        		        	PopFollow();
        		        	if (state.failed) return ;
        		        }
        		        break;
        		    // The empty alternative consumes nothing and cannot fail.
        		    case 3 :
        		        {
        		        }
        		        break;
        		}
        	}
        	catch (RecognitionException re) 
        	{
        		// ReportError records the problem, then Recover skips tokens using the follow sets
        		// pushed so far, so the caller carries on without seeing an exception.
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally 
        	{
        		LeaveRule("general_recovery_header", 53);
        	}
        }
        // $ANTLR end "general_recovery_header"

        // $ANTLR start "partial_database_recovery"
        // partial_database_recovery : ( tablespace_key tablespace_name_list | datafile_key ( numeric | quoted_string ) ( COMMA ( numeric | quoted_string ) )* );
        [GrammarRule("partial_database_recovery")]
        private void partial_database_recovery()
        {
        	// Parses either TABLESPACE followed by a list of tablespace names, or DATAFILE
        	// followed by one or more comma-separated file numbers or quoted file names. Unlike
        	// the optional parts above, one of the two branches is required, and any other input
        	// raises NoViableAltException.
        	EnterRule("partial_database_recovery", 54);
        	try 
        	{
        		int alt392 = 2;
        		int LA392_0 = ((IIntStream)input).LA(1);

        		if ((LA392_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")))
        		{
        			// Both keywords are REGULAR_ID tokens, so the second token is read too. Each
        			// branch needs the matching keyword text and an LA(2) that can start that
        			// branch's continuation.
        			int LA392_1 = ((IIntStream)input).LA(2);

        			// This token set is the one that can begin tablespace_name_list. A TABLESPACE
        			// keyword not followed by such a token falls through to the error below.
        			if ((LA392_1 == 24 || LA392_1 == 45 || (LA392_1 >= PLSQL_NON_RESERVED_PIVOT && LA392_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA392_1 == 81 || LA392_1 == REGULAR_ID || (LA392_1 >= SQL92_RESERVED_CURRENT && LA392_1 <= SQL92_RESERVED_CURSOR) || LA392_1 == SQL92_RESERVED_DELETE || (LA392_1 >= SQL92_RESERVED_EXCEPTION && LA392_1 <= SQL92_RESERVED_FETCH) || LA392_1 == SQL92_RESERVED_PRIOR || LA392_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))
        			{
        				alt392 = 1;
        			}
        			else if ((LA392_1 == 6 || LA392_1 == 16 || LA392_1 == 18 || LA392_1 == 33 || LA392_1 == NATIONAL_CHAR_STRING_LIT || LA392_1 == UNSIGNED_INTEGER) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile"))
        			{
        				alt392 = 2;
        			}
        			else 
        			{
        				// Under backtracking, a mismatch only sets state.failed, so a speculative
        				// attempt produces no error report. Otherwise the exception carries
        				// decision 117 and state 1 for the message.
        				if (state.backtracking > 0) {state.failed = true; return ;}
        				NoViableAltException nvae_d392s1 =
        					new NoViableAltException("", 117, 1, input);

        				throw nvae_d392s1;
        			}
        		}
        		else 
        		{
        			// Reached when the first token is not a REGULAR_ID spelled tablespace or
        			// datafile.
        			if (state.backtracking > 0) {state.failed = true; return ;}
        			NoViableAltException nvae_d392s0 =
        				new NoViableAltException("", 117, 0, input);

        			throw nvae_d392s0;
        		}

        		switch (alt392) 
        		{
        		    case 1 :
        		        // tablespace_key tablespace_name_list
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_partial_database_recovery2589);
        		        	tablespace_key();
        		        	PopFollow();
        		        	if (state.failed) return ;
        		        	PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_list_in_partial_database_recovery2591);
        		        	tablespace_name_list();
        		        	PopFollow();
        		        	if (state.failed) return ;
        		        }
        		        break;
        		    case 2 :
        		        // datafile_key ( numeric | quoted_string ) ( COMMA ( numeric | quoted_string ) )*
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._datafile_key_in_partial_database_recovery2595);
        		        	datafile_key();
        		        	PopFollow();
        		        	if (state.failed) return ;

        		        	// ( numeric | quoted_string )
        		        	int alt378 = 2;
        		        	// The first file reference is mandatory. Its token type decides
        		        	// between numeric (the three number-starting types) and quoted_string
        		        	// (the three string types).
        		        	int LA378_0 = ((IIntStream)input).LA(1);

        		        	if ((LA378_0 == 6 || LA378_0 == 33 || LA378_0 == UNSIGNED_INTEGER))
        		        	{
        		        		alt378 = 1;
        		        	}
        		        	else if ((LA378_0 == 16 || LA378_0 == 18 || LA378_0 == NATIONAL_CHAR_STRING_LIT))
        		        	{
        		        		alt378 = 2;
        		        	}
        		        	else 
        		        	{
        		        		if (state.backtracking > 0) {state.failed = true; return ;}
        		        		NoViableAltException nvae_d378s0 =
        		        			new NoViableAltException("", 114, 0, input);

        		        		throw nvae_d378s0;
        		        	}
        		        	switch (alt378) 
        		        	{
        		        	    case 1 :
        		        	        {
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._numeric_in_partial_database_recovery2598);
        		        	        	numeric();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	    case 2 :
        		        	        {
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_partial_database_recovery2602);
        		        	        	quoted_string();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	}

        		        	// ( COMMA ( numeric | quoted_string ) )*
        		        	while (true)
        		        	{
        		        		// Each pass of the loop takes one COMMA and one more file
        		        		// reference. The loop ends at the first token that is not a COMMA
        		        		// and has no upper bound on the count.
        		        		int alt380 = 2;
        		        		int LA380_0 = ((IIntStream)input).LA(1);

        		        		if ((LA380_0 == COMMA))
        		        		{
        		        			alt380 = 1;
        		        		}

        		        		if (alt380 != 1)
        		        			break;

        		        		// Once a COMMA has been matched, another file reference is
        		        		// required, so a trailing comma before the semicolon ends in the
        		        		// NoViableAltException below. Example: DATAFILE 4, 'users01.dbf'
        		        		// matches 4 as numeric, makes one loop pass for the comma and the
        		        		// string, then stops.
        		        		Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_partial_database_recovery2606); if (state.failed) return ;

        		        		// ( numeric | quoted_string )
        		        		int alt379 = 2;
        		        		int LA379_0 = ((IIntStream)input).LA(1);

        		        		if ((LA379_0 == 6 || LA379_0 == 33 || LA379_0 == UNSIGNED_INTEGER))
        		        		{
        		        			alt379 = 1;
        		        		}
        		        		else if ((LA379_0 == 16 || LA379_0 == 18 || LA379_0 == NATIONAL_CHAR_STRING_LIT))
        		        		{
        		        			alt379 = 2;
        		        		}
        		        		else 
        		        		{
        		        			if (state.backtracking > 0) {state.failed = true; return ;}
        		        			NoViableAltException nvae_d379s0 =
        		        				new NoViableAltException("", 115, 0, input);

        		        			throw nvae_d379s0;
        		        		}
        		        		switch (alt379) 
        		        		{
        		        		    case 1 :
        		        		        {
        		        		        	PushFollow(PLSQLALLV1Parser.Follow._numeric_in_partial_database_recovery2609);
        		        		        	numeric();
        		        		        	PopFollow();
        		        		        	if (state.failed) return ;
        		        		        }
        		        		        break;
        		        		    case 2 :
        		        		        {
        		        		        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_partial_database_recovery2613);
        		        		        	quoted_string();
        		        		        	PopFollow();
        		        		        	if (state.failed) return ;
        		        		        }
        		        		        break;
        		        		}
        		        	}
        		        }
        		        break;
        		}
        	}
        	catch (RecognitionException re) 
        	{
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally 
        	{
        		LeaveRule("partial_database_recovery", 54);
        	}
        }
        // $ANTLR end "partial_database_recovery"

        // $ANTLR start "full_database_recovery"
        // full_database_recovery : ( standby_key )? ( until_key ( cancel_key | time_key constant | change_key numeric | consistent_key ) | using_key backup_key controlfile_key | database_key )+ ;
        [GrammarRule("full_database_recovery")]
        private void full_database_recovery()
        {
        	// Parses an optional STANDBY, then one or more of UNTIL CANCEL, UNTIL TIME constant,
        	// UNTIL CHANGE number, UNTIL CONSISTENT, USING BACKUP CONTROLFILE and DATABASE. These
        	// may come in any order, and repeats are allowed.
        	EnterRule("full_database_recovery", 55);
        	try 
        	{
        		// ( standby_key )?
        		int alt391 = 2;
        		int LA391_0 = ((IIntStream)input).LA(1);

        		// STANDBY is taken only when the first token's text is "standby". A leading
        		// DATABASE or UNTIL leaves the optional part empty and goes straight to the
        		// repeating group.
        		if ((LA391_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")))
        		{
        			int LA391_1 = ((IIntStream)input).LA(2);

        			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
        			{
        				alt391 = 1;
        			}
        		}
        		switch (alt391) 
        		{
        		    case 1 :
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._standby_key_in_full_database_recovery2625);
        		        	standby_key();
        		        	PopFollow();
        		        	if (state.failed) return ;
        		        }
        		        break;
        		}

        		// ( until_key ( cancel_key | time_key constant | change_key numeric | consistent_key ) | using_key backup_key controlfile_key | database_key )+
        		int cnt396 = 0;
        		// cnt396 counts completed passes, so that when no branch matches, the loop can
        		// tell the mandatory first pass from later ones.
        		while (true)
        		{
        			// Alternative 4 means no branch applies. The words noparallel, parallel, allow
        			// and test pass the first test but select nothing, so they end the loop and
        			// remain for whatever follows.
        			int alt396 = 4;
        			int LA396_0 = ((IIntStream)input).LA(1);

        			if ((LA396_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "test") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until")))
        			{
        				int LA396_2 = ((IIntStream)input).LA(2);

        				// UNTIL is taken only if the next token is also a REGULAR_ID, since each
        				// of its continuations starts with a keyword; otherwise the loop stops in
        				// front of UNTIL.
        				if ((LA396_2 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "until"))
        				{
        					alt396 = 1;
        				}
        				else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database"))
        				{
        					alt396 = 3;
        				}
        			}
        			else if ((LA396_0 == PLSQL_NON_RESERVED_USING))
        			{
        				// USING is a non-reserved keyword with its own token type, so it is
        				// matched by type.
        				alt396 = 2;
        			}

        			if (alt396 == 4)
        			{
        				// After at least one pass, finding no match simply ends the group. On the
        				// first pass it is an error: EarlyExitException when not backtracking, or
        				// state.failed when backtracking. Example: the input STANDBY followed by a
        				// semicolon consumes STANDBY, then fails here.
        				if (cnt396 >= 1)
        					break;

        				if (state.backtracking > 0) {state.failed = true; return ;}
        				EarlyExitException eee_e396 =
        					new EarlyExitException(120, input);
        				throw eee_e396;
        			}

        			switch (alt396) 
        			{
        			    case 1 :
        			        // until_key ( cancel_key | time_key constant | change_key numeric | consistent_key )
        			        {
        			        	PushFollow(PLSQLALLV1Parser.Follow._until_key_in_full_database_recovery2635);
        			        	until_key();
        			        	PopFollow();
        			        	if (state.failed) return ;

        			        	// Picks the UNTIL continuation by looking at two or three tokens:
        			        	// 1 CANCEL, 2 TIME constant, 3 CHANGE number, 4 CONSISTENT.
        			        	int alt393 = 4;
        			        	int LA393_0 = ((IIntStream)input).LA(1);

        			        	if ((LA393_0 == REGULAR_ID))
        			        	{
        			        		int LA393_1 = ((IIntStream)input).LA(2);

        			        		// When the token after the keyword is a string, an identifier,
        			        		// NULL or one of two further listed types, branch 2 is chosen
        			        		// if the keyword text is TIME, since only TIME is followed by
        			        		// a constant.
        			        		if ((LA393_1 == 16 || LA393_1 == 18 || LA393_1 == NATIONAL_CHAR_STRING_LIT || LA393_1 == REGULAR_ID || LA393_1 == 150 || LA393_1 == 152 || LA393_1 == SQL92_RESERVED_NULL) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time"))
        			        		{
        			        			alt393 = 2;
        			        		}
        			        		else if ((LA393_1 == 6 || LA393_1 == 33 || LA393_1 == UNSIGNED_INTEGER))
        			        		{
        			        			// When a number follows the keyword, the keyword text
        			        			// decides. UNTIL TIME 5 goes to time_key constant and
        			        			// UNTIL CHANGE 12345 to change_key numeric; any other word
        			        			// is an error (decision 119, state 3).
        			        			int LA393_7 = ((IIntStream)input).LA(3);

        			        			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time"))
        			        			{
        			        				alt393 = 2;
        			        			}
        			        			else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "change"))
        			        			{
        			        				alt393 = 3;
        			        			}
        			        			else 
        			        			{
        			        				if (state.backtracking > 0) {state.failed = true; return ;}
        			        				NoViableAltException nvae_d393s7 =
        			        					new NoViableAltException("", 119, 3, input);

        			        				throw nvae_d393s7;
        			        			}
        			        		}
        			        		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cancel"))
        			        		{
        			        			// When the keyword is followed by neither a string-like
        			        			// token nor a number, its text chooses CANCEL or
        			        			// CONSISTENT, and any other word raises
        			        			// NoViableAltException.
        			        			alt393 = 1;
        			        		}
        			        		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "consistent"))
        			        		{
        			        			alt393 = 4;
        			        		}
        			        		else 
        			        		{
        			        			if (state.backtracking > 0) {state.failed = true; return ;}
        			        			NoViableAltException nvae_d393s1 =
        			        				new NoViableAltException("", 119, 1, input);

        			        			throw nvae_d393s1;
        			        		}
        			        	}
        			        	else 
        			        	{
        			        		// Reached when the token after UNTIL is not a REGULAR_ID at
        			        		// all.
        			        		if (state.backtracking > 0) {state.failed = true; return ;}
        			        		NoViableAltException nvae_d393s0 =
        			        			new NoViableAltException("", 119, 0, input);

        			        		throw nvae_d393s0;
        			        	}

        			        	switch (alt393) 
        			        	{
        			        	    case 1 :
        			        	        // cancel_key
        			        	        {
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._cancel_key_in_full_database_recovery2638);
        			        	        	cancel_key();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        }
        			        	        break;
        			        	    case 2 :
        			        	        // time_key constant
        			        	        {
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._time_key_in_full_database_recovery2642);
        			        	        	time_key();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._constant_in_full_database_recovery2644);
        			        	        	constant();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        }
        			        	        break;
        			        	    case 3 :
        			        	        // change_key numeric
        			        	        {
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._change_key_in_full_database_recovery2648);
        			        	        	change_key();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._numeric_in_full_database_recovery2650);
        			        	        	numeric();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        }
        			        	        break;
        			        	    case 4 :
        			        	        // consistent_key
        			        	        {
        			        	        	PushFollow(PLSQLALLV1Parser.Follow._consistent_key_in_full_database_recovery2654);
        			        	        	consistent_key();
        			        	        	PopFollow();
        			        	        	if (state.failed) return ;
        			        	        }
        			        	        break;
        			        	}
        			        }
        			        break;
        			    case 2 :
        			        // using_key backup_key controlfile_key
        			        {
        			        	PushFollow(PLSQLALLV1Parser.Follow._using_key_in_full_database_recovery2660);
        			        	using_key();
        			        	PopFollow();
        			        	if (state.failed) return ;
        			        	PushFollow(PLSQLALLV1Parser.Follow._backup_key_in_full_database_recovery2662);
        			        	backup_key();
        			        	PopFollow();
        			        	if (state.failed) return ;
        			        	PushFollow(PLSQLALLV1Parser.Follow._controlfile_key_in_full_database_recovery2664);
        			        	controlfile_key();
        			        	PopFollow();
        			        	if (state.failed) return ;
        			        }
        			        break;
        			    case 3 :
        			        // database_key
        			        {
        			        	PushFollow(PLSQLALLV1Parser.Follow._database_key_in_full_database_recovery2669);
        			        	database_key();
        			        	PopFollow();
        			        	if (state.failed) return ;
        			        }
        			        break;
        			}
        			// One pass per clause. For UNTIL CANCEL USING BACKUP CONTROLFILE, the loop
        			// makes two passes and cnt396 ends at 2.
        			cnt396++;
        		}
        	}
        	catch (RecognitionException re) 
        	{
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally 
        	{
        		LeaveRule("full_database_recovery", 55);
        	}
        }
        // $ANTLR end "full_database_recovery"

        // $ANTLR start "startup_clauses"
        // startup_clauses : ( mount_key ( ( standby_key | clone_key ) database_key )? | open_key ( ( read_key only_key ) => read_key only_key | startup_clauses_tail )? );
        [GrammarRule("startup_clauses")]
        private void startup_clauses()
        {
        	// Parses either MOUNT, optionally followed by STANDBY DATABASE or CLONE DATABASE, or
        	// OPEN, optionally followed by READ ONLY or by whatever startup_clauses_tail accepts.
        	// The first token must be a REGULAR_ID spelled mount or open; anything else raises
        	// NoViableAltException for decision 124.
        	EnterRule("startup_clauses", 56);
        	try 
        	{
        		int alt401 = 2;
        		int LA401_0 = ((IIntStream)input).LA(1);

        		if ((LA401_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "open") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mount")))
        		{
        			int LA401_1 = ((IIntStream)input).LA(2);

        			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mount"))
        			{
        				alt401 = 1;
        			}
        			else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "open"))
        			{
        				alt401 = 2;
        			}
        			else 
        			{
        				if (state.backtracking > 0) {state.failed = true; return ;}
        				NoViableAltException nvae_d401s1 =
        					new NoViableAltException("", 124, 1, input);

        				throw nvae_d401s1;
        			}
        		}
        		else 
        		{
        			if (state.backtracking > 0) {state.failed = true; return ;}
        			NoViableAltException nvae_d401s0 =
        				new NoViableAltException("", 124, 0, input);

        			throw nvae_d401s0;
        		}

        		switch (alt401) 
        		{
        		    case 1 :
        		        // mount_key ( ( standby_key | clone_key ) database_key )?
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._mount_key_in_startup_clauses2683);
        		        	mount_key();
        		        	PopFollow();
        		        	if (state.failed) return ;

        		        	// After MOUNT, the pair (STANDBY or CLONE) DATABASE is optional and is
        		        	// entered only when the next word is standby or clone. Once it is
        		        	// entered, database_key is called unconditionally, so DATABASE must
        		        	// follow.
        		        	int alt399 = 2;
        		        	int LA399_0 = ((IIntStream)input).LA(1);

        		        	if ((LA399_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clone")))
        		        	{
        		        		alt399 = 1;
        		        	}
        		        	// With alt399 left at 2, the switch has no matching case, and MOUNT
        		        	// alone completes the rule.
        		        	switch (alt399) 
        		        	{
        		        	    case 1 :
        		        	        {
        		        	        	// ( standby_key | clone_key )
        		        	        	int alt398 = 2;
        		        	        	// Both keywords are REGULAR_ID tokens, told apart here
        		        	        	// only by their text.
        		        	        	int LA398_0 = ((IIntStream)input).LA(1);

        		        	        	if ((LA398_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clone")))
        		        	        	{
        		        	        		int LA398_1 = ((IIntStream)input).LA(2);

        		        	        		if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))
        		        	        		{
        		        	        			alt398 = 1;
        		        	        		}
        		        	        		else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clone"))
        		        	        		{
        		        	        			alt398 = 2;
        		        	        		}
        		        	        		else 
        		        	        		{
        		        	        			if (state.backtracking > 0) {state.failed = true; return ;}
        		        	        			NoViableAltException nvae_d398s1 =
        		        	        				new NoViableAltException("", 121, 1, input);

        		        	        			throw nvae_d398s1;
        		        	        		}
        		        	        	}
        		        	        	else 
        		        	        	{
        		        	        		if (state.backtracking > 0) {state.failed = true; return ;}
        		        	        		NoViableAltException nvae_d398s0 =
        		        	        			new NoViableAltException("", 121, 0, input);

        		        	        		throw nvae_d398s0;
        		        	        	}

        		        	        	switch (alt398) 
        		        	        	{
        		        	        	    case 1 :
        		        	        	        // standby_key
        		        	        	        {
        		        	        	        	PushFollow(PLSQLALLV1Parser.Follow._standby_key_in_startup_clauses2687);
        		        	        	        	standby_key();
        		        	        	        	PopFollow();
        		        	        	        	if (state.failed) return ;
        		        	        	        }
        		        	        	        break;
        		        	        	    case 2 :
        		        	        	        // clone_key
        		        	        	        {
        		        	        	        	PushFollow(PLSQLALLV1Parser.Follow._clone_key_in_startup_clauses2691);
        		        	        	        	clone_key();
        		        	        	        	PopFollow();
        		        	        	        	if (state.failed) return ;
        		        	        	        }
        		        	        	        break;
        		        	        	}

        		        	        	PushFollow(PLSQLALLV1Parser.Follow._database_key_in_startup_clauses2694);
        		        	        	database_key();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	}
        		        }
        		        break;
        		    case 2 :
        		        // open_key ( ( read_key only_key ) => read_key only_key | startup_clauses_tail )?
        		        {
        		        	PushFollow(PLSQLALLV1Parser.Follow._open_key_in_startup_clauses2700);
        		        	open_key();
        		        	PopFollow();
        		        	if (state.failed) return ;

        		        	// Alternative 3, nothing after OPEN, stays unless the next words fit
        		        	// READ ONLY or the tail. The candidate first words are resetlogs,
        		        	// noresetlogs, upgrade, downgrade and read.
        		        	int alt400 = 3;
        		        	int LA400_0 = ((IIntStream)input).LA(1);

        		        	if ((LA400_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "downgrade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")))
        		        	{
        		        		int LA400_1 = ((IIntStream)input).LA(2);

        		        		// When a second word follows, READ can begin either READ ONLY or,
        		        		// if that does not match, startup_clauses_tail. One token of
        		        		// lookahead cannot separate these, so a syntactic predicate
        		        		// decides.
        		        		if ((LA400_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read")))
        		        		{
        		        			int LA400_7 = ((IIntStream)input).LA(3);

        		        			// EvaluatePredicate runs synpred40_PLSQLALLV1_fragment
        		        			// speculatively, with backtracking raised and the input
        		        			// rewound afterwards. It is true only if read_key only_key
        		        			// would match. Example: OPEN READ ONLY selects branch 1, while
        		        			// OPEN READ WRITE fails the predicate at WRITE and goes to the
        		        			// tail; OPEN RESETLOGS followed by a word also goes to the
        		        			// tail.
        		        			if (EvaluatePredicate(new System.Action(synpred40_PLSQLALLV1_fragment)) && EvaluatePredicate(new System.Action(synpred40_PLSQLALLV1_fragment)) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))
        		        			{
        		        				alt400 = 1;
        		        			}
        		        			else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))
        		        			{
        		        				alt400 = 2;
        		        			}
        		        		}
        		        		else if ((LA400_1 == -1 || LA400_1 == SEMICOLON || LA400_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "downgrade")))
        		        		{
        		        			// A single word right before end of input (-1), a semicolon or
        		        			// a slash goes to the tail when it is RESETLOGS, NORESETLOGS,
        		        			// UPGRADE or DOWNGRADE. READ in that position, as in OPEN READ
        		        			// followed by a semicolon, matches no branch and is left
        		        			// unconsumed.
        		        			alt400 = 2;
        		        		}
        		        	}

        		        	// Alternative 3 has no case, so the switch does nothing and the rule
        		        	// ends after open_key.
        		        	switch (alt400) 
        		        	{
        		        	    case 1 :
        		        	        // ( read_key only_key ) => read_key only_key
        		        	        {
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._read_key_in_startup_clauses2713);
        		        	        	read_key();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._only_key_in_startup_clauses2715);
        		        	        	only_key();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	    case 2 :
        		        	        // startup_clauses_tail
        		        	        {
        		        	        	PushFollow(PLSQLALLV1Parser.Follow._startup_clauses_tail_in_startup_clauses2720);
        		        	        	startup_clauses_tail();
        		        	        	PopFollow();
        		        	        	if (state.failed) return ;
        		        	        }
        		        	        break;
        		        	}
        		        }
        		        break;
        		}
        	}
        	catch (RecognitionException re) 
        	{
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally 
        	{
        		LeaveRule("startup_clauses", 56);
        	}
        }
        // $ANTLR end "startup_clauses"
    }
}
