/*
 * Parses a CREATE TYPE statement with ANTLR 3 recursive-descent rule methods.
 * create_type_statement reads the type name, then looks at the next token to choose one of three
 * forms: an alias built FROM a base type, an EXTERNAL NAME reference, or AS TABLE with a list of
 * columns, computed columns, constraints and indexes plus optional WITH options. It calls
 * precision, scale, table_option and column_definition_for_create_type for those pieces. Every
 * rule returns at once when state.failed is set, which happens only while backtracking. Model
 * items are created, updated and closed only when state.backtracking is zero, so speculative
 * parses leave the catalogue untouched.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Talmerex.VisualExpert.Common.Model;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
	#region Rules
	/// <summary>
	/// Matches CREATE TYPE name and then one of three bodies. An optional trailing semicolon is
	/// consumed only when a syntactic predicate confirms it. Outside backtracking, it creates a
	/// user-type item right after the name is read. At the end it updates that item's start and end
	/// index from the first token and closes its scope, so the column items recorded for a table
	/// type are created between those two points.
	/// </summary>
	[GrammarRule("create_type_statement")]
	private void create_type_statement()
	{
		// Paired with LeaveRule in the finally block, so the rule is always left even when it
		// returns early on state.failed.
		EnterRule("create_type_statement", 186);

		// Remembers the statement's first token, CREATE, so the recorded item can later span from
		// it to the last consumed token.
		var stmtToken = default(Antlr.Runtime.IToken);

		// Read only on a real parse, because the token is used only by the start/end update, which
		// also runs only when not backtracking.
		if (state.backtracking == 0) {
			stmtToken = input.LT(1);
		}

		// A RecognitionException thrown anywhere below is reported and recovered from in the catch
		// block, so the caller's loop can continue with the next statement.
		try
		{
			// TransactSQL.fragment:2342:5: create_key type_key type_name ( from_key type_spec ( LPAREN precision ( COMMA scale )? RPAREN )? ( null_key | not_key null_key )? | external_key name_key identifier ( DOT identifier )? | as_key table_key LPAREN ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) ( COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) )* RPAREN ( with_key LPAREN table_option ( COMMA table_option )* RPAREN )? ) ( ( SEMICOLON )=> SEMICOLON )? )
			{
				// TransactSQL.fragment:2342:5: ( create_key type_key type_name ( from_key type_spec ( LPAREN precision ( COMMA scale )? RPAREN )? ( null_key | not_key null_key )? | external_key name_key identifier ( DOT identifier )? | as_key table_key LPAREN ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) ( COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) )* RPAREN ( with_key LPAREN table_option ( COMMA table_option )* RPAREN )? ) ( ( SEMICOLON )=> SEMICOLON )? )
				// TransactSQL.fragment:2343:9: create_key type_key type_name ( from_key type_spec ( LPAREN precision ( COMMA scale )? RPAREN )? ( null_key | not_key null_key )? | external_key name_key identifier ( DOT identifier )? | as_key table_key LPAREN ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) ( COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) )* RPAREN ( with_key LPAREN table_option ( COMMA table_option )* RPAREN )? ) ( ( SEMICOLON )=> SEMICOLON )?
				{
					// Pushes the set of tokens that may follow this sub-rule, which error recovery
					// uses to resynchronise. It is popped right after the call so the stack
					// mirrors the call nesting.
					PushFollow(Follow._create_key_in_create_type_statement16400);
					create_key();
					PopFollow();
					// state.failed is set only while backtracking, where failing returns
					// immediately instead of throwing. On a real parse, mismatches throw instead.
					if (state.failed) return;
					PushFollow(Follow._type_key_in_create_type_statement16402);
					type_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._type_name_in_create_type_statement16406);
					// The type name's result feeds CreateSqlServerItem below, so it must be parsed
					// before any body alternative.
					var typeName19 = type_name();
					PopFollow();
					if (state.failed) return;
					// Item creation is skipped during speculative parses so that trying an
					// alternative never adds items to the model.
					if (state.backtracking == 0)
					{
						var type = CreateSqlServerItem(typeName19, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Type);
					}

					// Chooses the body from one token of lookahead: FROM gives 1, a plain
					// identifier spelled external gives 2, AS gives 3, and anything else is a
					// no-viable-alternative error. For example, CREATE TYPE Money FROM decimal(18,
					// 2) NOT NULL takes 1.
					int alt686=3;
					try
					 	{
						switch ( input.LA(1) )
						{
						case FROM:
							{
							alt686 = 1;
							}
							break;
						// EXTERNAL arrives as an ordinary identifier token, so its text is
						// compared without regard to case. Any other identifier here cannot start
						// a valid body.
						case NonQuotedIdentifier:
							{
							 if ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "external"))) 
							{
								alt686 = 2;
							}
							else 
							{
								// While backtracking, failure is signalled through state.failed so
								// the enclosing predicate can try something else; only a real
								// parse throws.
								if (state.backtracking > 0) {state.failed = true; return;}
								var nvae =
									new NoViableAltException("", 686, 0, input);
								throw nvae;
							}
							}
							break;
						case AS:
							{
							alt686 = 3;
							}
							break;
						default:
							{
							// Covers every token other than FROM, an identifier or AS, including
							// end of input.
							if (state.backtracking > 0) {state.failed = true; return;}
							var nvae =
								new NoViableAltException("", 686, 0, input);
							throw nvae;
							}
						}
	
					}
					finally {
					}
					switch (alt686)
					{
					// Alias form: FROM base type, then optional precision/scale in parentheses,
					// then optional NULL or NOT NULL.
					case 1:
						// TransactSQL.fragment:2344:13: from_key type_spec ( LPAREN precision ( COMMA scale )? RPAREN )? ( null_key | not_key null_key )?
						{
						PushFollow(Follow._from_key_in_create_type_statement16418);
						from_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._type_spec_in_create_type_statement16420);
						type_spec();
						PopFollow();
						if (state.failed) return;
						// TransactSQL.fragment:2345:13: ( LPAREN precision ( COMMA scale )? RPAREN )?
						int alt687=2;
						// The parenthesised group is taken only if LPAREN is followed by an
						// Integer or Real token. For decimal(18, 2), LA(1) is LPAREN and LA(2) is
						// Integer, so it is taken. If LPAREN is followed by any other token, the
						// group is skipped and the LPAREN is left unconsumed.
						try
						 	{
							int LA687_0 = input.LA(1);
							if ((LA687_0 == LPAREN))
							{
							    int LA687_1 = input.LA(2);
							    if ((LA687_1 == Integer || LA687_1 == Real))
							    {
							        alt687 = 1;
							    }
							}
							}
						finally {
						}
						switch (alt687)
						{
						case 1:
							// TransactSQL.fragment:2346:17: LPAREN precision ( COMMA scale )? RPAREN
							{
							Match(input,LPAREN,Follow._LPAREN_in_create_type_statement16429); if (state.failed) return;
							PushFollow(Follow._precision_in_create_type_statement16431);
							precision();
							PopFollow();
							if (state.failed) return;
							// TransactSQL.fragment:2347:21: ( COMMA scale )?
							int alt688=2;
							try
							 	{
								int LA688_0 = input.LA(1);
								// A comma after the precision introduces the scale. With
								// decimal(18) there is no comma, so only the precision is read
								// before RPAREN.
								if ((LA688_0 == COMMA))
								{
								    alt688 = 1;
								}
								}
							finally {
							}
							switch (alt688)
							{
							case 1:
								// TransactSQL.fragment:2348:25: COMMA scale
								{
								Match(input,COMMA,Follow._COMMA_in_create_type_statement16435); if (state.failed) return;
								PushFollow(Follow._scale_in_create_type_statement16437);
								scale();
								PopFollow();
								if (state.failed) return;
								}
								break;

							}

							Match(input,RPAREN,Follow._RPAREN_in_create_type_statement16442); if (state.failed) return;
							}
							break;

						}

						// TransactSQL.fragment:2350:13: ( null_key | not_key null_key )?
						int alt689=3;
						try
						 	{
							// With NULL next, branch 1 is taken; with NOT next, branch 2 requires
							// NULL after it. Any other token leaves nullability unspecified and
							// ends the alias form.
							int LA689_0 = input.LA(1);
							if ((LA689_0 == NULL))
							{
							    alt689 = 1;
							}
							else if ((LA689_0 == NOT))
							{
							    alt689 = 2;
							}
							}
						finally {
						}
						switch (alt689)
						{
						case 1:
							// TransactSQL.fragment:2351:17: null_key
							{
							PushFollow(Follow._null_key_in_create_type_statement16453);
							null_key();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 2:
							// TransactSQL.fragment:2353:17: not_key null_key
							{
							// NOT must be followed by NULL here. Any other token after NOT fails
							// the match instead of being left for later rules.
							PushFollow(Follow._not_key_in_create_type_statement16457);
							not_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._null_key_in_create_type_statement16459);
							null_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

						}

						}
						break;
					// External form: NAME and an identifier, optionally followed by a dot and a
					// second identifier, as in EXTERNAL NAME lib.SomeType.
					case 2:
						// TransactSQL.fragment:2358:13: external_key name_key identifier ( DOT identifier )?
						{
						PushFollow(Follow._external_key_in_create_type_statement16468);
						external_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._name_key_in_create_type_statement16470);
						name_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._identifier_in_create_type_statement16472);
						identifier();
						PopFollow();
						if (state.failed) return;
						// TransactSQL.fragment:2359:13: ( DOT identifier )?
						int alt690=2;
						try
						 	{
							int LA690_0 = input.LA(1);
							if ((LA690_0 == DOT))
							{
							    alt690 = 1;
							}
							}
						finally {
						}
						switch (alt690)
						{
						case 1:
							// TransactSQL.fragment:2360:17: DOT identifier
							{
							Match(input,DOT,Follow._DOT_in_create_type_statement16481); if (state.failed) return;
							PushFollow(Follow._identifier_in_create_type_statement16483);
							identifier();
							PopFollow();
							if (state.failed) return;
							}
							break;

						}

						}
						break;
					case 3:
						// TransactSQL.fragment:2366:13: as_key table_key LPAREN ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) ( COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) )* RPAREN ( with_key LPAREN table_option ( COMMA table_option )* RPAREN )?
						{
						// Table form: AS TABLE, a parenthesised list of at least one element, then
						// an optional WITH option list.
						PushFollow(Follow._as_key_in_create_type_statement16497);
						as_key();
						PopFollow();
						if (state.failed) return;
						PushFollow(Follow._table_key_in_create_type_statement16499);
						table_key();
						PopFollow();
						if (state.failed) return;
						Match(input,LPAREN,Follow._LPAREN_in_create_type_statement16505); if (state.failed) return;
						// TransactSQL.fragment:2368:17: ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type )
						int alt691=4;
						try
						 	{
							// The first element's kind is predicted by dfa681. Because columns,
							// computed columns, constraints and indexes can all begin with
							// identifiers, a single token is not enough to tell them apart. A
							// failed prediction is rethrown to the outer catch.
							alt691 = dfa681.Predict(input);
							}
						catch (NoViableAltException nvae) {
						    throw;
						}
						// 1 is a plain column, 2 a computed column, 3 a table-level constraint and
						// 4 a table-level index. Only the plain column rule shown here records a
						// column item.
						switch (alt691)
						{
						case 1:
							// TransactSQL.fragment:2369:21: column_definition_for_create_type
							{
							PushFollow(Follow._column_definition_for_create_type_in_create_type_statement16512);
							column_definition_for_create_type();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 2:
							// TransactSQL.fragment:2372:21: computed_column_definition_for_create_type
							{
							PushFollow(Follow._computed_column_definition_for_create_type_in_create_type_statement16516);
							computed_column_definition_for_create_type();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 3:
							// TransactSQL.fragment:2374:21: table_constraint_for_create_type
							{
							PushFollow(Follow._table_constraint_for_create_type_in_create_type_statement16520);
							table_constraint_for_create_type();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 4:
							// TransactSQL.fragment:2376:21: table_index_for_create_type
							{
							PushFollow(Follow._table_index_for_create_type_in_create_type_statement16524);
							table_index_for_create_type();
							PopFollow();
							if (state.failed) return;
							}
							break;

						}

						// TransactSQL.fragment:2380:21: ( COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type ) )*
						while (true)
						{
							// The loop repeats while the next token is a comma, so a list of three
							// elements runs the first choice plus two iterations.
							int alt693=2;
							try
							 	{
								int LA693_0 = input.LA(1);
								if ((LA693_0 == COMMA))
								{
								    alt693 = 1;
								}


							}
							finally {
							}
							switch (alt693)
							{
							case 1:
								// TransactSQL.fragment:2381:25: COMMA ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type )
								{
								Match(input,COMMA,Follow._COMMA_in_create_type_statement16531); if (state.failed) return;
								// TransactSQL.fragment:2382:25: ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type )
								int alt692=4;
								try
								 	{
									// Each element after a comma is predicted again with a
									// separate DFA, dfa682, with the same four outcomes as the
									// first element.
									alt692 = dfa682.Predict(input);
									}
								catch (NoViableAltException nvae) {
								    throw;
								}
								switch (alt692)
								{
								case 1:
									// TransactSQL.fragment:2383:29: column_definition_for_create_type
									{
									PushFollow(Follow._column_definition_for_create_type_in_create_type_statement16534);
									column_definition_for_create_type();
									PopFollow();
									if (state.failed) return;
									}
									break;
								case 2:
									// TransactSQL.fragment:2385:29: computed_column_definition_for_create_type
									{
									PushFollow(Follow._computed_column_definition_for_create_type_in_create_type_statement16538);
									computed_column_definition_for_create_type();
									PopFollow();
									if (state.failed) return;
									}
									break;
								case 3:
									// TransactSQL.fragment:2387:29: table_constraint_for_create_type
									{
									PushFollow(Follow._table_constraint_for_create_type_in_create_type_statement16543);
									table_constraint_for_create_type();
									PopFollow();
									if (state.failed) return;
									}
									break;
								case 4:
									// TransactSQL.fragment:2389:29: table_index_for_create_type
									{
									PushFollow(Follow._table_index_for_create_type_in_create_type_statement16546);
									table_index_for_create_type();
									PopFollow();
									if (state.failed) return;
									}
									break;

								}

								}
								break;

							default:
								// Leaves the element loop as soon as the next token is not a
								// comma. The closing parenthesis is then required.
								goto loop693;
							}
						}

						loop693:
							;


						// A trailing comma before this parenthesis is not accepted, because after
						// a comma the DFA must predict another element.
						Match(input,RPAREN,Follow._RPAREN_in_create_type_statement16554); if (state.failed) return;
						// TransactSQL.fragment:2394:17: ( with_key LPAREN table_option ( COMMA table_option )* RPAREN )?
						int alt695=2;
						try
						 	{
							// WITH is taken as the option list only when it is directly followed
							// by LPAREN; otherwise it is left for whatever follows the statement.
							int LA695_0 = input.LA(1);
							if ((LA695_0 == WITH))
							{
							    int LA695_1 = input.LA(2);
							    if ((LA695_1 == LPAREN))
							    {
							        alt695 = 1;
							    }
							}
							}
						finally {
						}
						switch (alt695)
						{
						case 1:
							// TransactSQL.fragment:2395:21: with_key LPAREN table_option ( COMMA table_option )* RPAREN
							{
							PushFollow(Follow._with_key_in_create_type_statement16560);
							with_key();
							PopFollow();
							if (state.failed) return;
							Match(input,LPAREN,Follow._LPAREN_in_create_type_statement16562); if (state.failed) return;
							// At least one table option is required inside WITH ( ), and more are
							// separated by commas.
							PushFollow(Follow._table_option_in_create_type_statement16564);
							table_option();
							PopFollow();
							if (state.failed) return;
							// TransactSQL.fragment:2397:25: ( COMMA table_option )*
							while (true)
							{
								int alt694=2;
								try
								 	{
									int LA694_0 = input.LA(1);
									if ((LA694_0 == COMMA))
									{
									    alt694 = 1;
									}


								}
								finally {
								}
								switch (alt694)
								{
								case 1:
									// TransactSQL.fragment:2398:29: COMMA table_option
									{
									Match(input,COMMA,Follow._COMMA_in_create_type_statement16567); if (state.failed) return;
									PushFollow(Follow._table_option_in_create_type_statement16569);
									table_option();
									PopFollow();
									if (state.failed) return;
									}
									break;

								default:
									// Ends the option list when no comma follows; the closing
									// parenthesis must come next.
									goto loop694;
								}
							}

							loop694:
								;


							Match(input,RPAREN,Follow._RPAREN_in_create_type_statement16573); if (state.failed) return;
							}
							break;

						}

						}
						break;

					}

					// TransactSQL.fragment:2402:9: ( ( SEMICOLON )=> SEMICOLON )?
					int alt696=2;
					try
					 	{
						// The semicolon is consumed only if the syntactic predicate succeeds on a
						// speculative parse. Otherwise the semicolon remains in the input for the
						// caller.
						int LA696_0 = input.LA(1);
						if ((LA696_0 == SEMICOLON))
						{
						    int LA696_1 = input.LA(2);
						    if ((EvaluatePredicate(synpred462_TransactSQL_fragment)))
						    {
						        alt696 = 1;
						    }
						}
						}
					finally {
					}
					switch (alt696)
					{
					case 1:
						// TransactSQL.fragment:2403:10: ( SEMICOLON )=> SEMICOLON
						{
						Match(input,SEMICOLON,Follow._SEMICOLON_in_create_type_statement16584); if (state.failed) return;
						}
						break;

					}

					// Runs only on a real parse, matching the condition under which the type item
					// was created. The item's extent runs from CREATE to the last token consumed
					// here, including the semicolon if it was taken.
					if (state.backtracking == 0)
					{
					    UpdateStartAndEndIndex(stmtToken);
					    CloseItemScope();
					}
				}
			}
		}
		catch(RecognitionException e)
		{
					// The error is reported and then Recover skips tokens using the pushed follow
					// sets. The rule then returns normally instead of propagating the exception.
					ReportError(e);
					Recover(input,e);
		}
		finally
		{
			// Runs on every exit path, including the early returns taken when a speculative parse
			// fails.
			LeaveRule("create_type_statement", 186);

		}
		return ;

	}
	/// <summary>
	/// Accepts exactly one Integer or Real token as the precision of an alias type. Real is
	/// allowed, so a token such as 10.5 passes this rule.
	/// </summary>
	[GrammarRule("precision")]
	private void precision()
	{
		EnterRule("precision", 187);

		try
		{
			// TransactSQL.fragment:3211:5: ( Integer | Real )
			// TransactSQL.fragment:
			{
				// Set match: either token type is consumed directly without a sub-rule call.
				if (input.LA(1) == Integer || input.LA(1) == Real) 
				{
				    input.Consume();
				    // A successful match clears the error-recovery flag, so later errors are
				    // reported again instead of being suppressed.
				    state.errorRecovery = false;
				    state.failed = false;
				}
				else 
				{
					// While backtracking, a mismatch only marks failure; on a real parse a
					// MismatchedSetException is thrown and handled by the catch below.
					if (state.backtracking > 0) {state.failed = true; return ;}
					var mse = new MismatchedSetException(null,input);

				    throw mse;
				}
			}

		}
		catch(RecognitionException e)
		{
					ReportError(e);
					Recover(input,e);
		}
		finally
		{
			LeaveRule("precision", 187);

		}
		return ;

	}
	/// <summary>
	/// Accepts exactly one Integer or Real token as the scale, with the same matching and failure
	/// handling as precision.
	/// </summary>
	[GrammarRule("scale")]
	private void scale()
	{
		EnterRule("scale", 188);

		try
		{
			// TransactSQL.fragment:3214:5: ( Integer | Real )
			// TransactSQL.fragment:
			{
				// Either token type is consumed; any other token is a set mismatch.
				if (input.LA(1) == Integer || input.LA(1) == Real) 
				{
				    input.Consume();
				    state.errorRecovery = false;
				    state.failed = false;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					var mse = new MismatchedSetException(null,input);

				    throw mse;
				}
			}

		}
		catch(RecognitionException e)
		{
					ReportError(e);
					Recover(input,e);
		}
		finally
		{
			LeaveRule("scale", 188);

		}
		return ;

	}
	/// <summary>
	/// Parses a single table option of the form MEMORY_OPTIMIZED = ON or OFF. It is called once for
	/// each comma-separated entry inside WITH ( ).
	/// </summary>
	[GrammarRule("table_option")]
	private void table_option()
	{
		EnterRule("table_option", 189);

		try
		{
			// TransactSQL.fragment:2457:5: ( memory_optimized_key ASSIGNEQUAL ( on_key | off_key ) )
			// TransactSQL.fragment:2458:9: memory_optimized_key ASSIGNEQUAL ( on_key | off_key )
			{
				PushFollow(Follow._memory_optimized_key_in_table_option16622);
				memory_optimized_key();
				PopFollow();
				if (state.failed) return;
				// The equals sign is mandatory between the option name and its value.
				Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_table_option16624); if (state.failed) return;
				// TransactSQL.fragment:2459:9: ( on_key | off_key )
				int alt697=2;
				try
				 	{
					// Only ON or OFF is accepted as the value; anything else throws on a real
					// parse or fails while backtracking.
					int LA697_0 = input.LA(1);
					if ((LA697_0 == ON))
					{
					    alt697 = 1;
					}
					else if ((LA697_0 == OFF))
					{
					    alt697 = 2;
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						var nvae =
							new NoViableAltException("", 688, 0, input);
						throw nvae;
					}
					}
				finally {
				}
				switch (alt697)
				{
				case 1:
					// TransactSQL.fragment:2460:12: on_key
					{
					PushFollow(Follow._on_key_in_table_option16627);
					on_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					// TransactSQL.fragment:2461:12: off_key
					{
					PushFollow(Follow._off_key_in_table_option16631);
					off_key();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}

				}

		}
		catch(RecognitionException e)
		{
					ReportError(e);
					Recover(input,e);
		}
		finally
		{
			LeaveRule("table_option", 189);

		}
		return ;

	}
	/// <summary>
	/// Parses one plain column of a table type: name, data type, then optional COLLATE,
	/// nullability, DEFAULT or IDENTITY, ROWGUIDCOL, any number of constraints and one optional
	/// index. Outside backtracking it records a column item when the name is read and closes that
	/// item after the last clause.
	/// </summary>
	[GrammarRule("column_definition_for_create_type")]
	private void column_definition_for_create_type()
	{
		EnterRule("column_definition_for_create_type", 190);

		// Hold the first and second Integer tokens of IDENTITY(seed, increment). Both are null
		// when IDENTITY has no parentheses or is absent.
		var precision = default(Antlr.Runtime.IToken);
		var scale = default(Antlr.Runtime.IToken);
		// Set only outside backtracking, which is also the only case in which it is later used.
		Talmerex.VisualExpert.Common.Model.VEParserItemBase col = null;

		try
		{
			{
				PushFollow(Follow._column_name_in_column_definition_for_create_type16653);
				var columnName20 = column_name();
				PopFollow();
				if (state.failed) return;
				if (state.backtracking == 0)
				{
					// The column item is created before the remaining clauses are parsed, so the
					// identity call below can attach values to it.
					col = CreateChildItem(columnName20, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Column);
				}

				// The data type is mandatory and must directly follow the column name.
				PushFollow(Follow._type_spec_in_column_definition_for_create_type16661);
				type_spec();
				PopFollow();
				if (state.failed) return;
				// TransactSQL.fragment:2540:3: ( COLLATE collation_name )?
				int alt698=2;
				try
				 	{
					// COLLATE is optional and, when present, must be followed by a collation name.
					int LA698_0 = input.LA(1);
					if ((LA698_0 == COLLATE))
					{
					    alt698 = 1;
					}
					}
				finally {
				}
				switch (alt698)
				{
				case 1:
					// TransactSQL.fragment:2541:7: COLLATE collation_name
					{
					PushFollow(Follow._collate_key_in_column_definition_for_create_type16670);
					collate_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._collation_name_in_column_definition_for_create_type16672);
					collation_name();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}

				// TransactSQL.fragment:2543:7: ( null_key | not_key null_key )?
				int alt699=3;
				try
				 	{
					// Nullability may appear here and, for IDENTITY with arguments, again after
					// them. Each spot allows at most one NULL or NOT NULL.
					int LA699_0 = input.LA(1);
					if ((LA699_0 == NULL))
					{
					    alt699 = 1;
					}
					else if ((LA699_0 == NOT))
					{
					    alt699 = 2;
					}
					}
				finally {
				}
				switch (alt699)
				{
				case 1:
					// TransactSQL.fragment:2544:9: null_key
					{
					PushFollow(Follow._null_key_in_column_definition_for_create_type16683);
					null_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					// TransactSQL.fragment:2546:9: not_key null_key
					{
					PushFollow(Follow._not_key_in_column_definition_for_create_type16687);
					not_key();
					PopFollow();
					if (state.failed) return;
					PushFollow(Follow._null_key_in_column_definition_for_create_type16689);
					null_key();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}

				// TransactSQL.fragment:2548:5: ( default_key ( ( LPAREN LPAREN ( constant RPAREN RPAREN ) | constant ) ) | identity_key ( LPAREN precision= Integer COMMA scale= Integer RPAREN ( null_key | not_key null_key )? )? )?
				int alt703=3;
				try
				 	{
					// DEFAULT and IDENTITY are mutually exclusive in this position; with neither
					// next, the optional group is skipped.
					int LA703_0 = input.LA(1);
					if ((LA703_0 == DEFAULT))
					{
					    alt703 = 1;
					}
					else if ((LA703_0 == IDENTITY))
					{
					    alt703 = 2;
					}
					}
				finally {
				}
				switch (alt703)
				{
				case 1:
					// TransactSQL.fragment:2549:7: default_key ( ( LPAREN LPAREN ( constant RPAREN RPAREN ) | constant ) )
					{
					PushFollow(Follow._default_key_in_column_definition_for_create_type16709);
					default_key();
					PopFollow();
					if (state.failed) return;
					// TransactSQL.fragment:2550:8: ( ( LPAREN LPAREN ( constant RPAREN RPAREN ) | constant ) )
					int alt702=2;
					try
					 	{
						int LA702_0 = input.LA(1);
						// The double-parenthesis form, as in DEFAULT ((0)), is chosen only if
						// LPAREN is next and the predicate confirms the nested shape.
						if ((LA702_0 == LPAREN) && ((EvaluatePredicate(synpred463_TransactSQL_fragment))))
						{
						    alt702 = 1;
						}
						else if ((LA702_0 == 12 || LA702_0 == 51 || (LA702_0 >= F_CONNECTIONS && LA702_0 <= F_VERSION) || LA702_0 == 133 || LA702_0 == Integer || LA702_0 == 156 || LA702_0 == NULL || LA702_0 == Real || LA702_0 == UnicodeStringLiteral))
						{
						    alt702 = 2;
						}
						else 
						{
							if (state.backtracking > 0) {state.failed = true; return;}
							var nvae =
								new NoViableAltException("", 691, 0, input);
							throw nvae;
						}
						}
					finally {
					}
					switch (alt702)
					{
					case 1:
						// TransactSQL.fragment:2551:13: ( LPAREN LPAREN ( constant RPAREN RPAREN )
						{
						// Both opening parentheses are matched, then the constant, then both
						// closing parentheses. A single-parenthesised default does not fit this
						// branch.
						Match(input,LPAREN,Follow._LPAREN_in_column_definition_for_create_type16720); if (state.failed) return;
						Match(input,LPAREN,Follow._LPAREN_in_column_definition_for_create_type16722); if (state.failed) return;
						PushFollow(Follow._constant_in_column_definition_for_create_type16724);
						constant();
						PopFollow();
						if (state.failed) return;
						Match(input,RPAREN,Follow._RPAREN_in_column_definition_for_create_type16726); if (state.failed) return;
						Match(input,RPAREN,Follow._RPAREN_in_column_definition_for_create_type16728); if (state.failed) return;
						}
						break;
					case 2:
						// TransactSQL.fragment:2554:13: constant
						{
						PushFollow(Follow._constant_in_column_definition_for_create_type16736);
						constant();
						PopFollow();
						if (state.failed) return;
						}
						break;

					}

					}
					break;
				case 2:
					// TransactSQL.fragment:2557:5: identity_key ( LPAREN precision= Integer COMMA scale= Integer RPAREN ( null_key | not_key null_key )? )?
					{
					PushFollow(Follow._identity_key_in_column_definition_for_create_type16747);
					identity_key();
					PopFollow();
					if (state.failed) return;
					// TransactSQL.fragment:2558:5: ( LPAREN precision= Integer COMMA scale= Integer RPAREN ( null_key | not_key null_key )? )?
					int alt700=2;
					try
					 	{
						int LA700_0 = input.LA(1);
						// IDENTITY with no parenthesis following is accepted on its own, and no
						// identity attributes are set in that case.
						if ((LA700_0 == LPAREN))
						{
						    alt700 = 1;
						}
						}
					finally {
					}
					switch (alt700)
					{
					case 1:
						// TransactSQL.fragment:2559:7: LPAREN precision= Integer COMMA scale= Integer RPAREN ( null_key | not_key null_key )?
						{
						Match(input,LPAREN,Follow._LPAREN_in_column_definition_for_create_type16751); if (state.failed) return;
						// Only Integer tokens are accepted for the two identity arguments, unlike
						// precision and scale above, which also accept Real. For IDENTITY(1, 5),
						// the first token holds 1 and the second 5.
						precision=(Antlr.Runtime.IToken)Match(input,Integer,Follow._Integer_in_column_definition_for_create_type16755); if (state.failed) return;
						Match(input,COMMA,Follow._COMMA_in_column_definition_for_create_type16757); if (state.failed) return;
						scale=(Antlr.Runtime.IToken)Match(input,Integer,Follow._Integer_in_column_definition_for_create_type16761); if (state.failed) return;
						Match(input,RPAREN,Follow._RPAREN_in_column_definition_for_create_type16763); if (state.failed) return;
						// Runs under the same condition as the column creation, so col has been
						// assigned by the time the identity values are attached.
						if (state.backtracking == 0)
						{
						    SetColumnIdentityAttributes(col, precision, scale);
						}

						// TransactSQL.fragment:2561:5: ( null_key | not_key null_key )?
						int alt701=3;
						try
						 	{
							int LA701_0 = input.LA(1);
							if ((LA701_0 == NULL))
							{
							    alt701 = 1;
							}
							else if ((LA701_0 == NOT))
							{
							    alt701 = 2;
							}
							}
						finally {
						}
						switch (alt701)
						{
						case 1:
							// TransactSQL.fragment:2562:9: null_key
							{
							PushFollow(Follow._null_key_in_column_definition_for_create_type16768);
							null_key();
							PopFollow();
							if (state.failed) return;
							}
							break;
						case 2:
							// TransactSQL.fragment:2564:9: not_key null_key
							{
							PushFollow(Follow._not_key_in_column_definition_for_create_type16772);
							not_key();
							PopFollow();
							if (state.failed) return;
							PushFollow(Follow._null_key_in_column_definition_for_create_type16774);
							null_key();
							PopFollow();
							if (state.failed) return;
							}
							break;

						}
						}
						break;

					}

					}
					break;

				}

				// TransactSQL.fragment:2568:7: ( rowguidcol_key )?
				int alt704=2;
				try
				 	{
					int LA704_0 = input.LA(1);
					// ROWGUIDCOL is optional and can appear only after any DEFAULT or IDENTITY
					// clause.
					if ((LA704_0 == ROWGUIDCOL))
					{
					    alt704 = 1;
					}
					}
				finally {
				}
				switch (alt704)
				{
				case 1:
					// TransactSQL.fragment:2569:9: rowguidcol_key
					{
					PushFollow(Follow._rowguidcol_key_in_column_definition_for_create_type16792);
					rowguidcol_key();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}

				// TransactSQL.fragment:2573:3: ( ( PRIMARY )=> column_constraint_for_create_type | ( UNIQUE )=> column_constraint_for_create_type | ( CHECK )=> column_constraint_for_create_type )*
				while (true)
				{
					// Each iteration continues only if the next token is PRIMARY, UNIQUE or CHECK
					// and the syntactic predicate succeeds. For example, PRIMARY KEY UNIQUE would
					// run two iterations.
					int alt705=2;
					try
					 	{
						int LA705_0 = input.LA(1);
						if ((LA705_0 == PRIMARY) && ((EvaluatePredicate(synpred464_TransactSQL_fragment))))
						{
						    alt705 = 1;
						}
						else if ((LA705_0 == UNIQUE) && ((EvaluatePredicate(synpred464_TransactSQL_fragment))))
						{
						    alt705 = 1;
						}
						else if ((LA705_0 == CHECK) && ((EvaluatePredicate(synpred464_TransactSQL_fragment))))
						{
						    alt705 = 1;
						}


					}
					finally {
					}
					switch (alt705)
					{
					case 1:
						// TransactSQL.fragment:2574:7: ( PRIMARY )=> column_constraint_for_create_type
						{
						PushFollow(Follow._column_constraint_for_create_type_in_column_definition_for_create_type16809);
						column_constraint_for_create_type();
						PopFollow();
						if (state.failed) return;
						}
						break;

					default:
						// Exits the constraint loop on the first token that does not start a
						// predicted constraint.
						goto loop705;
					}
				}

				loop705:
					;


				// TransactSQL.fragment:2577:4: ( column_index_for_create_type )?
				int alt706=2;
				try
				 	{
					int LA706_0 = input.LA(1);
					// At most one inline INDEX clause is accepted, and it must come after all
					// column constraints.
					if ((LA706_0 == INDEX))
					{
					    alt706 = 1;
					}
					}
				finally {
				}
				switch (alt706)
				{
				case 1:
					// TransactSQL.fragment:2578:7: column_index_for_create_type
					{
					PushFollow(Follow._column_index_for_create_type_in_column_definition_for_create_type16817);
					column_index_for_create_type();
					PopFollow();
					if (state.failed) return;
					}
					break;

				}

				// Closes the column item opened by CreateChildItem, under the same backtracking
				// condition, before control returns to the element list of the table type.
				if (state.backtracking == 0)
				{
				    CloseItemScope();
				}
				}
		}
		catch(RecognitionException e)
		{
					// As in the other rules, the error is reported and recovery skips ahead using
					// the follow sets. The rule then returns to its caller normally.
					ReportError(e);
					Recover(input,e);
		}
		finally
		{
			LeaveRule("column_definition_for_create_type", 190);

		}
		return ;

	}
	#endregion Rules
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
