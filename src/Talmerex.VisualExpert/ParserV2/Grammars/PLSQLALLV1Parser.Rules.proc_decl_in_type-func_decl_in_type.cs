/*
 * Recognises procedure and function declarations inside a PL/SQL object type and turns each one
 * into a model item. Both rules take the same path. They open a link scope and fix the start
 * token, then match the keyword and the name and collect each parameter item into a list. After IS
 * or AS they take either an external call specification, chosen when the next identifier reads
 * LANGUAGE, or an optional DECLARE, local declarations and a body ended by a semicolon. The
 * function rule also matches RETURN with a type and any run of modifier clauses before IS or AS.
 * Item building happens only when state.backtracking is zero, and at the end each rule adds
 * attributes, records the token range and hash, and closes the scopes it opened.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using System.Collections.Generic;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList 		= System.Collections.IList;
    using ArrayList 	= System.Collections.ArrayList;

    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;


    using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using ITree  = Antlr.Runtime.Tree.ITree;


public partial class PLSQLALLV1Parser : BaseParser
{

/**
 * proc_decl_in_type
 **/
[GrammarRule("proc_decl_in_type")]
private void proc_decl_in_type(string typeScope)
{
    // Paired with LeaveRule in the inner finally block. Every exit after this point unwinds the
    // rule bookkeeping, including an early return on state.failed and a RecognitionException that
    // is reported and recovered from.
    EnterRule("proc_decl_in_type", 612);
    // Holds the procedure_name result. It is the name source handed to
    // CreateProcedureAndParametersItem on both creation paths.
    ParserRuleReturnScope<IToken> p = null;
    // param receives the first parameter and param2 each later one. Both are appended to
    // parameterItems at once, so these locals matter only until that append.
    VESqlServerItem param = null;

    VESqlServerItem param2 = null;

    // Set only on the call-spec alternative. On the body alternative it stays null, and that null
    // is what AddProcedureAttributes receives.
    ParserRuleReturnScope<IToken> p2 = null;
    // The procedure item. It is created either before the declaration section (body path) or in
    // the final action block once the whole declaration has matched.
    VESqlServerItem e = null;

    // Filled as out values by CreateProcedureAndParametersItem. linked decides whether the final
    // block calls the creator again, and scopeOpened tells CloseScope whether it has a scope to
    // close.
    bool linked = false;

    bool scopeOpened = false;

    // Parameter items in source order. For (a NUMBER, b DATE) it holds two entries, a then b; with
    // no parenthesised list it stays empty but is still passed to the creator.
    List<VESqlServerItem> parameterItems = new List<VESqlServerItem>();

    // startToken and endToken bound the source range used both for the item index and for its
    // hash.
    IToken startToken = null;
    IToken endToken = null;

    // A nonzero backtracking level means this rule is being tried speculatively. Skipping these
    // calls then keeps a rejected trial from leaving an open link scope behind.
    if( state.backtracking == 0 )
    {
        // Opened before any token of the declaration is matched. The matching CloseLinkScope(e)
        // sits in the final action block.
        OpenLinkScope();
        // Taken before procedure_key consumes anything. GetStartTokenForTypeProcedure decides
        // which token the item's range starts at.
        startToken = GetStartTokenForTypeProcedure();
    }

    	
    	// The outer try/finally pairs DebugEnterRule with DebugExitRule. The inner try holds the
    	// actual matching, the error recovery and LeaveRule.
    	try {
    		DebugEnterRule(GrammarFileName, "proc_decl_in_type");
    		DebugLocation(23, 2);
    	try 
    	{
    	    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:23:3: ( procedure_key p= procedure_name ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )? ( is_key | as_key ) ( p2= call_spec | ( declare_key )? ( declare_spec )* body ';' ) )
    	    DebugEnterAlt(1);
    	    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:23:5: procedure_key p= procedure_name ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )? ( is_key | as_key ) ( p2= call_spec | ( declare_key )? ( declare_spec )* body ';' )
    	    {
    	    	DebugLocation(23, 5);
    	    	// PushFollow and PopFollow bracket each sub-rule call so ANTLR 3 error recovery
    	    	// knows which tokens may follow. The stack must stay balanced around every call.
    	    	PushFollow(Follow._procedure_key_in_proc_decl_in_type27596);
    	    	procedure_key();
    	    	PopFollow();
    	    	// ANTLR 3 sets state.failed instead of throwing only while backtracking. This
    	    	// return abandons the speculative attempt, and the surrounding finally blocks
    	    	// still run.
    	    	if (state.failed) return ;
    	    	DebugLocation(23, 22);
    	    	PushFollow(Follow._procedure_name_in_proc_decl_in_type27609);
    	    	p = procedure_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	}
    	    	DebugLocation(24, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:24:5: ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )?
    	    	int alt1340 = 2;
    	    	try { DebugEnterSubRule(1340);
    	    	try
    	    	{
    	    	    // One token of lookahead decides the optional list: LEFT_PAREN starts it, and
    	    	    // anything else skips straight to the IS/AS choice with parameterItems empty.
    	    	    int LA1340_0 = input.LA(1);

    	    	    if ( (LA1340_0 == LEFT_PAREN) )
    	    	    {
    	    	        alt1340 = 1;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1340); }
    	    	switch (alt1340) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:24:9: '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')'
    	    	        {
    	    	        	DebugLocation(24, 9);
    	    	        	// Consumes the opening parenthesis. After this at least one parameter
    	    	        	// is required, so an empty pair of parentheses does not match here.
    	    	        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_proc_decl_in_type27622); if (state.failed) return ;
    	    	        	DebugLocation(24, 19);
    	    	        	PushFollow(Follow._type_elements_parameter_in_proc_decl_in_type27628);
    	    	        	param = type_elements_parameter();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	// The parameter is kept only in a real parse; during a speculative
    	    	        	// trial the parsed parameter is dropped.
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        	   parameterItems.Add(param); 
    	    	        	}
    	    	        	DebugLocation(25, 17);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:25:17: ( ',' param2= type_elements_parameter )*
    	    	        	try { DebugEnterSubRule(1339);
    	    	        	while (true)
    	    	        	{
    	    	        	    // Each pass looks at one token: a COMMA means another parameter
    	    	        	    // follows. For (a, b, c) the first parameter is matched above,
    	    	        	    // this loop runs twice, and the third check sees RIGHT_PAREN and
    	    	        	    // exits.
    	    	        	    int alt1339 = 2;
    	    	        	    try
    	    	        	    {
    	    	        	        int LA1339_0 = input.LA(1);

    	    	        	        if ( (LA1339_0 == COMMA) )
    	    	        	        {
    	    	        	            alt1339 = 1;
    	    	        	        }
    	    	        	    }
    	    	        	    finally { DebugExitDecision(1339); }
    	    	        	    if ( alt1339 != 1 ) break;

    	    	        	    switch ( alt1339 ) 
    	    	        		{
    	    	        			case 1 :
    	    	        			    DebugEnterAlt(1);
    	    	        			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:25:25: ',' param2= type_elements_parameter
    	    	        			    {
    	    	        			    	DebugLocation(25, 25);
    	    	        			    	Match(input, COMMA, Follow._COMMA_in_proc_decl_in_type27641); if (state.failed) return ;
    	    	        			    	DebugLocation(25, 29);
    	    	        			    	PushFollow(Follow._type_elements_parameter_in_proc_decl_in_type27647);
    	    	        			    	param2 = type_elements_parameter();
    	    	        			    	PopFollow();
    	    	        			    	if (state.failed) return ;
    	    	        			    	if ( state.backtracking == 0 )
    	    	        			    	{
    	    	        			    	   parameterItems.Add(param2); 
    	    	        			    	}

    	    	        			    }
    	    	        			    break;
    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1339); }

    	    	        	DebugLocation(25, 79);
    	    	        	// Any token other than RIGHT_PAREN here is a mismatch. In a real parse
    	    	        	// that ends in the catch block below with no item finished.
    	    	        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_proc_decl_in_type27653); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1340); }

    	    	DebugLocation(26, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:26:5: ( is_key | as_key )
    	    	int alt1341 = 2;
    	    	try { DebugEnterSubRule(1341);
    	    	try
    	    	{
    	    	    // IS and AS are interchangeable; both alternatives only consume the keyword
    	    	    // and lead to the same next choice.
    	    	    int LA1341_0 = input.LA(1);

    	    	    if ( (LA1341_0 == SQL92_RESERVED_IS) )
    	    	    {
    	    	        alt1341 = 1;
    	    	    }
    	    	    else if ( (LA1341_0 == SQL92_RESERVED_AS) )
    	    	    {
    	    	        alt1341 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        // While backtracking, a wrong token only marks failure so the caller can
    	    	        // try another path. In a real parse the NoViableAltException is thrown and
    	    	        // handled by the catch block.
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1341s0 =
    	    	            new NoViableAltException("", 1341, 0, input);

    	    	        DebugRecognitionException(nvae_d1341s0);
    	    	        throw nvae_d1341s0;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1341); }
    	    	switch (alt1341) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:26:7: is_key
    	    	        {
    	    	        	DebugLocation(26, 7);
    	    	        	PushFollow(Follow._is_key_in_proc_decl_in_type27666);
    	    	        	is_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:26:14: as_key
    	    	        {
    	    	        	DebugLocation(26, 14);
    	    	        	PushFollow(Follow._as_key_in_proc_decl_in_type27668);
    	    	        	as_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1341); }

    	    	DebugLocation(28, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:28:5: ( p2= call_spec | ( declare_key )? ( declare_spec )* body ';' )
    	    	int alt1344 = 2;
    	    	try { DebugEnterSubRule(1344);
    	    	try
    	    	{
    	    	    // Chooses between an external call specification and a PL/SQL declaration
    	    	    // section with body.
    	    	    int LA1344_0 = input.LA(1);

    	    	    if ( (LA1344_0 == REGULAR_ID) )
    	    	    {
    	    	        int LA1344_1 = input.LA(2);

    	    	        // The choice reads only the text of LT(1). An identifier spelled language
    	    	        // in any letter case selects call_spec, so IS LANGUAGE JAVA goes to
    	    	        // alternative 1, and any other identifier, such as a local variable name,
    	    	        // selects the body path.
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")) )
    	    	        {
    	    	            alt1344 = 1;
    	    	        }
    	    	        else
    	    	        {
    	    	            alt1344 = 2;
    	    	        }
    	    	    }
    	    	    else if ( (LA1344_0 == 12 || LA1344_0 == 20 || LA1344_0 == 24 || LA1344_0 == 45 || (LA1344_0 >= PLSQL_NON_RESERVED_PIVOT && LA1344_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1344_0 == 81 || LA1344_0 == 141 || (LA1344_0 >= SQL92_RESERVED_CREATE && LA1344_0 <= SQL92_RESERVED_CURSOR) || LA1344_0 == SQL92_RESERVED_DECLARE || LA1344_0 == SQL92_RESERVED_DELETE || (LA1344_0 >= SQL92_RESERVED_EXCEPTION && LA1344_0 <= SQL92_RESERVED_FETCH) || (LA1344_0 >= SQL92_RESERVED_PRIOR && LA1344_0 <= SQL92_RESERVED_PROCEDURE) || LA1344_0 == SQL92_RESERVED_SUBTYPE || LA1344_0 == SQL92_RESERVED_TRUE) )
    	    	    {
    	    	        // Keyword tokens from this set also select the body path. A token that is
    	    	        // neither an identifier nor in this set has no viable alternative.
    	    	        alt1344 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1344s0 =
    	    	            new NoViableAltException("", 1344, 0, input);

    	    	        DebugRecognitionException(nvae_d1344s0);
    	    	        throw nvae_d1344s0;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1344); }
    	    	switch (alt1344) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:28:7: p2= call_spec
    	    	        {
    	    	        	DebugLocation(28, 7);
    	    	        	PushFollow(Follow._call_spec_in_proc_decl_in_type27689);
    	    	        	// The result is stored for AddProcedureAttributes. On this path
    	    	        	// nothing creates the item yet; linked is still false, so creation
    	    	        	// happens in the final block.
    	    	        	p2 = call_spec();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:41:7: ( declare_key )? ( declare_spec )* body ';'
    	    	        {
    	    	        	DebugLocation(41, 7);
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        	   // Creates the item with true before the declarations and body are
    	    	        	   // matched. e and any scope reported through scopeOpened then exist
    	    	        	   // while declare_spec and body run.
    	    	        	   e = CreateProcedureAndParametersItem(p, parameterItems, true, out linked, out scopeOpened);
    	    	        	}
    	    	        	DebugLocation(43, 7);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:43:7: ( declare_key )?
    	    	        	int alt1342 = 2;
    	    	        	try { DebugEnterSubRule(1342);
    	    	        	try
    	    	        	{
    	    	        	    // DECLARE is optional and matched at most once here.
    	    	        	    int LA1342_0 = input.LA(1);

    	    	        	    if ( (LA1342_0 == SQL92_RESERVED_DECLARE) )
    	    	        	    {
    	    	        	        alt1342 = 1;
    	    	        	    }
    	    	        	}
    	    	        	finally { DebugExitDecision(1342); }
    	    	        	switch (alt1342) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        DebugEnterAlt(1);
    	    	        	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:43:7: declare_key
    	    	        	        {
    	    	        	        	DebugLocation(43, 7);
    	    	        	        	PushFollow(Follow._declare_key_in_proc_decl_in_type27720);
    	    	        	        	declare_key();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;

    	    	        	        }
    	    	        	        break;

    	    	        	}
    	    	        	} finally { DebugExitSubRule(1342); }

    	    	        	DebugLocation(44, 7);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:44:7: ( declare_spec )*
    	    	        	try { DebugEnterSubRule(1343);
    	    	        	while (true)
    	    	        	{
    	    	        	    int alt1343 = 2;
    	    	        	    try
    	    	        	    {
    	    	        	        int LA1343_0 = input.LA(1);

    	    	        	        // The loop goes on while the next token is in this set. Unlike
    	    	        	        // the choice above, DECLARE is not in it and any identifier
    	    	        	        // qualifies without a text check; the first token outside the
    	    	        	        // set hands control to body().
    	    	        	        if ( (LA1343_0 == 12 || LA1343_0 == 20 || LA1343_0 == 24 || LA1343_0 == 45 || (LA1343_0 >= PLSQL_NON_RESERVED_PIVOT && LA1343_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1343_0 == 81 || LA1343_0 == REGULAR_ID || (LA1343_0 >= SQL92_RESERVED_CREATE && LA1343_0 <= SQL92_RESERVED_CURSOR) || LA1343_0 == SQL92_RESERVED_DELETE || (LA1343_0 >= SQL92_RESERVED_EXCEPTION && LA1343_0 <= SQL92_RESERVED_FETCH) || (LA1343_0 >= SQL92_RESERVED_PRIOR && LA1343_0 <= SQL92_RESERVED_PROCEDURE) || LA1343_0 == SQL92_RESERVED_SUBTYPE || LA1343_0 == SQL92_RESERVED_TRUE) )
    	    	        	        {
    	    	        	            alt1343 = 1;
    	    	        	        }
    	    	        	    }
    	    	        	    finally { DebugExitDecision(1343); }
    	    	        	    if ( alt1343 != 1 ) break;

    	    	        	    switch ( alt1343 ) 
    	    	        		{
    	    	        			case 1 :
    	    	        			    DebugEnterAlt(1);
    	    	        			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:44:7: declare_spec
    	    	        			    {
    	    	        			    	DebugLocation(44, 7);
    	    	        			    	PushFollow(Follow._declare_spec_in_proc_decl_in_type27723);
    	    	        			    	declare_spec();
    	    	        			    	PopFollow();
    	    	        			    	if (state.failed) return ;

    	    	        			    }
    	    	        			    break;
    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1343); }

    	    	        	DebugLocation(45, 7);
    	    	        	PushFollow(Follow._body_in_proc_decl_in_type27726);
    	    	        	// The body must be followed by a SEMICOLON. That semicolon becomes the
    	    	        	// last consumed token that endToken picks up below.
    	    	        	body();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(45, 12);
    	    	        	Match(input, SEMICOLON, Follow._SEMICOLON_in_proc_decl_in_type27728); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1344); }

    	    	DebugLocation(48, 3);
    	    	// Reached only when every match above succeeded, because each failure either
    	    	// returns early or jumps to the catch block. It also runs only in a real parse.
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // On the call-spec path linked is still false, so the item is created here with
    	    	   // false. On the body path this second call happens only if the earlier call
    	    	   // left linked false.
    	    	   if( ! linked ) e = CreateProcedureAndParametersItem(p, parameterItems, false, out linked, out scopeOpened);
    	    	   
    	    	   // typeScope is passed through unchanged from the caller. The third argument is
    	    	   // null in this rule.
    	    	   AddProcedureAttributes(e, p2, null, typeScope);       
    	    	
    	    	   // LT(-1) is the last consumed token: the closing semicolon on the body path, or
    	    	   // the last token of call_spec on the other path.
    	    	   endToken = input.LT(-1);
    	    	   // Index and hash use the same startToken to endToken range, so both describe
    	    	   // the same stretch of source.
    	    	   SetItemIndex(e, startToken, endToken);
    	    	   // The cast is needed because CreateItemHash takes a VEParserItemBase. It throws
    	    	   // InvalidCastException if e is not one.
    	    	   CreateItemHash((VEParserItemBase)e, startToken, endToken);
    	    	   // Closes the link scope opened at rule entry, now with the finished item
    	    	   // available to it.
    	    	   CloseLinkScope(e);
    	    	   // Closes a scope only when the creator reported opening one.
    	    	   CloseScope(scopeOpened);
    	    	}

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// ReportError records the problem and Recover skips input to resynchronise. The final
    		// action block is bypassed, so this declaration gets no attributes, index or hash.
    		ReportError(re);
    		Recover(input,re);
        }
    	finally 
    	{
    		// Runs on every exit from the inner try, whether success, early return or recovered
    		// error.
    		LeaveRule("proc_decl_in_type", 612);
    	}
    	DebugLocation(82, 2);
    	} finally { DebugExitRule(GrammarFileName, "proc_decl_in_type"); }
    }
    
    // $ANTLR end "proc_decl_in_type"

/**
 * func_decl_in_type
 **/
[GrammarRule("func_decl_in_type")]
private void func_decl_in_type(string typeScope)
{
    // Follows proc_decl_in_type step for step. The differences are the mandatory RETURN type, the
    // modifier loop, and a dependency link recorded from the return type.
    EnterRule("func_decl_in_type", 613);
    // Holds the function_name result. The naming differs from the procedure rule: here f is the
    // name and p is the call_spec result.
    ParserRuleReturnScope<IToken> f = null;
    VESqlServerItem param = null;

    VESqlServerItem param2 = null;

    // The type_spec result. ts goes to AddFunctionAttributes, and its typeNameLinks go to
    // StoreAncestorLink.
    PLSQLALLV1Parser.type_spec_return ts = default(PLSQLALLV1Parser.type_spec_return);

    // Set only on the call-spec alternative; it is null on the body path when passed to
    // AddFunctionAttributes.
    ParserRuleReturnScope<IToken> p = null;
    VESqlServerItem e = null;

    // Out values from CreateFunctionAndParametersItem, used the same way as in the procedure rule
    // to decide recreation and scope closing.
    bool linked = false;

    bool scopeOpened = false;

    List<VESqlServerItem> parameterItems = new List<VESqlServerItem>();

    IToken startToken = null;
    IToken endToken = null;

    // Skipped during speculative trials, as in the procedure rule, so a rejected trial opens no
    // link scope.
    if( state.backtracking == 0 )
    {
        OpenLinkScope();
        // Taken before function_key consumes anything. GetStartTokenForTypeFunction picks the
        // first token of the item's range.
        startToken = GetStartTokenForTypeFunction();
    }

    	
    	try {
    		DebugEnterRule(GrammarFileName, "func_decl_in_type");
    		DebugLocation(54, 2);
    	try 
    	{
    	    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:54:3: ( function_key f= function_name ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )? return_key ts= type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key )* ( is_key | as_key ) ( p= call_spec | ( declare_key )? ( declare_spec )* body ';' ) )
    	    DebugEnterAlt(1);
    	    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:54:5: function_key f= function_name ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )? return_key ts= type_spec ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key )* ( is_key | as_key ) ( p= call_spec | ( declare_key )? ( declare_spec )* body ';' )
    	    {
    	    	DebugLocation(54, 5);
    	    	PushFollow(Follow._function_key_in_func_decl_in_type27759);
    	    	function_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(55, 5);
    	    	PushFollow(Follow._function_name_in_func_decl_in_type27765);
    	    	f = function_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	}
    	    	DebugLocation(56, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:56:5: ( '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')' )?
    	    	int alt1346 = 2;
    	    	try { DebugEnterSubRule(1346);
    	    	try
    	    	{
    	    	    // The parameter list is optional. FUNCTION f RETURN NUMBER reaches return_key
    	    	    // with parameterItems empty.
    	    	    int LA1346_0 = input.LA(1);

    	    	    if ( (LA1346_0 == LEFT_PAREN) )
    	    	    {
    	    	        alt1346 = 1;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1346); }
    	    	switch (alt1346) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:56:9: '(' param= type_elements_parameter ( ',' param2= type_elements_parameter )* ')'
    	    	        {
    	    	        	DebugLocation(56, 9);
    	    	        	Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_func_decl_in_type27778); if (state.failed) return ;
    	    	        	DebugLocation(56, 19);
    	    	        	PushFollow(Follow._type_elements_parameter_in_func_decl_in_type27784);
    	    	        	param = type_elements_parameter();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        	   parameterItems.Add(param); 
    	    	        	}
    	    	        	DebugLocation(57, 17);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:57:17: ( ',' param2= type_elements_parameter )*
    	    	        	try { DebugEnterSubRule(1345);
    	    	        	while (true)
    	    	        	{
    	    	        	    int alt1345 = 2;
    	    	        	    try
    	    	        	    {
    	    	        	        int LA1345_0 = input.LA(1);

    	    	        	        // A COMMA continues the list. The first non-comma ends it, and
    	    	        	        // RIGHT_PAREN must follow.
    	    	        	        if ( (LA1345_0 == COMMA) )
    	    	        	        {
    	    	        	            alt1345 = 1;
    	    	        	        }
    	    	        	    }
    	    	        	    finally { DebugExitDecision(1345); }
    	    	        	    if ( alt1345 != 1 ) break;

    	    	        	    switch ( alt1345 ) 
    	    	        		{
    	    	        			case 1 :
    	    	        			    DebugEnterAlt(1);
    	    	        			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:57:25: ',' param2= type_elements_parameter
    	    	        			    {
    	    	        			    	DebugLocation(57, 25);
    	    	        			    	Match(input, COMMA, Follow._COMMA_in_func_decl_in_type27789); if (state.failed) return ;
    	    	        			    	DebugLocation(57, 29);
    	    	        			    	PushFollow(Follow._type_elements_parameter_in_func_decl_in_type27794);
    	    	        			    	param2 = type_elements_parameter();
    	    	        			    	PopFollow();
    	    	        			    	if (state.failed) return ;
    	    	        			    	if ( state.backtracking == 0 )
    	    	        			    	{
    	    	        			    	   parameterItems.Add(param2); 
    	    	        			    	}

    	    	        			    }
    	    	        			    break;
    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1345); }

    	    	        	DebugLocation(57, 79);
    	    	        	Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_func_decl_in_type27799); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1346); }

    	    	DebugLocation(58, 5);
    	    	PushFollow(Follow._return_key_in_func_decl_in_type27812);
    	    	// RETURN and its type are required. A missing RETURN is a mismatch before any
    	    	// modifier or body is looked at.
    	    	return_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(58, 18);
    	    	PushFollow(Follow._type_spec_in_func_decl_in_type27818);
    	    	ts = type_spec();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	}
    	    	DebugLocation(59, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:59:5: ( invoker_rights_clause | accesible_by_clause | parallel_enable_clause | result_cache_clause | streaming_clause | deterministic_key | pipelined_key )*
    	    	try { DebugEnterSubRule(1347);
    	    	while (true)
    	    	{
    	    	    // 8 is the exit value. The loop repeats until no modifier is recognised, so
    	    	    // modifiers may come in any order and may repeat. For example, DETERMINISTIC
    	    	    // PIPELINED IS gives 6, then 7, then exit at IS.
    	    	    int alt1347 = 8;
    	    	    try
    	    	    {
    	    	        int LA1347_0 = input.LA(1);

    	    	        // An identifier whose text matches none of the words below leaves alt1347
    	    	        // at 8 and ends the loop. The IS/AS choice then rejects it unless it is IS
    	    	        // or AS.
    	    	        if ( (LA1347_0 == REGULAR_ID) )
    	    	        {
    	    	            int LA1347_1 = input.LA(2);

    	    	            // Both halves of this test must hold, and the second half is a single
    	    	            // word check, so it amounts to the text authid selecting
    	    	            // invoker_rights_clause. The next test works the same way with
    	    	            // accessible selecting accesible_by_clause.
    	    	            if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid"))) )
    	    	            {
    	    	                alt1347 = 1;
    	    	            }
    	    	            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "authid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "accessible"))) )
    	    	            {
    	    	                alt1347 = 2;
    	    	            }
    	    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel_enable")) )
    	    	            {
    	    	                alt1347 = 3;
    	    	            }
    	    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache")) )
    	    	            {
    	    	                alt1347 = 4;
    	    	            }
    	    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")) )
    	    	            {
    	    	                // An identifier reading cluster starts streaming_clause.
    	    	                // SQL92_RESERVED_ORDER below selects the same clause, so either
    	    	                // token can begin it.
    	    	                alt1347 = 5;
    	    	            }
    	    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deterministic")) )
    	    	            {
    	    	                alt1347 = 6;
    	    	            }
    	    	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pipelined")) )
    	    	            {
    	    	                alt1347 = 7;
    	    	            }

    	    	        }
    	    	        else if ( (LA1347_0 == SQL92_RESERVED_ORDER) )
    	    	        {
    	    	            alt1347 = 5;
    	    	        }

    	    	    }
    	    	    finally { DebugExitDecision(1347); }
    	    	    // Leaves the modifier loop. Every value from 1 to 7 matches one clause and
    	    	    // loops again.
    	    	    if ( alt1347 == 8 ) break;

    	    	    switch ( alt1347 ) 
    	    		{
    	    			case 1 :
    	    			    DebugEnterAlt(1);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:59:7: invoker_rights_clause
    	    			    {
    	    			    	DebugLocation(59, 7);
    	    			    	PushFollow(Follow._invoker_rights_clause_in_func_decl_in_type27831);
    	    			    	invoker_rights_clause();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 2 :
    	    			    DebugEnterAlt(2);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:59:32: accesible_by_clause
    	    			    {
    	    			    	DebugLocation(59, 32);
    	    			    	PushFollow(Follow._accesible_by_clause_in_func_decl_in_type27833);
    	    			    	accesible_by_clause();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 3 :
    	    			    DebugEnterAlt(3);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:59:54: parallel_enable_clause
    	    			    {
    	    			    	DebugLocation(59, 54);
    	    			    	PushFollow(Follow._parallel_enable_clause_in_func_decl_in_type27835);
    	    			    	parallel_enable_clause();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 4 :
    	    			    DebugEnterAlt(4);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:59:79: result_cache_clause
    	    			    {
    	    			    	DebugLocation(59, 79);
    	    			    	PushFollow(Follow._result_cache_clause_in_func_decl_in_type27837);
    	    			    	result_cache_clause();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 5 :
    	    			    DebugEnterAlt(5);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:60:7: streaming_clause
    	    			    {
    	    			    	DebugLocation(60, 7);
    	    			    	PushFollow(Follow._streaming_clause_in_func_decl_in_type27841);
    	    			    	streaming_clause();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 6 :
    	    			    DebugEnterAlt(6);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:60:30: deterministic_key
    	    			    {
    	    			    	DebugLocation(60, 30);
    	    			    	PushFollow(Follow._deterministic_key_in_func_decl_in_type27844);
    	    			    	deterministic_key();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	    			case 7 :
    	    			    DebugEnterAlt(7);
    	    			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:60:50: pipelined_key
    	    			    {
    	    			    	DebugLocation(60, 50);
    	    			    	PushFollow(Follow._pipelined_key_in_func_decl_in_type27848);
    	    			    	pipelined_key();
    	    			    	PopFollow();
    	    			    	if (state.failed) return ;

    	    			    }
    	    			    break;
    	        	    }
    	    	}

    	    	} finally { DebugExitSubRule(1347); }

    	    	DebugLocation(61, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:61:5: ( is_key | as_key )
    	    	int alt1348 = 2;
    	    	try { DebugEnterSubRule(1348);
    	    	try
    	    	{
    	    	    // IS and AS are interchangeable, exactly as in the procedure rule.
    	    	    int LA1348_0 = input.LA(1);

    	    	    if ( (LA1348_0 == SQL92_RESERVED_IS) )
    	    	    {
    	    	        alt1348 = 1;
    	    	    }
    	    	    else if ( (LA1348_0 == SQL92_RESERVED_AS) )
    	    	    {
    	    	        alt1348 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        // While backtracking this only marks failure; in a real parse the
    	    	        // exception is handled by the catch block.
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1348s0 =
    	    	            new NoViableAltException("", 1348, 0, input);

    	    	        DebugRecognitionException(nvae_d1348s0);
    	    	        throw nvae_d1348s0;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1348); }
    	    	switch (alt1348) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:61:7: is_key
    	    	        {
    	    	        	DebugLocation(61, 7);
    	    	        	PushFollow(Follow._is_key_in_func_decl_in_type27861);
    	    	        	is_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:61:14: as_key
    	    	        {
    	    	        	DebugLocation(61, 14);
    	    	        	PushFollow(Follow._as_key_in_func_decl_in_type27863);
    	    	        	as_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1348); }

    	    	DebugLocation(63, 5);
    	    	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:63:5: ( p= call_spec | ( declare_key )? ( declare_spec )* body ';' )
    	    	int alt1351 = 2;
    	    	try { DebugEnterSubRule(1351);
    	    	try
    	    	{
    	    	    // Same choice as the procedure rule: an identifier reading language in any
    	    	    // letter case selects call_spec, and other identifiers or the listed keywords
    	    	    // select the body path.
    	    	    int LA1351_0 = input.LA(1);

    	    	    if ( (LA1351_0 == REGULAR_ID) )
    	    	    {
    	    	        int LA1351_1 = input.LA(2);

    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")) )
    	    	        {
    	    	            alt1351 = 1;
    	    	        }
    	    	        else
    	    	        {
    	    	            alt1351 = 2;
    	    	        }
    	    	    }
    	    	    else if ( (LA1351_0 == 12 || LA1351_0 == 20 || LA1351_0 == 24 || LA1351_0 == 45 || (LA1351_0 >= PLSQL_NON_RESERVED_PIVOT && LA1351_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1351_0 == 81 || LA1351_0 == 141 || (LA1351_0 >= SQL92_RESERVED_CREATE && LA1351_0 <= SQL92_RESERVED_CURSOR) || LA1351_0 == SQL92_RESERVED_DECLARE || LA1351_0 == SQL92_RESERVED_DELETE || (LA1351_0 >= SQL92_RESERVED_EXCEPTION && LA1351_0 <= SQL92_RESERVED_FETCH) || (LA1351_0 >= SQL92_RESERVED_PRIOR && LA1351_0 <= SQL92_RESERVED_PROCEDURE) || LA1351_0 == SQL92_RESERVED_SUBTYPE || LA1351_0 == SQL92_RESERVED_TRUE) )
    	    	    {
    	    	        alt1351 = 2;
    	    	    }
    	    	    else 
    	    	    {
    	    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        NoViableAltException nvae_d1351s0 =
    	    	            new NoViableAltException("", 1351, 0, input);

    	    	        DebugRecognitionException(nvae_d1351s0);
    	    	        throw nvae_d1351s0;
    	    	    }
    	    	}
    	    	finally { DebugExitDecision(1351); }
    	    	switch (alt1351) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:63:7: p= call_spec
    	    	        {
    	    	        	DebugLocation(63, 7);
    	    	        	PushFollow(Follow._call_spec_in_func_decl_in_type27883);
    	    	        	// Stored in p for AddFunctionAttributes. The item is created only in
    	    	        	// the final block on this path, because linked is still false.
    	    	        	p = call_spec();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:76:7: ( declare_key )? ( declare_spec )* body ';'
    	    	        {
    	    	        	DebugLocation(76, 7);
    	    	        	if ( state.backtracking == 0 )
    	    	        	{
    	    	        	   // Creates the function item with true before the declarations and
    	    	        	   // body, so it and any opened scope exist while they are matched.
    	    	        	   e = CreateFunctionAndParametersItem(f, parameterItems, true, out linked, out scopeOpened);
    	    	        	}
    	    	        	DebugLocation(78, 7);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:78:7: ( declare_key )?
    	    	        	int alt1349 = 2;
    	    	        	try { DebugEnterSubRule(1349);
    	    	        	try
    	    	        	{
    	    	        	    int LA1349_0 = input.LA(1);

    	    	        	    if ( (LA1349_0 == SQL92_RESERVED_DECLARE) )
    	    	        	    {
    	    	        	        alt1349 = 1;
    	    	        	    }
    	    	        	}
    	    	        	finally { DebugExitDecision(1349); }
    	    	        	switch (alt1349) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        DebugEnterAlt(1);
    	    	        	        // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:78:7: declare_key
    	    	        	        {
    	    	        	        	DebugLocation(78, 7);
    	    	        	        	PushFollow(Follow._declare_key_in_func_decl_in_type27903);
    	    	        	        	declare_key();
    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;

    	    	        	        }
    	    	        	        break;

    	    	        	}
    	    	        	} finally { DebugExitSubRule(1349); }

    	    	        	DebugLocation(79, 7);
    	    	        	// ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:79:7: ( declare_spec )*
    	    	        	try { DebugEnterSubRule(1350);
    	    	        	while (true)
    	    	        	{
    	    	        	    int alt1350 = 2;
    	    	        	    try
    	    	        	    {
    	    	        	        int LA1350_0 = input.LA(1);

    	    	        	        // Same continuation set as the procedure rule. DECLARE is
    	    	        	        // excluded, and the first token outside the set hands control
    	    	        	        // to body().
    	    	        	        if ( (LA1350_0 == 12 || LA1350_0 == 20 || LA1350_0 == 24 || LA1350_0 == 45 || (LA1350_0 >= PLSQL_NON_RESERVED_PIVOT && LA1350_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1350_0 == 81 || LA1350_0 == REGULAR_ID || (LA1350_0 >= SQL92_RESERVED_CREATE && LA1350_0 <= SQL92_RESERVED_CURSOR) || LA1350_0 == SQL92_RESERVED_DELETE || (LA1350_0 >= SQL92_RESERVED_EXCEPTION && LA1350_0 <= SQL92_RESERVED_FETCH) || (LA1350_0 >= SQL92_RESERVED_PRIOR && LA1350_0 <= SQL92_RESERVED_PROCEDURE) || LA1350_0 == SQL92_RESERVED_SUBTYPE || LA1350_0 == SQL92_RESERVED_TRUE) )
    	    	        	        {
    	    	        	            alt1350 = 1;
    	    	        	        }
    	    	        	    }
    	    	        	    finally { DebugExitDecision(1350); }
    	    	        	    if ( alt1350 != 1 ) break;

    	    	        	    switch ( alt1350 ) 
    	    	        		{
    	    	        			case 1 :
    	    	        			    DebugEnterAlt(1);
    	    	        			    // ../Talmerex.VisualExpert.ParserV2/Grammars/PlSql/PLSQLALLV1.g:79:7: declare_spec
    	    	        			    {
    	    	        			    	DebugLocation(79, 7);
    	    	        			    	PushFollow(Follow._declare_spec_in_func_decl_in_type27906);
    	    	        			    	declare_spec();
    	    	        			    	PopFollow();
    	    	        			    	if (state.failed) return ;

    	    	        			    }
    	    	        			    break;
    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(1350); }

    	    	        	DebugLocation(80, 7);
    	    	        	PushFollow(Follow._body_in_func_decl_in_type27909);
    	    	        	body();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(80, 12);
    	    	        	// The closing semicolon becomes LT(-1) for endToken.
    	    	        	Match(input, SEMICOLON, Follow._SEMICOLON_in_func_decl_in_type27911); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(1351); }

    	    	DebugLocation(85, 3);
    	    	// Reached only after a complete successful match in a real parse.
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	    // Creates the item here on the call-spec path, or again on the body path only
    	    	    // if the first call left linked false.
    	    	    if (!linked) e = CreateFunctionAndParametersItem(f, parameterItems, false, out linked, out scopeOpened);
    	    	    
    	    	    // Receives the return type ts, the call_spec result p (null on the body path),
    	    	    // null, and typeScope passed through unchanged.
    	    	    AddFunctionAttributes(e, ts, p, null, typeScope);

    	    	    // The last consumed token: the semicolon on the body path, or the end of
    	    	    // call_spec.
    	    	    endToken = input.LT(-1);
    	    	    SetItemIndex(e, startToken, endToken);
    	    	    CreateItemHash((VEParserItemBase)e, startToken, endToken);
    	    	    // Records the return type's name links as a dependency of e, passing null when
    	    	    // ts is null. It runs before CloseLinkScope(e).
    	    	    StoreAncestorLink(ts != null ? ts.typeNameLinks : null, e);      
    	    	    CloseLinkScope(e);
    	    	    // Closes a scope only when the creator reported opening one.
    	    	    CloseScope(scopeOpened);
    	    	}

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// Reports and resynchronises. The final action block is bypassed, so the function gets
    		// no attributes, index, hash or return-type link.
    		ReportError(re);
    		Recover(input,re);
        }
    	finally 
    	{
    		// Runs on every exit from the inner try, matching the EnterRule call at the start of
    		// the method.
    		LeaveRule("func_decl_in_type", 613);
    	}
    	DebugLocation(129, 2);
    	} finally { DebugExitRule(GrammarFileName, "func_decl_in_type"); }
    }
    
    // $ANTLR end "func_decl_in_type"
}

}
