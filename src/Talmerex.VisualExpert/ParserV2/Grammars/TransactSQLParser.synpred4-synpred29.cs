/*
 * Lookahead tests for the Transact-SQL parser. Each method tries to match the opening tokens of
 * one statement form and only consumes tokens or signals failure; it builds nothing. Each method
 * brackets its work with EnterRule and LeaveRule. It chooses an alternative by peeking at token
 * types through input.LA, and for keywords that reach the parser as NonQuotedIdentifier it also
 * compares the text of input.LT(1). It then calls keyword rules and Match in sequence. All methods
 * share the parser's state: PushFollow pushes a follow set that state._fsp-- pops after the call,
 * and state.failed is checked after every step so the first mismatch ends the method.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Talmerex.VisualExpert.Common;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Talmerex.VisualExpert.ParserV2.Model;
using System.Web;
using Talmerex.VisualExpert.ParserV2.Helpers;

using Antlr.Runtime.Debug;
using System.CodeDom.Compiler;

public partial class TransactSQLParser : BaseParser {

    // $ANTLR start synpred4_TransactSQL
    public void synpred4_TransactSQL_fragment() {
        // Tests for the start of a cursor statement: OPEN, CLOSE, DEALLOCATE, FETCH, or DECLARE
        // with a cursor name, any cursor options and then cursor_key. The number given to
        // EnterRule must equal the one given to LeaveRule in the finally block, which keeps the
        // two calls paired.
        EnterRule("synpred4_TransactSQL_fragment", 1004);
        try {
            // Every branch of the decision below either reassigns alt4 or leaves the method, so
            // the starting value of 5 is never used.
            int alt4 = 5;
            try {

                // LA(1) yields only the token type. CLOSE and DEALLOCATE have no token type of
                // their own here, so they are told apart by the token's text.
                int LA4_1 = input.LA(1);

                if ( (LA4_1 == OPEN) ) {
                    alt4 = 1;
                }
                else if ( (LA4_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("DEALLOCATE") || input.LT(1).getText().equalsIgnoreCase("CLOSE"))) ) {
                    int LA4_6 = input.LA(2);

                    // The outer test already required CLOSE or DEALLOCATE text, so one of these
                    // two branches is taken. For example, an identifier reading CLOSE selects
                    // alternative 2 and one reading DEALLOCATE selects 3.
                    if ( (input.LT(1).getText().equalsIgnoreCase("CLOSE")) ) {
                        alt4 = 2;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("DEALLOCATE")) ) {
                        alt4 = 3;
                    }
                    else {
                        // While backtracking, a failure is reported through state.failed and an
                        // early return, and the finally block still runs LeaveRule. Outside
                        // backtracking the same situation throws NoViableAltException.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 1382, 2, input);

                        throw nvae;

                    }
                }
                else if ( (LA4_1 == DECLARE) ) {
                    alt4 = 4;
                }
                else if ( (LA4_1 == FETCH) ) {
                    alt4 = 5;
                }
                else {
                    // Any first token other than OPEN, CLOSE, DEALLOCATE, DECLARE or FETCH ends
                    // the test here. A leading SELECT, for example, fails at this point.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1382, 0, input);

                    throw nvae;

                }
            }
            finally {
            }
            // Each case replays the chosen alternative by calling keyword rules in order. A rule
            // that cannot match sets state.failed, and the check after it returns at once, so
            // later rules in the case are not attempted.
            switch (alt4)
            {
                case 1 :
                    {
                    	// PushFollow before each call and state._fsp-- after it keep the
                    	// follow-set stack at the same depth from one call to the next. If either
                    	// side were dropped, every later call in the parser would read the wrong
                    	// follow set.
                    	PushFollow(Follow._open_key_in_synpred4_TransactSQL177);
                    	open_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._close_key_in_synpred4_TransactSQL181);
                    	close_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._deallocate_key_in_synpred4_TransactSQL185);
                    	deallocate_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	// A DECLARE alone does not satisfy this alternative. The cursor name, any
                    	// options and cursor_key must all match, which separates a cursor
                    	// declaration from other DECLARE forms.
                    	PushFollow(Follow._declare_key_in_synpred4_TransactSQL190);
                    	declare_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._cursor_name_in_synpred4_TransactSQL192);
                    	cursor_name();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	// Handles zero or more cursor options. The loop runs while the next token
                    	// is INSENSITIVE or an identifier reading SCROLL. For DECLARE c
                    	// INSENSITIVE SCROLL CURSOR, declare_cursor_type2 is called twice, then
                    	// CURSOR sets loop1 to false and control falls through to cursor_key.
                    	bool loop1 = true;
                    	do {
                    	    // alt1 defaults to 2, the exit choice. Any token other than the two
                    	    // option starters therefore ends the loop without an error.
                    	    int alt1 = 2;
                    	    try {

                    	    	int LA1_1 = input.LA(1);

                    	    	if ( (LA1_1 == INSENSITIVE) ) {
                    	    	    alt1 = 1;
                    	    	}
                    	    	else if ( (LA1_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("SCROLL"))) ) {
                    	    	    alt1 = 1;
                    	    	}


                    	    }
                    	    finally {
                    	    }
                    	    switch (alt1) {
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._declare_cursor_type2_in_synpred4_TransactSQL195);
                    	        	declare_cursor_type2();
                    	        	state._fsp--;
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	    default:
                    	        loop1 = false;
                    	        break;
                    	    }
                    	} while (loop1);

                    	// If the options are followed by anything that cursor_key does not accept,
                    	// the whole test fails here.
                    	PushFollow(Follow._cursor_key_in_synpred4_TransactSQL199);
                    	cursor_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    {
                    	PushFollow(Follow._fetch_key_in_synpred4_TransactSQL204);
                    	fetch_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally {
            // Runs on every exit, including the early returns after state.failed and any thrown
            // exception, so each EnterRule has a matching LeaveRule.
            LeaveRule("synpred4_TransactSQL_fragment", 1004);
        }
    }

    // $ANTLR start synpred5_TransactSQL
    public void synpred5_TransactSQL_fragment() {
        // Accepts either spelling of the execute keyword as the first token. EXEC and EXECUTE each
        // have their own token type, so one token of lookahead decides between them.
        EnterRule("synpred5_TransactSQL_fragment", 1005);
        try {
            int alt5 = 2;
            try {

                int LA5_1 = input.LA(1);

                if ( (LA5_1 == EXEC) ) {
                    alt5 = 1;
                }
                else if ( (LA5_1 == EXECUTE) ) {
                    alt5 = 2;
                }
                else {
                    // Neither spelling is present: the test fails quietly under backtracking and
                    // throws otherwise.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1383, 0, input);

                    throw nvae;

                }
            }
            finally {
            }
            switch (alt5)
            {
                case 1 :
                    {
                    	PushFollow(Follow._exec_key_in_synpred5_TransactSQL214);
                    	exec_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._execute_key_in_synpred5_TransactSQL218);
                    	execute_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally {
            LeaveRule("synpred5_TransactSQL_fragment", 1005);
        }
    }

    // $ANTLR start synpred6_TransactSQL
    public void synpred6_TransactSQL_fragment() {
        // Tests for four statement openings: begin_key then dialog_key; send_key, on_key and
        // CONVERSATION; end_key, CONVERSATION and a Variable; or receive_key, optionally preceded
        // by waitfor_key and a left parenthesis. synpred26 to synpred29 below check the same
        // sequences one at a time.
        EnterRule("synpred6_TransactSQL_fragment", 1006);
        try {
            int alt7 = 4;
            try {

                int LA7_1 = input.LA(1);

                // WAITFOR, BEGIN and SEND arrive as NonQuotedIdentifier tokens. Choosing among
                // them needs both the first token's text and the second token's type.
                if ( (LA7_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("WAITFOR") || input.LT(1).getText().equalsIgnoreCase("BEGIN") || input.LT(1).getText().equalsIgnoreCase("SEND"))) ) {
                    int LA7_2 = input.LA(2);

                    // Some traces: BEGIN followed by an identifier picks alternative 1, SEND
                    // followed by ON picks 2, and WAITFOR followed by a left parenthesis picks 4.
                    // BEGIN followed by ON matches none of these and fails.
                    if ( (LA7_2 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("BEGIN")) ) {
                        alt7 = 1;
                    }
                    else if ( (LA7_2 == ON) && (input.LT(1).getText().equalsIgnoreCase("SEND")) ) {
                        alt7 = 2;
                    }
                    else if ( (LA7_2 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("WAITFOR")) ) {
                        alt7 = 4;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 1385, 1, input);

                        throw nvae;

                    }
                }
                else if ( (LA7_1 == END) ) {
                    // END and RECEIVE have token types of their own, so one token decides. WAITFOR
                    // with a parenthesis and a bare RECEIVE share alternative 4.
                    alt7 = 3;
                }
                else if ( (LA7_1 == RECEIVE) ) {
                    alt7 = 4;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1385, 0, input);

                    throw nvae;

                }
            }
            finally {
            }
            switch (alt7)
            {
                case 1 :
                    {
                    	PushFollow(Follow._begin_key_in_synpred6_TransactSQL229);
                    	begin_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._dialog_key_in_synpred6_TransactSQL231);
                    	dialog_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._send_key_in_synpred6_TransactSQL235);
                    	send_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._on_key_in_synpred6_TransactSQL237);
                    	on_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	// CONVERSATION is matched directly as a token type. While backtracking, a
                    	// mismatch in Match sets state.failed, and the check on the same line
                    	// returns.
                    	Match(input,CONVERSATION,Follow._CONVERSATION_in_synpred6_TransactSQL239); if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._end_key_in_synpred6_TransactSQL243);
                    	end_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	Match(input,CONVERSATION,Follow._CONVERSATION_in_synpred6_TransactSQL245); if (state.failed) return ;
                    	// The conversation handle must be a Variable token. END CONVERSATION
                    	// followed by a token of any other type fails this test.
                    	Match(input,Variable,Follow._Variable_in_synpred6_TransactSQL247); if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	// alt6 becomes 1 only for an identifier reading WAITFOR. For a leading
                    	// RECEIVE it stays 2, and the switch goes straight on to receive_key.
                    	int alt6 = 2;
                    	try {

                    		int LA6_1 = input.LA(1);

                    		if ( (LA6_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("WAITFOR"))) ) {
                    		    alt6 = 1;
                    		}
                    	}
                    	finally {
                    	}
                    	switch (alt6) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._waitfor_key_in_synpred6_TransactSQL251);
                    	        	waitfor_key();
                    	        	state._fsp--;
                    	        	if (state.failed) return ;
                    	        	// The parenthesis is required after WAITFOR. For WAITFOR (
                    	        	// RECEIVE, both of the first tokens are consumed here and
                    	        	// receive_key then matches the third.
                    	        	Match(input,LPAREN,Follow._LPAREN_in_synpred6_TransactSQL253); if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	PushFollow(Follow._receive_key_in_synpred6_TransactSQL257);
                    	receive_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally {
            LeaveRule("synpred6_TransactSQL_fragment", 1006);
        }
    }

    // $ANTLR start synpred7_TransactSQL
    public void synpred7_TransactSQL_fragment() {
        // Tests for a transaction statement: begin_key with distributed_key and transaction_key;
        // begin_key with transaction_key; rollback_key; save_key with transaction_key; or
        // commit_key with an optional transaction_key.
        EnterRule("synpred7_TransactSQL_fragment", 1007);
        try {
            int alt10 = 5;
            try {

                int LA10_1 = input.LA(1);

                // BEGIN is an identifier token, so the inner tests look at the second token. They
                // repeat the BEGIN text check, which always holds once this branch is entered.
                if ( (LA10_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("BEGIN"))) ) {
                    int LA10_2 = input.LA(2);

                    // An identifier in second place selects alternative 1, where distributed_key
                    // must accept it. A second token typed from TRAN to TRANSACTION selects the
                    // plain begin form. BEGIN TRAN therefore picks alternative 2, and BEGIN
                    // followed by a numeric literal fails.
                    if ( (LA10_2 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("BEGIN"))) ) {
                        alt10 = 1;
                    }
                    else if ( ((LA10_2 >= TRAN && LA10_2 <= TRANSACTION)) && ((input.LT(1).getText().equalsIgnoreCase("BEGIN"))) ) {
                        alt10 = 2;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 1387, 1, input);

                        throw nvae;

                    }
                }
                else if ( (LA10_1 == ROLLBACK) ) {
                    // A first ROLLBACK token is enough to choose this case, and only rollback_key
                    // is checked after it.
                    alt10 = 3;
                }
                else if ( (LA10_1 == SAVE) ) {
                    // SAVE chooses alternative 4, which additionally requires transaction_key to
                    // match the next token.
                    alt10 = 4;
                }
                else if ( (LA10_1 == COMMIT) ) {
                    alt10 = 5;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1387, 0, input);

                    throw nvae;

                }
            }
            finally {
            }
            // Each alternative consumes only the tokens needed to identify the statement and
            // leaves the rest of the input unchecked.
            switch (alt10)
            {
                case 1 :
                    {
                    	PushFollow(Follow._begin_key_in_synpred7_TransactSQL267);
                    	begin_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._distributed_key_in_synpred7_TransactSQL269);
                    	distributed_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._transaction_key_in_synpred7_TransactSQL271);
                    	transaction_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._begin_key_in_synpred7_TransactSQL275);
                    	begin_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._transaction_key_in_synpred7_TransactSQL277);
                    	transaction_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._rollback_key_in_synpred7_TransactSQL281);
                    	rollback_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	PushFollow(Follow._save_key_in_synpred7_TransactSQL285);
                    	save_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._transaction_key_in_synpred7_TransactSQL287);
                    	transaction_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    {
                    	PushFollow(Follow._commit_key_in_synpred7_TransactSQL291);
                    	commit_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	// After commit_key the transaction keyword is optional. COMMIT TRAN
                    	// consumes both tokens. A bare COMMIT passes with alt8 left at 2.
                    	int alt8 = 2;
                    	try {

                    		int LA8_1 = input.LA(1);

                    		// The range test accepts every token type numbered from TRAN to
                    		// TRANSACTION inclusive. It depends on the token numbering keeping
                    		// those types next to each other.
                    		if ( ((LA8_1 >= TRAN && LA8_1 <= TRANSACTION)) ) {
                    		    alt8 = 1;
                    		}
                    	}
                    	finally {
                    	}
                    	switch (alt8) 
                    	{
                    	    case 1 :
                    	        {
                    	        	PushFollow(Follow._transaction_key_in_synpred7_TransactSQL293);
                    	        	transaction_key();
                    	        	state._fsp--;
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;

            }
        }
        finally {
            LeaveRule("synpred7_TransactSQL_fragment", 1007);
        }
    }

    // $ANTLR start synpred8_TransactSQL
    public void synpred8_TransactSQL_fragment() {
        // Tests for the start of a control-of-flow statement: BEGIN TRY, another BEGIN, BREAK,
        // CONTINUE, IF, GOTO, RETURN, THROW, WAITFOR or WHILE.
        EnterRule("synpred8_TransactSQL_fragment", 1008);
        try {
            int alt11 = 10;
            try {

                int LA11_1 = input.LA(1);

                // THROW, WAITFOR, BEGIN, BREAK and CONTINUE arrive as NonQuotedIdentifier and are
                // told apart by their text. IF, GOTO, RETURN and WHILE have token types of their
                // own.
                if ( (LA11_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("THROW") || input.LT(1).getText().equalsIgnoreCase("WAITFOR") || input.LT(1).getText().equalsIgnoreCase("BEGIN") || input.LT(1).getText().equalsIgnoreCase("BREAK") || input.LT(1).getText().equalsIgnoreCase("CONTINUE"))) ) {
                    int LA11_2 = input.LA(2);

                    // Order matters here. BEGIN followed by TRY is taken first as alternative 1,
                    // and every other BEGIN falls to alternative 2 whatever follows it. If the two
                    // tests were swapped, BEGIN TRY would be taken by the plain BEGIN alternative.
                    if ( (LA11_2 == TRY) && (input.LT(1).getText().equalsIgnoreCase("BEGIN")) ) {
                        alt11 = 1;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("BEGIN")) ) {
                        alt11 = 2;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("BREAK")) ) {
                        alt11 = 3;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("CONTINUE")) ) {
                        alt11 = 4;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("THROW")) ) {
                        alt11 = 8;
                    }
                    else if ( (input.LT(1).getText().equalsIgnoreCase("WAITFOR")) ) {
                        alt11 = 9;
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 1388, 1, input);

                        throw nvae;

                    }
                }
                else if ( (LA11_1 == IF) ) {
                    alt11 = 5;
                }
                else if ( (LA11_1 == GOTO) ) {
                    alt11 = 6;
                }
                else if ( (LA11_1 == RETURN) ) {
                    alt11 = 7;
                }
                else if ( (LA11_1 == WHILE) ) {
                    alt11 = 10;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 1388, 0, input);

                    throw nvae;

                }
            }
            finally {
            }
            // Apart from BEGIN TRY, each alternative checks a single keyword and leaves the
            // statement body unexamined.
            switch (alt11)
            {
                case 1 :
                    {
                    	PushFollow(Follow._begin_key_in_synpred8_TransactSQL305);
                    	begin_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    	PushFollow(Follow._try_key_in_synpred8_TransactSQL307);
                    	try_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._begin_key_in_synpred8_TransactSQL311);
                    	begin_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._break_key_in_synpred8_TransactSQL315);
                    	break_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    {
                    	PushFollow(Follow._continue_key_in_synpred8_TransactSQL318);
                    	continue_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    {
                    	// IF is matched as a raw token type rather than through a keyword rule.
                    	Match(input,IF,Follow._IF_in_synpred8_TransactSQL321); if (state.failed) return ;

                    }
                    break;
                case 6 :
                    {
                    	PushFollow(Follow._goto_key_in_synpred8_TransactSQL324);
                    	goto_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    {
                    	PushFollow(Follow._return_key_in_synpred8_TransactSQL326);
                    	return_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    {
                    	PushFollow(Follow._throw_key_in_synpred8_TransactSQL328);
                    	throw_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 9 :
                    {
                    	// Unlike the same keyword in synpred6, WAITFOR here passes without a
                    	// following parenthesis.
                    	PushFollow(Follow._waitfor_key_in_synpred8_TransactSQL330);
                    	waitfor_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;
                case 10 :
                    {
                    	PushFollow(Follow._while_key_in_synpred8_TransactSQL332);
                    	while_key();
                    	state._fsp--;
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        finally {
            LeaveRule("synpred8_TransactSQL_fragment", 1008);
        }
    }

    // $ANTLR start synpred9_TransactSQL
    public void synpred9_TransactSQL_fragment() {
        // Passes whenever declare_key matches at the current position, whatever follows. synpred4
        // demands a cursor name, options and cursor_key before it accepts a DECLARE.
        EnterRule("synpred9_TransactSQL_fragment", 1009);
        try {
        	PushFollow(Follow._declare_key_in_synpred9_TransactSQL342);
        	declare_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred9_TransactSQL_fragment", 1009);
        }
    }

    // $ANTLR start synpred10_TransactSQL
    public void synpred10_TransactSQL_fragment() {
        // Requires set_key followed by a Variable token. A SET whose second token has any other
        // type fails this test.
        EnterRule("synpred10_TransactSQL_fragment", 1010);
        try {
        	PushFollow(Follow._set_key_in_synpred10_TransactSQL351);
        	set_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,Variable,Follow._Variable_in_synpred10_TransactSQL353); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred10_TransactSQL_fragment", 1010);
        }
    }

    // $ANTLR start synpred11_TransactSQL
    public void synpred11_TransactSQL_fragment() {
        // Requires set_key followed by the STATISTICS token. Like synpred10, it looks at only two
        // positions.
        EnterRule("synpred11_TransactSQL_fragment", 1011);
        try {
        	PushFollow(Follow._set_key_in_synpred11_TransactSQL362);
        	set_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,STATISTICS,Follow._STATISTICS_in_synpred11_TransactSQL364); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred11_TransactSQL_fragment", 1011);
        }
    }

    // $ANTLR start synpred12_TransactSQL
    public void synpred12_TransactSQL_fragment() {
        // Checks set_key alone, so it succeeds on every input that synpred10 or synpred11 accept,
        // and on any other SET as well.
        EnterRule("synpred12_TransactSQL_fragment", 1012);
        try {
        	PushFollow(Follow._set_key_in_synpred12_TransactSQL375);
        	set_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred12_TransactSQL_fragment", 1012);
        }
    }

    // $ANTLR start synpred13_TransactSQL
    public void synpred13_TransactSQL_fragment() {
        EnterRule("synpred13_TransactSQL_fragment", 1013);
        try {
        	// Passes when raiserror_key succeeds at the current position; nothing after it is
        	// checked.
        	PushFollow(Follow._raiserror_key_in_synpred13_TransactSQL386);
        	raiserror_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred13_TransactSQL_fragment", 1013);
        }
    }

    // $ANTLR start synpred14_TransactSQL
    public void synpred14_TransactSQL_fragment() {
        EnterRule("synpred14_TransactSQL_fragment", 1014);
        try {
        	// Passes when use_key succeeds at the current position; nothing after it is checked.
        	PushFollow(Follow._use_key_in_synpred14_TransactSQL398);
        	use_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred14_TransactSQL_fragment", 1014);
        }
    }

    // $ANTLR start synpred15_TransactSQL
    public void synpred15_TransactSQL_fragment() {
        EnterRule("synpred15_TransactSQL_fragment", 1015);
        try {
        	// Passes when backup_key succeeds at the current position; nothing after it is
        	// checked.
        	PushFollow(Follow._backup_key_in_synpred15_TransactSQL408);
        	backup_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred15_TransactSQL_fragment", 1015);
        }
    }

    // $ANTLR start synpred16_TransactSQL
    public void synpred16_TransactSQL_fragment() {
        EnterRule("synpred16_TransactSQL_fragment", 1016);
        try {
        	// Passes when restore_key succeeds at the current position; nothing after it is
        	// checked.
        	PushFollow(Follow._restore_key_in_synpred16_TransactSQL418);
        	restore_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred16_TransactSQL_fragment", 1016);
        }
    }

    // $ANTLR start synpred17_TransactSQL
    public void synpred17_TransactSQL_fragment() {
        // Detects a label: label_name followed by a COLON token. Both are required, so a name that
        // is not followed by a colon fails and is left for other statement forms.
        EnterRule("synpred17_TransactSQL_fragment", 1017);
        try {
        	PushFollow(Follow._label_name_in_synpred17_TransactSQL427);
        	label_name();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,COLON,Follow._COLON_in_synpred17_TransactSQL429); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred17_TransactSQL_fragment", 1017);
        }
    }

    // $ANTLR start synpred18_TransactSQL
    public void synpred18_TransactSQL_fragment() {
        // Requires truncate_key followed by table_key. If the token after the truncate keyword is
        // not accepted by table_key, the test fails.
        EnterRule("synpred18_TransactSQL_fragment", 1018);
        try {
        	PushFollow(Follow._truncate_key_in_synpred18_TransactSQL440);
        	truncate_key();
        	state._fsp--;
        	if (state.failed) return ;
        	PushFollow(Follow._table_key_in_synpred18_TransactSQL442);
        	table_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred18_TransactSQL_fragment", 1018);
        }
    }

    // $ANTLR start synpred19_TransactSQL
    public void synpred19_TransactSQL_fragment() {
        EnterRule("synpred19_TransactSQL_fragment", 1019);
        try {
        	// DBCC is matched as a raw token type, so a single token decides the test.
        	Match(input,DBCC,Follow._DBCC_in_synpred19_TransactSQL451); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred19_TransactSQL_fragment", 1019);
        }
    }

    // $ANTLR start synpred20_TransactSQL
    public void synpred20_TransactSQL_fragment() {
        EnterRule("synpred20_TransactSQL_fragment", 1020);
        try {
        	// Requires update_key followed by statistics_key. An update keyword followed by
        	// anything statistics_key rejects fails here.
        	PushFollow(Follow._update_key_in_synpred20_TransactSQL460);
        	update_key();
        	state._fsp--;
        	if (state.failed) return ;
        	PushFollow(Follow._statistics_key_in_synpred20_TransactSQL462);
        	statistics_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred20_TransactSQL_fragment", 1020);
        }
    }

    // $ANTLR start synpred21_TransactSQL
    public void synpred21_TransactSQL_fragment() {
        EnterRule("synpred21_TransactSQL_fragment", 1021);
        try {
        	// Passes when reconfigure_key succeeds at the current position.
        	PushFollow(Follow._reconfigure_key_in_synpred21_TransactSQL471);
        	reconfigure_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred21_TransactSQL_fragment", 1021);
        }
    }

    // $ANTLR start synpred22_TransactSQL
    public void synpred22_TransactSQL_fragment() {
        EnterRule("synpred22_TransactSQL_fragment", 1022);
        try {
        	// The disable keyword goes through the disable_key rule, but TRIGGER is matched as a
        	// raw token type. Both must appear in this order.
        	PushFollow(Follow._disable_key_in_synpred22_TransactSQL480);
        	disable_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,TRIGGER,Follow._TRIGGER_in_synpred22_TransactSQL482); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred22_TransactSQL_fragment", 1022);
        }
    }

    // $ANTLR start synpred23_TransactSQL
    public void synpred23_TransactSQL_fragment() {
        EnterRule("synpred23_TransactSQL_fragment", 1023);
        try {
        	// Mirror of synpred22 with enable_key in place of disable_key, followed by the TRIGGER
        	// token.
        	PushFollow(Follow._enable_key_in_synpred23_TransactSQL493);
        	enable_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,TRIGGER,Follow._TRIGGER_in_synpred23_TransactSQL495); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred23_TransactSQL_fragment", 1023);
        }
    }

    // $ANTLR start synpred24_TransactSQL
    public void synpred24_TransactSQL_fragment() {
        EnterRule("synpred24_TransactSQL_fragment", 1024);
        try {
        	// The leading SEMICOLON is optional, and with_key must follow it. Both ; WITH and WITH
        	// pass. A semicolon followed by anything with_key rejects fails.
        	int alt12 = 2;
        	try {

        		int LA12_1 = input.LA(1);

        		if ( (LA12_1 == SEMICOLON) ) {
        		    alt12 = 1;
        		}
        	}
        	finally {
        	}
        	switch (alt12) 
        	{
        	    case 1 :
        	        {
        	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred24_TransactSQL508); if (state.failed) return ;

        	        }
        	        break;

        	}

        	PushFollow(Follow._with_key_in_synpred24_TransactSQL512);
        	with_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred24_TransactSQL_fragment", 1024);
        }
    }

    // $ANTLR start synpred25_TransactSQL
    public void synpred25_TransactSQL_fragment() {
        EnterRule("synpred25_TransactSQL_fragment", 1025);
        try {
        	// Matches exactly one SEMICOLON token and nothing more.
        	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred25_TransactSQL528); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred25_TransactSQL_fragment", 1025);
        }
    }

    // $ANTLR start synpred26_TransactSQL
    public void synpred26_TransactSQL_fragment() {
        EnterRule("synpred26_TransactSQL_fragment", 1026);
        try {
        	// Requires begin_key then dialog_key, followed by an optional CONVERSATION token. Both
        	// forms pass, because alt13 stays 2 when the third token is anything else.
        	PushFollow(Follow._begin_key_in_synpred26_TransactSQL546);
        	begin_key();
        	state._fsp--;
        	if (state.failed) return ;
        	PushFollow(Follow._dialog_key_in_synpred26_TransactSQL548);
        	dialog_key();
        	state._fsp--;
        	if (state.failed) return ;
        	int alt13 = 2;
        	try {

        		int LA13_1 = input.LA(1);

        		if ( (LA13_1 == CONVERSATION) ) {
        		    alt13 = 1;
        		}
        	}
        	finally {
        	}
        	switch (alt13) 
        	{
        	    case 1 :
        	        {
        	        	Match(input,CONVERSATION,Follow._CONVERSATION_in_synpred26_TransactSQL551); if (state.failed) return ;

        	        }
        	        break;

        	}


        }
        finally {
            LeaveRule("synpred26_TransactSQL_fragment", 1026);
        }
    }

    // $ANTLR start synpred27_TransactSQL
    public void synpred27_TransactSQL_fragment() {
        EnterRule("synpred27_TransactSQL_fragment", 1027);
        try {
        	// Same sequence as alternative 2 of synpred6: send_key, on_key, then the CONVERSATION
        	// token.
        	PushFollow(Follow._send_key_in_synpred27_TransactSQL560);
        	send_key();
        	state._fsp--;
        	if (state.failed) return ;
        	PushFollow(Follow._on_key_in_synpred27_TransactSQL562);
        	on_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,CONVERSATION,Follow._CONVERSATION_in_synpred27_TransactSQL564); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred27_TransactSQL_fragment", 1027);
        }
    }

    // $ANTLR start synpred28_TransactSQL
    public void synpred28_TransactSQL_fragment() {
        EnterRule("synpred28_TransactSQL_fragment", 1028);
        try {
        	// Same sequence as alternative 3 of synpred6. After end_key, the CONVERSATION token
        	// and a Variable token must follow in that order.
        	PushFollow(Follow._end_key_in_synpred28_TransactSQL571);
        	end_key();
        	state._fsp--;
        	if (state.failed) return ;
        	Match(input,CONVERSATION,Follow._CONVERSATION_in_synpred28_TransactSQL573); if (state.failed) return ;
        	Match(input,Variable,Follow._Variable_in_synpred28_TransactSQL575); if (state.failed) return ;

        }
        finally {
            LeaveRule("synpred28_TransactSQL_fragment", 1028);
        }
    }

    // $ANTLR start synpred29_TransactSQL
    public void synpred29_TransactSQL_fragment() {
        EnterRule("synpred29_TransactSQL_fragment", 1029);
        try {
        	int alt14 = 2;
        	try {

        		// The WAITFOR prefix is optional and is chosen only for an identifier reading
        		// WAITFOR. When it is chosen, a left parenthesis must follow before receive_key is
        		// tried. A bare RECEIVE goes straight to receive_key.
        		int LA14_1 = input.LA(1);

        		if ( (LA14_1 == NonQuotedIdentifier) && ((input.LT(1).getText().equalsIgnoreCase("WAITFOR"))) ) {
        		    alt14 = 1;
        		}
        	}
        	finally {
        	}
        	switch (alt14) 
        	{
        	    case 1 :
        	        {
        	        	PushFollow(Follow._waitfor_key_in_synpred29_TransactSQL583);
        	        	waitfor_key();
        	        	state._fsp--;
        	        	if (state.failed) return ;
        	        	Match(input,LPAREN,Follow._LPAREN_in_synpred29_TransactSQL585); if (state.failed) return ;

        	        }
        	        break;

        	}

        	PushFollow(Follow._receive_key_in_synpred29_TransactSQL589);
        	receive_key();
        	state._fsp--;
        	if (state.failed) return ;

        }
        finally {
            // Last of these tests. As in the others, LeaveRule repeats the number given to
            // EnterRule.
            LeaveRule("synpred29_TransactSQL_fragment", 1029);
        }
    }

}
}
