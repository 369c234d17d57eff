/*
 * Parses the event parts of a type's source: an ON block with its statements up to END ON, and
 * event forward declarations in either the plain EVENT form or the EVENT TYPE form, each with an
 * optional THROWS clause and ended by a semicolon or a delimiter. Each rule picks an alternative
 * by looking at the next one or two tokens. It then matches tokens or calls sub-rules wrapped in
 * PushFollow/PopFollow, and returns at once whenever state.failed is set. Model changes such as
 * CreateEvent, SetStatementContainer and SetEventItemPosition run only when state.backtracking is
 * zero, so speculative passes leave the model untouched. Each rule catches its own recognition
 * errors, reports them and recovers, so callers get a normal return. The two event-name rules
 * return scopes whose Start and Stop tokens span the parsed name.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars  {
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2;
using System.Collections;
using Talmerex.VisualExpert.Common.Model;
using System.Collections.Generic;

public partial class PBTypesGrammarV3ExtParser : BaseParser 
{
	// $ANTLR start "on_body"
	// PBTypesGrammarV3Ext.g:266:1: on_body : ON eventNameForOn functionOrEventStart ( statement )* END ON delim ;
	[GrammarRule("on_body")]
	private void on_body()
	{
		// EnterRule/TraceIn are balanced by TraceOut/LeaveRule in the finally block with the same
		// rule index 54, so the early returns on state.failed still unwind both.
		EnterRule("on_body", 54);
		TraceIn("on_body", 54);
		// on and endOn keep the opening and closing ON tokens, which give the event's extent at
		// the end of the rule.
		IToken on = default(IToken);
		IToken endOn = default(IToken);
		ParserRuleReturnScope<IToken> eventNameForOn1 = default(ParserRuleReturnScope<IToken>);
		// Stays null while backtracking, because the event is only created when state.backtracking
		// is zero.
		VEParserItemBase their_on = default(VEParserItemBase);

		try { DebugEnterRule(GrammarFileName, "on_body");
		DebugLocation(266, 1);
		try
		{
			// PBTypesGrammarV3Ext.g:267:5: ( ON eventNameForOn functionOrEventStart ( statement )* END ON delim )
			DebugEnterAlt(1);
			// PBTypesGrammarV3Ext.g:267:7: ON eventNameForOn functionOrEventStart ( statement )* END ON delim
			{
			DebugLocation(267, 7);
			// When a mismatch happens during backtracking, Match sets state.failed instead of
			// throwing, and the rule returns here with nothing consumed past the failure.
			on=(IToken)Match(input,ON,Follow._ON_in_on_body4676); if (state.failed) return ;
			DebugLocation(267, 10);
			// PushFollow/PopFollow bracket every sub-rule call, so error recovery inside the
			// callee knows which tokens may follow it here.
			PushFollow(Follow._eventNameForOn_in_on_body4681);
			eventNameForOn1 = eventNameForOn();
			PopFollow();

			if (state.failed) return ;
			DebugLocation(268, 7);
			PushFollow(Follow._functionOrEventStart_in_on_body4692);
			functionOrEventStart();
			PopFollow();

			if (state.failed) return ;
			DebugLocation(270, 7);
			// The event is built only after its name and header have been parsed. It is built
			// before any statement in the loop below is parsed.
			if ( (state.backtracking==0) )
			{
				 // Uses the six-argument CreateEvent. The name scope from eventNameForOn goes
				 // second, the opening ON token goes fifth, and every other argument is null.
				 their_on = CreateEvent((ParserRuleReturnScope<IToken>)null, eventNameForOn1, null, null, on, null); 
				// Registered as statement container before the loop, so it is already in place
				// while each statement below is parsed.
				SetStatementContainer(their_on); 
			}
			DebugLocation(278, 9);
			// PBTypesGrammarV3Ext.g:278:9: ( statement )*
			try { DebugEnterSubRule(3);
			// Zero or more statements. Each pass looks at one token and either parses one more
			// statement or leaves through loop3_brk.
			while (true)
			{
				int alt3=2;
				try { DebugEnterDecision(3, decisionCanBacktrack[3]);
				int LA3_0 = input.LA(1);

				// This is the set of tokens that can start a statement. Any token outside it, such
				// as the END of END ON when it is not listed, stops the loop with alt3 left at 2.
				if ((LA3_0==5||LA3_0==8||(LA3_0>=BLOB && LA3_0<=BYTE)||LA3_0==CALL||(LA3_0>=CHAR && LA3_0<=CHARACTER)||(LA3_0>=CHOOSE && LA3_0<=COLON)||LA3_0==COMMIT||(LA3_0>=CONNECT && LA3_0<=CONTINUE)||LA3_0==CREATE||(LA3_0>=DATETIME && LA3_0<=DESCRIBE)||(LA3_0>=DESTROY && LA3_0<=DISCONNECT)||LA3_0==48||LA3_0==50||(LA3_0>=DQUOTED_STRING && LA3_0<=DynamicIdentifier)||LA3_0==ENUM||(LA3_0>=EVENT && LA3_0<=EXIT)||LA3_0==EXTERNAL||(LA3_0>=FALSE && LA3_0<=FETCH)||LA3_0==76||LA3_0==79||(LA3_0>=GLOBALCALL && LA3_0<=GOTO)||LA3_0==88||LA3_0==92||LA3_0==94||LA3_0==96||(LA3_0>=IN && LA3_0<=INTEGER)||(LA3_0>=LOCAL && LA3_0<=LONGPTR)||LA3_0==124||LA3_0==139||LA3_0==141||LA3_0==OPEN||(LA3_0>=OUT && LA3_0<=OUTPUT)||LA3_0==149||LA3_0==156||LA3_0==158||(LA3_0>=PRIVATE && LA3_0<=PROTECTEDWRITE)||LA3_0==168||LA3_0==170||LA3_0==174||(LA3_0>=RELEASE && LA3_0<=ROLLBACK)||(LA3_0>=SELECT && LA3_0<=SELECTBLOB)||(LA3_0>=STATIC && LA3_0<=STRING)||LA3_0==194||LA3_0==201||(LA3_0>=TIME && LA3_0<=TIMETYPE)||(LA3_0>=TRIGGER && LA3_0<=TRY)||(LA3_0>=UINT && LA3_0<=UNSIGNEDLONG)||(LA3_0>=UPDATE && LA3_0<=UPDATEBLOB)||LA3_0==WINDOW))
				{
					alt3 = 1;
				}


				} finally { DebugExitDecision(3); }
				switch (alt3)
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarV3Ext.g:0:0: statement
					{
					DebugLocation(278, 9);
					PushFollow(Follow._statement_in_on_body4701);
					statement();
					PopFollow();

					// If a statement fails during backtracking, the whole ON block fails. The
					// event created above is not undone, but it was only created outside
					// backtracking.
					if (state.failed) return ;

					}
					break;

				default:
					goto loop3_brk;
				} // switch
			} // while
			loop3_brk:
			;

			} finally { DebugExitSubRule(3); }

			DebugLocation(280, 7);
			// Runs after the last statement and before END is matched, and only outside
			// speculative parsing.
			if ( (state.backtracking==0) )
			{
				skip_statement_delimeters();
			}
			DebugLocation(282, 9);
			// The closing is the two tokens END ON. The second ON is kept as endOn so the event's
			// extent can end on it.
			Match(input,END,Follow._END_in_on_body4708); if (state.failed) return ;
			DebugLocation(282, 13);
			endOn=(IToken)Match(input,ON,Follow._ON_in_on_body4712); if (state.failed) return ;
			DebugLocation(282, 16);
			// The block must end with a delimiter, which is taken from the delim rule.
			PushFollow(Follow._delim_in_on_body4714);
			delim();
			PopFollow();

			if (state.failed) return ;
			DebugLocation(285, 9);
			// The position is set only after the whole block, including the delimiter, has
			// matched. Any early return above leaves the event without it.
			if ( (state.backtracking==0) )
			{
				SetEventItemPosition(their_on, on, endOn); 
			}

			}

		}
		catch (RecognitionException ex)
		{
			// Recover skips input to resynchronise and the method then returns normally.
			// state.failed stays unset, so the caller carries on after the error.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			TraceOut("on_body", 54);
			LeaveRule("on_body", 54);
		}
		DebugLocation(286, 3);
		} finally { DebugExitRule(GrammarFileName, "on_body"); }
		return ;

	}
	// $ANTLR end "on_body"


	// $ANTLR start "eventNameForOn"
	// PBTypesGrammarV3Ext.g:307:1: eventNameForOn : ( identifier | OPEN | CLOSE | EXTERNAL | identifier_name_post_trigger | data_type_sub );
	[GrammarRule("eventNameForOn")]
	private ParserRuleReturnScope<IToken> eventNameForOn()
	{
		EnterRule("eventNameForOn", 55);
		TraceIn("eventNameForOn", 55);
		// Start is captured before any token is consumed. Stop is filled in after the chosen
		// alternative, so together they span the name.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try { DebugEnterRule(GrammarFileName, "eventNameForOn");
		DebugLocation(307, 1);
		try
		{
			// PBTypesGrammarV3Ext.g:308:3: ( identifier | OPEN | CLOSE | EXTERNAL | identifier_name_post_trigger | data_type_sub )
			int alt4=6;
			try
			{
				DebugEnterDecision(4, decisionCanBacktrack[4]);
				// Prediction uses one token and six alternatives. Identifier-like tokens choose 1,
				// the keywords OPEN, CLOSE and EXTERNAL choose 2 to 4, token 156 chooses 5, and
				// the type keywords choose 6.
				switch (input.LA(1))
				{
				case 5:
				case DESCRIBE:
				case DynamicIdentifier:
				case 94:
				case IN:
				case 100:
				case LOCAL:
				case 124:
				case 139:
				case OUT:
				case OUTPUT:
				case 149:
				case 163:
				case RELEASE:
				case STEP:
				case 194:
					{
					alt4=1;
					}
					break;
				case OPEN:
					{
					alt4=2;
					}
					break;
				case CLOSE:
					{
					alt4=3;
					}
					break;
				case EXTERNAL:
					{
					alt4=4;
					}
					break;
				case 156:
					{
					alt4=5;
					}
					break;
				case 8:
				case BLOB:
				case 13:
				case BYTE:
				case CHAR:
				case CHARACTER:
				case DATETIME:
				case 36:
				case 37:
				case DECIMAL:
				case 50:
				case INT:
				case INTEGER:
				case 117:
				case 118:
				case LONGPTR:
				case 174:
				case STRING:
				case TIMETYPE:
				case UINT:
				case 212:
				case 213:
				case UNSIGNEDLONG:
				case WINDOW:
					{
					alt4=6;
					}
					break;
				default:
					// With no matching token, a backtracking pass marks failure and returns a
					// scope with only Start set. Otherwise the exception is thrown and caught
					// below, which also leaves Stop unset.
					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					NoViableAltException nvae_d4s0 =
						new NoViableAltException("", 231, 0, input);

					DebugRecognitionException(nvae_d4s0);
					throw nvae_d4s0;
				}

			}
			finally
			{
				DebugExitDecision(4);
			}

			switch (alt4)
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarV3Ext.g:308:5: identifier
				{
				DebugLocation(308, 5);
				PushFollow(Follow._identifier_in_eventNameForOn4731);
				identifier();
				PopFollow();

				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PBTypesGrammarV3Ext.g:315:5: OPEN
				{
				DebugLocation(315, 5);
				Match(input,OPEN,Follow._OPEN_in_eventNameForOn4735); if (state.failed) return retval;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PBTypesGrammarV3Ext.g:316:5: CLOSE
				{
				DebugLocation(316, 5);
				Match(input,CLOSE,Follow._CLOSE_in_eventNameForOn4739); if (state.failed) return retval;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PBTypesGrammarV3Ext.g:317:5: EXTERNAL
				{
				DebugLocation(317, 5);
				Match(input,EXTERNAL,Follow._EXTERNAL_in_eventNameForOn4742); if (state.failed) return retval;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PBTypesGrammarV3Ext.g:319:3: identifier_name_post_trigger
				{
				DebugLocation(319, 3);
				PushFollow(Follow._identifier_name_post_trigger_in_eventNameForOn4746);
				identifier_name_post_trigger();
				PopFollow();

				if (state.failed) return retval;

				}
				break;
			case 6:
				DebugEnterAlt(6);
				// PBTypesGrammarV3Ext.g:321:3: data_type_sub
				{
				DebugLocation(321, 3);
				PushFollow(Follow._data_type_sub_in_eventNameForOn4750);
				data_type_sub();
				PopFollow();

				if (state.failed) return retval;

				}
				break;

			}
			// LT(-1) is the last token consumed. For a single keyword name such as OPEN, Start and
			// Stop are the same token.
			retval.Stop = input.LT(-1);

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			TraceOut("eventNameForOn", 55);
			LeaveRule("eventNameForOn", 55);
		}
		DebugLocation(322, 3);
		} finally { DebugExitRule(GrammarFileName, "eventNameForOn"); }
		return retval;

	}
	// $ANTLR end "eventNameForOn"


	// $ANTLR start "event_forward_decl_sub"
	// PBTypesGrammarV3Ext.g:325:1: event_forward_decl_sub : ( EVENT (s= eventNameForForward ) (i= identifier_name )? ( LPAREN (p= parameters_list_sub )? RPAREN )? | EVENT TYPE t= data_type_name s= eventNameForForward LPAREN (p= parameters_list_sub )? RPAREN )[throws_decl] ;
	[GrammarRule("event_forward_decl_sub")]
	private void event_forward_decl_sub()
	{
		EnterRule("event_forward_decl_sub", 56);
		TraceIn("event_forward_decl_sub", 56);
		// s, t and p feed CreateEvent at the end. t stays null in the plain EVENT form because
		// only the EVENT TYPE form assigns it.
		ParserRuleReturnScope<IToken> s = default(ParserRuleReturnScope<IToken>);
		parameters_list_sub_return p = default(parameters_list_sub_return);
		ParserRuleReturnScope<IToken> t = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> i = default(ParserRuleReturnScope<IToken>);

		try { DebugEnterRule(GrammarFileName, "event_forward_decl_sub");
		DebugLocation(325, 1);
		try
		{
			// PBTypesGrammarV3Ext.g:326:2: ( ( EVENT (s= eventNameForForward ) (i= identifier_name )? ( LPAREN (p= parameters_list_sub )? RPAREN )? | EVENT TYPE t= data_type_name s= eventNameForForward LPAREN (p= parameters_list_sub )? RPAREN )[throws_decl] )
			// PBTypesGrammarV3Ext.g:327:2: ( EVENT (s= eventNameForForward ) (i= identifier_name )? ( LPAREN (p= parameters_list_sub )? RPAREN )? | EVENT TYPE t= data_type_name s= eventNameForForward LPAREN (p= parameters_list_sub )? RPAREN )[throws_decl]
			{
			DebugLocation(327, 2);
			// PBTypesGrammarV3Ext.g:327:2: ( EVENT (s= eventNameForForward ) (i= identifier_name )? ( LPAREN (p= parameters_list_sub )? RPAREN )? | EVENT TYPE t= data_type_name s= eventNameForForward LPAREN (p= parameters_list_sub )? RPAREN )[throws_decl]
			int alt9=2;
			try { DebugEnterSubRule(9);
			try
			{
				DebugEnterDecision(9, decisionCanBacktrack[9]);
				int LA9_0 = input.LA(1);

				if ((LA9_0==EVENT))
				{
					int LA9_1 = input.LA(2);

					// For "event type string ue_get()", LA(2) is TYPE, so the second alternative
					// is chosen with string as the type and ue_get as the name.
					if ((LA9_1==TYPE))
					{
						alt9 = 2;
					}
					else if ((LA9_1==5||LA9_1==8||(LA9_1>=BLOB && LA9_1<=BYTE)||(LA9_1>=CHAR && LA9_1<=CHARACTER)||LA9_1==CLOSE||LA9_1==CREATE||(LA9_1>=DATETIME && LA9_1<=DECIMAL)||LA9_1==DESCRIBE||LA9_1==DESTROY||LA9_1==50||LA9_1==DynamicIdentifier||LA9_1==EXTERNAL||LA9_1==94||LA9_1==IN||LA9_1==100||(LA9_1>=INT && LA9_1<=INTEGER)||(LA9_1>=LOCAL && LA9_1<=LONGPTR)||LA9_1==124||LA9_1==139||LA9_1==OPEN||(LA9_1>=OUT && LA9_1<=OUTPUT)||LA9_1==149||LA9_1==156||LA9_1==163||LA9_1==174||LA9_1==RELEASE||(LA9_1>=STEP && LA9_1<=STRING)||LA9_1==TIMETYPE||(LA9_1>=UINT && LA9_1<=UNSIGNEDLONG)||LA9_1==WINDOW))
					{
						// The second token is an event-name token, as in "event ue_x", so the
						// plain form is taken and its parentheses become optional.
						alt9 = 1;
					}
					else
					{
						// EVENT followed by neither TYPE nor a name token fails during
						// backtracking or raises NoViableAltException otherwise. The same happens
						// below when the first token is not EVENT.
						if ( state.backtracking > 0 ) {state.failed = true; return ;}
						NoViableAltException nvae_d9s1 =
							new NoViableAltException("", 236, 1, input);

						DebugRecognitionException(nvae_d9s1);
						throw nvae_d9s1;
					}
				}
				else
				{
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d9s0 =
						new NoViableAltException("", 236, 0, input);

					DebugRecognitionException(nvae_d9s0);
					throw nvae_d9s0;
				}
			}
			finally
			{
				DebugExitDecision(9);
			}

			switch (alt9)
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarV3Ext.g:330:2: EVENT (s= eventNameForForward ) (i= identifier_name )? ( LPAREN (p= parameters_list_sub )? RPAREN )?
				{
				DebugLocation(331, 3);
				Match(input,EVENT,Follow._EVENT_in_event_forward_decl_sub4763); if (state.failed) return ;
				DebugLocation(332, 3);
				PushFollow(Follow._eventNameForForward_in_event_forward_decl_sub4768);
				// The name's scope is kept in s. Because eventNameForForward sets Start and Stop,
				// CreateEvent gets the full name span.
				s = eventNameForForward();
				PopFollow();

				if (state.failed) return ;
				DebugLocation(333, 3);
				// PBTypesGrammarV3Ext.g:333:3: (i= identifier_name )?
				int alt5=2;
				try { DebugEnterSubRule(5);
				try
				{
					DebugEnterDecision(5, decisionCanBacktrack[5]);
					int LA5_0 = input.LA(1);

					// The optional extra identifier is parsed only when the next token is in the
					// identifier-name set. This set is narrower than the name set: it has no type
					// keywords and no OPEN, CLOSE, CREATE or DESTROY.
					if ((LA5_0==5||LA5_0==DESCRIBE||LA5_0==DynamicIdentifier||LA5_0==94||LA5_0==IN||LA5_0==100||LA5_0==LOCAL||LA5_0==124||LA5_0==139||(LA5_0>=OUT && LA5_0<=OUTPUT)||LA5_0==149||LA5_0==163||LA5_0==RELEASE||LA5_0==STEP))
					{
						alt5 = 1;
					}
				}
				finally
				{
					DebugExitDecision(5);
				}

				switch (alt5)
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarV3Ext.g:333:5: i= identifier_name
					{
					DebugLocation(333, 7);
					PushFollow(Follow._identifier_name_in_event_forward_decl_sub4771);
					i = identifier_name();
					PopFollow();

					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(5); }

				DebugLocation(335, 3);
				// PBTypesGrammarV3Ext.g:335:3: ( LPAREN (p= parameters_list_sub )? RPAREN )?
				int alt7=2;
				try { DebugEnterSubRule(7);
				try
				{
					DebugEnterDecision(7, decisionCanBacktrack[7]);
					int LA7_0 = input.LA(1);

					// In the plain form the parameter list is entered only if an LPAREN follows.
					// Without it p stays null.
					if ((LA7_0==LPAREN))
					{
						alt7 = 1;
					}
				}
				finally
				{
					DebugExitDecision(7);
				}

				switch (alt7)
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarV3Ext.g:336:4: LPAREN (p= parameters_list_sub )? RPAREN
					{
					DebugLocation(336, 4);
					Match(input,LPAREN,Follow._LPAREN_in_event_forward_decl_sub4775); if (state.failed) return ;
					DebugLocation(337, 4);
					// PBTypesGrammarV3Ext.g:337:4: (p= parameters_list_sub )?
					int alt6=2;
					try { DebugEnterSubRule(6);
					try
					{
						DebugEnterDecision(6, decisionCanBacktrack[6]);
						int LA6_0 = input.LA(1);

						// These are the tokens that may start a parameter list. For "()" the next
						// token is RPAREN, so parameters_list_sub is skipped and p stays null.
						if ((LA6_0==5||LA6_0==8||(LA6_0>=BLOB && LA6_0<=BYTE)||(LA6_0>=CHAR && LA6_0<=CHARACTER)||(LA6_0>=DATETIME && LA6_0<=DECIMAL)||LA6_0==DESCRIBE||LA6_0==50||LA6_0==DynamicIdentifier||LA6_0==94||LA6_0==IN||LA6_0==100||(LA6_0>=INT && LA6_0<=INTEGER)||(LA6_0>=LOCAL && LA6_0<=LONGPTR)||LA6_0==124||LA6_0==139||(LA6_0>=OUT && LA6_0<=OUTPUT)||LA6_0==149||LA6_0==163||(LA6_0>=READONLY && LA6_0<=RELEASE)||(LA6_0>=STEP && LA6_0<=STRING)||LA6_0==TIMETYPE||(LA6_0>=UINT && LA6_0<=UNSIGNEDLONG)||LA6_0==WINDOW))
						{
							alt6 = 1;
						}
					}
					finally
					{
						DebugExitDecision(6);
					}

					switch (alt6)
					{
					case 1:
						DebugEnterAlt(1);
						// PBTypesGrammarV3Ext.g:337:5: p= parameters_list_sub
						{
						DebugLocation(337, 7);
						PushFollow(Follow._parameters_list_sub_in_event_forward_decl_sub4779);
						p = parameters_list_sub();
						PopFollow();

						if (state.failed) return ;

						}
						break;

					}
					} finally { DebugExitSubRule(6); }

					DebugLocation(338, 4);
					// The parenthesised part must close with RPAREN even when the list inside is
					// empty.
					Match(input,RPAREN,Follow._RPAREN_in_event_forward_decl_sub4782); if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(7); }


				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PBTypesGrammarV3Ext.g:341:2: EVENT TYPE t= data_type_name s= eventNameForForward LPAREN (p= parameters_list_sub )? RPAREN
				{
				DebugLocation(342, 3);
				// EVENT TYPE needs both a type name and parentheses. Unlike the plain form, a
				// missing LPAREN is a mismatch here.
				Match(input,EVENT,Follow._EVENT_in_event_forward_decl_sub4790); if (state.failed) return ;
				DebugLocation(342, 9);
				Match(input,TYPE,Follow._TYPE_in_event_forward_decl_sub4792); if (state.failed) return ;
				DebugLocation(343, 3);
				PushFollow(Follow._data_type_name_in_event_forward_decl_sub4796);
				// The type name's scope goes into t, the only place t is assigned.
				t = data_type_name();
				PopFollow();

				if (state.failed) return ;
				DebugLocation(344, 3);
				PushFollow(Follow._eventNameForForward_in_event_forward_decl_sub4800);
				s = eventNameForForward();
				PopFollow();

				if (state.failed) return ;
				DebugLocation(346, 3);
				Match(input,LPAREN,Follow._LPAREN_in_event_forward_decl_sub4803); if (state.failed) return ;
				DebugLocation(347, 3);
				// PBTypesGrammarV3Ext.g:347:3: (p= parameters_list_sub )?
				int alt8=2;
				try { DebugEnterSubRule(8);
				try
				{
					DebugEnterDecision(8, decisionCanBacktrack[8]);
					int LA8_0 = input.LA(1);

					// This is the same start set as the plain form's parameter list, so both forms
					// accept the same parameter syntax.
					if ((LA8_0==5||LA8_0==8||(LA8_0>=BLOB && LA8_0<=BYTE)||(LA8_0>=CHAR && LA8_0<=CHARACTER)||(LA8_0>=DATETIME && LA8_0<=DECIMAL)||LA8_0==DESCRIBE||LA8_0==50||LA8_0==DynamicIdentifier||LA8_0==94||LA8_0==IN||LA8_0==100||(LA8_0>=INT && LA8_0<=INTEGER)||(LA8_0>=LOCAL && LA8_0<=LONGPTR)||LA8_0==124||LA8_0==139||(LA8_0>=OUT && LA8_0<=OUTPUT)||LA8_0==149||LA8_0==163||(LA8_0>=READONLY && LA8_0<=RELEASE)||(LA8_0>=STEP && LA8_0<=STRING)||LA8_0==TIMETYPE||(LA8_0>=UINT && LA8_0<=UNSIGNEDLONG)||LA8_0==WINDOW))
					{
						alt8 = 1;
					}
				}
				finally
				{
					DebugExitDecision(8);
				}

				switch (alt8)
				{
				case 1:
					DebugEnterAlt(1);
					// PBTypesGrammarV3Ext.g:347:5: p= parameters_list_sub
					{
					DebugLocation(347, 7);
					PushFollow(Follow._parameters_list_sub_in_event_forward_decl_sub4807);
					p = parameters_list_sub();
					PopFollow();

					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(8); }

				DebugLocation(348, 3);
				Match(input,RPAREN,Follow._RPAREN_in_event_forward_decl_sub4810); if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(9); }

			// The THROWS clause comes after the whole choice above, so either form can carry it.
			DebugLocation(352, 2);
			// PBTypesGrammarV3Ext.g:352:2: ( THROWS i= identifier_name ( COMMA i= identifier_name )* )?
			int alt11=2;
			try { DebugEnterSubRule(11);
			try
			{
				DebugEnterDecision(11, decisionCanBacktrack[11]);
				int LA11_0 = input.LA(1);

				// Entered only when THROWS is the next token. Otherwise the declaration goes
				// straight on to create the event.
				if ((LA11_0==THROWS))
				{
					alt11 = 1;
				}
			}
			finally
			{
				DebugExitDecision(11);
			}

			switch (alt11)
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarV3Ext.g:352:4: THROWS i= identifier_name ( COMMA i= identifier_name )*
				{
				DebugLocation(352, 4);
				Match(input,THROWS,Follow._THROWS_in_event_forward_decl_sub4817); if (state.failed) return ;
				DebugLocation(353, 3);
				PushFollow(Follow._identifier_name_in_event_forward_decl_sub4819);
				i = identifier_name();
				PopFollow();

				if (state.failed) return ;
				DebugLocation(354, 3);
				// PBTypesGrammarV3Ext.g:354:3: ( COMMA i= identifier_name )*
				try { DebugEnterSubRule(10);
				// Each COMMA starts one more name. A token other than COMMA ends the list through
				// loop10_brk.
				while (true)
				{
					int alt10=2;
					try
					{
						DebugEnterDecision(10, decisionCanBacktrack[10]);
						int LA10_0 = input.LA(1);

						if ((LA10_0==COMMA))
						{
							alt10 = 1;
						}


					}
					finally
					{
						DebugExitDecision(10);
					}

					switch (alt10)
					{
					case 1:
						DebugEnterAlt(1);
						// PBTypesGrammarV3Ext.g:355:4: COMMA i= identifier_name
						{
						DebugLocation(355, 4);
						Match(input,COMMA,Follow._COMMA_in_event_forward_decl_sub4822); if (state.failed) return ;
						DebugLocation(356, 4);
						PushFollow(Follow._identifier_name_in_event_forward_decl_sub4824);
						// Each name overwrites i, so after "throws a, b" i holds only the scope
						// for b.
						i = identifier_name();
						PopFollow();

						if (state.failed) return ;

						}
						break;

					default:
						goto loop10_brk;
					} // switch
				} // while
				loop10_brk:
				;

				} finally { DebugExitSubRule(10); }


				}
				break;

			}
			} finally { DebugExitSubRule(11); }

			DebugLocation(359, 2);
			// The event is created only outside backtracking and only after the optional clauses
			// have been parsed.
			if ( (state.backtracking==0) )
			{
				// Uses the five-argument CreateEvent with name, type, parameters and two nulls.
				// For "event ue_x" with no parentheses, both t and p are null, so the type and
				// parameter arguments are both null.
				CreateEvent(s, t, p != null ? p.resultParams : null, null, null);
			}

			}

		}
		catch (RecognitionException ex)
		{
			// A sub-rule that recovers from its own error leaves state.failed unset, so parsing
			// here still reaches CreateEvent with whatever scopes were filled.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			TraceOut("event_forward_decl_sub", 56);
			LeaveRule("event_forward_decl_sub", 56);
		}
		DebugLocation(360, 1);
		} finally { DebugExitRule(GrammarFileName, "event_forward_decl_sub"); }
		return ;

	}
	// $ANTLR end "event_forward_decl_sub"


	// $ANTLR start "eventNameForForward"
	// PBTypesGrammarV3Ext.g:362:2: eventNameForForward : ( identifier_name | CREATE | DESTROY | OPEN | EXTERNAL | CLOSE | identifier_name_post_trigger | data_type_sub );
	[GrammarRule("eventNameForForward")]
	private ParserRuleReturnScope<IToken> eventNameForForward()
	{
		EnterRule("eventNameForForward", 57);
		TraceIn("eventNameForForward", 57);
		// Follows the same Start/Stop pattern as eventNameForOn, and the returned scope becomes s
		// in event_forward_decl_sub.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);


		try { DebugEnterRule(GrammarFileName, "eventNameForForward");
		DebugLocation(362, 2);
		try
		{
			// PBTypesGrammarV3Ext.g:363:3: ( identifier_name | CREATE | DESTROY | OPEN | EXTERNAL | CLOSE | identifier_name_post_trigger | data_type_sub )
			int alt12=8;
			try
			{
				DebugEnterDecision(12, decisionCanBacktrack[12]);
				// Compared with eventNameForOn, this adds CREATE and DESTROY, uses identifier_name
				// instead of identifier, and leaves token 194 out of the identifier set. The
				// type-keyword set is the same.
				switch (input.LA(1))
				{
				case 5:
				case DESCRIBE:
				case DynamicIdentifier:
				case 94:
				case IN:
				case 100:
				case LOCAL:
				case 124:
				case 139:
				case OUT:
				case OUTPUT:
				case 149:
				case 163:
				case RELEASE:
				case STEP:
					{
					alt12=1;
					}
					break;
				case CREATE:
					{
					alt12=2;
					}
					break;
				case DESTROY:
					{
					alt12=3;
					}
					break;
				case OPEN:
					{
					alt12=4;
					}
					break;
				case EXTERNAL:
					{
					alt12=5;
					}
					break;
				case CLOSE:
					{
					alt12=6;
					}
					break;
				case 156:
					{
					alt12=7;
					}
					break;
				case 8:
				case BLOB:
				case 13:
				case BYTE:
				case CHAR:
				case CHARACTER:
				case DATETIME:
				case 36:
				case 37:
				case DECIMAL:
				case 50:
				case INT:
				case INTEGER:
				case 117:
				case 118:
				case LONGPTR:
				case 174:
				case STRING:
				case TIMETYPE:
				case UINT:
				case 212:
				case 213:
				case UNSIGNEDLONG:
				case WINDOW:
					{
					alt12=8;
					}
					break;
				default:
					// An unknown first token marks failure during backtracking. Otherwise it
					// throws, and the catch below reports it and leaves Stop unset.
					if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					NoViableAltException nvae_d12s0 =
						new NoViableAltException("", 239, 0, input);

					DebugRecognitionException(nvae_d12s0);
					throw nvae_d12s0;
				}

			}
			finally
			{
				DebugExitDecision(12);
			}

			switch (alt12)
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarV3Ext.g:363:5: identifier_name
				{
				DebugLocation(363, 5);
				PushFollow(Follow._identifier_name_in_eventNameForForward4846);
				identifier_name();
				PopFollow();

				if (state.failed) return retval;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PBTypesGrammarV3Ext.g:364:5: CREATE
				{
				DebugLocation(364, 5);
				Match(input,CREATE,Follow._CREATE_in_eventNameForForward4852); if (state.failed) return retval;

				}
				break;
			case 3:
				DebugEnterAlt(3);
				// PBTypesGrammarV3Ext.g:365:5: DESTROY
				{
				DebugLocation(365, 5);
				Match(input,DESTROY,Follow._DESTROY_in_eventNameForForward4856); if (state.failed) return retval;

				}
				break;
			case 4:
				DebugEnterAlt(4);
				// PBTypesGrammarV3Ext.g:366:5: OPEN
				{
				DebugLocation(366, 5);
				Match(input,OPEN,Follow._OPEN_in_eventNameForForward4860); if (state.failed) return retval;

				}
				break;
			case 5:
				DebugEnterAlt(5);
				// PBTypesGrammarV3Ext.g:367:6: EXTERNAL
				{
				DebugLocation(367, 6);
				Match(input,EXTERNAL,Follow._EXTERNAL_in_eventNameForForward4863); if (state.failed) return retval;

				}
				break;
			case 6:
				DebugEnterAlt(6);
				// PBTypesGrammarV3Ext.g:368:5: CLOSE
				{
				DebugLocation(368, 5);
				Match(input,CLOSE,Follow._CLOSE_in_eventNameForForward4866); if (state.failed) return retval;

				}
				break;
			case 7:
				DebugEnterAlt(7);
				// PBTypesGrammarV3Ext.g:369:3: identifier_name_post_trigger
				{
				DebugLocation(369, 3);
				PushFollow(Follow._identifier_name_post_trigger_in_eventNameForForward4870);
				identifier_name_post_trigger();
				PopFollow();

				if (state.failed) return retval;

				}
				break;
			case 8:
				DebugEnterAlt(8);
				// PBTypesGrammarV3Ext.g:370:3: data_type_sub
				{
				DebugLocation(370, 3);
				PushFollow(Follow._data_type_sub_in_eventNameForForward4874);
				data_type_sub();
				PopFollow();

				if (state.failed) return retval;

				}
				break;

			}
			// Stop marks the last token of the name. For data_type_sub this can be later than
			// Start.
			retval.Stop = input.LT(-1);

		}

		catch (RecognitionException ex)
		{
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			TraceOut("eventNameForForward", 57);
			LeaveRule("eventNameForForward", 57);
		}
		DebugLocation(371, 2);
		} finally { DebugExitRule(GrammarFileName, "eventNameForForward"); }
		return retval;

	}
	// $ANTLR end "eventNameForForward"


	// $ANTLR start "event_forward_decl"
	// PBTypesGrammarV3Ext.g:373:1: event_forward_decl : event_forward_decl_sub ( SEMI | delim ) ;
	[GrammarRule("event_forward_decl")]
	private void event_forward_decl()
	{
		EnterRule("event_forward_decl", 58);
		TraceIn("event_forward_decl", 58);

		try { DebugEnterRule(GrammarFileName, "event_forward_decl");
		DebugLocation(373, 1);
		try
		{
			// PBTypesGrammarV3Ext.g:374:2: ( event_forward_decl_sub ( SEMI | delim ) )
			DebugEnterAlt(1);
			// PBTypesGrammarV3Ext.g:375:2: event_forward_decl_sub ( SEMI | delim )
			{
			DebugLocation(375, 2);
			PushFollow(Follow._event_forward_decl_sub_in_event_forward_decl4888);
			// The declaration body is parsed first and creates the event. The terminator is
			// checked only afterwards.
			event_forward_decl_sub();
			PopFollow();

			if (state.failed) return ;
			DebugLocation(376, 2);
			// PBTypesGrammarV3Ext.g:376:2: ( SEMI | delim )
			int alt13=2;
			try { DebugEnterSubRule(13);
			try
			{
				DebugEnterDecision(13, decisionCanBacktrack[13]);
				int LA13_0 = input.LA(1);

				// A SEMI ends the declaration directly, as in "event ue_x;". EOF or NEWLINE is
				// handed to delim. Any other token is an error.
				if ((LA13_0==SEMI))
				{
					alt13 = 1;
				}
				else if ((LA13_0==EOF||LA13_0==NEWLINE))
				{
					alt13 = 2;
				}
				else
				{
					// Reaching this branch means the event may already have been created by
					// event_forward_decl_sub, since that happens before the terminator is checked.
					if ( state.backtracking > 0 ) {state.failed = true; return ;}
					NoViableAltException nvae_d13s0 =
						new NoViableAltException("", 240, 0, input);

					DebugRecognitionException(nvae_d13s0);
					throw nvae_d13s0;
				}
			}
			finally
			{
				DebugExitDecision(13);
			}

			switch (alt13)
			{
			case 1:
				DebugEnterAlt(1);
				// PBTypesGrammarV3Ext.g:376:4: SEMI
				{
				DebugLocation(376, 4);
				Match(input,SEMI,Follow._SEMI_in_event_forward_decl4890); if (state.failed) return ;

				}
				break;
			case 2:
				DebugEnterAlt(2);
				// PBTypesGrammarV3Ext.g:376:10: delim
				{
				DebugLocation(376, 10);
				PushFollow(Follow._delim_in_event_forward_decl4894);
				delim();
				PopFollow();

				if (state.failed) return ;

				}
				break;

			}
			} finally { DebugExitSubRule(13); }


			}

		}
		catch (RecognitionException ex)
		{
			// Errors in the terminator are reported and recovered here, so the caller sees a
			// normal return.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			TraceOut("event_forward_decl", 58);
			LeaveRule("event_forward_decl", 58);
		}
		DebugLocation(377, 2);
		} finally { DebugExitRule(GrammarFileName, "event_forward_decl"); }
		return ;

	}
	// $ANTLR end "event_forward_decl"

} // class PBTypesGrammarV3ExtParser
} // namespace
