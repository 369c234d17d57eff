/*
 * Recursive-descent parser rules, built on the ANTLR runtime, that read a token stream and
 * recognise three kinds of input: forward event declarations, type declaration blocks that run
 * from TYPE … FROM … to END TYPE, and the keyword header of a function or subroutine forward
 * declaration. datatype_decl parses the type header, calls CreateType, and then loops over member
 * declarations. Each member variable or event is parsed with the created type item as its parent,
 * and the type's source position is recorded last. The wrapper rules forward_event_forward_decl
 * and datatype_variable_decl call their _sub rule and then require a SEMI or a delim. Every rule
 * shares the token stream input, the recognizer state (state.failed, state.backtracking) and the
 * follow-set stack. Model items are built only when state.backtracking is zero, and recognition
 * errors are reported and recovered inside each rule.
 */
using System.Collections.Generic;

using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime;using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.Common;

	public partial class PBTypesGrammarV3ExtParser : BaseParser 
	{
	    // $ANTLR start "forward_event_forward_decl"
	    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1035:1: forward_event_forward_decl[VEParserItemBase parent] : forward_event_forward_decl_sub[parent] ( SEMI | delim ) ;
	    [GrammarRule("forward_event_forward_decl")]
	    private void forward_event_forward_decl(VEParserItemBase parent)
	    {
	        // EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced
	        // on every exit path: normal completion, each early return after state.failed, and
	        // recovery from a RecognitionException.
	        EnterRule("forward_event_forward_decl", 16);

	        try
	        {
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1036:7: ( forward_event_forward_decl_sub[parent] ( SEMI | delim ) )
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1036:9: forward_event_forward_decl_sub[parent] ( SEMI | delim )
	            {
	            	// PushFollow records where this call sits in the rule so that error recovery
	            	// inside the sub rule can work out which tokens may legally follow. PopFollow
	            	// removes that entry after the call, which keeps the follow stack balanced.
	            	PushFollow(Follow._forward_event_forward_decl_sub_in_forward_event_forward_decl1333);
	            	forward_event_forward_decl_sub(parent);

	            	PopFollow();
	            	// In the code shown, state.failed is set only while state.backtracking is
	            	// above zero. Returning at once abandons this speculative path without trying
	            	// to match the terminator.
	            	if (state.failed) return ;
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1036:48: ( SEMI | delim )
	            	int alt66 = 2;
	            	try
	            	{
	            	    // alt66 first holds the raw token type of the next token and is then
	            	    // overwritten with the chosen branch number. The value -1 is the runtime's
	            	    // end-of-input token type, so a declaration on the last line with no
	            	    // trailing newline still ends through delim.
	            	    alt66 = input.LA(1);
	            	    if ( (alt66 == SEMI) )
	            	    {
	            	        alt66 = 1;
	            	    }
	            	    else if ( (alt66 == -1 || alt66 == NEWLINE))
	            	    {
	            	        alt66 = 2;
	            	    }
	            	    else 
	            	    {
	            	        // While speculating, an unexpected terminator only marks failure.
	            	        // Otherwise a NoViableAltException is thrown and caught by this rule's
	            	        // own handler below. For example, a COMMA directly after an event
	            	        // signature that has no THROWS clause ends up here.
	            	        if (state.backtracking > 0) {state.failed = true; return ;}
	            	        NoViableAltException nvae_d66s0 =
	            	            new NoViableAltException("", 51, 0, input);

	            	        throw nvae_d66s0;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	// Branch 1 consumes the semicolon itself. Branch 2 hands the newline or end of
	            	// input to delim.
	            	switch (alt66) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1036:50: SEMI
	            	        {
	            	        	Match(input,SEMI,Follow._SEMI_in_forward_event_forward_decl1337); if (state.failed) return ;

	            	        }
	            	        break;
	            	    case 2 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1036:56: delim
	            	        {
	            	        	PushFollow(Follow._delim_in_forward_event_forward_decl1341);
	            	        	delim();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}


	            }

	        }
	        catch (RecognitionException re)
	        {
	        	// ReportError records the problem, and Recover skips tokens guided by the follow
	        	// sets pushed so far, so the caller can carry on with later input instead of
	        	// unwinding. The handler does not set state.failed, so callers checking it after
	        	// this rule do not return early.
	        	ReportError(re);
	        	Recover(input,re);
	        }
	        finally
	        {
	            LeaveRule("forward_event_forward_decl", 16);

	        }
	    }

	    // $ANTLR start "forward_event_forward_decl_sub"
	    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1040:1: forward_event_forward_decl_sub[VEParserItemBase parent] : ( EVENT eventNameForForward ( identifier_name )? ( LPAREN ( parameters_list_sub )? RPAREN ) | EVENT TYPE data_type_name eventNameForForward LPAREN ( parameters_list_sub )? RPAREN ) ( THROWS identifier_name ( COMMA identifier_name )* )? ;
	    [GrammarRule("forward_event_forward_decl_sub")]
	    private void forward_event_forward_decl_sub(VEParserItemBase parent)
	    {
	        // These holders start as null and stay null for any part the chosen path does not
	        // parse. CreateEvent at the end receives them exactly as they stand.
	        EnterRule("forward_event_forward_decl_sub", 17);

	        // Both alternatives parse an event name and assign it to this same variable.
	        ParserRuleReturnScope<IToken> eventNameForForward1 = null;
	        // Stays null when no parameter list is parsed, which is why the CreateEvent call tests
	        // it before reading resultParams.
	        PBTypesGrammarV3ExtParser.parameters_list_sub_return parameters_list_sub2 = null;

	        // Assigned only in the second, typed alternative, so the plain alternative always
	        // passes null as the data type to CreateEvent.
	        ParserRuleReturnScope<IToken> data_type_name3 = null;


	        try
	        {
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1043:7: ( ( EVENT eventNameForForward ( identifier_name )? ( LPAREN ( parameters_list_sub )? RPAREN ) | EVENT TYPE data_type_name eventNameForForward LPAREN ( parameters_list_sub )? RPAREN ) ( THROWS identifier_name ( COMMA identifier_name )* )? )
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1043:9: ( EVENT eventNameForForward ( identifier_name )? ( LPAREN ( parameters_list_sub )? RPAREN ) | EVENT TYPE data_type_name eventNameForForward LPAREN ( parameters_list_sub )? RPAREN ) ( THROWS identifier_name ( COMMA identifier_name )* )?
	            {
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1043:9: ( EVENT eventNameForForward ( identifier_name )? ( LPAREN ( parameters_list_sub )? RPAREN ) | EVENT TYPE data_type_name eventNameForForward LPAREN ( parameters_list_sub )? RPAREN )
	            	int alt69 = 2;
	            	try
	            	{
	            	    int LA69_0 = input.LA(1);

	            	    if ( (LA69_0 == EVENT) )
	            	    {
	            	        // Both alternatives begin with EVENT, so a second token of lookahead
	            	        // decides between them. A TYPE selects the typed form; any token from
	            	        // the listed set selects the plain form; anything else is an error.
	            	        // For example, EVENT TYPE followed by a type name gives alt69 = 2,
	            	        // while EVENT followed by an ID gives alt69 = 1.
	            	        int LA69_1 = input.LA(2);

	            	        if ( (LA69_1 == TYPE) )
	            	        {
	            	            alt69 = 2;
	            	        }
	            	        else if ( (LA69_1 == 5 || LA69_1 == 8 || (LA69_1 >= BLOB && LA69_1 <= BYTE) || (LA69_1 >= CHAR && LA69_1 <= CHARACTER) || LA69_1 == 23 || LA69_1 == 32 || (LA69_1 >= DATETIME && LA69_1 <= DECIMAL) || LA69_1 == 41 || LA69_1 == 43 || LA69_1 == 50 || LA69_1 == 55 || LA69_1 == 67 || LA69_1 == ID || LA69_1 == 98 || LA69_1 == 100 || (LA69_1 >= INT && LA69_1 <= INTEGER) || (LA69_1 >= LOCAL && LA69_1 <= LONGPTR) || LA69_1 == 124 || LA69_1 == 139 || LA69_1 == 144 || (LA69_1 >= OUT && LA69_1 <= OUTPUT) || LA69_1 == 149 || LA69_1 == 156 || LA69_1 == 163 || LA69_1 == 174 || LA69_1 == RELEASE || (LA69_1 >= STEP && LA69_1 <= STRING) || LA69_1 == TIMETYPE || (LA69_1 >= UINT && LA69_1 <= UNSIGNEDLONG) || LA69_1 == WINDOW) )
	            	        {
	            	            alt69 = 1;
	            	        }
	            	        else 
	            	        {
	            	            // Reached when EVENT was seen but the second token fits neither
	            	            // alternative. The exception built below in the outer else covers
	            	            // a first token that is not EVENT.
	            	            if (state.backtracking > 0) {state.failed = true; return ;}
	            	            NoViableAltException nvae_d69s1 =
	            	                new NoViableAltException("", 56, 1, input);

	            	            throw nvae_d69s1;
	            	        }
	            	    }
	            	    else 
	            	    {
	            	        // Reached when the next token is not EVENT at all, so neither form can
	            	        // start.
	            	        if (state.backtracking > 0) {state.failed = true; return ;}
	            	        NoViableAltException nvae_d69s0 =
	            	            new NoViableAltException("", 56, 0, input);

	            	        throw nvae_d69s0;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt69) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1043:10: EVENT eventNameForForward ( identifier_name )? ( LPAREN ( parameters_list_sub )? RPAREN )
	            	        {
	            	        	// Plain form: EVENT, the event name, an optional identifier, then
	            	        	// an optional parenthesised parameter list.
	            	        	Match(input,EVENT,Follow._EVENT_in_forward_event_forward_decl_sub1358); if (state.failed) return ;
	            	        	PushFollow(Follow._eventNameForForward_in_forward_event_forward_decl_sub1363);
	            	        	eventNameForForward1 = eventNameForForward();

	            	        	PopFollow();
	            	        	if (state.failed) return ;
	            	        	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1044:10: ( identifier_name )?
	            	        	int alt67 = 2;
	            	        	try
	            	        	{
	            	        	    int LA67_0 = input.LA(1);

	            	        	    // The optional identifier is taken only when the next token is
	            	        	    // in this set, so an LPAREN, THROWS or terminator skips it.
	            	        	    // Its return value is not stored, so it has no effect on the
	            	        	    // event that is created.
	            	        	    if ( (LA67_0 == 5 || LA67_0 == 41 || LA67_0 == 55 || LA67_0 == ID || LA67_0 == 98 || LA67_0 == 100 || LA67_0 == LOCAL || LA67_0 == 124 || LA67_0 == 139 || (LA67_0 >= OUT && LA67_0 <= OUTPUT) || LA67_0 == 149 || LA67_0 == 163 || LA67_0 == RELEASE || LA67_0 == STEP) )
	            	        	    {
	            	        	        alt67 = 1;
	            	        	    }
	            	        	}
	            	        	finally 
	            	        	{
	            	        	}
	            	        	switch (alt67) 
	            	        	{
	            	        	    case 1 :
	            	        	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: identifier_name
	            	        	        {
	            	        	        	PushFollow(Follow._identifier_name_in_forward_event_forward_decl_sub1366);
	            	        	        	identifier_name();

	            	        	        	PopFollow();
	            	        	        	if (state.failed) return ;

	            	        	        }
	            	        	        break;

	            	        	}

	            	        	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1045:10: ( LPAREN ( parameters_list_sub )? RPAREN )
	            	        	int alt70 = 2;
	            	        	try
	            	        	{
	            	        	    int LA70_0 = input.LA(1);

	            	        	    // In this alternative the whole parenthesised list is
	            	        	    // optional. With no LPAREN next, alt70 stays 2, no case
	            	        	    // matches, and parsing moves on to the THROWS check with
	            	        	    // parameters_list_sub2 still null.
	            	        	    if ( (LA70_0 == LPAREN) )
	            	        	    {
	            	        	        alt70 = 1;
	            	        	    }
	            	        	}
	            	        	finally 
	            	        	{
	            	        	}
	            	        	switch (alt70) 
	            	        	{
	            	        	    case 1 :
	            	        	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1046:11: LPAREN ( parameters_list_sub )? RPAREN
	            	        	        {
	            	        	        	Match(input,LPAREN,Follow._LPAREN_in_forward_event_forward_decl_sub1370); if (state.failed) return ;
	            	        	        	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1046:18: ( parameters_list_sub )?
	            	        	        	int alt68 = 2;
	            	        	        	try
	            	        	        	{
	            	        	        	    int LA68_0 = input.LA(1);

	            	        	        	    // A parameter list is parsed only when the next
	            	        	        	    // token can start one. With an empty pair of
	            	        	        	    // parentheses the next token is RPAREN, so alt68
	            	        	        	    // stays 2 and parameters_list_sub2 stays null.
	            	        	        	    // CreateEvent therefore gets a null parameter list
	            	        	        	    // both for () and for no parentheses at all.
	            	        	        	    if ( (LA68_0 == 5 || LA68_0 == 8 || (LA68_0 >= BLOB && LA68_0 <= BYTE) || (LA68_0 >= CHAR && LA68_0 <= CHARACTER) || (LA68_0 >= DATETIME && LA68_0 <= DECIMAL) || LA68_0 == 41 || LA68_0 == 50 || LA68_0 == 55 || LA68_0 == ID || LA68_0 == 98 || LA68_0 == 100 || (LA68_0 >= INT && LA68_0 <= INTEGER) || (LA68_0 >= LOCAL && LA68_0 <= LONGPTR) || LA68_0 == 124 || LA68_0 == 139 || (LA68_0 >= OUT && LA68_0 <= OUTPUT) || LA68_0 == 149 || LA68_0 == 163 || (LA68_0 >= READONLY && LA68_0 <= RELEASE) || (LA68_0 >= STEP && LA68_0 <= STRING) || LA68_0 == TIMETYPE || (LA68_0 >= UINT && LA68_0 <= UNSIGNEDLONG) || LA68_0 == WINDOW) )
	            	        	        	    {
	            	        	        	        alt68 = 1;
	            	        	        	    }
	            	        	        	}
	            	        	        	finally 
	            	        	        	{
	            	        	        	}
	            	        	        	switch (alt68) 
	            	        	        	{
	            	        	        	    case 1 :
	            	        	        	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: parameters_list_sub
	            	        	        	        {
	            	        	        	        	PushFollow(Follow._parameters_list_sub_in_forward_event_forward_decl_sub1374);
	            	        	        	        	parameters_list_sub2 = parameters_list_sub();

	            	        	        	        	PopFollow();
	            	        	        	        	if (state.failed) return ;

	            	        	        	        }
	            	        	        	        break;

	            	        	        	}

	            	        	        	// RPAREN is required whether or not any parameters
	            	        	        	// were parsed.
	            	        	        	Match(input,RPAREN,Follow._RPAREN_in_forward_event_forward_decl_sub1377); if (state.failed) return ;

	            	        	        }
	            	        	        break;

	            	        	}


	            	        }
	            	        break;
	            	    case 2 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1048:10: EVENT TYPE data_type_name eventNameForForward LPAREN ( parameters_list_sub )? RPAREN
	            	        {
	            	        	// Typed form: EVENT TYPE, a data type, the event name, and then a
	            	        	// parenthesised list that is mandatory here.
	            	        	Match(input,EVENT,Follow._EVENT_in_forward_event_forward_decl_sub1385); if (state.failed) return ;
	            	        	Match(input,TYPE,Follow._TYPE_in_forward_event_forward_decl_sub1387); if (state.failed) return ;
	            	        	PushFollow(Follow._data_type_name_in_forward_event_forward_decl_sub1391);
	            	        	// This is the only place data_type_name3 is assigned; it is later
	            	        	// handed to CreateEvent.
	            	        	data_type_name3 = data_type_name();

	            	        	PopFollow();
	            	        	if (state.failed) return ;
	            	        	PushFollow(Follow._eventNameForForward_in_forward_event_forward_decl_sub1395);
	            	        	eventNameForForward1 = eventNameForForward();

	            	        	PopFollow();
	            	        	if (state.failed) return ;
	            	        	// LPAREN is matched without a lookahead test, so in the typed form
	            	        	// a missing opening parenthesis is a match error rather than a
	            	        	// skipped clause.
	            	        	Match(input,LPAREN,Follow._LPAREN_in_forward_event_forward_decl_sub1398); if (state.failed) return ;
	            	        	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1049:10: ( parameters_list_sub )?
	            	        	int alt71 = 2;
	            	        	try
	            	        	{
	            	        	    int LA71_0 = input.LA(1);

	            	        	    // This uses the same start set as alt68, so an empty () again
	            	        	    // leaves parameters_list_sub2 null.
	            	        	    if ( (LA71_0 == 5 || LA71_0 == 8 || (LA71_0 >= BLOB && LA71_0 <= BYTE) || (LA71_0 >= CHAR && LA71_0 <= CHARACTER) || (LA71_0 >= DATETIME && LA71_0 <= DECIMAL) || LA71_0 == 41 || LA71_0 == 50 || LA71_0 == 55 || LA71_0 == ID || LA71_0 == 98 || LA71_0 == 100 || (LA71_0 >= INT && LA71_0 <= INTEGER) || (LA71_0 >= LOCAL && LA71_0 <= LONGPTR) || LA71_0 == 124 || LA71_0 == 139 || (LA71_0 >= OUT && LA71_0 <= OUTPUT) || LA71_0 == 149 || LA71_0 == 163 || (LA71_0 >= READONLY && LA71_0 <= RELEASE) || (LA71_0 >= STEP && LA71_0 <= STRING) || LA71_0 == TIMETYPE || (LA71_0 >= UINT && LA71_0 <= UNSIGNEDLONG) || LA71_0 == WINDOW) )
	            	        	    {
	            	        	        alt71 = 1;
	            	        	    }
	            	        	}
	            	        	finally 
	            	        	{
	            	        	}
	            	        	switch (alt71) 
	            	        	{
	            	        	    case 1 :
	            	        	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: parameters_list_sub
	            	        	        {
	            	        	        	PushFollow(Follow._parameters_list_sub_in_forward_event_forward_decl_sub1402);
	            	        	        	parameters_list_sub2 = parameters_list_sub();

	            	        	        	PopFollow();
	            	        	        	if (state.failed) return ;

	            	        	        }
	            	        	        break;

	            	        	}

	            	        	Match(input,RPAREN,Follow._RPAREN_in_forward_event_forward_decl_sub1405); if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1051:9: ( THROWS identifier_name ( COMMA identifier_name )* )?
	            	int alt73 = 2;
	            	try
	            	{
	            	    int LA73_0 = input.LA(1);

	            	    // The THROWS clause comes after either alternative and is optional. Any
	            	    // token other than THROWS skips it.
	            	    if ( (LA73_0 == THROWS) )
	            	    {
	            	        alt73 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt73) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1051:10: THROWS identifier_name ( COMMA identifier_name )*
	            	        {
	            	        	// The exception names are consumed but not stored, and CreateEvent
	            	        	// receives no information about them.
	            	        	Match(input,THROWS,Follow._THROWS_in_forward_event_forward_decl_sub1412); if (state.failed) return ;
	            	        	PushFollow(Follow._identifier_name_in_forward_event_forward_decl_sub1414);
	            	        	identifier_name();

	            	        	PopFollow();
	            	        	if (state.failed) return ;
	            	        	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1051:34: ( COMMA identifier_name )*
	            	        	try
	            	        	{
	            	        	    // Runs once per COMMA. For THROWS a, b, c, the first
	            	        	    // identifier_name above takes a, this loop runs twice for b
	            	        	    // and c, and it leaves when the next token is not COMMA.
	            	        	    while ( true )
	            	        	    {
	            	        	        int alt72 = 2;
	            	        	        try
	            	        	        {
	            	        	            int LA72_0 = input.LA(1);

	            	        	            if ( (LA72_0 == COMMA) )
	            	        	            {
	            	        	                alt72 = 1;
	            	        	            }


	            	        	        }
	            	        	        finally 
	            	        	        {
	            	        	        }
	            	        	        switch ( alt72 ) 
	            	        		    {
	            	        			case 1 :
	            	        			    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1051:35: COMMA identifier_name
	            	        			    {
	            	        			    	Match(input,COMMA,Follow._COMMA_in_forward_event_forward_decl_sub1417); if (state.failed) return ;
	            	        			    	PushFollow(Follow._identifier_name_in_forward_event_forward_decl_sub1419);
	            	        			    	identifier_name();

	            	        			    	PopFollow();
	            	        			    	if (state.failed) return ;

	            	        			    }
	            	        			    continue;
	            	        	        }
	            	        	        // The continue in case 1 restarts the while loop. When
	            	        	        // alt72 stays 2, no case matches and this break exits the
	            	        	        // loop.
	            	        	        break;
	            	        	    }


	            	        	}
	            	        	finally 
	            	        	{
	            	        	}


	            	        }
	            	        break;

	            	}

	            	// Model items are created only outside speculation, so a speculative pass that
	            	// is later replayed for real does not add the same event twice. If an
	            	// exception was thrown earlier in the rule, control jumps past this call and
	            	// no event is created.
	            	if ( (state.backtracking == 0) )
	            	{

	            	  			// The last two arguments are always null from this rule. The
	            	  			// parameter list is read from resultParams only when a list was
	            	  			// parsed.
	            	  			CreateEvent(parent, eventNameForForward1, data_type_name3, (parameters_list_sub2 != null) ? parameters_list_sub2.resultParams : null, null, null
	            	  			);
	            	  	
	            	}

	            }

	        }
	        catch (RecognitionException re)
	        {
	        	// ReportError and Recover work as in forward_event_forward_decl. A declaration
	        	// that fails partway through leaves no event behind, because CreateEvent sits at
	        	// the end of the try block.
	        	ReportError(re);
	        	Recover(input,re);
	        }
	        finally
	        {
	            LeaveRule("forward_event_forward_decl_sub", 17);

	        }
	    }

	    // $ANTLR start "datatype_decl"
	    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1062:1: datatype_decl : ( scope_modif )? TYPE identifier_name FROM ( identifier_name CHILDREF )? data_type_name ( NATIVE ( DQUOTED_STRING | QUOTED_STRING ) )? ( WITHIN identifier_name )? ( AUTOINSTANTIATE )? ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )* delim ( function_forward_decl | datatype_variable_decl[ret] | datatype_event_forward_decl[ret] | access_modif | preprocessor_if_statement )* END TYPE delim ;
	    [GrammarRule("datatype_decl")]
	    private void datatype_decl()
	    {
	        EnterRule("datatype_decl", 18);

	        // Holds the NATIVE keyword token itself. The quoted string that follows it is consumed
	        // but not kept.
	        IToken nat = null;
	        ParserRuleReturnScope<IToken> scope_modif6 = null;
	        // identifier_name7 is the name after TYPE, identifier_name8 is the optional name
	        // before CHILDREF, and identifier_name10 is the optional name after WITHIN. Each
	        // optional one stays null when its clause is absent.
	        ParserRuleReturnScope<IToken> identifier_name7 = null;
	        ParserRuleReturnScope<IToken> identifier_name8 = null;
	        ParserRuleReturnScope<IToken> data_type_name9 = null;
	        ParserRuleReturnScope<IToken> identifier_name10 = null;


	        	// Holds the item returned by CreateType. It becomes the parent for the member
	        	// variables and events parsed in the body loop. It stays null while backtracking,
	        	// because CreateType is not called then.
	        	VEParserItemBase ident = null; 	
	        	
	        // The first token is captured before the optional scope modifier, so the recorded
	        // position starts at a leading GLOBAL or LOCAL when one is present.
	        IToken start = (IToken)input.LT(1);

	        try
	        {
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1067:7: ( ( scope_modif )? TYPE identifier_name FROM ( identifier_name CHILDREF )? data_type_name ( NATIVE ( DQUOTED_STRING | QUOTED_STRING ) )? ( WITHIN identifier_name )? ( AUTOINSTANTIATE )? ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )* delim ( function_forward_decl | datatype_variable_decl[ret] | datatype_event_forward_decl[ret] | access_modif | preprocessor_if_statement )* END TYPE delim )
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1067:9: ( scope_modif )? TYPE identifier_name FROM ( identifier_name CHILDREF )? data_type_name ( NATIVE ( DQUOTED_STRING | QUOTED_STRING ) )? ( WITHIN identifier_name )? ( AUTOINSTANTIATE )? ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )* delim ( function_forward_decl | datatype_variable_decl[ret] | datatype_event_forward_decl[ret] | access_modif | preprocessor_if_statement )* END TYPE delim
	            {
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1067:9: ( scope_modif )?
	            	int alt74 = 2;
	            	try
	            	{
	            	    int LA74_0 = input.LA(1);

	            	    // Only GLOBAL or LOCAL triggers scope_modif; any other token leaves it
	            	    // null and moves straight on to matching TYPE.
	            	    if ( (LA74_0 == GLOBAL || LA74_0 == LOCAL) )
	            	    {
	            	        alt74 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt74) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: scope_modif
	            	        {
	            	        	PushFollow(Follow._scope_modif_in_datatype_decl1454);
	            	        	scope_modif6 = scope_modif();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// TYPE, the type's own name, and FROM are mandatory, in that order.
	            	Match(input,TYPE,Follow._TYPE_in_datatype_decl1460); if (state.failed) return ;
	            	PushFollow(Follow._identifier_name_in_datatype_decl1464);
	            	identifier_name7 = identifier_name();

	            	PopFollow();
	            	if (state.failed) return ;
	            	Match(input,FROM,Follow._FROM_in_datatype_decl1469); if (state.failed) return ;
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1067:46: ( identifier_name CHILDREF )?
	            	int alt75 = 2;
	            	try
	            	{
	            	    int LA75_0 = input.LA(1);

	            	    if ( (LA75_0 == 5 || LA75_0 == 41 || LA75_0 == 55 || LA75_0 == ID || LA75_0 == 98 || LA75_0 == 100 || LA75_0 == LOCAL || LA75_0 == 124 || LA75_0 == 139 || (LA75_0 >= OUT && LA75_0 <= OUTPUT) || LA75_0 == 149 || LA75_0 == 163 || LA75_0 == RELEASE || LA75_0 == STEP) )
	            	    {
	            	        // The first token alone cannot decide whether this optional prefix is
	            	        // present. The prefix is taken only when the second token is CHILDREF;
	            	        // otherwise the identifier is left in place for data_type_name to
	            	        // parse.
	            	        int LA75_1 = input.LA(2);

	            	        if ( (LA75_1 == CHILDREF) )
	            	        {
	            	            alt75 = 1;
	            	        }
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt75) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1067:47: identifier_name CHILDREF
	            	        {
	            	        	PushFollow(Follow._identifier_name_in_datatype_decl1474);
	            	        	identifier_name8 = identifier_name();

	            	        	PopFollow();
	            	        	if (state.failed) return ;
	            	        	Match(input,CHILDREF,Follow._CHILDREF_in_datatype_decl1476); if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// The data_type_name after FROM, with or without the CHILDREF prefix, is
	            	// mandatory and is passed to CreateType.
	            	PushFollow(Follow._data_type_name_in_datatype_decl1485);
	            	data_type_name9 = data_type_name();

	            	PopFollow();
	            	if (state.failed) return ;
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1068:30: ( NATIVE ( DQUOTED_STRING | QUOTED_STRING ) )?
	            	int alt76 = 2;
	            	try
	            	{
	            	    int LA76_0 = input.LA(1);

	            	    if ( (LA76_0 == NATIVE) )
	            	    {
	            	        alt76 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt76) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1068:31: NATIVE ( DQUOTED_STRING | QUOTED_STRING )
	            	        {
	            	        	nat=(IToken)Match(input,NATIVE,Follow._NATIVE_in_datatype_decl1493); if (state.failed) return ;
	            	        	// Either a double- or a single-quoted string is accepted and
	            	        	// consumed directly as one token of a set. Clearing
	            	        	// state.errorRecovery lets later errors be reported again, and
	            	        	// state.failed is cleared after the successful match.
	            	        	if ( input.LA(1) == DQUOTED_STRING || input.LA(1) == QUOTED_STRING ) 
	            	        	{
	            	        	    input.Consume();
	            	        	    state.errorRecovery = false;
	            	        	    state.failed = false;
	            	        	}
	            	        	else 
	            	        	{
	            	        	    // Any other token after NATIVE is a mismatched-set error. It
	            	        	    // becomes a failure flag while speculating and is thrown
	            	        	    // otherwise.
	            	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	            	        	    MismatchedSetException mse11 = new MismatchedSetException(null,input);
	            	        	    throw mse11;
	            	        	}


	            	        }
	            	        break;

	            	}

	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1069:30: ( WITHIN identifier_name )?
	            	int alt77 = 2;
	            	try
	            	{
	            	    int LA77_0 = input.LA(1);

	            	    // An optional WITHIN clause supplies identifier_name10. Without it,
	            	    // CreateType gets null in that position.
	            	    if ( (LA77_0 == WITHIN) )
	            	    {
	            	        alt77 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt77) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1069:31: WITHIN identifier_name
	            	        {
	            	        	Match(input,WITHIN,Follow._WITHIN_in_datatype_decl1509); if (state.failed) return ;
	            	        	PushFollow(Follow._identifier_name_in_datatype_decl1513);
	            	        	identifier_name10 = identifier_name();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1070:30: ( AUTOINSTANTIATE )?
	            	int alt78 = 2;
	            	try
	            	{
	            	    int LA78_0 = input.LA(1);

	            	    // This optional clause is consumed when present, but nothing from it is
	            	    // recorded or passed to CreateType.
	            	    if ( (LA78_0 == 9) )
	            	    {
	            	        alt78 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt78) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1070:31: AUTOINSTANTIATE
	            	        {
	            	        	Match(input,9,Follow._AUTOINSTANTIATE_in_datatype_decl1521); if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	if ( (state.backtracking == 0) )
	            	{

	            	  			// CreateType runs once the header is complete and before the
	            	  			// descriptors and body. That way the returned item already exists
	            	  			// when member declarations need a parent. Each absent optional
	            	  			// part reaches CreateType as null.
	            	  			ident = CreateType(identifier_name7, data_type_name9, identifier_name10, identifier_name8, scope_modif6, nat);
	            	  	
	            	}
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1073:9: ( DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING )*
	            	try
	            	{
	            	    // Matches zero or more entries of the form DESCRIPTOR "a" = "b". They are
	            	    // consumed and discarded and contribute nothing to the created type.
	            	    while ( true )
	            	    {
	            	        int alt79 = 2;
	            	        try
	            	        {
	            	            int LA79_0 = input.LA(1);

	            	            if ( (LA79_0 == DESCRIPTOR) )
	            	            {
	            	                alt79 = 1;
	            	            }


	            	        }
	            	        finally 
	            	        {
	            	        }
	            	        switch ( alt79 ) 
	            	    	{
	            	    		case 1 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1073:11: DESCRIPTOR DQUOTED_STRING EQUAL DQUOTED_STRING
	            	    		    {
	            	    		    	Match(input,DESCRIPTOR,Follow._DESCRIPTOR_in_datatype_decl1532); if (state.failed) return ;
	            	    		    	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_datatype_decl1534); if (state.failed) return ;
	            	    		    	Match(input,EQUAL,Follow._EQUAL_in_datatype_decl1536); if (state.failed) return ;
	            	    		    	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_datatype_decl1538); if (state.failed) return ;

	            	    		    }
	            	    		    continue;
	            	        }
	            	        break;
	            	    }


	            	}
	            	finally 
	            	{
	            	}

	            	// The header, including any descriptors, must end with a delim before the body
	            	// starts.
	            	PushFollow(Follow._delim_in_datatype_decl1542);
	            	delim();

	            	PopFollow();
	            	if (state.failed) return ;
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1075:9: ( function_forward_decl | datatype_variable_decl[ret] | datatype_event_forward_decl[ret] | access_modif | preprocessor_if_statement )*
	            	try
	            	{
	            	    while ( true )
	            	    {
	            	        int alt80 = 6;
	            	        // dfa65 predicts the next member alternative, using as many tokens as
	            	        // it needs; the initial value 6 is always overwritten. Predictions 1
	            	        // to 5 run a member rule and continue the loop. Any other value falls
	            	        // through to the break, after which END TYPE must follow.
	            	        alt80 = dfa65.Predict(input);
	            	        switch (alt80) 
	            	    	{
	            	    		case 1 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1075:11: function_forward_decl
	            	    		    {
	            	    		    	PushFollow(Follow._function_forward_decl_in_datatype_decl1558);
	            	    		    	function_forward_decl();

	            	    		    	PopFollow();
	            	    		    	if (state.failed) return ;

	            	    		    }
	            	    		    continue;
	            	    		case 2 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1075:38: datatype_variable_decl[ret]
	            	    		    {
	            	    		    	PushFollow(Follow._datatype_variable_decl_in_datatype_decl1562);
	            	    		    	// The type item created above is passed as parent so that
	            	    		    	// variables attach to it. function_forward_decl,
	            	    		    	// access_modif and preprocessor_if_statement receive no
	            	    		    	// parent.
	            	    		    	datatype_variable_decl(ident);

	            	    		    	PopFollow();
	            	    		    	if (state.failed) return ;

	            	    		    }
	            	    		    continue;
	            	    		case 3 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1075:67: datatype_event_forward_decl[ret]
	            	    		    {
	            	    		    	PushFollow(Follow._datatype_event_forward_decl_in_datatype_decl1567);
	            	    		    	// Event forward declarations in the body attach to the
	            	    		    	// same type item as the variables.
	            	    		    	datatype_event_forward_decl(ident);

	            	    		    	PopFollow();
	            	    		    	if (state.failed) return ;

	            	    		    }
	            	    		    continue;
	            	    		case 4 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1076:10: access_modif
	            	    		    {
	            	    		    	PushFollow(Follow._access_modif_in_datatype_decl1573);
	            	    		    	access_modif();

	            	    		    	PopFollow();
	            	    		    	if (state.failed) return ;

	            	    		    }
	            	    		    continue;
	            	    		case 5 :
	            	    		    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1077:10: preprocessor_if_statement
	            	    		    {
	            	    		    	PushFollow(Follow._preprocessor_if_statement_in_datatype_decl1577);
	            	    		    	preprocessor_if_statement();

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

	            	// If matching END, TYPE or the final delim throws, the catch below is reached
	            	// and SetCreateTypeItemPosition is skipped for this type.
	            	Match(input,END,Follow._END_in_datatype_decl1583); if (state.failed) return ;
	            	Match(input,TYPE,Follow._TYPE_in_datatype_decl1585); if (state.failed) return ;
	            	PushFollow(Follow._delim_in_datatype_decl1587);
	            	delim();

	            	PopFollow();
	            	if (state.failed) return ;
	            	if ( (state.backtracking == 0) )
	            	{
	            	   // LT(-1) is the last token consumed so far, after delim has run. The
	            	   // recorded span therefore runs from the first header token to the end of
	            	   // the closing line. This step is skipped while backtracking, when ident
	            	   // would be null anyway.
	            	   IToken stop = (IToken)input.LT(-1); SetCreateTypeItemPosition(ident, start, stop);
	            	}

	            }

	        }
	        catch (RecognitionException re)
	        {
	        	// A failure anywhere in the block is reported and recovered here. Because
	        	// CreateType may already have run, a type item can exist without a recorded
	        	// position.
	        	ReportError(re);
	        	Recover(input,re);
	        }
	        finally
	        {
	            LeaveRule("datatype_decl", 18);

	        }
	    }

	    // $ANTLR start "function_forward_decl_predicate"
	    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1082:1: function_forward_decl_predicate : ( access_modif_part )? ( scope_modif )? ({...}? intrinsic_key )? ( FUNCTION | SUBROUTINE ) ;
	    [GrammarRule("function_forward_decl_predicate")]
	    private void function_forward_decl_predicate()
	    {
	        // Matches only the keyword header of a function or subroutine declaration and builds
	        // nothing. Each optional part is parsed for its tokens only, and any results are
	        // discarded.
	        EnterRule("function_forward_decl_predicate", 19);

	        try
	        {
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1083:7: ( ( access_modif_part )? ( scope_modif )? ({...}? intrinsic_key )? ( FUNCTION | SUBROUTINE ) )
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1083:9: ( access_modif_part )? ( scope_modif )? ({...}? intrinsic_key )? ( FUNCTION | SUBROUTINE )
	            {
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1083:9: ( access_modif_part )?
	            	int alt81 = 2;
	            	try
	            	{
	            	    int LA81_0 = input.LA(1);

	            	    // Any of these access keywords starts access_modif_part. The ranges assume
	            	    // PRIVATE..PRIVATEWRITE and PROTECTED..PROTECTEDWRITE are numbered
	            	    // contiguously.
	            	    if ( (LA81_0 == INDIRECT || (LA81_0 >= PRIVATE && LA81_0 <= PRIVATEWRITE) || (LA81_0 >= PROTECTED && LA81_0 <= PROTECTEDWRITE) || LA81_0 == PUBLIC) )
	            	    {
	            	        alt81 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt81) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: access_modif_part
	            	        {
	            	        	PushFollow(Follow._access_modif_part_in_function_forward_decl_predicate1603);
	            	        	access_modif_part();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1083:29: ( scope_modif )?
	            	int alt82 = 2;
	            	try
	            	{
	            	    int LA82_0 = input.LA(1);

	            	    // The scope modifier is taken for GLOBAL or LOCAL, as in datatype_decl,
	            	    // but its result is not kept here.
	            	    if ( (LA82_0 == GLOBAL || LA82_0 == LOCAL) )
	            	    {
	            	        alt82 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt82) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: scope_modif
	            	        {
	            	        	PushFollow(Follow._scope_modif_in_function_forward_decl_predicate1607);
	            	        	scope_modif();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1083:42: ( {...}? intrinsic_key )?
	            	int alt83 = 2;
	            	try
	            	{
	            	    int LA83_0 = input.LA(1);

	            	    // An ID counts as the intrinsic keyword only when its text equals
	            	    // "intrinsic" ignoring case, so INTRINSIC and Intrinsic both qualify. Any
	            	    // other ID skips this step and then fails the FUNCTION or SUBROUTINE check
	            	    // below.
	            	    if ( (LA83_0 == ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "intrinsic"))))
	            	    {
	            	        alt83 = 1;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt83) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:0:0: {...}? intrinsic_key
	            	        {
	            	        	PushFollow(Follow._intrinsic_key_in_function_forward_decl_predicate1611);
	            	        	intrinsic_key();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}

	            	// The header must end with FUNCTION or SUBROUTINE. Either one is consumed as a
	            	// set match, and the recovery flags are reset as in the NATIVE string match.
	            	if ( input.LA(1) == FUNCTION || input.LA(1) == SUBROUTINE ) 
	            	{
	            	    input.Consume();
	            	    state.errorRecovery = false;
	            	    state.failed = false;
	            	}
	            	else 
	            	{
	            	    // Any other token is a mismatched-set error. It becomes a failure flag
	            	    // while speculating and is thrown otherwise.
	            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
	            	    MismatchedSetException mse12 = new MismatchedSetException(null,input);
	            	    throw mse12;
	            	}


	            }

	        }
	        catch (RecognitionException re)
	        {
	        	// As in the other rules, the error is reported and recovered without setting
	        	// state.failed for the caller.
	        	ReportError(re);
	        	Recover(input,re);
	        }
	        finally
	        {
	            LeaveRule("function_forward_decl_predicate", 19);

	        }
	    }

	    // $ANTLR start "datatype_variable_decl"
	    // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1085:1: datatype_variable_decl[VEParserItemBase parent] : datatype_variable_decl_sub[parent] ( SEMI | delim ) ;
	    [GrammarRule("datatype_variable_decl")]
	    private void datatype_variable_decl(VEParserItemBase parent)
	    {
	        // This rule has the same shape as forward_event_forward_decl: the sub rule does the
	        // work with the given parent, and then a terminator is required.
	        EnterRule("datatype_variable_decl", 20);

	        try
	        {
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1086:7: ( datatype_variable_decl_sub[parent] ( SEMI | delim ) )
	            // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1086:9: datatype_variable_decl_sub[parent] ( SEMI | delim )
	            {
	            	PushFollow(Follow._datatype_variable_decl_sub_in_datatype_variable_decl1637);
	            	// parent is the item that datatype_decl got from CreateType, or null while
	            	// datatype_decl is backtracking.
	            	datatype_variable_decl_sub(parent);

	            	PopFollow();
	            	if (state.failed) return ;
	            	// ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1086:44: ( SEMI | delim )
	            	int alt84 = 2;
	            	try
	            	{
	            	    int LA84_0 = input.LA(1);

	            	    // Unlike forward_event_forward_decl, this decision has no error branch.
	            	    // For a token that is neither SEMI, NEWLINE nor end of input, alt84 keeps
	            	    // its initial value 2 and delim is called, so the mismatch is left for
	            	    // delim to handle.
	            	    if ( (LA84_0 == SEMI) )
	            	    {
	            	        alt84 = 1;
	            	    }
	            	    else if ( (LA84_0 == -1 || LA84_0 == NEWLINE) )
	            	    {
	            	        alt84 = 2;
	            	    }
	            	}
	            	finally 
	            	{
	            	}
	            	switch (alt84) 
	            	{
	            	    case 1 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1086:46: SEMI
	            	        {
	            	        	Match(input,SEMI,Follow._SEMI_in_datatype_variable_decl1641); if (state.failed) return ;

	            	        }
	            	        break;
	            	    case 2 :
	            	        // ParserV3\\ParserV2\\PBTypesGrammarV3ExPT.g:1086:52: delim
	            	        {
	            	        	PushFollow(Follow._delim_in_datatype_variable_decl1645);
	            	        	delim();

	            	        	PopFollow();
	            	        	if (state.failed) return ;

	            	        }
	            	        break;

	            	}


	            }

	        }
	        catch (RecognitionException re)
	        {
	        	// Errors from the sub rule or the terminator are reported and recovered here, so
	        	// the body loop in datatype_decl can go on to its next prediction.
	        	ReportError(re);
	        	Recover(input,re);
	        }
	        finally
	        {
	            // Runs on every exit path, including the early returns after state.failed, and
	            // balances the EnterRule call at the start of the rule.
	            LeaveRule("datatype_variable_decl", 20);

	        }
	    }


	}
}
