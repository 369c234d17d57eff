/*
 * Parses a rule that starts with a CALL token: an optional identifier followed by CHILDREF is
 * consumed and recorded as a use link, and then up to four tokens of lookahead choose between a
 * call sub-rule and a member sub-rule. Both sub-rules receive the same link list. The three
 * helpers group token types for that lookahead, and GetSuperCallSubMemberState also supplies the
 * state number used when the member path is still open but then fails. Links and the ancestor
 * return item are built only when the parser is not backtracking.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;


namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
/**
 * <summary>PowerBuilder grammar for Antlr syntax analysis.</summary>
 */
	#region override part
public partial class PBTypesGrammarV3ExtParser : BaseParser {
	#endregion override part

	// $ANTLR start "super_call_sub"
	[GrammarRule("super_call_sub")]
	private void super_call_sub()
	{
		// EnterRule is paired with LeaveRule in the finally block, with the same name and
		// argument, so early returns on failure still leave the rule.
		EnterRule("super_call_sub", GREATERLESS);
		IToken CALL_7837 = null;
		ParserRuleReturnScope<IToken> identifier_name874 = null;


	#region handling ancestor return values and dependant links if necessary

	// Holds the dependant links for this one invocation; the optional prefix step adds to it, and
	// the chosen sub-rule receives it, so that sub-rule sees any link created before it.
	List<VEDependantLink> graph = new List<VEDependantLink>();
	#endregion handling ancestor return values and dependant links if necessary

		try { DebugEnterRule(GrammarFileName, "super_call_sub");
		DebugLocation(3549, 9);
		try
		{
			// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3550:9: ( CALL ( (a1= identifier_name CHILDREF )? (a2= atom_sub_call1_for_super_call | atom_sub_member1_for_super_call ) ) )
			DebugEnterAlt(1);
			{
			DebugLocation(3550, 9);
			// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3550:9: CALL
			{
			DebugLocation(3550, 9);
			// While backtracking, Match sets state.failed instead of throwing, so returning here
			// lets the caller abandon this path.
			CALL_7837=(IToken)Match(input,CALL,Follow._CALL_in_super_call_sub7859); if (state.failed) return ;

			}

			DebugLocation(3551, 9);
			// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3551:13: (a1= identifier_name CHILDREF )?
			int alt68=2;
			try { DebugEnterSubRule(68);
			try { DebugEnterDecision(68, false);
				// The prefix is taken only when token 1 can start an identifier and token 2 is
				// CHILDREF; an identifier followed by anything else is left unconsumed for the
				// second decision.
				int LA68_0 = input.LA(1);
				if ( IsSuperCallSubIdentifierStart(LA68_0) )
				{
					int LA68_1 = input.LA(2);
					if ( (LA68_1==CHILDREF) )
					{
						alt68=1;
					}
				}
			}
			finally { DebugExitDecision(68); }

			switch (alt68)
			{
			case 1:
				DebugEnterAlt(1);
				// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3554:15: (a1= identifier_name CHILDREF )?
				{
				DebugLocation(3554, 15);
				// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3554:16: (a1= identifier_name CHILDREF )
				DebugEnterAlt(1);
				// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3554:17: a1= identifier_name CHILDREF
				{
				DebugLocation(3554, 19);
				PushFollow(Follow._identifier_name_in_super_call_sub7871);
				identifier_name874 = identifier_name();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(3555, 17);
				Match(input,CHILDREF,Follow._CHILDREF_in_super_call_sub7873); if (state.failed) return ;

				}


				// Skipped during backtracking so that speculative parses add no links to graph.
				if (state.backtracking == 0)
				{
					InitiateDependantLink(graph, identifier_name874, null);     
				    // Must follow InitiateDependantLink, because it sets the type of the link that
				    // was just added.
				    SetLastLinkType(graph, VELinkType.PBUse);
				}

				}
				break;

			}
			} finally { DebugExitSubRule(68); }

			DebugLocation(3560, 13);
			// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3560:13: (a2= atom_sub_call1_for_super_call | atom_sub_member1_for_super_call )
			int alt327=2;
			try { DebugEnterSubRule(327);
			try { DebugEnterDecision(327, false);
				// Both start at -1, meaning unset: a non-negative noViableState ends the decision
				// with an error, and a non-negative memberState defers the choice to token 4.
				int noViableState = -1;
				int memberState = -1;
				int LA327_0 = input.LA(1);
				if ( IsSuperCallSubIdentifierStart(LA327_0) )
				{
					// With an identifier-start token 1, token 2 either picks the call path at
					// once, picks the member path at once, needs token 3 (two cases), or is not
					// viable.
					switch ( input.LA(2) )
					{
					case 121:
						{
						alt327=1;
						}
						break;
					case 49:
						{
						int LA327_3 = input.LA(3);
						// Only these three token-3 values keep the member path open, with the
						// fixed state 8; token 4 then settles it.
						if ( (LA327_3==32||LA327_3==43||LA327_3==DynamicIdentifier) )
						{
							memberState = 8;
						}
						else
						{
							noViableState = 4;
						}
						}
						break;
					case 51:
						{
						// Passes false because no SUPER precedes; a result of -1 means token 3
						// cannot name a member.
						memberState = GetSuperCallSubMemberState(input.LA(3), false);
						if (memberState < 0)
						{
							noViableState = 5;
						}
						}
						break;
					case -1:
					case 5:
					case 8:
					case 12:
					case 13:
					case 14:
					case 16:
					case 17:
					case 18:
					case 19:
					case 20:
					case 22:
					case 23:
					case 24:
					case 26:
					case 28:
					case 29:
					case 30:
					case 32:
					case 35:
					case 36:
					case 37:
					case 38:
					case 39:
					case 40:
					case 41:
					case 43:
					case 44:
					case 45:
					case 48:
					case 50:
					case 53:
					case 54:
					case 55:
					case 57:
					case 58:
					case 59:
					case 60:
					case 63:
					case 64:
					case 65:
					case 67:
					case 72:
					case 73:
					case 74:
					case 76:
					case 77:
					case 79:
					case 81:
					case 82:
					case 83:
					case 88:
					case 89:
					case 90:
					case 91:
					case 92:
					case 94:
					case 96:
					case 98:
					case 99:
					case 100:
					case 101:
					case 102:
					case 103:
					case 116:
					case 117:
					case 118:
					case 119:
					case 120:
					case 124:
					case 135:
					case 137:
					case 139:
					case 141:
					case 143:
					case 144:
					case 146:
					case 147:
					case 149:
					case 156:
					case 158:
					case 160:
					case 161:
					case 162:
					case 163:
					case 164:
					case 165:
					case 166:
					case 168:
					case 170:
					case 174:
					case 176:
					case 177:
					case 178:
					case 183:
					case 184:
					case 185:
					case 186:
					case 190:
					case 191:
					case 192:
					case 193:
					case 194:
					case 201:
					case 203:
					case 204:
					case 206:
					case 207:
					case 208:
					case 209:
					case 211:
					case 212:
					case 213:
					case 214:
					case 216:
					case 217:
					case 223:
						{
						alt327=2;
						}
						break;
					default:
						{
						noViableState = 1;
						}
						break;
					}
				}
				else if ( (LA327_0==SUPER) )
				{
					// SUPER is accepted only when followed by DOUBLECOLON, and then token 3 is
					// looked up with afterSuper set to true.
					int LA327_2 = input.LA(2);
					if ( (LA327_2==DOUBLECOLON) )
					{
						memberState = GetSuperCallSubMemberState(input.LA(3), true);
						if (memberState < 0)
						{
							noViableState = 7;
						}
					}
					else
					{
						noViableState = 2;
					}
				}
				else
				{
					noViableState = 0;
				}

				// Token 4 resolves an open member path. LPAREN selects the call sub-rule, a
				// member-follow token selects the member sub-rule, and anything else is an error
				// reported with memberState. For example, SUPER DOUBLECOLON, a mapped name, and
				// then LPAREN gives alt327 = 1.
				if (memberState >= 0)
				{
					int LA327_4 = input.LA(4);
					if ( (LA327_4==LPAREN) )
					{
						alt327=1;
					}
					else if ( IsSuperCallSubMemberFollow(LA327_4) )
					{
						alt327=2;
					}
					else
					{
						noViableState = memberState;
					}
				}

				if (noViableState >= 0)
				{
					// During backtracking a failed decision only sets state.failed, so the
					// enclosing attempt can try something else without an exception.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae327 =
						new NoViableAltException("", 327, noViableState, input);

					DebugRecognitionException(nvae327);
					throw nvae327;
				}
			}
			finally { DebugExitDecision(327); }

			// Both alternatives get the same graph, which holds any link from the optional prefix.
			switch (alt327)
			{
			case 1:
				DebugEnterAlt(1);
				// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3561:15: a2= atom_sub_call1_for_super_call
				{
				DebugLocation(3561, 17);
				PushFollow(Follow._atom_sub_call1_for_super_call_in_super_call_sub7895);
				atom_sub_call1_for_super_call(graph);
				PopFollow();
				if (state.failed) return ;
				DebugLocation(3562, 17);
				DebugLocation(3563, 17);

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// Screen/Parser/Pbl/PBTypesGrammarV3Ext.g:3572:15: atom_sub_member1_for_super_call
				{
				DebugLocation(3572, 15);
				PushFollow(Follow._atom_sub_member1_for_super_call_in_super_call_sub7904);
				atom_sub_member1_for_super_call(graph);
				PopFollow();
				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(327); }


			// Reached only if the chosen sub-rule did not fail, because earlier failures return
			// before this point. The CALL token matched first is the one used.
			if (state.backtracking == 0)
			{
				CreateAncestorReturnValueItem(CALL_7837);      
			}

			}

		}
		catch (RecognitionException re)
		{
			// Catches both Match errors and the NoViableAltException thrown above; after Recover
			// the method returns normally, and the debug exit in the outer finally still runs.
			ReportError(re);
			Recover(input, re);
		}
		finally 
    	{
        	LeaveRule("super_call_sub", GREATERLESS);
	    }
		DebugLocation(3577, 9);

		}
		finally { DebugExitRule(GrammarFileName, "super_call_sub"); }
		return ;
	}

	/// <summary>Tokens that may start the identifier before a CHILDREF or a member access in super_call_sub.</summary>
	private bool IsSuperCallSubIdentifierStart(int la)
	{
		// The OUT..OUTPUT range test depends on the numeric order of the generated token
		// constants. Both decisions use this predicate, so changing it affects both the optional
		// prefix and the call/member choice.
		return la==5 || la==41 || la==55 || la==94 || la==98 || la==100 || la==116 || la==124 || la==139
			|| (la>=OUT && la<=OUTPUT)
			|| la==149 || la==163 || la==176
			|| la==STEP;
	}

	/// <summary>Tokens that may follow a member reference (not a call) in super_call_sub.</summary>
	private bool IsSuperCallSubMemberFollow(int la)
	{
		// -1 is the Antlr end-of-input type, so a member reference may end the input. LPAREN is
		// tested by the caller before this method, so a call takes precedence wherever both could
		// apply.
		return la==-1 || la==5 || la==8
			|| (la>=BLOB && la<=BYTE)
			|| (la>=CALL && la<=CHARACTER)
			|| (la>=CHOOSE && la<=COLON)
			|| la==COMMIT
			|| (la>=CONNECT && la<=CONTINUE)
			|| la==CREATE
			|| (la>=DATETIME && la<=DESCRIBE)
			|| (la>=DESTROY && la<=DISCONNECT)
			|| la==48 || la==50
			|| (la>=DQUOTED_STRING && la<=DynamicIdentifier)
			|| (la>=ELSE && la<=ENUM)
			|| (la>=EVENT && la<=EXIT)
			|| la==EXTERNAL
			|| (la>=FALSE && la<=FINALLY)
			|| (la>=FOR && la<=FORWARD)
			|| la==FUNCTION
			|| (la>=GLOBAL && la<=GOTO)
			|| (la>=HALT && la<=HashIF)
			|| la==94 || la==96
			|| (la>=IN && la<=INTEGER)
			|| (la>=LOCAL && la<=LOOP)
			|| la==124 || la==135 || la==137 || la==139 || la==141
			|| (la>=ON && la<=OPEN)
			|| (la>=OUT && la<=OUTPUT)
			|| la==149 || la==156 || la==158
			|| (la>=PRIVATE && la<=PROTECTEDWRITE)
			|| la==168 || la==170 || la==174
			|| (la>=RELEASE && la<=ROLLBACK)
			|| (la>=SELECT && la<=SHARED)
			|| (la>=STATIC && la<=SUPER)
			|| la==THROW
			|| (la>=TIME && la<=TIMETYPE)
			|| (la>=TRIGGER && la<=TYPE)
			|| (la>=UINT && la<=UNSIGNEDLONG)
			|| (la>=UPDATE && la<=UPDATEBLOB)
			|| la==WINDOW;
	}

	/// <summary>
	/// DFA state of the member name following '::' in super_call_sub, or -1 when the token cannot name a member.
	/// </summary>
	private int GetSuperCallSubMemberState(int la, bool afterSuper)
	{
		// Each group of token-3 types maps to one state number for the SUPER DOUBLECOLON case and
		// another for the identifier case. The caller uses these only as non-negative markers and
		// as the state reported in NoViableAltException. The default value of -1 tells the caller
		// that no member name can follow.
		switch (la)
		{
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
			return afterSuper ? D : 9;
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
			return afterSuper ? DATETIME : B;
		case 183:
			return afterSuper ? DATETYPE : BAD;
		case 209:
			return afterSuper ? DEC : BLOB;
		case 216:
			return afterSuper ? DECIMAL : BOOLEAN;
		case 40:
			return afterSuper ? DECLARE : BYTE;
		case 144:
			return afterSuper ? DELETE : C;
		case 23:
			return afterSuper ? DESCRIBE : CALL;
		case 83:
			return afterSuper ? DESCRIPTOR : CASE;
		case 101:
			return afterSuper ? DESTROY : CATCH;
		case 173:
			return afterSuper ? DIGIT : CHAR;
		case 32:
			return afterSuper ? DISCONNECT : CHARACTER;
		case 43:
			return afterSuper ? DIV : CHILDREF;
		case 64:
			return afterSuper ? DIVEQUAL : CHOOSE;
		case 77:
			return afterSuper ? DO : CLOSE;
		case 33:
			return afterSuper ? DOT : COLON;
		case 59:
			return afterSuper ? DOUBLE : COMMA;
		case 78:
			return afterSuper ? DOUBLECOLON : COMMIT;
		case 205:
			return afterSuper ? DQUOTE : CONCATE_OP;
		case 17:
			return afterSuper ? DQUOTED_STRING : CONNECT;
		case 28:
			return afterSuper ? DYNAMIC : CONSTANT;
		case 175:
			return afterSuper ? DynamicIdentifier : CONTINUE;
		case 158:
			return afterSuper ? E : CR;
		case 67:
			return afterSuper ? ELSE : CREATE;
		case 156:
			return afterSuper ? ELSEIF : CURSOR;
		default:
			return -1;
		}
	}




}
} 
