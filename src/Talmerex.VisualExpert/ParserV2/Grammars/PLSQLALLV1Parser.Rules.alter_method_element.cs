/*
 * Recognizes a method element made of an add or drop keyword followed by either
 * map_order_function_spec or subprogram_spec, delegating each part to its sub-rule on the shared
 * input stream. Both choices are made by peeking at tokens without consuming them. The first
 * choice looks at one token. The second looks at the first word ('map', 'static' or 'member', or
 * an ORDER token) and at up to six tokens, sorted by four local token-class tests. During
 * backtracking a dead end sets state.failed and returns. Otherwise it throws NoViableAltException,
 * which this rule's catch reports before recovering.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	#pragma warning disable 168, 219
	#pragma warning disable 162
	
	
	using System;
	using System.Collections.Generic;
	using Talmerex.VisualExpert.Common.Language;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region Rules
				// $ANTLR start "alter_method_element"
		// PLSQL-ALL-V1Parser.g:1293:1: alter_method_element : ( add_key | drop_key ) ( map_order_function_spec | subprogram_spec ) ;
		[GrammarRule("alter_method_element")]
		private void alter_method_element()
		{
			// Rule index 594 pairs these calls with LeaveRule/TraceOut in the outer finally, so
			// every early return or caught error still leaves the rule.
			EnterRule("alter_method_element", 594);
			TraceIn("alter_method_element", 594);

			// The ranges below rely on the numeric order of the token constants, so renumbering
			// token types changes which tokens pass. This set has DELIMITED_ID and 45 but not
			// REGULAR_ID.
			bool IsNameToken569(int la)
			{
				return la == DELIMITED_ID || la == 45
					|| (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
					|| la == PLSQL_RESERVED_LOCK
					|| (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
					|| la == SQL92_RESERVED_DELETE
					|| (la >= SQL92_RESERVED_EXCEPTION && la <= SQL92_RESERVED_FETCH)
					|| la == SQL92_RESERVED_PRIOR || la == SQL92_RESERVED_TRUE;
			}

			// Like IsNameToken569 without 45, but it stretches the CURRENT range up to
			// SQL92_RESERVED_DATE and also accepts TRIPPLE_PERIOD.
			bool IsTypeStartToken569(int la)
			{
				return la == DELIMITED_ID
					|| (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
					|| la == PLSQL_RESERVED_LOCK
					|| (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_DATE)
					|| la == SQL92_RESERVED_DELETE
					|| (la >= SQL92_RESERVED_EXCEPTION && la <= SQL92_RESERVED_FETCH)
					|| la == SQL92_RESERVED_PRIOR || la == SQL92_RESERVED_TRUE
					|| la == TRIPPLE_PERIOD;
			}

			// Like IsNameToken569 with REGULAR_ID in place of 45. At lookahead 6 this set is
			// tested before the spec-end set.
			bool IsIdentifierToken569(int la)
			{
				return la == REGULAR_ID || la == DELIMITED_ID
					|| (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
					|| la == PLSQL_RESERVED_LOCK
					|| (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
					|| la == SQL92_RESERVED_DELETE
					|| (la >= SQL92_RESERVED_EXCEPTION && la <= SQL92_RESERVED_FETCH)
					|| la == SQL92_RESERVED_PRIOR || la == SQL92_RESERVED_TRUE;
			}

			bool IsSpecEndToken569(int la)
			{
				return la == -1 || la == 9 || la == COMMA || la == LEFT_PAREN
					|| (la >= PERCENT && la <= PERIOD)
					|| la == 125 || la == 133 || la == 139 || la == 173
					|| la == SQL92_RESERVED_WITH;
			}

			try
			{
				try
				{
					int cnt568 = 2;

					try { DebugEnterSubRule(568);
					try { DebugEnterDecision(568, decisionCanBacktrack[568]);

					int LA568_0 = input.LA(1);

					// 'add' is an ordinary word token, so it is matched by its text
					// case-insensitively, while drop has its own token type.
					if ((LA568_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")))
					{
						cnt568 = 1;
					}
					else if ((LA568_0 == SQL92_RESERVED_DROP))
					{
						cnt568 = 2;
					}
					else if (state.backtracking > 0) {state.failed = true; return;}
					else
					{
						// Reached only when not backtracking. The state number 0 records that the
						// very first token failed.
						NoViableAltException nvae_d568s0 =
							new NoViableAltException("", 1293, 0, (IIntStream)input);
						DebugRecognitionException(nvae_d568s0);
						throw nvae_d568s0;
					}
					} finally { DebugExitDecision(568); }
					switch (cnt568) 
					{
					   	case 1 :
					   	    DebugEnterAlt(1);
					   	    // PLSQL-ALL-V1Parser.g:1293:3: add_key
					   	    {
					   	    	DebugLocation(1293, 3);
					   	    	// The follow set pushed here is what Recover uses to resynchronize
					   	    	// if add_key fails. It is popped right after the call.
					   	    	PushFollow(Follow._add_key_in_alter_method_element26488);
					   	    	add_key();
					   	    	PopFollow();
					   	    	// A sub-rule that failed while backtracking returns with
					   	    	// state.failed set, so this rule unwinds at once instead of
					   	    	// parsing the next part.
					   	    	if (state.failed) 
					   	    		return ;
	
					   	    }
					   	    break;
					   	case 2 :
					   	    DebugEnterAlt(2);
					   	    // PLSQL-ALL-V1Parser.g:1293:13: drop_key
					   	    {
					   	    	DebugLocation(1293, 13);
					   	    	PushFollow(Follow._drop_key_in_alter_method_element26490);
					   	    	drop_key();
					   	    	PopFollow();
					   	    	if (state.failed) 
					   	    		return ;
	
					   	    }
					   	    break;

					}
					} finally { DebugExitSubRule(568); }

					int cnt569 = 2;
					// Stays -1 while a choice is found. Otherwise it holds the lookahead depth
					// state where the decision died, which is passed into the exception.
					int nvaeState569 = -1;

					try { DebugEnterSubRule(569);
					try { DebugEnterDecision(569, decisionCanBacktrack[569]);

					int LA569_0 = input.LA(1);
					// All three flags read only the first token, so isMap and isStaticOrMember
					// never both hold. Every deeper test reuses them.
					bool isMap = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map");
					bool isStaticOrMember = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "static") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "member");
					bool isMethodStart = isStaticOrMember || isMap;

					if (LA569_0 == REGULAR_ID && isMethodStart)
					{
						// A static or member word followed by a SQL92_RESERVED_PROCEDURE token
						// picks subprogram_spec already at depth 2. Longer word runs go on down to
						// LA(6).
						int LA569_1 = input.LA(2);
						if (LA569_1 == REGULAR_ID && isMethodStart)
						{
							int LA569_3 = input.LA(3);
							if (LA569_3 == REGULAR_ID && isMethodStart)
							{
								int LA569_5 = input.LA(4);
								if (IsNameToken569(LA569_5) && isMap)
								{
									cnt569 = 1;
								}
								else if (LA569_5 == REGULAR_ID && isMethodStart)
								{
									int LA569_7 = input.LA(5);
									if ((LA569_7 == LEFT_PAREN || LA569_7 == PERIOD) && isMap)
									{
										cnt569 = 1;
									}
									else if (LA569_7 == REGULAR_ID && isMethodStart)
									{
										int LA569_8 = input.LA(6);
										if ((LA569_8 == SQL92_RESERVED_DATE || LA569_8 == TRIPPLE_PERIOD) && isMap)
										{
											cnt569 = 1;
										}
										else if (IsIdentifierToken569(LA569_8) && isMethodStart)
										{
											// At depth 6 an identifier alone can't tell the two
											// specs apart, so the first word decides: 'map' gives
											// 1, and 'static' or 'member' gives 2.
											cnt569 = isMap ? 1 : 2;
										}
										else if (IsSpecEndToken569(LA569_8) && isStaticOrMember)
										{
											// If the first word is 'map', a spec-end token here
											// falls through to nvaeState569 = 8.
											cnt569 = 2;
										}
										else
										{
											nvaeState569 = 8;
										}
									}
									else if (IsTypeStartToken569(LA569_7) && isStaticOrMember)
									{
										cnt569 = 2;
									}
									else
									{
										nvaeState569 = 7;
									}
								}
								else if ((LA569_5 == LEFT_PAREN || LA569_5 == PERIOD) && isStaticOrMember)
								{
									cnt569 = 2;
								}
								else
								{
									nvaeState569 = 5;
								}
							}
							else if (IsNameToken569(LA569_3) && isStaticOrMember)
							{
								cnt569 = 2;
							}
							else
							{
								nvaeState569 = 3;
							}
						}
						else if (LA569_1 == SQL92_RESERVED_PROCEDURE && isStaticOrMember)
						{
							cnt569 = 2;
						}
						else
						{
							nvaeState569 = 1;
						}
					}
					else if (LA569_0 == SQL92_RESERVED_ORDER)
					{
						// ORDER at the first position always means map_order_function_spec, with
						// no further lookahead.
						cnt569 = 1;
					}
					else
					{
						nvaeState569 = 0;
					}

					if (nvaeState569 >= 0)
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d569 =
							new NoViableAltException("", 1294, nvaeState569, (IIntStream)input);
						DebugRecognitionException(nvae_d569);
						throw nvae_d569;
					}
					} finally { DebugExitDecision(569); }
					switch (cnt569) 
					{
					   	case 1 :
					   	    DebugEnterAlt(1);
					   	    // PLSQL-ALL-V1Parser.g:1294:5: ( map_order_function_spec )
					   	    {
					   	    	// PLSQL-ALL-V1Parser.g:1294:5: ( map_order_function_spec )
					   	    	DebugEnterAlt(1);
					   	    	// PLSQL-ALL-V1Parser.g:1294:5: map_order_function_spec
					   	    	{
					   	    		DebugLocation(1294, 5);
					   	    		PushFollow(Follow._map_order_function_spec_in_alter_method_element26494);
					   	    		map_order_function_spec();
					   	    		PopFollow();
					   	    		if (state.failed) 
					   	    			return ;
	
					   	    	}


					   	    }
					   	    break;
					   	case 2 :
					   	    DebugEnterAlt(2);
					   	    // PLSQL-ALL-V1Parser.g:1294:32: ( subprogram_spec )
					   	    {
					   	    	// PLSQL-ALL-V1Parser.g:1294:32: ( subprogram_spec )
					   	    	DebugEnterAlt(1);
					   	    	// PLSQL-ALL-V1Parser.g:1294:32: subprogram_spec
					   	    	{
					   	    		DebugLocation(1294, 32);
					   	    		PushFollow(Follow._subprogram_spec_in_alter_method_element26496);
					   	    		subprogram_spec();
					   	    		PopFollow();
					   	    		if (state.failed) 
					   	    			return ;
	
					   	    	}


					   	    }
					   	    break;

					}
					} finally { DebugExitSubRule(569); }

				}
				catch (RecognitionException re) 
				{
				    // After reporting, Recover skips tokens to resynchronize. The rule then
				    // returns normally through the finally block, so callers see no exception.
				    ReportError(re);
				    Recover(input,re);
				}
			}
			finally 
			{
				LeaveRule("alter_method_element", 594);
				TraceOut("alter_method_element", 594);

			}
			DebugLocation(1295, 5);
		} // End of rule alter_method_element

		#endregion Rules

	} // End of class PLSQLALLV1Parser

} // End of namespace
