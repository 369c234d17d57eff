/*
 * Recognises the SAMPLE [BLOCK] (expr[, expr]) [SEED (expr)] clause and the join clause of a
 * query. Words such as block, seed, cross, left, outer and join arrive as plain REGULAR_ID tokens,
 * so every choice is made by comparing token text case-insensitively, sometimes with two tokens of
 * lookahead. sample_clause and seed_part pass the expression details of their sub-expressions
 * upward, merging the later ones into the first. join_clause picks the join form, parses the
 * joined table through table_ref_aux, then loops over any mix of USING and ON parts; each part
 * hands its column links to the join result being built. All rules share the parser's input
 * stream, follow-set stack and backtracking state: result actions run only when backtracking is
 * zero, and while speculating a mismatch sets state.failed and returns instead of throwing.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "sample_clause"
		// PLSQLALLV2.g:1836:1: sample_clause returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks ] : sample_key ( block_key )? LEFT_PAREN ex1= expression ( COMMA ex2= expression )? RIGHT_PAREN ( seed_part )? ;
		[Antlr.Runtime.GrammarRuleAttribute("sample_clause")]
		private PLSQLALLV1Parser.sample_clause_return sample_clause()
		{
			// EnterRule and LeaveRule bracket every rule with the same name and number. LeaveRule
			// sits in the finally block, so it runs on every exit path, including the early
			// returns on state.failed.
			EnterRule("sample_clause", 784);
			PLSQLALLV1Parser.sample_clause_return retval = new PLSQLALLV1Parser.sample_clause_return(this);
			// Start records the first token of the clause. Stop is assigned only after the whole
			// rule has matched, so an early return or a recovery leaves it unassigned here.
			retval.Start = input.LT(1);

			// These locals stay at their default until the matching sub-rule runs, which is why
			// each use below is guarded by a null check.
			PLSQLALLV1Parser.expression_return ex1 = default(PLSQLALLV1Parser.expression_return);
			PLSQLALLV1Parser.expression_return ex2 = default(PLSQLALLV1Parser.expression_return);
			PLSQLALLV1Parser.seed_part_return seed = default(PLSQLALLV1Parser.seed_part_return);


			// The caller receives this fresh instance only if the rule returns before the first
			// expression action runs, as when sample_key fails or while backtracking, because that
			// action replaces it.
			retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			try
			{
				// PLSQLALLV2.g:1839:2: ( sample_key ( block_key )? LEFT_PAREN ex1= expression ( COMMA ex2= expression )? RIGHT_PAREN ( seed_part )? )
				// PLSQLALLV2.g:1840:2: sample_key ( block_key )? LEFT_PAREN ex1= expression ( COMMA ex2= expression )? RIGHT_PAREN ( seed_part )?
				{
					// PushFollow puts this call site's follow set on the stack, so error recovery
					// inside sample_key knows which tokens may come next. PopFollow removes it
					// after the call and keeps the stack balanced.
					PushFollow(Follow._sample_key_in_sample_clause42860);
					sample_key();
					PopFollow();

					// In speculative mode a failed sub-rule sets state.failed rather than
					// throwing, so every call is followed by this check and the rule gives up at
					// once.
					if (state.failed) 
					  	return retval;
					// PLSQLALLV2.g:1841:2: ( block_key )?
					int alt827 = 2;
					// BLOCK has no token type of its own. The optional word is taken only when the
					// next token is a REGULAR_ID whose text equals block, ignoring case. For
					// "SAMPLE block (5)" alt827 becomes 1; for "SAMPLE (5)" the LEFT_PAREN leaves
					// it at 2 and nothing is consumed.
					switch ( input.LA(1) )
					{
					    case REGULAR_ID:
					    	{
					        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "block") )
					        {
					            alt827 = 1;
					        }
					        }
					        break;
					}

					switch (alt827) 
					{
					    case 1 :
					        // PLSQLALLV2.g:0:0: block_key
					        {
					        	PushFollow(Follow._block_key_in_sample_clause42862);
					        	block_key();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;

					        }
					        break;

					}

					// The parenthesis is matched directly as a token type. With backtracking on, a
					// missing one sets state.failed and the rule returns at once.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_sample_clause42874); if (state.failed) return retval;
					PushFollow(Follow._expression_in_sample_clause42890);
					ex1 = expression();
					PopFollow();

					if (state.failed) 
					  	return retval;
					// Actions run only outside backtracking, so speculative parses never touch the
					// collected details.
					if ( state.backtracking == 0 )
					{
					  // The first expression's details become the clause result outright. If ex1
					  // is null, the result becomes null, and the later merges then receive a null
					  // reference by ref.
					  retval.expLinks =  ex1 != null ? ex1.expLinks : null; 
					}
					// PLSQLALLV2.g:1842:52: ( COMMA ex2= expression )?
					int alt828 = 2;
					// The second argument is chosen purely on a following COMMA. For example,
					// "(10, 3)" takes it, while "(10)" goes straight to RIGHT_PAREN.
					switch ( input.LA(1) )
					{
					    case COMMA:
					    	{
					        alt828 = 1;
					        }
					        break;
					}

					switch (alt828) 
					{
					    case 1 :
					        // PLSQLALLV2.g:1842:53: COMMA ex2= expression
					        {
					        	Match(input,COMMA,Follow._COMMA_in_sample_clause42898); if (state.failed) return retval;
					        	PushFollow(Follow._expression_in_sample_clause42904);
					        	ex2 = expression();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;
					        	if ( state.backtracking == 0 )
					        	{
					        	  // The result is passed by ref, so MergePlSqlExpressionDetails
					        	  // can replace the reference as well as add the second
					        	  // expression's details to it.
					        	  MergePlSqlExpressionDetails(ref retval.expLinks, ex2 != null ? ex2.expLinks : null); 
					        	}
					        }
					        break;

					}

					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_sample_clause42912); if (state.failed) return retval;
					// PLSQLALLV2.g:1843:6: ( seed_part )?
					int alt829 = 2;
					// As with BLOCK, SEED is recognised by its text on a REGULAR_ID. Any other
					// token after the closing parenthesis ends the clause without being consumed.
					switch ( input.LA(1) )
					{
					    case REGULAR_ID:
					    	{
					        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "seed") )
					        {
					            alt829 = 1;
					        }
					        }
					        break;
					}

					switch (alt829) 
					{
					    case 1 :
					        // PLSQLALLV2.g:0:0: seed_part
					        {
					        	PushFollow(Follow._seed_part_in_sample_clause42927);
					        	seed = seed_part();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;
					        	if ( state.backtracking == 0 )
					        	{
					        	  // Seed details join the same result. A clause such as "SAMPLE
					        	  // (10, 2) SEED (7)" therefore ends with the details of all three
					        	  // expressions combined, based on the first.
					        	  MergePlSqlExpressionDetails(ref retval.expLinks, seed != null ? seed.expLinks : null); 
					        	}
					        }
					        break;

					}


					}

					// LT(-1) is the last token consumed: the closing parenthesis, or the end of
					// the seed part when one is present.
					retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				// On a recognition error the error is reported, and Recover skips tokens using the
				// follow sets on the stack. The rule then returns retval with whatever details
				// were gathered before the error.
				ReportError(re);
				Recover(input,re);
	    }
			finally
			{
		    	LeaveRule("sample_clause", 784);

			}
			return retval;
		}
		// $ANTLR end "sample_clause"

		// $ANTLR start "seed_part"
		// PLSQLALLV2.g:1846:1: seed_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails expLinks ] : seed_key LEFT_PAREN ex1= expression RIGHT_PAREN ;
		[Antlr.Runtime.GrammarRuleAttribute("seed_part")]
		private PLSQLALLV1Parser.seed_part_return seed_part()
		{
			EnterRule("seed_part", 785);
			PLSQLALLV1Parser.seed_part_return retval = new PLSQLALLV1Parser.seed_part_return(this);
			// Start is the seed word itself, because seed_key is the first thing matched.
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.expression_return ex1 = default(PLSQLALLV1Parser.expression_return);


			// This instance is what the caller gets on an early return or while backtracking;
			// otherwise the expression's details replace it.
			retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			try
			{
				// PLSQLALLV2.g:1849:2: ( seed_key LEFT_PAREN ex1= expression RIGHT_PAREN )
				// PLSQLALLV2.g:1850:2: seed_key LEFT_PAREN ex1= expression RIGHT_PAREN
				{
					// seed_key is entered without a lookahead check here. sample_clause calls
					// seed_part only after it has seen the seed word.
					PushFollow(Follow._seed_key_in_seed_part42959);
					seed_key();
					PopFollow();

					if (state.failed) 
					  	return retval;
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_seed_part42968); if (state.failed) return retval;
					PushFollow(Follow._expression_in_seed_part42984);
					ex1 = expression();
					PopFollow();

					if (state.failed) 
					  	return retval;
					if ( state.backtracking == 0 )
					{
					  // The expression's details are returned as they are, so sample_clause merges
					  // exactly these. A null ex1 yields a null result.
					  retval.expLinks =  ex1 != null ? ex1.expLinks : null; 
					}
					// The closing parenthesis is matched after the action, so the details are
					// already set when this match fails.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_seed_part42992); if (state.failed) return retval;

					}

					retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				// After recovery the partly filled retval still goes back to sample_clause, which
				// merges it like a complete result.
				ReportError(re);
				Recover(input,re);
	    }
			finally
			{
		    	LeaveRule("seed_part", 785);

			}
			return retval;
		}
		// $ANTLR end "seed_part"

		// $ANTLR start "join_clause"
		// PLSQLALLV2.g:1853:1: join_clause returns [Talmerex.VisualExpert.ParserManagerV2.TableLinksExpressionReturnValue joinClause ] : ( query_partition_clause )? ( cross_key ( apply_key | join_key ) | outer_key apply_key | ( natural_key )? ( inner_key | outer_join_type )? join_key ) tr= table_ref_aux ( query_partition_clause )? (jup= join_using_part | jop= join_on_part )* ;
		[Antlr.Runtime.GrammarRuleAttribute("join_clause")]
		private PLSQLALLV1Parser.join_clause_return join_clause()
		{
			EnterRule("join_clause", 786);
			PLSQLALLV1Parser.join_clause_return retval = new PLSQLALLV1Parser.join_clause_return(this);
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.table_ref_aux_return tr = default(PLSQLALLV1Parser.table_ref_aux_return);
			PLSQLALLV1Parser.join_using_part_return jup = default(PLSQLALLV1Parser.join_using_part_return);
			PLSQLALLV1Parser.join_on_part_return jop = default(PLSQLALLV1Parser.join_on_part_return);


			// The join result starts empty and is filled in by ref as the table and each USING or
			// ON part is parsed. On an early return the caller gets the object as filled so far.
			retval.joinClause = new TableLinksExpressionReturnValue();
			try
			{
				// PLSQLALLV2.g:1860:2: ( ( query_partition_clause )? ( cross_key ( apply_key | join_key ) | outer_key apply_key | ( natural_key )? ( inner_key | outer_join_type )? join_key ) tr= table_ref_aux ( query_partition_clause )? (jup= join_using_part | jop= join_on_part )* )
				// PLSQLALLV2.g:1861:2: ( query_partition_clause )? ( cross_key ( apply_key | join_key ) | outer_key apply_key | ( natural_key )? ( inner_key | outer_join_type )? join_key ) tr= table_ref_aux ( query_partition_clause )? (jup= join_using_part | jop= join_on_part )*
				{
					// PLSQLALLV2.g:1861:2: ( query_partition_clause )?
					int alt830 = 2;
					// A leading PARTITION is taken only when the word partition is followed by BY,
					// using two tokens of lookahead. For example, "PARTITION BY d LEFT JOIN t"
					// enters query_partition_clause. A partition word without BY falls to the
					// join-word decision below, which rejects it.
					switch ( input.LA(1) )
					{
					    case REGULAR_ID:
					    	{
					        int LA830_1 = input.LA(2);

					        if ( (LA830_1 == SQL92_RESERVED_BY) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") )
					        {
					            alt830 = 1;
					        }
					        }
					        break;
					}

					switch (alt830) 
					{
					    case 1 :
					        // PLSQLALLV2.g:0:0: query_partition_clause
					        {
					        	PushFollow(Follow._query_partition_clause_in_join_clause43024);
					        	query_partition_clause();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;

					        }
					        break;

					}

					// PLSQLALLV2.g:1862:13: ( cross_key ( apply_key | join_key ) | outer_key apply_key | ( natural_key )? ( inner_key | outer_join_type )? join_key )
					int alt833 = 3;
					// The join form is picked in two steps. First, the token must be a REGULAR_ID
					// whose text is one of the join words; any other word raises a
					// NoViableAltException, or sets state.failed while backtracking.
					switch ( input.LA(1) )
					{
					    case REGULAR_ID:
					    	{
					        string text833 = Extensions.getText(input.LT(1));
					        bool isJoinWord833 = Extensions.equalsIgnoreCase(text833, "cross") || Extensions.equalsIgnoreCase(text833, "right") || Extensions.equalsIgnoreCase(text833, "left") || Extensions.equalsIgnoreCase(text833, "natural") || Extensions.equalsIgnoreCase(text833, "inner") || Extensions.equalsIgnoreCase(text833, "outer") || Extensions.equalsIgnoreCase(text833, "full") || Extensions.equalsIgnoreCase(text833, "join");

					        if ( !isJoinWord833 )
					        {
					            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					            NoViableAltException nvae_d1724s0 =
					                new NoViableAltException("", 1724, 0, input);

					            throw nvae_d1724s0;
					        }

					        // The second token settles the form. When it is another REGULAR_ID,
					        // the first word decides: cross gives alternative 1, outer gives
					        // alternative 2, and right, left, natural, inner, full or join give
					        // alternative 3. For example, "CROSS APPLY" gives 1 and "LEFT OUTER
					        // JOIN" gives 3.
					        switch ( input.LA(2) )
					        {
					            case REGULAR_ID:
					            	{
					                if ( Extensions.equalsIgnoreCase(text833, "cross") )
					                {
					                    alt833 = 1;
					                }
					                else if ( Extensions.equalsIgnoreCase(text833, "outer") )
					                {
					                    alt833 = 2;
					                }
					                else if ( Extensions.equalsIgnoreCase(text833, "right") || Extensions.equalsIgnoreCase(text833, "left") || Extensions.equalsIgnoreCase(text833, "natural") || Extensions.equalsIgnoreCase(text833, "inner") || Extensions.equalsIgnoreCase(text833, "full") || Extensions.equalsIgnoreCase(text833, "join") )
					                {
					                    alt833 = 3;
					                }
					                else 
					                {
					                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					                    NoViableAltException nvae_d1724s2 =
					                        new NoViableAltException("", 1724, 2, input);

					                    throw nvae_d1724s2;
					                }
					                }
					                break;
					            // When the second token is one of these types, the joined table
					            // starts right after the first word, so only a bare JOIN is
					            // accepted. For example, "JOIN (SELECT ...)" sees LEFT_PAREN and
					            // takes alternative 3, while "CROSS (" is rejected with decision
					            // state 1.
					            case 24:
					            case 45:
					            case LEFT_PAREN:
					            case PLSQL_NON_RESERVED_PIVOT:
					            case PLSQL_NON_RESERVED_UNPIVOT:
					            case 79:
					            case 81:
					            case 144:
					            case SQL92_RESERVED_CURRENT:
					            case SQL92_RESERVED_CURSOR:
					            case SQL92_RESERVED_DELETE:
					            case SQL92_RESERVED_END:
					            case 159:
					            case 160:
					            case 161:
					            case SQL92_RESERVED_FETCH:
					            case SQL92_RESERVED_PRIOR:
					            case SQL92_RESERVED_PROCEDURE:
					            case SQL92_RESERVED_SUBTYPE:
					            case 192:
					            case SQL92_RESERVED_THE:
					            case SQL92_RESERVED_TRUE:
					            	{
					                if ( Extensions.equalsIgnoreCase(text833, "join") )
					                {
					                    alt833 = 3;
					                }
					                else 
					                {
					                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					                    NoViableAltException nvae_d1724s1 =
					                        new NoViableAltException("", 1724, 1, input);

					                    throw nvae_d1724s1;
					                }
					                }
					                break;
					            // Any other second token, including the end of input, rejects the
					            // join with decision state 1.
					            default:
					            	{
					                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					                NoViableAltException nvae_d1724s1 =
					                    new NoViableAltException("", 1724, 1, input);

					                throw nvae_d1724s1;
					                }
					        }

					        }
					        break;
					    // A first token that is not a REGULAR_ID cannot start a join and is
					    // rejected with decision state 0.
					    default:
					    	{
					        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					        NoViableAltException nvae_d1724s0 =
					            new NoViableAltException("", 1724, 0, input);

					        throw nvae_d1724s0;
					        }
					}

					switch (alt833) 
					{
					    case 1 :
					        // PLSQLALLV2.g:1863:3: cross_key ( apply_key | join_key )
					        {
					        	PushFollow(Follow._cross_key_in_join_clause43030);
					        	cross_key();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;
					        	// PLSQLALLV2.g:1863:15: ( apply_key | join_key )
					        	int alt831 = 2;
					        	// After CROSS, the next word must be apply or join, compared
					        	// case-insensitively. Anything else, identifier or not, is
					        	// rejected with decision 1721.
					        	switch ( input.LA(1) )
					        	{
					        	    case REGULAR_ID:
					        	    	{
					        	        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "apply") )
					        	        {
					        	            alt831 = 1;
					        	        }
					        	        else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "join") )
					        	        {
					        	            alt831 = 2;
					        	        }
					        	        else 
					        	        {
					        	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					        	            NoViableAltException nvae_d1721s0 =
					        	                new NoViableAltException("", 1721, 0, input);

					        	            throw nvae_d1721s0;
					        	        }
					        	        }
					        	        break;
					        	    default:
					        	        {
					        	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
					        	        NoViableAltException nvae_d1721s0 =
					        	            new NoViableAltException("", 1721, 0, input);

					        	        throw nvae_d1721s0;
					        	        }
					        	}

					        	switch (alt831) 
					        	{
					        	    case 1 :
					        	        // PLSQLALLV2.g:1863:16: apply_key
					        	        {
					        	        	PushFollow(Follow._apply_key_in_join_clause43033);
					        	        	apply_key();
					        	        	PopFollow();

					        	        	if (state.failed) 
					        	        	  	return retval;

					        	        }
					        	        break;
					        	    case 2 :
					        	        // PLSQLALLV2.g:1863:26: join_key
					        	        {
					        	        	PushFollow(Follow._join_key_in_join_clause43037);
					        	        	join_key();
					        	        	PopFollow();

					        	        	if (state.failed) 
					        	        	  	return retval;

					        	        }
					        	        break;

					        	}


					        }
					        break;
					    // This branch always demands APPLY after OUTER. The outer word in "LEFT
					    // OUTER JOIN" never arrives here, because left selects alternative 3 and
					    // outer_join_type consumes it.
					    case 2 :
					        // PLSQLALLV2.g:1864:5: outer_key apply_key
					        {
					        	PushFollow(Follow._outer_key_in_join_clause43045);
					        	outer_key();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;
					        	PushFollow(Follow._apply_key_in_join_clause43047);
					        	apply_key();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;

					        }
					        break;
					    case 3 :
					        // PLSQLALLV2.g:1865:5: ( natural_key )? ( inner_key | outer_join_type )? join_key
					        {
					        	// PLSQLALLV2.g:1865:5: ( natural_key )?
					        	int alt832 = 2;
					        	// An optional natural word is detected by text alone and consumed
					        	// before any inner or outer join type.
					        	switch ( input.LA(1) )
					        	{
					        	    case REGULAR_ID:
					        	    	{
					        	        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural") )
					        	        {
					        	            alt832 = 1;
					        	        }
					        	        }
					        	        break;
					        	}

					        	switch (alt832) 
					        	{
					        	    case 1 :
					        	        // PLSQLALLV2.g:0:0: natural_key
					        	        {
					        	        	PushFollow(Follow._natural_key_in_join_clause43055);
					        	        	natural_key();
					        	        	PopFollow();

					        	        	if (state.failed) 
					        	        	  	return retval;

					        	        }
					        	        break;

					        	}

					        	// PLSQLALLV2.g:1865:19: ( inner_key | outer_join_type )?
					        	int alt834 = 3;
					        	// Next, inner selects inner_key, and right, left or full select
					        	// outer_join_type. With neither, as in "NATURAL JOIN" or a plain
					        	// "JOIN", alt834 stays 3 and only join_key follows.
					        	switch ( input.LA(1) )
					        	{
					        	    case REGULAR_ID:
					        	    	{
					        	        string text834 = Extensions.getText(input.LT(1));

					        	        if ( Extensions.equalsIgnoreCase(text834, "inner") )
					        	        {
					        	            alt834 = 1;
					        	        }
					        	        else if ( Extensions.equalsIgnoreCase(text834, "right") || Extensions.equalsIgnoreCase(text834, "left") || Extensions.equalsIgnoreCase(text834, "full") )
					        	        {
					        	            alt834 = 2;
					        	        }
					        	        }
					        	        break;
					        	}

					        	switch (alt834) 
					        	{
					        	    case 1 :
					        	        // PLSQLALLV2.g:1865:20: inner_key
					        	        {
					        	        	PushFollow(Follow._inner_key_in_join_clause43059);
					        	        	inner_key();
					        	        	PopFollow();

					        	        	if (state.failed) 
					        	        	  	return retval;

					        	        }
					        	        break;
					        	    case 2 :
					        	        // PLSQLALLV2.g:1865:31: outer_join_type
					        	        {
					        	        	PushFollow(Follow._outer_join_type_in_join_clause43061);
					        	        	outer_join_type();
					        	        	PopFollow();

					        	        	if (state.failed) 
					        	        	  	return retval;

					        	        }
					        	        break;

					        	}

					        	// join_key is required in this branch. For example, "INNER t"
					        	// reaches this call and fails because t is not join.
					        	PushFollow(Follow._join_key_in_join_clause43065);
					        	join_key();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;

					        }
					        break;

					}

					// The joined table is parsed for every join form. Its details reach
					// AddJoinTableResource before any USING or ON part is seen, so the table is
					// always added to the join result ahead of its column links.
					PushFollow(Follow._table_ref_aux_in_join_clause43082);
					tr = table_ref_aux();
					PopFollow();

					if (state.failed) 
					  	return retval;
					if ( state.backtracking == 0 )
					{
					  AddJoinTableResource(ref retval.joinClause, tr != null ? tr.tableRefAux : null);
					}
					// PLSQLALLV2.g:1867:2: ( query_partition_clause )?
					int alt835 = 2;
					// This trailing PARTITION check looks only at the word's text and needs no BY
					// lookahead, unlike the leading one.
					switch ( input.LA(1) )
					{
					    case REGULAR_ID:
					    	{
					        if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") )
					        {
					            alt835 = 1;
					        }
					        }
					        break;
					}

					switch (alt835) 
					{
					    case 1 :
					        // PLSQLALLV2.g:0:0: query_partition_clause
					        {
					        	PushFollow(Follow._query_partition_clause_in_join_clause43094);
					        	query_partition_clause();
					        	PopFollow();

					        	if (state.failed) 
					        	  	return retval;

					        }
					        break;

					}

					// PLSQLALLV2.g:1867:26: (jup= join_using_part | jop= join_on_part )*
					try 
					{
					    // USING and ON parts may repeat in any mix, or be absent. dfa1726.Predict
					    // returns 1 for a USING part and 2 for an ON part; any other value stops
					    // the loop and leaves the token for the caller.
					    bool more836 = true;
					    while (more836)
					    {
					        int alt836 = 3;
					        try 
					         	{
					        	alt836 = dfa1726.Predict(input);
					         	}
					         	catch (NoViableAltException)	{
					         		// A NoViableAltException from the prediction is rethrown
					         		// unchanged and lands in the rule's RecognitionException
					         		// handler below.
					         		throw;
					        }
					        switch (alt836) 
					    	{
					    		case 1 :
					    		    // PLSQLALLV2.g:1868:3: jup= join_using_part
					    		    {
					    		    	PushFollow(Follow._join_using_part_in_join_clause43124);
					    		    	jup = join_using_part();
					    		    	PopFollow();

					    		    	if (state.failed) 
					    		    	  	return retval;
					    		    	if ( state.backtracking == 0 )
					    		    	{
					    		    	  // Links are added in order of appearance. For "USING (a)
					    		    	  // ON x = y", the USING links are added on the first pass
					    		    	  // and the ON links on the next.
					    		    	  AddJoinUsingPart(ref retval.joinClause, jup != null ? jup.colLinks : null);
					    		    	}

					    		    }
					    		    break;
					    		case 2 :
					    		    // PLSQLALLV2.g:1869:39: jop= join_on_part
					    		    {
					    		    	PushFollow(Follow._join_on_part_in_join_clause43142);
					    		    	jop = join_on_part();
					    		    	PopFollow();

					    		    	if (state.failed) 
					    		    	  	return retval;
					    		    	if ( state.backtracking == 0 )
					    		    	{
					    		    	  // The ON condition's links go through AddJoinOnPart,
					    		    	  // separately from USING links, so the join result
					    		    	  // receives both kinds through different calls.
					    		    	  AddJoinOnPart(ref retval.joinClause, jop != null ? jop.colLinks : null);
					    		    	}

					    		    }
					    		    break;

					    	    default:
					    		    more836 = false;
					    		    break;
					    	}
					    }
					}
					finally 
					{
					}


					}

					// Stop is the last token of the final join part, or of the table reference or
					// trailing partition clause when no part follows.
					retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				// After recovery, the join result keeps the table and any parts added before the
				// error.
				ReportError(re);
				Recover(input,re);
	    }
			finally
			{
		    	LeaveRule("join_clause", 786);

			}
			return retval;
		}
		// $ANTLR end "join_clause"

		// $ANTLR start "join_on_part"
		// PLSQLALLV2.g:1878:1: join_on_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails colLinks ] : on_key condition ;
		[Antlr.Runtime.GrammarRuleAttribute("join_on_part")]
		private PLSQLALLV1Parser.join_on_part_return join_on_part()
		{
			EnterRule("join_on_part", 787);
			PLSQLALLV1Parser.join_on_part_return retval = new PLSQLALLV1Parser.join_on_part_return(this);
			// Start is the on word, matched first by on_key.
			retval.Start = input.LT(1);

			PLSQLALLV1Parser.condition_return condition265 = default(PLSQLALLV1Parser.condition_return);


			retval.colLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			try
			{
				// PLSQLALLV2.g:1880:2: ( on_key condition )
				// PLSQLALLV2.g:1881:2: on_key condition
				{
					PushFollow(Follow._on_key_in_join_on_part43181);
					on_key();
					PopFollow();

					if (state.failed) 
					  	return retval;
					// The condition is parsed as a whole. All of its column links come from
					// condition265.expLinks, and join_on_part adds nothing of its own.
					PushFollow(Follow._condition_in_join_on_part43187);
					condition265 = condition();
					PopFollow();

					if (state.failed) 
					  	return retval;
					if ( state.backtracking == 0 )
					{
					  // The condition's details replace the fresh instance; a null condition
					  // result leaves colLinks null for AddJoinOnPart.
					  retval.colLinks =  condition265 != null ? condition265.expLinks : null;
					}

					}

					retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
	    }
			finally
			{
		    	LeaveRule("join_on_part", 787);

			}
			return retval;
		}
		// $ANTLR end "join_on_part"

		// $ANTLR start "join_using_part"
		// PLSQLALLV2.g:1884:1: join_using_part returns [Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails colLinks ] : using_key LEFT_PAREN col1= column_name ( COMMA column_name )* RIGHT_PAREN ;
		[Antlr.Runtime.GrammarRuleAttribute("join_using_part")]
		private PLSQLALLV1Parser.join_using_part_return join_using_part()
		{
			EnterRule("join_using_part", 788);
			PLSQLALLV1Parser.join_using_part_return retval = new PLSQLALLV1Parser.join_using_part_return(this);
			retval.Start = input.LT(1);

			Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> col1 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);
			Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> column_name266 = default(Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>);


			// Links accumulate here one column at a time through AddUsingColumnLinks, which
			// receives the whole return scope of column_name rather than just its text.
			retval.colLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
			try
			{
				// PLSQLALLV2.g:1886:2: ( using_key LEFT_PAREN col1= column_name ( COMMA column_name )* RIGHT_PAREN )
				// PLSQLALLV2.g:1887:2: using_key LEFT_PAREN col1= column_name ( COMMA column_name )* RIGHT_PAREN
				{
					PushFollow(Follow._using_key_in_join_using_part43217);
					using_key();
					PopFollow();

					if (state.failed) 
					  	return retval;
					// The parentheses are required, and at least one column must appear before the
					// first comma.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_join_using_part43226); if (state.failed) return retval;
					PushFollow(Follow._column_name_in_join_using_part43232);
					col1 = column_name();
					PopFollow();

					if (state.failed) 
					  	return retval;
					if ( state.backtracking == 0 )
					{
					   AddUsingColumnLinks(ref retval.colLinks, col1); 
					}
					// PLSQLALLV2.g:1888:15: ( COMMA column_name )*
					try 
					{
					    // The loop runs while the next token is COMMA. For example, "USING (a, b,
					    // c)" calls AddUsingColumnLinks three times: once for col1, then twice
					    // with column_name266, which is reused on each pass.
					    bool more837 = true;
					    while (more837)
					    {
					        int alt837 = 2;
					        switch ( input.LA(1) )
					        {
					        case COMMA:
					        	{
					            alt837 = 1;
					            }
					            break;

					        }

					        switch (alt837) 
					    	{
					    		case 1 :
					    		    // PLSQLALLV2.g:1888:16: COMMA column_name
					    		    {
					    		    	// A COMMA always commits to another column, so "USING
					    		    	// (a,)" fails at column_name rather than at the closing
					    		    	// parenthesis.
					    		    	Match(input,COMMA,Follow._COMMA_in_join_using_part43243); if (state.failed) return retval;
					    		    	PushFollow(Follow._column_name_in_join_using_part43249);
					    		    	column_name266 = column_name();
					    		    	PopFollow();

					    		    	if (state.failed) 
					    		    	  	return retval;
					    		    	if ( state.backtracking == 0 )
					    		    	{
					    		    	   AddUsingColumnLinks(ref retval.colLinks, column_name266); 
					    		    	}

					    		    }
					    		    break;

					    	default:
					    	    more837 = false;
					    	    break;
					    	}
					    }

					}
					finally 
					{
					}

					// The closing parenthesis ends the list, so Stop is this token when the part
					// succeeds.
					Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_join_using_part43264); if (state.failed) return retval;

					}

					retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
	    }
			finally
			{
		    	LeaveRule("join_using_part", 788);

			}
			return retval;
		}
		// $ANTLR end "join_using_part"

		// $ANTLR start "outer_join_type"
		// PLSQLALLV2.g:1891:1: outer_join_type returns [] : ( full_key | left_key | right_key ) ( outer_key )? ;
		[Antlr.Runtime.GrammarRuleAttribute("outer_join_type")]
		private void outer_join_type()
		{
			// This rule returns no value; it only consumes the join-type words, and join_clause
			// records nothing about which one was seen.
			EnterRule("outer_join_type", 789);

			try 
			{
			    // PLSQLALLV2.g:1891:28: ( ( full_key | left_key | right_key ) ( outer_key )? )
			    // PLSQLALLV2.g:1892:2: ( full_key | left_key | right_key ) ( outer_key )?
			    {
			    	// PLSQLALLV2.g:1892:2: ( full_key | left_key | right_key )
			    	int alt838 = 3;
			    	switch ( input.LA(1) )
			    	{
			    	    case REGULAR_ID:
			    	    	{
			    	        string text838 = Extensions.getText(input.LT(1));

			    	        // The first word must be right, left or full. Any other word, or a
			    	        // non-identifier token, is rejected with decision state 0 before a
			    	        // specific key rule is chosen.
			    	        if ( !(Extensions.equalsIgnoreCase(text838, "right") || Extensions.equalsIgnoreCase(text838, "left") || Extensions.equalsIgnoreCase(text838, "full")) )
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    	            NoViableAltException nvae_d1728s0 =
			    	                new NoViableAltException("", 1728, 0, input);

			    	            throw nvae_d1728s0;
			    	        }

			    	        // Each accepted word maps to its own key rule: full to 1, left to 2,
			    	        // right to 3.
			    	        if ( Extensions.equalsIgnoreCase(text838, "full") )
			    	        {
			    	            alt838 = 1;
			    	        }
			    	        else if ( Extensions.equalsIgnoreCase(text838, "left") )
			    	        {
			    	            alt838 = 2;
			    	        }
			    	        else if ( Extensions.equalsIgnoreCase(text838, "right") )
			    	        {
			    	            alt838 = 3;
			    	        }
			    	        else 
			    	        {
			    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    	            NoViableAltException nvae_d1728s1 =
			    	                new NoViableAltException("", 1728, 1, input);

			    	            throw nvae_d1728s1;
			    	        }
			    	        }
			    	        break;
			    	    default:
			    	    	{
			    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
			    	        NoViableAltException nvae_d1728s0 =
			    	            new NoViableAltException("", 1728, 0, input);

			    	        throw nvae_d1728s0;
			    	        }
			    	}

			    	switch (alt838) 
			    	{
			    	    case 1 :
			    	        // PLSQLALLV2.g:1893:3: full_key
			    	        {
			    	        	PushFollow(Follow._full_key_in_outer_join_type43294);
			    	        	full_key();
			    	        	PopFollow();

			    	        	if (state.failed) 
			    	        	  	return ;

			    	        }
			    	        break;
			    	    case 2 :
			    	        // PLSQLALLV2.g:1894:5: left_key
			    	        {
			    	        	PushFollow(Follow._left_key_in_outer_join_type43305);
			    	        	left_key();
			    	        	PopFollow();

			    	        	if (state.failed) 
			    	        	  	return ;

			    	        }
			    	        break;
			    	    case 3 :
			    	        // PLSQLALLV2.g:1895:5: right_key
			    	        {
			    	        	PushFollow(Follow._right_key_in_outer_join_type43316);
			    	        	right_key();
			    	        	PopFollow();

			    	        	if (state.failed) 
			    	        	  	return ;

			    	        }
			    	        break;

			    	}

			    	// PLSQLALLV2.g:1896:2: ( outer_key )?
			    	int alt839 = 2;
			    	switch ( input.LA(1) )
			    	{
			    	    case REGULAR_ID:
			    	    	{
			    	        int LA839_1 = input.LA(2);

			    	        // The optional OUTER is taken only when outer is followed by another
			    	        // identifier. In "FULL OUTER JOIN t", outer is consumed here and join
			    	        // is left for join_clause; an outer followed by any other token is not
			    	        // consumed.
			    	        if ( (LA839_1 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "outer") )
			    	        {
			    	            alt839 = 1;
			    	        }
			    	        }
			    	        break;
			    	}

			    	switch (alt839) 
			    	{
			    	    case 1 :
			    	        // PLSQLALLV2.g:0:0: outer_key
			    	        {
			    	        	PushFollow(Follow._outer_key_in_outer_join_type43332);
			    	        	outer_key();
			    	        	PopFollow();

			    	        	if (state.failed) 
			    	        	  	return ;

			    	        }
			    	        break;

			    	}


			    }

			}
			catch (RecognitionException re) 
			{
				// The error is reported and the input resynchronised, then the method returns
				// normally to join_clause, which goes on to match join_key.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
		        LeaveRule("outer_join_type", 789);

			}
			return ;
		}
		// $ANTLR end "outer_join_type"
	}
}
