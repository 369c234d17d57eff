using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{

	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "constructor_spec"
		[GrammarRule("constructor_spec")]
		private void constructor_spec()
		{
			// EnterRule here is paired with LeaveRule in the finally block, so the rule is left on
			// every exit path, including the early returns on state.failed.
			EnterRule("constructor_spec", 625);
			Antlr.Runtime.ParserRuleReturnScope<IToken> final_key700 = null;
			Antlr.Runtime.ParserRuleReturnScope<IToken> instantiable_key701 = null;
			PLSQLALLV1Parser.type_spec_return type_spec702 = null;
			VESqlServerItem type_elements_parameter703 = null;
			VESqlServerItem type_elements_parameter704 = null;
			Antlr.Runtime.ParserRuleReturnScope<IToken> call_spec705 = null;
			 // Collects the parameter items parsed through type_elements_parameter, in source
			 // order, for CreateConstructorItem. A SELF parameter is parsed but never added, so a
			 // list can be empty even when parentheses are present.
			 List<VESqlServerItem> tempElements = new List<VESqlServerItem>(); 
			// Both tokens bound the constructor's source span. The start is the first token of the
			// rule, before any FINAL or INSTANTIABLE, and the end is the last token consumed.
			IToken constructorIdentifier = null;
			IToken constructorEndItem = null;

			// Side effects are skipped while backtracking, so speculative attempts leave no open
			// link scope and no recorded start token.
			if (state.backtracking == 0)
			{
				 // Opens the link scope that CloseLinkScope closes near the end of the rule, once
				 // the constructor item exists. Links stored in between, such as the ancestor
				 // link, belong to this scope.
				 OpenLinkScope(); 
				constructorIdentifier = input.LT(1);
			}

			try
			{
				// ( final_key )?
				int alt834 = 2;
				// FINAL is a soft keyword: it is matched only when the current token is a
				// REGULAR_ID whose text equals "final" in any case. Otherwise alt834 keeps the
				// value 2 and the optional part is skipped.
				int LA834_0 = input.LA(1);

				if ((LA834_0 == REGULAR_ID))
				{
					int LA834_2 = input.LA(2);

					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "final"))
					{
						alt834 = 1;
					}
				}
				switch (alt834)
				{
					case 1:
						{
							PushFollow(PLSQLALLV1Parser.Follow._final_key_in_constructor_spec29010);
							final_key700 = final_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

				}

				// ( instantiable_key )?
				int alt835 = 2;
				// INSTANTIABLE is taken only when the first three tokens are all REGULAR_ID and
				// the first one's text is "instantiable". If any of those type checks fails, the
				// optional keyword is skipped and parsing goes straight on to constructor_key.
				int LA835_0 = input.LA(1);

				if ((LA835_0 == REGULAR_ID))
				{
					int LA835_2 = input.LA(2);

					if ((LA835_2 == REGULAR_ID))
					{
						int LA835_3 = input.LA(3);

						if ((LA835_3 == REGULAR_ID))
						{
							int LA835_4 = input.LA(4);

							if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "instantiable"))
							{
								alt835 = 1;
							}
						}
					}
				}
				switch (alt835)
				{
					case 1:
						{
							PushFollow(PLSQLALLV1Parser.Follow._instantiable_key_in_constructor_spec29026);
							instantiable_key701 = instantiable_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

				}

				// The fixed sequence CONSTRUCTOR FUNCTION type name follows. type_spec702 is kept
				// because it supplies both the constructor's type and the type-name links used for
				// the ancestor link.
				PushFollow(PLSQLALLV1Parser.Follow._constructor_key_in_constructor_spec29038);
				constructor_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._function_key_in_constructor_spec29040);
				function_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._type_spec_in_constructor_spec29053);
				type_spec702 = type_spec();
				PopFollow();
				if (state.failed) return ;

				// ( LEFT_PAREN ( self_key in_key out_key ( nocopy_key )? type_spec | type_elements_parameter ) ( COMMA type_elements_parameter )* RIGHT_PAREN )?
				int alt842 = 2;
				int LA842_0 = input.LA(1);

				// The parenthesised parameter list is optional and is entered only when the next
				// token is LEFT_PAREN. Without it, tempElements stays empty.
				if ((LA842_0 == LEFT_PAREN))
				{
					alt842 = 1;
				}
				switch (alt842)
				{
					case 1:
						{
							this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_constructor_spec29066); if (state.failed) return ;
							// ( self_key in_key out_key ( nocopy_key )? type_spec | type_elements_parameter )
							int alt838 = 2;
							// This decides whether the first parameter is the explicit SELF IN OUT
							// [NOCOPY] type form (alt 1) or an ordinary parameter (alt 2). Alt 1
							// needs REGULAR_ID, then IN, then REGULAR_ID, then a token that can
							// continue a type, with the first token's text equal to "self". For
							// example, "SELF IN OUT t)" reaches LA(4)=REGULAR_ID and picks alt 1,
							// while "x IN t)" reaches LA(4)=RIGHT_PAREN and picks alt 2.
							int LA838_0 = input.LA(1);

							if ((LA838_0 == REGULAR_ID))
							{
								int LA838_2 = input.LA(2);

								if ((LA838_2 == SQL92_RESERVED_IN))
								{
									int LA838_3 = input.LA(3);

									if ((LA838_3 == REGULAR_ID))
									{
										// For each token type in the cases below, the text of the
										// first token alone decides: "self" gives alt 1, and any
										// other name gives alt 2.
										switch (input.LA(4))
										{
											case REGULAR_ID:
												{
													int LA838_6 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case TRIPPLE_PERIOD:
												{
													int LA838_25 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_DATE:
												{
													int LA838_27 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case 24:
												{
													int LA838_28 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case 160:
												{
													int LA838_29 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_DELETE:
												{
													int LA838_30 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_CURSOR:
												{
													int LA838_31 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_PRIOR:
												{
													int LA838_32 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case PLSQL_RESERVED_LOCK:
												{
													int LA838_33 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_CURRENT:
												{
													int LA838_34 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_TRUE:
												{
													int LA838_35 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case 161:
												{
													int LA838_36 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_EXCEPTION:
												{
													int LA838_37 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case PLSQL_NON_RESERVED_PIVOT:
												{
													int LA838_38 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case PLSQL_NON_RESERVED_UNPIVOT:
												{
													int LA838_39 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											case SQL92_RESERVED_FETCH:
												{
													int LA838_40 = input.LA(5);

													if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "self"))
													{
														alt838 = 1;
													}
													else if ((true))
													{
														alt838 = 2;
													}
												}
												break;
											// These tokens end or continue an ordinary parameter,
											// so alt 2 is chosen here without checking the first
											// token's text. "self IN t," therefore parses as an
											// ordinary parameter.
											case COMMA:
											case LEFT_PAREN:
											case RIGHT_PAREN:
											case SQL92_RESERVED_DEFAULT:
											case 7:
											case 9:
											case 65:
											case 66:
											case 204:
												{
													alt838 = 2;
												}
												break;

											// An unexpected fourth token fails quietly while
											// backtracking, so an outer speculative attempt can
											// try another path. Outside backtracking it throws
											// NoViableAltException, which the catch block below
											// reports and recovers from.
											default:
												if (state.backtracking > 0)
												{
													state.failed = true;
													return ;
												}
												NoViableAltException nvae_d838s4 =
													new NoViableAltException("", 1391, 4, input);

												throw nvae_d838s4;
										}

									}
									else
									{
										// The third token is not REGULAR_ID, so the SELF IN OUT
										// form is impossible. Only tokens listed here are accepted
										// as the start of an ordinary parameter.
										switch (LA838_3)
										{
											case 7:
											case COMMA:
											case 24:
											case PLSQL_NON_RESERVED_PIVOT:
											case PLSQL_NON_RESERVED_UNPIVOT:
											case PLSQL_RESERVED_LOCK:
											case RIGHT_PAREN:
											case SQL92_RESERVED_CURRENT:
											case SQL92_RESERVED_CURSOR:
											case SQL92_RESERVED_DATE:
											case SQL92_RESERVED_DEFAULT:
											case SQL92_RESERVED_DELETE:
											case SQL92_RESERVED_EXCEPTION:
											case 160:
											case 161:
											case SQL92_RESERVED_FETCH:
											case SQL92_RESERVED_PRIOR:
											case SQL92_RESERVED_TRUE:
											case TRIPPLE_PERIOD:
												{
													alt838 = 2;
												}
												break;

											default:
												if (state.backtracking > 0)
												{
													state.failed = true;
													return ;
												}
												NoViableAltException nvae_d838s3 =
													new NoViableAltException("", 1391, 3, input);

												throw nvae_d838s3;
										}

									}
								}
								else
								{
									// The second token is not IN. The parameter is then ordinary
									// if the token is one listed here, and a syntax error
									// otherwise.
									switch (LA838_2)
									{
										case 7:
										case COMMA:
										case 24:
										case PLSQL_NON_RESERVED_PIVOT:
										case PLSQL_NON_RESERVED_UNPIVOT:
										case PLSQL_RESERVED_LOCK:
										case REGULAR_ID:
										case RIGHT_PAREN:
										case SQL92_RESERVED_CURRENT:
										case SQL92_RESERVED_CURSOR:
										case SQL92_RESERVED_DATE:
										case SQL92_RESERVED_DEFAULT:
										case SQL92_RESERVED_DELETE:
										case SQL92_RESERVED_EXCEPTION:
										case 160:
										case 161:
										case SQL92_RESERVED_FETCH:
										case SQL92_RESERVED_PRIOR:
										case SQL92_RESERVED_TRUE:
										case TRIPPLE_PERIOD:
											{
												alt838 = 2;
											}
											break;

										default:
											if (state.backtracking > 0)
											{
												state.failed = true;
												return ;
											}
											NoViableAltException nvae_d838s1 =
												new NoViableAltException("", 1391, 1, input);

											throw nvae_d838s1;
									}

								}
							}
							else
							{
								// The first token is not REGULAR_ID, so only an ordinary parameter
								// can start here, beginning with one of the listed token types.
								switch (LA838_0)
								{
									case 24:
									case 45:
									case PLSQL_NON_RESERVED_PIVOT:
									case PLSQL_NON_RESERVED_UNPIVOT:
									case PLSQL_RESERVED_LOCK:
									case SQL92_RESERVED_CURRENT:
									case SQL92_RESERVED_CURSOR:
									case SQL92_RESERVED_DELETE:
									case SQL92_RESERVED_EXCEPTION:
									case 160:
									case 161:
									case SQL92_RESERVED_FETCH:
									case SQL92_RESERVED_PRIOR:
									case SQL92_RESERVED_TRUE:
										{
											alt838 = 2;
										}
										break;

									default:
										if (state.backtracking > 0)
										{
											state.failed = true;
											return ;
										}
										NoViableAltException nvae_d838s0 =
											new NoViableAltException("", 1391, 0, input);

										throw nvae_d838s0;
								}

							}

							switch (alt838)
							{
								case 1:
									// self_key in_key out_key ( nocopy_key )? type_spec
									{
										// The SELF parameter is consumed keyword by keyword but
										// produces no item, and its type_spec result is discarded.
										PushFollow(PLSQLALLV1Parser.Follow._self_key_in_constructor_spec29070);
										self_key();
										PopFollow();
										if (state.failed) return ;
										PushFollow(PLSQLALLV1Parser.Follow._in_key_in_constructor_spec29072);
										in_key();
										PopFollow();
										if (state.failed) return ;
										PushFollow(PLSQLALLV1Parser.Follow._out_key_in_constructor_spec29074);
										out_key();
										PopFollow();
										if (state.failed) return ;
										// ( nocopy_key )?
										int alt836 = 2;
										int LA836_0 = input.LA(1);

										if ((LA836_0 == REGULAR_ID))
										{
											int LA836_2 = input.LA(2);

											if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocopy"))
											{
												alt836 = 1;
											}
										}
										switch (alt836)
										{
											case 1:
												{
													PushFollow(PLSQLALLV1Parser.Follow._nocopy_key_in_constructor_spec29076);
													nocopy_key();
													PopFollow();
													if (state.failed) return ;

												}
												break;

										}

										PushFollow(PLSQLALLV1Parser.Follow._type_spec_in_constructor_spec29079);
										type_spec();
										PopFollow();
										if (state.failed) return ;

									}
									break;
								case 2:
									// type_elements_parameter
									{
										PushFollow(PLSQLALLV1Parser.Follow._type_elements_parameter_in_constructor_spec29098);
										// Ordinary parameters are added to tempElements only
										// outside backtracking, so a speculative pass adds
										// nothing.
										type_elements_parameter703 = type_elements_parameter();
										PopFollow();
										if (state.failed) return ;
										if (state.backtracking == 0)
										{
											tempElements.Add(type_elements_parameter703);
										}

									}
									break;

							}

							// ( COMMA type_elements_parameter )*
							while (true)
							{
								// Each further parameter must be preceded by COMMA. The loop stops
								// at the first token that is not a comma, and RIGHT_PAREN is then
								// required.
								int alt839 = 2;
								int LA839_0 = input.LA(1);

								if ((LA839_0 == COMMA))
								{
									alt839 = 1;
								}

								if (alt839 != 1)
								{
									break;
								}

								// Every parameter after the first uses type_elements_parameter,
								// even one written as SELF IN OUT. This list shape is what
								// CreateConstructorItem receives.
								this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_constructor_spec29114); if (state.failed) return ;
								PushFollow(PLSQLALLV1Parser.Follow._type_elements_parameter_in_constructor_spec29120);
								type_elements_parameter704 = type_elements_parameter();
								PopFollow();
								if (state.failed) return ;
								if (state.backtracking == 0)
								{
									tempElements.Add(type_elements_parameter704);
								}
							}

							this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_constructor_spec29127); if (state.failed) return ;

						}
						break;

				}

				// The required tail RETURN SELF AS RESULT follows, matched as four keyword rules
				// in this order.
				PushFollow(PLSQLALLV1Parser.Follow._return_key_in_constructor_spec29139);
				return_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._self_key_in_constructor_spec29141);
				self_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._as_key_in_constructor_spec29143);
				as_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._result_key_in_constructor_spec29145);
				result_key();
				PopFollow();
				if (state.failed) return ;
				// ( ( is_key | as_key ) call_spec )?
				int alt843 = 2;
				// An optional call spec follows, introduced by IS or AS. The outer check already
				// guarantees one of the two, so the no-viable branch below is reached only if that
				// guarantee is broken.
				int LA843_0 = input.LA(1);

				if ((LA843_0 == SQL92_RESERVED_AS || LA843_0 == SQL92_RESERVED_IS))
				{
					alt843 = 1;
				}
				switch (alt843)
				{
					case 1:
						{
							// ( is_key | as_key )
							int alt840 = 2;
							int LA840_0 = input.LA(1);

							if ((LA840_0 == SQL92_RESERVED_IS))
							{
								alt840 = 1;
							}
							else if ((LA840_0 == SQL92_RESERVED_AS))
							{
								alt840 = 2;
							}
							else
							{
								if (state.backtracking > 0)
								{
									state.failed = true;
									return ;
								}
								NoViableAltException nvae_d840s0 =
									new NoViableAltException("", 1394, 0, input);

								throw nvae_d840s0;
							}
							switch (alt840)
							{
								case 1:
									{
										PushFollow(PLSQLALLV1Parser.Follow._is_key_in_constructor_spec29149);
										is_key();
										PopFollow();
										if (state.failed) return ;

									}
									break;
								case 2:
									{
										PushFollow(PLSQLALLV1Parser.Follow._as_key_in_constructor_spec29151);
										as_key();
										PopFollow();
										if (state.failed) return ;

									}
									break;

							}

							// call_spec705 stays null when no IS or AS clause follows, and
							// CreateConstructorItem receives that null.
							PushFollow(PLSQLALLV1Parser.Follow._call_spec_in_constructor_spec29158);
							call_spec705 = call_spec();
							PopFollow();
							if (state.failed) return ;

						}
						break;

				}

				// The model is built only once the whole signature has matched outside
				// backtracking. The optional results final_key700, instantiable_key701 and
				// call_spec705 may be null here.
				if (state.backtracking == 0)
				{

					VESqlServerItem constructor = CreateConstructorItem(type_spec702, tempElements, final_key700, instantiable_key701, call_spec705);
					// LT(-1) is the last token consumed, normally the final token of the call spec
					// or RESULT. Together with constructorIdentifier it gives the inclusive span
					// used for both the index and the hash.
					constructorEndItem = input.LT(-1);
					SetItemIndex(constructor, constructorIdentifier, constructorEndItem);
					CreateItemHash(constructor, constructorIdentifier, constructorEndItem);
					// Links the constructor to its type's name links when type_spec returned a
					// value, and passes null otherwise.
					StoreAncestorLinkForConstructor((type_spec702 != null) ? type_spec702.typeNameLinks : null, constructor);
					// Closes the scope opened at the start of the rule, attaching the links
					// gathered during the rule to the new constructor item.
					CloseLinkScope(constructor);
				}

			}
			catch (RecognitionException e)
			{
				// Syntax errors are reported and the input is resynchronised, so callers see a
				// normal return without a constructor item. CloseLinkScope is not reached on this
				// path.
				ReportError(e);
				Recover(input, e);
			}
			finally
			{
				LeaveRule("constructor_spec", 625);
			}
		}

		// $ANTLR end "constructor_spec"

		// $ANTLR start "map_order_function_spec"
		[GrammarRule("map_order_function_spec")]
		private void map_order_function_spec()
		{
			// Parses MAP or ORDER MEMBER followed by a function spec, and passes the MEMBER
			// keyword's text on to type_function_spec.
			EnterRule("map_order_function_spec", 626);
			Antlr.Runtime.ParserRuleReturnScope<IToken> member_key706 = null;

			try
			{
				// ( map_key | order_key )
				int alt844 = 2;
				int LA844_0 = input.LA(1);

				// MAP is a soft keyword and needs a text check, while ORDER has its own reserved
				// token type, so a type check alone is enough for it.
				if ((LA844_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "map")))
				{
					alt844 = 1;
				}
				else if ((LA844_0 == SQL92_RESERVED_ORDER))
				{
					alt844 = 2;
				}
				else
				{
					// Any other first token fails quietly while backtracking and throws outside
					// it.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return ;
					}
					NoViableAltException nvae_d844s0 =
						new NoViableAltException("", 1396, 0, input);

					throw nvae_d844s0;
				}
				switch (alt844)
				{
					case 1:
						{
							PushFollow(PLSQLALLV1Parser.Follow._map_key_in_map_order_function_spec29183);
							map_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;
					case 2:
						{
							PushFollow(PLSQLALLV1Parser.Follow._order_key_in_map_order_function_spec29185);
							order_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

				}

				PushFollow(PLSQLALLV1Parser.Follow._member_key_in_map_order_function_spec29192);
				member_key706 = member_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._type_function_spec_in_map_order_function_spec29194);
				// Passes the exact source text of the MEMBER token span. It passes null only when
				// member_key returned nothing.
				type_function_spec((member_key706 != null) ? input.ToString(member_key706.Start, member_key706.Stop) : null);
				PopFollow();
				if (state.failed) return ;

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally
			{
				LeaveRule("map_order_function_spec", 626);
			}
		}

		// $ANTLR end "map_order_function_spec"

		// $ANTLR start "pragma_clause"
		[GrammarRule("pragma_clause")]
		private void pragma_clause()
		{
			EnterRule("pragma_clause", 627);
			Antlr.Runtime.ParserRuleReturnScope<IToken> restrict_references_key707 = null;
			Antlr.Runtime.ParserRuleReturnScope<IToken> pragma_elements708 = null;
			 List<Antlr.Runtime.ParserRuleReturnScope<IToken>> pragmaElementList = new List<ParserRuleReturnScope<IToken>>(); 
			Antlr.Runtime.ParserRuleReturnScope<IToken> pragma_elements709 = null;

			try
			{
				PushFollow(PLSQLALLV1Parser.Follow._pragma_key_in_pragma_clause29220);
				pragma_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._restrict_references_key_in_pragma_clause29226);
				restrict_references_key707 = restrict_references_key();
				PopFollow();
				if (state.failed) return ;
				this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_pragma_clause29235); if (state.failed) return ;
				PushFollow(PLSQLALLV1Parser.Follow._pragma_elements_in_pragma_clause29241);
				pragma_elements708 = pragma_elements();
				PopFollow();
				if (state.failed) return ;
				// ( COMMA pragma_elements )*
				while (true)
				{
					int alt845 = 2;
					int LA845_0 = input.LA(1);

					if ((LA845_0 == COMMA))
					{
						alt845 = 1;
					}

					if (alt845 != 1)
					{
						break;
					}

					this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_pragma_clause29252); if (state.failed) return ;
					PushFollow(PLSQLALLV1Parser.Follow._pragma_elements_in_pragma_clause29258);
					pragma_elements709 = pragma_elements();
					PopFollow();
					if (state.failed) return ;
					if (state.backtracking == 0)
					{
						pragmaElementList.Add(pragma_elements709);
					}
				}

				// The closing parenthesis must come right after the last element, before any model
				// actions run.
				this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_pragma_clause29271); if (state.failed) return ;
				if (state.backtracking == 0)
				{

					// The value is derived from the trailing elements only. With "(f)" the list is
					// empty, and the helper receives an empty list.
					Antlr.Runtime.ParserRuleReturnScope<IToken> restricType = GetPragmaRestricReferenceValue(pragmaElementList);

					CreateLinksForPragmaSubProgramName(pragma_elements708);

					CreatePragmaItem(restrict_references_key707, pragma_elements708, restricType);

				}

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally
			{
				LeaveRule("pragma_clause", 627);
			}
		}

		// $ANTLR end "pragma_clause"

		// $ANTLR start "pragma_elements"
		[GrammarRule("pragma_elements")]
		private Antlr.Runtime.ParserRuleReturnScope<IToken> pragma_elements()
		{
			EnterRule("pragma_elements", 628);
			// Returns the element's token span through Start and Stop, so callers can read its
			// text or location without knowing which alternative matched.
			Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
			retval.Start = input.LT(1);

			try
			{
				// ( id | default_key | quoted_string )
				int alt846 = 3;
				// The alternative is chosen from LA(1) alone: identifier-like tokens give id,
				// DEFAULT gives default_key, and the remaining listed types give quoted_string.
				switch (input.LA(1))
				{
				case 24:
				case 45:
				case PLSQL_NON_RESERVED_PIVOT:
				case PLSQL_NON_RESERVED_UNPIVOT:
				case PLSQL_RESERVED_LOCK:
				case REGULAR_ID:
				case SQL92_RESERVED_CURRENT:
				case SQL92_RESERVED_CURSOR:
				case SQL92_RESERVED_DELETE:
				case SQL92_RESERVED_EXCEPTION:
				case 160:
				case 161:
				case SQL92_RESERVED_FETCH:
				case SQL92_RESERVED_PRIOR:
				case SQL92_RESERVED_TRUE:
					alt846 = 1;
					break;
				case SQL92_RESERVED_DEFAULT:
					alt846 = 2;
					break;
				case 16:
				case 18:
				case 59:
					alt846 = 3;
					break;
				default:
					// On a backtracking failure, retval is returned with Start set but Stop unset.
					if (state.backtracking > 0)
					{
						state.failed = true;
						return retval;
					}
					NoViableAltException nvae_d846s0 =
						new NoViableAltException("", 1398, 0, input);

					throw nvae_d846s0;
				}

				// The sub-rules' own results are discarded, because only the token span matters to
				// callers.
				switch (alt846)
				{
					case 1:
						// id
						{
							PushFollow(PLSQLALLV1Parser.Follow._id_in_pragma_elements29298);
							id();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 2:
						// default_key
						{
							PushFollow(PLSQLALLV1Parser.Follow._default_key_in_pragma_elements29309);
							default_key();
							PopFollow();
							if (state.failed) return retval;

						}
						break;
					case 3:
						// quoted_string
						{
							PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_pragma_elements29320);
							quoted_string();
							PopFollow();
							if (state.failed) return retval;

						}
						break;

				}
				// Stop is the last token consumed by the chosen alternative. It is set only on
				// success, so after error recovery it stays unset.
				retval.Stop = input.LT(-1);

			}
			catch (RecognitionException e)
			{
				ReportError(e);
				Recover(input, e);
			}
			finally
			{
				LeaveRule("pragma_elements", 628);
			}
			return retval;
		}

		// $ANTLR end "pragma_elements"
	}
}
