/*
 * Parses function and subroutine forward declarations, plus the small name rules those
 * declarations rely on, using the ANTLR runtime. Each rule reads token types from the shared input
 * stream and picks an alternative from one or two tokens of lookahead. It then consumes tokens
 * directly with Match or calls a sub-rule between PushFollow and PopFollow. Failure is signalled
 * in two ways. While state.backtracking is above zero, a rule sets state.failed and returns, and
 * every caller returns as soon as it sees the flag. Otherwise a RecognitionException is thrown,
 * then reported and recovered from inside the rule that raised it. Only function_forward_decl
 * builds model items, through helper calls at its end, and it does so only when not backtracking.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Generic.Dictionary<object, object>;

 public partial class PBTypesGrammarV3ExtParser : BaseParser {

    /// <summary>
    /// Parses one name that may be a plain identifier, a keyword, a data type word or the
    /// post-trigger identifier form. It chooses among them from the single next token and returns
    /// the span of tokens consumed. function_forward_decl uses it for the declared routine name.
    /// </summary>
    [GrammarRuleAttribute("identifier_with_keywords_and_special_symbols")]
    private ParserRuleReturnScope<IToken> identifier_with_keywords_and_special_symbols() {
      // EnterRule is paired with LeaveRule in the finally block below. Every exit passes through
      // LeaveRule, including the early returns on state.failed and the throw from the default
      // branch.
      EnterRule("identifier_with_keywords_and_special_symbols", 43);
      ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
      // Start is the first token of lookahead, taken before anything is consumed. Stop is filled
      // in only after an alternative completes, so after a recognition error it keeps its default.
      retval.Start = input.LT(1);


      try {
        try {
            // Every matching case below reassigns alt4, and the default case returns or throws.
            // The starting value of 4 therefore never reaches the second switch by itself.
            int alt4 = 4;
	        try {
	            // The decision uses only LA(1), the type of the next token, and consumes nothing.
	            // Each case list is the set of token types that can begin that alternative. For
	            // example, a token of type 156 leads to identifier_name_post_trigger and nothing
	            // else.
	            switch ( ((IIntStream)input).LA(1) ) 
	            {
	            case 5:
	            case 41:
	            case 55:
	            case 94:
	            case 98:
	            case 100:
	            case 116:
	            case 124:
	            case 139:
	            case 146:
	            case 147:
	            case 149:
	            case 163:
	            case 176:
	            case 191:
	            	{
	                alt4 = 1;
	                }
	                break;
	            case 23:
	            case 32:
	            case 43:
	            case 64:
	            case 67:
	            case 144:
	            case 216:
	            	{
	                alt4 = 2;
	                }
	                break;
	            // This third and largest group of token types sends the parse to data_type_sub.
	            case 8:
	            case 12:
	            case 13:
	            case 14:
	            case 19:
	            case 20:
	            case 35:
	            case 36:
	            case 37:
	            case 38:
	            case 50:
	            case 102:
	            case 103:
	            case 117:
	            case 118:
	            case 119:
	            case 174:
	            case 192:
	            case 204:
	            case 211:
	            case 212:
	            case 213:
	            case 214:
	            case 223:
	            	{
	                alt4 = 3;
	                }
	                break;
	            case 156:
	            	{
	                alt4 = 4;
	                }
	                break;
	            	default:
	            	    // During speculative parsing a missing alternative is not an error. The
	            	    // rule only sets state.failed and returns so the caller can try another
	            	    // path.
	            	    if (state.backtracking > 0) {state.failed = true; return retval;}
	            	    // Outside backtracking this exception is thrown and caught by the catch
	            	    // block at the end of this method, where it is reported and recovered
	            	    // from.
	            	    NoViableAltException nvae = new NoViableAltException("", 198, 0, input);

	            	    throw nvae;
	            }

	        }
	    	finally 
	    	{
	    	}
	        switch (alt4) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:113:5: identifier_name
	                {
	                	// PushFollow records what may follow this call so that Recover can
	                	// resynchronise if the sub-rule fails. PopFollow must run on the normal
	                	// path to keep the follow stack balanced.
	                	PushFollow(Follow._identifier_name_in_identifier_with_keywords_and_special_symbols4018);
	                	identifier_name();

	                	PopFollow();
	                // The sub-rule sets state.failed only when backtracking. Returning at once
	                // hands the failure to the caller, and the outer finally still runs LeaveRule.
	                if (state.failed) return retval;

	                }
	                break;
	            case 2 :
	                // PBTypesGrammarV3Ext.g:114:5: keywords
	                {
	                	PushFollow(Follow._keywords_in_identifier_with_keywords_and_special_symbols4024);
	                	keywords();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;
	            case 3 :
	                // PBTypesGrammarV3Ext.g:115:5: data_type_sub
	                {
	                	PushFollow(Follow._data_type_sub_in_identifier_with_keywords_and_special_symbols4028);
	                	data_type_sub();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;
	            case 4 :
	                // PBTypesGrammarV3Ext.g:116:5: identifier_name_post_trigger
	                {
	                	PushFollow(Follow._identifier_name_post_trigger_in_identifier_with_keywords_and_special_symbols4032);
	                	identifier_name_post_trigger();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;

	        }
	        // LT(-1) is the last token consumed, so Start through Stop covers exactly the tokens
	        // the chosen alternative matched.
	        retval.Stop = input.LT(-1);



	    }
		catch (RecognitionException e) 
		{
			// ReportError records the problem and Recover skips input to resynchronise. The method
			// then returns retval normally, so the caller keeps parsing with Stop unset.
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("identifier_with_keywords_and_special_symbols", 43);
        }
      } finally {}
        // Callers take the token span from retval. In the failure paths only Start has been filled
        // in.
        return retval;

  	}
   // $ANTLR end "identifier_with_keywords_and_special_symbols"


   // $ANTLR start "identifier_for_parameter_with_keywords_and_special_symbols"
   // PBTypesGrammarV3Ext.g:118:1: identifier_for_parameter_with_keywords_and_special_symbols : ( identifier_name | keywords | data_type_sub );
   [GrammarRuleAttribute("identifier_for_parameter_with_keywords_and_special_symbols")]
   private ParserRuleReturnScope<IToken> identifier_for_parameter_with_keywords_and_special_symbols() {
      // Works exactly like identifier_with_keywords_and_special_symbols, except that it has no
      // post-trigger alternative. A token of type 156 therefore falls to the default branch here
      // and either fails under backtracking or raises NoViableAltException.
      EnterRule("identifier_for_parameter_with_keywords_and_special_symbols", 44);
      ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
      retval.Start = input.LT(1);


      try {
         
         try {
            // As in the rule above, each case assigns alt5 and the default exits, so the starting
            // value never decides anything.
            int alt5 = 3;
	        try {
	            switch ( ((IIntStream)input).LA(1) ) 
	            {
	            case 5:
	            case 41:
	            case 55:
	            case 94:
	            case 98:
	            case 100:
	            case 116:
	            case 124:
	            case 139:
	            case 146:
	            case 147:
	            case 149:
	            case 163:
	            case 176:
	            case 191:
	            	{
	                alt5 = 1;
	                }
	                break;
	            case 23:
	            case 32:
	            case 43:
	            case 64:
	            case 67:
	            case 144:
	            case 216:
	            	{
	                alt5 = 2;
	                }
	                break;
	            case 8:
	            case 12:
	            case 13:
	            case 14:
	            case 19:
	            case 20:
	            case 35:
	            case 36:
	            case 37:
	            case 38:
	            case 50:
	            case 102:
	            case 103:
	            case 117:
	            case 118:
	            case 119:
	            case 174:
	            case 192:
	            case 204:
	            case 211:
	            case 212:
	            case 213:
	            case 214:
	            case 223:
	            	{
	                alt5 = 3;
	                }
	                break;
	            	default:
	            	    // This branch follows the same rule as the other decisions: fail quietly
	            	    // while backtracking, throw otherwise.
	            	    if (state.backtracking > 0) {state.failed = true; return retval;}
	            	    NoViableAltException nvae = new NoViableAltException("", 199, 0, input);

	            	    throw nvae;
	            }

	        }
	    	finally 
	    	{
	    	}
	        // Each branch delegates to one sub-rule and returns early if that sub-rule failed
	        // speculatively.
	        switch (alt5) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:119:5: identifier_name
	                {
	                	PushFollow(Follow._identifier_name_in_identifier_for_parameter_with_keywords_and_special_symbols4046);
	                	identifier_name();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;
	            case 2 :
	                // PBTypesGrammarV3Ext.g:120:5: keywords
	                {
	                	PushFollow(Follow._keywords_in_identifier_for_parameter_with_keywords_and_special_symbols4052);
	                	keywords();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;
	            case 3 :
	                // PBTypesGrammarV3Ext.g:121:5: data_type_sub
	                {
	                	PushFollow(Follow._data_type_sub_in_identifier_for_parameter_with_keywords_and_special_symbols4056);
	                	data_type_sub();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;

	        }
	        // Stop marks the last consumed token, just as in the rule above.
	        retval.Stop = input.LT(-1);



	    }
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("identifier_for_parameter_with_keywords_and_special_symbols", 44);
        }
      } finally {}
        return retval;

  	}
   // $ANTLR end "identifier_for_parameter_with_keywords_and_special_symbols"


   // $ANTLR start "keywords"
   // PBTypesGrammarV3Ext.g:123:1: keywords : ( CLOSE | CREATE | DESTROY | EXECUTE | EXTERNAL | OPEN | UPDATE );
   [GrammarRuleAttribute("keywords")]
   private void keywords() {
      // Accepts exactly one token from the seven named keyword types. It tests them as a set
      // against LA(1) instead of trying one Match per keyword, and it returns nothing.
      EnterRule("keywords", 45);

      try {
        try {
            // PBTypesGrammarV3Ext.g:125:4: ( CLOSE | CREATE | DESTROY | EXECUTE | EXTERNAL | OPEN | UPDATE )
            // PBTypesGrammarV3Ext.g:
            {
            	// The token is consumed only after the set test passes, so on a mismatch the
            	// stream position is unchanged.
            	if ( ((IIntStream)input).LA(1) == CLOSE || ((IIntStream)input).LA(1) == CREATE || ((IIntStream)input).LA(1) == DESTROY || ((IIntStream)input).LA(1) == EXECUTE || ((IIntStream)input).LA(1) == EXTERNAL || ((IIntStream)input).LA(1) == OPEN || ((IIntStream)input).LA(1) == UPDATE ) 
            	{
            	    ((IIntStream)input).Consume();
            	    // Matching a token ends any error-recovery mode, so later errors are reported
            	    // again. It also clears a failure left over from an earlier speculative
            	    // attempt.
            	    state.errorRecovery = false;state.failed = false;
            	}
            	else 
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    // The exception carries no expected set. The catch block below reports it and
            	    // recovers.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    throw mse;
            	}


            }

        }
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("keywords", 45);
        }
      } finally {}
        return ;

  	}
   // $ANTLR end "keywords"


   // $ANTLR start "function_forward_decl"
   // PBTypesGrammarV3Ext.g:212:1: function_forward_decl : ( access_modif_part )? ( scope_modif )? ( intrinsic_key )? ( FUNCTION data_type_name | SUBROUTINE ) name= identifier_with_keywords_and_special_symbols LPAREN (params= parameters_list_sub )? RPAREN ( ( ALIAS FOR alias_for_object_name )? ( system_key )? lib= LIBRARY alias_for_object_name ( ALIAS FOR alias_for_object_name )? )? (callback1= RPCFUNC ( ALIAS FOR alias_for_object_name )? )? ( THROWS identifier_name ( COMMA identifier_name )* )? ( progma_decl )? ( SEMI | delim ) ;
   [GrammarRuleAttribute("function_forward_decl")]
   private void function_forward_decl() {
      EnterRule("function_forward_decl", 46);
      // lib and callback1 hold the LIBRARY and RPCFUNC tokens. Each stays null when its clause is
      // absent, and that null is passed on to the builder calls at the end.
      IToken lib = null;
      IToken callback1 = null;
      ParserRuleReturnScope<IToken> access = null;
      ParserRuleReturnScope<IToken> type = null;
      ParserRuleReturnScope<IToken> name = null;
      ParserRuleReturnScope<IToken> scope = null;
      // Stays at its default of null when the parentheses are empty. The final action then passes
      // null instead of reading resultParams.
      PBTypesGrammarV3ExtParser.parameters_list_sub_return  @params = default(PBTypesGrammarV3ExtParser.parameters_list_sub_return );

      // a is the object name that follows LIBRARY. callback2 is the alias after RPCFUNC. Both stay
      // null when their clause is missing.
      ParserRuleReturnScope<IToken> a = null;
      ParserRuleReturnScope<IToken> callback2 = null;

      try {
         
         try {
            // A value of 2 means the optional access modifier is skipped. Only the test below
            // switches it to 1.
            int alt18 = 2;
	        try {
	            int LA18_0 = ((IIntStream)input).LA(1);
	            // The two range tests assume the PRIVATE to PRIVATEWRITE and PROTECTED to
	            // PROTECTEDWRITE token types are numbered contiguously.
	            if ( LA18_0 == INDIRECT || ((LA18_0 >= PRIVATE && LA18_0 <= PRIVATEWRITE) || (LA18_0 >= PROTECTED && LA18_0 <= PROTECTEDWRITE) || LA18_0 == PUBLIC) )
	            {
	                alt18 = 1;
	            }
	        }
	    	finally 
	    	{
	    	}
	        switch (alt18) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:213:4: access_modif_part
	                {
	                	PushFollow(Follow._access_modif_part_in_function_forward_decl4110);
	                	access = access_modif_part();

	                	PopFollow();
	                if (state.failed) return ;
	                // The field is assigned only outside backtracking, so a speculative pass
	                // cannot change it. When no modifier is present, this method leaves
	                // accessAttribute as it was.
	                if ( (state.backtracking==0) )
	                {
	                   accessAttribute = access;
	                }

	                }
	                break;

	        }
	    	int alt19 = 2;
	        try {
	            int LA19_0 = ((IIntStream)input).LA(1);
	            // An optional GLOBAL or LOCAL scope. The parsed result is passed to
	            // CreateFunctionOrSubroutine at the end.
	            if ( LA19_0 == GLOBAL || LA19_0 == LOCAL )
	            {
	                alt19 = 1;
	            }
	        }
	    	finally 
	    	{
	    	}
	        switch (alt19) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:216:4: scope_modif
	                {
	                	PushFollow(Follow._scope_modif_in_function_forward_decl4123);
	                	scope = scope_modif();

	                	PopFollow();
	                if (state.failed) return ;

	                }
	                break;

	        }
	    	int alt20 = 2;
	        try {
	            int LA20_0 = ((IIntStream)input).LA(1);
	            // The intrinsic prefix is taken only when the next token is an ID whose text
	            // equals intrinsic, ignoring case, and the syntactic predicate also succeeds. Any
	            // other ID is left for the FUNCTION or SUBROUTINE check that follows.
	            if ( LA20_0 == ID && (EvaluatePredicate(synpred14_PBTypesGrammarV3Ext_fragment) ) && (EvaluatePredicate(synpred14_PBTypesGrammarV3Ext_fragment)) && (input.LT(1).getText().equalsIgnoreCase("intrinsic")) )
	            {
	                alt20 = 1;
	            }
	        }
	    	finally 
	    	{
	    	}
	        switch (alt20) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:221:4: intrinsic_key
	                {
	                	PushFollow(Follow._intrinsic_key_in_function_forward_decl4134);
	                	intrinsic_key();

	                	PopFollow();
	                if (state.failed) return ;

	                }
	                break;

	        }
	    	int alt21 = 2;
	        try {
	            int LA21_0 = ((IIntStream)input).LA(1);
	            // Exactly one of FUNCTION or SUBROUTINE is required here. Any other token fails or
	            // throws.
	            if ( LA21_0 == FUNCTION )
	            {
	                alt21 = 1;
	            }
	            else if ( LA21_0 == SUBROUTINE )
	            {
	                alt21 = 2;
	            }
	            else 
	            {
	                if (state.backtracking > 0) {state.failed = true; return ;}
	                NoViableAltException nvae = new NoViableAltException("", 203, 0, input);

	                throw nvae;
	            }
	        }
	    	finally 
	    	{
	    	}
	        switch (alt21) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:222:4: FUNCTION type= data_type_name
	                {
	                	Match(input,FUNCTION,Follow._FUNCTION_in_function_forward_decl4140); if (state.failed) return ;
	                	PushFollow(Follow._data_type_name_in_function_forward_decl4145);
	                	// type is set only on the FUNCTION path. A SUBROUTINE reaches the builder
	                	// call with type still null.
	                	type = data_type_name();

	                	PopFollow();
	                if (state.failed) return ;

	                }
	                break;
	            case 2 :
	                // PBTypesGrammarV3Ext.g:223:4: SUBROUTINE
	                {
	                	Match(input,SUBROUTINE,Follow._SUBROUTINE_in_function_forward_decl4150); if (state.failed) return ;

	                }
	                break;

	        }

	        	PushFollow(Follow._identifier_with_keywords_and_special_symbols_in_function_forward_decl4159);
	        	// The routine name accepts keywords and data type words as well as plain
	        	// identifiers, so a name such as a keyword token still parses.
	        	name = identifier_with_keywords_and_special_symbols();

	        	PopFollow();
	        if (state.failed) return ;
	        	Match(input,LPAREN,Follow._LPAREN_in_function_forward_decl4163); if (state.failed) return ;
	        	int alt22 = 2;
	        	try {
	        	    int LA22_0 = ((IIntStream)input).LA(1);
	        	    // This start set matches the name tokens accepted by the rule above, plus a
	        	    // few extra types for the parameter list. If the next token is RPAREN, the
	        	    // test fails, alt22 stays 2, and @params remains null.
	        	    if ( (LA22_0 == 5 || LA22_0 == 8 || (LA22_0 >= 12 && LA22_0 <= 14) || (LA22_0 >= 19 && LA22_0 <= 20) || (LA22_0 >= 35 && LA22_0 <= 38) || LA22_0 == 41 || LA22_0 == 50 || LA22_0 == 55 || LA22_0 == 94 || LA22_0 == 98 || LA22_0 == 100 || (LA22_0 >= 102 && LA22_0 <= 103) || (LA22_0 >= 116 && LA22_0 <= 119) || LA22_0 == 124 || LA22_0 == 139 || (LA22_0 >= 146 && LA22_0 <= 147) || LA22_0 == 149 || LA22_0 == 163 || (LA22_0 >= 173 && LA22_0 <= 176) || (LA22_0 >= 191 && LA22_0 <= 192) || LA22_0 == 204 || (LA22_0 >= 211 && LA22_0 <= 214) || LA22_0 == 223) )
	        	    {
	        	        alt22 = 1;
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt22) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:223:27: params= parameters_list_sub
	        	        {
	        	        	PushFollow(Follow._parameters_list_sub_in_function_forward_decl4168);
	        	        	@params = parameters_list_sub();

	        	        	PopFollow();
	        	        if (state.failed) return ;

	        	        }
	        	        break;

	        	}

	        	Match(input,RPAREN,Follow._RPAREN_in_function_forward_decl4172); if (state.failed) return ;
	        	int alt25 = 2;
	        	try {
	        	    int LA25_0 = ((IIntStream)input).LA(1);
	        	    // The library clause is entered when the next token is the type-5 token (the
	        	    // one the ALIAS branch below matches) or LIBRARY. Other tokens are checked
	        	    // further below.
	        	    if ( (LA25_0 == 5 || LA25_0 == LIBRARY) )
	        	    {
	        	        alt25 = 1;
	        	    }
	        	    else if ( (LA25_0 == ID && (input.LT(1).getText().equalsIgnoreCase("progma_pack") || input.LT(1).getText().equalsIgnoreCase("system"))) )
	        	    {
	        	        int LA25_3 = ((IIntStream)input).LA(2);
	        	        // Taking the clause on an ID requires that ID to be system and the token
	        	        // after it to be LIBRARY. For example, an ID system followed by LIBRARY
	        	        // enters it, while system followed by anything else skips it.
	        	        if ( (LA25_3 == LIBRARY && (input.LT(1).getText().equalsIgnoreCase("system"))) )
	        	        {
	        	            alt25 = 1;
	        	        }
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt25) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:224:5: ( ALIAS FOR alias_for_object_name )? ( system_key )? lib= LIBRARY alias_for_object_name ( ALIAS FOR alias_for_object_name )?
	        	        {
	        	        	// The alias name parsed in this leading ALIAS FOR is not kept. Only
	        	        	// the name after LIBRARY is stored, in a.
	        	        	int alt23 = 2;
	        	        	try {
	        	        	    int LA23_0 = ((IIntStream)input).LA(1);
	        	        	    if ( LA23_0 == 5 )
	        	        	    {
	        	        	        alt23 = 1;
	        	        	    }
	        	        	} finally {}
	        	        	switch (alt23) 
	        	        	{
	        	        	    case 1 :
	        	        	        // PBTypesGrammarV3Ext.g:225:6: ALIAS FOR alias_for_object_name
	        	        	        {
	        	        	        	Match(input,5,Follow._ALIAS_in_function_forward_decl4180); if (state.failed) return ;
	        	        	        	Match(input,FOR,Follow._FOR_in_function_forward_decl4182); if (state.failed) return ;
	        	        	        	PushFollow(Follow._alias_for_object_name_in_function_forward_decl4188);
	        	        	        	alias_for_object_name();

	        	        	        	PopFollow();
	        	        	        if (state.failed) return ;

	        	        	        }
	        	        	        break;

	        	        	}

	        	        	int alt24 = 2;
	        	        	try {
	        	        	    int LA24_0 = ((IIntStream)input).LA(1);
	        	        	    // The system keyword is an ID recognised by its text, compared
	        	        	    // without regard to case.
	        	        	    if ( LA24_0 == ID && (input.LT(1).getText().equalsIgnoreCase("system")) )
	        	        	    {
	        	        	        alt24 = 1;
	        	        	    }
	        	        	}
	        	    		finally 
	        	    		{
	        	    		}
	        	        	switch (alt24) 
	        	        	{
	        	        	    case 1 :
	        	        	        // PBTypesGrammarV3Ext.g:226:5: system_key
	        	        	        {
	        	        	        	PushFollow(Follow._system_key_in_function_forward_decl4197);
	        	        	        	system_key();

	        	        	        	PopFollow();
	        	        	        if (state.failed) return ;

	        	        	        }
	        	        	        break;

	        	        	}

	        	        	// LIBRARY is required once the clause has been entered. Match returns
	        	        	// the token that is kept in lib.
	        	        	lib = (IToken)Match(input,LIBRARY,Follow._LIBRARY_in_function_forward_decl4204); if (state.failed) return ;
	        	        	PushFollow(Follow._alias_for_object_name_in_function_forward_decl4211);
	        	        	// The returned span is passed to CreateLibraryItem together with lib.
	        	        	a = alias_for_object_name();

	        	        	PopFollow();
	        	        	if (state.failed) return ;
	        	        	// A trailing ALIAS FOR after the library name is also accepted, and
	        	        	// its name is discarded as well.
	        	        	int alt26 = 2;
	        	        	try {
	        	        	    int LA26_0 = ((IIntStream)input).LA(1);
	        	        	    if ( LA26_0 == 5 )
	        	        	    {
	        	        	        alt26 = 1;
	        	        	    }
	        	        	}
	        	    		finally 
	        	    		{
	        	    		}
	        	        	switch (alt26) 
	        	        	{
	        	        	    case 1 :
	        	        	        // PBTypesGrammarV3Ext.g:233:6: ALIAS FOR alias_for_object_name
	        	        	        {
	        	        	        	Match(input,5,Follow._ALIAS_in_function_forward_decl4216); if (state.failed) return ;
	        	        	        	Match(input,FOR,Follow._FOR_in_function_forward_decl4218); if (state.failed) return ;
	        	        	        	PushFollow(Follow._alias_for_object_name_in_function_forward_decl4224);
	        	        	        	alias_for_object_name();

	        	        	        	PopFollow();
	        	        	        if (state.failed) return ;

	        	        	        }
	        	        	        break;

	        	        	}


	        	        }
	        	        break;

	        	}

	        	int alt28 = 2;
	        	try {
	        	    int LA28_0 = ((IIntStream)input).LA(1);
	        	    // The RPCFUNC clause is independent of the library clause, so a declaration
	        	    // can have either, both, or neither.
	        	    if ( LA28_0 == RPCFUNC )
	        	    {
	        	        alt28 = 1;
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt28) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:247:6: callback1= RPCFUNC ( ALIAS FOR alias_for_object_name )?
	        	        {
	        	        	callback1 = (IToken)Match(input,RPCFUNC,Follow._RPCFUNC_in_function_forward_decl4240); if (state.failed) return ;
	        	        	int alt27 = 2;
	        	        	try {
	        	        	    int LA27_0 = ((IIntStream)input).LA(1);
	        	        	    if ( LA27_0 == 5 )
	        	        	    {
	        	        	        alt27 = 1;
	        	        	    }
	        	        	}
	        	    		finally 
	        	    		{
	        	    		}
	        	        	switch (alt27) 
	        	        	{
	        	        	    case 1 :
	        	        	        // PBTypesGrammarV3Ext.g:248:7: ALIAS FOR alias_for_object_name
	        	        	        {
	        	        	        	Match(input,5,Follow._ALIAS_in_function_forward_decl4243); if (state.failed) return ;
	        	        	        	Match(input,FOR,Follow._FOR_in_function_forward_decl4245); if (state.failed) return ;
	        	        	        	PushFollow(Follow._alias_for_object_name_in_function_forward_decl4255);
	        	        	        	// Only this alias name is kept, and it goes to
	        	        	        	// CreateRPCLink alongside the RPCFUNC token.
	        	        	        	callback2 = alias_for_object_name();

	        	        	        	PopFollow();
	        	        	        if (state.failed) return ;

	        	        	        }
	        	        	        break;

	        	        	}


	        	        }
	        	        break;

	        	}

	        	int alt30 = 2;
	        	try {
	        	    int LA30_0 = ((IIntStream)input).LA(1);
	        	    // The THROWS list is parsed for syntax only. Neither the names nor their count
	        	    // are stored.
	        	    if ( LA30_0 == THROWS )
	        	    {
	        	        alt30 = 1;
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt30) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:259:5: THROWS identifier_name ( COMMA identifier_name )*
	        	        {
	        	        	Match(input,THROWS,Follow._THROWS_in_function_forward_decl4271); if (state.failed) return ;
	        	        	PushFollow(Follow._identifier_name_in_function_forward_decl4273);
	        	        	identifier_name();

	        	        	PopFollow();
	        	        	if (state.failed) return ;
	        	        	// PBTypesGrammarV3Ext.g:259:28: ( COMMA identifier_name )*
	        	        	try 
	        	        	{
	        	        	    // Each further name must be preceded by a COMMA, and the loop
	        	        	    // stops at the first token that is not a comma. For example,
	        	        	    // THROWS a, b ends after b.
	        	        	    while ( true )
	        	        	    {
	        	        	        int alt29 = 2;
	        	        	        try 
	        	        	        {
	        	        	            int LA29_0 = ((IIntStream)input).LA(1);
	        	        	            if ( LA29_0 == COMMA )
	        	        	            {
	        	        	                alt29 = 1;
	        	        	            }

	        	        	        }
	        	    			finally 
	        	    			{
	        	    			}
	        	        	        if ( alt29 != 1 )
	        	        	        {
	        	        	            break;
	        	        	        }
	        	        			    // PBTypesGrammarV3Ext.g:259:29: COMMA identifier_name
	        	        			    Match(input,COMMA,Follow._COMMA_in_function_forward_decl4276); if (state.failed) return ;
	        	        			    PushFollow(Follow._identifier_name_in_function_forward_decl4278);
	        	        			    identifier_name();

	        	        			    PopFollow();
	        	        			    if (state.failed) return ;
	        	        	    }

	        	        	} finally {}


	        	        }
	        	        break;

	        	}

	        	int alt31 = 2;
	        	try {
	        	    int LA31_0 = ((IIntStream)input).LA(1);
	        	    if ( LA31_0 == ID && (input.LT(1).getText().equalsIgnoreCase("progma_pack")) )
	        	    {
	        	        alt31 = 1;
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt31) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:260:5: progma_decl
	        	        {
	        	        	PushFollow(Follow._progma_decl_in_function_forward_decl4286);
	        	        	progma_decl();

	        	        	PopFollow();
	        	        if (state.failed) return ;

	        	        }
	        	        break;

	        	}

	        	int alt32 = 2;
	        	try {
	        	    int LA32_0 = ((IIntStream)input).LA(1);
	        	    // The declaration must end with SEMI, or with NEWLINE or end of input (-1),
	        	    // which go through delim. Any other token fails or throws.
	        	    if ( LA32_0 == SEMI )
	        	    {
	        	        alt32 = 1;
	        	    }
	        	    else if ( (LA32_0 == -1 || LA32_0 == NEWLINE) )
	        	    {
	        	        alt32 = 2;
	        	    }
	        	    else 
	        	    {
	        	        if (state.backtracking > 0) {state.failed = true; return ;}
	        	        NoViableAltException nvae = new NoViableAltException("", 214, 0, input);

	        	        throw nvae;
	        	    }
	        	}
	    		finally 
	    		{
	    		}
	        	switch (alt32) 
	        	{
	        	    case 1 :
	        	        // PBTypesGrammarV3Ext.g:261:5: SEMI
	        	        {
	        	        	Match(input,SEMI,Follow._SEMI_in_function_forward_decl4292); if (state.failed) return ;

	        	        }
	        	        break;
	        	    case 2 :
	        	        // PBTypesGrammarV3Ext.g:262:5: delim
	        	        {
	        	        	PushFollow(Follow._delim_in_function_forward_decl4296);
	        	        	delim();

	        	        	PopFollow();
	        	        if (state.failed) return ;

	        	        }
	        	        break;

	        	}

	        	// The model item is built only outside backtracking, so a speculative parse has no
	        	// side effects. After an early return on state.failed, nothing is created.
	        	if ( (state.backtracking==0) )
	        	{
	        	   
	        	  			// The two null arguments are always passed from this rule. type and
	        	  			// scope are null when their parts were absent.
	        	  			VEParserItemBase item = CreateFunctionOrSubroutine(type, name, @params!=null?@params.resultParams:null, 
	        	  												               null, null, scope);
	        	  			// These helpers receive the collected tokens and spans, including
	        	  			// nulls for any clauses that were not present.
	        	  			SetExternalAttribute(item, lib);
	        	  			CreateLibraryItem(lib, a, item);
	        	  			CreateRPCLink(callback1, callback2, item);
	        	  			SetAccessAttribute(item);
	        	  		
	        	}


	    }
		catch (RecognitionException e) 
		{
			// After recovery the method returns without building any model item, because the
			// action above was never reached.
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("function_forward_decl", 46);
        }
      } finally {}
        return ;

  	}
   // $ANTLR end "function_forward_decl"


   // $ANTLR start "progma_decl"
   // PBTypesGrammarV3Ext.g:267:1: progma_decl : progma_pack_key LPAREN NUMBER RPAREN ;
   [GrammarRuleAttribute("progma_decl")]
   private void progma_decl() {
      EnterRule("progma_decl", 47);

      try {
         
         try {
            // PBTypesGrammarV3Ext.g:269:4: ( progma_pack_key LPAREN NUMBER RPAREN )
            // PBTypesGrammarV3Ext.g:270:4: progma_pack_key LPAREN NUMBER RPAREN
            {
            	PushFollow(Follow._progma_pack_key_in_progma_decl4317);
            	progma_pack_key();

            	PopFollow();
            	if (state.failed) return ;
            	// Each Match is followed by a check of state.failed, so a speculative mismatch
            	// stops the sequence at the first token that does not fit.
            	Match(input,LPAREN,Follow._LPAREN_in_progma_decl4319); if (state.failed) return ;
            	Match(input,NUMBER,Follow._NUMBER_in_progma_decl4321); if (state.failed) return ;
            	Match(input,RPAREN,Follow._RPAREN_in_progma_decl4323); if (state.failed) return ;

            }

        }
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("progma_decl", 47);
        }
      } finally {}
        return ;

  	}
   // $ANTLR end "progma_decl"


   // $ANTLR start "alias_for_object_name"
   // PBTypesGrammarV3Ext.g:272:1: alias_for_object_name : ( DQUOTED_STRING | QUOTED_STRING | identifier );
   [GrammarRuleAttribute("alias_for_object_name")]
   private ParserRuleReturnScope<IToken> alias_for_object_name() {
      // Parses the name used after LIBRARY or ALIAS FOR. It accepts a double-quoted string, a
      // single-quoted string or an identifier, and returns the span of tokens consumed.
      EnterRule("alias_for_object_name", 48);
      ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
      retval.Start = input.LT(1);


      try {
         
         try {
            int alt33 = 3;
	        try {
	            // The identifier case list is the same set as the first alternative of the name
	            // rules above, plus token type 194.
	            switch ( ((IIntStream)input).LA(1) ) 
	            {
	            case DQUOTED_STRING:
	            	{
	                alt33 = 1;
	                }
	                break;
	            case QUOTED_STRING:
	            	{
	                alt33 = 2;
	                }
	                break;
	            case 5:
	            case 41:
	            case 55:
	            case 94:
	            case 98:
	            case 100:
	            case 116:
	            case 124:
	            case 139:
	            case 146:
	            case 147:
	            case 149:
	            case 163:
	            case 176:
	            case 191:
	            case 194:
	            	{
	                alt33 = 3;
	                }
	                break;
	            	default:
	            	    if (state.backtracking > 0) {state.failed = true; return retval;}
	            	    NoViableAltException nvae = new NoViableAltException("", 215, 0, input);

	            	    throw nvae;
	            }

	        }
	    	finally 
	    	{
	    	}
	        switch (alt33) 
	        {
	            case 1 :
	                // PBTypesGrammarV3Ext.g:273:5: DQUOTED_STRING
	                {
	                	// The quoted forms are matched as single tokens, so retval spans exactly
	                	// one token in those cases.
	                	Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_alias_for_object_name4337); if (state.failed) return retval;

	                }
	                break;
	            case 2 :
	                // PBTypesGrammarV3Ext.g:274:5: QUOTED_STRING
	                {
	                	Match(input,QUOTED_STRING,Follow._QUOTED_STRING_in_alias_for_object_name4339); if (state.failed) return retval;

	                }
	                break;
	            case 3 :
	                // PBTypesGrammarV3Ext.g:275:5: identifier
	                {
	                	PushFollow(Follow._identifier_in_alias_for_object_name4345);
	                	identifier();

	                	PopFollow();
	                if (state.failed) return retval;

	                }
	                break;

	        }
	        // Callers such as function_forward_decl read this span through a or callback2.
	        retval.Stop = input.LT(-1);



	    }
		catch (RecognitionException e) 
		{
			ReportError(e);
			Recover(input,e);
		}
		finally 
		{
          LeaveRule("alias_for_object_name", 48);
        }
      } finally {}
        return retval;

  	}
   // $ANTLR end "alias_for_object_name"
}
}
#pragma warning restore 168, 219
#pragma warning restore 162
