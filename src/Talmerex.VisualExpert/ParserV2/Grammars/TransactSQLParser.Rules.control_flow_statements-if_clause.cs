/*
 * Recognises T-SQL control-flow statements and, for IF conditions, records the dependency links
 * found in the condition. Each rule method brackets its work with EnterRule and LeaveRule, picks
 * an alternative from lookahead tokens and syntactic predicates, and calls sub-rules between
 * PushFollow and PopFollow. Words such as BEGIN, BREAK, CONTINUE, THROW, WAITFOR and atomic arrive
 * as plain identifier tokens and are recognised by a case-insensitive text comparison. All methods
 * share the recognizer state: while state.backtracking is above zero, a failed match sets
 * state.failed and returns, and every caller returns at once when it sees that flag. Outside
 * speculation, errors are thrown and then reported and recovered in the rule that catches them.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using System.Collections.Generic;
using System.Runtime.Versioning;

using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;

public partial class TransactSQLParser : BaseParser
{
    	// $ANTLR start "control_flow_statements"
	// TransactSQL.g:9467:1: control_flow_statements : ( try_catch_statement | begin_end_statement | break_statement | continue_statement | if_else_statement | goto_statement | return_statement | throw_statement | waitfor_statement | while_statement );
	[GrammarRule("control_flow_statements")]
	private void control_flow_statements()
	{
		// The rule name and index passed here must be the same ones passed to LeaveRule in the
		// finally block, so that entry and exit stay paired on every path out of the method.
		EnterRule("control_flow_statements", 111);
		try 
    	{
    	    // TransactSQL.g:9468:2: ( try_catch_statement | begin_end_statement | break_statement | continue_statement | if_else_statement | goto_statement | return_statement | throw_statement | waitfor_statement | while_statement )
    	    int alt350 = 10;
    	    // The first lookahead token decides most cases. IF, GOTO, RETURN and WHILE have their
    	    // own token types, but BEGIN, BREAK, CONTINUE, THROW and WAITFOR do not, so they share
    	    // the identifier branch below.
    	    int LA350_0 = input.LA(1);

    	    // An identifier-led statement needs the second token and the identifier's text to
    	    // decide. For example, BEGIN TRY and BEGIN SELECT both start with the identifier BEGIN
    	    // and differ only at LA(2).
    	    if ( (LA350_0 == NonQuotedIdentifier) )
    	    {
    	        int LA350_1 = input.LA(2);

    	        // BEGIN followed by the TRY token goes to try_catch_statement. This test must come
    	        // before the plain BEGIN test further down, or BEGIN TRY would be claimed by
    	        // begin_end_statement, and its END TRY and CATCH parts would then fail to parse.
    	        if ( (LA350_1 == TRY) && (EvaluatePredicate(synpred303_TransactSQL_fragment) && EvaluatePredicate(synpred303_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")) )
    	        {
    	            alt350 = 1;
    	        }
    	        else if ( (LA350_1 == NonQuotedIdentifier) && (EvaluatePredicate(synpred311_TransactSQL_fragment) && EvaluatePredicate(synpred311_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "WAITFOR")) )
    	        {
    	            // WAITFOR is chosen only when the second token is also an identifier, as in
    	            // WAITFOR DELAY, and its syntactic predicate succeeds. The test must come
    	            // before the BEGIN, BREAK, CONTINUE and THROW tests, which do not look at the
    	            // second token at all.
    	            alt350 = 9;
    	        }
    	        else if ( EvaluatePredicate(synpred304_TransactSQL_fragment) && EvaluatePredicate(synpred304_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN") )
    	        {
    	            // Any other BEGIN, whose second token is not TRY, is tried as a begin/end
    	            // block. A syntactic predicate first confirms that the whole block would
    	            // parse, and only then is this alternative chosen.
    	            alt350 = 2;
    	        }
    	        else if ( EvaluatePredicate(synpred305_TransactSQL_fragment) && EvaluatePredicate(synpred305_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BREAK") )
    	        {
    	            alt350 = 3;
    	        }
    	        else if ( EvaluatePredicate(synpred306_TransactSQL_fragment) && EvaluatePredicate(synpred306_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CONTINUE") )
    	        {
    	            alt350 = 4;
    	        }
    	        else if ( EvaluatePredicate(synpred310_TransactSQL_fragment) && EvaluatePredicate(synpred310_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "THROW") )
    	        {
    	            alt350 = 8;
    	        }
    	        else
    	        {
    	            // During speculative parsing, a failure is signalled through state.failed
    	            // instead of an exception. This lets the enclosing predicate give up on this
    	            // path cheaply and try another alternative.
    	            if (state.backtracking > 0) { state.failed = true; return; }
    	            // Outside speculation, an identifier that is not one of the recognised
    	            // keywords raises this exception. The catch block at the end of the method
    	            // reports it and recovers the input.
    	            NoViableAltException nvae = new NoViableAltException("", 350, 1, input);
    	            throw nvae;
    	        }
    	    }
    	    else if ( (LA350_0 == IF) && (EvaluatePredicate(synpred307_TransactSQL_fragment)) )
    	    {
    	        // IF, GOTO, RETURN and WHILE are distinct token types, yet each is still gated by
    	        // a syntactic predicate. When the predicate fails, the token falls through to the
    	        // no-viable-alternative branch below.
    	        alt350 = 5;
    	    }
    	    else if ( (LA350_0 == GOTO) && (EvaluatePredicate(synpred308_TransactSQL_fragment)) )
    	    {
    	        alt350 = 6;
    	    }
    	    else if ( (LA350_0 == RETURN) && (EvaluatePredicate(synpred309_TransactSQL_fragment)) )
    	    {
    	        alt350 = 7;
    	    }
    	    else if ( (LA350_0 == WHILE) && (EvaluatePredicate(synpred312_TransactSQL_fragment)) )
    	    {
    	        alt350 = 10;
    	    }
    	    else
    	    {
    	        // No alternative starts with this token, or its predicate failed. While
    	        // speculating, failure is only flagged; otherwise the exception thrown next is
    	        // caught below.
    	        if (state.backtracking > 0) { state.failed = true; return; }
    	        NoViableAltException nvae = new NoViableAltException("", 350, 0, input);
    	        throw nvae;
    	    }

    	    // Every case below follows the same pattern. It pushes the follow set that is used for
    	    // error recovery inside the sub-rule, calls the sub-rule, pops the set, and returns
    	    // early if speculation failed inside that sub-rule.
    	    switch (alt350) 
    	    {
    	    	case 1 :
    	    	    // TransactSQL.g:9470:2: try_catch_statement
    	    	    {
    	    	    	PushFollow(Follow._try_catch_statement_in_control_flow_statements8848);
    	    	    	try_catch_statement();
    	    	    	PopFollow();
    	    	    	// Returning here passes a speculative failure straight up to the caller.
    	    	    	// Without this check the rule would carry on as though the sub-rule had
    	    	    	// matched.
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 2 :
    	    	    // TransactSQL.g:9471:2: begin_end_statement
    	    	    {
    	    	    	PushFollow(Follow._begin_end_statement_in_control_flow_statements8857);
    	    	    	begin_end_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 3 :
    	    	    // TransactSQL.g:9472:2: break_statement
    	    	    {
    	    	    	PushFollow(Follow._break_statement_in_control_flow_statements8866);
    	    	    	break_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 4 :
    	    	    // TransactSQL.g:9473:2: continue_statement
    	    	    {
    	    	    	PushFollow(Follow._continue_statement_in_control_flow_statements8874);
    	    	    	continue_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 5 :
    	    	    // TransactSQL.g:9474:2: if_else_statement
    	    	    {
    	    	    	PushFollow(Follow._if_else_statement_in_control_flow_statements8884);
    	    	    	if_else_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 6 :
    	    	    // TransactSQL.g:9475:2: goto_statement
    	    	    {
    	    	    	PushFollow(Follow._goto_statement_in_control_flow_statements8892);
    	    	    	goto_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 7 :
    	    	    // TransactSQL.g:9476:2: return_statement
    	    	    {
    	    	    	PushFollow(Follow._return_statement_in_control_flow_statements8900);
    	    	    	return_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 8 :
    	    	    // TransactSQL.g:9477:2: throw_statement
    	    	    {
    	    	    	PushFollow(Follow._throw_statement_in_control_flow_statements8908);
    	    	    	throw_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 9 :
    	    	    // TransactSQL.g:9478:2: waitfor_statement
    	    	    {
    	    	    	PushFollow(Follow._waitfor_statement_in_control_flow_statements8916);
    	    	    	waitfor_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;
    	    	case 10 :
    	    	    // TransactSQL.g:9479:4: while_statement
    	    	    {
    	    	    	PushFollow(Follow._while_statement_in_control_flow_statements8924);
    	    	    	while_statement();
    	    	    	PopFollow();
    	    	    	if (state.failed) return;

    	    	    }
    	    	    break;

    	    }
    	}
    	catch (RecognitionException re) 
    	{
            // The error is reported and the input is resynchronised, so the method returns
            // normally. Callers do not see the exception, and parsing continues after the bad
            // statement.
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            // This runs on every exit path, including the early returns that follow state.failed,
            // so rule tracing always stays balanced.
            LeaveRule("control_flow_statements", 111);
        }
 
        return ;
    }


	// $ANTLR start "goto_declaration"
	// TransactSQL.g:9481:1: goto_declaration : label_name COLON ;
	[GrammarRule("goto_declaration")]
	private void goto_declaration()
	{
		// Recognises a jump label written as a name followed by a colon. Both parts must be
		// present.
		EnterRule("goto_declaration", 112);
		try 
    	{
    	    // TransactSQL.g:9482:2: ( label_name COLON )
    	    // TransactSQL.g:9483:2: label_name COLON
    	    {
    	    	// The label name is parsed first. If that fails during speculation, the method
    	    	// returns before it tries to match the colon.
    	    	PushFollow(Follow._label_name_in_goto_declaration8934);
    	    	label_name();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// The colon is required. A missing colon raises a recognition error, which is then
    	    	// reported and recovered in the catch block below.
    	    	Match(input,COLON,Follow._COLON_in_goto_declaration8936); 
    	    	if (state.failed) return;

    	    }

        }
    	catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("goto_declaration", 112);

        }
 
        return ;
    }
	// $ANTLR end

	// $ANTLR start "begin_end_statement"
	// TransactSQL.g:9485:1: begin_end_statement : begin_key ( atomic_with )? ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement | create_role_statement | create_statistics_statement )* end_key ( SEMICOLON )? ;
	[GrammarRule("begin_end_statement")]
	private void begin_end_statement()
	{
		// Parses a BEGIN ... END block: an optional atomic WITH clause, an optional semicolon, any
		// number of inner statements, END, and an optional trailing semicolon.
		EnterRule("begin_end_statement", 113);
		try 
    	{
    	    // TransactSQL.g:9486:2: ( begin_key ( atomic_with )? ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement | create_role_statement | create_statistics_statement )* end_key ( SEMICOLON )? )
    	    // TransactSQL.g:9487:2: begin_key ( atomic_with )? ( SEMICOLON )? ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement | create_role_statement | create_statistics_statement )* end_key ( SEMICOLON )?
    	    {
    	    	// begin_key consumes the BEGIN word. Control-flow dispatch has already checked its
    	    	// text against BEGIN, so the lookahead from here on starts at the token after it.
    	    	PushFollow(Follow._begin_key_in_begin_end_statement8946);
    	    	begin_key();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// TransactSQL.g:9488:2: ( atomic_with )?
    	    	int alt352 = 2;
    	    	// The atomic WITH option needs three tokens of lookahead: an identifier, then
    	    	// WITH, then an opening parenthesis. For example, "atomic WITH (" qualifies, while
    	    	// "atomic WITH" followed by anything other than a parenthesis does not.
    	    	int LA351_0 = input.LA(1);

    	    	if ( (LA351_0 == NonQuotedIdentifier) )
    	    	{
    	    	    int LA351_1 = input.LA(2);

    	    	    if ( (LA351_1 == WITH) )
    	    	    {
    	    	        int LA351_3 = input.LA(3);

    	    	        // Besides the token pattern, the identifier's text must equal "atomic"
    	    	        // ignoring case, and the syntactic predicate must succeed. If any of these
    	    	        // fails, alt352 stays 2 and the option is skipped.
    	    	        if ( (LA351_3 == LPAREN) && (EvaluatePredicate(synpred313_TransactSQL_fragment) && EvaluatePredicate(synpred313_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "atomic")) )
    	    	        {
    	    	            alt352 = 1;
    	    	        }
    	    	    }
    	    	}
    	        // A value of 2 matches no case, so the optional clause is skipped without
    	        // consuming any tokens.
    	        switch (alt352) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9488:4: atomic_with
    	    	        {
    	    	        	PushFollow(Follow._atomic_with_in_begin_end_statement8957);
    	    	        	atomic_with();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    	// TransactSQL.g:9490:2: ( SEMICOLON )?
    	    	int alt353 = 2;
    	    	int LA352_0 = input.LA(1);

    	    	if ( (LA352_0 == SEMICOLON) )
    	    	{
    	    	    int LA352_1 = input.LA(2);

    	    	    // A semicolon right after BEGIN is consumed only if its predicate confirms it
    	    	    // belongs here. If the predicate fails, the semicolon is left for the
    	    	    // statement loop that follows.
    	    	    if ( (EvaluatePredicate(synpred314_TransactSQL_fragment)) )
    	    	    {
    	    	        alt353 = 1;
    	    	    }
    	    	}
    	        switch (alt353) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9490:3: SEMICOLON
    	    	        {
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_end_statement8966); 
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    	// TransactSQL.g:9492:2: ( sql_statement | statements | create_table_statement | create_index_statement | drop_statements | alter_statement | create_role_statement | create_statistics_statement )*
    	    	bool loop354Done = false;
    	    	// The loop repeats until the prediction gives a value with no matching case, for
    	    	// example when the next token is END. An empty block such as "BEGIN END" exits on
    	    	// the first pass.
    	    	do 
    	    	{
    	    	    int alt354 = 9;
    	    	    // The DFA looks ahead as far as it needs to choose one of the eight statement
    	    	    // kinds or to leave the loop. Any result other than 1 through 8 reaches the
    	    	    // default case.
    	    	    alt354 = dfa353.Predict(input);
    	    	    switch (alt354) 
    	    		{
    	    		
    	    		case 1 :
    	    		    // TransactSQL.g:9494:4: sql_statement
    	    		    {
    	    		    	PushFollow(Follow._sql_statement_in_begin_end_statement8976);
    	    		    	sql_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 2 :
    	    		    // TransactSQL.g:9495:4: statements
    	    		    {
    	    		    	PushFollow(Follow._statements_in_begin_end_statement8981);
    	    		    	statements();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 3 :
    	    		    // TransactSQL.g:9496:4: create_table_statement
    	    		    {
    	    		    	PushFollow(Follow._create_table_statement_in_begin_end_statement8994);
    	    		    	create_table_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 4 :
    	    		    // TransactSQL.g:9497:4: create_index_statement
    	    		    {
    	    		    	PushFollow(Follow._create_index_statement_in_begin_end_statement9020);
    	    		    	create_index_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 5 :
    	    		    // TransactSQL.g:9498:4: drop_statements
    	    		    {
    	    		    	PushFollow(Follow._drop_statements_in_begin_end_statement9031);
    	    		    	drop_statements();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 6 :
    	    		    // TransactSQL.g:9499:5: alter_statement
    	    		    {
    	    		    	PushFollow(Follow._alter_statement_in_begin_end_statement9042);
    	    		    	alter_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 7 :
    	    		    // TransactSQL.g:9500:5: create_role_statement
    	    		    {
    	    		    	PushFollow(Follow._create_role_statement_in_begin_end_statement9054);
    	    		    	create_role_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;
    	    		case 8 :
    	    		    // TransactSQL.g:9501:5: create_statistics_statement
    	    		    {
    	    		    	PushFollow(Follow._create_statistics_statement_in_begin_end_statement9065);
    	    		    	create_statistics_statement();
    	    		    	PopFollow();
    	    		    	if (state.failed) return;

    	    		    }
    	    		    break;

    	    		// The default case is the only way out of the loop. Once it is taken, the next
    	    		// token must be END.
    	    		default:
    	    			loop354Done = true;
    	    			break;
    	        	}
    	        } while (!loop354Done);


    	    	// END is required. If the loop stopped on some other token, end_key fails, and the
    	    	// error is reported and recovered in the catch block below.
    	    	PushFollow(Follow._end_key_in_begin_end_statement9074);
    	    	end_key();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// TransactSQL.g:9504:2: ( SEMICOLON )?
    	    	int alt355 = 2;
    	    	int LA354_0 = input.LA(1);

    	    	if ( (LA354_0 == SEMICOLON) )
    	    	{
    	    	    int LA354_1 = input.LA(2);

    	    	    // The trailing semicolon is consumed only when its predicate holds. Otherwise
    	    	    // it is left for whichever rule comes next.
    	    	    if ( (EvaluatePredicate(synpred323_TransactSQL_fragment)) )
    	    	    {
    	    	        alt355 = 1;
    	    	    }
    	    	}
    	        switch (alt355) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9504:3: SEMICOLON
    	    	        {
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_begin_end_statement9081); 
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    }

        }
    	catch (RecognitionException re) 
    	{
            // Recovery here can skip tokens up to a point where the enclosing rule is able to
            // continue, so a damaged block does not stop parsing of the statements that follow it.
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("begin_end_statement", 113);
        }
 
        return ;
    }
	// $ANTLR end

	// $ANTLR start "break_statement"
	// TransactSQL.g:9506:1: break_statement : break_key ( SEMICOLON )? ;
	[GrammarRule("break_statement")]
	private void break_statement()
	{
		// Recognises BREAK with an optional semicolon.
		EnterRule("break_statement", 114);
		try 
    	{
    	    // TransactSQL.g:9507:2: ( break_key ( SEMICOLON )? )
    	    // TransactSQL.g:9508:2: break_key ( SEMICOLON )?
    	    {
    	    	PushFollow(Follow._break_key_in_break_statement9092);
    	    	break_key();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// TransactSQL.g:9508:12: ( SEMICOLON )?
    	    	int alt356 = 2;
    	    	// LA(2) is read when the next token is a semicolon, but only the predicate decides
    	    	// whether this rule consumes the semicolon.
    	    	int LA355_0 = input.LA(1);

    	    	if ( (LA355_0 == SEMICOLON) )
    	    	{
    	    	    int LA355_1 = input.LA(2);

    	    	    // If the predicate fails, alt356 stays 2, and the semicolon is left for the
    	    	    // enclosing rule.
    	    	    if ( (EvaluatePredicate(synpred324_TransactSQL_fragment)) )
    	    	    {
    	    	        alt356 = 1;
    	    	    }
    	    	}
    	        switch (alt356) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9508:13: SEMICOLON
    	    	        {
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_break_statement9099); 
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    }

        }
    	catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("break_statement", 114);

        }
 
        return ;
    }
	// $ANTLR end

	// $ANTLR start "continue_statement"
	// TransactSQL.g:9510:1: continue_statement : continue_key ( SEMICOLON )? ;
	[GrammarRule("continue_statement")]
	private void continue_statement()
	{
		// Recognises CONTINUE with an optional semicolon, using the same approach as
		// break_statement.
		EnterRule("continue_statement", 115);
		try 
    	{
    	    // TransactSQL.g:9511:2: ( continue_key ( SEMICOLON )? )
    	    // TransactSQL.g:9512:2: continue_key ( SEMICOLON )?
    	    {
    	    	PushFollow(Follow._continue_key_in_continue_statement9110);
    	    	continue_key();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// TransactSQL.g:9512:14: ( SEMICOLON )?
    	    	int alt357 = 2;
    	    	int LA356_0 = input.LA(1);

    	    	if ( (LA356_0 == SEMICOLON) )
    	    	{
    	    	    int LA356_1 = input.LA(2);

    	    	    // This predicate alone decides whether the semicolon is consumed here or left
    	    	    // for the caller.
    	    	    if ( (EvaluatePredicate(synpred325_TransactSQL_fragment)) )
    	    	    {
    	    	        alt357 = 1;
    	    	    }
    	    	}
    	        switch (alt357) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9512:15: SEMICOLON
    	    	        {
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_continue_statement9117); 
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    }

        }
    	catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("continue_statement", 115);

        }
 
        return ;
    }
	// $ANTLR end

	// $ANTLR start "if_else_statement"
	// TransactSQL.g:9514:1: if_else_statement : if_clause ( else_if_clause )? ( else_clause )? ( SEMICOLON )? ;
	[GrammarRule("if_else_statement")]
	private void if_else_statement()
	{
		// Parses an IF clause, then at most one else_if_clause and at most one else_clause,
		// followed by an optional semicolon. Any further ELSE IF is not taken by this rule.
		EnterRule("if_else_statement", 116);
		try 
    	{
    	    // TransactSQL.g:9515:2: ( if_clause ( else_if_clause )? ( else_clause )? ( SEMICOLON )? )
    	    // TransactSQL.g:9516:2: if_clause ( else_if_clause )? ( else_clause )? ( SEMICOLON )?
    	    {
    	    	// if_clause consumes IF, the condition and one body statement. It also records any
    	    	// dependency links found in the condition.
    	    	PushFollow(Follow._if_clause_in_if_else_statement9128);
    	    	if_clause();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// TransactSQL.g:9517:2: ( else_if_clause )?
    	    	int alt358 = 2;
    	    	// The else_if_clause and the else_clause both begin with ELSE, so the token type
    	    	// alone cannot tell them apart; the syntactic predicate makes the choice.
    	    	int LA357_0 = input.LA(1);

    	    	if ( (LA357_0 == ELSE) )
    	    	{
    	    	    int LA357_1 = input.LA(2);

    	    	    // If this predicate fails, the same ELSE token is tried again against
    	    	    // else_clause below. If that predicate fails too, the ELSE is left unconsumed.
    	    	    if ( (EvaluatePredicate(synpred326_TransactSQL_fragment)) )
    	    	    {
    	    	        alt358 = 1;
    	    	    }
    	    	}
    	        switch (alt358) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9517:3: else_if_clause
    	    	        {
    	    	        	PushFollow(Follow._else_if_clause_in_if_else_statement9138);
    	    	        	else_if_clause();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    	// TransactSQL.g:9518:2: ( else_clause )?
    	    	int alt359 = 2;
    	    	int LA358_0 = input.LA(1);

    	    	if ( (LA358_0 == ELSE) )
    	    	{
    	    	    int LA358_1 = input.LA(2);

    	    	    // This test runs on whatever token follows the else_if_clause, or on the
    	    	    // original ELSE when the else_if_clause was skipped.
    	    	    if ( (EvaluatePredicate(synpred327_TransactSQL_fragment)) )
    	    	    {
    	    	        alt359 = 1;
    	    	    }
    	    	}
    	        switch (alt359) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9518:3: else_clause
    	    	        {
    	    	        	PushFollow(Follow._else_clause_in_if_else_statement9148);
    	    	        	else_clause();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    	// TransactSQL.g:9520:2: ( SEMICOLON )?
    	    	int alt360 = 2;
    	    	// The optional semicolon ends the whole IF statement. It is consumed only when its
    	    	// predicate holds.
    	    	int LA359_0 = input.LA(1);

    	    	if ( (LA359_0 == SEMICOLON) )
    	    	{
    	    	    int LA359_1 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred328_TransactSQL_fragment)) )
    	    	    {
    	    	        alt360 = 1;
    	    	    }
    	    	}
    	        switch (alt360) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9520:3: SEMICOLON
    	    	        {
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_if_else_statement9157); 
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	}


    	    }

        }
    	catch (RecognitionException re) 
    	{
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            LeaveRule("if_else_statement", 116);

        }
 
        return ;
    }
	// $ANTLR end

	// $ANTLR start "if_clause"
	// TransactSQL.g:9522:1: if_clause : IF expression ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_type_statement ) ;
	[GrammarRule("if_clause")]
	private void if_clause()
	{
		// Parses IF, its condition expression and exactly one body statement. When not
		// speculating, it turns the expression's details into dependency links.
		EnterRule("if_clause", 117);
	
		// This holds the condition's result. Its expDetails field is read only when parsing is not
		// speculative.
		TransactSQLParser.expression_return expression1 = default(TransactSQLParser.expression_return);


		TSqlStatementReturnValue returnValue = null;


		try 
    	{
    	    // TransactSQL.g:9528:2: ( IF expression ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_type_statement ) )
    	    // TransactSQL.g:9529:2: IF expression ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_type_statement )
    	    {
    	    	// IF is a real token type here, unlike BEGIN or BREAK, so it is matched directly.
    	    	Match(input,IF,Follow._IF_in_if_clause9168); 
    	    	if (state.failed) return;

    	    	PushFollow(Follow._expression_in_if_clause9172);
    	    	expression1 = expression();
    	    	PopFollow();
    	    	if (state.failed) return;

    	    	// Links are recorded only when not backtracking. During speculation the same input
    	    	// may be parsed again or thrown away, and recording links then would add them
    	    	// twice or add links that are not real.
    	    	if (state.backtracking == 0) 
    	    	{
    	    	   returnValue = new TSqlStatementReturnValue(); 


    	    	   // When the condition contains statements, for example a subquery, those details
    	    	   // are attached to a fresh return value and links are generated from its
    	    	   // statement. Links the condition already carries are only added directly when
    	    	   // it has no statements.
    	    	   if (expression1.expDetails.Statements.Count > 0)
    	    	   {
    	    	       AddExpressionDetails(returnValue, expression1.expDetails);
    	    	       GenerateLinksFromStatement(returnValue.Statement);
    	    	   }
    	    	   else if(expression1.expDetails.Links.Count > 0)
    	    	   {
    	    	       // A condition with no statements but with links, for instance one that
    	    	       // names objects without a subquery, has those links added to the collection
    	    	       // directly. A condition with neither adds nothing.
    	    	       AddLinksToCollection(expression1.expDetails.Links);
    	    	   }
    	    	}

    	    	// TransactSQL.g:9546:2: ( sql_statement | statements | drop_statements | alter_statement | create_table_statement | create_index_statement | create_type_statement )
    	    	int alt361 = 7;
    	    	// Choose the body statement. A semicolon, WITH, UPDATE or MERGE may start either
    	    	// an sql_statement or a general statement, so the predicate picks sql_statement
    	    	// when it holds and statements otherwise.
    	    	int LA361_0 = input.LA(1);

    	    	if ( (LA361_0 == SEMICOLON) )
    	    	{
    	    	    int LA361_1 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 1;
    	    	    }
    	    	    else
    	    	    {
    	    	        alt361 = 2;
    	    	    }
    	    	}
    	    	else if ( (LA361_0 == WITH) )
    	    	{
    	    	    int LA361_2 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 1;
    	    	    }
    	    	    else
    	    	    {
    	    	        alt361 = 2;
    	    	    }
    	    	}
    	    	else if ( (LA361_0 == UPDATE) )
    	    	{
    	    	    int LA361_3 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 1;
    	    	    }
    	    	    else
    	    	    {
    	    	        alt361 = 2;
    	    	    }
    	    	}
    	    	else if ( (LA361_0 == DELETE) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    // DELETE, SELECT, an opening parenthesis, INSERT, BULK and the text statements
    	    	    // lead to sql_statement only when the predicate confirms it. If the predicate
    	    	    // fails, the remaining tests are tried.
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == SELECT) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == LPAREN) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == INSERT) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == BULK) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == WRITETEXT) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == READTEXT) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == UPDATETEXT) && (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 1;
    	    	}
    	    	else if ( (LA361_0 == MERGE) )
    	    	{
    	    	    int LA361_12 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred329_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 1;
    	    	    }
    	    	    else
    	    	    {
    	    	        alt361 = 2;
    	    	    }
    	    	}
    	    	else if ( (LA361_0 == 15 || LA361_0 == 18 || LA361_0 == 20 || LA361_0 == 34 || LA361_0 == 36 || LA361_0 == 38 || LA361_0 == 43 || LA361_0 == 46 || LA361_0 == 54 || LA361_0 == 56 || LA361_0 == 68 || LA361_0 == 70
    	    	    || (LA361_0 >= EXEC && LA361_0 <= EXECUTE) || (LA361_0 >= EXPAND && LA361_0 <= EXPLICIT) || (LA361_0 >= FAST && LA361_0 <= FETCH) || LA361_0 == FORCE
    	    	    || (LA361_0 >= GO && LA361_0 <= GOTO) || LA361_0 == HASH || (LA361_0 >= IDENTITY && LA361_0 <= IF) || LA361_0 == IO
    	    	    || (LA361_0 >= KEEP && LA361_0 <= KEEPFIXED) || LA361_0 == LOOP || (LA361_0 >= MATCHED && LA361_0 <= MAXDOP)
    	    	    || LA361_0 == 172 || LA361_0 == 174 || LA361_0 == NonQuotedIdentifier || LA361_0 == 188 || LA361_0 == 194 || LA361_0 == 196 || LA361_0 == 202 || LA361_0 == 206
    	    	    || (LA361_0 >= RAISERROR && LA361_0 <= RAW) || LA361_0 == READPAST || (LA361_0 >= READUNCOMMITTED && LA361_0 <= REPEATABLEREAD) || LA361_0 == RETURN
    	    	    || (LA361_0 >= ROBUST && LA361_0 <= ROWLOCK) || LA361_0 == 233 || LA361_0 == 237 || LA361_0 == 239 || LA361_0 == 244
    	    	    || (LA361_0 >= TABLOCK && LA361_0 <= TARGET) || LA361_0 == 255 || LA361_0 == 262
    	    	    || (LA361_0 >= UPDLOCK && LA361_0 <= USER) || (LA361_0 >= VIEW && LA361_0 <= VIEWS) || LA361_0 == WHILE
    	    	    || (LA361_0 >= XLOCK && LA361_0 <= XMLDATA)) )
    	    	{
    	    	    // Tokens in this set start a general statement, with no predicate needed.
    	    	    alt361 = 2;
    	    	}
    	    	else if ( (LA361_0 == DROP) && (EvaluatePredicate(synpred330_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 3;
    	    	}
    	    	else if ( (LA361_0 == 6) && (EvaluatePredicate(synpred331_TransactSQL_fragment)) )
    	    	{
    	    	    alt361 = 4;
    	    	}
    	    	else if ( (LA361_0 == CREATE) )
    	    	{
    	    	    // CREATE may start a table, an index or a type statement. The three predicates
    	    	    // are tried in that order, and the first one that succeeds wins.
    	    	    int LA361_41 = input.LA(2);

    	    	    if ( (EvaluatePredicate(synpred332_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 5;
    	    	    }
    	    	    else if ( (EvaluatePredicate(synpred333_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 6;
    	    	    }
    	    	    else if ( (EvaluatePredicate(synpred334_TransactSQL_fragment)) )
    	    	    {
    	    	        alt361 = 7;
    	    	    }
    	    	    else
    	    	    {
    	    	        // No CREATE form fits. While speculating, only the failure flag is set;
    	    	        // otherwise the exception is raised for this CREATE state.
    	    	        if (state.backtracking > 0) { state.failed = true; return; }
    	    	        NoViableAltException nvae = new NoViableAltException("", 360, 41, input);
    	    	        throw nvae;
    	    	    }
    	    	}
    	    	else
    	    	{
    	    	    // The token after the condition cannot start any body statement. For example,
    	    	    // "IF @x = 1" with nothing after it ends up here.
    	    	    if (state.backtracking > 0) { state.failed = true; return; }
    	    	    NoViableAltException nvae = new NoViableAltException("", 360, 0, input);
    	    	    throw nvae;
    	    	}

    	    	// Exactly one body statement is parsed. A multi-statement body has to come through
    	    	// the statements alternative, such as a BEGIN ... END block.
    	    	switch (alt361) 
    	    	{
    	    	    case 1 :
    	    	        // TransactSQL.g:9549:2: sql_statement
    	    	        {
    	    	        	PushFollow(Follow._sql_statement_in_if_clause9182);
    	    	        	sql_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        // TransactSQL.g:9550:4: statements
    	    	        {
    	    	        	PushFollow(Follow._statements_in_if_clause9188);
    	    	        	statements();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 3 :
    	    	        // TransactSQL.g:9552:4: drop_statements
    	    	        {
    	    	        	PushFollow(Follow._drop_statements_in_if_clause9199);
    	    	        	drop_statements();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 4 :
    	    	        // TransactSQL.g:9553:4: alter_statement
    	    	        {
    	    	        	PushFollow(Follow._alter_statement_in_if_clause9211);
    	    	        	alter_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 5 :
    	    	        // TransactSQL.g:9554:4: create_table_statement
    	    	        {
    	    	        	PushFollow(Follow._create_table_statement_in_if_clause9224);
    	    	        	create_table_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 6 :
    	    	        // TransactSQL.g:9555:4: create_index_statement
    	    	        {
    	    	        	PushFollow(Follow._create_index_statement_in_if_clause9251);
    	    	        	create_index_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;
    	    	    case 7 :
    	    	        // TransactSQL.g:9556:4: create_type_statement
    	    	        {
    	    	        	PushFollow(Follow._create_type_statement_in_if_clause9265);
    	    	        	create_type_statement();
    	    	        	PopFollow();
    	    	        	if (state.failed) return;

    	    	        }
    	    	        break;

    	    	}
    	    }

        }
    	catch (RecognitionException re) 
    	{
            // Links recorded from the condition before the error stay recorded, because recovery
            // does not undo them.
            ReportError(re);
            Recover(input, re);
        }
        finally 
    	{
            // This also runs after the early returns inside the link-recording path and the body
            // selection.
            LeaveRule("if_clause", 117);
        }
 
        return ;
    }


}
}
