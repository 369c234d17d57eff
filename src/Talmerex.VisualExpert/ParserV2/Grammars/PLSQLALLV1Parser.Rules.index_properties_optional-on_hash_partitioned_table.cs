/*
 * Recognizes the optional property list of a PL/SQL index definition and, for a LOCAL index, the
 * parenthesised partition list that follows it. index_properties_optional repeats
 * index_property_optional, which uses one token of lookahead to choose between plain index
 * attributes, a global partitioned index and a local partitioned index. local_partitioned_index
 * consumes the local keyword, then hands the rest to the range, hash or composite partition rule.
 * Many keywords arrive as REGULAR_ID tokens and are told apart only by their text, so the word
 * lists inside each decision decide which rule runs. Every rule brackets its work with
 * EnterRule/LeaveRule under its rule number and checks state.failed after each sub-call, so a
 * failed backtracking attempt unwinds at once. Outside backtracking, a RecognitionException is
 * reported and recovered from inside the rule that raised it.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
		using Talmerex.VisualExpert.Common;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;

using System.Collections.Generic;


public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules
	// $ANTLR start "index_properties_optional"
	// PLSQLALLV1Parser.g:7254:1: index_properties_optional : ( index_property_optional )+ ;
	[GrammarRule("index_properties_optional")]
	private void index_properties_optional()
	{
		// Rule number 457 is paired with the LeaveRule call in the finally block below, so
		// LeaveRule also runs on the early returns taken when state.failed is set.
		EnterRule("index_properties_optional", 457);
		try
		{
		try 
		{
		    	// PLSQLALLV1Parser.g:7254:27: ( ( index_property_optional )+ )
		    	// PLSQLALLV1Parser.g:7254:28: ( index_property_optional )+
		    	{
		    		// PLSQLALLV1Parser.g:7254:28: ( index_property_optional )+
		    		int cnt980 = 0;
		    		// This is the one-or-more loop of the grammar rule. cnt980 counts the
		    		// properties parsed so far, and the default branch uses it to tell a normal
		    		// end from an empty list.
		    		while (true)
		    		{
		    			// The value 2 means leave the loop. It changes to 1 only when the next
		    			// token can start another property.
		    			int alt980 = 2;
		    			try 
		    			{
		    				int LA980_0 = input.LA(1);
		    				// Most property keywords are not separate token types. They come in as
		    				// REGULAR_ID, and the token's text decides whether the loop continues.
		    				if ((LA980_0 == REGULAR_ID))
		    				{
		    					int LA980_2 = input.LA(2);
		    					// The list holds every word that index_property_optional accepts,
		    					// including global and local, plus reverse. For example, a
		    					// REGULAR_ID with text NOLOGGING or LOCAL continues the loop,
		    					// while any other identifier text leaves alt980 at 2 and ends the
		    					// list.
		    					if ((!(input.LT(1).getText().equalsIgnoreCase("opaque")
		    					      || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    					      || input.LT(1).getText().equalsIgnoreCase("global")
		    					      || input.LT(1).getText().equalsIgnoreCase("sort")
		    					      || input.LT(1).getText().equalsIgnoreCase("id")
		    					      || input.LT(1).getText().equalsIgnoreCase("nologging")
		    					      || input.LT(1).getText().equalsIgnoreCase("compute")
		    					      || input.LT(1).getText().equalsIgnoreCase("initrans")
		    					      || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    					      || input.LT(1).getText().equalsIgnoreCase("invisible")
		    					      || input.LT(1).getText().equalsIgnoreCase("noparallel")
		    					      || input.LT(1).getText().equalsIgnoreCase("parallel")
		    					      || input.LT(1).getText().equalsIgnoreCase("local")
		    					      || input.LT(1).getText().equalsIgnoreCase("online")
		    					      || input.LT(1).getText().equalsIgnoreCase("pctused")
		    					      || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    					      || input.LT(1).getText().equalsIgnoreCase("logging")
		    					      || input.LT(1).getText().equalsIgnoreCase("storage")
		    					      || input.LT(1).getText().equalsIgnoreCase("usage")
		    					      || input.LT(1).getText().equalsIgnoreCase("nosort")
		    					      || input.LT(1).getText().equalsIgnoreCase("visible")
		    					      || input.LT(1).getText().equalsIgnoreCase("pctfree")
		    					      || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
		    					     || input.LT(1).getText().equalsIgnoreCase("reverse")))
		    					{
		    						alt980 = 1;
		    					}


		    				}
		    				else if ((LA980_0 == PLSQL_RESERVED_COMPRESS || LA980_0 == PLSQL_RESERVED_NOCOMPRESS))
		    				{
		    					// COMPRESS and NOCOMPRESS have their own token types, so they are
		    					// tested by type and not by text.
		    					alt980 = 1;
		    				}


		    			}
		    			finally 
		    			{
		    			}
		    			switch (alt980) 
		    			{
		    				case 1:
		    					// PLSQLALLV1Parser.g:7254:29: index_property_optional
		    					{
		    						// The follow set is pushed around the sub-rule call and popped
		    						// afterwards, so error recovery inside index_property_optional
		    						// knows which tokens may come after it here.
		    						PushFollow(Follow._index_property_optional_in_index_properties_optional19227);
		    						index_property_optional();
		    						PopFollow();
		    						// A failed speculative parse returns at once. The finally
		    						// block still calls LeaveRule.
		    						if (state.failed) return ;

		    					}
		    					break;

		    				default:
		    					// If at least one property has been parsed, a token that cannot
		    					// start a property simply ends the list.
		    					if (cnt980 >= 1)
		    						goto loop980;

		    					// While backtracking, an empty list is signalled through
		    					// state.failed instead of an exception, so the enclosing attempt
		    					// can try another path.
		    					if (state.backtracking > 0) {state.failed = true; return ;}
		    					// With zero properties and no backtracking, the rule throws
		    					// EarlyExitException for decision 980. The catch at the end of
		    					// this method handles it.
		    					EarlyExitException eee980 = new EarlyExitException(980, input);
		    					throw eee980;
		    			}
		    			// The count is only increased after a property has been parsed
		    			// successfully, so a property whose parse failed does not count toward the
		    			// minimum of one.
		    			cnt980++;
		    		}

		    		loop980:
		    			;

		    	}
		}
		catch (RecognitionException re)
		{
			// The error is reported before Recover runs, and then the method returns normally, so
			// callers of this rule see no exception.
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			LeaveRule("index_properties_optional", 457);
		}
		} finally { }
	    return ;
	}

	// $ANTLR start "index_property_optional"
	// PLSQLALLV1Parser.g:7256:1: index_property_optional : ( index_attributes_blank | global_partitioned_index | local_partitioned_index );
	[GrammarRule("index_property_optional")]
	private void index_property_optional()
	{
		// Rule number 458 is matched by the LeaveRule call in the finally block of this method.
		EnterRule("index_property_optional", 458);
		try 
		{
		    	// PLSQLALLV1Parser.g:7256:25: ( index_attributes_blank | global_partitioned_index | local_partitioned_index )
		    	int alt981 = 3;
		    	try 
		    	{
		    		try 
		    		{
		    			int LA981_0 = input.LA(1);
		    			// For an identifier token, the text alone selects one of the three
		    			// alternatives. The second lookahead read here takes no part in the
		    			// choice.
		    			if ((LA981_0 == REGULAR_ID))
		    			{
		    				int LA981_1 = input.LA(2);
		    				// These words lead to index_attributes_blank. global and local are
		    				// left out here because they have their own branches below. For
		    				// example, the text PCTFREE gives alternative 1.
		    				if (((input.LT(1).getText().equalsIgnoreCase("opaque")
		    				      || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    				      || input.LT(1).getText().equalsIgnoreCase("sort")
		    				      || input.LT(1).getText().equalsIgnoreCase("id")
		    				      || input.LT(1).getText().equalsIgnoreCase("nologging")
		    				      || input.LT(1).getText().equalsIgnoreCase("compute")
		    				      || input.LT(1).getText().equalsIgnoreCase("initrans")
		    				      || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    				      || input.LT(1).getText().equalsIgnoreCase("invisible")
		    				      || input.LT(1).getText().equalsIgnoreCase("noparallel")
		    				      || input.LT(1).getText().equalsIgnoreCase("parallel")
		    				      || input.LT(1).getText().equalsIgnoreCase("online")
		    				      || input.LT(1).getText().equalsIgnoreCase("pctused")
		    				      || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    				      || input.LT(1).getText().equalsIgnoreCase("logging")
		    				      || input.LT(1).getText().equalsIgnoreCase("storage")
		    				      || input.LT(1).getText().equalsIgnoreCase("usage")
		    				      || input.LT(1).getText().equalsIgnoreCase("nosort")
		    				      || input.LT(1).getText().equalsIgnoreCase("visible")
		    				      || input.LT(1).getText().equalsIgnoreCase("pctfree")
		    				      || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
		    				     || input.LT(1).getText().equalsIgnoreCase("reverse")))
		    				{
		    					alt981 = 1;
		    				}
		    				else if ((input.LT(1).getText().equalsIgnoreCase("global")))
		    				{
		    					// The text GLOBAL selects global_partitioned_index.
		    					alt981 = 2;
		    				}
		    				else if ((input.LT(1).getText().equalsIgnoreCase("local")))
		    				{
		    					// The text LOCAL selects local_partitioned_index, which then
		    					// requires the local keyword.
		    					alt981 = 3;
		    				}
		    				else 
		    				{
		    					// An identifier that matches none of the words fails quietly while
		    					// backtracking. Otherwise it raises NoViableAltException for
		    					// decision 981, state 1.
		    					if (state.backtracking > 0) {state.failed = true; return ;}
		    					NoViableAltException nvae_d981s1 =
		    						new NoViableAltException("", 981, 1, input);

		    					throw nvae_d981s1;
		    				}
		    			}
		    			else if ((LA981_0 == PLSQL_RESERVED_COMPRESS || LA981_0 == PLSQL_RESERVED_NOCOMPRESS))
		    			{
		    				// COMPRESS and NOCOMPRESS are attribute keywords, so they also go to
		    				// index_attributes_blank.
		    				alt981 = 1;
		    			}
		    			else 
		    			{
		    				// Any other token type cannot start a property. This path uses state 0
		    				// of decision 981 in the exception.
		    				if (state.backtracking > 0) {state.failed = true; return ;}
		    				NoViableAltException nvae_d981s0 =
		    					new NoViableAltException("", 981, 0, input);

		    				throw nvae_d981s0;
		    			}
		    		}
		    		finally 
		    		{
		    		}
		    		// Exactly one alternative runs. The exception paths above leave before this
		    		// switch is reached, so alt981 is always 1, 2 or 3 here.
		    		switch (alt981) 
		    		{
		    			case 1:
		    				// PLSQLALLV1Parser.g:7256:27: index_attributes_blank
		    				{
		    					PushFollow(Follow._index_attributes_blank_in_index_property_optional19248);
		    					index_attributes_blank();
		    					PopFollow();
		    					if (state.failed) return ;

		    				}
		    				break;
		    			case 2:
		    				// PLSQLALLV1Parser.g:7257:4: global_partitioned_index
		    				{
		    					PushFollow(Follow._global_partitioned_index_in_index_property_optional19253);
		    					global_partitioned_index();
		    					PopFollow();
		    					if (state.failed) return ;

		    				}
		    				break;
		    			case 3:
		    				// PLSQLALLV1Parser.g:7258:9: local_partitioned_index
		    				{
		    					PushFollow(Follow._local_partitioned_index_in_index_property_optional19258);
		    					local_partitioned_index();
		    					PopFollow();
		    					if (state.failed) return ;

		    				}
		    				break;

		    		}
		    	}
		    	catch (RecognitionException re)
		    	{
		    		// This catch also receives the NoViableAltException thrown by the decision
		    		// above, so a bad property token is reported and recovered from inside this
		    		// rule.
		    		ReportError(re);
		    		Recover(input, re);
		    	}
		    finally 
		    {
		    	LeaveRule("index_property_optional", 458);
		    }
		} finally { }
	    return ;
	}

	// $ANTLR start "local_partitioned_index"
	// PLSQLALLV1Parser.g:7262:1: local_partitioned_index : local_key ( on_range_partitioned_table | on_hash_partitioned_table | on_comp_partitioned_table ) ;
	[GrammarRule("local_partitioned_index")]
	private void local_partitioned_index()
	{
		EnterRule("local_partitioned_index", 459);
		try
		{
		try 
		{
		    	// PLSQLALLV1Parser.g:7262:23: ( local_key ( on_range_partitioned_table | on_hash_partitioned_table | on_comp_partitioned_table ) )
		    	// PLSQLALLV1Parser.g:7262:24: local_key ( on_range_partitioned_table | on_hash_partitioned_table | on_comp_partitioned_table )
		    	{
		    		// The local keyword is consumed first. The choice between the partition forms
		    		// is made only after it.
		    		PushFollow(Follow._local_key_in_local_partitioned_index19271);
		    		local_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// PLSQLALLV1Parser.g:7264:4: ( on_range_partitioned_table | on_hash_partitioned_table | on_comp_partitioned_table )
		    		int alt982 = 4;
		    		try 
		    		{
		    			// One token of lookahead cannot choose here, because the range form and
		    			// the second hash form both begin with LEFT_PAREN. The DFA object dfa982
		    			// therefore makes the prediction.
		    			alt982 = dfa982.Predict(input);
		    		}
		    		catch (NoViableAltException nvae) 
		    		{
		    			// The exception is re-thrown unchanged, so it reaches the outer
		    			// RecognitionException catch, where it is reported and recovered.
		    			throw;
		    		}
		    		// The predicted alternative selects range, hash or composite partition
		    		// parsing.
		    		switch (alt982) 
		    		{
		    		    case 1:
		    		    	// PLSQLALLV1Parser.g:7265:4: on_range_partitioned_table
		    		    	{
		    		    		PushFollow(Follow._on_range_partitioned_table_in_local_partitioned_index19278);
		    		    		on_range_partitioned_table();
		    		    		PopFollow();
		    		    		if (state.failed) return ;

		    		    	}
		    		    	break;
		    		    case 2:
		    		    	// PLSQLALLV1Parser.g:7270:4: on_hash_partitioned_table
		    		    	{
		    		    		PushFollow(Follow._on_hash_partitioned_table_in_local_partitioned_index19292);
		    		    		on_hash_partitioned_table();
		    		    		PopFollow();
		    		    		if (state.failed) return ;

		    		    	}
		    		    	break;
		    		    case 3:
		    		    	// PLSQLALLV1Parser.g:7274:4: on_comp_partitioned_table
		    		    	{
		    		    		PushFollow(Follow._on_comp_partitioned_table_in_local_partitioned_index19302);
		    		    		on_comp_partitioned_table();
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
			Recover(input, re);
		}
		finally 
		{
			LeaveRule("local_partitioned_index", 459);
		}
		} finally { }
	    return ;
	}

	// $ANTLR start "on_range_partitioned_table"
	// PLSQLALLV1Parser.g:7278:1: on_range_partitioned_table : LEFT_PAREN on_range_partition_clause ( COMMA on_range_partition_clause )* RIGHT_PAREN ;
	[GrammarRule("on_range_partitioned_table")]
	private void on_range_partitioned_table()
	{
		EnterRule("on_range_partitioned_table", 460);
		try
		{
		try 
		{
		    	// PLSQLALLV1Parser.g:7278:27: ( LEFT_PAREN on_range_partition_clause ( COMMA on_range_partition_clause )* RIGHT_PAREN )
		    	// PLSQLALLV1Parser.g:7278:28: LEFT_PAREN on_range_partition_clause ( COMMA on_range_partition_clause )* RIGHT_PAREN
		    	{
		    		// The partition list must open with LEFT_PAREN. When not backtracking, a
		    		// mismatch ends in the rule's catch block.
		    		Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_on_range_partitioned_table19316); if (state.failed) return ;
		    		// At least one partition clause is required before any comma.
		    		PushFollow(Follow._on_range_partition_clause_in_on_range_partitioned_table19319);
		    		on_range_partition_clause();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// PLSQLALLV1Parser.g:7278:77: ( COMMA on_range_partition_clause )*
		    		try 
		    		{
		    			// This is the zero-or-more loop of COMMA followed by a partition clause.
		    			while (true)
		    			{
		    				int alt983 = 2;
		    				try 
		    				{
		    					int LA983_0 = input.LA(1);
		    					// Only a COMMA continues the loop. For example, in ( c1 , c2 ) the
		    					// loop runs once for ", c2", then sees RIGHT_PAREN and exits.
		    					if ((LA983_0 == COMMA))
		    					{
		    						alt983 = 1;
		    					}


		    				}
		    				finally 
		    				{
		    				}
		    				switch ( alt983 ) 
		    				{
		    					case 1:
		    						// PLSQLALLV1Parser.g:7278:78: COMMA on_range_partition_clause
		    						{
		    							// Once a comma has been consumed, another clause is
		    							// required, so a trailing comma as in ( c1 , ) fails
		    							// inside on_range_partition_clause.
		    							Match(input,COMMA,Follow._COMMA_in_on_range_partitioned_table19322); if (state.failed) return ;
		    							PushFollow(Follow._on_range_partition_clause_in_on_range_partitioned_table19324);
		    							on_range_partition_clause();
		    							PopFollow();
		    							if (state.failed) return ;

		    						}
		    						break;

		    					default:
		    						goto loop983;
		    				}
		    			}

		    			loop983:
		    				;

		    		} finally { }

		    		// The closing parenthesis is matched only after the loop has stopped on a
		    		// token other than COMMA.
		    		Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_on_range_partitioned_table19329); if (state.failed) return ;

		    	}
		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			LeaveRule("on_range_partitioned_table", 460);
		}
		} finally { }
	    return ;
	}

	// $ANTLR start "on_range_partition_clause"
	// PLSQLALLV1Parser.g:7282:1: on_range_partition_clause : partition_key ( partition_name )? ( segment_attributes_clause | key_compression )* ( unusable_key )? ;
	[GrammarRule("on_range_partition_clause")]
	private void on_range_partition_clause()
	{
		// Rule number 461 is paired with the LeaveRule call in the finally block below.
		EnterRule("on_range_partition_clause", 461);
		try
		{
		try 
		{
		    	// PLSQLALLV1Parser.g:7282:27: ( partition_key ( partition_name )? ( segment_attributes_clause | key_compression )* ( unusable_key )? )
		    	// PLSQLALLV1Parser.g:7282:28: partition_key ( partition_name )? ( segment_attributes_clause | key_compression )* ( unusable_key )?
		    	{
		    		// The partition keyword comes first. The optional name and the attributes
		    		// follow it.
		    		PushFollow(Follow._partition_key_in_on_range_partition_clause19339);
		    		partition_key();
		    		PopFollow();
		    		if (state.failed) return ;
		    		// PLSQLALLV1Parser.g:7283:4: ( partition_name )?
		    		int alt984 = 2;
		    		try 
		    		{
		    			try 
		    			{
		    				int LA984_0 = input.LA(1);
		    				// A next token of one of these token types, or inside these token-type
		    				// ranges, is always taken as the partition name.
		    				if ((LA984_0 == 24 || LA984_0 == 45 || (LA984_0 >= PLSQL_NON_RESERVED_PIVOT && LA984_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA984_0 == PLSQL_RESERVED_LOCK || (LA984_0 >= SQL92_RESERVED_CURRENT && LA984_0 <= SQL92_RESERVED_CURSOR) || LA984_0 == SQL92_RESERVED_DELETE || (LA984_0 >= SQL92_RESERVED_EXCEPTION && LA984_0 <= SQL92_RESERVED_FETCH) || LA984_0 == SQL92_RESERVED_PRIOR || LA984_0 == SQL92_RESERVED_TRUE))
		    				{
		    					alt984 = 1;
		    				}
		    				else if ((LA984_0 == REGULAR_ID) && (!(!input.LT(1).getText().equalsIgnoreCase("opaque")
		    				      && !input.LT(1).getText().equalsIgnoreCase("monitoring")
		    				      && !input.LT(1).getText().equalsIgnoreCase("id")
		    				      && !input.LT(1).getText().equalsIgnoreCase("nologging")
		    				      && !input.LT(1).getText().equalsIgnoreCase("compute")
		    				      && !input.LT(1).getText().equalsIgnoreCase("initrans")
		    				      && !input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    				      && !input.LT(1).getText().equalsIgnoreCase("clustering")
		    				      && (input.LT(1).getText().equalsIgnoreCase("opaque")
		    				          || input.LT(1).getText().equalsIgnoreCase("opaque")
		    				          || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    				          || input.LT(1).getText().equalsIgnoreCase("id")
		    				          || input.LT(1).getText().equalsIgnoreCase("nologging")
		    				          || input.LT(1).getText().equalsIgnoreCase("compute")
		    				          || input.LT(1).getText().equalsIgnoreCase("initrans")
		    				          || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    				          || input.LT(1).getText().equalsIgnoreCase("clustering")
		    				          || input.LT(1).getText().equalsIgnoreCase("pctused")
		    				          || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    				          || input.LT(1).getText().equalsIgnoreCase("logging")
		    				          || input.LT(1).getText().equalsIgnoreCase("storage")
		    				          || input.LT(1).getText().equalsIgnoreCase("usage")
		    				          || input.LT(1).getText().equalsIgnoreCase("unusable")
		    				          || input.LT(1).getText().equalsIgnoreCase("pctfree")
		    				          || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
		    				      && !input.LT(1).getText().equalsIgnoreCase("pctused")
		    				      && (input.LT(1).getText().equalsIgnoreCase("opaque")
		    				          || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    				          || input.LT(1).getText().equalsIgnoreCase("id")
		    				          || input.LT(1).getText().equalsIgnoreCase("nologging")
		    				          || input.LT(1).getText().equalsIgnoreCase("compute")
		    				          || input.LT(1).getText().equalsIgnoreCase("initrans")
		    				          || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    				          || input.LT(1).getText().equalsIgnoreCase("clustering")
		    				          || input.LT(1).getText().equalsIgnoreCase("pctused")
		    				          || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    				          || input.LT(1).getText().equalsIgnoreCase("logging")
		    				          || input.LT(1).getText().equalsIgnoreCase("storage")
		    				          || input.LT(1).getText().equalsIgnoreCase("usage")
		    				          || input.LT(1).getText().equalsIgnoreCase("unusable")
		    				          || input.LT(1).getText().equalsIgnoreCase("pctfree")
		    				          || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))
		    				      && !input.LT(1).getText().equalsIgnoreCase("tablespace")
		    				      && !input.LT(1).getText().equalsIgnoreCase("logging")
		    				      && !input.LT(1).getText().equalsIgnoreCase("storage")
		    				      && !input.LT(1).getText().equalsIgnoreCase("usage")
		    				      && !input.LT(1).getText().equalsIgnoreCase("unusable")
		    				      && !input.LT(1).getText().equalsIgnoreCase("pctfree"))
		    				     || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
		    				{
		    					// Taken together, the two identifier tests accept a REGULAR_ID as
		    					// the partition name unless its text is one of the sixteen
		    					// attribute words listed here (opaque through
		    					// filesystem_like_logging, including unusable). For example, p1 is
		    					// parsed as a name, while TABLESPACE or UNUSABLE leave the name
		    					// out and go to the attribute loop or to unusable_key.
		    					int LA984_13 = input.LA(2);
		    					if ((false || (!(input.LT(1).getText().equalsIgnoreCase("opaque")
		    					              || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    					              || input.LT(1).getText().equalsIgnoreCase("id")
		    					              || input.LT(1).getText().equalsIgnoreCase("nologging")
		    					              || input.LT(1).getText().equalsIgnoreCase("compute")
		    					              || input.LT(1).getText().equalsIgnoreCase("initrans")
		    					              || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    					              || input.LT(1).getText().equalsIgnoreCase("clustering")
		    					              || input.LT(1).getText().equalsIgnoreCase("pctused")
		    					              || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    					              || input.LT(1).getText().equalsIgnoreCase("logging")
		    					              || input.LT(1).getText().equalsIgnoreCase("storage")
		    					              || input.LT(1).getText().equalsIgnoreCase("usage")
		    					              || input.LT(1).getText().equalsIgnoreCase("unusable")
		    					              || input.LT(1).getText().equalsIgnoreCase("pctfree")
		    					              || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
		    					{
		    						alt984 = 1;
		    					}
		    				}
		    			}
		    			finally 
		    			{
		    			}
		    			switch (alt984) 
		    			{
		    			    case 1:
		    			    	// PLSQLALLV1Parser.g:7283:5: partition_name
		    			    	{
		    			    		PushFollow(Follow._partition_name_in_on_range_partition_clause19341);
		    			    		partition_name();
		    			    		PopFollow();
		    			    		if (state.failed) return ;

		    			    	}
		    			    	break;

		    			}
		    		}
		    		finally 
		    		{
		    		}

		    		// PLSQLALLV1Parser.g:7284:4: ( segment_attributes_clause | key_compression )*
		    		try 
		    		{
		    			// Segment attributes and key compression may appear any number of times
		    			// and in any order.
		    			while (true)
		    			{
		    				int alt985 = 3;
		    				try 
		    				{
		    					int LA985_0 = input.LA(1);
		    					// The outer test includes unusable, but the inner test that
		    					// follows leaves it out. As a result, UNUSABLE ends this loop and
		    					// is handled once by the optional unusable_key step below.
		    					if ((LA985_0 == REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("opaque")
		    					      || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    					      || input.LT(1).getText().equalsIgnoreCase("id")
		    					      || input.LT(1).getText().equalsIgnoreCase("nologging")
		    					      || input.LT(1).getText().equalsIgnoreCase("compute")
		    					      || input.LT(1).getText().equalsIgnoreCase("initrans")
		    					      || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    					      || input.LT(1).getText().equalsIgnoreCase("clustering")
		    					      || input.LT(1).getText().equalsIgnoreCase("pctused")
		    					      || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    					      || input.LT(1).getText().equalsIgnoreCase("logging")
		    					      || input.LT(1).getText().equalsIgnoreCase("storage")
		    					      || input.LT(1).getText().equalsIgnoreCase("unusable")
		    					      || input.LT(1).getText().equalsIgnoreCase("usage")
		    					      || input.LT(1).getText().equalsIgnoreCase("pctfree")) || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))
		    					{
		    						int LA985_6 = input.LA(2);
		    						// An attribute word such as LOGGING gives alternative 1. For
		    						// UNUSABLE, alt985 stays 3, which the switch treats as the end
		    						// of the loop.
		    						if ((false || ((input.LT(1).getText().equalsIgnoreCase("opaque")
		    						              || input.LT(1).getText().equalsIgnoreCase("monitoring")
		    						              || input.LT(1).getText().equalsIgnoreCase("id")
		    						              || input.LT(1).getText().equalsIgnoreCase("nologging")
		    						              || input.LT(1).getText().equalsIgnoreCase("compute")
		    						              || input.LT(1).getText().equalsIgnoreCase("initrans")
		    						              || input.LT(1).getText().equalsIgnoreCase("maxtrans")
		    						              || input.LT(1).getText().equalsIgnoreCase("clustering")
		    						              || input.LT(1).getText().equalsIgnoreCase("pctused")
		    						              || input.LT(1).getText().equalsIgnoreCase("tablespace")
		    						              || input.LT(1).getText().equalsIgnoreCase("logging")
		    						              || input.LT(1).getText().equalsIgnoreCase("storage")
		    						              || input.LT(1).getText().equalsIgnoreCase("usage")
		    						              || input.LT(1).getText().equalsIgnoreCase("pctfree")) || input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
		    						{
		    							alt985 = 1;
		    						}


		    					}
		    					else if ((LA985_0 == PLSQL_RESERVED_COMPRESS || LA985_0 == PLSQL_RESERVED_NOCOMPRESS))
		    					{
		    						// COMPRESS or NOCOMPRESS gives key_compression. For example,
		    						// TABLESPACE t COMPRESS goes through the loop twice, once for
		    						// each alternative.
		    						alt985 = 2;
		    					}


		    				}
		    				finally 
		    				{
		    				}
		    				switch ( alt985 ) 
		    				{
		    				    case 1:
		    				    	// PLSQLALLV1Parser.g:7284:5: segment_attributes_clause
		    				    	{
		    				    		PushFollow(Follow._segment_attributes_clause_in_on_range_partition_clause19346);
		    				    		segment_attributes_clause();
		    				    		PopFollow();
		    				    		if (state.failed) return ;

		    				    	}
		    				    	break;
		    				    case 2:
		    				    	// PLSQLALLV1Parser.g:7284:33: key_compression
		    				    	{
		    				    		PushFollow(Follow._key_compression_in_on_range_partition_clause19350);
		    				    		key_compression();
		    				    		PopFollow();
		    				    		if (state.failed) return ;

		    				    	}
		    				    	break;

		    				    // Any token that is not an attribute or compression keyword ends
		    				    // the loop without an error.
		    				    default:
		    				    	goto loop985;
		    				}
		    			}

		    			loop985:
		    				;

		    		} finally { }

		    		// PLSQLALLV1Parser.g:7285:4: ( unusable_key )?
		    		int alt986 = 2;
		    		try 
		    		{
		    			try 
		    			{
		    				int LA986_0 = input.LA(1);
		    				// unusable_key is optional and is taken at most once, only when the
		    				// next identifier's text is unusable.
		    				if ((LA986_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("unusable")))
		    				{
		    					alt986 = 1;
		    				}
		    			}
		    			finally 
		    			{
		    			}
		    			switch (alt986) 
		    			{
		    			    case 1:
		    			    	// PLSQLALLV1Parser.g:7285:5: unusable_key
		    			    	{
		    			    		PushFollow(Follow._unusable_key_in_on_range_partition_clause19355);
		    			    		unusable_key();
		    			    		PopFollow();
		    			    		if (state.failed) return ;

		    			    	}
		    			    	break;

		    			}
		    		}
		    		finally 
		    		{
		    		}


		    	}
		}
		catch (RecognitionException re)
		{
			// The error is reported and recovered here, and the rule then returns normally to
			// on_range_partitioned_table.
			ReportError(re);
			Recover(input, re);
		}
		finally 
		{
			LeaveRule("on_range_partition_clause", 461);
		}
		} finally { }
	    return ;
	}

	// $ANTLR start "on_hash_partitioned_table"
	// PLSQLALLV1Parser.g:7289:1: on_hash_partitioned_table : ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN | LEFT_PAREN on_hash_partition_clause ( COMMA on_hash_partition_clause )* RIGHT_PAREN );
	[GrammarRule("on_hash_partitioned_table")]
	private void on_hash_partitioned_table()
	{
		// Rule number 462 is paired with the LeaveRule call in the finally block of this method.
		EnterRule("on_hash_partitioned_table", 462);
		try 
		{
		    	// PLSQLALLV1Parser.g:7289:27: ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN | LEFT_PAREN on_hash_partition_clause ( COMMA on_hash_partition_clause )* RIGHT_PAREN )
		    	int alt989 = 2;
		    	try 
		    	{
		    		try 
		    		{
		    			int LA989_0 = input.LA(1);
		    			// An identifier with the text store selects the STORE IN form, which lists
		    			// only tablespace names.
		    			if ((LA989_0 == REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("store")))
		    			{
		    				alt989 = 1;
		    			}
		    			else if ((LA989_0 == LEFT_PAREN))
		    			{
		    				// A LEFT_PAREN selects the form with a list of individual hash
		    				// partition clauses.
		    				alt989 = 2;
		    			}
		    			else 
		    			{
		    				// Any other token fails quietly while backtracking. Otherwise it
		    				// raises NoViableAltException for decision 989, state 0, which the
		    				// catch in this method handles.
		    				if (state.backtracking > 0) {state.failed = true; return ;}
		    				NoViableAltException nvae_d989s0 =
		    					new NoViableAltException("", 989, 0, input);

		    				throw nvae_d989s0;
		    			}
		    		}
		    		finally 
		    		{
		    		}
		    		switch (alt989) 
		    		{
		    			case 1:
		    				// PLSQLALLV1Parser.g:7289:28: store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
		    				{
		    					// For input such as STORE IN (ts1, ts2), store_key and in_key
		    					// consume the two keywords, and then the parenthesised list is
		    					// read.
		    					PushFollow(Follow._store_key_in_on_hash_partitioned_table19372);
		    					store_key();
		    					PopFollow();
		    					if (state.failed) return ;
		    					PushFollow(Follow._in_key_in_on_hash_partitioned_table19374);
		    					in_key();
		    					PopFollow();
		    					if (state.failed) return ;
		    					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_on_hash_partitioned_table19376); if (state.failed) return ;
		    					// At least one tablespace name must follow the opening
		    					// parenthesis.
		    					PushFollow(Follow._tablespace_name_in_on_hash_partitioned_table19378);
		    					tablespace_name();
		    					PopFollow();
		    					if (state.failed) return ;
		    					// PLSQLALLV1Parser.g:7289:78: ( COMMA tablespace_name )*
		    					try 
		    					{
		    						while (true)
		    						{
		    							int alt987 = 2;
		    							try 
		    							{
		    								int LA987_0 = input.LA(1);
		    								// Each COMMA adds one more tablespace name. In the
		    								// example, the loop runs once for ", ts2".
		    								if ((LA987_0 == COMMA))
		    								{
		    									alt987 = 1;
		    								}


		    							}
		    							finally 
		    							{
		    							}
		    							switch ( alt987 ) 
		    							{
		    								case 1:
		    									// PLSQLALLV1Parser.g:7289:79: COMMA tablespace_name
		    									{
		    										// After a comma a tablespace name is required, so an
		    										// empty entry fails in tablespace_name.
		    										Match(input,COMMA,Follow._COMMA_in_on_hash_partitioned_table19381); if (state.failed) return ;
		    										PushFollow(Follow._tablespace_name_in_on_hash_partitioned_table19383);
		    										tablespace_name();
		    										PopFollow();
		    										if (state.failed) return ;

		    									}
		    									break;

		    								default:
		    									goto loop987;
		    							}
		    						}

		    						loop987:
		    							;

		    					} finally { }

		    					// The list ends at the first token that is not a COMMA, and that
		    					// token must be RIGHT_PAREN.
		    					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_on_hash_partitioned_table19387); if (state.failed) return ;

		    				}
		    				break;
		    			case 2:
		    				// PLSQLALLV1Parser.g:7290:4: LEFT_PAREN on_hash_partition_clause ( COMMA on_hash_partition_clause )* RIGHT_PAREN
		    				{
		    					// The opening parenthesis has already been seen in the prediction
		    					// above; here it is consumed.
		    					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_on_hash_partitioned_table19392); if (state.failed) return ;
		    					// At least one hash partition clause is required inside the
		    					// parentheses.
		    					PushFollow(Follow._on_hash_partition_clause_in_on_hash_partitioned_table19397);
		    					on_hash_partition_clause();
		    					PopFollow();
		    					if (state.failed) return ;
		    					// PLSQLALLV1Parser.g:7290:55: ( COMMA on_hash_partition_clause )*
		    					try 
		    					{
		    						while (true)
		    						{
		    							int alt988 = 2;
		    							try 
		    							{
		    								int LA988_0 = input.LA(1);
		    								// The COMMA-driven loop mirrors the tablespace list
		    								// above, but parses whole partition clauses.
		    								if ((LA988_0 == COMMA))
		    								{
		    									alt988 = 1;
		    								}


		    							}
		    							finally 
		    							{
		    							}
		    							switch ( alt988 ) 
		    							{
		    								case 1:
		    									// PLSQLALLV1Parser.g:7290:56: COMMA on_hash_partition_clause
		    									{
		    										// A comma must be followed by another clause, so a
		    										// trailing comma fails inside
		    										// on_hash_partition_clause.
		    										Match(input,COMMA,Follow._COMMA_in_on_hash_partitioned_table19400); if (state.failed) return ;
		    										PushFollow(Follow._on_hash_partition_clause_in_on_hash_partitioned_table19402);
		    										on_hash_partition_clause();
		    										PopFollow();
		    										if (state.failed) return ;

		    									}
		    									break;

		    								default:
		    									goto loop988;
		    							}
		    						}

		    						loop988:
		    							;

		    					} finally { }

		    					// The closing parenthesis ends the hash partition list.
		    					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_on_hash_partitioned_table19409); if (state.failed) return ;

		    				}
		    				break;

		    		}
		    	}
		    	catch (RecognitionException re)
		    	{
		    		// Because the catch is inside this rule, a syntax error in either form is
		    		// reported here. local_partitioned_index then continues as if the rule had
		    		// succeeded.
		    		ReportError(re);
		    		Recover(input, re);
		    	}
		    finally 
		    {
		    	LeaveRule("on_hash_partitioned_table", 462);
		    }
		} finally { }
	    return ;
	}
	#endregion Rules


	#region Fields
	#endregion Fields

}
}
