/*
 * Recognizes parameter lists, PROTOTYPES blocks and function or subroutine definitions using ANTLR
 * 3 recursive-descent rules that share the parser's token stream `input` and recognizer `state`.
 * function_body drives the main path: after the optional access and scope keywords and the
 * FUNCTION or SUBROUTINE header it calls parameters_list_sub, which calls parameter_sub once per
 * parameter, and parameter_sub calls readonlyRef when a READONLY or REF prefix is present. Each
 * rule chooses a branch by peeking at token types with input.LA, consumes tokens with Match or
 * input.Consume, and checks state.failed after every sub-call so a failed speculative attempt
 * unwinds at once. Model-building calls such as GetParameterString, CreateFunctionOrSubroutine and
 * SetItemPosition run only when state.backtracking is 0, so speculative passes leave no model
 * changes. functions_forward_decl walks a PROTOTYPES block and writes the latest access modifier
 * into the shared accessAttribute field.
 */
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;


using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
    {

		#region Rules
		/// <summary>
		/// Parses one parameter: an optional READONLY/REF run, a mandatory data type, an optional
		/// LCURLY-led decimal part, the parameter name and an optional LSQUARE-led array part, then
		/// returns the list built by GetParameterString. The return is null when a sub-rule fails,
		/// when the rule runs while backtracking, or when a RecognitionException was caught before
		/// the final action.
		/// </summary>
		[GrammarRule("parameter_sub")]
		private List<ParserRuleReturnScope<IToken>> parameter_sub()
		{
		    // The same name and index go to LeaveRule in the finally block, so the pair is matched
		    // on every exit, including the early returns on state.failed.
		    EnterRule("parameter_sub", 49);
		 
            // Stays null unless the action at the end runs, so callers must expect null after any
            // failure and during every speculative pass.
            List<ParserRuleReturnScope<IToken>> result = null;


		    // Optional parts that are absent keep this default and are passed to
		    // GetParameterString that way.
		    ParserRuleReturnScope<IToken> readonlyRef8 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> data_type_name9 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> decimal_decl_sub10 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> identifier_for_parameter_with_keywords_and_special_symbols11 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> array_decl_sub12 = default(ParserRuleReturnScope<IToken>);


		    try 
		    	{
		    	DebugEnterRule(GrammarFileName, "parameter_sub");
		        // Grammars\\PBTypesGrammarV3Ext.g:492:5: ( ( readonlyRef )? data_type_name ( decimal_decl_sub )? identifier_for_parameter_with_keywords_and_special_symbols 
		        // ( array_decl_sub )? )
		        DebugEnterAlt(1);
		        // Grammars\\PBTypesGrammarV3Ext.g:492:7: ( readonlyRef )? data_type_name ( decimal_decl_sub )? identifier_for_parameter_with_keywords_and_special_symbols ( array_decl_sub )?
		        {
		        	DebugLocation(492, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:492:7: ( readonlyRef )?
		        	int alt25 = 2;
		        	// One token of lookahead decides the optional prefix: only READONLY or REF set
		        	// alt25 to 1, and any other token leaves it at 2 so readonlyRef is skipped.
		        	try { DebugEnterSubRule(25);
		        	try
		        	{
		        		switch (input.LA(1)) 
		        		{
		        		    case READONLY:
		        		    case REF:
		        		    	{
		        		    	alt25 = 1;
		        		    	}
		        		        break;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt25) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:0:0: readonlyRef
		        	        {
		        	        	DebugLocation(492, 7);
		        	        	// PushFollow records the follow set that error recovery inside the
		        	        	// called rule uses; PopFollow must come after every such call to
		        	        	// keep that stack balanced.
		        	        	PushFollow(Follow._readonlyRef_in_parameter_sub4367);
		        	        	readonlyRef8 = readonlyRef();
		        	        	PopFollow();
		        	        	// While backtracking, a mismatch inside the sub-rule sets
		        	        	// state.failed instead of throwing, and returning here passes that
		        	        	// failure up to the caller unchanged.
		        	        	if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(25); }

		        	DebugLocation(492, 23);
		        	// The data type is mandatory; there is no lookahead test, so a wrong token
		        	// here goes straight to failure or the catch block.
		        	PushFollow(Follow._data_type_name_in_parameter_sub4372);
		        	data_type_name9 = data_type_name();
		        	PopFollow();
		        	if (state.failed) return result;
		        	DebugLocation(493, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:493:7: ( decimal_decl_sub )?
		        	int alt26 = 2;
		        	try { DebugEnterSubRule(26);
		        	try
		        	{
		        		// Only LCURLY directly after the type starts decimal_decl_sub.
		        		switch (input.LA(1)) 
		        		{
		        		    case LCURLY:
		        		    	{
		        		    	alt26 = 1;
		        		    	}
		        		        break;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt26) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:0:0: decimal_decl_sub
		        	        {
		        	        	DebugLocation(493, 7);
		        	        	PushFollow(Follow._decimal_decl_sub_in_parameter_sub4376);
		        	        	decimal_decl_sub10 = decimal_decl_sub();
		        	        	PopFollow();
		        	        	if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(26); }

		        	DebugLocation(494, 7);
		        	// The name is mandatory and comes after the type and any decimal part, never
		        	// before them.
		        	PushFollow(Follow._identifier_for_parameter_with_keywords_and_special_symbols_in_parameter_sub4381);
		        	identifier_for_parameter_with_keywords_and_special_symbols11 = identifier_for_parameter_with_keywords_and_special_symbols();
		        	PopFollow();
		        	if (state.failed) return result;
		        	DebugLocation(495, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:495:7: ( array_decl_sub )?
		        	int alt27 = 2;
		        	try { DebugEnterSubRule(27);
		        	try
		        	{
		        		// Only LSQUARE directly after the name starts array_decl_sub.
		        		switch (input.LA(1)) 
		        		{
		        		    case LSQUARE:
		        		    	{
		        		    	alt27 = 1;
		        		    	}
		        		        break;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt27) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:0:0: array_decl_sub
		        	        {
		        	        	DebugLocation(495, 7);
		        	        	PushFollow(Follow._array_decl_sub_in_parameter_sub4385);
		        	        	array_decl_sub12 = array_decl_sub();
		        	        	PopFollow();
		        	        	if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(27); }

		        	DebugLocation(496, 5);
		        	// The list is built only outside backtracking, so a speculative pass through
		        	// this rule does no model work and returns null.
		        	if ( (state.backtracking==0) )
		        	{

		        	  		// Arguments go in the order name, type, array part, decimal part,
		        	  		// READONLY/REF prefix, which is not the order they appear in the
		        	  		// source; swapping them would silently mislabel the parts.
		        	  		result = GetParameterString(identifier_for_parameter_with_keywords_and_special_symbols11, data_type_name9, array_decl_sub12, decimal_decl_sub10, readonlyRef8);
		        	  	
		        	}

		        }

		    }
		    	catch (RecognitionException re) 
		    	{
		    		// ReportError reports the problem and Recover consumes tokens until one that
		    		// can follow, so parsing can go on; execution then falls through and returns
		    		// result, which is still null if the exception came before the action.
		    		ReportError(re);
		    		Recover(input, re);
		    	} 
		    	finally 
		    	{
		        LeaveRule("parameter_sub", 49);
		    	}
		    DebugLocation(496, 5);
		    
		    // Returns the list from GetParameterString, or null per the cases above.
		    return result;
		}
		// $ANTLR start "readonlyRef"
		[GrammarRule("readonlyRef")]
		private ParserRuleReturnScope<IToken> readonlyRef()
		{
		    // Matches one or more READONLY or REF tokens in any order and mix, returning a scope
		    // whose Start is the first and Stop the last consumed token; for READONLY REF two
		    // tokens are consumed, Start is READONLY and Stop is REF.
		    EnterRule("readonlyRef", 50);
		 
            ParserRuleReturnScope<IToken> result = new ParserRuleReturnScope<IToken>();
            // Start is taken before anything is consumed, so it is the first prefix token.
            result.Start = input.LT(1);


		    try 
		    	{
		    	DebugEnterRule(GrammarFileName, "readonlyRef");
		        // Grammars\\PBTypesGrammarV3Ext.g:499:5: ( ( READONLY | REF )+ )
		        DebugEnterAlt(1);
		        // Grammars\\PBTypesGrammarV3Ext.g:499:7: ( READONLY | REF )+
		        {
		        	DebugLocation(499, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:499:7: ( READONLY | REF )+
		        	int cnt28 = 0;
		        	// cnt28 counts matched tokens; the loop is a one-or-more repetition, so
		        	// leaving with a count of zero is an error.
		        	bool exit28 = false;
		        	try { DebugEnterSubRule(28);
		        	while (!exit28)
		        	{
		        		int alt28 = 2;
		        		try
		        		{
		        			int LA28_0 = input.LA(1);

		        			// Each pass peeks one token; only READONLY or REF continues the run.
		        			if ( (LA28_0 == READONLY || LA28_0 == REF) )
		        			{
		        				alt28 = 1;
		        			}


		        		}
		        		finally
		        		{
		        		}

		        		switch (alt28) 
		        		{
		        		case 1:
		        			DebugEnterAlt(1);
		        			// Grammars\\PBTypesGrammarV3Ext.g:
		        			{
		        				DebugLocation(499, 7);
		        				// The token type is tested again before consuming, so the set
		        				// match raises MismatchedSetException, or sets failed while
		        				// backtracking, if it does not hold.
		        				if ( input.LA(1) == READONLY || input.LA(1) == REF ) 
		        				{
		        				    input.Consume();
		        				    // Clearing errorRecovery after a successful consume lets later
		        				    // errors be reported again; clearing failed marks this step as
		        				    // matched.
		        				    state.errorRecovery = false;state.failed = false;
		        				}
		        				else 
		        				{
		        				    if ( state.backtracking > 0 ) {state.failed = true; return result;}
		        				    MismatchedSetException mse = new MismatchedSetException(null,input);
		        				    DebugRecognitionException(mse);
		        				    throw mse;
		        				}


		        			}
		        			break;

		        		default:
		        			// With at least one token matched, a non-matching lookahead ends the
		        			// loop normally; with none, backtracking sets failed and returns,
		        			// otherwise EarlyExitException is thrown and handled by the catch
		        			// below. Through parameter_sub this branch is not reached with zero
		        			// tokens, since readonlyRef is called there only when the next token
		        			// is READONLY or REF.
		        			if ( cnt28 >= 1 ) { exit28 = true; break; }
		        			if (state.backtracking > 0) {state.failed = true; return result;}
		        			EarlyExitException eee28 = new EarlyExitException(219, input);
		        			DebugRecognitionException(eee28);
		        			throw eee28;
		        		}
		        		cnt28++;
		        	}

		        	}
		        	finally { DebugExitSubRule(28); }


		        }
		        DebugLocation(500, 5);

		        // LT(-1) is the last consumed token, here the final READONLY or REF; if an
		        // exception was caught this line is skipped and Stop keeps its default.
		        result.Stop = input.LT(-1);

		    }
		    	catch (RecognitionException re) 
		    	{
		    		ReportError(re);
		    		Recover(input, re);
		    	} 
		    	finally 
		    	{
		        LeaveRule("readonlyRef", 50);
		    	}
		    DebugLocation(500, 5);
		    
		    return result;
		}
		// $ANTLR end "readonlyRef"
		[GrammarRule("parameters_list_sub")]
		private  parameters_list_sub_return parameters_list_sub()
		{
		    // Parses a comma-separated parameter list in which any item after the first may be a
		    // three-DOT ellipsis, collecting each parameter_sub result into resultParams; for a,
		    // b, ... the list gets two entries, because the ellipsis adds none.
		    EnterRule("parameters_list_sub", 51);
		 
             
            parameters_list_sub_return result = new parameters_list_sub_return(this);
            result.Start = input.LT(1);

            List<ParserRuleReturnScope<IToken>> parameter_sub13 = null;

            List<ParserRuleReturnScope<IToken>> parameter_sub14 = null;


            // Created before the try, so callers always get a non-null resultParams, even after an
            // error; it holds one inner list per parsed parameter, in source order.
            result.resultParams = new List<List<ParserRuleReturnScope<IToken>>>();


		    try 
		    	{
		    	DebugEnterRule(GrammarFileName, "parameters_list_sub");
		        // Grammars\\PBTypesGrammarV3Ext.g:518:5: (parameter_sub ( COMMA ( parameter_sub | DOT DOT DOT ) )* )
		        DebugEnterAlt(1);
		        // Grammars\\PBTypesGrammarV3Ext.g:518:7: parameter_sub ( COMMA ( parameter_sub | DOT DOT DOT ) )*
		        {
		        	DebugLocation(518, 7);
		        	PushFollow(Follow._parameter_sub_in_parameters_list_sub4435);
		        	parameter_sub13 = parameter_sub();
		        	PopFollow();
		        	// The first parameter is mandatory and cannot be an ellipsis; if it fails,
		        	// result comes back with an empty list.
		        	if (state.failed) return result;
		        	DebugLocation(518, 22);
		        	// Results are added only outside backtracking, so a speculative pass leaves
		        	// resultParams empty.
		        	if ( (state.backtracking==0) )
		        	{
		        	  		 result.resultParams.Add(parameter_sub13); 
		        	  	}
		        	DebugLocation(519, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:519:7: ( COMMA ( parameter_sub | DOT DOT DOT ) )*
		        	bool exit30 = false;
		        	try { DebugEnterSubRule(30);
		        	while (!exit30)
		        	{
		        		int alt30 = 2;
		        		try
		        		{
		        			try
		        			{
		        				int LA30_0 = input.LA(1);

		        				// COMMA is the only token that continues the list; any other
		        				// token, such as a closing RPAREN, leaves alt30 at 2 and ends the
		        				// loop.
		        				if ( (LA30_0 == COMMA) )
		        				{
		        					alt30 = 1;
		        				}


		        			}
		        			finally
		        			{
		        			}
		        		}
		        		catch (NoViableAltException nvae)
		        		{
		        			// The exception is shown to the debug hook and then rethrown unchanged
		        			// to the outer catch.
		        			DebugRecognitionException(nvae);
		        			throw;
		        		}

		        		switch (alt30) 
		        		{
		        		case 1:
		        			DebugEnterAlt(1);
		        			// Grammars\\PBTypesGrammarV3Ext.g:520:9: COMMA ( parameter_sub | DOT DOT DOT )
		        			{
		        				DebugLocation(520, 9);
		        				// The COMMA is consumed before deciding between another parameter
		        				// and an ellipsis.
		        				Match(input,COMMA,Follow._COMMA_in_parameters_list_sub4443); if (state.failed) return result;
		        				DebugLocation(521, 9);
		        				// Grammars\\PBTypesGrammarV3Ext.g:521:9: ( parameter_sub | DOT DOT DOT )
		        				int alt29 = 2;
		        				try
		        				{
		        					try
		        					{
		        						int LA29_0 = input.LA(1);

		        						// A token in this set starts another parameter_sub, DOT
		        						// starts the ellipsis, and any other token after a COMMA
		        						// has no viable alternative.
		        						if ( (LA29_0 == 5 || LA29_0 == 8 || (LA29_0 >= BLOB && LA29_0 <= BYTE) || (LA29_0 >= CHAR && LA29_0 <= CHARACTER) || (LA29_0 >= DATETIME && LA29_0 <= DECIMAL) || LA29_0 == DESCRIBE || LA29_0 == DOUBLE || LA29_0 == DynamicIdentifier || LA29_0 == ID || LA29_0 == IN || LA29_0 == 100 || (LA29_0 >= INT && LA29_0 <= INTEGER) || (LA29_0 >= LOCAL && LA29_0 <= LONGPTR) || LA29_0 == 124 || LA29_0 == 139 || (LA29_0 >= OUT && LA29_0 <= OUTPUT) || LA29_0 == 149 || LA29_0 == 163 || (LA29_0 >= READONLY && LA29_0 <= RELEASE) || (LA29_0 >= STEP && LA29_0 <= STRING) || LA29_0 == TIMETYPE || (LA29_0 >= UINT && LA29_0 <= UNSIGNEDLONG) || LA29_0 == WINDOW) )
		        						{
		        							alt29 = 1;
		        						}
		        						else if ( (LA29_0 == DOT) )
		        						{
		        							alt29 = 2;
		        						}
		        						else 
		        						{
		        							// While backtracking the rule only marks failure;
		        							// otherwise NoViableAltException is thrown and ends in
		        							// ReportError and Recover.
		        							if (state.backtracking > 0) {state.failed = true; return result;}
		        							NoViableAltException nvae = new NoViableAltException("", 220, 0, input);

		        							DebugRecognitionException(nvae);
		        							throw nvae;
		        						}
		        					}
		        					finally
		        					{
		        					}
		        				}
		        				catch (NoViableAltException nvae)
		        				{
		        					DebugRecognitionException(nvae);
		        					throw;
		        				}

		        				switch (alt29) 
		        				{
		        				    case 1:
		        				        DebugEnterAlt(1);
		        				        // Grammars\\PBTypesGrammarV3Ext.g:522:11: parameter_sub
		        				        {
		        				        	DebugLocation(522, 11);
		        				        	PushFollow(Follow._parameter_sub_in_parameters_list_sub4452);
		        				        	parameter_sub14 = parameter_sub();
		        				        	PopFollow();
		        				        	if (state.failed) return result;
		        				        	DebugLocation(522, 29);
		        				        	if ( (state.backtracking==0) )
		        				        	{
		        				        	  		 // Each later parameter is appended in order after
		        				        	  		 // the first, again only outside backtracking.
		        				        	  		 result.resultParams.Add(parameter_sub14); 
		        				        	  	}

		        				        }
		        				        break;
		        				    case 2:
		        				        DebugEnterAlt(2);
		        				        // Grammars\\PBTypesGrammarV3Ext.g:524:11: DOT DOT DOT
		        				        {
		        				        	DebugLocation(524, 11);
		        				        	// The three DOT tokens must follow each other; if the
		        				        	// second or third is missing, Match fails. Nothing is
		        				        	// added to resultParams here, and the loop keeps
		        				        	// going, so a further COMMA and parameter are still
		        				        	// accepted after the ellipsis.
		        				        	Match(input,DOT,Follow._DOT_in_parameters_list_sub4461); if (state.failed) return result;
		        				        	DebugLocation(525, 11);
		        				        	Match(input,DOT,Follow._DOT_in_parameters_list_sub4463); if (state.failed) return result;
		        				        	DebugLocation(526, 11);
		        				        	Match(input,DOT,Follow._DOT_in_parameters_list_sub4465); if (state.failed) return result;

		        				        }
		        				        break;

		        				}


		        			}
		        			break;

		        		default:
		        			exit30 = true;
		        			break;
		        		}
		        	}

		        	}
		        	finally { DebugExitSubRule(30); }


		        }
		        DebugLocation(644, 5);

		        // Stop is the last token of the list, either a parameter's final token or the
		        // third DOT.
		        result.Stop = input.LT(-1);

		    }
		    	catch (RecognitionException re) 
		    	{
		    		ReportError(re);
		    		Recover(input, re);
		    	} 
		    	finally 
		    	{
		        LeaveRule("parameters_list_sub", 51);
		    	}
		    DebugLocation(644, 5);
		    
		    return result;
		}
		// $ANTLR end "parameters_list_sub"
		// $ANTLR start "functions_forward_decl"
		[GrammarRule("functions_forward_decl")]
		private void functions_forward_decl()
		{
		    // Parses a PROTOTYPES block opened by FORWARD or TYPE: the keyword pair and a
		    // delimiter, then any mix of access-modifier sections and forward declarations, then
		    // END PROTOTYPES and a closing delimiter. Nothing is returned; the only direct effect
		    // in this method is updating accessAttribute.
		    EnterRule("functions_forward_decl", 52);
		 

		    ParserRuleReturnScope<IToken> access_modif174 = default(ParserRuleReturnScope<IToken>);

		    try 
		    	{
		    	DebugEnterRule(GrammarFileName, "functions_forward_decl");
		        // Grammars\\PBTypesGrammarV3Ext.g:562:5: ( ( FORWARD | TYPE ) PROTOTYPES delim ( access_modif | function_forward_decl )* END PROTOTYPES delim )
		        DebugEnterAlt(1);
		        // Grammars\\PBTypesGrammarV3Ext.g:562:7: ( FORWARD | TYPE ) PROTOTYPES delim ( access_modif | function_forward_decl )* END PROTOTYPES delim
		        {
		        	DebugLocation(562, 7);
		        	// FORWARD and TYPE are matched as a set, so either keyword opens the block
		        	// with the same handling.
		        	if (input.LA(1) == FORWARD || input.LA(1) == TYPE) 
		        	{
		        	    input.Consume();
		        	    state.errorRecovery = false;state.failed = false;
		        	}
		        	else 
		        	{
		        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        	    MismatchedSetException mse = new MismatchedSetException(null,input);
		        	    DebugRecognitionException(mse);
		        	    throw mse;
		        	}

		        	DebugLocation(563, 7);
		        	// PROTOTYPES must follow directly, then a delimiter ends the opening line.
		        	Match(input,PROTOTYPES,Follow._PROTOTYPES_in_functions_forward_decl4495); if (state.failed) return ;
		        	DebugLocation(564, 7);
		        	PushFollow(Follow._delim_in_functions_forward_decl4497);
		        	delim();
		        	PopFollow();
		        	if (state.failed) return ;
		        	DebugLocation(566, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:566:7: ( access_modif | function_forward_decl )*
		        	bool exit32 = false;
		        	try { DebugEnterSubRule(32);
		        	while (!exit32)
		        	{
		        		// alt32 starts at 3, which means leave the loop; only the cases below
		        		// change it to 1 for an access-modifier section or 2 for a forward
		        		// declaration.
		        		int alt32 = 3;
		        		try
		        		{
		        			switch (input.LA(1)) 
		        			{
		        			case PUBLIC:
		        				{
		        				// PUBLIC alone cannot decide the branch, so the second token does:
		        				// a following COLON makes it a section label such as PUBLIC:
		        				// handled by access_modif, while a scope or access keyword, ID,
		        				// FUNCTION, SUBROUTINE or token type 99 makes it the start of a
		        				// declaration. Any other second token leaves alt32 at 3 and ends
		        				// the loop.
		        				switch (input.LA(2)) 
		        				{
		        				case COLON:
		        					{
		        					alt32 = 1;
		        					}
		        					break;
		        				case LOCAL:
		        				case ID:
		        				case FUNCTION:
		        				case GLOBAL:
		        				case SUBROUTINE:
		        				case 99:
		        				case PRIVATE:
		        				case PRIVATEREAD:
		        				case PRIVATEWRITE:
		        				case PROTECTED:
		        				case PROTECTEDREAD:
		        				case PROTECTEDWRITE:
		        				case PUBLIC:
		        					{
		        					alt32 = 2;
		        					}
		        					break;

		        				}

		        				}
		        				break;
		        			case PRIVATE:
		        				{
		        				// PRIVATE uses the same two-token split as PUBLIC.
		        				switch (input.LA(2)) 
		        				{
		        				case COLON:
		        					{
		        					alt32 = 1;
		        					}
		        					break;
		        				case LOCAL:
		        				case ID:
		        				case FUNCTION:
		        				case GLOBAL:
		        				case SUBROUTINE:
		        				case 99:
		        				case PRIVATE:
		        				case PRIVATEREAD:
		        				case PRIVATEWRITE:
		        				case PROTECTED:
		        				case PROTECTEDREAD:
		        				case PROTECTEDWRITE:
		        				case PUBLIC:
		        					{
		        					alt32 = 2;
		        					}
		        					break;

		        				}

		        				}
		        				break;
		        			case PROTECTED:
		        				{
		        				// PROTECTED uses the same two-token split as PUBLIC.
		        				switch (input.LA(2)) 
		        				{
		        				case COLON:
		        					{
		        					alt32 = 1;
		        					}
		        					break;
		        				case LOCAL:
		        				case ID:
		        				case FUNCTION:
		        				case GLOBAL:
		        				case SUBROUTINE:
		        				case 99:
		        				case PRIVATE:
		        				case PRIVATEREAD:
		        				case PRIVATEWRITE:
		        				case PROTECTED:
		        				case PROTECTEDREAD:
		        				case PROTECTEDWRITE:
		        				case PUBLIC:
		        					{
		        					alt32 = 2;
		        					}
		        					break;

		        				}

		        				}
		        				break;
		        			// These tokens can only begin a declaration here, so one token of
		        			// lookahead is enough.
		        			case GLOBAL:
		        			case 99:
		        			case LOCAL:
		        			case PRIVATEREAD:
		        			case PRIVATEWRITE:
		        			case PROTECTEDREAD:
		        			case PROTECTEDWRITE:
		        				{
		        				alt32 = 2;
		        				}
		        				break;
		        			case ID:
		        				{
		        				// A plain ID begins a declaration only when its text matches
		        				// intrinsic as tested by Extensions.equalsIgnoreCase; any other ID
		        				// ends the loop, after which END is expected.
		        				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"intrinsic")) )
		        				{
		        					alt32 = 2;
		        				}


		        				}
		        				break;
		        			case FUNCTION:
		        			case SUBROUTINE:
		        				{
		        				alt32 = 2;
		        				}
		        				break;

		        			}

		        		}
		        		finally
		        		{
		        		}

		        		// Zero iterations are allowed, so an empty block goes straight to END
		        		// PROTOTYPES.
		        		switch (alt32) 
		        		{
		        		case 1:
		        			DebugEnterAlt(1);
		        			// Grammars\\PBTypesGrammarV3Ext.g:567:7: access_modif
		        			{
		        				DebugLocation(567, 7);
		        				PushFollow(Follow._access_modif_in_functions_forward_decl4504);
		        				access_modif174 = access_modif();
		        				PopFollow();
		        				if (state.failed) return ;
		        				DebugLocation(567, 20);
		        				if ( (state.backtracking==0) )
		        				{
		        				  			// accessAttribute is a field shared with other rules;
		        				  			// each section overwrites it, and this method does not
		        				  			// reset it when the block ends, so the latest
		        				  			// section's value remains set afterwards.
		        				  			accessAttribute = access_modif174;
		        				  	}

		        			}
		        			break;
		        		case 2:
		        			DebugEnterAlt(2);
		        			// Grammars\\PBTypesGrammarV3Ext.g:569:7: function_forward_decl
		        			{
		        				DebugLocation(569, 7);
		        				PushFollow(Follow._function_forward_decl_in_functions_forward_decl4517);
		        				function_forward_decl();
		        				PopFollow();
		        				if (state.failed) return ;

		        			}
		        			break;

		        		default:
		        			exit32 = true;
		        			break;
		        		}
		        	}

		        	}
		        	finally { DebugExitSubRule(32); }

		        	DebugLocation(570, 7);
		        	// The block must close with END PROTOTYPES and a delimiter; a mismatch here is
		        	// reported and recovered like any other.
		        	Match(input,END,Follow._END_in_functions_forward_decl4526); if (state.failed) return ;
		        	DebugLocation(571, 7);
		        	Match(input,PROTOTYPES,Follow._PROTOTYPES_in_functions_forward_decl4528); if (state.failed) return ;
		        	DebugLocation(572, 7);
		        	PushFollow(Follow._delim_in_functions_forward_decl4530);
		        	delim();
		        	PopFollow();
		        	if (state.failed) return ;

		        }

		    }
		    	catch (RecognitionException re) 
		    	{
		    		ReportError(re);
		    		Recover(input, re);
		    	} 
		    	finally 
		    	{
		        LeaveRule("functions_forward_decl", 52);
		    	}
		    DebugLocation(575, 5);
		    
		    return ;
		}
		[GrammarRule("function_body")]
		private ParserRuleReturnScope<IToken> function_body()
		{
		    // Parses a whole function or subroutine and builds its model item: optional
		    // PUBLIC/PRIVATE/PROTECTED, optional GLOBAL or LOCAL scope, FUNCTION with a return
		    // type or SUBROUTINE, the name, a parenthesised parameter list, an optional THROWS
		    // list, the start section, statements, and END FUNCTION or END SUBROUTINE with a
		    // delimiter.
		    EnterRule("function_body", 53);
		 

            ParserRuleReturnScope<IToken> result = new ParserRuleReturnScope<IToken>();
            // Start is the first token of the whole definition, including any access keyword, and
            // later marks the start of the item's position and hash span.
            result.Start = input.LT(1);

		    // At most one of these three tokens gets set, because the alternatives are exclusive;
		    // all stay null when no access keyword is written.
		    IToken PUBLIC181 = default(IToken);
		    IToken PRIVATE182 = default(IToken);
		    IToken PROTECTED183 = default(IToken);
		    ParserRuleReturnScope<IToken> scope_modif184 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> data_type_name187 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> identifier_with_keywords_and_special_symbols188 = default(ParserRuleReturnScope<IToken>);
		    parameters_list_sub_return parameters_list_sub185 = default(parameters_list_sub_return);
		    ParserRuleReturnScope<IToken> functionOrEventStart195 = default(ParserRuleReturnScope<IToken>);
		    ParserRuleReturnScope<IToken> delim199 = default(ParserRuleReturnScope<IToken>);

		    // Assigned only by the action after the start section, so it stays at its default
		    // during backtracking.
		    VEParserItemBase functionItem = default(VEParserItemBase);

		    try 
		    	{
		    	DebugEnterRule(GrammarFileName, "function_body");
		        // Grammars\\PBTypesGrammarV3Ext.g:585:5: ( ( PUBLIC | PRIVATE | PROTECTED )? ( scope_modif )? ( FUNCTION data_type_name | SUBROUTINE ) identifier_with_keywords_and_special_symbols LPAREN ( parameters_list_sub )?  RPAREN ( THROWS identifier_name ( COMMA identifier_name )* )? functionOrEventStart ( statement )* ( skip_statement_delimeters ) END ( FUNCTION | SUBROUTINE ) delim )
		        DebugEnterAlt(1);
		        // Grammars\\PBTypesGrammarV3Ext.g:585:7: ( PUBLIC | PRIVATE | PROTECTED )? ( scope_modif )? ( FUNCTION data_type_name | SUBROUTINE ) identifier_with_keywords_and_special_symbols LPAREN ( parameters_list_sub )?  RPAREN ( THROWS identifier_name ( COMMA identifier_name )* )? functionOrEventStart ( statement )* ( skip_statement_delimeters ) END ( FUNCTION | SUBROUTINE ) delim
		        {
		        	DebugLocation(585, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:585:7: ( PUBLIC | PRIVATE | PROTECTED )?
		        	int alt34 = 4;
		        	try { DebugEnterSubRule(34);
		        	try
		        	{
		        		// One token picks PUBLIC, PRIVATE or PROTECTED; anything else leaves alt34
		        		// at 4 and skips the access keyword.
		        		switch (input.LA(1)) 
		        		{
		        		    case PUBLIC:
		        		    	{
		        		    	alt34 = 1;
		        		    	}
		        		        break;
		        		    case PRIVATE:
		        		    	{
		        		    	alt34 = 2;
		        		    	}
		        		        break;
		        		    case PROTECTED:
		        		    	{
		        		    	alt34 = 3;
		        		    	}
		        		        break;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt34) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:585:8: PUBLIC
		        	        {
		        	        	DebugLocation(585, 8);
		        	        	PUBLIC181 = (IToken)Match(input,PUBLIC,Follow._PUBLIC_in_function_body4551); if (state.failed) return result;

		        	        }
		        	        break;
		        	    case 2:
		        	        DebugEnterAlt(2);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:585:17: PRIVATE
		        	        {
		        	        	DebugLocation(585, 17);
		        	        	PRIVATE182 = (IToken)Match(input,PRIVATE,Follow._PRIVATE_in_function_body4557); if (state.failed) return result;

		        	        }
		        	        break;
		        	    case 3:
		        	        DebugEnterAlt(3);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:585:27: PROTECTED
		        	        {
		        	        	DebugLocation(585, 27);
		        	        	PROTECTED183 = (IToken)Match(input,PROTECTED,Follow._PROTECTED_in_function_body4563); if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(34); }

		        	DebugLocation(586, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:586:7: ( scope_modif )?
		        	int alt35 = 2;
		        	try { DebugEnterSubRule(35);
		        	try
		        	{
		        		// Only GLOBAL or LOCAL starts scope_modif; without them scope_modif184
		        		// stays at its default.
		        		switch (input.LA(1)) 
		        		{
		        		    case GLOBAL:
		        		    case LOCAL:
		        		    	{
		        		    	alt35 = 1;
		        		    	}
		        		        break;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt35) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:0:0: scope_modif
		        	        {
		        	        	DebugLocation(586, 7);
		        	        	PushFollow(Follow._scope_modif_in_function_body4570);
		        	        	scope_modif184 = scope_modif();
		        	        	PopFollow();
		        	        	if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(35); }

		        	DebugLocation(587, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:587:7: ( FUNCTION data_type_name | SUBROUTINE )
		        	int alt36 = 2;
		        	try { DebugEnterSubRule(36);
		        	try
		        	{
		        		int LA36_0 = input.LA(1);

		        		// FUNCTION and SUBROUTINE are the only ways on; any other token is a
		        		// NoViableAltException, or a failed attempt while backtracking.
		        		if ( (LA36_0 == FUNCTION) )
		        		{
		        			alt36 = 1;
		        		}
		        		else if ( (LA36_0 == SUBROUTINE) )
		        		{
		        			alt36 = 2;
		        		}
		        		else 
		        		{
		        			if (state.backtracking > 0) {state.failed = true; return result;}
		        			NoViableAltException nvae = new NoViableAltException("", 225, 0, input);

		        			DebugRecognitionException(nvae);
		        			throw nvae;
		        		}
		        	}
		        	finally
		        	{
		        	}

		        	switch (alt36) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:587:10: FUNCTION data_type_name
		        	        {
		        	        	DebugLocation(587, 10);
		        	        	Match(input,FUNCTION,Follow._FUNCTION_in_function_body4575); if (state.failed) return result;
		        	        	DebugLocation(588, 11);
		        	        	PushFollow(Follow._data_type_name_in_function_body4579);
		        	        	// Only functions have a return type; for a subroutine
		        	        	// data_type_name187 keeps its default when passed to
		        	        	// CreateFunctionOrSubroutine.
		        	        	data_type_name187 = data_type_name();
		        	        	PopFollow();
		        	        	if (state.failed) return result;

		        	        }
		        	        break;
		        	    case 2:
		        	        DebugEnterAlt(2);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:589:11: SUBROUTINE
		        	        {
		        	        	DebugLocation(589, 11);
		        	        	Match(input,SUBROUTINE,Follow._SUBROUTINE_in_function_body4583); if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(36); }

		        	DebugLocation(590, 7);
		        	PushFollow(Follow._identifier_with_keywords_and_special_symbols_in_function_body4590);
		        	identifier_with_keywords_and_special_symbols188 = identifier_with_keywords_and_special_symbols();
		        	PopFollow();
		        	if (state.failed) return result;
		        	DebugLocation(592, 7);
		        	// The opening parenthesis is mandatory even when there are no parameters.
		        	Match(input,LPAREN,Follow._LPAREN_in_function_body4593); if (state.failed) return result;
		        	DebugLocation(593, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:593:7: ( parameters_list_sub )?
		        	int alt37 = 2;
		        	try { DebugEnterSubRule(37);
		        	try
		        	{
		        		int LA37_0 = input.LA(1);

		        		// The list is entered only when the next token is in the same start set
		        		// parameters_list_sub uses for later parameters; for an empty () the
		        		// parser goes straight to RPAREN and parameters_list_sub185 stays null.
		        		if ( (LA37_0 == 5 || LA37_0 == 8 || (LA37_0 >= BLOB && LA37_0 <= BYTE) || (LA37_0 >= CHAR && LA37_0 <= CHARACTER) || (LA37_0 >= DATETIME && LA37_0 <= DECIMAL) || LA37_0 == DESCRIBE || LA37_0 == DOUBLE || LA37_0 == DynamicIdentifier || LA37_0 == ID || LA37_0 == IN || LA37_0 == 100 || (LA37_0 >= INT && LA37_0 <= INTEGER) || (LA37_0 >= LOCAL && LA37_0 <= LONGPTR) || LA37_0 == 124 || LA37_0 == 139 || (LA37_0 >= OUT && LA37_0 <= OUTPUT) || LA37_0 == 149 || LA37_0 == 163 || (LA37_0 >= READONLY && LA37_0 <= RELEASE) || (LA37_0 >= STEP && LA37_0 <= STRING) || LA37_0 == TIMETYPE || (LA37_0 >= UINT && LA37_0 <= UNSIGNEDLONG) || LA37_0 == WINDOW) )
		        		{
		        			alt37 = 1;
		        		}

		        	}
		        	finally
		        	{
		        	}

		        	switch (alt37) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:594:9: parameters_list_sub
		        	        {
		        	        	DebugLocation(594, 9);
		        	        	PushFollow(Follow._parameters_list_sub_in_function_body4598);
		        	        	parameters_list_sub185 = parameters_list_sub();
		        	        	PopFollow();
		        	        	if (state.failed) return result;

		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(37); }

		        	DebugLocation(596, 7);
		        	Match(input,RPAREN,Follow._RPAREN_in_function_body4602); if (state.failed) return result;
		        	DebugLocation(597, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:597:7: ( THROWS identifier_name ( COMMA identifier_name )* )?
		        	int alt39 = 2;
		        	try { DebugEnterSubRule(39);
		        	try
		        	{
		        		int LA39_0 = input.LA(1);

		        		// THROWS is optional and is decided by one token.
		        		if ( (LA39_0 == THROWS) )
		        		{
		        			alt39 = 1;
		        		}
		        	}
		        	finally
		        	{
		        	}

		        	switch (alt39) 
		        	{
		        	    case 1:
		        	        DebugEnterAlt(1);
		        	        // Grammars\\PBTypesGrammarV3Ext.g:598:9: THROWS identifier_name ( COMMA identifier_name )*
		        	        {
		        	        	DebugLocation(598, 9);
		        	        	Match(input,THROWS,Follow._THROWS_in_function_body4606); if (state.failed) return result;
		        	        	DebugLocation(599, 9);
		        	        	PushFollow(Follow._identifier_name_in_function_body4608);
		        	        	// Exception type names are matched but their results are
		        	        	// discarded, so they do not reach the function item.
		        	        	identifier_name();
		        	        	PopFollow();
		        	        	if (state.failed) return result;
		        	        	DebugLocation(599, 24);
		        	        	// Grammars\\PBTypesGrammarV3Ext.g:599:24: ( COMMA identifier_name )*
		        	        	bool exit38 = false;
		        	        	try { DebugEnterSubRule(38);
		        	        	while (!exit38)
		        	        	{
		        	        		int alt38 = 2;
		        	        		try
		        	        		{
		        	        			int LA38_0 = input.LA(1);

		        	        			// Each COMMA adds another type name; the first token that
		        	        			// is not a COMMA ends the list.
		        	        			if ( (LA38_0 == COMMA) )
		        	        			{
		        	        				alt38 = 1;
		        	        			}


		        	        		}
		        	        		finally
		        	        		{
		        	        		}

		        	        		switch (alt38) 
		        	        		{
		        	        		case 1:
		        	        			DebugEnterAlt(1);
		        	        			// Grammars\\PBTypesGrammarV3Ext.g:599:25: COMMA identifier_name
		        	        			{
		        	        				DebugLocation(599, 25);
		        	        				Match(input,COMMA,Follow._COMMA_in_function_body4611); if (state.failed) return result;
		        	        				DebugLocation(599, 32);
		        	        				PushFollow(Follow._identifier_name_in_function_body4613);
		        	        				identifier_name();
		        	        				PopFollow();
		        	        				if (state.failed) return result;

		        	        			}
		        	        			break;

		        	        		default:
		        	        			exit38 = true;
		        	        			break;
		        	        		}
		        	        	}

		        	        	}
		        	        	finally { DebugExitSubRule(38); }


		        	        }
		        	        break;

		        	}
		        	} finally { DebugExitSubRule(39); }

		        	DebugLocation(601, 7);
		        	PushFollow(Follow._functionOrEventStart_in_function_body4622);
		        	// The start section's Start and Stop tokens are handed on to the function
		        	// item.
		        	functionOrEventStart195 = functionOrEventStart();
		        	PopFollow();
		        	if (state.failed) return result;
		        	DebugLocation(602, 7);
		        	if ( (state.backtracking==0) )
		        	{

		        	  		// The item is created after the header and start section but before
		        	  		// any statement is parsed; parameters are passed as resultParams, or
		        	  		// null when no list was parsed, and the scope modifier as parsed or at
		        	  		// its default.
		        	  		functionItem = CreateFunctionOrSubroutine(data_type_name187, identifier_with_keywords_and_special_symbols188, parameters_list_sub185 != null ? parameters_list_sub185.resultParams : null, functionOrEventStart195.Start, functionOrEventStart195.Stop, scope_modif184);
		        	  		// The new item is registered here, before the statement loop runs.
		        	  		SetStatementContainer(functionItem);
		        	  		// The ?? chain passes whichever access token was matched, or null when
		        	  		// none was; for a definition starting with PRIVATE it is PRIVATE182.
		        	  		SetAccessAttribute(functionItem, PUBLIC181 ?? PRIVATE182 ?? PROTECTED183);
		        	  	
		        	}
		        	DebugLocation(607, 7);
		        	// Grammars\\PBTypesGrammarV3Ext.g:607:7: ( statement )*
		        	bool exit40 = false;
		        	try { DebugEnterSubRule(40);
		        	while (!exit40)
		        	{
		        		int alt40 = 2;
		        		try
		        		{
		        			int LA40_0 = input.LA(1);

		        			// A token in this set starts another statement; any other token ends
		        			// the loop, after which END is required.
		        			if ( (LA40_0 == 5 || LA40_0 == 8 || (LA40_0 >= BLOB && LA40_0 <= BYTE) || LA40_0 == CALL || (LA40_0 >= CHAR && LA40_0 <= CHARACTER) || (LA40_0 >= CHOOSE && LA40_0 <= COLON) || LA40_0 == COMMIT || (LA40_0 >= CONNECT && LA40_0 <= CONTINUE) || LA40_0 == CREATE || (LA40_0 >= DATETIME && LA40_0 <= DESCRIBE) || (LA40_0 >= DESTROY && LA40_0 <= DISCONNECT) || LA40_0 == 48 || LA40_0 == DOUBLE || (LA40_0 >= DQUOTED_STRING && LA40_0 <= DynamicIdentifier) || LA40_0 == ENUM || (LA40_0 >= EVENT && LA40_0 <= EXIT) || LA40_0 == EXTERNAL || (LA40_0 >= FALSE && LA40_0 <= FETCH) || LA40_0 == 76 || LA40_0 == FUNCTION || (LA40_0 >= GLOBALCALL && LA40_0 <= GOTO) || LA40_0 == 88 || LA40_0 == 92 || LA40_0 == ID || LA40_0 == 96 || (LA40_0 >= IN && LA40_0 <= INTEGER) || (LA40_0 >= LOCAL && LA40_0 <= LONGPTR) || LA40_0 == 124 || LA40_0 == 139 || LA40_0 == 141 || LA40_0 == 144 || (LA40_0 >= OUT && LA40_0 <= OUTPUT) || LA40_0 == 149 || LA40_0 == 156 || LA40_0 == 158 || (LA40_0 >= PRIVATE && LA40_0 <= PROTECTEDWRITE) || LA40_0 == PUBLIC || LA40_0 == 170 || LA40_0 == 174 || (LA40_0 >= RELEASE && LA40_0 <= ROLLBACK) || (LA40_0 >= SELECT && LA40_0 <= SELECTBLOB) || (LA40_0 >= STATIC && LA40_0 <= STRING) || LA40_0 == 194 || LA40_0 == 201 || (LA40_0 >= TIME && LA40_0 <= TIMETYPE) || (LA40_0 >= TRIGGER && LA40_0 <= TRY) || (LA40_0 >= UINT && LA40_0 <= UNSIGNEDLONG) || (LA40_0 >= UPDATE && LA40_0 <= UPDATEBLOB) || LA40_0 == WINDOW) )
		        			{
		        				alt40 = 1;
		        			}


		        		}
		        		finally
		        		{
		        		}

		        		switch (alt40) 
		        		{
		        		case 1:
		        			DebugEnterAlt(1);
		        			// Grammars\\PBTypesGrammarV3Ext.g:608:7: statement
		        			{
		        				DebugLocation(608, 7);
		        				PushFollow(Follow._statement_in_function_body4631);
		        				statement();
		        				PopFollow();
		        				if (state.failed) return result;

		        			}
		        			break;

		        		default:
		        			exit40 = true;
		        			break;
		        		}
		        	}

		        	}
		        	finally { DebugExitSubRule(40); }

		        	DebugLocation(611, 7);
		        	if ( (state.backtracking==0) )
		        	{
		        	   		// skip_statement_delimeters is called only outside backtracking, so a
		        	   		// speculative pass goes straight to matching END.
		        	   		skip_statement_delimeters();
		        	  		
		        	}
		        	DebugLocation(614, 7);
		        	Match(input,END,Follow._END_in_function_body4638); if (state.failed) return result;
		        	DebugLocation(615, 7);
		        	// FUNCTION and SUBROUTINE are matched as a set after END, so either closes the
		        	// definition here.
		        	if ( input.LA(1)==FUNCTION||input.LA(1)==SUBROUTINE ) 
		        	{
		        	    input.Consume();
		        	    state.errorRecovery = false;state.failed = false;
		        	}
		        	else 
		        	{
		        	    if ( state.backtracking > 0 ) {state.failed = true; return result;}
		        	    MismatchedSetException mse = new MismatchedSetException(null,input);
		        	    DebugRecognitionException(mse);
		        	    throw mse;
		        	}

		        	DebugLocation(617, 7);
		        	PushFollow(Follow._delim_in_function_body4648);
		        	// The delimiter's result is kept because its Stop token ends the item's span.
		        	delim199 = delim();
		        	PopFollow();
		        	if (state.failed) return result;
		        	DebugLocation(619, 7);
		        	if ( (state.backtracking==0) )
		        	{

		        	   		// Position and hash both cover result.Start through delim199.Stop; for
		        	   		// a definition beginning with PUBLIC the span starts at PUBLIC, not at
		        	   		// FUNCTION.
		        	   		SetItemPosition(functionItem, result.Start, delim199.Stop);         		
		        	   		// Takes no arguments, so it works from parser state; it runs after the
		        	   		// item's position is set and before its hash is computed.
		        	   		CreateFunctionOverriddenLink();
		        	   		CreateItemHash(functionItem, result.Start, delim199.Stop);
		        	  	
		        	}

		        }
		        DebugLocation(622, 5);

		        // Stop is the last token of the closing delimiter; it is not set if an exception
		        // was caught.
		        result.Stop = input.LT(-1);

		    }
		    	catch (RecognitionException re) 
		    	{
		    		ReportError(re);
		    		Recover(input, re);
		    	} 
		    	finally 
		    	{
		        // LeaveRule runs on every exit, matching the EnterRule call with the same name and
		        // index.
		        LeaveRule("function_body", 53);
		    	}
		    DebugLocation(622, 5);
		    
		    return result;
		}
		#endregion
    }
}
