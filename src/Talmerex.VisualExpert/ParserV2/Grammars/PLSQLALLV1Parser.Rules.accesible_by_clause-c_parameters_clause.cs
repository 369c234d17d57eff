/*
 * Recognizes the PL/SQL clauses that limit which units may call a unit, that set a compiler
 * parameter to an expression, and that bind a routine to a Java method or an external C routine.
 * Each rule method opens with EnterRule and closes with LeaveRule, matches tokens or calls
 * sub-rules in grammar order, and returns at once when state.failed is set. call_spec chooses
 * between java_spec and c_spec, and c_spec passes control to external_library_reference, whose
 * loop calls the smaller clause rules below it. A RecognitionException is reported and recovered
 * from inside the rule that raised it, so it does not reach the caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Talmerex.VisualExpert.ParserV2;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "accesible_by_clause"
	// PLSQL_ALL_V1.g:9922:1: accesible_by_clause : accessible_key by_key LEFT_PAREN accessor_clause ( COMMA accessor_clause )* RIGHT_PAREN ;
	[GrammarRule("accesible_by_clause")]
	private void accesible_by_clause()
	{
		// The rule number given here must match the one passed to LeaveRule in the finally block,
		// which runs on every exit, including the early returns after a failure.
		EnterRule("accesible_by_clause", 636);
		try
		{
			// PLSQL_ALL_V1.g:9925:6: accessible_key by_key LEFT_PAREN accessor_clause ( COMMA accessor_clause )* RIGHT_PAREN
			{
				// PushFollow records what may follow this sub-rule so that recovery inside it
				// knows where to resume; PopFollow runs after each call whether or not the call
				// succeeded.
				PushFollow(Follow._accessible_key_in_accesible_by_clause29874);accessible_key();
				PopFollow();
				// In this code state.failed is only set while backtracking, and returning at once
				// keeps a failed speculative parse from matching any more tokens.
				if (state.failed) return ;
				PushFollow(Follow._by_key_in_accesible_by_clause29876);by_key();
				PopFollow();
				if (state.failed) return ;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_accesible_by_clause29879); if (state.failed) return ;
				PushFollow(Follow._accessor_clause_in_accesible_by_clause29882);accessor_clause();
				PopFollow();
				if (state.failed) return ;
				// PLSQL_ALL_V1.g:9926:6: ( COMMA accessor_clause )*
				while (true)
				{
					// alt38 starts at 2, the exit choice, and only a COMMA switches it to 1;
					// ACCESSIBLE BY (PACKAGE p1, TRIGGER t1) runs the loop body once for t1 and
					// then leaves it at the closing parenthesis.
					int alt38 = 2;
					int LA38_0 = input.LA(1);

					if ((LA38_0 == COMMA))
					{
						alt38 = 1;
					}

					if (alt38 != 1)
						break;

					// PLSQL_ALL_V1.g:9926:7: COMMA accessor_clause
					Match(input,COMMA,Follow._COMMA_in_accesible_by_clause29885); if (state.failed) return ;
					PushFollow(Follow._accessor_clause_in_accesible_by_clause29887);accessor_clause();
					PopFollow();
					if (state.failed) return ;
				}

				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_accesible_by_clause29891); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// The error is reported, and Recover skips input toward a token that can follow this
			// rule; the method then returns normally and the caller goes on parsing.
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	// Runs on every exit path, whether the rule succeeded, returned early or recovered
        	// from an error.
        	LeaveRule("accesible_by_clause", 636);
		}

		return ;
	}
	// $ANTLR end "accesible_by_clause"
	// $ANTLR start "accessor_clause"
	// PLSQL_ALL_V1.g:9930:1: accessor_clause : ( trigger_key | function_key | package_key | procedure_key | type_key ) trigger_name ;
	[GrammarRule("accessor_clause")]
	private void accessor_clause()
	{
		EnterRule("accessor_clause", 637);
		try
		{
			// PLSQL_ALL_V1.g:9931:4: ( trigger_key | function_key | package_key | procedure_key | type_key ) trigger_name
			{
				// PLSQL_ALL_V1.g:9931:4: ( trigger_key | function_key | package_key | procedure_key | type_key )
				int alt39 = 6;
				// alt39 starts at 6, a value that no case below handles, so input matching none of
				// the five keywords goes straight to trigger_name without consuming a keyword.
				switch ( input.LA(1) ) 
				{
				// Trigger, function, package and type arrive as REGULAR_ID, so the choice compares
				// the token text ignoring case; for PACKAGE p1 the text equals package, which
				// gives alt39 = 3 and a call to package_key.
				case REGULAR_ID:
					{
						int LA39_1 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trigger")))
						{
							alt39 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")))
						{
							alt39 = 2;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "package")))
						{
							alt39 = 3;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")))
						{
							alt39 = 5;
						}
					}
					break;
				// PROCEDURE has its own reserved token type, so it is chosen by type alone with no
				// text comparison.
				case SQL92_RESERVED_PROCEDURE:
					{
						alt39 = 4;
					}
					break;
				}
				switch ( alt39 )
				{
				case 1:
					// PLSQL_ALL_V1.g:9931:6: trigger_key
					{
						PushFollow(Follow._trigger_key_in_accessor_clause29901);trigger_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2:
					// PLSQL_ALL_V1.g:9931:18: function_key
					{
						PushFollow(Follow._function_key_in_accessor_clause29905);function_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 3:
					// PLSQL_ALL_V1.g:9931:31: package_key
					{
						PushFollow(Follow._package_key_in_accessor_clause29909);package_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 4:
					// PLSQL_ALL_V1.g:9931:43: procedure_key
					{
						PushFollow(Follow._procedure_key_in_accessor_clause29913);procedure_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 5:
					// PLSQL_ALL_V1.g:9931:57: type_key
					{
						PushFollow(Follow._type_key_in_accessor_clause29917);type_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}
				// trigger_name parses the name whichever accessor keyword came before it.
				PushFollow(Follow._trigger_name_in_accessor_clause29921);trigger_name();
				PopFollow();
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
        	LeaveRule("accessor_clause", 637);
		}

		return ;
	}
	// $ANTLR end "accessor_clause"
	// $ANTLR start "compiler_parameters_clause"
	// PLSQL_ALL_V1.g:9934:1: compiler_parameters_clause : id EQUALS_OP expression ;
	[GrammarRule("compiler_parameters_clause")]
	private void compiler_parameters_clause()
	{
		// Accepts one setting, such as level_x = 2: an identifier, an equals sign and any
		// expression. Each call handles only one setting.
		EnterRule("compiler_parameters_clause", 638);
		try
		{
			// PLSQL_ALL_V1.g:9935:6: id EQUALS_OP expression
			{
				PushFollow(Follow._id_in_compiler_parameters_clause29937);id();
				PopFollow();
				if (state.failed) return ;
				Match(input,EQUALS_OP,Follow._EQUALS_OP_in_compiler_parameters_clause29939); if (state.failed) return ;
				PushFollow(Follow._expression_in_compiler_parameters_clause29941);expression();
				PopFollow();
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
        	LeaveRule("compiler_parameters_clause", 638);
		}

		return ;
	}
	// $ANTLR end "compiler_parameters_clause"
	// $ANTLR start "call_spec"
	// call_spec : language_key ( java_spec | c_spec ) ;
	[GrammarRule("call_spec")]
	private ParserRuleReturnScope<IToken> call_spec()
	{
		EnterRule("call_spec", 639);
		// retval holds the first token of the call spec and, after a successful parse, the last
		// token it consumed; Start is taken before anything is consumed.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			{
				// LANGUAGE is consumed first, so the choice below looks only at the tokens after
				// it.
				PushFollow(Follow._language_key_in_call_spec29961);language_key();
				PopFollow();
				if (state.failed) return retval;
				// ( java_spec | c_spec )
				int alt40 = 2;
				// JAVA and C both arrive as REGULAR_ID, so the choice checks the types of the
				// second and third tokens to settle the shape before it compares the first token's
				// text.
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
						switch ( input.LA(2) ) 
						{
						case REGULAR_ID:
							{
								int LA40_3 = input.LA(3);

								// Example: LANGUAGE JAVA NAME 'pkg.m()' gives REGULAR_ID,
								// REGULAR_ID, CHAR_STRING, and the text java selects alt40 = 1;
								// the same shape beginning with C, as in C NAME 'f', selects
								// c_spec, and any other word throws.
								if (LA40_3 == CHAR_STRING)
								{
									int LA40_4 = input.LA(4);

									if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "java")))
									{
										alt40 = 1;
									}
									else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "c")))
									{
										alt40 = 2;
									}
									else 
									{
										// While backtracking, the rule fails quietly through
										// state.failed; otherwise it throws, and the catch below
										// reports the error and recovers.
										if (state.backtracking > 0) {state.failed = true; return retval;}
										NoViableAltException nvae = new NoViableAltException("", 1413, 4, input);

										throw nvae;
									}
								}
								else
								{
									// If the third token is not a string, only c_spec can apply:
									// the third token must be one of the listed types and the
									// first must read c. For example, C LIBRARY mylib gives three
									// REGULAR_ID tokens and isCSpec is true.
									bool isCSpec;
									switch (LA40_3)
									{
									case 18:
									case 24:
									case 45:
									case LEFT_PAREN:
									case 59:
									case PLSQL_NON_RESERVED_PIVOT:
									case PLSQL_NON_RESERVED_UNPIVOT:
									case 81:
									case REGULAR_ID:
									case SQL92_RESERVED_CURRENT:
									case SQL92_RESERVED_CURSOR:
									case SQL92_RESERVED_DELETE:
									case SQL92_RESERVED_EXCEPTION:
									case 160:
									case 161:
									case SQL92_RESERVED_FETCH:
									case 169:
									case 183:
									case SQL92_RESERVED_TRUE:
										isCSpec = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "c");
										break;
									default:
										isCSpec = false;
										break;
									}

									if (isCSpec)
									{
										alt40 = 2;
									}
									else 
									{
										if (state.backtracking > 0) {state.failed = true; return retval;}
										NoViableAltException nvae = new NoViableAltException("", 1413, 2, input);

										throw nvae;
									}
								}
							}
							break;
						// C WITH CONTEXT puts the reserved WITH second, a shape only the C form
						// accepts, so the only further test is the c text.
						case SQL92_RESERVED_WITH:
							{
								if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "c")))
								{
									alt40 = 2;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae = new NoViableAltException("", 1413, 1, input);

									throw nvae;
								}
							}
							break;
						default:
							{
								// Any other second token fits neither the Java shape nor the C
								// shape.
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae = new NoViableAltException("", 1413, 1, input);

								throw nvae;
							}
						}

					}
					break;
				default:
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						// If the token after LANGUAGE is not a REGULAR_ID, neither JAVA nor C can
						// start here.
						NoViableAltException nvae = new NoViableAltException("", 1413, 0, input);

						throw nvae;
					}
				}

				switch (alt40) 
				{
				case 1:
					// java_spec
					{
						PushFollow(Follow._java_spec_in_call_spec29965);java_spec();
						PopFollow();
						if (state.failed) return retval;

					}
					break;
				case 2:
					// c_spec
					{
						PushFollow(Follow._c_spec_in_call_spec29969);c_spec();
						PopFollow();
						if (state.failed) return retval;

					}
					break;

				}


				// Stop is set only after the chosen spec has parsed through; after an early failed
				// return or a caught error it stays unassigned.
				retval.Stop = input.LT(-1);

			}
			
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("call_spec", 639);
		}
		
		// retval is returned on every path, including after recovery, so callers cannot rely on
		// Stop having been set.
		return retval;
	}
	// $ANTLR end "call_spec"

	// $ANTLR start "java_spec"
	// PLSQL_ALL_V1.g:9945:1: java_spec : java_key name_key CHAR_STRING ;
	[GrammarRule("java_spec")]
	private void java_spec()
	{
		EnterRule("java_spec", 640);
		try
		{
			// PLSQL_ALL_V1.g:9945:12: java_key name_key CHAR_STRING
			{
				// Matches JAVA NAME followed by one plain CHAR_STRING literal, whereas the NAME
				// option of the C form goes through quoted_string_extended.
				PushFollow(Follow._java_key_in_java_spec29993);java_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._name_key_in_java_spec29995);name_key();
				PopFollow();
				if (state.failed) return ;
				Match(input,CHAR_STRING,Follow._CHAR_STRING_in_java_spec29997); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("java_spec", 640);
		}
 
		return ;
	}
	// $ANTLR end "java_spec"

	// $ANTLR start "c_spec"
	// PLSQL_ALL_V1.g:9949:1: c_spec : c_key external_library_reference ;
	[GrammarRule("c_spec")]
	private void c_spec()
	{
		EnterRule("c_spec", 641);
		try
		{
			// PLSQL_ALL_V1.g:9949:10: c_key external_library_reference
			{
				// At least one library-reference option must follow C, because
				// external_library_reference rejects an empty list.
				PushFollow(Follow._c_key_in_c_spec30017);c_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._external_library_reference_in_c_spec30021);external_library_reference();
				PopFollow();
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
        	LeaveRule("c_spec", 641);
		}
 
		return ;
	}
	// $ANTLR end "c_spec"
	// $ANTLR start "external_library_reference"
	// external_library_reference : ( name_key quoted_string_extended | library_key library_name | language_clause | calling_standard_caluse | c_agent_in_clause | with_key context_key | c_parameters_clause )+ ;
	[GrammarRule("external_library_reference")]
	private ParserRuleReturnScope<IToken> external_library_reference()
	{
		EnterRule("external_library_reference", 642);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = (IToken)input.LT(1);
		try
		{
			{
				// cnt41 counts options that parsed fully, and it separates an empty list, which is
				// an error, from the normal end of a list that has items.
				int cnt41 = 0;
				while (true)
				{
					// alt41 starts at 8, meaning no option fits. Each pass takes one option, so
					// options can come in any order and any of them can repeat: LIBRARY lib NAME
					// 'f' WITH CONTEXT takes three passes.
					int alt41 = 8;
					switch ( input.LA(1) ) 
					{
					case REGULAR_ID:
						{
							int LA41_1 = input.LA(2);

							// Except PARAMETERS, which is chosen by its text alone, each keyword
							// option needs both its keyword text and a passing speculative
							// fragment check; a word that fails both tests leaves alt41 at 8.
							if ((EvaluatePredicate(synpred224_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred224_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "name")))
							{
								alt41 = 1;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")) && (EvaluatePredicate(synpred225_PLSQLALLV1_fragment)))
							{
								alt41 = 2;
							}
							else if ((EvaluatePredicate(synpred226_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred226_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")))
							{
								alt41 = 3;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "calling")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "calling")) && (EvaluatePredicate(synpred227_PLSQLALLV1_fragment)))
							{
								alt41 = 4;
							}
							else if ((EvaluatePredicate(synpred228_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred228_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "agent")))
							{
								alt41 = 5;
							}
							else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parameters")))
							{
								alt41 = 7;
							}
						}
						break;
					case SQL92_RESERVED_WITH:
						{
							// WITH starts the WITH CONTEXT option only when its fragment check
							// passes; otherwise the list ends here.
							if ((EvaluatePredicate(synpred229_PLSQLALLV1_fragment)))
							{
								alt41 = 6;
							}
						}
						break;
					}

					if (alt41 == 8)
					{
						// Once one option has been read, finding no match just ends the list; with
						// none read, the rule fails quietly while backtracking or throws
						// EarlyExitException.
						if (cnt41 >= 1)
							break;

						if (state.backtracking > 0) {state.failed = true; return retval;}
						EarlyExitException eee41 = new EarlyExitException(1414, input);
						throw eee41;
					}

					switch ( alt41 )
					{
					case 1:
						// name_key quoted_string_extended
						{
							PushFollow(Follow._name_key_in_external_library_reference30041);name_key();
							PopFollow();
							if (state.failed) return retval;
							PushFollow(Follow._quoted_string_extended_in_external_library_reference30043);quoted_string_extended();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 2:
						// library_key library_name
						{
							PushFollow(Follow._library_key_in_external_library_reference30054);library_key();
							PopFollow();
							if (state.failed) return retval;
							PushFollow(Follow._library_name_in_external_library_reference30056);library_name();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 3:
						// language_clause
						{
							PushFollow(Follow._language_clause_in_external_library_reference30066);language_clause();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 4:
						// calling_standard_caluse
						{
							PushFollow(Follow._calling_standard_caluse_in_external_library_reference30075);calling_standard_caluse();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 5:
						// c_agent_in_clause
						{
							PushFollow(Follow._c_agent_in_clause_in_external_library_reference30084);c_agent_in_clause();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 6:
						// with_key context_key
						{
							PushFollow(Follow._with_key_in_external_library_reference30093);with_key();
							PopFollow();
							if (state.failed) return retval;
							PushFollow(Follow._context_key_in_external_library_reference30095);context_key();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 7:
						// c_parameters_clause
						{
							PushFollow(Follow._c_parameters_clause_in_external_library_reference30100);c_parameters_clause();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					}
					// The count rises only after an option has parsed fully, because every failure
					// returns before this point.
					cnt41++;
				}


				// Stop marks the last token of the final option that was accepted.
				retval.Stop = input.LT(-1);

			}

		}
		catch (RecognitionException re)
    	{
        	ReportError(re);
        	Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("external_library_reference", 642);
		}
		
		return retval;
	}
	// $ANTLR end "external_library_reference"

	// $ANTLR start "calling_standard_caluse"
	// PLSQL_ALL_V1.g:9980:1: calling_standard_caluse : calling_key standard_key ( c_key | pascal_key ) ;
	[GrammarRule("calling_standard_caluse")]
	private void calling_standard_caluse()
	{
		EnterRule("calling_standard_caluse", 643);
		try
		{
			// PLSQL_ALL_V1.g:9981:4: calling_key standard_key ( c_key | pascal_key )
			{
				PushFollow(Follow._calling_key_in_calling_standard_caluse30118);calling_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._standard_key_in_calling_standard_caluse30120);standard_key();
				PopFollow();
				if (state.failed) return ;
				// PLSQL_ALL_V1.g:9982:3: ( c_key | pascal_key )
				int alt42 = 2;
				// Only C or PASCAL may follow CALLING STANDARD, both compared as REGULAR_ID text
				// ignoring case; CALLING STANDARD PASCAL gives alt42 = 2, and any other word
				// throws NoViableAltException outside backtracking.
				int LA42_0 = input.LA(1);

				if (LA42_0 == REGULAR_ID)
				{
					int LA42_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "c")))
					{
						alt42 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pascal")))
					{
						alt42 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 1415, 1, input);

						throw nvae;
					}
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 1415, 0, input);

					throw nvae;
				}
				switch (alt42) 
				{
				case 1:
					// PLSQL_ALL_V1.g:9982:5: c_key
					{
						PushFollow(Follow._c_key_in_calling_standard_caluse30123);c_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;
				case 2:
					// PLSQL_ALL_V1.g:9983:5: pascal_key
					{
						PushFollow(Follow._pascal_key_in_calling_standard_caluse30127);pascal_key();
						PopFollow();
						if (state.failed) return ;

					}
					break;

				}


			}
			
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("calling_standard_caluse", 643);
		}
 
		return ;
	}
	// $ANTLR end "calling_standard_caluse"

	// $ANTLR start "language_clause"
	// language_clause : language_key ( c_key | java_key ) ;
	[GrammarRule("language_clause")]
	private void language_clause()
	{
		EnterRule("language_clause", 644);
		try
		{
			{
				PushFollow(Follow._language_key_in_language_clause30139);language_key();
				PopFollow();
				if (state.failed) return ;
				// ( c_key | java_key )
				{
					int alt43 = 2;
					// Only the first token after LANGUAGE decides here: its text must read c or
					// java ignoring case, and no further tokens are checked.
					int LA43_0 = input.LA(1);

					if (LA43_0 == REGULAR_ID)
					{
						int LA43_1 = input.LA(2);

						if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "c")))
						{
							alt43 = 1;
						}
						else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "java")))
						{
							alt43 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae = new NoViableAltException("", 1416, 1, input);

							throw nvae;
						}
					}
					else 
					{
						// A token that is not a REGULAR_ID, such as a string or a reserved word,
						// cannot name either language.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae = new NoViableAltException("", 1416, 0, input);

						throw nvae;
					}
					switch (alt43) 
					{
					case 1:
						// c_key
						{
							PushFollow(Follow._c_key_in_language_clause30142);c_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;
					case 2:
						// java_key
						{
							PushFollow(Follow._java_key_in_language_clause30146);java_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					}


				}


			}
			
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("language_clause", 644);
		}
 
		return ;
	}
	// $ANTLR end "language_clause"

	// $ANTLR start "c_agent_in_clause"
	// PLSQL_ALL_V1.g:9994:1: c_agent_in_clause : agent_key in_key LEFT_PAREN expression ( COMMA expression )* RIGHT_PAREN ;
	[GrammarRule("c_agent_in_clause")]
	private void c_agent_in_clause()
	{
		EnterRule("c_agent_in_clause", 645);
		try
		{
			// PLSQL_ALL_V1.g:9995:4: agent_key in_key LEFT_PAREN expression ( COMMA expression )* RIGHT_PAREN
			{
				// Accepts AGENT IN followed by one or more comma-separated expressions in
				// parentheses; empty parentheses fail at the first expression.
				PushFollow(Follow._agent_key_in_c_agent_in_clause30165);agent_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._in_key_in_c_agent_in_clause30167);in_key();
				PopFollow();
				if (state.failed) return ;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_c_agent_in_clause30169); if (state.failed) return ;
				PushFollow(Follow._expression_in_c_agent_in_clause30171);expression();
				PopFollow();
				if (state.failed) return ;
				// PLSQL_ALL_V1.g:9995:45: ( COMMA expression )*
				while (true)
				{
					// As in the accessor list, each COMMA commits to another expression, so a
					// comma right before the closing parenthesis fails inside expression.
					int alt44 = 2;
					int LA44_0 = input.LA(1);

					if ((LA44_0 == COMMA))
					{
						alt44 = 1;
					}

					if (alt44 != 1)
						break;

					// PLSQL_ALL_V1.g:9995:47: COMMA expression
					Match(input,COMMA,Follow._COMMA_in_c_agent_in_clause30174); if (state.failed) return ;
					PushFollow(Follow._expression_in_c_agent_in_clause30176);expression();
					PopFollow();
					if (state.failed) return ;
				}

				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_c_agent_in_clause30180); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("c_agent_in_clause", 645);
		}
 
		return ;
	}
	// $ANTLR end "c_agent_in_clause"

	// $ANTLR start "c_parameters_clause"
	// PLSQL_ALL_V1.g:9998:1: c_parameters_clause : parameters_key LEFT_PAREN external_parameter ( COMMA external_parameter )* RIGHT_PAREN ;
	[GrammarRule("c_parameters_clause")]
	private void c_parameters_clause()
	{
		EnterRule("c_parameters_clause", 646);
		try
		{
			// PLSQL_ALL_V1.g:9999:4: parameters_key LEFT_PAREN external_parameter ( COMMA external_parameter )* RIGHT_PAREN
			{
				// PARAMETERS needs at least one external_parameter inside the parentheses.
				PushFollow(Follow._parameters_key_in_c_parameters_clause30200);parameters_key();
				PopFollow();
				if (state.failed) return ;
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_c_parameters_clause30202); if (state.failed) return ;
				PushFollow(Follow._external_parameter_in_c_parameters_clause30205);external_parameter();
				PopFollow();
				if (state.failed) return ;
				// PLSQL_ALL_V1.g:10000:3: ( COMMA external_parameter )*
				while (true)
				{
					// Example: PARAMETERS (a, b, c) runs the loop body twice, once for b and once
					// for c, and then matches the closing parenthesis.
					int alt45 = 2;
					int LA45_0 = input.LA(1);

					if ((LA45_0 == COMMA))
					{
						alt45 = 1;
					}

					if (alt45 != 1)
						break;

					// PLSQL_ALL_V1.g:10000:5: COMMA external_parameter
					Match(input,COMMA,Follow._COMMA_in_c_parameters_clause30208); if (state.failed) return ;
					PushFollow(Follow._external_parameter_in_c_parameters_clause30210);external_parameter();
					PopFollow();
					if (state.failed) return ;
				}

				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_c_parameters_clause30215); if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			// Errors are reported and recovered here, so external_library_reference continues its
			// loop after a bad parameter list.
			ReportError(re);
			Recover(input,re);
		
		}
		finally 
    	{
        	LeaveRule("c_parameters_clause", 646);
		}
 
		return ;
	}
	// $ANTLR end "c_parameters_clause"
}
} // namespace
