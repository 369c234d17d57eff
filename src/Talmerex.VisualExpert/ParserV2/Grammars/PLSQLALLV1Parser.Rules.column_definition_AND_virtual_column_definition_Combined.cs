/*
 * Parses one column definition from table DDL and turns it into a column model with its
 * constraints. A speculative check (synpred90) picks between two shapes. The first is a name with
 * an optional type and collation, then exactly one of an identity clause, a default-on-null clause
 * or a parenthesised expression (optionally marked VIRTUAL), then any number of inline
 * constraints. The second is a name with optional type, collation, SORT, VISIBLE or INVISIBLE,
 * DEFAULT expression, ENCRYPT spec and one constraint-options block. Both shapes fill the same
 * three locals, open a scope named after the column, and meet at one exit that closes the scope
 * and builds the column. Every model action runs only when backtracking is zero, so speculative
 * passes consume tokens but create nothing.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#pragma warning disable 168, 219
	#pragma warning disable 162


	using System.Collections.Generic;
	using Antlr.Runtime;
	
using Talmerex.VisualExpert.ParserV2.Model;


	/// <summary>
	/// The parser for the grammar PLSQLALLV1
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "column_definition_AND_virtual_column_definition_Combined"
		[GrammarRule("column_definition_AND_virtual_column_definition_Combined")]
		private PLSQLALLV1Parser.column_definition_AND_virtual_column_definition_Combined_return column_definition_AND_virtual_column_definition_Combined()
		{
			// Paired with the LeaveRule call in the finally block, so the enter and leave
			// notifications stay balanced even when a recognition error is thrown or a speculative
			// pass fails early.
			EnterRule("column_definition_AND_virtual_column_definition_Combined", RULE_COLUMN_DEFINITION_AND_VIRTUAL_COLUMN_DEFINITION_COMBINED);
			PLSQLALLV1Parser.column_definition_AND_virtual_column_definition_Combined_return retval = new PLSQLALLV1Parser.column_definition_AND_virtual_column_definition_Combined_return(this);
			// The first lookahead token marks where this column's text begins; Stop is set only
			// after one branch has finished.
			retval.Start = input.LT(1);

			// These labels hold sub-rule results for the actions below. type_spec2 is filled only
			// by the first shape and type_spec6 only by the second, and the final column creation
			// takes whichever one is non-null.
			ParserRuleReturnScope<IToken> column_name1 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.type_spec_return type_spec2 = default(PLSQLALLV1Parser.type_spec_return);
			PLSQLALLV1Parser.column_expression_return column_expression3 = default(PLSQLALLV1Parser.column_expression_return);
			ParserRuleReturnScope<IToken> virtual_key4 = default(ParserRuleReturnScope<IToken>);
			PLSQLALLV1Parser.inline_constraint_return inline_constraint5 = default(PLSQLALLV1Parser.inline_constraint_return);
			PLSQLALLV1Parser.type_spec_return type_spec6 = default(PLSQLALLV1Parser.type_spec_return);
			PLSQLALLV1Parser.unary_expression_return unary_expression7 = default(PLSQLALLV1Parser.unary_expression_return);
			PLSQLALLV1Parser.inline_constraints_options_return inline_constraints_options8 = default(PLSQLALLV1Parser.inline_constraints_options_return);


			    // Set from column_name in either shape and later handed to CreateSQLColumn; it
			    // stays null only if no branch got far enough to parse a name.
			    ParserRuleReturnScope<IToken> theCdName = null;

			    // Collects constraint items in source order: once per inline_constraint in the
			    // first shape's loop, or once from a single inline_constraints_options block in
			    // the second shape.
			    List<VESqlServerItem> theConstraintItems = new List<VESqlServerItem>();

				// Filled only in the first shape, when a VIRTUAL keyword follows the closing
				// parenthesis of the expression; in every other path CreateSQLColumn receives null
				// here.
				ParserRuleReturnScope<IToken> theVirtualKeyAttr = null;

			try 
			{
				// Both shapes can begin with any of the listed first tokens, so one token of
				// lookahead cannot decide. Each case runs synpred90 as a speculative parse, and
				// its success selects shape 1; otherwise shape 2 is kept. The default of 2 only
				// matters for these cases, because any other token goes to the default branch.
				int alt466 = 2;
				switch ( input.LA(1) ) 
				{
				case 45:
					{
					int LA466_1 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 117:
					{
					int LA466_2 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 24:
					{
					int LA466_3 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 79:
				case 158:
				case 184:
				case 191:
					{
					int LA466_4 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 160:
					{
					int LA466_5 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 153:
					{
					int LA466_6 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 149:
					{
					int LA466_7 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 183:
					{
					int LA466_8 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 81:
					{
					int LA466_9 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 148:
					{
					int LA466_10 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 196:
					{
					int LA466_11 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 161:
					{
					int LA466_12 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 159:
					{
					int LA466_13 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 70:
					{
					int LA466_14 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 71:
					{
					int LA466_15 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 144:
					{
					int LA466_16 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				case 162:
					{
					int LA466_17 = input.LA(2);
					if ( (EvaluatePredicate(synpred90_PLSQLALLV1_fragment)) )
					{
						alt466 = 1;
					}
					else 
					{
						alt466 = 2;
					}
					}
					break;
				// For a token that cannot start a column name: during a speculative pass the rule
				// marks failure and returns so the enclosing attempt can try another path;
				// otherwise it throws, and the catch below reports and recovers.
				default:
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae466 = new NoViableAltException("", 466, 0, input);

					throw nvae466;
				}

				switch (alt466) 
				{
				case 1 :
					{
					PushFollow(Follow._column_name_in_column_definition_AND_virtual_column_definition_Combined8050);
					column_name1 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					  // The name is kept for the final column, and a scope named by the column's
					  // source text is opened so that the expressions parsed afterwards resolve
					  // inside it; CloseScopeID at the shared exit ends it.
					  theCdName = column_name1;
					  OpenScopeID(column_name1!=null ? input.ToString(column_name1.Start,column_name1.Stop) : null);
					}

					// Decides whether a type follows the name. A regular identifier counts as a
					// type when a second regular identifier follows it, unless the first one reads
					// "generated", so GENERATED ALWAYS is not taken as a type. Before AS it counts
					// only when a left parenthesis comes third, as in "c NUMBER AS (a+b)"; for
					// example, "c AS (a+b)" has no type.
					int alt453 = 2;
					int LA453_0 = input.LA(1);
					if ( (LA453_0 == DELIMITED_ID || (LA453_0 >= PLSQL_NON_RESERVED_PIVOT && LA453_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA453_0 == PLSQL_RESERVED_LOCK || (LA453_0 >= SQL92_RESERVED_CURRENT && LA453_0 <= SQL92_RESERVED_DATE) || LA453_0 == SQL92_RESERVED_DELETE || (LA453_0 >= SQL92_RESERVED_EXCEPTION && LA453_0 <= SQL92_RESERVED_FETCH) || LA453_0 == 183 || LA453_0 == 196 || LA453_0 == TRIPPLE_PERIOD) )
					{
						alt453 = 1;
					}
					else if ( (LA453_0 == REGULAR_ID) )
					{
						int LA453_2 = input.LA(2);
						if ( (LA453_2 == REGULAR_ID) )
						{
							int LA453_3 = input.LA(3);
							if ( (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
							{
								alt453 = 1;
							}
						}
						else if ( (LA453_2 == 51 || LA453_2 == 152 || LA453_2 == SQL92_RESERVED_WITH) )
						{
							alt453 = 1;
						}
						else if ( (LA453_2 == SQL92_RESERVED_AS) )
						{
							int LA453_5 = input.LA(3);
							if ( (LA453_5 == LEFT_PAREN) )
							{
								alt453 = 1;
							}
						}
						else if ( (LA453_2 == DELIMITED_ID || (LA453_2 >= PLSQL_NON_RESERVED_PIVOT && LA453_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA453_2 == PLSQL_RESERVED_LOCK || (LA453_2 >= SQL92_RESERVED_CURRENT && LA453_2 <= SQL92_RESERVED_CURSOR) || LA453_2 == SQL92_RESERVED_DELETE || (LA453_2 >= SQL92_RESERVED_EXCEPTION && LA453_2 <= SQL92_RESERVED_FETCH) || LA453_2 == SQL92_RESERVED_PRIOR || LA453_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")) )
						{
							alt453 = 1;
						}
						else if ( (LA453_2 == 9 || (LA453_2 >= PERCENT && LA453_2 <= PERIOD)) )
						{
							alt453 = 1;
						}
					}

					switch (alt453) 
					{
					case 1 :
						{
						PushFollow(Follow._type_spec_in_column_definition_AND_virtual_column_definition_Combined8060);
						type_spec2 = type_spec();
						PopFollow();
						if (state.failed) return retval;

						// The collate clause is taken only when a regular identifier is followed
						// by one of the listed tokens, or by another regular identifier and the
						// first reads "collate"; otherwise the type stands alone.
						int alt452 = 2;
						int LA452_0 = input.LA(1);
						if ( (LA452_0 == REGULAR_ID) )
						{
							int LA452_1 = input.LA(2);
							if ( (LA452_1 == 24 || LA452_1 == 45 || (LA452_1 >= PLSQL_NON_RESERVED_PIVOT && LA452_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA452_1 == PLSQL_RESERVED_LOCK || (LA452_1 >= SQL92_RESERVED_CURRENT && LA452_1 <= SQL92_RESERVED_CURSOR) || LA452_1 == SQL92_RESERVED_DELETE || (LA452_1 >= SQL92_RESERVED_EXCEPTION && LA452_1 <= SQL92_RESERVED_FETCH) || LA452_1 == SQL92_RESERVED_PRIOR || LA452_1 == SQL92_RESERVED_TRUE) )
							{
								alt452 = 1;
							}
							else if ( (LA452_1 == REGULAR_ID) )
							{
								int LA452_3 = input.LA(3);
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "collate")) )
								{
									alt452 = 1;
								}
							}
						}

						switch (alt452) 
						{
						case 1 :
							{
							PushFollow(Follow._collate_clause_in_column_definition_AND_virtual_column_definition_Combined8062);
							collate_clause();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}

						}
						break;

					}

					// Chooses 1 for identity, 2 for default-on-null and 3 for an expression
					// column; there is no empty option, so this shape needs one of the three. For
					// example, GENERATED then an identifier, AS and an identifier gives 1 if
					// synpred91 holds. GENERATED, an identifier, AS then "(" gives 3, and
					// GENERATED followed directly by BY or AS gives 1. The text checks always read
					// LT(1), the GENERATED token itself.
					int alt456 = 3;
					int LA456_0 = input.LA(1);
					if ( (LA456_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
					{
						int LA456_1 = input.LA(2);
						if ( (LA456_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
						{
							int LA456_4 = input.LA(3);
							if ( (LA456_4 == SQL92_RESERVED_AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
							{
								int LA456_7 = input.LA(4);
								if ( (LA456_7 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && EvaluatePredicate(synpred91_PLSQLALLV1_fragment))) )
								{
									alt456 = 1;
								}
								else if ( (LA456_7 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
								{
									alt456 = 3;
								}
								else 
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae456_7 = new NoViableAltException("", 456, 7, input);

									throw nvae456_7;
								}
							}
							else 
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae456_4 = new NoViableAltException("", 456, 4, input);

								throw nvae456_4;
							}
						}
						else if ( (LA456_1 == SQL92_RESERVED_BY) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && EvaluatePredicate(synpred91_PLSQLALLV1_fragment))) )
						{
							alt456 = 1;
						}
						else if ( (LA456_1 == SQL92_RESERVED_AS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated") && EvaluatePredicate(synpred91_PLSQLALLV1_fragment))) )
						{
							alt456 = 1;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae456_1 = new NoViableAltException("", 456, 1, input);

							throw nvae456_1;
						}
					}
					else if ( (LA456_0 == SQL92_RESERVED_DEFAULT) && (EvaluatePredicate(synpred92_PLSQLALLV1_fragment)) )
					{
						alt456 = 2;
					}
					else if ( (LA456_0 == SQL92_RESERVED_AS) )
					{
						alt456 = 3;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae456_0 = new NoViableAltException("", 456, 0, input);

						throw nvae456_0;
					}

					switch (alt456) 
					{
					case 1 :
						{
						PushFollow(Follow._identity_clause_in_column_definition_AND_virtual_column_definition_Combined8077);
						identity_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._default_on_null_clause_in_column_definition_AND_virtual_column_definition_Combined8089);
						default_on_null_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 3 :
						{
						// GENERATED ALWAYS is optional before AS and is taken only when the
						// current identifier reads "generated", so "AS (expr)" alone is also an
						// expression column.
						int alt454 = 2;
						int LA454_0 = input.LA(1);
						if ( (LA454_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "generated")) )
						{
							alt454 = 1;
						}

						switch (alt454) 
						{
						case 1 :
							{
							PushFollow(Follow._generated_key_in_column_definition_AND_virtual_column_definition_Combined8094);
							generated_key();
							PopFollow();
							if (state.failed) return retval;
							PushFollow(Follow._always_key_in_column_definition_AND_virtual_column_definition_Combined8096);
							always_key();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}

						PushFollow(Follow._as_key_in_column_definition_AND_virtual_column_definition_Combined8101);
						as_key();
						PopFollow();
						if (state.failed) return retval;
						Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_column_definition_AND_virtual_column_definition_Combined8105);
						if (state.failed) return retval;
						PushFollow(Follow._column_expression_in_column_definition_AND_virtual_column_definition_Combined8113);
						column_expression3 = column_expression();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						  // Creates the dependency links gathered while parsing the expression; a
						  // null result passes null through unchanged.
						  CreateLinksForExpression((column_expression3!=null ? column_expression3.expLinks : null));
						}
						Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_column_definition_AND_virtual_column_definition_Combined8123);
						if (state.failed) return retval;

						// VIRTUAL is optional and is predicted only when the current identifier's
						// text is "virtual" and the following tokens fit. When the text is
						// references, constraint or primary, the choice stays 2 and the token is
						// left for the constraint loop below.
						int alt455 = 2;
						int LA455_0 = input.LA(1);
						if ( (LA455_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual"))) )
						{
							int LA455_1 = input.LA(2);
							if ( (LA455_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual"))) )
							{
								int LA455_2 = input.LA(3);
								if ( (LA455_2 == 24 || LA455_2 == 45 || (LA455_2 >= PLSQL_NON_RESERVED_PIVOT && LA455_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA455_2 == PLSQL_RESERVED_LOCK || (LA455_2 >= SQL92_RESERVED_CURRENT && LA455_2 <= SQL92_RESERVED_CURSOR) || LA455_2 == SQL92_RESERVED_DELETE || (LA455_2 >= SQL92_RESERVED_EXCEPTION && LA455_2 <= SQL92_RESERVED_FETCH) || LA455_2 == SQL92_RESERVED_PRIOR || LA455_2 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual")) )
								{
									alt455 = 1;
								}
								else if ( (LA455_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual"))) )
								{
									int LA455_4 = input.LA(4);
									if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual")) )
									{
										alt455 = 1;
									}
								}
							}
							else if ( (LA455_1 == 21 || LA455_1 == 122 || LA455_1 == 145 || (LA455_1 >= SQL92_RESERVED_NOT && LA455_1 <= SQL92_RESERVED_NULL) || LA455_1 == SQL92_RESERVED_UNIQUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "virtual")) )
							{
								alt455 = 1;
							}
						}

						switch (alt455) 
						{
						case 1 :
							{
							PushFollow(Follow._virtual_key_in_column_definition_AND_virtual_column_definition_Combined8131);
							virtual_key4 = virtual_key();
							PopFollow();
							if (state.failed) return retval;
							if ( state.backtracking == 0 )
							{
							  // Keeps the VIRTUAL token's scope so that CreateSQLColumn can mark
							  // the column as virtual.
							  theVirtualKeyAttr = virtual_key4;
							}

							}
							break;

						}

						}
						break;

					}

					// Parses zero or more inline constraints and stops at the first token that
					// cannot start one: REFERENCES, CONSTRAINT or PRIMARY by text, or CHECK, NOT,
					// NULL or UNIQUE by token type. Each result is appended to theConstraintItems.
					while (true)
					{
						int alt457 = 2;
						int LA457_0 = input.LA(1);
						if ( (LA457_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))) )
						{
							alt457 = 1;
						}
						else if ( (LA457_0 == SQL92_RESERVED_CHECK || (LA457_0 >= SQL92_RESERVED_NOT && LA457_0 <= SQL92_RESERVED_NULL) || LA457_0 == SQL92_RESERVED_UNIQUE) )
						{
							alt457 = 1;
						}

						if (alt457 != 1)
						{
							break;
						}

						PushFollow(Follow._inline_constraint_in_column_definition_AND_virtual_column_definition_Combined8147);
						inline_constraint5 = inline_constraint();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						  AddConstraintItemsToList(theConstraintItems, (inline_constraint5!=null ? inline_constraint5.inlineConstraints : null));
						}
					}

					}
					break;
				case 2 :
					{
					// Does the same name handling and scope opening as the first shape, so the
					// shared exit can close the scope and build the column whichever shape
					// matched.
					PushFollow(Follow._column_name_in_column_definition_AND_virtual_column_definition_Combined8160);
					column_name1 = column_name();
					PopFollow();
					if (state.failed) return retval;
					if ( (state.backtracking==0) )
					{
					  theCdName = column_name1;
					  OpenScopeID(column_name1!=null ? input.ToString(column_name1.Start,column_name1.Stop) : null);
					}

					// A regular identifier is taken as the type unless its text is one of the
					// option words that can follow a name directly. For example, "c VISIBLE" has
					// no type, while "c NUMBER" parses NUMBER as type_spec6. Non-regular type
					// tokens are always taken as a type.
					int alt459 = 2;
					int LA459_0 = input.LA(1);
					if ( (LA459_0 == DELIMITED_ID || (LA459_0 >= PLSQL_NON_RESERVED_PIVOT && LA459_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA459_0 == PLSQL_RESERVED_LOCK || (LA459_0 >= SQL92_RESERVED_CURRENT && LA459_0 <= SQL92_RESERVED_DATE) || LA459_0 == SQL92_RESERVED_DELETE || (LA459_0 >= SQL92_RESERVED_EXCEPTION && LA459_0 <= SQL92_RESERVED_FETCH) || LA459_0 == 183 || LA459_0 == 196 || LA459_0 == TRIPPLE_PERIOD) )
					{
						alt459 = 1;
					}
					else if ( (LA459_0 == REGULAR_ID) )
					{
						int LA459_2 = input.LA(2);
						if ( (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible")) )
						{
							alt459 = 1;
						}
					}

					switch (alt459) 
					{
					case 1 :
						{
						PushFollow(Follow._type_spec_in_column_definition_AND_virtual_column_definition_Combined8169);
						type_spec6 = type_spec();
						PopFollow();
						if (state.failed) return retval;

						int alt458 = 2;
						try 
						{
							// A precomputed prediction decides whether a collate clause follows;
							// its failure exception is rethrown unchanged, so it reaches the outer
							// catch.
							alt458 = dfa458.Predict(input);
						}
						catch (NoViableAltException) 
						{
							throw;
						} 
						switch (alt458) 
						{
						case 1 :
							{
							PushFollow(Follow._collate_clause_in_column_definition_AND_virtual_column_definition_Combined8171);
							collate_clause();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}

						}
						break;

					}

					// SORT is optional and is taken only when the current identifier reads "sort";
					// the other words in the first test belong to later options and leave the
					// choice at 2.
					int alt460 = 2;
					int LA460_0 = input.LA(1);
					if ( (LA460_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible"))) )
					{
						int LA460_1 = input.LA(2);
						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort")) )
						{
							alt460 = 1;
						}
					}

					switch (alt460) 
					{
					case 1 :
						{
						PushFollow(Follow._sort_key_in_column_definition_AND_virtual_column_definition_Combined8179);
						sort_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}

					// At most one of VISIBLE or INVISIBLE is accepted, chosen by the identifier's
					// text; any other option word leaves this step at 3 and nothing is parsed.
					int alt461 = 3;
					int LA461_0 = input.LA(1);
					if ( (LA461_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible"))) )
					{
						int LA461_1 = input.LA(2);
						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "visible")) )
						{
							alt461 = 1;
						}
						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "invisible")) )
						{
							alt461 = 2;
						}
					}

					switch (alt461) 
					{
					case 1 :
						{
						PushFollow(Follow._visible_key_in_column_definition_AND_virtual_column_definition_Combined8184);
						visible_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;
					case 2 :
						{
						PushFollow(Follow._invisible_key_in_column_definition_AND_virtual_column_definition_Combined8188);
						invisible_key();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}

					// An optional DEFAULT is followed by a unary expression whose dependency links
					// are created at once, inside the column's scope.
					int alt462 = 2;
					int LA462_0 = input.LA(1);
					if ( (LA462_0 == SQL92_RESERVED_DEFAULT) )
					{
						alt462 = 1;
					}

					switch (alt462) 
					{
					case 1 :
						{
						PushFollow(Follow._default_key_in_column_definition_AND_virtual_column_definition_Combined8194);
						default_key();
						PopFollow();
						if (state.failed) return retval;
						PushFollow(Follow._unary_expression_in_column_definition_AND_virtual_column_definition_Combined8200);
						unary_expression7 = unary_expression();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						  CreateLinksForExpression((unary_expression7!=null ? unary_expression7.expLinks : null));
						}

						}
						break;

					}

					// ENCRYPT is taken only when the identifier reads "encrypt" and the next token
					// fits an encryption spec or a following constraint; REFERENCES, CONSTRAINT,
					// PRIMARY or SCOPE leave it to the constraint options.
					int alt464 = 2;
					int LA464_0 = input.LA(1);
					if ( (LA464_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))) )
					{
						int LA464_1 = input.LA(2);
						if ( (LA464_1 == 16 || LA464_1 == 18 || LA464_1 == 21 || LA464_1 == 59 || LA464_1 == 72 || LA464_1 == 78 || LA464_1 == 122 || LA464_1 == 145 || (LA464_1 >= SQL92_RESERVED_NOT && LA464_1 <= SQL92_RESERVED_NULL) || LA464_1 == SQL92_RESERVED_UNIQUE || LA464_1 == SQL92_RESERVED_WITH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")) )
						{
							alt464 = 1;
						}
						else if ( (LA464_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))) )
						{
							int LA464_3 = input.LA(3);
							if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")) )
							{
								alt464 = 1;
							}
						}
					}

					switch (alt464) 
					{
					case 1 :
						{
						PushFollow(Follow._encrypt_key_in_column_definition_AND_virtual_column_definition_Combined8212);
						encrypt_key();
						PopFollow();
						if (state.failed) return retval;

						int alt463 = 2;
						int LA463_0 = input.LA(1);
						// The encryption spec is optional after ENCRYPT. It is entered on the
						// listed tokens, or on an identifier reading "salt" or "no" when the next
						// tokens fit; otherwise ENCRYPT stands alone.
						if ( (LA463_0 == 16 || LA463_0 == 18 || LA463_0 == 59 || LA463_0 == 72 || LA463_0 == PLSQL_RESERVED_IDENTIFIED) )
						{
							alt463 = 1;
						}
						else if ( (LA463_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))) )
						{
							int LA463_2 = input.LA(2);
							if ( (LA463_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"))) )
							{
								int LA463_4 = input.LA(3);
								if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no")) )
								{
									alt463 = 1;
								}
							}
							else if ( (LA463_2 == 16 || LA463_2 == 18 || LA463_2 == 21 || LA463_2 == 59 || LA463_2 == 122 || LA463_2 == 145 || (LA463_2 >= SQL92_RESERVED_NOT && LA463_2 <= SQL92_RESERVED_NULL) || LA463_2 == SQL92_RESERVED_UNIQUE || LA463_2 == SQL92_RESERVED_WITH) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt")) )
							{
								alt463 = 1;
							}
						}

						switch (alt463) 
						{
						case 1 :
							{
							PushFollow(Follow._encryption_spec_blank_in_column_definition_AND_virtual_column_definition_Combined8214);
							encryption_spec_blank();
							PopFollow();
							if (state.failed) return retval;

							}
							break;

						}

						}
						break;

					}

					// At most one inline_constraints_options block is parsed. Unlike the loop in
					// the first shape, WITH can also start it, and its items go into the same
					// list.
					int alt465 = 2;
					int LA465_0 = input.LA(1);
					if ( (LA465_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary"))) )
					{
						alt465 = 1;
					}
					else if ( (LA465_0 == SQL92_RESERVED_CHECK || (LA465_0 >= SQL92_RESERVED_NOT && LA465_0 <= SQL92_RESERVED_NULL) || LA465_0 == SQL92_RESERVED_UNIQUE || LA465_0 == SQL92_RESERVED_WITH) )
					{
						alt465 = 1;
					}

					switch (alt465) 
					{
					case 1 :
						{
						PushFollow(Follow._inline_constraints_options_in_column_definition_AND_virtual_column_definition_Combined8225);
						inline_constraints_options8 = inline_constraints_options();
						PopFollow();
						if (state.failed) return retval;
						if ( state.backtracking == 0 )
						{
						  AddConstraintItemsToList(theConstraintItems, (inline_constraints_options8!=null ? inline_constraints_options8.inlineConstraintsOptions : null));
						}

						}
						break;

					}

					}
					break;

				}

				// The last consumed token closes the span, whichever shape was taken.
				retval.Stop = input.LT(-1);

				// This runs only outside speculation. It closes the scope opened after the name,
				// builds the column from the name, whichever type spec was parsed (null when
				// neither shape had a type) and the optional VIRTUAL token, then attaches the
				// collected constraints in source order.
				if ( (state.backtracking==0) )
				{
				  CloseScopeID();
				  retval.columnAndVirtualDefination = CreateSQLColumn(theCdName, type_spec2 ?? type_spec6, theVirtualKeyAttr);
				  AddConstraintsToSQLColumn(retval.columnAndVirtualDefination, theConstraintItems);
				}
			}
			catch (RecognitionException re) 
			{
				// A recognition error is reported and the input resynchronised. The return value
				// keeps its Start, and the column model is not set, because the building step
				// above is skipped.
				ReportError(re);
				Recover(input,re);
				if ( (state.backtracking==0) && theCdName != null )
				{
				  CloseScopeID();
				}
			}
			finally 
			{
				// Always runs, on success, on a failed speculative return and after recovery,
				// which keeps the rule tracking balanced with EnterRule.
				LeaveRule("column_definition_AND_virtual_column_definition_Combined", RULE_COLUMN_DEFINITION_AND_VIRTUAL_COLUMN_DEFINITION_COMBINED);
				
			}
			return retval;
		}
		// $ANTLR end "column_definition_AND_virtual_column_definition_Combined"
	}
}
