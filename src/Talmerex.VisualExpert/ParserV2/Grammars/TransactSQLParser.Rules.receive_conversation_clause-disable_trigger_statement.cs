/*
 * Recognises three kinds of statement inside TransactSQLParser: a RECEIVE statement that reads
 * queued conversation messages, and the ENABLE TRIGGER and DISABLE TRIGGER statements. It also
 * holds two name rules that simply wrap dbObject. Each rule method walks the shared input token
 * stream from left to right. At every optional or alternative part it peeks at the upcoming token
 * types to pick a branch, and for keywords that arrive as NonQuotedIdentifier it also compares the
 * token text, ignoring case. It then calls sub-rules or Match in order. All methods share the
 * parser's state object, and state.failed is checked after every step so that a failure while
 * backtracking unwinds quietly. Outside backtracking, a mismatch throws a RecognitionException,
 * which every rule catches, reports and recovers from, so recognition errors never reach the
 * caller.
 */
using System.Text;
using System.Text.RegularExpressions;
using StringBuilder = System.Text.StringBuilder;
using Antlr.Runtime;
using Regex = System.Text.RegularExpressions.Regex;
using System.CodeDom.Compiler;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{

    // $ANTLR start "receive_conversation_clause"
    // receive_conversation_clause : ( waitfor_key LPAREN )? receive_key ( top_key LPAREN Integer RPAREN )? selectList from_key table_name ( into_key ( table_name | Variable ) )? ( where_key ( conversation_handle_key ASSIGNEQUAL Variable | conversation_group_id_key ASSIGNEQUAL Variable ) )? ( RPAREN )? ( COMMA timeout_key Integer )? ( SEMICOLON )? ;
    [GrammarRule("receive_conversation_clause")]
    private void receive_conversation_clause()
    {
        // EnterRule and TraceIn take the rule name and its index, 7. The finally block at the end
        // always makes the matching TraceOut and LeaveRule calls, including after an early return
        // or a caught error. Any branch added to this method must still leave through that block
        // so the pairs stay balanced.
        EnterRule("receive_conversation_clause", 7);
        TraceIn("receive_conversation_clause", 7);
        try
    	  {
            DebugEnterAlt(1);
            {
            	// alt29 starts at 2, which means "skip the optional WAITFOR ( prefix". Only the
            	// text check below can switch it to 1.
            	int alt29 = 2;
            	try { DebugEnterSubRule(29);
            	try
            	{
            	    DebugEnterDecision(29, decisionCanBacktrack[29]);
            	    // WAITFOR has no token type of its own here. It arrives as a
            	    // NonQuotedIdentifier, so the decision needs both the token type and the token
            	    // text. For example, "waitfor (" gives LA(1) == NonQuotedIdentifier, and its
            	    // text equals "WAITFOR" ignoring case, so alt29 becomes 1. Input that starts
            	    // with the receive keyword leaves alt29 at 2, and parsing goes straight to
            	    // receive_key.
            	    int LA29_0 = input.LA(1);
            	    if ( (LA29_0 == NonQuotedIdentifier) )
            	    {
            	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"WAITFOR"))) {alt29 = 1;}
            	    }
            	}
            	finally { DebugExitDecision(29); }
            	switch (alt29) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	// PushFollow puts onto the follow stack the set of tokens that may
            	        	// come after waitfor_key in this rule, for use in error recovery, and
            	        	// PopFollow removes it. Every sub-rule call in this file is wrapped
            	        	// this way, so the stack stays balanced on success. On an early
            	        	// return, the shared state is left for the caller's handling.
            	        	PushFollow(Follow._waitfor_key_in_receive_conversation_clause930);
            	        	waitfor_key();
            	        	PopFollow();
            	        	// state.failed is true only when a mismatch happened while
            	        	// backtracking. Returning at once lets a speculative parse drop this
            	        	// path without consuming more input and without throwing.
            	        	if (state.failed) return ;
            	        	DebugLocation(2156, 15);
            	        	// Once WAITFOR has been taken, the opening parenthesis is required.
            	        	// Any other token makes Match fail, or throw when not backtracking.
            	        	Match(input,LPAREN,Follow._LPAREN_in_receive_conversation_clause932); if (state.failed) return ;
            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(29); }

            	DebugLocation(2156, 25);
            	// receive_key is the first token group that is always required. Everything before
            	// it is the optional prefix handled above, so a statement with no WAITFOR begins
            	// parsing here.
            	PushFollow(Follow._receive_key_in_receive_conversation_clause936);
            	receive_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2157, 3);
            	// The TOP clause is optional and is chosen from a single lookahead. The TOP token
            	// type alone selects it, with no text comparison, unlike WAITFOR.
            	int alt30 = 2;
            	try { DebugEnterSubRule(30);
            	try
            	{
            	    DebugEnterDecision(30, decisionCanBacktrack[30]);
            	    int LA30_0 = input.LA(1);
            	    if ( (LA30_0 == TOP) )
            	    {
            	        alt30 = 1;
            	    }
            	}
            	finally { DebugExitDecision(30); }
            	switch (alt30) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2157, 5);
            	        	PushFollow(Follow._top_key_in_receive_conversation_clause939);
            	        	top_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2157, 14);
            	        	// The row limit must be written in parentheses. "TOP (10)" matches
            	        	// TOP, LPAREN, Integer and RPAREN in turn. "TOP 10" has already
            	        	// committed to this branch, so it fails at the LPAREN match and goes
            	        	// to error recovery.
            	        	Match(input,LPAREN,Follow._LPAREN_in_receive_conversation_clause941); if (state.failed) return ;
            	        	DebugLocation(2157, 21);
            	        	Match(input,Integer,Follow._Integer_in_receive_conversation_clause943); if (state.failed) return ;
            	        	DebugLocation(2157, 29);
            	        	Match(input,RPAREN,Follow._RPAREN_in_receive_conversation_clause945); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(30); }

            	DebugLocation(2158, 3);
            	PushFollow(Follow._selectList_in_receive_conversation_clause949);
            	// Both the column list and the FROM keyword are required. selectList is called as
            	// it is, so whatever that rule accepts is allowed as the column list here.
            	selectList();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2158, 12);
            	PushFollow(Follow._from_key_in_receive_conversation_clause951);
            	from_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2159, 3);
            	PushFollow(Follow._table_name_in_receive_conversation_clause953);
            	// The name after FROM is required and is parsed by the same table_name rule that
            	// the INTO branch uses for its table target.
            	table_name();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2160, 3);
            	// The INTO target is optional and is chosen only when the next token is INTO. Once
            	// INTO has been consumed, a target must follow.
            	int alt32 = 2;
            	try { DebugEnterSubRule(32);
            	try
            	{
            	    DebugEnterDecision(32, decisionCanBacktrack[32]);
            	    int LA32_0 = input.LA(1);
            	    if ( (LA32_0 == INTO) )
            	    {
            	        alt32 = 1;
            	    }
            	}
            	finally { DebugExitDecision(32); }
            	switch (alt32) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2160, 5);
            	        	PushFollow(Follow._into_key_in_receive_conversation_clause956);
            	        	into_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2161, 4);
            	        	int alt31 = 2;
            	        	try { DebugEnterSubRule(31);
            	        	try
            	        	{
            	        	    DebugEnterDecision(31, decisionCanBacktrack[31]);
            	        	    int LA31_0 = input.LA(1);
            	        	    // The choice between a table and a variable rests on the first
            	        	    // token after INTO. NonQuotedIdentifier or any of the listed
            	        	    // keyword and numbered token types selects table_name, and a
            	        	    // Variable token selects the variable branch. For example, "INTO
            	        	    // @msgs" sees Variable, so alt31 = 2, while a name starting with a
            	        	    // NonQuotedIdentifier gives alt31 = 1.
            	        	    if ( (LA31_0 == EXPAND || LA31_0 == EXPLICIT || LA31_0 == FAST || LA31_0 == FASTFIRSTROW || LA31_0 == IDENTITY || LA31_0 == IDENTITYCOL || LA31_0 == IO || (LA31_0 >= KEEP && LA31_0 <= KEEPFIXED) || LA31_0 == LOOP || (LA31_0 >= MATCHED && LA31_0 <= MERGE) || LA31_0 == NonQuotedIdentifier || (LA31_0 >= REFERENCES && LA31_0 <= REPEATABLEREAD) || LA31_0 == ROBUST || (LA31_0 >= ROLLUP && LA31_0 <= ROWLOCK) || (LA31_0 >= TABLOCK && LA31_0 <= TARGET) || (LA31_0 >= VIEW && LA31_0 <= VIEWS) || (LA31_0 >= XLOCK && LA31_0 <= XMLDATA) || LA31_0 == 15 || LA31_0 == 18 || LA31_0 == 20 || LA31_0 == 34 || LA31_0 == 38 || LA31_0 == 43 || LA31_0 == 46 || LA31_0 == 68 || LA31_0 == 85 || LA31_0 == 125 || LA31_0 == 130 || LA31_0 == 172 || LA31_0 == 174 || LA31_0 == 194 || LA31_0 == 196 || LA31_0 == 206 || LA31_0 == 209 || LA31_0 == 213 || LA31_0 == 215 || LA31_0 == 237 || LA31_0 == 244 || LA31_0 == 255 || LA31_0 == 270 || LA31_0 == 272) )
            	        	    {
            	        	        alt31 = 1;
            	        	    }
            	        	    else if ( (LA31_0 == Variable) )
            	        	    {
            	        	        alt31 = 2;
            	        	    }
            	        	    else 
            	        	    {
            	        	        // Any other token after INTO has no viable branch. While
            	        	        // backtracking, this only sets state.failed and returns.
            	        	        // Otherwise a NoViableAltException for decision 31, state 0,
            	        	        // is thrown, and the catch at the end of this rule reports it
            	        	        // and recovers.
            	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        NoViableAltException nvae_d31s0 =
            	        	            new NoViableAltException("", 31, 0, input);

            	        	        DebugRecognitionException(nvae_d31s0);
            	        	        throw nvae_d31s0;
            	        	    }
            	        	}
            	        	finally { DebugExitDecision(31); }
            	        	switch (alt31) 
            	        	{
            	        	    case 1:
            	        	        DebugEnterAlt(1);
            	        	        {
            	        	        	DebugLocation(2161, 6);
            	        	        	PushFollow(Follow._table_name_in_receive_conversation_clause959);
            	        	        	table_name();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        }
            	        	        break;
            	        	    case 2:
            	        	        DebugEnterAlt(2);
            	        	        {
            	        	        	DebugLocation(2161, 20);
            	        	        	Match(input,Variable,Follow._Variable_in_receive_conversation_clause963); if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}
            	        	} finally { DebugExitSubRule(31); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(32); }

            	DebugLocation(2164, 3);
            	int alt34 = 2;
            	try { DebugEnterSubRule(34);
            	try
            	{
            	    DebugEnterDecision(34, decisionCanBacktrack[34]);
            	    int LA34_0 = input.LA(1);
            	    // The WHERE part is optional and is chosen by the WHERE token alone. Once
            	    // WHERE is taken, the condition must have one of the two fixed forms below; a
            	    // general search condition is not accepted.
            	    if ( (LA34_0 == WHERE) )
            	    {
            	        alt34 = 1;
            	    }
            	}
            	finally { DebugExitDecision(34); }
            	switch (alt34) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2164, 5);
            	        	PushFollow(Follow._where_key_in_receive_conversation_clause969);
            	        	where_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2165, 4);
            	        	int alt33 = 2;
            	        	try { DebugEnterSubRule(33);
            	        	try
            	        	{
            	        	    DebugEnterDecision(33, decisionCanBacktrack[33]);
            	        	    int LA33_0 = input.LA(1);
            	        	    // The condition is checked three tokens deep before anything is
            	        	    // consumed. LA(1) must be a NonQuotedIdentifier whose text is
            	        	    // CONVERSATION_HANDLE or CONVERSATION_GROUP_ID, ignoring case.
            	        	    // LA(2) must be ASSIGNEQUAL, and LA(3) must be a Variable. Each
            	        	    // level that fails throws with its own state number (0, 1 or 2),
            	        	    // so the reported error shows how far the match got.
            	        	    if ( (LA33_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_HANDLE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_GROUP_ID"))) )
            	        	    {
            	        	        int LA33_1 = input.LA(2);
            	        	        if ( (LA33_1 == ASSIGNEQUAL) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_HANDLE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_GROUP_ID"))) )
            	        	        {
            	        	            int LA33_3 = input.LA(3);
            	        	            if ( (LA33_3 == Variable) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_HANDLE")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_GROUP_ID"))) )
            	        	            {
            	        	                int LA33_4 = input.LA(4);
            	        	                // The final branch is picked from the text of LT(1),
            	        	                // and CONVERSATION_HANDLE is tested first. For
            	        	                // example, "conversation_group_id = @g" passes all
            	        	                // three lookahead checks, does not match
            	        	                // CONVERSATION_HANDLE, and so takes alt33 = 2.
            	        	                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_HANDLE"))) {alt33 = 1;}
            	        	                else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_GROUP_ID"))) {alt33 = 2;}
            	        	                else 
            	        	                {
            	        	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	                    NoViableAltException nvae_d33s3 =
            	        	                        new NoViableAltException("", 33, 3, input);

            	        	                    DebugRecognitionException(nvae_d33s3);
            	        	                    throw nvae_d33s3;
            	        	                }
            	        	            }
            	        	            else 
            	        	            {
            	        	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	                NoViableAltException nvae_d33s2 =
            	        	                    new NoViableAltException("", 33, 2, input);

            	        	                DebugRecognitionException(nvae_d33s2);
            	        	                throw nvae_d33s2;
            	        	            }
            	        	        }
            	        	        else 
            	        	        {
            	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	            NoViableAltException nvae_d33s1 =
            	        	                new NoViableAltException("", 33, 1, input);

            	        	            DebugRecognitionException(nvae_d33s1);
            	        	            throw nvae_d33s1;
            	        	        }
            	        	    }
            	        	    else 
            	        	    {
            	        	        // Reached when the first token after WHERE is not one of the
            	        	        // two names, such as in "WHERE x = 1". Outside backtracking,
            	        	        // that input throws here before any of the condition is
            	        	        // consumed.
            	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        NoViableAltException nvae_d33s0 =
            	        	            new NoViableAltException("", 33, 0, input);

            	        	        DebugRecognitionException(nvae_d33s0);
            	        	        throw nvae_d33s0;
            	        	    }
            	        	}
            	        	finally { DebugExitDecision(33); }
            	        	switch (alt33) 
            	        	{
            	        	    case 1:
            	        	        DebugEnterAlt(1);
            	        	        {
            	        	        	DebugLocation(2165, 6);
            	        	        	PushFollow(Follow._conversation_handle_key_in_receive_conversation_clause972);
            	        	        	// The keyword is consumed through its own sub-rule, and
            	        	        	// then the equals sign and the variable are matched
            	        	        	// directly. A Variable is the only right-hand side
            	        	        	// allowed, so a literal value is rejected by the lookahead
            	        	        	// above.
            	        	        	conversation_handle_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        	DebugLocation(2165, 29);
            	        	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_receive_conversation_clause974); if (state.failed) return ;
            	        	        	DebugLocation(2165, 40);
            	        	        	Match(input,Variable,Follow._Variable_in_receive_conversation_clause976); if (state.failed) return ;

            	        	        }
            	        	        break;
            	        	    case 2:
            	        	        DebugEnterAlt(2);
            	        	        {
            	        	        	DebugLocation(2165, 55);
            	        	        	PushFollow(Follow._conversation_group_id_key_in_receive_conversation_clause984);
            	        	        	conversation_group_id_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;
            	        	        	DebugLocation(2165, 81);
            	        	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_receive_conversation_clause986); if (state.failed) return ;
            	        	        	DebugLocation(2165, 92);
            	        	        	Match(input,Variable,Follow._Variable_in_receive_conversation_clause988); if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}
            	        	} finally { DebugExitSubRule(33); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(34); }

            	DebugLocation(2168, 3);
            	int alt35 = 2;
            	try { DebugEnterSubRule(35);
            	try
            	{
            	    DebugEnterDecision(35, decisionCanBacktrack[35]);
            	    int LA35_0 = input.LA(1);
            	    // The decision looks only at the next token, so this optional RPAREN is taken
            	    // whenever one follows the earlier parts, whether or not WAITFOR ( was matched
            	    // at the start. It pairs with the LPAREN matched after WAITFOR.
            	    if ( (LA35_0 == RPAREN) )
            	    {
            	        alt35 = 1;
            	    }
            	}
            	finally { DebugExitDecision(35); }
            	switch (alt35) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2168, 6);
            	        	Match(input,RPAREN,Follow._RPAREN_in_receive_conversation_clause994); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(35); }

            	DebugLocation(2169, 3);
            	int alt36 = 2;
            	try { DebugEnterSubRule(36);
            	try
            	{
            	    DebugEnterDecision(36, decisionCanBacktrack[36]);
            	    int LA36_0 = input.LA(1);
            	    // The timeout part is recognised only from a leading COMMA, and that COMMA
            	    // commits to it. After it, timeout_key and an Integer are required. Because
            	    // this decision comes after the optional RPAREN, in the wrapped form the
            	    // COMMA, timeout_key and Integer follow the closing parenthesis.
            	    if ( (LA36_0 == COMMA) )
            	    {
            	        alt36 = 1;
            	    }
            	}
            	finally { DebugExitDecision(36); }
            	switch (alt36) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2170, 11);
            	        	Match(input,COMMA,Follow._COMMA_in_receive_conversation_clause999); if (state.failed) return ;
            	        	DebugLocation(2171, 4);
            	        	PushFollow(Follow._timeout_key_in_receive_conversation_clause1001);
            	        	timeout_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2172, 4);
            	        	// The timeout value must be a single Integer token. A variable or an
            	        	// expression fails here, after the COMMA and timeout_key have already
            	        	// been consumed.
            	        	Match(input,Integer,Follow._Integer_in_receive_conversation_clause1003); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(36); }

            	DebugLocation(2174, 3);
            	int alt37 = 2;
            	try { DebugEnterSubRule(37);
            	try
            	{
            	    DebugEnterDecision(37, decisionCanBacktrack[37]);
            	    int LA37_0 = input.LA(1);
            	    // A SEMICOLON is not taken on sight. The rule consumes it only when
            	    // EvaluatePredicate succeeds with synpred41_TransactSQL_fragment, a trial
            	    // parse of the input ahead that is rewound afterwards. When the predicate
            	    // fails, alt37 stays 2 and the semicolon is left for the calling rule.
            	    if ( (LA37_0 == SEMICOLON) )
            	    {
            	        int LA37_1 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred41_TransactSQL_fragment)) )
            	        {
            	            alt37 = 1;
            	        }
            	    }
            	}
            	finally { DebugExitDecision(37); }
            	switch (alt37) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2175, 3);
            	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_receive_conversation_clause1012); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(37); }


            }

        }
        catch (RecognitionException re)
        {
            // A RecognitionException from any step lands here. ReportError records it, and Recover
            // skips input tokens using the follow sets pushed so far. The rule then returns
            // normally, and tokens already consumed before the error stay consumed.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs after normal completion, after every early return on state.failed, and after
            // recovery, so tracing and rule bookkeeping are always closed for index 7.
            TraceOut("receive_conversation_clause", 7);
            LeaveRule("receive_conversation_clause", 7);
        }
            // The rule produces no value. A caller learns of failure only through state.failed
            // while backtracking, or through the errors reported by ReportError.
            return ;
    }
    // $ANTLR end "receive_conversation_clause"


    // $ANTLR start "contract_name"
    // contract_name : dbObject ;
    [GrammarRule("contract_name")]
    private void contract_name()
    {
        // Accepts exactly what dbObject accepts, entering and leaving under the name contract_name
        // with index 8. An error inside dbObject that reaches this level is reported and recovered
        // here rather than in the caller.
        EnterRule("contract_name", 8);
        TraceIn("contract_name", 8);
        try
    	{
            DebugEnterAlt(1);
            {
            	DebugLocation(2187, 4);
            	PushFollow(Follow._dbObject_in_contract_name1023);
            	dbObject();
            	PopFollow();
            	// Nothing follows dbObject, so returning early on state.failed ends the rule the
            	// same way as success does. The check matters only if later steps are added after
            	// it.
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("contract_name", 8);
            LeaveRule("contract_name", 8);
        }
            // As with the other rules, errors come back only through state.failed or the reported
            // errors, never through the return.
            return ;
    }
    // $ANTLR end "contract_name"


    // $ANTLR start "initiator_service_name"
    // initiator_service_name : dbObject ;
    [GrammarRule("initiator_service_name")]
    private void initiator_service_name()
    {
        // Has the same body as contract_name, under index 9. The two are separate methods over the
        // same dbObject rule, so a change to dbObject changes what both of them accept.
        EnterRule("initiator_service_name", 9);
        TraceIn("initiator_service_name", 9);
        try
    	{
            DebugEnterAlt(1);
            {
            	DebugLocation(2192, 4);
            	PushFollow(Follow._dbObject_in_initiator_service_name1030);
            	dbObject();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // Recovery here uses the follow set pushed before dbObject in this rule, so skipped
            // tokens stop at what may follow the service name.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("initiator_service_name", 9);
            LeaveRule("initiator_service_name", 9);
        }
            return ;
    }
    // $ANTLR end "initiator_service_name"


    // $ANTLR start "enable_trigger_statement"
    // enable_trigger_statement : enable_key TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) on_key ( table_or_indexed_view_name | DATABASE | all_key server_key ) ( SEMICOLON )? ;
    [GrammarRule("enable_trigger_statement")]
    private void enable_trigger_statement()
    {
        // Rule index 10. The parse is shaped by three decisions: which triggers are named, which
        // target follows the on keyword, and whether a trailing semicolon is taken. enable_key is
        // a sub-rule, while TRIGGER is matched as its own token type.
        EnterRule("enable_trigger_statement", 10);
        TraceIn("enable_trigger_statement", 10);
        try
    	  {
            DebugEnterAlt(1);
            {
            	DebugLocation(2213, 5);
            	PushFollow(Follow._enable_key_in_enable_trigger_statement1038);
            	enable_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2213, 16);
            	// TRIGGER must come immediately after enable_key. Any other token fails the
            	// statement before any trigger decision is made.
            	Match(input,TRIGGER,Follow._TRIGGER_in_enable_trigger_statement1040); if (state.failed) return ;
            	DebugLocation(2214, 4);
            	int alt39 = 2;
            	try { DebugEnterSubRule(39);
            	try
            	{
            	    DebugEnterDecision(39, decisionCanBacktrack[39]);
            	    int LA39_0 = input.LA(1);
            	    // Token type 5 selects the all_key branch. The long set tested next is the
            	    // same set used after INTO in receive_conversation_clause, and any token in it
            	    // starts a list of trigger_name entries.
            	    if ( (LA39_0 == 5) )
            	    {
            	        alt39 = 1;
            	    }
            	    else if ( (LA39_0 == EXPAND || LA39_0 == EXPLICIT || LA39_0 == FAST || LA39_0 == FASTFIRSTROW || LA39_0 == IDENTITY || LA39_0 == IDENTITYCOL || LA39_0 == IO || (LA39_0 >= KEEP && LA39_0 <= KEEPFIXED) || LA39_0 == LOOP || (LA39_0 >= MATCHED && LA39_0 <= MERGE) || LA39_0 == NonQuotedIdentifier || (LA39_0 >= REFERENCES && LA39_0 <= REPEATABLEREAD) || LA39_0 == ROBUST || (LA39_0 >= ROLLUP && LA39_0 <= ROWLOCK) || (LA39_0 >= TABLOCK && LA39_0 <= TARGET) || (LA39_0 >= VIEW && LA39_0 <= VIEWS) || (LA39_0 >= XLOCK && LA39_0 <= XMLDATA) || LA39_0 == 15 || LA39_0 == 18 || LA39_0 == 20 || LA39_0 == 34 || LA39_0 == 38 || LA39_0 == 43 || LA39_0 == 46 || LA39_0 == 68 || LA39_0 == 85 || LA39_0 == 125 || LA39_0 == 130 || LA39_0 == 172 || LA39_0 == 174 || LA39_0 == 194 || LA39_0 == 196 || LA39_0 == 206 || LA39_0 == 209 || LA39_0 == 213 || LA39_0 == 215 || LA39_0 == 237 || LA39_0 == 244 || LA39_0 == 255 || LA39_0 == 270 || LA39_0 == 272) )
            	    {
            	        alt39 = 2;
            	    }
            	    else 
            	    {
            	        // A token in neither group gives a NoViableAltException for decision 39.
            	        // Outside backtracking it is thrown and handled by this rule's catch
            	        // block.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d39s0 =
            	            new NoViableAltException("", 39, 0, input);

            	        DebugRecognitionException(nvae_d39s0);
            	        throw nvae_d39s0;
            	    }
            	}
            	finally { DebugExitDecision(39); }
            	switch (alt39) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2215, 5);
            	        	PushFollow(Follow._all_key_in_enable_trigger_statement1043);
            	        	all_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        {
            	        	DebugLocation(2216, 5);
            	        	PushFollow(Follow._trigger_name_in_enable_trigger_statement1047);
            	        	trigger_name();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2217, 5);
            	        	try { DebugEnterSubRule(38);
            	        	// The loop reads one more name for each COMMA. For example, "t1, t2"
            	        	// followed by the on keyword parses t1 before the loop, then COMMA and
            	        	// t2 on the first pass, and the second pass sees a non-COMMA token and
            	        	// stops. A trailing COMMA with no name after it fails inside
            	        	// trigger_name.
            	        	while (true)
            	        	{
            	        	    int alt38 = 2;
            	        	    try
            	        	    {
            	        	        DebugEnterDecision(38, decisionCanBacktrack[38]);
            	        	        int LA38_0 = input.LA(1);
            	        	        if ( (LA38_0 == COMMA) )
            	        	        {
            	        	            alt38 = 1;
            	        	        }


            	        	    }
            	        	    finally { DebugExitDecision(38); }
            	        	    // Any token other than COMMA ends the list without being consumed,
            	        	    // and on_key must then accept that token.
            	        	    if ( alt38 != 1 )
            	        	        break;

            	        	    DebugEnterAlt(1);
            	        	    {
            	        	    	DebugLocation(2217, 6);
            	        	    	Match(input,COMMA,Follow._COMMA_in_enable_trigger_statement1049); if (state.failed) return ;
            	        	    	DebugLocation(2218, 7);
            	        	    	PushFollow(Follow._trigger_name_in_enable_trigger_statement1051);
            	        	    	trigger_name();
            	        	    	PopFollow();
            	        	    	if (state.failed) return ;

            	        	    }
            	        	}

            	        	} finally { DebugExitSubRule(38); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(39); }

            	DebugLocation(2220, 4);
            	PushFollow(Follow._on_key_in_enable_trigger_statement1057);
            	on_key();
            	PopFollow();
            	// on_key is required after the trigger list. If it is missing, the rule stops
            	// here, or reports the error and recovers.
            	if (state.failed) return ;
            	DebugLocation(2221, 4);
            	int alt40 = 3;
            	try { DebugEnterSubRule(40);
            	try
            	{
            	    DebugEnterDecision(40, decisionCanBacktrack[40]);
            	    // The target is chosen from one token by a switch. The listed keyword and
            	    // numbered token types select table_or_indexed_view_name, DATABASE selects the
            	    // database target, and type 5 selects all_key followed by server_key. Any
            	    // other token raises a NoViableAltException for decision 40.
            	    switch (input.LA(1)) 
            	    {
            	    case EXPAND:
            	    case EXPLICIT:
            	    case FAST:
            	    case FASTFIRSTROW:
            	    case IDENTITY:
            	    case IDENTITYCOL:
            	    case IO:
            	    case KEEP:
            	    case KEEPFIXED:
            	    case LOOP:
            	    case MATCHED:
            	    case 165:
            	    case MERGE:
            	    case NonQuotedIdentifier:
            	    case REFERENCES:
            	    case 218:
            	    case REPEATABLEREAD:
            	    case ROBUST:
            	    case ROLLUP:
            	    case 228:
            	    case ROWLOCK:
            	    case TABLOCK:
            	    case 252:
            	    case TARGET:
            	    case VIEW:
            	    case VIEWS:
            	    case XLOCK:
            	    case 290:
            	    case XMLDATA:
            	    case 15:
            	    case 18:
            	    case 20:
            	    case 34:
            	    case 38:
            	    case 43:
            	    case 46:
            	    case 68:
            	    case 85:
            	    case 125:
            	    case 130:
            	    case 172:
            	    case 174:
            	    case 194:
            	    case 196:
            	    case 206:
            	    case 209:
            	    case 213:
            	    case 215:
            	    case 237:
            	    case 244:
            	    case 255:
            	    case 270:
            	    case 272:
            		{
            	        alt40 = 1;
            	        }
            	        break;
            	    // The DATABASE token is matched directly in the branch below, with no
            	    // sub-rule. For example, an on keyword followed by DATABASE sets alt40 = 2.
            	    case DATABASE:
            		{
            	        alt40 = 2;
            	        }
            	        break;
            	    // The same token type 5 that can follow TRIGGER as all_key also begins the
            	    // server-wide target here. Its position, before or after on_key, decides which
            	    // meaning the rule gives it.
            	    case 5:
            		{
            	        alt40 = 3;
            	        }
            	        break;
            		default:
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae_d40s0 =
            		        new NoViableAltException("", 40, 0, input);

            		    DebugRecognitionException(nvae_d40s0);
            		    throw nvae_d40s0;
            	    }

            	}
            	finally { DebugExitDecision(40); }
            	switch (alt40) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2222, 5);
            	        	PushFollow(Follow._table_or_indexed_view_name_in_enable_trigger_statement1060);
            	        	table_or_indexed_view_name();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        {
            	        	DebugLocation(2223, 6);
            	        	Match(input,DATABASE,Follow._DATABASE_in_enable_trigger_statement1065); if (state.failed) return ;

            	        }
            	        break;
            	    case 3:
            	        DebugEnterAlt(3);
            	        {
            	        	// In this branch all_key is not a complete target by itself:
            	        	// server_key must follow, or the statement fails at that point.
            	        	DebugLocation(2224, 6);
            	        	PushFollow(Follow._all_key_in_enable_trigger_statement1070);
            	        	all_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2224, 14);
            	        	PushFollow(Follow._server_key_in_enable_trigger_statement1072);
            	        	server_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(40); }

            	DebugLocation(2230, 3);
            	int alt41 = 2;
            	try { DebugEnterSubRule(41);
            	try
            	{
            	    DebugEnterDecision(41, decisionCanBacktrack[41]);
            	    int LA41_0 = input.LA(1);
            	    // The trailing SEMICOLON is optional and is taken only when EvaluatePredicate
            	    // succeeds with synpred42_TransactSQL_fragment. Otherwise the semicolon is
            	    // left for the caller.
            	    if ( (LA41_0 == SEMICOLON) )
            	    {
            	        int LA41_1 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred42_TransactSQL_fragment)) )
            	        {
            	            alt41 = 1;
            	        }
            	    }
            	}
            	finally { DebugExitDecision(41); }
            	switch (alt41) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2231, 3);
            	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_enable_trigger_statement1081); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(41); }


            }

        }
        catch (RecognitionException re)
        {
            // As in the other rules, a recognition error is reported and input is skipped using
            // the pushed follow sets, so that the surrounding statement parse can continue.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Always closes tracing and rule bookkeeping for index 10, on every exit path.
            TraceOut("enable_trigger_statement", 10);
            LeaveRule("enable_trigger_statement", 10);
        }
            return ;
    }
    // $ANTLR end "enable_trigger_statement"


    // $ANTLR start "disable_trigger_statement"
    // disable_trigger_statement : disable_key TRIGGER ( all_key | trigger_name ( COMMA trigger_name )* ) on_key ( table_or_indexed_view_name | DATABASE | all_key server_key ) ( SEMICOLON )? ;
    [GrammarRule("disable_trigger_statement")]
    private void disable_trigger_statement()
    {
        // Rule index 11. Its structure matches enable_trigger_statement except for disable_key,
        // its own follow sets and its own semicolon predicate. The two bodies are separate copies,
        // so a change to one does not carry over to the other.
        EnterRule("disable_trigger_statement", 11);
        TraceIn("disable_trigger_statement", 11);
        try
    	  {
            DebugEnterAlt(1);
            {
            	DebugLocation(2245, 5);
            	PushFollow(Follow._disable_key_in_disable_trigger_statement1092);
            	disable_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2245, 17);
            	// TRIGGER is required directly after disable_key, as in the enable form.
            	Match(input,TRIGGER,Follow._TRIGGER_in_disable_trigger_statement1094); if (state.failed) return ;
            	DebugLocation(2246, 4);
            	int alt43 = 2;
            	try { DebugEnterSubRule(43);
            	try
            	{
            	    DebugEnterDecision(43, decisionCanBacktrack[43]);
            	    int LA43_0 = input.LA(1);
            	    // Token type 5 selects all_key. The same keyword-and-identifier set used in
            	    // the other decisions starts a list of trigger names.
            	    if ( (LA43_0 == 5) )
            	    {
            	        alt43 = 1;
            	    }
            	    else if ( (LA43_0 == EXPAND || LA43_0 == EXPLICIT || LA43_0 == FAST || LA43_0 == FASTFIRSTROW || LA43_0 == IDENTITY || LA43_0 == IDENTITYCOL || LA43_0 == IO || (LA43_0 >= KEEP && LA43_0 <= KEEPFIXED) || LA43_0 == LOOP || (LA43_0 >= MATCHED && LA43_0 <= MERGE) || LA43_0 == NonQuotedIdentifier || (LA43_0 >= REFERENCES && LA43_0 <= REPEATABLEREAD) || LA43_0 == ROBUST || (LA43_0 >= ROLLUP && LA43_0 <= ROWLOCK) || (LA43_0 >= TABLOCK && LA43_0 <= TARGET) || (LA43_0 >= VIEW && LA43_0 <= VIEWS) || (LA43_0 >= XLOCK && LA43_0 <= XMLDATA) || LA43_0 == 15 || LA43_0 == 18 || LA43_0 == 20 || LA43_0 == 34 || LA43_0 == 38 || LA43_0 == 43 || LA43_0 == 46 || LA43_0 == 68 || LA43_0 == 85 || LA43_0 == 125 || LA43_0 == 130 || LA43_0 == 172 || LA43_0 == 174 || LA43_0 == 194 || LA43_0 == 196 || LA43_0 == 206 || LA43_0 == 209 || LA43_0 == 213 || LA43_0 == 215 || LA43_0 == 237 || LA43_0 == 244 || LA43_0 == 255 || LA43_0 == 270 || LA43_0 == 272) )
            	    {
            	        alt43 = 2;
            	    }
            	    else 
            	    {
            	        // A token that fits neither branch fails decision 43. Outside backtracking
            	        // it raises a NoViableAltException, which this rule catches.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d43s0 =
            	            new NoViableAltException("", 43, 0, input);

            	        DebugRecognitionException(nvae_d43s0);
            	        throw nvae_d43s0;
            	    }
            	}
            	finally { DebugExitDecision(43); }
            	switch (alt43) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2247, 5);
            	        	PushFollow(Follow._all_key_in_disable_trigger_statement1097);
            	        	all_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        {
            	        	DebugLocation(2248, 5);
            	        	PushFollow(Follow._trigger_name_in_disable_trigger_statement1101);
            	        	trigger_name();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2249, 5);
            	        	try { DebugEnterSubRule(42);
            	        	// Each COMMA seen at the loop head adds one more trigger_name. A
            	        	// single name followed straight by the on keyword skips the loop body
            	        	// entirely.
            	        	while (true)
            	        	{
            	        	    int alt42 = 2;
            	        	    try
            	        	    {
            	        	        DebugEnterDecision(42, decisionCanBacktrack[42]);
            	        	        int LA42_0 = input.LA(1);
            	        	        if ( (LA42_0 == COMMA) )
            	        	        {
            	        	            alt42 = 1;
            	        	        }


            	        	    }
            	        	    finally { DebugExitDecision(42); }
            	        	    // The first token that is not a COMMA leaves the list unconsumed,
            	        	    // so the on keyword after the last name is matched by on_key
            	        	    // below.
            	        	    if ( alt42 != 1 )
            	        	        break;

            	        	    DebugEnterAlt(1);
            	        	    {
            	        	    	DebugLocation(2249, 6);
            	        	    	Match(input,COMMA,Follow._COMMA_in_disable_trigger_statement1103); if (state.failed) return ;
            	        	    	DebugLocation(2250, 7);
            	        	    	PushFollow(Follow._trigger_name_in_disable_trigger_statement1105);
            	        	    	trigger_name();
            	        	    	PopFollow();
            	        	    	if (state.failed) return ;

            	        	    }
            	        	}

            	        	} finally { DebugExitSubRule(42); }


            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(43); }

            	DebugLocation(2253, 4);
            	PushFollow(Follow._on_key_in_disable_trigger_statement1112);
            	on_key();
            	PopFollow();
            	if (state.failed) return ;
            	DebugLocation(2254, 4);
            	int alt44 = 3;
            	try { DebugEnterSubRule(44);
            	try
            	{
            	    DebugEnterDecision(44, decisionCanBacktrack[44]);
            	    // The same one-token switch as in the enable form: listed types select a table
            	    // or indexed view name, DATABASE selects the database target, and type 5
            	    // selects the all_key plus server_key pair.
            	    switch (input.LA(1)) 
            	    {
            	    case EXPAND:
            	    case EXPLICIT:
            	    case FAST:
            	    case FASTFIRSTROW:
            	    case IDENTITY:
            	    case IDENTITYCOL:
            	    case IO:
            	    case KEEP:
            	    case KEEPFIXED:
            	    case LOOP:
            	    case MATCHED:
            	    case 165:
            	    case MERGE:
            	    case NonQuotedIdentifier:
            	    case REFERENCES:
            	    case 218:
            	    case REPEATABLEREAD:
            	    case ROBUST:
            	    case ROLLUP:
            	    case 228:
            	    case ROWLOCK:
            	    case TABLOCK:
            	    case 252:
            	    case TARGET:
            	    case VIEW:
            	    case VIEWS:
            	    case XLOCK:
            	    case 290:
            	    case XMLDATA:
            	    case 15:
            	    case 18:
            	    case 20:
            	    case 34:
            	    case 38:
            	    case 43:
            	    case 46:
            	    case 68:
            	    case 85:
            	    case 125:
            	    case 130:
            	    case 172:
            	    case 174:
            	    case 194:
            	    case 196:
            	    case 206:
            	    case 209:
            	    case 213:
            	    case 215:
            	    case 237:
            	    case 244:
            	    case 255:
            	    case 270:
            	    case 272:
            		{
            	        alt44 = 1;
            	        }
            	        break;
            	    case DATABASE:
            		{
            	        alt44 = 2;
            	        }
            	        break;
            	    case 5:
            		{
            	        alt44 = 3;
            	        }
            	        break;
            		// Any other target token fails decision 44. While backtracking this only sets
            		// state.failed; otherwise the exception is thrown and recovered by this rule.
            		default:
            		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            		    NoViableAltException nvae_d44s0 =
            		        new NoViableAltException("", 44, 0, input);

            		    DebugRecognitionException(nvae_d44s0);
            		    throw nvae_d44s0;
            	    }

            	}
            	finally { DebugExitDecision(44); }
            	switch (alt44) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2255, 5);
            	        	PushFollow(Follow._table_or_indexed_view_name_in_disable_trigger_statement1115);
            	        	table_or_indexed_view_name();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2:
            	        DebugEnterAlt(2);
            	        {
            	        	DebugLocation(2256, 6);
            	        	Match(input,DATABASE,Follow._DATABASE_in_disable_trigger_statement1120); if (state.failed) return ;

            	        }
            	        break;
            	    case 3:
            	        DebugEnterAlt(3);
            	        {
            	        	// all_key and server_key are parsed in sequence, and each result is
            	        	// checked before going on.
            	        	DebugLocation(2257, 6);
            	        	PushFollow(Follow._all_key_in_disable_trigger_statement1125);
            	        	all_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	DebugLocation(2257, 14);
            	        	PushFollow(Follow._server_key_in_disable_trigger_statement1127);
            	        	server_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(44); }

            	DebugLocation(2263, 3);
            	int alt45 = 2;
            	try { DebugEnterSubRule(45);
            	try
            	{
            	    DebugEnterDecision(45, decisionCanBacktrack[45]);
            	    int LA45_0 = input.LA(1);
            	    // The trailing semicolon depends on synpred43_TransactSQL_fragment succeeding.
            	    // When the predicate fails, the token is left in the stream for the enclosing
            	    // rule.
            	    if ( (LA45_0 == SEMICOLON) )
            	    {
            	        int LA45_1 = input.LA(2);
            	        if ( (EvaluatePredicate(synpred43_TransactSQL_fragment)) )
            	        {
            	            alt45 = 1;
            	        }
            	    }
            	}
            	finally { DebugExitDecision(45); }
            	switch (alt45) 
            	{
            	    case 1:
            	        DebugEnterAlt(1);
            	        {
            	        	DebugLocation(2264, 3);
            	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_disable_trigger_statement1136); if (state.failed) return ;

            	        }
            	        break;

            	}
            	} finally { DebugExitSubRule(45); }


            }

        }
        catch (RecognitionException re)
        {
            // Errors from any step of the disable form are reported and recovered here, using the
            // follow sets pushed by this rule.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Closes tracing and rule bookkeeping for index 11 on every path out of the method.
            TraceOut("disable_trigger_statement", 11);
            LeaveRule("disable_trigger_statement", 11);
        }
            return ;
    }
    // $ANTLR end "disable_trigger_statement"
}
}
