#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Collections.Generic;



using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Talmerex.VisualExpert.Common;

public partial class PLSQLALLV1Parser : BaseParser
{
    [GrammarRule("pragma_declaration_options")]
    private void pragma_declaration_options()
    {
        // This call must stay paired with the LeaveRule in the finally block; both use the rule
        // name and index 660.
        EnterRule("pragma_declaration_options", 660);
        // Each scope holds one sub-rule result and starts as null. Only the scopes of the branch
        // actually taken are assigned, which the nested conditionals in the RESTRICT_REFERENCES
        // action rely on.
        ParserRuleReturnScope<IToken> serially_reusable26 = default(ParserRuleReturnScope<IToken>), autonomous_transaction27 = default(ParserRuleReturnScope<IToken>), exception_init28 = default(ParserRuleReturnScope<IToken>), exception_name29 = default(ParserRuleReturnScope<IToken>), pragma_param_element30 = default(ParserRuleReturnScope<IToken>), inline31 = default(ParserRuleReturnScope<IToken>), id32 = default(ParserRuleReturnScope<IToken>), expression33 = default(ParserRuleReturnScope<IToken>), restrict_references34 = default(ParserRuleReturnScope<IToken>), id35 = default(ParserRuleReturnScope<IToken>), default_key36 = default(ParserRuleReturnScope<IToken>), quoted_string37 = default(ParserRuleReturnScope<IToken>), id38 = default(ParserRuleReturnScope<IToken>), quoted_string39 = default(ParserRuleReturnScope<IToken>), interface_key40 = default(ParserRuleReturnScope<IToken>), pragma_param_element41 = default(ParserRuleReturnScope<IToken>), pragma_param_element42 = default(ParserRuleReturnScope<IToken>), timestamp_key43 = default(ParserRuleReturnScope<IToken>), quoted_string44 = default(ParserRuleReturnScope<IToken>), builtin_key45 = default(ParserRuleReturnScope<IToken>), pragma_param_element46 = default(ParserRuleReturnScope<IToken>), pragma_param_element47 = default(ParserRuleReturnScope<IToken>), fipsflag_key48 = default(ParserRuleReturnScope<IToken>), pragma_param_element49 = default(ParserRuleReturnScope<IToken>), pragma_param_element50 = default(ParserRuleReturnScope<IToken>), object_name51 = default(ParserRuleReturnScope<IToken>), pragma_param_element52 = default(ParserRuleReturnScope<IToken>), pragma_param_element53 = default(ParserRuleReturnScope<IToken>);
		List<ParserRuleReturnScope<IToken>> pragmaParameters = new List<ParserRuleReturnScope<IToken>>(); ParserRuleReturnScope<IToken> pragmaParameter = null;
    	int alt1461 = B;

    	try 
    	{
    	    // LA(1) is the token type of the next unconsumed token. Nothing is consumed while the
    	    // branch is being chosen.
    	    alt1461 = ((IIntStream)input).LA(1);
    	    if ( alt1461 == REGULAR_ID )
    	    {
    	        int LA1461_1 = ((IIntStream)input).LA(2);

    	        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "serially_reusable")))
    	        {
    	            alt1461 = 1;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "autonomous_transaction")))
    	        {
    	            alt1461 = 2;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exception_init")))
    	        {
    	            alt1461 = 3;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inline")))
    	        {
    	            alt1461 = 4;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restrict_references")))
    	        {
    	            alt1461 = 5;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interface")))
    	        {
    	            alt1461 = 6;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp")))
    	        {
    	            alt1461 = 7;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "builtin")))
    	        {
    	            alt1461 = 8;
    	        }
    	        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "fipsflag")))
    	        {
    	            alt1461 = 9;
    	        }
    	        else 
    	        {
    	            // A REGULAR_ID whose text matches none of the nine names, such as MY_PRAGMA,
    	            // is not rejected here but set to B.
    	            alt1461 = B;
    	        }
    	    }
    	    else if ( (((alt1461 == 24 || alt1461 == 45) || (alt1461 >= PLSQL_NON_RESERVED_PIVOT && alt1461 <= PLSQL_NON_RESERVED_UNPIVOT) || alt1461 == PLSQL_RESERVED_LOCK || alt1461 == REGULAR_ID || (alt1461 >= SQL92_RESERVED_CURRENT && alt1461 <= SQL92_RESERVED_CURSOR) || alt1461 == SQL92_RESERVED_DELETE || (alt1461 >= SQL92_RESERVED_EXCEPTION && alt1461 <= SQL92_RESERVED_FETCH) || alt1461 == SQL92_RESERVED_PRIOR || alt1461 == SQL92_RESERVED_TRUE)) )
    	    {
    	        alt1461 = B;
    	    }
    	    else 
    	    {
    	        // While backtracking, the rule only flags failure and returns, so a speculative
    	        // attempt throws nothing. Otherwise the NoViableAltException is caught by the
    	        // RecognitionException handler at the end of this method.
    	        if ((state.backtracking > 0)) {state.failed = true; return ;}
    	        NoViableAltException nvae_d1461s0 = new NoViableAltException("", 1459, 0, input);

    	        throw nvae_d1461s0;
    	    }
    		// Each case matches the complete argument list of its form before running its action.
    		// Any failure under backtracking returns at once with state.failed still set, so the
    		// action is skipped.
    		switch (alt1461) 
    	    {
    	        case 1 :
    	            // serially_reusable_key
    	            {
    	            	// PushFollow records which tokens may follow the sub-rule so error
    	            	// recovery can resynchronise. The PopFollow after each call keeps that
    	            	// stack balanced.
    	            	PushFollow(Follow._serially_reusable_key_in_pragma_declaration_options31275);
    	            	serially_reusable26 = serially_reusable_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	  
    	            	                    // SERIALLY_REUSABLE takes no arguments, so only the
    	            	                    // key scope is passed and both argument slots are
    	            	                    // null.
    	            	                    CreatePragmaItem(serially_reusable26, null, null);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 2 :
    	            // autonomous_transaction_key
    	            {
    	            	PushFollow(Follow._autonomous_transaction_key_in_pragma_declaration_options31293);
    	            	autonomous_transaction27 = autonomous_transaction_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	  
    	            	                    // Same shape as SERIALLY_REUSABLE: no parentheses are
    	            	                    // matched and both argument slots are null.
    	            	                    CreatePragmaItem(autonomous_transaction27, null, null);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 3 :
    	            // exception_init_key LEFT_PAREN exception_name COMMA pragma_param_element RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._exception_init_key_in_pragma_declaration_options31311);
    	            	exception_init28 = exception_init_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	// The parentheses and the comma are matched literally. A missing one fails
    	            	// the match and is handled like any other recognition error, so the action
    	            	// below is not reached.
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31313); if (state.failed) return ;
    	            	PushFollow(Follow._exception_name_in_pragma_declaration_options31319);
    	            	exception_name29 = exception_name();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31321); if (state.failed) return ;
    	            	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31340);
    	            	pragma_param_element30 = pragma_param_element();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31354); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	   
    	            	                    // For EXCEPTION_INIT(e_name, code) the item gets the
    	            	                    // key, the exception_name scope and the code element.
    	            	                    // The exception name is linked after the item is
    	            	                    // created.
    	            	                    CreatePragmaItem(exception_init28, exception_name29, pragma_param_element30);
    	            	                    CreateLinksForExceptionName(exception_name29);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 4 :
    	            // inline_key LEFT_PAREN id COMMA expression RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._inline_key_in_pragma_declaration_options31372);
    	            	inline31 = inline_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31374); if (state.failed) return ;
    	            	// The INLINE target is parsed as a plain id, not a qualified object name.
    	            	PushFollow(Follow._id_in_pragma_declaration_options31380);
    	            	id32 = id();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31382); if (state.failed) return ;
    	            	PushFollow(Follow._expression_in_pragma_declaration_options31388);
    	            	expression33 = expression();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31390); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	    
    	            	                    // Here the subprogram link is created before the item,
    	            	                    // the reverse of the EXCEPTION_INIT order. For
    	            	                    // INLINE(calc_total, 'YES'), id32 spans calc_total and
    	            	                    // expression33 spans the quoted value.
    	            	                    CreateLinksForPragmaSubProgramName(id32);
    	            	                    CreatePragmaItem(inline31, id32, expression33);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 5 :
    	            // restrict_references_key LEFT_PAREN ( id | default_key | quoted_string ) ( COMMA ( id | quoted_string ) )+ RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._restrict_references_key_in_pragma_declaration_options31408);
    	            	restrict_references34 = restrict_references_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31421); if (state.failed) return ;
    	            	// Chooses the form of the first RESTRICT_REFERENCES argument. 1 is an
    	            	// identifier-like token parsed by id. 2 is token type 152, parsed by
    	            	// default_key. 3 is token type 16, 18 or NATIONAL_CHAR_STRING_LIT, parsed
    	            	// by quoted_string.
    	            	int alt1452 = 3;

    	            	try 
    	            	{
    	            	    alt1452 = ((IIntStream)input).LA(1);
    	            	    if ( (((alt1452 == 24 || alt1452 == 45) || (alt1452 >= PLSQL_NON_RESERVED_PIVOT && alt1452 <= PLSQL_NON_RESERVED_UNPIVOT) || alt1452 == PLSQL_RESERVED_LOCK || alt1452 == REGULAR_ID || (alt1452 >= SQL92_RESERVED_CURRENT && alt1452 <= SQL92_RESERVED_CURSOR) || alt1452 == SQL92_RESERVED_DELETE || (alt1452 >= SQL92_RESERVED_EXCEPTION && alt1452 <= SQL92_RESERVED_FETCH) || alt1452 == SQL92_RESERVED_PRIOR || alt1452 == SQL92_RESERVED_TRUE)) )
    	            	    {
    	            	        alt1452 = 1;
    	            	    }
    	            	    else if ( (alt1452 == 152) )
    	            	    {
    	            	        alt1452 = 2;
    	            	    }
    	            	    else if ( (alt1452 == 16 || alt1452 == 18 || alt1452 == NATIONAL_CHAR_STRING_LIT) )
    	            	    {
    	            	        alt1452 = 3;
    	            	    }
    	            	    else 
    	            	    {
    	            	        // Same backtracking rule as the outer decision: flag and return
    	            	        // while speculating, throw otherwise.
    	            	        if ((state.backtracking > 0)) {state.failed = true; return ;}
    	            	        NoViableAltException nvae_d1452s0 = new NoViableAltException("", 1452, 0, input);

    	            	        throw nvae_d1452s0;
    	            	    }
    	            	}
    	            	finally 
    	            	{
    	            	}
    	            	
    	            	// Exactly one of id35, default_key36 and quoted_string37 is set by this
    	            	// switch; the other two stay null.
    	            	switch (alt1452) 
    	            	{
    	            	    case 1 :
    	            	        // id
    	            	        {
    	            	        	PushFollow(Follow._id_in_pragma_declaration_options31428);
    	            	        	id35 = id();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 2 :
    	            	        // default_key
    	            	        {
    	            	        	PushFollow(Follow._default_key_in_pragma_declaration_options31436);
    	            	        	default_key36 = default_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 3 :
    	            	        // quoted_string
    	            	        {
    	            	        	PushFollow(Follow._quoted_string_in_pragma_declaration_options31444);
    	            	        	quoted_string37 = quoted_string();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}

    	            	// cnt1455 counts comma groups. The loop demands at least one, so
    	            	// RESTRICT_REFERENCES(f) with no further argument is an error.
    	            	int cnt1455 = 0;
    	            	bool more1455 = true;
    	            	try 
    	            	{
    	            	    while ( more1455 )
    	            	    {
    	            	        int alt1455 = 2;

    	            	        try 
    	            	        {
    	            	            int LA1455_0 = ((IIntStream)input).LA(1);

    	            	            // alt1455 stays 2 unless the next token is a comma. That sends
    	            	            // control to the default branch, which ends the loop or
    	            	            // rejects it.
    	            	            if ( (LA1455_0 == COMMA) )
    	            	            {
    	            	                alt1455 = 1;
    	            	            }


    	            	        }
    	            	        finally 
    	            	        {
    	            	        }
    	            	        switch ( alt1455 ) 
    	            			{
    	            				case 1 :
    	            				    // COMMA ( id | quoted_string )
    	            				    {
    	            				    	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31461); if (state.failed) return ;
    	            				    	int alt1453 = 2;

    	            				    	try 
    	            				    	{
    	            				    	    int LA1453_0 = ((IIntStream)input).LA(1);

    	            				    	    // Each later argument may be an identifier-like
    	            				    	    // token or a quoted string. Token type 152 is not
    	            				    	    // accepted after a comma.
    	            				    	    if ( (((LA1453_0 == 24 || LA1453_0 == 45) || (LA1453_0 >= PLSQL_NON_RESERVED_PIVOT && LA1453_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1453_0 == PLSQL_RESERVED_LOCK || LA1453_0 == REGULAR_ID || (LA1453_0 >= SQL92_RESERVED_CURRENT && LA1453_0 <= SQL92_RESERVED_CURSOR) || LA1453_0 == SQL92_RESERVED_DELETE || (LA1453_0 >= SQL92_RESERVED_EXCEPTION && LA1453_0 <= SQL92_RESERVED_FETCH) || LA1453_0 == SQL92_RESERVED_PRIOR || LA1453_0 == SQL92_RESERVED_TRUE)) )
    	            				    	    {
    	            				    	        alt1453 = 1;
    	            				    	    }
    	            				    	    else if ( (LA1453_0 == 16 || LA1453_0 == 18 || LA1453_0 == NATIONAL_CHAR_STRING_LIT) )
    	            				    	    {
    	            				    	        alt1453 = 2;
    	            				    	    }
    	            				    	    else 
    	            				    	    {
    	            				    	        if ((state.backtracking > 0)) {state.failed = true; return ;}
    	            				    	        NoViableAltException nvae_d1453s0 = new NoViableAltException("", 1453, 0, input);

    	            				    	        throw nvae_d1453s0;
    	            				    	    }
    	            				    	}
    	            				    	finally 
    	            				    	{
    	            				    	}
    	            				    	
    	            				    	switch (alt1453) 
    	            				    	{
    	            				    	    case 1 :
    	            				    	        // id
    	            				    	        {
    	            				    	        	PushFollow(Follow._id_in_pragma_declaration_options31472);
    	            				    	        	id38 = id();
    	            				    	        	PopFollow();
    	            				    	        	if (state.failed) return ;
    	            				    	        	if ( (state.backtracking == 0) )
    	            				    	        	{
    	            				    	        	 // Trailing arguments are appended in source order,
    	            				    	        	 // so RESTRICT_REFERENCES(f, WNDS, RNDS) yields the
    	            				    	        	 // list [WNDS, RNDS].
    	            				    	        	 pragmaParameters.Add(id38); 
    	            				    	        	}

    	            				    	        }
    	            				    	        break;
    	            				    	    case 2 :
    	            				    	        // quoted_string
    	            				    	        {
    	            				    	        	PushFollow(Follow._quoted_string_in_pragma_declaration_options31484);
    	            				    	        	quoted_string39 = quoted_string();
    	            				    	        	PopFollow();
    	            				    	        	if (state.failed) return ;
    	            				    	        	if ( (state.backtracking == 0) )
    	            				    	        	{
    	            				    				 
    	            				    	        	                            // A quoted trailing argument goes into the same list
    	            				    	        	                            // as identifiers, keeping its position among them.
    	            				    	        	                            pragmaParameters.Add(quoted_string39);
    	            				    	        	                          
    	            				    	        	}

    	            				    	        }
    	            				    	        break;

    	            				    	}


    	            				    }
    	            				    break;

    	            				default:
    	            				    // Leaving with cnt1455 >= 1 is the normal exit. With zero
    	            				    // groups the branch fails: by state.failed when
    	            				    // backtracking, or by an EarlyExitException otherwise.
    	            				    if ( cnt1455 >= 1 ) { more1455 = false; break; }
    	            				    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	            				    EarlyExitException eee1455 =
    	            				        new EarlyExitException(1454, input);
    	            				    throw eee1455;
    	            	        }
    	            	        // This also runs after the default branch's break, but the loop
    	            	        // then stops because more1455 is false.
    	            	        cnt1455++;
    	            	    }

    	            	}
    	            	finally 
    	            	{
    	            	}

    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31512); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	    
    	            	                    // The trailing arguments are folded into one scope by
    	            	                    // GetPragmaRestricReferenceValue and passed as the
    	            	                    // parameter slot.
    	            	                    pragmaParameter = GetPragmaRestricReferenceValue(pragmaParameters);

    	            	                    // The nested conditional takes the one first-argument
    	            	                    // scope that was set: id35, else default_key36, else
    	            	                    // quoted_string37. With RESTRICT_REFERENCES(DEFAULT,
    	            	                    // WNDS), id35 is null, so default_key36 is both linked
    	            	                    // here and recorded below.
    	            	                    CreateLinksForPragmaSubProgramName(id35 != null ? id35 : default_key36 != null ? default_key36 : quoted_string37);
    	            	                    CreatePragmaItem(restrict_references34, id35 != null ? id35 : default_key36 != null ? default_key36 : quoted_string37, pragmaParameter);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 6 :
    	            // interface_key LEFT_PAREN pragma_param_element ( COMMA pragma_param_element )+ RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._interface_key_in_pragma_declaration_options31526);
    	            	interface_key40 = interface_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31529); if (state.failed) return ;
    	            	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31547);
    	            	pragma_param_element41 = pragma_param_element();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	// As with RESTRICT_REFERENCES, at least one comma group must follow the
    	            	// first element.
    	            	int cnt1456 = 0;
    	            	bool more1456 = true;
    	            	try 
    	            	{
    	            	    while ( more1456 )
    	            	    {
    	            	        int alt1456 = 2;

    	            	        try 
    	            	        {
    	            	            int LA1456_0 = ((IIntStream)input).LA(1);

    	            	            if ( (LA1456_0 == COMMA) )
    	            	            {
    	            	                alt1456 = 1;
    	            	            }


    	            	        }
    	            	        finally 
    	            	        {
    	            	        }
    	            	        switch ( alt1456 ) 
    	            			{
    	            				case 1 :
    	            				    // COMMA pragma_param_element
    	            				    {
    	            				    	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31562); if (state.failed) return ;
    	            				    	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31568);
    	            				    	pragma_param_element42 = pragma_param_element();
    	            				    	PopFollow();
    	            				    	if (state.failed) return ;
    	            				    	if ( (state.backtracking == 0) )
    	            				    	{
    	            				    	 pragmaParameters.Add(pragma_param_element42); 
    	            				    	}

    	            				    }
    	            				    break;

    	            				default:
    	            				    // Ending after one or more groups is normal. Ending with
    	            				    // none fails the branch through state.failed or an
    	            				    // EarlyExitException.
    	            				    if ( cnt1456 >= 1 ) { more1456 = false; break; }
    	            				    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	            				    EarlyExitException eee1456 =
    	            				        new EarlyExitException(1455, input);
    	            				    throw eee1456;
    	            	        }
    	            	        cnt1456++;
    	            	    }

    	            	}
    	            	finally 
    	            	{
    	            	}

    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31587); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	   
    	            	                    pragmaParameter = GetPragmaRestricReferenceValue(pragmaParameters);

    	            	                    // The first element fills the name slot and the folded
    	            	                    // trailing list fills the parameter slot.
    	            	                    CreatePragmaItem(interface_key40, pragma_param_element41, pragmaParameter);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 7 :
    	            // timestamp_key LEFT_PAREN quoted_string RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._timestamp_key_in_pragma_declaration_options31607);
    	            	timestamp_key43 = timestamp_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31610); if (state.failed) return ;
    	            	PushFollow(Follow._quoted_string_in_pragma_declaration_options31617);
    	            	// TIMESTAMP takes exactly one quoted string and no comma list.
    	            	quoted_string44 = quoted_string();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31620); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	    
    	            	                    // The name slot is null; the quoted string goes into
    	            	                    // the parameter slot.
    	            	                    CreatePragmaItem(timestamp_key43, null, quoted_string44);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 8 :
    	            // builtin_key LEFT_PAREN pragma_param_element ( COMMA pragma_param_element )+ RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._builtin_key_in_pragma_declaration_options31643);
    	            	builtin_key45 = builtin_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31645); if (state.failed) return ;
    	            	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31660);
    	            	// BUILTIN keeps its first element apart and collects the rest, exactly as
    	            	// INTERFACE does.
    	            	pragma_param_element46 = pragma_param_element();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	int cnt1457 = 0;
    	            	bool more1457 = true;
    	            	try 
    	            	{
    	            	    while ( more1457 )
    	            	    {
    	            	        int alt1457 = 2;

    	            	        try 
    	            	        {
    	            	            int LA1457_0 = ((IIntStream)input).LA(1);

    	            	            if ( (LA1457_0 == COMMA) )
    	            	            {
    	            	                alt1457 = 1;
    	            	            }


    	            	        }
    	            	        finally 
    	            	        {
    	            	        }
    	            	        switch ( alt1457 ) 
    	            			{
    	            				case 1 :
    	            				    // COMMA pragma_param_element
    	            				    {
    	            				    	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31672); if (state.failed) return ;
    	            				    	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31678);
    	            				    	pragma_param_element47 = pragma_param_element();
    	            				    	PopFollow();
    	            				    	if (state.failed) return ;
    	            				    	if ( (state.backtracking == 0) )
    	            				    	{
    	            				    	 pragmaParameters.Add(pragma_param_element47); 
    	            				    	}

    	            				    }
    	            				    break;

    	            				default:
    	            				    // Zero comma groups are rejected here as in the other list
    	            				    // forms.
    	            				    if ( cnt1457 >= 1 ) { more1457 = false; break; }
    	            				    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	            				    EarlyExitException eee1457 =
    	            				        new EarlyExitException(1456, input);
    	            				    throw eee1457;
    	            	        }
    	            	        cnt1457++;
    	            	    }

    	            	}
    	            	finally 
    	            	{
    	            	}

    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31696); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	   
    	            	                    pragmaParameter = GetPragmaRestricReferenceValue(pragmaParameters);

    	            	                    // Same slot layout as INTERFACE: first element as
    	            	                    // name, folded trailing list as parameter.
    	            	                    CreatePragmaItem(builtin_key45, pragma_param_element46, pragmaParameter);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 9 :
    	            // fipsflag_key LEFT_PAREN pragma_param_element ( COMMA pragma_param_element )+ RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._fipsflag_key_in_pragma_declaration_options31713);
    	            	fipsflag_key48 = fipsflag_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31715); if (state.failed) return ;
    	            	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31730);
    	            	// FIPSFLAG follows the same first-element-plus-list structure as BUILTIN.
    	            	pragma_param_element49 = pragma_param_element();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	int cnt1458 = 0;
    	            	bool more1458 = true;
    	            	try 
    	            	{
    	            	    while ( more1458 )
    	            	    {
    	            	        int alt1458 = 2;

    	            	        try 
    	            	        {
    	            	            int LA1458_0 = ((IIntStream)input).LA(1);

    	            	            if ( (LA1458_0 == COMMA) )
    	            	            {
    	            	                alt1458 = 1;
    	            	            }


    	            	        }
    	            	        finally 
    	            	        {
    	            	        }
    	            	        switch ( alt1458 ) 
    	            			{
    	            				case 1 :
    	            				    // COMMA pragma_param_element
    	            				    {
    	            				    	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31742); if (state.failed) return ;
    	            				    	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31748);
    	            				    	pragma_param_element50 = pragma_param_element();
    	            				    	PopFollow();
    	            				    	if (state.failed) return ;
    	            				    	if ( (state.backtracking == 0) )
    	            				    	{
    	            				    	 // Elements are appended in source order after the
    	            				    	 // first one.
    	            				    	 pragmaParameters.Add(pragma_param_element50); 
    	            				    	}

    	            				    }
    	            				    break;

    	            				default:
    	            				    // At least one comma group is required before the closing
    	            				    // parenthesis.
    	            				    if ( cnt1458 >= 1 ) { more1458 = false; break; }
    	            				    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	            				    EarlyExitException eee1458 =
    	            				        new EarlyExitException(1457, input);
    	            				    throw eee1458;
    	            	        }
    	            	        cnt1458++;
    	            	    }

    	            	}
    	            	finally 
    	            	{
    	            	}

    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31767); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	   
    	            	                    pragmaParameter = GetPragmaRestricReferenceValue(pragmaParameters);

    	            	                    // Same slot layout as BUILTIN and INTERFACE.
    	            	                    CreatePragmaItem(fipsflag_key48, pragma_param_element49, pragmaParameter);
    	            	                
    	            	}

    	            }
    	            break;
    	        case 10 :
    	            // object_name LEFT_PAREN pragma_param_element ( COMMA pragma_param_element )+ RIGHT_PAREN
    	            {
    	            	PushFollow(Follow._object_name_in_pragma_declaration_options31785);
    	            	object_name51 = object_name();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_pragma_declaration_options31788); if (state.failed) return ;
    	            	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31803);
    	            	pragma_param_element52 = pragma_param_element();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	int cnt1459 = 0;
    	            	bool more1459 = true;
    	            	try 
    	            	{
    	            	    while ( more1459 )
    	            	    {
    	            	        int alt1459 = 2;

    	            	        try 
    	            	        {
    	            	            int LA1459_0 = ((IIntStream)input).LA(1);

    	            	            if ( (LA1459_0 == COMMA) )
    	            	            {
    	            	                alt1459 = 1;
    	            	            }


    	            	        }
    	            	        finally 
    	            	        {
    	            	        }
    	            	        switch ( alt1459 ) 
    	            			{
    	            				case 1 :
    	            				    // COMMA pragma_param_element
    	            				    {
    	            				    	Match(input,COMMA,Follow._COMMA_in_pragma_declaration_options31815); if (state.failed) return ;
    	            				    	PushFollow(Follow._pragma_param_element_in_pragma_declaration_options31821);
    	            				    	pragma_param_element53 = pragma_param_element();
    	            				    	PopFollow();
    	            				    	if (state.failed) return ;
    	            				    	if ( (state.backtracking == 0) )
    	            				    	{
    	            				    	 pragmaParameters.Add(pragma_param_element53); 
    	            				    	}

    	            				    }
    	            				    break;

    	            				default:
    	            				    // FOO(x) alone, with no second element, is rejected by
    	            				    // this loop.
    	            				    if ( cnt1459 >= 1 ) { more1459 = false; break; }
    	            				    if ( (state.backtracking > 0) ) {state.failed = true; return ;}
    	            				    EarlyExitException eee1459 =
    	            				        new EarlyExitException(1458, input);
    	            				    throw eee1459;
    	            	        }
    	            	        cnt1459++;
    	            	    }

    	            	}
    	            	finally 
    	            	{
    	            	}

    	            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_pragma_declaration_options31840); if (state.failed) return ;
    	            	if ( (state.backtracking == 0) )
    	            	{
    	            	   
    	            	                    pragmaParameter = GetPragmaRestricReferenceValue(pragmaParameters);

    	            	                    // The object_name scope takes the key slot that the
    	            	                    // keyword branches fill with their key rule's result.
    	            	                    CreatePragmaItem(object_name51, pragma_param_element52, pragmaParameter);
    	            	                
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
            // Runs on every exit path, including the early returns on state.failed, so the enter
            // and leave calls for index 660 stay paired.
            LeaveRule("pragma_declaration_options", 660);

        }
        return ;
    }

    // $ANTLR start "pragma_param_element"
    [GrammarRule("pragma_param_element")]
    private ParserRuleReturnScope<IToken> pragma_param_element()
    {
    	EnterRule("pragma_param_element", 661);
        ParserRuleReturnScope<IToken>retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before anything is consumed, so it is the element's first token.
        retval.Start = input.LT(1);

        try 
    	{
            try 
        	{
        	    // expression
        	    {
        	    	PushFollow(Follow._expression_in_pragma_param_element31896);
        	    	expression();
        	    	PopFollow();
        	    	// On a backtracking failure the scope is returned with Stop unset.
        	    	if (state.failed) return retval;

        	    }

        		// LT(-1) is the last token consumed, so Start through Stop spans the whole
        		// expression. For a + 1, Start is a and Stop is 1.
        		retval.Stop = input.LT(-1);

        	}
        	catch (RecognitionException re) 
    		{
        		// If an exception reaches here, Stop was never assigned, and the caller still
        		// receives the scope with only Start set.
        		ReportError(re);
        		Recover(input, re);
    		}
            finally 
        	{
            }

        }
        finally 
    	{
            // Paired with the EnterRule for index 661 on every path out of the rule.
            LeaveRule("pragma_param_element", 661);

        }

        return retval;
    }
    // $ANTLR end "pragma_param_element"


    [GrammarRule("record_declaration")]
    private void record_declaration()
    {
    	// Chooses between a record type declaration and a record variable declaration, then parses
    	// the chosen one. It returns nothing, and recognition errors are handled here.
    	EnterRule("record_declaration", 662);
        try 
    	{
            try 
        	{
        	    // ( ( record_type_dec )=> record_type_dec | ( record_var_dec )=> record_var_dec )
        	    int alt1460 = 2;
        	    try 
        	    {
        	        // Predict only looks ahead without consuming input and returns 1 or 2. The
        	        // chosen sub-rule then consumes the tokens for real.
        	        alt1460 = dfa1460.Predict(input);
        	    }
        	    catch (NoViableAltException) 
        	    {
        	        // The prediction failure is rethrown unchanged. It lands in the
        	        // RecognitionException handler below, so it is reported and recovered rather
        	        // than escaping the rule.
        	        throw ;
        	    }
        	    finally 
        		{
        		}
        	    switch (alt1460) 
        	    {
        	        case 1 :
        	            // ( record_type_dec )=> record_type_dec
        	            {
        	            	PushFollow(Follow._record_type_dec_in_record_declaration31915);
        	            	record_type_dec();
        	            	PopFollow();
        	            	// When backtracking, a failed sub-rule leaves state.failed set for the
        	            	// caller and skips the rest of the rule.
        	            	if (state.failed) return ;

        	            }
        	            break;
        	        case 2 :
        	            // ( record_var_dec )=> record_var_dec
        	            {
        	            	PushFollow(Follow._record_var_dec_in_record_declaration31926);
        	            	record_var_dec();
        	            	PopFollow();
        	            	if (state.failed) return ;

        	            }
        	            break;

        	    }
        	}
        	catch (RecognitionException re) 
    		{
        		// Reports the error and resynchronises the input so parsing can resume after the
        		// bad declaration.
        		ReportError(re);
        		Recover(input, re);
    		}
            finally 
        	{
            }

        }
        finally 
    	{
            // Paired with the EnterRule for index 662; it runs even after the early returns on
            // state.failed.
            LeaveRule("record_declaration", 662);

        }
        return ;
    }

}
}
