/*
 * Keyword rules that accept a REGULAR_ID only when the text of input.LT(1) equals a given word
 * under equalsIgnoreCase, plus sharing_clause and default_collation_clause, which chain such
 * rules. Each keyword rule tests the text as a predicate first and then matches the token type, so
 * these words are read as ordinary identifiers. A failed predicate throws FailedPredicateException
 * outside backtracking, and the same method's catch reports and recovers from it; during
 * backtracking it only sets state.failed and returns. LeaveRule sits in finally with the same name
 * and index as EnterRule.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList	= System.Collections.IList;
    using Hashtable = System.Collections.Hashtable;
	public partial class PLSQLALLV1Parser : BaseParser
	{

			// $ANTLR start "sequence_key"
			[GrammarRule("sequence_key")]
			private void sequence_key(){EnterRule("sequence_key", 1886);
				// EnterRule above and LeaveRule in finally share the name and the index 1886; each
				// rule below keeps its own pair identical in the same way.
				try
				{
					// PLSQLALLV1.g:2702:15: ( { input.LT(1).getText().equalsIgnoreCase("sequence") }? REGULAR_ID )

					// PLSQLALLV1.g:2702:18: { input.LT(1).getText().equalsIgnoreCase("sequence") }? REGULAR_ID
					{
					// The predicate looks only at the text; the token type is checked afterwards
					// by Match. A token whose text is sequence passes here, while any other text
					// fails before anything is consumed.
					if (!(((input.LT(1).getText().equalsIgnoreCase("sequence")))))
					{
						// In a speculative parse the rule fails quietly, and callers read
						// state.failed after PopFollow to try another path.
						if (state.backtracking > 0) {state.failed = true; return ;}
						// FailedPredicateException is a RecognitionException, so it is caught
						// below in this method rather than reaching the caller.
						throw new FailedPredicateException(input, "sequence_key", "input.LT(1).getText().equalsIgnoreCase(\"sequence\")");
					}
					// Match consumes the REGULAR_ID; if the text passed but the token has another
					// type, Match handles the mismatch, and during backtracking it sets
					// state.failed, which is tested here.
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sequence_key80109); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	// Reporting and recovery happen here, so sequence_key returns normally
				    	// even after a failed predicate, and the caller continues from wherever
				    	// Recover leaves the input.
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("sequence_key", 1886);
				    	}
				return ;
			}
			// $ANTLR end "sequence_key"

			// $ANTLR start "noorder_key"
			[GrammarRule("noorder_key")]
			private void noorder_key(){EnterRule("noorder_key", 1887);
				try
				{
					// PLSQLALLV1.g:2705:14: ( { input.LT(1).getText().equalsIgnoreCase("noorder") }? REGULAR_ID )

					// PLSQLALLV1.g:2705:17: { input.LT(1).getText().equalsIgnoreCase("noorder") }? REGULAR_ID
					{
					// Same text-then-type test for the word noorder under index 1887; a REGULAR_ID
					// spelled order fails it.
					if (!(((input.LT(1).getText().equalsIgnoreCase("noorder")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "noorder_key", "input.LT(1).getText().equalsIgnoreCase(\"noorder\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noorder_key80130); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("noorder_key", 1887);
				    	}
				return ;
			}
			// $ANTLR end "noorder_key"

			// $ANTLR start "cycle_key"
			[GrammarRule("cycle_key")]
			private void cycle_key(){EnterRule("cycle_key", 1888);
				try
				{
					// PLSQLALLV1.g:2708:11: ( { input.LT(1).getText().equalsIgnoreCase("cycle") }? REGULAR_ID )

					// PLSQLALLV1.g:2708:13: { input.LT(1).getText().equalsIgnoreCase("cycle") }? REGULAR_ID
					{
					// The word cycle under index 1888; nothing is consumed unless the text
					// matches.
					if (!(((input.LT(1).getText().equalsIgnoreCase("cycle")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "cycle_key", "input.LT(1).getText().equalsIgnoreCase(\"cycle\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cycle_key80151); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("cycle_key", 1888);
				    	}
				return ;
			}
			// $ANTLR end "cycle_key"

			// $ANTLR start "cache_key"
			[GrammarRule("cache_key")]
			private void cache_key(){EnterRule("cache_key", 1889);
				try
				{
					// PLSQLALLV1.g:2711:11: ( { input.LT(1).getText().equalsIgnoreCase("cache") }? REGULAR_ID )

					// PLSQLALLV1.g:2711:13: { input.LT(1).getText().equalsIgnoreCase("cache") }? REGULAR_ID
					{
					// The whole text is compared, not a prefix, so a token nocache fails here and
					// is accepted only by nocache_key.
					if (!(((input.LT(1).getText().equalsIgnoreCase("cache")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "cache_key", "input.LT(1).getText().equalsIgnoreCase(\"cache\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cache_key80172); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("cache_key", 1889);
				    	}
				return ;
			}
			// $ANTLR end "cache_key"

			// $ANTLR start "nocache_key"
			[GrammarRule("nocache_key")]
			private void nocache_key(){EnterRule("nocache_key", 1890);
				try
				{
					// PLSQLALLV1.g:2714:13: ( { input.LT(1).getText().equalsIgnoreCase("nocache") }? REGULAR_ID )

					// PLSQLALLV1.g:2714:19: { input.LT(1).getText().equalsIgnoreCase("nocache") }? REGULAR_ID
					{
					// The word nocache under index 1890, kept apart from cache_key as a separate
					// rule.
					if (!(((input.LT(1).getText().equalsIgnoreCase("nocache")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "nocache_key", "input.LT(1).getText().equalsIgnoreCase(\"nocache\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nocache_key80193); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("nocache_key", 1890);
				    	}
				return ;
			}
			// $ANTLR end "nocache_key"

			// $ANTLR start "nomaxvalue_key"
			[GrammarRule("nomaxvalue_key")]
			private void nomaxvalue_key(){EnterRule("nomaxvalue_key", 1891);
				try
				{
					// PLSQLALLV1.g:2717:17: ( { input.LT(1).getText().equalsIgnoreCase("nomaxvalue") }? REGULAR_ID )

					// PLSQLALLV1.g:2717:23: { input.LT(1).getText().equalsIgnoreCase("nomaxvalue") }? REGULAR_ID
					{
					// The word nomaxvalue; nominvalue_key below checks the neighbouring word, and
					// neither accepts the other's text.
					if (!(((input.LT(1).getText().equalsIgnoreCase("nomaxvalue")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "nomaxvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"nomaxvalue\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nomaxvalue_key80214); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("nomaxvalue_key", 1891);
				    	}
				return ;
			}
			// $ANTLR end "nomaxvalue_key"

			// $ANTLR start "nominvalue_key"
			[GrammarRule("nominvalue_key")]
			private void nominvalue_key(){EnterRule("nominvalue_key", 1892);
				try
				{
					// PLSQLALLV1.g:2720:17: ( { input.LT(1).getText().equalsIgnoreCase("nominvalue") }? REGULAR_ID )

					// PLSQLALLV1.g:2720:23: { input.LT(1).getText().equalsIgnoreCase("nominvalue") }? REGULAR_ID
					{
					// The word nominvalue under index 1892.
					if (!(((input.LT(1).getText().equalsIgnoreCase("nominvalue")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "nominvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"nominvalue\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_nominvalue_key80235); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("nominvalue_key", 1892);
				    	}
				return ;
			}
			// $ANTLR end "nominvalue_key"

			// $ANTLR start "search_key"
			[GrammarRule("search_key")]
			private void search_key(){EnterRule("search_key", 1893);
				try
				{
					// PLSQLALLV1.g:2724:12: ( { input.LT(1).getText().equalsIgnoreCase("search") }? REGULAR_ID )

					// PLSQLALLV1.g:2724:14: { input.LT(1).getText().equalsIgnoreCase("search") }? REGULAR_ID
					{
					// The word search under index 1893, followed by the same Match of REGULAR_ID.
					if (!(((input.LT(1).getText().equalsIgnoreCase("search")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "search_key", "input.LT(1).getText().equalsIgnoreCase(\"search\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_search_key80256); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("search_key", 1893);
				    	}
				return ;
			}
			// $ANTLR end "search_key"

			// $ANTLR start "depth_key"
			[GrammarRule("depth_key")]
			private void depth_key(){EnterRule("depth_key", 1894);
				try
				{
					// PLSQLALLV1.g:2726:11: ( { input.LT(1).getText().equalsIgnoreCase("depth") }? REGULAR_ID )

					// PLSQLALLV1.g:2726:13: { input.LT(1).getText().equalsIgnoreCase("depth") }? REGULAR_ID
					{
					// The word depth; breadth_key below checks breadth, so each word has its own
					// predicate and rule.
					if (!(((input.LT(1).getText().equalsIgnoreCase("depth")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "depth_key", "input.LT(1).getText().equalsIgnoreCase(\"depth\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_depth_key80277); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("depth_key", 1894);
				    	}
				return ;
			}
			// $ANTLR end "depth_key"

			// $ANTLR start "breadth_key"
			[GrammarRule("breadth_key")]
			private void breadth_key(){EnterRule("breadth_key", 1895);
				try
				{
					// PLSQLALLV1.g:2728:13: ( { input.LT(1).getText().equalsIgnoreCase("breadth") }? REGULAR_ID )

					// PLSQLALLV1.g:2728:15: { input.LT(1).getText().equalsIgnoreCase("breadth") }? REGULAR_ID
					{
					// The word breadth under index 1895.
					if (!(((input.LT(1).getText().equalsIgnoreCase("breadth")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "breadth_key", "input.LT(1).getText().equalsIgnoreCase(\"breadth\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_breadth_key80298); if (state.failed) return ;
					}

				    }
				    catch (RecognitionException re)
				    {
				    	ReportError(re);
				        Recover(input,re);
				    }
				    finally
				    {

				        LeaveRule("breadth_key", 1895);
				    	}
				return ;
			}
			// $ANTLR end "breadth_key"

			// $ANTLR start "sharing_clause"
			[GrammarRule("sharing_clause")]
			private void sharing_clause(){EnterRule("sharing_clause", 1896);
				try
				{
					// PLSQLALLV1.g:1524:2: ( sharing_v12_key EQUALS_OP ( metadata_v12_key | data_key | ( extended_v12_key data_key )=>extended_v12_key data_key | none_key ) )

					// PLSQLALLV1.g:1525:2: sharing_v12_key EQUALS_OP ( metadata_v12_key | data_key | ( extended_v12_key data_key )=>extended_v12_key data_key | none_key )
					{
					// Reads sharing, EQUALS_OP and then one of metadata, data, extended followed
					// by data, or none, returning at once after any step that leaves state.failed
					// set.
					PushFollow(Follow._sharing_v12_key_in_sharing_clause80311);
					sharing_v12_key();
					PopFollow();
					if (state.failed) return ;
					// EQUALS_OP is matched by token type; only the words around it are identifiers
					// checked by text.
					Match(input,EQUALS_OP,Follow._EQUALS_OP_in_sharing_clause80313); if (state.failed) return ;
					// PLSQLALLV1.g:1527:3: ( metadata_v12_key | data_key | ( extended_v12_key data_key )=>extended_v12_key data_key | none_key )
					int alt4660 = 4;
					try
					{
						// Every option must start with a REGULAR_ID; the option is then chosen by
						// that token's text and, for extended, by the type of the token after it.
						int LA4660_0 = input.LA(1);

						if ((LA4660_0 == REGULAR_ID))
						{
							int LA4660_1 = input.LA(2);

							// extended is picked only when a second REGULAR_ID follows. For
							// SHARING = EXTENDED DATA, LA(1) and LA(2) are both REGULAR_ID and the
							// text is extended, so alt4660 becomes 3.
							if ((LA4660_1 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("extended"))))
							{
								alt4660 = 3;
							}
							else if ((((input.LT(1).getText().equalsIgnoreCase("metadata")))))
							{
								alt4660 = 1;
							}
							else if ((((input.LT(1).getText().equalsIgnoreCase("data")))))
							{
								alt4660 = 2;
							}
							else if ((((input.LT(1).getText().equalsIgnoreCase("none")))))
							{
								alt4660 = 4;
							}
							else
							{
								// A REGULAR_ID with any other text fails as decision 2243, state
								// 1; outside backtracking the exception is caught at the end of
								// this method.
								if (state.backtracking > 0) {state.failed = true; return ;}
								NoViableAltException nvae_d4660s1 =
									new NoViableAltException("", 2243, 1, input);

								throw nvae_d4660s1;
							}
						}
						else
						{
							// A first token that is not a REGULAR_ID fails as state 0 of the same
							// decision.
							if (state.backtracking > 0) {state.failed = true; return ;}
							NoViableAltException nvae_d4660s0 =
								new NoViableAltException("", 2243, 0, input);

							throw nvae_d4660s0;
						}
					}
					finally
					{

					}
					// Each case calls the keyword rule whose text the decision has just tested, so
					// that rule's own predicate repeats the test and passes.
					switch (alt4660)
					{
					case 1 :
						// PLSQLALLV1.g:1527:8: metadata_v12_key
						{
						PushFollow(Follow._metadata_v12_key_in_sharing_clause80316);
						metadata_v12_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 2 :
						// PLSQLALLV1.g:1529:8: data_key
						{
						PushFollow(Follow._data_key_in_sharing_clause80320);
						data_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 3 :
						// PLSQLALLV1.g:1528:7: ( extended_v12_key data_key )=>extended_v12_key data_key
						{
						// The extended option calls extended_v12_key and then data_key, testing
						// state.failed after each.
						PushFollow(Follow._extended_v12_key_in_sharing_clause80324);
						extended_v12_key();
						PopFollow();
						if (state.failed) return ;
						PushFollow(Follow._data_key_in_sharing_clause80326);
						data_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;
					case 4 :
						// PLSQLALLV1.g:1531:8: none_key
						{
						PushFollow(Follow._none_key_in_sharing_clause80329);
						none_key();
						PopFollow();
						if (state.failed) return ;
						}
						break;

					}


					}

				}
				catch (RecognitionException re)
				{
					// Errors from the decision or from any called rule end here with ReportError
					// and Recover, so sharing_clause returns normally.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("sharing_clause", 1896);
				}
				return ;
			}
			// $ANTLR end "sharing_clause"

			// $ANTLR start "default_collation_clause"
			[GrammarRule("default_collation_clause")]
			private void default_collation_clause(){EnterRule("default_collation_clause", 1897);
				try
				{
					// PLSQLALLV1.g:1516:2: ( default_key collation_v12_key object_name )

					// PLSQLALLV1.g:1517:2: default_key collation_v12_key object_name
					{
					// Parses default, the word collation and an object name in that order;
					// collation_v12_key rejects the different word collate.
					PushFollow(Follow._default_key_in_default_collation_clause80339);
					default_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._collation_v12_key_in_default_collation_clause80341);
					collation_v12_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._object_name_in_default_collation_clause80343);
					object_name();
					PopFollow();
					if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					// A RecognitionException from any of the three called rules is handled here,
					// and LeaveRule still runs in finally.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("default_collation_clause", 1897);
				}
				return ;
			}
			// $ANTLR end "default_collation_clause"

			// $ANTLR start "invalidation_v12_key"
			[GrammarRule("invalidation_v12_key")]
			private void invalidation_v12_key(){EnterRule("invalidation_v12_key", 1898);
				try
				{
					// PLSQLALLV1.g:1484:2: ( { input.LT(1).getText().equalsIgnoreCase("invalidation") }? REGULAR_ID )

					// PLSQLALLV1.g:1485:2: { input.LT(1).getText().equalsIgnoreCase("invalidation") }? REGULAR_ID
					{
					// The word invalidation under index 1898.
					if (!(((input.LT(1).getText().equalsIgnoreCase("invalidation")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "invalidation_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"invalidation\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_invalidation_v12_key80355); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("invalidation_v12_key", 1898);
				}
				return ;
			}
			// $ANTLR end "invalidation_v12_key"

			// $ANTLR start "usable_v12_key"
			[GrammarRule("usable_v12_key")]
			private void usable_v12_key(){EnterRule("usable_v12_key", 1899);
				try
				{
					// PLSQLALLV1.g:1500:2: ( { input.LT(1).getText().equalsIgnoreCase("usable") }? REGULAR_ID )

					// PLSQLALLV1.g:1501:3: { input.LT(1).getText().equalsIgnoreCase("usable") }? REGULAR_ID
					{
					// The word usable under index 1899.
					if (!(((input.LT(1).getText().equalsIgnoreCase("usable")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "usable_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"usable\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_usable_v12_key80364); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("usable_v12_key", 1899);
				}
				return ;
			}
			// $ANTLR end "usable_v12_key"

			// $ANTLR start "collation_v12_key"
			[GrammarRule("collation_v12_key")]
			private void collation_v12_key(){EnterRule("collation_v12_key", 1900);
				try
				{
					// PLSQLALLV1.g:1508:2: ( { input.LT(1).getText().equalsIgnoreCase("collation") }? REGULAR_ID )

					// PLSQLALLV1.g:1509:2: { input.LT(1).getText().equalsIgnoreCase("collation") }? REGULAR_ID
					{
					// The word collation, used as the second step of default_collation_clause.
					if (!(((input.LT(1).getText().equalsIgnoreCase("collation")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "collation_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"collation\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_collation_v12_key80373); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("collation_v12_key", 1900);
				}
				return ;
			}
			// $ANTLR end "collation_v12_key"

			// $ANTLR start "extended_v12_key"
			[GrammarRule("extended_v12_key")]
			private void extended_v12_key(){EnterRule("extended_v12_key", 1901);
				try
				{
					// PLSQLALLV1.g:1532:2: ( { input.LT(1).getText().equalsIgnoreCase("extended") }? REGULAR_ID )

					// PLSQLALLV1.g:1533:2: { input.LT(1).getText().equalsIgnoreCase("extended") }? REGULAR_ID
					{
					// The word extended; in sharing_clause this rule runs only after the decision
					// has checked the same text, so the predicate holds there.
					if (!(((input.LT(1).getText().equalsIgnoreCase("extended")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "extended_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"extended\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_extended_v12_key80382); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("extended_v12_key", 1901);
				}
				return ;
			}
			// $ANTLR end "extended_v12_key"

			// $ANTLR start "sharded_v12_key"
			[GrammarRule("sharded_v12_key")]
			private void sharded_v12_key(){EnterRule("sharded_v12_key", 1902);
				try
				{
					// PLSQLALLV1.g:1572:2: ( { input.LT(1).getText().equalsIgnoreCase("sharded") }? REGULAR_ID )

					// PLSQLALLV1.g:1573:2: { input.LT(1).getText().equalsIgnoreCase("sharded") }? REGULAR_ID
					{
					// The word sharded; duplicated_v12_key below checks a different word.
					if (!(((input.LT(1).getText().equalsIgnoreCase("sharded")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "sharded_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"sharded\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sharded_v12_key80391); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("sharded_v12_key", 1902);
				}
				return ;
			}
			// $ANTLR end "sharded_v12_key"

			// $ANTLR start "duplicated_v12_key"
			[GrammarRule("duplicated_v12_key")]
			private void duplicated_v12_key(){EnterRule("duplicated_v12_key", 1903);
				try
				{
					// PLSQLALLV1.g:1580:2: ( { input.LT(1).getText().equalsIgnoreCase("duplicated") }? REGULAR_ID )

					// PLSQLALLV1.g:1581:2: { input.LT(1).getText().equalsIgnoreCase("duplicated") }? REGULAR_ID
					{
					// The word duplicated under index 1903.
					if (!(((input.LT(1).getText().equalsIgnoreCase("duplicated")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "duplicated_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"duplicated\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_duplicated_v12_key80400); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("duplicated_v12_key", 1903);
				}
				return ;
			}
			// $ANTLR end "duplicated_v12_key"

			// $ANTLR start "sharing_v12_key"
			[GrammarRule("sharing_v12_key")]
			private void sharing_v12_key(){EnterRule("sharing_v12_key", 1904);
				try
				{
					// PLSQLALLV1.g:1524:2: ( { input.LT(1).getText().equalsIgnoreCase("sharing") }? REGULAR_ID )

					// PLSQLALLV1.g:1525:2: { input.LT(1).getText().equalsIgnoreCase("sharing") }? REGULAR_ID
					{
					// The word sharing, which is the first step of sharing_clause; other text
					// fails here before EQUALS_OP is reached.
					if (!(((input.LT(1).getText().equalsIgnoreCase("sharing")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "sharing_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"sharing\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_sharing_v12_key80409); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("sharing_v12_key", 1904);
				}
				return ;
			}
			// $ANTLR end "sharing_v12_key"

			// $ANTLR start "metadata_v12_key"
			[GrammarRule("metadata_v12_key")]
			private void metadata_v12_key(){EnterRule("metadata_v12_key", 1905);
				try
				{
					// PLSQLALLV1.g:1528:7: ( { input.LT(1).getText().equalsIgnoreCase("metadata") }? REGULAR_ID )

					// PLSQLALLV1.g:1529:2: { input.LT(1).getText().equalsIgnoreCase("metadata") }? REGULAR_ID
					{
					// The word metadata, chosen by sharing_clause as its first option.
					if (!(((input.LT(1).getText().equalsIgnoreCase("metadata")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "metadata_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"metadata\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_metadata_v12_key80418); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("metadata_v12_key", 1905);
				}
				return ;
			}
			// $ANTLR end "metadata_v12_key"

			// $ANTLR start "editionable_v12_key"
			[GrammarRule("editionable_v12_key")]
			private void editionable_v12_key(){EnterRule("editionable_v12_key", 1906);
				try
				{
					// PLSQLALLV1.g:1532:2: ( { input.LT(1).getText().equalsIgnoreCase("editionable") }? REGULAR_ID )

					// PLSQLALLV1.g:1533:2: { input.LT(1).getText().equalsIgnoreCase("editionable") }? REGULAR_ID
					{
					// The word editionable; a token noneditionable fails here because the whole
					// text is compared.
					if (!(((input.LT(1).getText().equalsIgnoreCase("editionable")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "editionable_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"editionable\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_editionable_v12_key80427); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("editionable_v12_key", 1906);
				}
				return ;
			}
			// $ANTLR end "editionable_v12_key"

			// $ANTLR start "noneditionable_v12_key"
			[GrammarRule("noneditionable_v12_key")]
			private void noneditionable_v12_key(){EnterRule("noneditionable_v12_key", 1907);
				try
				{
					// PLSQLALLV1.g:1540:2: ( { input.LT(1).getText().equalsIgnoreCase("noneditionable") }? REGULAR_ID )

					// PLSQLALLV1.g:1541:2: { input.LT(1).getText().equalsIgnoreCase("noneditionable") }? REGULAR_ID
					{
					// The word noneditionable under index 1907.
					if (!(((input.LT(1).getText().equalsIgnoreCase("noneditionable")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "noneditionable_v12_key", "input.LT(1).getText().equalsIgnoreCase(\"noneditionable\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_noneditionable_v12_key80436); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("noneditionable_v12_key", 1907);
				}
				return ;
			}
			// $ANTLR end "noneditionable_v12_key"

			// $ANTLR start "collate_v20_key"
			[GrammarRule("collate_v20_key")]
			private void collate_v20_key(){EnterRule("collate_v20_key", 1908);
				try
				{
					// PLSQLALLV1.g:1537:2: ( { input.LT(1).getText().equalsIgnoreCase("collate") }? REGULAR_ID )

					// PLSQLALLV1.g:1538:2: { input.LT(1).getText().equalsIgnoreCase("collate") }? REGULAR_ID
					{
					// The word collate, a different word from collation, which collation_v12_key
					// checks.
					if (!(((input.LT(1).getText().equalsIgnoreCase("collate")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "collate_v20_key", "input.LT(1).getText().equalsIgnoreCase(\"collate\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_collate_v20_key80445); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("collate_v20_key", 1908);
				}
				return ;
			}
			// $ANTLR end "collate_v20_key"

			// $ANTLR start "filter_key"
			[GrammarRule("filter_key")]
			private void filter_key(){EnterRule("filter_key", 1909);
				try
				{
					// PLSQLALLV1.g:3729:10: ( { input.LT(1).getText().equalsIgnoreCase("filter") }? REGULAR_ID )

					// PLSQLALLV1.g:3729:13: { input.LT(1).getText().equalsIgnoreCase("filter") }? REGULAR_ID
					{
					// The word filter under index 1909.
					if (!(((input.LT(1).getText().equalsIgnoreCase("filter")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "filter_key", "input.LT(1).getText().equalsIgnoreCase(\"filter\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_filter_key80454); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("filter_key", 1909);
				}
				return ;
			}
			// $ANTLR end "filter_key"

			// $ANTLR start "percent_key"
			[GrammarRule("percent_key")]
			private void percent_key(){EnterRule("percent_key", 1910);
				try
				{
					// PLSQLALLV1.g:3752:11: ( { input.LT(1).getText().equalsIgnoreCase("percent") }? REGULAR_ID )

					// PLSQLALLV1.g:3752:15: { input.LT(1).getText().equalsIgnoreCase("percent") }? REGULAR_ID
					{
					// Accepts a REGULAR_ID spelled percent; this is separate from the PERCENT
					// token type declared with the other constants of this class.
					if (!(((input.LT(1).getText().equalsIgnoreCase("percent")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "percent_key", "input.LT(1).getText().equalsIgnoreCase(\"percent\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_percent_key80462); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("percent_key", 1910);
				}
				return ;
			}
			// $ANTLR end "percent_key"

			// $ANTLR start "offset_key"
			[GrammarRule("offset_key")]
			private void offset_key(){EnterRule("offset_key", 1911);
				try
				{
					// PLSQLALLV1.g:5410:11: ( { input.LT(1).getText().equalsIgnoreCase("offset") }? REGULAR_ID )

					// PLSQLALLV1.g:5410:15: { input.LT(1).getText().equalsIgnoreCase("offset") }? REGULAR_ID
					{
					// The word offset under index 1911.
					if (!(((input.LT(1).getText().equalsIgnoreCase("offset")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "offset_key", "input.LT(1).getText().equalsIgnoreCase(\"offset\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_offset_key80470); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("offset_key", 1911);
				}
				return ;
			}
			// $ANTLR end "offset_key"

			// $ANTLR start "ties_key"
			[GrammarRule("ties_key")]
			private void ties_key(){EnterRule("ties_key", 1912);
				try
				{
					// PLSQLALLV1.g:5512:10: ( { input.LT(1).getText().equalsIgnoreCase("ties") }? REGULAR_ID )

					// PLSQLALLV1.g:5512:13: { input.LT(1).getText().equalsIgnoreCase("ties") }? REGULAR_ID
					{
					// The word ties under index 1912.
					if (!(((input.LT(1).getText().equalsIgnoreCase("ties")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "ties_key", "input.LT(1).getText().equalsIgnoreCase(\"ties\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ties_key80478); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("ties_key", 1912);
				}
				return ;
			}
			// $ANTLR end "ties_key"

			// $ANTLR start "locking_key"
			[GrammarRule("locking_key")]
			private void locking_key(){EnterRule("locking_key", 1913);
				try
				{
					// PLSQLALLV1.g:5689:12: ( { input.LT(1).getText().equalsIgnoreCase("locking") }? REGULAR_ID )

					// PLSQLALLV1.g:5689:14: { input.LT(1).getText().equalsIgnoreCase("locking") }? REGULAR_ID
					{
					// The word locking under index 1913, with the same text-then-type test.
					if (!(((input.LT(1).getText().equalsIgnoreCase("locking")))))
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "locking_key", "input.LT(1).getText().equalsIgnoreCase(\"locking\")");
					}
					Match(input, REGULAR_ID, Follow._REGULAR_ID_in_locking_key80486); if (state.failed) return ;
					}

				}
				catch (RecognitionException re)
				{
					// As in every keyword rule here, a failed predicate or mismatch is reported
					// and recovered here, and locking_key returns normally.
					ReportError(re);
					Recover(input,re);
				}
				finally
				{

					LeaveRule("locking_key", 1913);
				}
				return ;
			}
			// $ANTLR end "locking_key"
	}
}
