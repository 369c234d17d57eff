/*
 * Recognises the LOB storage clause of a column and the storage properties of a VARRAY column by
 * consuming tokens from the shared input stream; the rules build nothing and return nothing.
 * lob_storage_clause and varray_storage_clause both hand their parenthesised parameter list to
 * lob_storage_parameters, and varray_col_properties reaches varray_storage_clause through one of
 * its two alternatives. All four methods share the parser's state: the lookahead stream, the
 * follow-set stack that PushFollow and PopFollow keep balanced, and the state.failed and
 * state.backtracking flags. During a trial parse (backtracking above zero) a mismatch only sets
 * state.failed, and every caller returns at once. Otherwise recognition errors are caught,
 * reported and recovered from at the end of the rule.
 */
using System;
using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	/// <summary>
	/// Generated from a pl/sql grammar
	///</summary>
	public partial class PLSQLALLV1Parser : BaseParser 
	{
		/// <summary>
		/// Matches LOB ( item {, item} ) STORE AS, followed by one or more storage options in any
		/// order and with repeats: a parenthesised parameter list, a segment name, or the
		/// SECUREFILE or BASICFILE keyword. Each matched option adds one to cnt50, so SECUREFILE
		/// followed by a parenthesised list takes two passes of the option loop.
		/// </summary>
		[GrammarRule("lob_storage_clause")]
		private void lob_storage_clause()
		{
		EnterRule("lob_storage_clause", 279);
		try
		{
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2351:2: ( lob_key LEFT_PAREN lob_item_name ( COMMA lob_item_name )* RIGHT_PAREN store_key as_key ( ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN | lob_segname ) | ( securefile_key | basicfile_key ) )+ )
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2351:4: lob_key LEFT_PAREN lob_item_name ( COMMA lob_item_name )* RIGHT_PAREN store_key as_key ( ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN | lob_segname ) | ( securefile_key | basicfile_key ) )+
			{
			// Every sub-rule call is bracketed by PushFollow and PopFollow so that error recovery
			// inside it knows which tokens may legally follow. Dropping either side would leave
			// the follow stack unbalanced for later rules.
			PushFollow(Follow._lob_key_in_lob_storage_clause11310);
			lob_key();
			PopFollow();

			// A failed match under backtracking only sets state.failed, so the rule must return
			// here. Carrying on would consume tokens for a parse that is already known to fail.
			if (state.failed) return ;
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_storage_clause11317); 
			if (state.failed) return ;
			PushFollow(Follow._lob_item_name_in_lob_storage_clause11319);
			lob_item_name();
			PopFollow();

			if (state.failed) return ;
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2352:2: ( COMMA lob_item_name )*
			try { DebugEnterSubRule(47);
			// Zero or more further item names. A comma as the next token is the only thing that
			// continues the loop, so the first token that is not a comma ends the list and must
			// then be the closing parenthesis.
			while (true)
			{
				int alt47 = 2;
				bool exit47 = false;
				try
				{
					DebugEnterDecision(47, false);
				int LA47_0 = input.LA(1);

				if ( (LA47_0 == COMMA) )
				{
					alt47 = 1;
				}


				}
				finally { DebugExitDecision(47); }
				switch ( alt47 )
				{
				case 1:
					DebugEnterAlt(1);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2352:4: COMMA lob_item_name
					{
					Match(input,COMMA,Follow._COMMA_in_lob_storage_clause11322); 
					if (state.failed) return ;
					PushFollow(Follow._lob_item_name_in_lob_storage_clause11324);
					lob_item_name();
					PopFollow();

					if (state.failed) return ;

					}
					break;

				default:
					exit47 = true;
					break;
				}
				if (exit47) break;
			}

			} finally { DebugExitSubRule(47); }

			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_storage_clause11328); 
			if (state.failed) return ;
			PushFollow(Follow._store_key_in_lob_storage_clause11332);
			store_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._as_key_in_lob_storage_clause11334);
			as_key();
			PopFollow();

			if (state.failed) return ;
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2353:5: ( ( LEFT_PAREN lob_storage_parameters RIGHT_PAREN | lob_segname ) | ( securefile_key | basicfile_key ) )+
			int cnt50 = 0;
			// One-or-more loop over the storage options. cnt50 counts completed options, and it is
			// what separates a normal exit from an error in the default branch.
			try { DebugEnterSubRule(50);
			while (true)
			{
				int alt50 = 4;
				bool exit50 = false;
				try
				{
					DebugEnterDecision(50, false);
					// The text of the next token is checked before any prediction. LOB, XMLTYPE or
					// OPAQUE, in any letter case, is never consumed as an option: alt50 becomes -1
					// and the default branch ends the loop. A null token text skips this check.
					string LA50_text = input.LT(1).Text;
					if (LA50_text != null && (LA50_text.ToLower() == "lob" || LA50_text.ToLower() == "xmltype" || LA50_text.ToLower() == "opaque"))
					{
						alt50 = -1;
					}
					else
					{
						// Otherwise dfa653 predicts the alternative from the lookahead. The values
						// 1 to 3 pick an option, and any other value reaches the default branch.
						alt50 = dfa653.Predict(input);
					}
				}
				catch (NoViableAltException nvae) 
				{
					// The debug hook sees a prediction failure before it is rethrown to the
					// rule-level catch, which reports it and recovers.
					DebugRecognitionException( nvae );
					throw;
				}
				finally { DebugExitDecision(50); }

				switch (alt50)
				{
				case 1 :
					DebugEnterAlt(1);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2354:7: LEFT_PAREN lob_storage_parameters RIGHT_PAREN
					{
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_lob_storage_clause11348); 
					if (state.failed) return ;
					PushFollow(Follow._lob_storage_parameters_in_lob_storage_clause11350);
					lob_storage_parameters();
					PopFollow();

					if (state.failed) return ;
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_lob_storage_clause11352); 
					if (state.failed) return ;

					}
					break;
				case 2 :
					DebugEnterAlt(2);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2356:7: lob_segname
					{
					PushFollow(Follow._lob_segname_in_lob_storage_clause11363);
					lob_segname();
					PopFollow();

					if (state.failed) return ;

					}
					break;
				case 3 :
					DebugEnterAlt(3);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2358:7: ( securefile_key | basicfile_key )
					{
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2358:7: ( securefile_key | basicfile_key )
					int alt49 = 2;
					int LA49_0 = input.LA(1);
					// SECUREFILE and BASICFILE arrive as REGULAR_ID tokens, so the choice is made
					// on the token text, compared without regard to case. Any other token here is
					// treated as no viable alternative.
					if ( (LA49_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile"))) )
					{
						int LA49_1 = input.LA(2);
						if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile")))
						{
							alt49 = 1;
						}
						else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")))
						{
							alt49 = 2;
						}
						else
						{
							// Under backtracking the error is signalled only through state.failed,
							// so a trial parse can be abandoned without creating an exception.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d49s1 =
								new NoViableAltException("", 652, 1, input);

							throw nvae_d49s1;
						}
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d49s0 =
							new NoViableAltException("", 652, 0, input);

						throw nvae_d49s0;
					}
					switch (alt49)
					{
					case 1 :
						DebugEnterAlt(1);
						// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2358:9: securefile_key
						{
						PushFollow(Follow._securefile_key_in_lob_storage_clause11371);
						securefile_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;
					case 2 :
						DebugEnterAlt(2);
						// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2359:9: basicfile_key
						{
						PushFollow(Follow._basicfile_key_in_lob_storage_clause11375);
						basicfile_key();
						PopFollow();

						if (state.failed) return ;

						}
						break;

					}


					}
					break;

				default:
					// No option matched. After at least one option this is the normal loop exit.
					// With cnt50 still zero the clause has no storage option at all, which fails
					// the trial parse or throws EarlyExitException. For example, LOB (a) STORE AS
					// followed directly by LOB arrives here with cnt50 = 0 and errors.
					if ( cnt50 >= 1 ) { exit50 = true; break; }
					if (state.backtracking > 0) {state.failed = true; return ;}
						EarlyExitException eee = new EarlyExitException(653, input);
						DebugRecognitionException(eee);
						throw eee;
				}
				if (exit50) break;
				// The count rises only after an option was matched, because the exit path has
				// already broken out of the loop.
				cnt50++;
			}
			} finally { DebugExitSubRule(50); }


			}

		}
		catch (RecognitionException re)
		{
			// Any recognition error that escaped the rule body is reported here, and Recover skips
			// input so that the enclosing rule can continue. The rule then returns normally, so
			// callers see no exception.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			// Runs on every exit path, including the early returns on state.failed, so rule entry
			// and exit stay paired.
			LeaveRule("lob_storage_clause", 279);
		}
		return ;
		}


		/// <summary>
		/// Matches VARRAY and an item name, then one of two shapes: an optional substitutable
		/// column clause followed by a VARRAY storage clause, or a substitutable column clause on
		/// its own.
		/// </summary>
		[GrammarRule("varray_col_properties")]
		private void varray_col_properties()
		{
		EnterRule("varray_col_properties", 280);
		try
		{
			PushFollow(Follow._varray_key_in_varray_col_properties11395);
			varray_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._varray_item_name_in_varray_col_properties11397);
			varray_item_name();
			PopFollow();

			if (state.failed) return ;
			int alt53 = 2;
			try { DebugEnterDecision(53, false);
			try
			{
				// dfa655 chooses the shape from the lookahead: 1 means the storage clause will
				// follow, 2 means the substitutable clause stands alone.
				alt53 = dfa655.Predict(input);
			}
			catch (NoViableAltException nvae) 
			{
				DebugRecognitionException( nvae );
				throw;
			}
			} finally { DebugExitDecision(53); }
			switch (alt53)
			{
			case 1 :
				DebugEnterAlt(1);
				{
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2367:8: ( substitutable_column_clause )?
				int alt51 = 2;
				try { DebugEnterSubRule(51);
				try
				{
					DebugEnterDecision(51, false);
					int LA51_0 = input.LA(1);

					// The substitutable clause is entered for ELEMENT followed by IS, for
					// SUBSTITUTABLE followed by a word, or for a leading IS or NOT token. STORE
					// also passes the first test but sets no alternative, so VARRAY v STORE AS LOB
					// leaves alt51 at 2 and goes straight to the storage clause.
					if ( (LA51_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substitutable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "store"))) )
					{
						int LA51_1 = input.LA(2);
						if ( (LA51_1 == SQL92_RESERVED_IS && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "element")) )
						{
							alt51 = 1;
						}
						else if ( (LA51_1 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substitutable")) )
						{
							alt51 = 1;
						}
					}
					else if ( (LA51_0 == SQL92_RESERVED_IS || LA51_0 == SQL92_RESERVED_NOT) )
					{
						alt51 = 1;
					}
				}
				finally { DebugExitDecision(51); }
				switch (alt51)
				{
				case 1 :
					DebugEnterAlt(1);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2367:10: substitutable_column_clause
					{
					PushFollow(Follow._substitutable_column_clause_in_varray_col_properties11404);
					substitutable_column_clause();
					PopFollow();

					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(51); }

				// In this shape the storage clause is required whether or not a substitutable
				// clause came first.
				PushFollow(Follow._varray_storage_clause_in_varray_col_properties11407);
				varray_storage_clause();
				PopFollow();

				if (state.failed) return ;

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2369:14: substitutable_column_clause
				{
				// In the second shape no storage clause follows, so the rule ends after the
				// substitutable clause.
				PushFollow(Follow._substitutable_column_clause_in_varray_col_properties11413);
				substitutable_column_clause();
				PopFollow();

				if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("varray_col_properties", 280);
		}
		return ;
		}


		/// <summary>
		/// Matches STORE AS, an optional SECUREFILE or BASICFILE, and the LOB keyword. It then ends
		/// with either an optional segment name plus a parenthesised parameter list, or a segment
		/// name alone.
		/// </summary>
		[GrammarRule("varray_storage_clause")]
		private void varray_storage_clause()
		{
		EnterRule("varray_storage_clause", 281);
		try
		{
			PushFollow(Follow._store_key_in_varray_storage_clause11426);
			store_key();
			PopFollow();

			if (state.failed) return ;
			PushFollow(Follow._as_key_in_varray_storage_clause11428);
			as_key();
			PopFollow();

			if (state.failed) return ;
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2375:5: ( securefile_key | basicfile_key )?
			int alt54 = 3;
			int LA54_0 = input.LA(1);
			// LOB passes the outer test but matches neither inner test, so alt54 stays 3 and no
			// keyword is consumed. STORE AS LOB therefore skips the optional keyword, while STORE
			// AS SECUREFILE LOB takes alternative 1 and consumes SECUREFILE first.
			if ( (LA54_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile"))) )
			{
				int LA54_1 = input.LA(2);
				if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "securefile")) )
				{
					alt54 = 1;
				}
				else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "basicfile")) )
				{
					alt54 = 2;
				}
			}
			switch (alt54)
			{
			case 1 :
				DebugEnterAlt(1);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2376:7: securefile_key
				{
				PushFollow(Follow._securefile_key_in_varray_storage_clause11431);
				securefile_key();
				PopFollow();

				if (state.failed) return ;

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2377:7: basicfile_key
				{
				PushFollow(Follow._basicfile_key_in_varray_storage_clause11435);
				basicfile_key();
				PopFollow();

				if (state.failed) return ;

				}
				break;

			}

			// The LOB keyword is required. If neither SECUREFILE nor BASICFILE was matched, it
			// must be the very next token after AS.
			PushFollow(Follow._lob_key_in_varray_storage_clause11440);
			lob_key();
			PopFollow();

			if (state.failed) return ;
			int alt56 = 2;
			try { DebugEnterDecision(56, false);
			try
			{
				// dfa658 decides between the two endings: 1 for an optional segment name followed
				// by a parameter list in parentheses, 2 for a segment name with no list.
				alt56 = dfa658.Predict(input);
			}
			catch (NoViableAltException nvae) 
			{
				DebugRecognitionException( nvae );
				throw;
			}
			} finally { DebugExitDecision(56); }
			switch (alt56)
			{
			case 1 :
				DebugEnterAlt(1);
				{
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2380:7: ( lob_segname )?
				int alt55 = 2;
				try { DebugEnterSubRule(55);
				try
				{
					DebugEnterDecision(55, false);
					int LA55_0 = input.LA(1);

					// A segment name is taken when the next token is one of the identifier-like
					// kinds listed. Otherwise the opening parenthesis must follow LOB directly.
					if ( (LA55_0 == DELIMITED_ID || LA55_0 == INTRODUCER || (LA55_0 >= PLSQL_NON_RESERVED_PIVOT && LA55_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA55_0 == PLSQL_RESERVED_LOCK || LA55_0 == REGULAR_ID || (LA55_0 >= SQL92_RESERVED_CURRENT && LA55_0 <= SQL92_RESERVED_CURSOR) || LA55_0 == SQL92_RESERVED_DELETE || (LA55_0 >= SQL92_RESERVED_EXCEPTION && LA55_0 <= SQL92_RESERVED_FETCH) || LA55_0 == SQL92_RESERVED_PRIOR || LA55_0 == SQL92_RESERVED_TRUE) )
					{
						alt55 = 1;
					}
				}
				finally { DebugExitDecision(55); }
				switch (alt55)
				{
				case 1 :
					DebugEnterAlt(1);
					// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2380:9: lob_segname
					{
					PushFollow(Follow._lob_segname_in_varray_storage_clause11454);
					lob_segname();
					PopFollow();

					if (state.failed) return ;

					}
					break;

				}
				} finally { DebugExitSubRule(55); }

				// In this ending the parenthesised parameter list is mandatory, with or without a
				// segment name before it.
				Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_varray_storage_clause11457); 
				if (state.failed) return ;
				PushFollow(Follow._lob_storage_parameters_in_varray_storage_clause11459);
				lob_storage_parameters();
				PopFollow();

				if (state.failed) return ;
				Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_varray_storage_clause11461); 
				if (state.failed) return ;

				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2384:7: lob_segname
				{
				PushFollow(Follow._lob_segname_in_varray_storage_clause11467);
				lob_segname();
				PopFollow();

				if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("varray_storage_clause", 281);
		}
		return ;
		}


		/// <summary>
		/// Matches the body of a LOB storage parameter list: either one or more LOB storage
		/// parameters, each possibly followed by a storage clause, or a lone storage clause. Both
		/// callers invoke it right after their opening parenthesis, and its first two tokens choose
		/// the alternative.
		/// </summary>
		[GrammarRule("lob_storage_parameters")]
		private void lob_storage_parameters()
		{
		EnterRule("lob_storage_parameters", 282);
		try
		{
			// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2396:3: ( ( lob_storage_parameter )+ ( storage_clause )? | storage_clause )
			int alt59 = 2;
			int LA59_0 = input.LA(1);
			// Most parameters start with a REGULAR_ID, so the second token decides. Each of these
			// chooses the parameter list: a following word; an identifier-like token after
			// TABLESPACE; one of the listed token types after CHUNK, FREEPOOLS or PCTVERSION;
			// COMPRESS, NOCOMPRESS or a closing parenthesis; or a listed token after ENCRYPT.
			if ( (LA59_0 == REGULAR_ID) )
			{
				int LA59_1 = input.LA(2);
				if ( (LA59_1 == INTRODUCER && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
				{
					alt59 = 1;
				}
				else if ( (LA59_1 == REGULAR_ID) )
				{
					alt59 = 1;
				}
				else if ( ((LA59_1 == DELIMITED_ID || (LA59_1 >= PLSQL_NON_RESERVED_PIVOT && LA59_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA59_1 == PLSQL_RESERVED_LOCK || (LA59_1 >= SQL92_RESERVED_CURRENT && LA59_1 <= SQL92_RESERVED_CURSOR) || LA59_1 == SQL92_RESERVED_DELETE || (LA59_1 >= SQL92_RESERVED_EXCEPTION && LA59_1 <= SQL92_RESERVED_FETCH) || LA59_1 == SQL92_RESERVED_PRIOR || LA59_1 == SQL92_RESERVED_TRUE) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) )
				{
					alt59 = 1;
				}
				else if ( ((LA59_1 == 6 || LA59_1 == 33 || LA59_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "chunk") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "freepools") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctversion"))) )
				{
					alt59 = 1;
				}
				else if ( (LA59_1 == PLSQL_RESERVED_COMPRESS || LA59_1 == PLSQL_RESERVED_NOCOMPRESS || LA59_1 == RIGHT_PAREN) )
				{
					alt59 = 1;
				}
				else if ( (LA59_1 == 16 || LA59_1 == 18 || LA59_1 == 59 || LA59_1 == 72 || LA59_1 == PLSQL_RESERVED_IDENTIFIED) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")) )
				{
					alt59 = 1;
				}
				else if ( (LA59_1 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) )
				{
					alt59 = 2;
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d59s1 =
						new NoViableAltException("", 661, 1, input);

					DebugRecognitionException(nvae_d59s1);
					throw nvae_d59s1;
				}
			}
			else if ( (LA59_0 == PLSQL_RESERVED_COMPRESS || LA59_0 == PLSQL_RESERVED_NOCOMPRESS) )
			{
				alt59 = 1;
			}
			else
			{
				// A first token that is neither a word nor COMPRESS or NOCOMPRESS is no viable
				// alternative. For example, an empty list whose first token is the closing
				// parenthesis ends up here.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d59s0 =
					new NoViableAltException("", 661, 0, input);

				DebugRecognitionException(nvae_d59s0);
				throw nvae_d59s0;
			}
			switch (alt59)
			{
			case 1 :
				DebugEnterAlt(1);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2397:5: ( lob_storage_parameter )+ ( storage_clause )?
				{
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2397:5: ( lob_storage_parameter )+
				int cnt57 = 0;
				try { DebugEnterSubRule(57);
				while (true)
				{
					int alt57 = 2;
					bool exit57 = false;
					try
					{
						DebugEnterDecision(57, false);
						int LA57_0 = input.LA(1);

						// Each pass first runs the synpred102 trial parse through
						// EvaluatePredicate, so a parameter is consumed only when that fragment
						// matches from this point. The first token for which it fails ends the
						// loop, provided at least one parameter was already matched.
						if ( (LA57_0 == REGULAR_ID && EvaluatePredicate(synpred102_PLSQLALLV1_fragment)) )
						{
							alt57 = 1;
						}
						else if ( (LA57_0 == PLSQL_RESERVED_COMPRESS && EvaluatePredicate(synpred102_PLSQLALLV1_fragment)) )
						{
							alt57 = 1;
						}
						else if ( (LA57_0 == PLSQL_RESERVED_NOCOMPRESS && EvaluatePredicate(synpred102_PLSQLALLV1_fragment)) )
						{
							alt57 = 1;
						}
					}
					finally { DebugExitDecision(57); }
					switch (alt57)
					{
					case 1 :
						DebugEnterAlt(1);
						// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2398:7: lob_storage_parameter
						{
						PushFollow(Follow._lob_storage_parameter_in_lob_storage_parameters11489);
						lob_storage_parameter();
						PopFollow();

						if (state.failed) return ;
						// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2400:7: ( storage_clause )?
						int alt58 = 2;
						try { DebugEnterSubRule(58);
						try
						{
							DebugEnterDecision(58, false);
						int LA58_0 = input.LA(1);

						// The optional storage clause is tried after every parameter, not only the
						// last. A STORAGE (...) between two parameters is therefore accepted too.
						// It is taken only for STORAGE followed by an opening parenthesis.
						if ( (LA58_0 == REGULAR_ID) )
						{
							int LA58_1 = input.LA(2);
							if ( (LA58_1 == LEFT_PAREN && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) )
							{
								alt58 = 1;
							}
						}
						}
						finally { DebugExitDecision(58); }
						switch (alt58)
						{
						case 1 :
							DebugEnterAlt(1);
							// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2400:9: storage_clause
							{
							PushFollow(Follow._storage_clause_in_lob_storage_parameters11491);
							storage_clause();
							PopFollow();

							if (state.failed) return ;

							}
							break;

						}
						} finally { DebugExitSubRule(58); }


						}
						break;

					default:
						// As in the option loop of lob_storage_clause, leaving the loop with no
						// parameter matched is an error rather than an empty list.
						if ( cnt57 >= 1 ) { exit57 = true; break; }
						if (state.backtracking > 0) {state.failed = true; return ;}
							EarlyExitException eee = new EarlyExitException(660, input);
							DebugRecognitionException(eee);
							throw eee;
					}
					if (exit57) break;
					cnt57++;
				}
				} finally { DebugExitSubRule(57); }


				}
				break;
			case 2 :
				DebugEnterAlt(2);
				// ../../Talmerex.VisualExpert.ParserV2.Grammars/PLSQLALLV1.g:2406:7: storage_clause
				{
				// Reached only when the first two tokens are STORAGE and an opening parenthesis.
				PushFollow(Follow._storage_clause_in_lob_storage_parameters11501);
				storage_clause();
				PopFollow();

				if (state.failed) return ;

				}
				break;

			}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("lob_storage_parameters", 282);
		}
		return ;
		}

	}
}
