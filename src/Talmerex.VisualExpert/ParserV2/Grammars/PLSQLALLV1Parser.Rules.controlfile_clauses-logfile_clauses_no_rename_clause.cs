/*
 * Recognises control-file and log-file clauses by recursive descent. controlfile_clauses picks
 * between a CREATE … STANDBY CONTROLFILE AS path form and a BACKUP CONTROLFILE TO path-or-TRACE
 * form, and the TRACE form is handed to trace_file_clause. logfile_clauses_no_rename_clause
 * chooses among nine archive, logging, clear, switch, add and drop forms. Each rule picks its
 * alternative by peeking at token types and, for keywords lexed as REGULAR_ID, at case-insensitive
 * token text. It then calls the keyword and sub-rules in a fixed order, each bracketed by
 * PushFollow/PopFollow and followed by a state.failed check. Mismatches outside backtracking raise
 * NoViableAltException, which the rule itself reports and recovers from.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using System.CodeDom.Compiler;

using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {
    
    #region Rules
    [GrammarRule("controlfile_clauses")]
    private void controlfile_clauses()
    {
    // EnterRule here and LeaveRule in the finally block take the same name and number, so the pair
    // stays matched even when the rule returns early or throws.
    EnterRule("controlfile_clauses", 33);
    try
    {
    	// Every branch below either assigns alt57 or leaves the method, so this default never
    	// selects a path on its own.
    	int alt57 = 2;
    	int LA57_0 = input.LA(1);

    	// CREATE is a reserved token type, so its type alone selects the standby form. BACKUP
    	// arrives as a plain REGULAR_ID, so it is recognised by its text compared
    	// case-insensitively; "Backup" matches as well as "BACKUP".
    	if ((LA57_0 == SQL92_RESERVED_CREATE))
    	{
    	    alt57 = 1;
    	}
    	else if ((LA57_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "backup"))))
    	{
    	    alt57 = 2;
    	}
    	else
    	{
    	    // While backtracking, the failure is flagged rather than thrown, so the enclosing
    	    // speculative attempt can rewind and try another path. Otherwise the exception is
    	    // caught at the end of this rule.
    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    NoViableAltException nvae_d57s0 =
    	        new NoViableAltException("", 57, 0, input);

    	    throw nvae_d57s0;
    	}
    	switch (alt57) 
    	{
    	    case 1 :
    	        {
    	        	// The pushed follow set tells error recovery which tokens may come after
    	        	// create_key. PopFollow has to run after every call so that the stack stays
    	        	// aligned with the nesting of rules.
    	        	PushFollow(PLSQLALLV1Parser.Follow._create_key_in_controlfile_clauses1740);
    	        	create_key();
    	        	PopFollow();
    	        	// Returning as soon as a sub-rule signals failure stops this path before any
    	        	// later element is tried against the input.
    	        	if (state.failed) return ;
    	        	// This optional choice uses 1 for LOGICAL and 2 for PHYSICAL. The value 3
    	        	// means there is no qualifier, and the switch below is then skipped.
    	        	int alt53 = 3;
    	        	int LA53_0 = input.LA(1);

    	        	// The outer test also admits STANDBY, but only the inner text checks assign a
    	        	// qualifier. So CREATE PHYSICAL STANDBY gives 2, while CREATE STANDBY leaves
    	        	// alt53 at 3 and goes straight to standby_key.
    	        	if ((LA53_0 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logical")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "standby"))) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "physical")))))
    	        	{
    	        	    int LA53_2 = input.LA(2);

    	        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logical")))
    	        	    {
    	        	        alt53 = 1;
    	        	    }
    	        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "physical")))
    	        	    {
    	        	        alt53 = 2;
    	        	    }
    	        	}
    	        	switch (alt53) 
    	        	{
    	        	    case 1 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._logical_key_in_controlfile_clauses1743);
    	        	        	logical_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 2 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._physical_key_in_controlfile_clauses1747);
    	        	        	physical_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}

    	        	// In this form STANDBY, CONTROLFILE, AS and the path string are all mandatory
    	        	// and must appear in exactly this order.
    	        	PushFollow(PLSQLALLV1Parser.Follow._standby_key_in_controlfile_clauses1751);
    	        	standby_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._controlfile_key_in_controlfile_clauses1753);
    	        	controlfile_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._as_key_in_controlfile_clauses1755);
    	        	as_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_controlfile_clauses1757);
    	        	quoted_string();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	int alt54 = 2;
    	        	int LA54_0 = input.LA(1);

    	        	// Any REGULAR_ID after the path selects the REUSE branch without its text
    	        	// being checked, so whatever word appears there is handed to reuse_key to
    	        	// match.
    	        	if ((LA54_0 == REGULAR_ID))
    	        	{
    	        	    alt54 = 1;
    	        	}
    	        	switch (alt54) 
    	        	{
    	        	    case 1 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._reuse_key_in_controlfile_clauses1759);
    	        	        	reuse_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}


    	        }
    	        break;
    	    case 2 :
    	        {
    	        	// BACKUP CONTROLFILE TO is fixed. The token after TO decides between a file
    	        	// target and a trace target.
    	        	PushFollow(PLSQLALLV1Parser.Follow._backup_key_in_controlfile_clauses1764);
    	        	backup_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._controlfile_key_in_controlfile_clauses1766);
    	        	controlfile_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._to_key_in_controlfile_clauses1768);
    	        	to_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	int alt56 = 2;
    	        	int LA56_0 = input.LA(1);

    	        	// A file target starts with one of the string-literal token types that
    	        	// quoted_string accepts: types 16 and 18, or NATIONAL_CHAR_STRING_LIT.
    	        	if ((LA56_0 == 16 || LA56_0 == 18 || LA56_0 == NATIONAL_CHAR_STRING_LIT))
    	        	{
    	        	    alt56 = 1;
    	        	}
    	        	else if ((LA56_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trace"))))
    	        	{
    	        	    // TRACE is lexed as REGULAR_ID, so it is recognised by its text, as BACKUP
    	        	    // is.
    	        	    alt56 = 2;
    	        	}
    	        	else
    	        	{
    	        	    // Neither a string nor TRACE follows TO, so no alternative fits here.
    	        	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	    NoViableAltException nvae_d56s0 =
    	        	        new NoViableAltException("", 56, 0, input);

    	        	    throw nvae_d56s0;
    	        	}
    	        	switch (alt56) 
    	        	{
    	        	    case 1 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_controlfile_clauses1771);
    	        	        	quoted_string();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	int alt55 = 2;
    	        	        	int LA55_0 = input.LA(1);

    	        	        	// REUSE after the backup path is optional and is chosen by token
    	        	        	// type alone, as in the standby form.
    	        	        	if ((LA55_0 == REGULAR_ID))
    	        	        	{
    	        	        	    alt55 = 1;
    	        	        	}
    	        	        	switch (alt55) 
    	        	        	{
    	        	        	    case 1 :
    	        	        	        {
    	        	        	        	PushFollow(PLSQLALLV1Parser.Follow._reuse_key_in_controlfile_clauses1773);
    	        	        	        	reuse_key();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;

    	        	        	        }
    	        	        	        break;

    	        	        	}


    	        	        }
    	        	        break;
    	        	    case 2 :
    	        	        {
    	        	        	// TRACE, its optional AS path and the RESETLOGS option are all
    	        	        	// matched by trace_file_clause, which expects TRACE as the current
    	        	        	// token.
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._trace_file_clause_in_controlfile_clauses1778);
    	        	        	trace_file_clause();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}


    	        }
    	        break;

    	}
    	
    }
    catch (RecognitionException ex)
            {
              // Recover skips input using the follow sets pushed so far. The rule then returns
              // normally, so the caller goes on parsing after the error instead of abandoning the
              // whole script.
              ReportError(ex);
              Recover(input,ex);
            }
    finally
    {
        LeaveRule("controlfile_clauses", 33);
        
    }
    
    return ;
    }
    // $ANTLR end "controlfile_clauses"

    [GrammarRule("trace_file_clause")]
    private void trace_file_clause()
    {
    EnterRule("trace_file_clause", 34);
    try
    {
    	{
    		// TRACE is matched first. Everything after it is optional, so TRACE alone is a
    		// complete clause.
    		PushFollow(PLSQLALLV1Parser.Follow._trace_key_in_trace_file_clause1788);
    		trace_key();
    		PopFollow();
    		if (state.failed) return ;
    		// The AS path block runs only when the next token has the reserved AS type; otherwise
    		// alt59 stays 2 and the block is skipped.
    		int alt59 = 2;
    		int LA59_0 = input.LA(1);

    		if ((LA59_0 == SQL92_RESERVED_AS))
    		{
    		    alt59 = 1;
    		}
    		switch (alt59) 
    		{
    		    case 1 :
    		        {
    		        	PushFollow(PLSQLALLV1Parser.Follow._as_key_in_trace_file_clause1792);
    		        	as_key();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_trace_file_clause1794);
    		        	quoted_string();
    		        	PopFollow();
    		        	if (state.failed) return ;
    		        	int alt58 = 2;
    		        	int LA58_0 = input.LA(1);

    		        	// A REGULAR_ID after the path is not enough to choose REUSE, because
    		        	// RESETLOGS or NORESETLOGS may follow the path directly. For TRACE AS 'f'
    		        	// RESETLOGS, the text check fails, alt58 stays 2, and the word is left for
    		        	// the next decision.
    		        	if ((LA58_0 == REGULAR_ID))
    		        	{
    		        	    int LA58_1 = input.LA(2);

    		        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reuse")))
    		        	    {
    		        	        alt58 = 1;
    		        	    }
    		        	}
    		        	switch (alt58) 
    		        	{
    		        	    case 1 :
    		        	        {
    		        	        	PushFollow(PLSQLALLV1Parser.Follow._reuse_key_in_trace_file_clause1796);
    		        	        	reuse_key();
    		        	        	PopFollow();
    		        	        	if (state.failed) return ;

    		        	        }
    		        	        break;

    		        	}


    		        }
    		        break;

    		}

    		// At most one of RESETLOGS and NORESETLOGS may follow. alt60 = 3 means neither is
    		// present, and the rule ends.
    		int alt60 = 3;
    		int LA60_0 = input.LA(1);

    		// Both words are REGULAR_ID, so the choice rests on case-insensitive text. For
    		// example, "NoResetLogs" gives 2.
    		if ((LA60_0 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs")))))
    		{
    		    int LA60_2 = input.LA(2);

    		    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "resetlogs")))
    		    {
    		        alt60 = 1;
    		    }
    		    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noresetlogs")))
    		    {
    		        alt60 = 2;
    		    }
    		}
    		switch (alt60) 
    		{
    		    case 1 :
    		        {
    		        	PushFollow(PLSQLALLV1Parser.Follow._resetlogs_key_in_trace_file_clause1803);
    		        	resetlogs_key();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;
    		    case 2 :
    		        {
    		        	PushFollow(PLSQLALLV1Parser.Follow._noresetlogs_key_in_trace_file_clause1807);
    		        	noresetlogs_key();
    		        	PopFollow();
    		        	if (state.failed) return ;

    		        }
    		        break;

    		}


    	}
    	
    }
    catch (RecognitionException ex)
            {
              // Errors are reported and recovered from here, as in controlfile_clauses, so the
              // caller sees a normal return.
              ReportError(ex);
              Recover(input,ex);
            }
    finally
    {
        LeaveRule("trace_file_clause", 34);
        
    }
    
    return ;
    }
    // $ANTLR end "trace_file_clause"

    [GrammarRule("logfile_clauses_no_rename_clause")]
    private void logfile_clauses_no_rename_clause()
    {
    EnterRule("logfile_clauses_no_rename_clause", 35);
    try
    {
    	// The alternatives are: 1 ARCHIVELOG MANUAL, 2 ARCHIVELOG, 3 NOARCHIVELOG, 4 NO FORCE
    	// LOGGING, 5 FORCE LOGGING, 6 CLEAR [UNARCHIVED] LOGFILE, 7 SWITCH ALL LOGFILES TO
    	// BLOCKSIZE, 8 ADD, 9 DROP. The default of 9 is always overwritten or the method leaves.
    	int alt64 = 9;
    	int LA64_0 = input.LA(1);

    	// Every form except DROP starts with a REGULAR_ID keyword. The first token's text narrows
    	// the set, and deeper lookahead separates forms that share a first word. DROP has a
    	// reserved token type and selects alternative 9 directly.
    	if ((LA64_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "switch")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))))
    	{
    	    // The second token splits the forms into three groups. Forms whose second word is also
    	    // a REGULAR_ID need a third look. SWITCH needs the reserved ALL. A lone ARCHIVELOG or
    	    // NOARCHIVELOG is decided right here.
    	    int LA64_1 = input.LA(2);

    	    if ((LA64_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))))
    	    {
    	        int LA64_3 = input.LA(3);

    	        // When the third token is also a REGULAR_ID, NO and CLEAR need the fourth token.
    	        // NO FORCE LOGGING must be followed by end of input, a semicolon or a slash. CLEAR
    	        // UNARCHIVED LOGFILE is followed by a descriptor start such as GROUP.
    	        if ((LA64_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear"))))
    	        {
    	            int LA64_7 = input.LA(4);

    	            if ((LA64_7 == TokenTypes.EndOfFile || LA64_7 == SEMICOLON || LA64_7 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")))
    	            {
    	                alt64 = 4;
    	            }
    	            else if ((LA64_7 == 16 || LA64_7 == 18 || LA64_7 == 51 || LA64_7 == 59 || LA64_7 == SQL92_RESERVED_GROUP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear")))
    	            {
    	                // This is CLEAR UNARCHIVED LOGFILE, whose fourth token opens the first
    	                // log-file descriptor.
    	                alt64 = 6;
    	            }
    	            else
    	            {
    	                if (state.backtracking > 0) {state.failed = true; return ;}
    	                NoViableAltException nvae_d64s7 =
    	                    new NoViableAltException("", 64, 7, input);

    	                throw nvae_d64s7;
    	            }
    	        }
    	        else if ((LA64_3 == 16 || LA64_3 == 18 || LA64_3 == 51 || LA64_3 == 59 || LA64_3 == SQL92_RESERVED_GROUP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clear")))
    	        {
    	            // This is CLEAR LOGFILE followed directly by a descriptor start, as in CLEAR
    	            // LOGFILE GROUP 1. Here the third token is already past the optional
    	            // UNARCHIVED.
    	            alt64 = 6;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog")))
    	        {
    	            // ARCHIVELOG with a second REGULAR_ID word becomes the MANUAL form without the
    	            // word's text being checked. For ARCHIVELOG MANUAL;, LA(3) is SEMICOLON, the
    	            // earlier tests fail, and alternative 1 is chosen.
    	            alt64 = 1;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")))
    	        {
    	            // FORCE followed by another word is taken as FORCE LOGGING. logging_key then
    	            // checks that word.
    	            alt64 = 5;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")))
    	        {
    	            // ADD followed by two more REGULAR_ID words is handed whole to
    	            // add_logfile_options.
    	            alt64 = 8;
    	        }
    	        else
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae_d64s3 =
    	                new NoViableAltException("", 64, 3, input);

    	            throw nvae_d64s3;
    	        }
    	    }
    	    else if ((LA64_1 == SQL92_RESERVED_ALL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "switch"))))
    	    {
    	        // SWITCH is only accepted when the reserved ALL token follows it.
    	        alt64 = 7;
    	    }
    	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog")))
    	    {
    	        // For ARCHIVELOG followed by a non-REGULAR_ID token, as in ARCHIVELOG;, the bare
    	        // form 2 is chosen.
    	        alt64 = 2;
    	    }
    	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog")))
    	    {
    	        // NOARCHIVELOG takes no further words, so one token of lookahead past it is
    	        // enough.
    	        alt64 = 3;
    	    }
    	    else
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae_d64s1 =
    	            new NoViableAltException("", 64, 1, input);

    	        throw nvae_d64s1;
    	    }
    	}
    	else if ((LA64_0 == SQL92_RESERVED_DROP))
    	{
    	    alt64 = 9;
    	}
    	else
    	{
    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    NoViableAltException nvae_d64s0 =
    	        new NoViableAltException("", 64, 0, input);

    	    throw nvae_d64s0;
    	}
    	switch (alt64) 
    	{
    	    case 1 :
    	        {
    	        	// The decision above only peeked with LA and LT and consumed nothing. So each
    	        	// branch matches its first keyword itself, starting here with ARCHIVELOG.
    	        	PushFollow(PLSQLALLV1Parser.Follow._archivelog_key_in_logfile_clauses_no_rename_clause1822);
    	        	archivelog_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._manual_key_in_logfile_clauses_no_rename_clause1824);
    	        	manual_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 2 :
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._archivelog_key_in_logfile_clauses_no_rename_clause1828);
    	        	archivelog_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 3 :
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._noarchivelog_key_in_logfile_clauses_no_rename_clause1832);
    	        	noarchivelog_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 4 :
    	        {
    	        	// The three keywords of NO FORCE LOGGING are matched in a strict order.
    	        	PushFollow(PLSQLALLV1Parser.Follow._no_key_in_logfile_clauses_no_rename_clause1836);
    	        	no_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._force_key_in_logfile_clauses_no_rename_clause1838);
    	        	force_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._logging_key_in_logfile_clauses_no_rename_clause1840);
    	        	logging_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 5 :
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._force_key_in_logfile_clauses_no_rename_clause1844);
    	        	force_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._logging_key_in_logfile_clauses_no_rename_clause1846);
    	        	logging_key();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 6 :
    	        {
    	        	PushFollow(PLSQLALLV1Parser.Follow._clear_key_in_logfile_clauses_no_rename_clause1850);
    	        	clear_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	// UNARCHIVED is optional. LOGFILE is also a REGULAR_ID, so the current token's
    	        	// text decides. CLEAR LOGFILE GROUP 2 leaves alt61 at 2 and goes straight to
    	        	// logfile_key.
    	        	int alt61 = 2;
    	        	int LA61_0 = input.LA(1);

    	        	if ((LA61_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unarchived"))))
    	        	{
    	        	    int LA61_1 = input.LA(2);

    	        	    if ((LA61_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unarchived"))))
    	        	    {
    	        	        alt61 = 1;
    	        	    }
    	        	}
    	        	switch (alt61) 
    	        	{
    	        	    case 1 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._unarchived_key_in_logfile_clauses_no_rename_clause1852);
    	        	        	unarchived_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}

    	        	PushFollow(PLSQLALLV1Parser.Follow._logfile_key_in_logfile_clauses_no_rename_clause1855);
    	        	logfile_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._logfile_descriptor_in_logfile_clauses_no_rename_clause1857);
    	        	logfile_descriptor();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	// The clause takes one or more descriptors separated by commas, and the loop
    	        	// runs again only while the next token is COMMA. For GROUP 1, GROUP 2, the
    	        	// loop body runs once and then exits on the following token.
    	        	while (true)
    	        	{
    	        	    int alt62 = 2;
    	        	    int LA62_0 = input.LA(1);

    	        	    if ((LA62_0 == COMMA))
    	        	    {
    	        	        alt62 = 1;
    	        	    }

    	        	    if (alt62 != 1)
    	        	    {
    	        	        break;
    	        	    }

    	        	    // The comma is consumed before the next descriptor. A comma with no
    	        	    // descriptor after it therefore fails inside logfile_descriptor.
    	        	    Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_logfile_clauses_no_rename_clause1860);
    	        	    if (state.failed) return ;
    	        	    PushFollow(PLSQLALLV1Parser.Follow._logfile_descriptor_in_logfile_clauses_no_rename_clause1862);
    	        	    logfile_descriptor();
    	        	    PopFollow();
    	        	    if (state.failed) return ;
    	        	}

    	        	int alt63 = 2;
    	        	int LA63_0 = input.LA(1);

    	        	// The optional UNRECOVERABLE DATAFILE suffix is chosen only when the current
    	        	// token's text is UNRECOVERABLE.
    	        	if ((LA63_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unrecoverable"))))
    	        	{
    	        	    alt63 = 1;
    	        	}
    	        	switch (alt63) 
    	        	{
    	        	    case 1 :
    	        	        {
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._unrecoverable_key_in_logfile_clauses_no_rename_clause1867);
    	        	        	unrecoverable_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	PushFollow(PLSQLALLV1Parser.Follow._datafile_key_in_logfile_clauses_no_rename_clause1869);
    	        	        	datafile_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}


    	        }
    	        break;
    	    case 7 :
    	        {
    	        	// SWITCH ALL LOGFILES TO BLOCKSIZE must appear in this order, and a numeric
    	        	// size must close the clause.
    	        	PushFollow(PLSQLALLV1Parser.Follow._switch_key_in_logfile_clauses_no_rename_clause1875);
    	        	switch_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._all_key_in_logfile_clauses_no_rename_clause1877);
    	        	all_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._logfiles_key_in_logfile_clauses_no_rename_clause1879);
    	        	logfiles_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._to_key_in_logfile_clauses_no_rename_clause1881);
    	        	to_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._blocksize_key_in_logfile_clauses_no_rename_clause1883);
    	        	blocksize_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	PushFollow(PLSQLALLV1Parser.Follow._numeric_in_logfile_clauses_no_rename_clause1885);
    	        	numeric();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 8 :
    	        {
    	        	// The whole ADD form, including ADD itself, is parsed by add_logfile_options,
    	        	// because the decision consumed no tokens.
    	        	PushFollow(PLSQLALLV1Parser.Follow._add_logfile_options_in_logfile_clauses_no_rename_clause1889);
    	        	add_logfile_options();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;
    	    case 9 :
    	        {
    	        	// The whole DROP form, including DROP itself, is parsed by
    	        	// drop_logfile_options.
    	        	PushFollow(PLSQLALLV1Parser.Follow._drop_logfile_options_in_logfile_clauses_no_rename_clause1893);
    	        	drop_logfile_options();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	}
    	
    }
    catch (RecognitionException ex)
            {
              // A clause that does not match is reported and skipped here, so the caller continues
              // with the tokens that follow.
              ReportError(ex);
              Recover(input,ex);
            }
    finally
    {
        LeaveRule("logfile_clauses_no_rename_clause", 35);
        
    }
    
    return ;
    }
    // $ANTLR end "logfile_clauses_no_rename_clause"
    #endregion

}
}
