/*
 * Recognizes object-type constructor declarations and standalone modifier clauses by looking ahead
 * in the token stream, often comparing token text case-insensitively because many keywords arrive
 * as REGULAR_ID. constructor_declaration works in stages: it opens a link scope and remembers the
 * first token, then matches the heading. It gathers parameters into a list and picks either a call
 * spec or a declaration section with a body. It builds the item and links it to the constructor's
 * type name, then stamps its token span and hash and closes the scopes. Every side effect waits
 * for state.backtracking == 0, and while backtracking a mismatch sets state.failed and returns
 * instead of throwing. modifier_clause records only the token span it matched.
 */
using System.Collections.Generic;
using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser {

// $ANTLR start "constructor_declaration"
// Grammar/PLSQLALLV1.g:2449:1: constructor_declaration : ( final_key )? ( instantiable_key )? constructor_key function_key type_spec ( LEFT_PAREN ( self_key IN OUT ( nocopy_key )? type_spec | type_elements_parameter ) ( COMMA type_elements_parameter )* RIGHT_PAREN )? return_key self_key as_key result_key ( is_key | as_key ) ( call_spec | ( declare_key )? ( declare_spec )* body SEMICOLON ) ;
[GrammarRule("constructor_declaration")]
private void constructor_declaration() {
		// Paired with LeaveRule in the finally block, so the rule bookkeeping is balanced on every
		// exit, including early returns and caught recognition errors.
		EnterRule("constructor_declaration", 614);
		// The FINAL and INSTANTIABLE results stay default when the optional keywords are absent,
		// and they are handed unchanged to the item builders.
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> final_key621 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> instantiable_key622 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
		// Holds only the first type_spec, the constructor's type name; the type parsed after SELF
		// IN OUT is never stored.
		PLSQLALLV1Parser.type_spec_return type_spec623 = default(PLSQLALLV1Parser.type_spec_return);

		// Two holders because the first parameter and each comma-separated parameter come from
		// different call sites; both end up in the same list.
		Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem type_elements_parameter624 = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
		Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem type_elements_parameter625 = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
		// Only the call_spec branch assigns this, so the body branch passes the default value to
		// CreateConstructorBodyItem.
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> call_spec630 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);

    // newScope stays false unless CreateConstructorBodyItem sets it through its out argument, and
    // that value decides what CloseScope does at the end.
    List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem> parameters = new List<Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem>();bool newScope = false;

		 // Assigned in exactly one of the two final branches, both only when not backtracking, so
		 // it is set whenever the closing actions run.
		 Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem item = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
IToken start = null;
IToken end = null;

		// Side effects are skipped during speculative parsing so that a trial parse that is later
		// rewound leaves no link scope or recorded position behind.
		if (state.backtracking == 0) {
			OpenLinkScope();
			// The first token of the declaration, which is later paired with the last consumed
			// token to give the item's span.
			start = input.LT(1);
		}

		try {
			// Grammar/PLSQLALLV1.g:2469:4: ( final_key )? ( instantiable_key )? constructor_key function_key type_spec ( LEFT_PAREN ( self_key IN OUT ( nocopy_key )? type_spec | type_elements_parameter ) ( COMMA type_elements_parameter )* RIGHT_PAREN )? return_key self_key as_key result_key ( is_key | as_key ) ( call_spec | ( declare_key )? ( declare_spec )* body SEMICOLON )
			{
			// Grammar/PLSQLALLV1.g:2469:4: ( final_key )?
			int alt801 = 2;
			try
			{
				// FINAL is taken only when the next token is a REGULAR_ID whose text equals final
				// ignoring case, so FINAL, Final and final all match.
				int LA801_0 = input.LA(1);

				if ((LA801_0 == REGULAR_ID))
				{
					int LA801_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")))
					{
						alt801 = 1;
					}
				}
			}
			finally
			{
			}
			// alt801 stays 2 when the keyword is absent, and the switch then matches nothing.
			switch (alt801)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:0:0: final_key
					{
					PushFollow(Follow._final_key_in_constructor_declaration27946);
					final_key621 = final_key();
					PopFollow();

					// During backtracking a failed sub-rule reports through state.failed rather
					// than an exception, so each call is followed by this early return.
					if (state.failed) return ;

					}
					break;

			}

			// Grammar/PLSQLALLV1.g:2470:4: ( instantiable_key )?
			int alt802 = 2;
			try
			{
				int LA802_0 = input.LA(1);

				// INSTANTIABLE is chosen only when the first three tokens are all REGULAR_ID and
				// the first reads instantiable; any other token type in positions two or three
				// leaves it unmatched.
				if ((LA802_0 == REGULAR_ID))
				{
					int LA802_1 = input.LA(2);

					if ((LA802_1 == REGULAR_ID))
					{
						int LA802_2 = input.LA(3);

						if ((LA802_2 == REGULAR_ID))
						{
							int LA802_3 = input.LA(4);

							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
							{
								alt802 = 1;
							}
						}
					}
				}
			}
			finally
			{
			}
			switch (alt802)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:0:0: instantiable_key
					{
					PushFollow(Follow._instantiable_key_in_constructor_declaration27962);
					instantiable_key622 = instantiable_key();
					PopFollow();

					if (state.failed) return ;

					}
					break;

			}

			// CONSTRUCTOR and FUNCTION are mandatory, so a mismatch here throws outside
			// backtracking and is caught by the outer handler.
			PushFollow(Follow._constructor_key_in_constructor_declaration27973);
			constructor_key();
			PopFollow();

			if (state.failed) return ;

			PushFollow(Follow._function_key_in_constructor_declaration27975);
			function_key();
			PopFollow();

			if (state.failed) return ;

			PushFollow(Follow._type_spec_in_constructor_declaration27988);
			type_spec623 = type_spec();
			PopFollow();

			if (state.failed) return ;

			       // Grammar/PLSQLALLV1.g:2472:7: ( LEFT_PAREN ( self_key IN OUT ( nocopy_key )? type_spec | type_elements_parameter ) ( COMMA type_elements_parameter )* RIGHT_PAREN )?
			int alt806 = 2;
			try
			{
				// The parameter list is optional; only an opening parenthesis right after the type
				// name starts it.
				int LA806_0 = input.LA(1);

				if ((LA806_0 == LEFT_PAREN))
				{
					alt806 = 1;
				}
			}
			finally
			{
			}
			switch (alt806)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:2473:7: LEFT_PAREN ( self_key IN OUT ( nocopy_key )? type_spec | type_elements_parameter ) ( COMMA type_elements_parameter )* RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_constructor_declaration28000); if (state.failed) return ;

					// Grammar/PLSQLALLV1.g:2474:10: ( self_key IN OUT ( nocopy_key )? type_spec | type_elements_parameter )
					int alt805 = 2;
					try
					{
						// Tells the SELF IN OUT form apart from an ordinary parameter using up to
						// five tokens of lookahead.
						int LA805_0 = input.LA(1);

						// The SELF form needs a REGULAR_ID followed by IN and another REGULAR_ID.
						if ((LA805_0 == REGULAR_ID))
						{
							int LA805_1 = input.LA(2);

							if ((LA805_1 == SQL92_RESERVED_IN))
							{
								int LA805_4 = input.LA(3);

								if ((LA805_4 == REGULAR_ID))
								{
									// The fourth token settles the choice. For SELF IN OUT NOCOPY
									// t, positions one to four are REGULAR_ID, IN, OUT and NOCOPY,
									// and the first token's text self selects alt 1. For p IN
									// NUMBER, the fourth token is a comma, which goes straight to
									// alt 2.
									switch ( input.LA(4) ) 
									{
									case REGULAR_ID:
										{
										int LA805_5 = input.LA(5);

										// Any name other than self in the first position, even
										// with the same token shape, is parsed as an ordinary
										// parameter.
										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case TRIPPLE_PERIOD:
										{
										int LA805_8 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_DATE:
										{
										int LA805_9 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case 24:
										{
										int LA805_10 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case 160:
										{
										int LA805_11 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_DELETE:
										{
										int LA805_12 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_CURSOR:
										{
										int LA805_13 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_PRIOR:
										{
										int LA805_14 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case PLSQL_RESERVED_LOCK:
										{
										int LA805_15 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_CURRENT:
										{
										int LA805_16 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_TRUE:
										{
										int LA805_17 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case 161:
										{
										int LA805_18 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_EXCEPTION:
										{
										int LA805_19 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case PLSQL_NON_RESERVED_PIVOT:
										{
										int LA805_20 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case PLSQL_NON_RESERVED_UNPIVOT:
										{
										int LA805_21 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									case SQL92_RESERVED_FETCH:
										{
										int LA805_22 = input.LA(5);

										if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self")))
										{
											alt805 = 1;
										}
										else 
										{
											alt805 = 2;
										}
										}
										break;
									// These follow-on tokens can't continue SELF IN OUT, so the
									// first token is treated as an ordinary parameter name.
									case 7:
									case 9:
									case COMMA:
									case LEFT_PAREN:
									case 65:
									case 66:
									case RIGHT_PAREN:
									case SQL92_RESERVED_DEFAULT:
									case 204:
										{
										alt805 = 2;
										}
										break;
									default:
										{
											// An unrecognized fourth token fails quietly while
											// backtracking; otherwise it throws, and the outer
											// catch reports and recovers.
											if (state.backtracking > 0) {state.failed = true; return ;}
											NoViableAltException nvae_d805s4 =
												new NoViableAltException("", 1355, 4, input);

											throw nvae_d805s4;
										}
									}
								}
								else if ((LA805_4 == 7 || LA805_4 == COMMA || LA805_4 == 24 || (LA805_4 >= PLSQL_NON_RESERVED_PIVOT && LA805_4 <= PLSQL_NON_RESERVED_UNPIVOT) || LA805_4 == PLSQL_RESERVED_LOCK || LA805_4 == RIGHT_PAREN || (LA805_4 >= SQL92_RESERVED_CURRENT && LA805_4 <= SQL92_RESERVED_DATE) || (LA805_4 >= SQL92_RESERVED_DEFAULT && LA805_4 <= SQL92_RESERVED_DELETE) || (LA805_4 >= SQL92_RESERVED_EXCEPTION && LA805_4 <= SQL92_RESERVED_FETCH) || LA805_4 == SQL92_RESERVED_PRIOR || LA805_4 == SQL92_RESERVED_TRUE || LA805_4 == TRIPPLE_PERIOD))
								{
									// The token after IN is not a REGULAR_ID but one of the tokens
									// an ordinary parameter can show there, so alt 2 is used.
									alt805 = 2;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return ;}
									NoViableAltException nvae_d805s3 =
										new NoViableAltException("", 1355, 3, input);

									throw nvae_d805s3;
								}
							}
							else if ((LA805_1 == 7 || LA805_1 == COMMA || LA805_1 == 24 || (LA805_1 >= PLSQL_NON_RESERVED_PIVOT && LA805_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA805_1 == PLSQL_RESERVED_LOCK || LA805_1 == REGULAR_ID || LA805_1 == RIGHT_PAREN || (LA805_1 >= SQL92_RESERVED_CURRENT && LA805_1 <= SQL92_RESERVED_DATE) || (LA805_1 >= SQL92_RESERVED_DEFAULT && LA805_1 <= SQL92_RESERVED_DELETE) || (LA805_1 >= SQL92_RESERVED_EXCEPTION && LA805_1 <= SQL92_RESERVED_FETCH) || LA805_1 == SQL92_RESERVED_PRIOR || LA805_1 == SQL92_RESERVED_TRUE || LA805_1 == TRIPPLE_PERIOD))
							{
								// The second token is not IN but can follow a parameter name, for
								// example a type name or a closing parenthesis, so the ordinary
								// parameter path is taken.
								alt805 = 2;
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d805s1 =
									new NoViableAltException("", 1355, 1, input);

								throw nvae_d805s1;
							}
						}
						else if ((LA805_0 == 24 || LA805_0 == 45 || (LA805_0 >= PLSQL_NON_RESERVED_PIVOT && LA805_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA805_0 == PLSQL_RESERVED_LOCK || (LA805_0 >= SQL92_RESERVED_CURRENT && LA805_0 <= SQL92_RESERVED_CURSOR) || LA805_0 == SQL92_RESERVED_DELETE || (LA805_0 >= SQL92_RESERVED_EXCEPTION && LA805_0 <= SQL92_RESERVED_FETCH) || LA805_0 == SQL92_RESERVED_PRIOR || LA805_0 == SQL92_RESERVED_TRUE))
						{
							// A first token from this keyword-like set can't be SELF, so it can
							// only begin an ordinary parameter.
							alt805 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d805s0 =
								new NoViableAltException("", 1355, 0, input);

							throw nvae_d805s0;
						}
					}
					finally
					{
					}
					// Only alt 2 adds to the parameters list, so a SELF IN OUT declaration never
					// appears among the recorded parameters.
					switch (alt805)
					{
						case 1:
							// Grammar/PLSQLALLV1.g:2477:13: self_key IN OUT ( nocopy_key )? type_spec
							{
							PushFollow(Follow._self_key_in_constructor_declaration28004);
							self_key();
							PopFollow();

							if (state.failed) return ;

							PushFollow(Follow._in_key_in_constructor_declaration28006);
							in_key();
							PopFollow();

							if (state.failed) return ;

							PushFollow(Follow._out_key_in_constructor_declaration28008);
							out_key();
							PopFollow();

							if (state.failed) return ;

							// Grammar/PLSQLALLV1.g:2477:27: ( nocopy_key )?
							int alt803 = 2;
							// NOCOPY is optional and detected by its text, in the same way as
							// FINAL.
							try
							{
								int LA803_0 = input.LA(1);

								if ((LA803_0 == REGULAR_ID))
								{
									int LA803_1 = input.LA(2);

									if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocopy")))
									{
										alt803 = 1;
									}
								}
							}
							finally
							{
							}
							switch (alt803)
							{
								case 1:
									// Grammar/PLSQLALLV1.g:0:0: nocopy_key
									{
									PushFollow(Follow._nocopy_key_in_constructor_declaration28010);
									nocopy_key();
									PopFollow();

									if (state.failed) return ;

									}
									break;

							}

							// The result of this type_spec is discarded; only the constructor's
							// own type name feeds the item.
							PushFollow(Follow._type_spec_in_constructor_declaration28013);
							type_spec();
							PopFollow();

							if (state.failed) return ;

							}
							break;
						case 2:
							// Grammar/PLSQLALLV1.g:2478:13: type_elements_parameter
							{
							PushFollow(Follow._type_elements_parameter_in_constructor_declaration28032);
							type_elements_parameter624 = type_elements_parameter();
							PopFollow();

							if (state.failed) return ;

							// Adds the first ordinary parameter only in a real parse, so
							// backtracking attempts do not leave duplicates in the list.
							if (state.backtracking == 0) {
								 parameters.Add(type_elements_parameter624);
							}

							}
							break;

					}

					// Grammar/PLSQLALLV1.g:2479:13: ( COMMA type_elements_parameter )*
					try
					{
						// Loops while the next token is a comma. With (a NUMBER, b VARCHAR2) the
						// list ends with two entries: the first from alt 2 and the second from
						// this loop.
						while (true)
						{
							int alt804 = 2;
							try
							{
								int LA804_0 = input.LA(1);

								if ((LA804_0 == COMMA))
								{
									alt804 = 1;
								}

							}
							finally
							{
							}
							if (alt804 != 1)
							{
								break;
							}

							// Grammar/PLSQLALLV1.g:2479:15: COMMA type_elements_parameter
							Match(input,COMMA,Follow._COMMA_in_constructor_declaration28047); if (state.failed) return ;
							// A comma must be followed by an ordinary parameter; a second SELF IN
							// OUT form is not accepted here.
							PushFollow(Follow._type_elements_parameter_in_constructor_declaration28053);
							type_elements_parameter625 = type_elements_parameter();
							PopFollow();

							if (state.failed) return ;

							// Parameters are appended in source order, so list positions follow
							// the declaration.
							if (state.backtracking == 0) {
								 parameters.Add(type_elements_parameter625);
							}
						}
					}
					finally
					{
					}

					// The closing parenthesis is required once the list is opened; without it the
					// rule fails or throws here.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_constructor_declaration28060); if (state.failed) return ;

					}
					break;

			}

			// RETURN SELF AS RESULT is a fixed four-keyword sequence that every constructor must
			// carry, with or without a parameter list.
			PushFollow(Follow._return_key_in_constructor_declaration28072);
			return_key();
			PopFollow();

			if (state.failed) return ;

			PushFollow(Follow._self_key_in_constructor_declaration28074);
			self_key();
			PopFollow();

			if (state.failed) return ;

			PushFollow(Follow._as_key_in_constructor_declaration28076);
			as_key();
			PopFollow();

			if (state.failed) return ;

			PushFollow(Follow._result_key_in_constructor_declaration28078);
			result_key();
			PopFollow();

			if (state.failed) return ;

			// Grammar/PLSQLALLV1.g:2482:7: ( is_key | as_key )
			int alt807 = 2;
			try
			{
				// Exactly one of IS or AS must follow; both are dedicated token types, so no text
				// comparison is needed.
				int LA807_0 = input.LA(1);

				if ((LA807_0 == SQL92_RESERVED_IS))
				{
					alt807 = 1;
				}
				else if ((LA807_0 == SQL92_RESERVED_AS))
				{
					alt807 = 2;
				}
				else 
				{
					// Any other token is a hard error outside backtracking, because the rule has
					// no path without IS or AS.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d807s0 =
						new NoViableAltException("", 1358, 0, input);

					throw nvae_d807s0;
				}
			}
			finally
			{
			}
			switch (alt807)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:2482:9: is_key
					{
					PushFollow(Follow._is_key_in_constructor_declaration28090);
					is_key();
					PopFollow();

					if (state.failed) return ;

					}
					break;
				case 2:
					// Grammar/PLSQLALLV1.g:2482:18: as_key
					{
					PushFollow(Follow._as_key_in_constructor_declaration28092);
					as_key();
					PopFollow();

					if (state.failed) return ;

					}
					break;

			}

			// Grammar/PLSQLALLV1.g:2484:7: ( call_spec | ( declare_key )? ( declare_spec )* body SEMICOLON )
			int alt812 = 2;
			try
			{
				int LA812_0 = input.LA(1);

				// A REGULAR_ID reading language starts a call spec, as in AS LANGUAGE JAVA. Any
				// other REGULAR_ID, such as a variable name in v NUMBER;, starts the
				// declaration-and-body branch.
				if ((LA812_0 == REGULAR_ID))
				{
					int LA812_1 = input.LA(2);

					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "language")))
					{
						alt812 = 1;
					}
					else 
					{
						alt812 = 2;
					}
				}
				else if ((LA812_0 == 12 || LA812_0 == 20 || LA812_0 == 24 || LA812_0 == 45 || (LA812_0 >= PLSQL_NON_RESERVED_PIVOT && LA812_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA812_0 == PLSQL_RESERVED_LOCK || LA812_0 == 141 || (LA812_0 >= SQL92_RESERVED_CREATE && LA812_0 <= SQL92_RESERVED_CURSOR) || LA812_0 == SQL92_RESERVED_DECLARE || LA812_0 == SQL92_RESERVED_DELETE || (LA812_0 >= SQL92_RESERVED_EXCEPTION && LA812_0 <= SQL92_RESERVED_FETCH) || (LA812_0 >= SQL92_RESERVED_PRIOR && LA812_0 <= SQL92_RESERVED_PROCEDURE) || LA812_0 == SQL92_RESERVED_SUBTYPE || LA812_0 == SQL92_RESERVED_TRUE))
				{
					// These non-REGULAR_ID tokens can only start a declaration section or a body,
					// so they also pick alt 2.
					alt812 = 2;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d812s0 =
						new NoViableAltException("", 1361, 0, input);

					throw nvae_d812s0;
				}
			}
			finally
			{
			}
			switch (alt812)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:2486:9: call_spec
					{
					PushFollow(Follow._call_spec_in_constructor_declaration28127);
					call_spec630 = call_spec();
					PopFollow();

					if (state.failed) return ;

					// The call-spec item is built after call_spec is parsed because its result is
					// passed in; the type name's links are then attached to the item, with null
					// passed when type_spec623 is unset.
					if (state.backtracking == 0) {
						 item = CreateConstructorItem(type_spec623, parameters, final_key621, instantiable_key622, call_spec630); StoreAncestorLinkForConstructor((type_spec623 != null) ? type_spec623.typeNameLinks : null, item);
					}

					}
					break;
				case 2:
					// Grammar/PLSQLALLV1.g:2488:9: ( declare_key )? ( declare_spec )* body SEMICOLON
					{
					// In the body branch the item is created before any declarations or the body
					// are parsed, so nested items parsed next already have this constructor
					// available, and newScope is known before the body is read.
					if (state.backtracking == 0) {
						 item = CreateConstructorBodyItem(type_spec623, parameters, final_key621, instantiable_key622, call_spec630, out newScope); StoreAncestorLinkForConstructor((type_spec623 != null) ? type_spec623.typeNameLinks : null, item);
					}

					// Grammar/PLSQLALLV1.g:2488:9: ( declare_key )?
					int alt809 = 2;
					try
					{
						// The DECLARE keyword is optional and matched only when it is the very
						// next token.
						int LA809_0 = input.LA(1);

						if ((LA809_0 == SQL92_RESERVED_DECLARE))
						{
							alt809 = 1;
						}
					}
					finally
					{
					}
					switch (alt809)
					{
						case 1:
							// Grammar/PLSQLALLV1.g:2488:11: declare_key
							{
							PushFollow(Follow._declare_key_in_constructor_declaration28179);
							declare_key();
							PopFollow();

							if (state.failed) return ;

							}
							break;

					}

					// Grammar/PLSQLALLV1.g:2489:13: ( declare_spec )*
					try
					{
						while (true)
						{
							int alt808 = 2;
							try
							{
								// Declarations repeat while the next token belongs to this set;
								// anything else ends the loop and the body must follow.
								int LA808_0 = input.LA(1);

								if ((LA808_0 == 12 || LA808_0 == 20 || LA808_0 == 24 || LA808_0 == 45 || (LA808_0 >= PLSQL_NON_RESERVED_PIVOT && LA808_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA808_0 == PLSQL_RESERVED_LOCK || LA808_0 == REGULAR_ID || (LA808_0 >= SQL92_RESERVED_CREATE && LA808_0 <= SQL92_RESERVED_CURSOR) || LA808_0 == SQL92_RESERVED_DELETE || (LA808_0 >= SQL92_RESERVED_EXCEPTION && LA808_0 <= SQL92_RESERVED_FETCH) || (LA808_0 >= SQL92_RESERVED_PRIOR && LA808_0 <= SQL92_RESERVED_PROCEDURE) || LA808_0 == SQL92_RESERVED_SUBTYPE || LA808_0 == SQL92_RESERVED_TRUE))
								{
									alt808 = 1;
								}

							}
							finally
							{
							}
							if (alt808 != 1)
							{
								break;
							}

							// Grammar/PLSQLALLV1.g:0:0: declare_spec
							PushFollow(Follow._declare_spec_in_constructor_declaration28182);
							declare_spec();
							PopFollow();

							if (state.failed) return ;
						}
					}
					finally
					{
					}

					// The body is parsed inside whatever scope CreateConstructorBodyItem may have
					// opened, and that scope is closed only after the whole declaration is
					// matched.
					PushFollow(Follow._body_in_constructor_declaration28185);
					body();
					PopFollow();

					if (state.failed) return ;

					// The body branch requires a terminating semicolon; the call-spec branch does
					// not.
					Match(input,SEMICOLON,Follow._SEMICOLON_in_constructor_declaration28187); if (state.failed) return ;

					}
					break;
			}

			if (state.backtracking == 0) {
				 // LT(-1) is the last consumed token, so start and end span from the first
				 // modifier or CONSTRUCTOR keyword through the semicolon or the end of the call
				 // spec.
				 end = input.LT(-1);
// The order matters: position and hash are set on the item first, then the link scope opened at
// rule entry is closed with the item, then any body scope is closed, which is a no-op request when
// newScope is false.
SetItemIndex(item, start, end); CreateItemHash(item, start, end);CloseLinkScope(item); CloseScope(newScope);
			}

			}

		}
		catch (RecognitionException re) {
			// Outside backtracking, a recognition error is reported and the parser resynchronizes;
			// the item position and hash are then skipped, but the open scopes are still closed.
			ReportError(re);
			Recover(input,re);
			if (state.backtracking == 0) {
				CloseDMLStatementLinkScope(item); CloseScope(newScope);
			}
		}
		finally 
    	{
        	// Runs on every exit, matching the EnterRule call at the start of the rule.
        	LeaveRule("constructor_declaration", 614);
        }
        return ;
}
// $ANTLR end "constructor_declaration"

// $ANTLR start "modifier_clause"
// Grammar/PLSQLALLV1.g:3001:1: modifier_clause : ( not_key )? ( instantiable_key | final_key | overriding_key ) ;
[GrammarRule("modifier_clause")]
private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> modifier_clause() {
		// Returns a ParserRuleReturnScope whose Start and Stop bracket the matched modifier
		// tokens, for example NOT FINAL or OVERRIDING.
		EnterRule("modifier_clause", 615);
		Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
		// Start is captured before anything is consumed, so it is the NOT token when present and
		// the modifier keyword otherwise.
		retval.Start = input.LT(1);

		try {
			// Grammar/PLSQLALLV1.g:3008:4: ( not_key )? ( instantiable_key | final_key | overriding_key )
			{
			// Grammar/PLSQLALLV1.g:3008:4: ( not_key )?
			int alt814 = 2;
			try
			{
				int LA814_0 = input.LA(1);

				// NOT is optional and is a dedicated token type, so a single token of lookahead
				// settles it.
				if ((LA814_0 == SQL92_RESERVED_NOT))
				{
					alt814 = 1;
				}
			}
			finally
			{
			}
			switch (alt814)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:0:0: not_key
					{
					PushFollow(Follow._not_key_in_modifier_clause28225);
					not_key();
					PopFollow();

					if (state.failed) return retval;

					}
					break;

			}

			// Grammar/PLSQLALLV1.g:3009:4: ( instantiable_key | final_key | overriding_key )
			int alt815 = 3;
			try
			{
				int LA815_0 = input.LA(1);

				// The keyword must be a REGULAR_ID whose text matches one of the three modifiers
				// ignoring case; any other token fails here, before the individual keyword is
				// chosen.
				if ((LA815_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable"))))
				{
					int LA815_1 = input.LA(2);

					// The text check picks the branch: NOT INSTANTIABLE gives alt 1, FINAL gives
					// alt 2 and OVERRIDING gives alt 3.
					if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable")))
					{
						alt815 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final")))
					{
						alt815 = 2;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overriding")))
					{
						alt815 = 3;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d815s1 =
							new NoViableAltException("", 1363, 1, input);

						throw nvae_d815s1;
					}
				}
				else 
				{
					// A missing or unknown modifier word fails quietly while backtracking and
					// throws otherwise; a lone NOT with nothing after it ends up here.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d815s0 =
						new NoViableAltException("", 1363, 0, input);

					throw nvae_d815s0;
				}
			}
			finally
			{
			}
			// Exactly one modifier keyword is consumed per call, so a sequence such as NOT FINAL
			// OVERRIDING needs repeated calls from the caller.
			switch (alt815)
			{
				case 1:
					// Grammar/PLSQLALLV1.g:3009:6: instantiable_key
					{
					PushFollow(Follow._instantiable_key_in_modifier_clause28229);
					instantiable_key();
					PopFollow();

					if (state.failed) return retval;

					}
					break;
				case 2:
					// Grammar/PLSQLALLV1.g:3009:25: final_key
					{
					PushFollow(Follow._final_key_in_modifier_clause28231);
					final_key();
					PopFollow();

					if (state.failed) return retval;

					}
					break;
				case 3:
					// Grammar/PLSQLALLV1.g:3009:37: overriding_key
					{
					PushFollow(Follow._overriding_key_in_modifier_clause28233);
					overriding_key();
					PopFollow();

					if (state.failed) return retval;

					}
					break;

			}

			}

			// Stop is set only on success; early returns during backtracking give back a retval
			// whose Stop is unset.
			retval.Stop = input.LT(-1);
		}

		catch (RecognitionException re) {
			// The error is reported and the parser recovers, and the partly filled retval is still
			// returned to the caller.
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
        	LeaveRule("modifier_clause", 615);
        }
        // Callers receive the same retval object on every path, with Start always set and Stop set
        // only after a full match.
        return retval;
}
// $ANTLR end "modifier_clause"
}
} // namespace  Talmerex.VisualExpert.ParserV2.Grammars
