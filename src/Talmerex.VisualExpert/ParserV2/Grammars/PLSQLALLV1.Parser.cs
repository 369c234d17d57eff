/*
 * Recognises the physical-options and external-table parts of a table definition, one private
 * method per grammar rule, all reading the shared token stream `input` and the parser `state`.
 * Each method peeks ahead with `input.LA`/`input.LT`, picks an alternative, then calls sub-rules.
 * Keywords arrive as REGULAR_ID tokens, identified by comparing their text without regard to case.
 * `index_org_table_clause_blank` loops over `mapping_table_clause` and the other options, then
 * hands any overflow part to `index_org_overflow_clause`. While backtracking, a mismatch sets
 * `state.failed`, and every caller returns as soon as it sees that flag; otherwise a
 * `RecognitionException` is thrown and handled in the failing rule's own catch block.
 */
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "index_org_table_clause_blank"
		[GrammarRule("index_org_table_clause_blank")]
		private void index_org_table_clause_blank()
		{

			// Paired with `LeaveRule` in the finally block, so every exit path reaches it with the
			// same name and number 237, including the early returns on `state.failed` and caught
			// exceptions.
			EnterRule("index_org_table_clause_blank", 237);
			try
			{
			    // 1 means a list of mapping, PCTTHRESHOLD or compression options, optionally
			    // followed by an overflow clause; 2 means a bare overflow clause. Every path that
			    // does not throw overwrites the default.
			    int alt533 = 2;
			    int LA533_0 = input.LA(1);
			    // Because the text is compared ignoring case, "Mapping" and "MAPPING" both take
			    // this branch.
			    if (LA533_0 == REGULAR_ID &&
			        (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
			         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") ||
			         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") ||
			         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") ||
			         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping")))
			    {
			        // These three words open the option list, while INCLUDING and OVERFLOW open
			        // the overflow clause directly.
			        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") ||
			            Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") ||
			            Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping"))
			        {
			            alt533 = 1;
			        }
			        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
			                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow"))
			        {
			            alt533 = 2;
			        }
			        else
			        {
			            // While backtracking, an unmatched input only marks the attempt as failed
			            // and returns, so the caller can try another path. Outside backtracking,
			            // the exception goes to the catch block below.
			            if (state.backtracking > 0) {state.failed=true; return ;}
			            NoViableAltException nvae =
			                new NoViableAltException("", 532, 1, input);

			            throw nvae;
			        }
			    }
			    else if ((LA533_0 == PLSQL_RESERVED_COMPRESS || LA533_0 == PLSQL_RESERVED_NOCOMPRESS))
			    {
			        // COMPRESS and NOCOMPRESS have their own reserved token types rather than
			        // REGULAR_ID, so they are tested by type alone.
			        alt533 = 1;
			    }
			    else
			    {
			        // Decision 532 fails at state 0 here, because the first token starts neither
			        // alternative.
			        if (state.backtracking > 0) {state.failed=true; return ;}
			        NoViableAltException nvae =
			            new NoViableAltException("", 532, 0, input);

			        throw nvae;
			    }
			    switch (alt533)
			    {
			        case 1:
			            {
			                // This is a one-or-more loop, and cnt534 counts the options parsed so
			                // far. Example "MAPPING TABLE PCTTHRESHOLD 20 INCLUDING c OVERFLOW":
			                // MAPPING gives alt 1 and cnt 1. PCTTHRESHOLD with a numeric token
			                // after it gives alt 2 and cnt 2. INCLUDING leaves alt534 at 4, so the
			                // loop exits and alt535 below parses the overflow clause.
			                int cnt534 = 0;
			                bool exit534 = false;

			                while (true)
			                {
			                    // The value 4 means no option starts here; it reaches the default
			                    // branch, which either ends the loop or reports an early exit.
			                    int alt534 = 4;
			                    int LA534_0 = input.LA(1);
			                    // Words such as disable, parallel, lob or overflow pass this test
			                    // but select no alternative, so they end the loop instead of
			                    // causing an error.
			                    if (LA534_0 == REGULAR_ID &&
			                        (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") ||
			                         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold")))
			                    {
			                        // PCTTHRESHOLD is taken only when the second token is type 6,
			                        // 33 or UNSIGNED_INTEGER. These are the same types that lead
			                        // into `numeric` in the reject limit of
			                        // `external_table_clause`. Otherwise alt534 stays 4: on the
			                        // first pass that raises an early exit, and on later passes it
			                        // ends the loop with PCTTHRESHOLD still unconsumed.
			                        int LA534_1 = input.LA(2);
			                        if ((LA534_1 == 6 || LA534_1 == 33 || LA534_1 == UNSIGNED_INTEGER) &&
			                            Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold"))
			                        {
			                            alt534 = 2;
			                        }
			                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") ||
			                                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping"))
			                        {
			                            alt534 = 1;
			                        }
			                    }
			                    else if ((LA534_0 == PLSQL_RESERVED_COMPRESS || LA534_0 == PLSQL_RESERVED_NOCOMPRESS))
			                    {
			                        alt534 = 3;
			                    }

			                    switch (alt534) {
			                    	case 1 :
			                    	    {
			                    	        // `PushFollow` records the follow set that the
			                    	        // runtime's error recovery uses inside the called
			                    	        // rule; `PopFollow` must follow each call to keep the
			                    	        // stack balanced.
			                    	        PushFollow(Follow._mapping_table_clause_in_index_org_table_clause_blank9222);
			                    	        mapping_table_clause();
			                    	        PopFollow();

			                    	        // A failed attempt inside the sub-rule is passed
			                    	        // straight up so the backtracking caller can see it.
			                    	        if (state.failed) return ;

			                    	    }
			                    	    break;
			                    	case 2 :
			                    	    {
			                    	        PushFollow(Follow._pctthreshold_key_in_index_org_table_clause_blank9228);
			                    	        pctthreshold_key();
			                    	        PopFollow();

			                    	        if (state.failed) return ;
			                    	        PushFollow(Follow._numeric_in_index_org_table_clause_blank9230);
			                    	        numeric();
			                    	        PopFollow();

			                    	        if (state.failed) return ;

			                    	    }
			                    	    break;
			                    	case 3 :
			                    	    {
			                    	        PushFollow(Follow._key_compression_in_index_org_table_clause_blank9236);
			                    	        key_compression();
			                    	        PopFollow();

			                    	        if (state.failed) return ;

			                    	    }
			                    	    break;

			                    	default:
			                    	    // After at least one option, any token that starts no
			                    	    // option simply ends the loop.
			                    	    if (cnt534 >= 1)
			                    	    {
			                    	        exit534 = true;
			                    	        break;
			                    	    }

			                    	    if (state.backtracking > 0) {state.failed=true; return ;}
			                            // Reaching here means not even one option could be parsed,
			                            // reported as decision 530.
			                            EarlyExitException eee = new EarlyExitException(530, input);
			                            throw eee;
			                    }
			                    // A `break` inside the switch only leaves the switch, so this flag
			                    // is what actually leaves the `while` loop.
			                    if (exit534)
			                        break;
			                    // The count grows only after an option was fully parsed.
			                    cnt534++;
			                }

			                int alt535 = 2;
			                int LA535_0 = input.LA(1);
			                if (LA535_0 == REGULAR_ID &&
			                    (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") ||
			                     Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")))
			                {
			                    // Only INCLUDING or OVERFLOW select the overflow clause. The other
			                    // listed words leave alt535 at 2, so the rule ends and those
			                    // tokens stay for the caller.
			                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
			                        Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow"))
			                    {
			                        alt535 = 1;
			                    }
			                }
			                switch (alt535) {
			                	case 1 :
			                	    {
			                	        PushFollow(Follow._index_org_overflow_clause_in_index_org_table_clause_blank9242);
			                	        index_org_overflow_clause();
			                	        PopFollow();

			                	        if (state.failed) return ;

			                	    }
			                	    break;

			                }


			            }
			            break;
			        // Only reachable when the first token is INCLUDING or OVERFLOW; no mapping,
			        // threshold or compression options come before the overflow clause.
			        case 2 :
			            {
			                PushFollow(Follow._index_org_overflow_clause_in_index_org_table_clause_blank9248);
			                index_org_overflow_clause();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;

			    }
			}
			catch (RecognitionException re)
			{
			    // `ReportError` records the problem and `Recover` resynchronises the stream, after
			    // which the rule returns normally and the caller carries on without seeing the
			    // exception.
			    ReportError(re);
			    Recover(input,re);
			}
			finally
			{
			    // do for sure before leaving
			    LeaveRule("index_org_table_clause_blank", 237);

			}
			return ;
		}

		[GrammarRule("index_org_overflow_clause")]
		private void index_org_overflow_clause()
		{

	    // Rule number 238 is paired with the `LeaveRule` call in the finally block.
	    EnterRule("index_org_overflow_clause", 238);
	    try
	    {
	        {
	            // 1 means an INCLUDING column_name prefix comes before OVERFLOW; the default 2
	            // skips that prefix.
	            int alt536 = 2;
	            int LA536_0 = input.LA(1);
	            if (LA536_0 == REGULAR_ID &&
	                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")))
	            {
	                // The token after INCLUDING is examined to confirm that a column name follows.
	                int LA536_1 = input.LA(2);
	                // A fixed set of token types, several of them reserved words by name, that are
	                // accepted directly as the token after INCLUDING.
	                bool keywordFollows =
	                    LA536_1 == 24 || LA536_1 == 45 ||
	                    (LA536_1 >= PLSQL_NON_RESERVED_PIVOT && LA536_1 <= PLSQL_NON_RESERVED_UNPIVOT) ||
	                    LA536_1 == 79 || LA536_1 == 81 || LA536_1 == 144 ||
	                    (LA536_1 >= SQL92_RESERVED_CURRENT && LA536_1 <= SQL92_RESERVED_CURSOR) ||
	                    LA536_1 == SQL92_RESERVED_DELETE ||
	                    (LA536_1 >= SQL92_RESERVED_END && LA536_1 <= SQL92_RESERVED_FETCH) ||
	                    (LA536_1 >= SQL92_RESERVED_PRIOR && LA536_1 <= SQL92_RESERVED_PROCEDURE) ||
	                    LA536_1 == SQL92_RESERVED_SUBTYPE || LA536_1 == SQL92_RESERVED_TRUE;
	                if (keywordFollows && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including"))
	                {
	                    alt536 = 1;
	                }
	                else if (LA536_1 == REGULAR_ID)
	                {
	                    // When the second token is a plain identifier, the third decides. PERIOD
	                    // covers a dotted name such as "INCLUDING t.c OVERFLOW", and REGULAR_ID
	                    // covers "INCLUDING c OVERFLOW", where OVERFLOW itself arrives as
	                    // REGULAR_ID.
	                    int LA536_2 = input.LA(3);
	                    if (LA536_2 == PERIOD && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including"))
	                    {
	                        alt536 = 1;
	                    }
	                    else if (LA536_2 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including"))
	                    {
	                        alt536 = 1;
	                    }
	                }
	            }
	            switch (alt536) {
	            	case 1 :
	            	    {
	            	        PushFollow(Follow._including_key_in_index_org_overflow_clause9259);
	            	        including_key();
	            	        PopFollow();

	            	        if (state.failed) return ;
	            	        PushFollow(Follow._column_name_in_index_org_overflow_clause9261);
	            	        column_name();
	            	        PopFollow();

	            	        if (state.failed) return ;

	            	    }
	            	    break;

	            }

	            // OVERFLOW is required whether or not the prefix was parsed. When alt536 stayed at
	            // 2, the current token goes straight to `overflow_key`.
	            PushFollow(Follow._overflow_key_in_index_org_overflow_clause9266);
	            overflow_key();
	            PopFollow();

	            if (state.failed) return ;
	            int alt537 = 2;
	            int LA537_0 = input.LA(1);
	            // This outer list is wider than the words that actually select segment attributes.
	            if (LA537_0 == REGULAR_ID &&
	                (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") ||
	                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")))
	            {
	                // Only these words start `segment_attributes_clause`. Disable, noparallel,
	                // parallel, varray, lob, allow, disallow and enable leave alt537 at 2, so the
	                // clause ends right after OVERFLOW and those words remain for the caller.
	                if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") ||
	                    Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging"))
	                {
	                    alt537 = 1;
	                }
	            }
	            switch (alt537) {
	            	case 1 :
	            	    {
	            	        PushFollow(Follow._segment_attributes_clause_in_index_org_overflow_clause9269);
	            	        segment_attributes_clause();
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
	        Recover(input,re);
	    }
	    finally
	    {
	    	// do for sure before leaving
	        LeaveRule("index_org_overflow_clause", 238);

	    }
	    return ;
	}

		[GrammarRule("segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank")]
		private void segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank()
		{

			// Rule number 239 is paired with the `LeaveRule` call in the finally block.
			EnterRule("segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank", 239);
			try
			{
			    // `dfa535` reads the lookahead and returns an alternative from 1 to 8. Each call
			    // to this rule parses exactly one element of the combined list.
			    int alt540 = dfa535.Predict(input);
			    switch (alt540)
			    {
			        case 1:
			            {
			                PushFollow(Follow._physical_attributes_clause_blank_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9282);
			                physical_attributes_clause_blank();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        // TABLESPACE must be followed by the tablespace name as part of the same
			        // element.
			        case 2 :
			            {
			                PushFollow(Follow._tablespace_key_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9287);
			                tablespace_key();
			                PopFollow();

			                if (state.failed) return ;
			                PushFollow(Follow._tablespace_name_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9289);
			                tablespace_name();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        case 3 :
			            {
			                PushFollow(Follow._logging_clause_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9294);
			                logging_clause();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        case 4 :
			            {
			                PushFollow(Follow._mapping_table_clause_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9299);
			                mapping_table_clause();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        case 5 :
			            {
			                PushFollow(Follow._pctthreshold_key_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9304);
			                pctthreshold_key();
			                PopFollow();

			                if (state.failed) return ;
			                PushFollow(Follow._numeric_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9306);
			                numeric();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        case 6 :
			            {
			                PushFollow(Follow._key_compression_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9311);
			                key_compression();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        // INCLUDING and its column name form one element here, while OVERFLOW is
			        // parsed as a separate element by alternative 8.
			        case 7 :
			            {
			                PushFollow(Follow._including_key_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9316);
			                including_key();
			                PopFollow();

			                if (state.failed) return ;
			                PushFollow(Follow._column_name_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9318);
			                column_name();
			                PopFollow();

			                if (state.failed) return ;

			            }
			            break;
			        // OVERFLOW alone; unlike `index_org_overflow_clause`, no segment attributes
			        // are read after it in this rule.
			        case 8 :
			            {
			                PushFollow(Follow._overflow_key_in_segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank9323);
			                overflow_key();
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
			    // do for sure before leaving
			    LeaveRule("segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank", 239);

			}
			return ;
		}

		[GrammarRule("mapping_table_clause")]
		private void mapping_table_clause()
		{

			// Rule number 240 is paired with the `LeaveRule` call in the finally block.
			EnterRule("mapping_table_clause", 240);
			try
			{
			    int alt545 = 2;
			    int LA545_0 = input.LA(1);
			    // MAPPING and NOMAPPING are both REGULAR_ID tokens, so the second token together
			    // with the text decides between them.
			    if (LA545_0 == REGULAR_ID &&
			        (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") ||
			         Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping")))
			    {
			        int LA545_1 = input.LA(2);
			        // MAPPING is accepted only when TABLE follows, as in "MAPPING TABLE".
			        if (LA545_1 == SQL92_RESERVED_TABLE && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping"))
			        {
			            alt545 = 1;
			        }
			        else if ((LA545_1 == -1 || LA545_1 == LEFT_PAREN || LA545_1 == PLSQL_RESERVED_COMPRESS ||
			                  LA545_1 == PLSQL_RESERVED_NOCOMPRESS || LA545_1 == REGULAR_ID || LA545_1 == RIGHT_PAREN ||
			                  LA545_1 == SEMICOLON || LA545_1 == SOLIDUS || LA545_1 == SQL92_RESERVED_AS ||
			                  LA545_1 == SQL92_RESERVED_CREATE || LA545_1 == SQL92_RESERVED_GRANT) &&
			                 Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping"))
			        {
			            alt545 = 2;
			        }
			        else
			        {
			            // Decision 536 fails at state 1 because the first word fits but the token
			            // after it does not.
			            if (state.backtracking > 0) {state.failed=true; return ;}
			            NoViableAltException nvae =
			                new NoViableAltException("", 536, 1, input);

			            throw nvae;
			        }
			    }
			    else 
			    {
			        // The first token is neither MAPPING nor NOMAPPING.
			        if (state.backtracking > 0) {state.failed=true; return ;}
			        NoViableAltException nvae =
			            new NoViableAltException("", 536, 0, input);

			        throw nvae;
			    }
			    switch (alt545) {
			    	case 1 :
			    	    {
			    	        // Both keywords are consumed in order, MAPPING then TABLE.
			    	        PushFollow(Follow._mapping_key_in_mapping_table_clause9333);
			    	        mapping_key();
			    	        PopFollow();

			    	        if (state.failed) return ;
			    	        PushFollow(Follow._table_key_in_mapping_table_clause9335);
			    	        table_key();
			    	        PopFollow();

			    	        if (state.failed) return ;

			    	    }
			    	    break;
			    	case 2 :
			    	    {
			    	        PushFollow(Follow._nomapping_key_in_mapping_table_clause9340);
			    	        nomapping_key();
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
			    // do for sure before leaving
			    LeaveRule("mapping_table_clause", 240);

			}
			return ;
		}

		[GrammarRule("external_table_clause")]
		private void external_table_clause()
		{

			// Rule number 241 is paired with the `LeaveRule` call in the finally block.
			EnterRule("external_table_clause", 241);
			try
			{
			    {
			        // The opening parenthesis is required; if `Match` fails while backtracking it
			        // sets `state.failed`, which the check on the same line turns into a return.
			        Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_external_table_clause9350); if (state.failed) return ;
			        int alt546 = 2;
			        int LA546_0 = input.LA(1);
			        // The TYPE type_name part is optional and recognised only by the text "type",
			        // so any other first token goes straight to `external_data_properties`.
			        if (LA546_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))
			        {
			            alt546 = 1;
			        }
			        switch (alt546) {
			        	case 1 :
			        	    {
			        	        PushFollow(Follow._type_key_in_external_table_clause9354);
			        	        type_key();
			        	        PopFollow();

			        	        if (state.failed) return ;
			        	        PushFollow(Follow._type_name_in_external_table_clause9356);
			        	        type_name();
			        	        PopFollow();

			        	        if (state.failed) return ;

			        	    }
			        	    break;

			        }

			        // The data properties are required and must be followed by the closing
			        // parenthesis.
			        PushFollow(Follow._external_data_properties_in_external_table_clause9361);
			        external_data_properties();
			        PopFollow();

			        if (state.failed) return ;
			        Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_external_table_clause9364); if (state.failed) return ;
			        // This decision covers the optional REJECT LIMIT after the parenthesis, and it
			        // needs three tokens of lookahead before committing.
			        int alt548 = 2;
			        int LA548_0 = input.LA(1);
			        if (LA548_0 == REGULAR_ID)
			        {
			            // The second token is only checked to be REGULAR_ID, not that its text is
			            // "limit"; `limit_key` checks that later.
			            int LA548_1 = input.LA(2);
			            if (LA548_1 == REGULAR_ID)
			            {
			                int LA548_2 = input.LA(3);
			                // A third token of type 6, 33 or UNSIGNED_INTEGER points to a numeric
			                // limit.
			                if (LA548_2 == 6 || LA548_2 == 33 || LA548_2 == UNSIGNED_INTEGER)
			                {
			                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject"))
			                    {
			                        alt548 = 1;
			                    }
			                }
			                else if (LA548_2 == REGULAR_ID)
			                {
			                    // A word in third place is accepted here without checking for
			                    // "unlimited"; alt547 below checks it and raises an error
			                    // otherwise.
			                    if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject"))
			                    {
			                        alt548 = 1;
			                    }
			                }
			            }
			        }
			        switch (alt548) {
			        	case 1 :
			        	    {
			        	        PushFollow(Follow._reject_key_in_external_table_clause9369);
			        	        reject_key();
			        	        PopFollow();

			        	        if (state.failed) return ;
			        	        PushFollow(Follow._limit_key_in_external_table_clause9371);
			        	        limit_key();
			        	        PopFollow();

			        	        if (state.failed) return ;
			        	        // Chooses between a numeric limit and UNLIMITED. For example, ")
			        	        // REJECT LIMIT UNLIMITED" reaches alt 2, and ") REJECT LIMIT foo"
			        	        // reaches the error below.
			        	        int alt547 = 2;
			        	        int LA547_0 = input.LA(1);
			        	        if (LA547_0 == 6 || LA547_0 == 33 || LA547_0 == UNSIGNED_INTEGER)
			        	        {
			        	            alt547 = 1;
			        	        }
			        	        else if (LA547_0 == REGULAR_ID && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "unlimited"))
			        	        {
			        	            alt547 = 2;
			        	        }
			        	        else
			        	        {
			        	            // Decision 538 fails because the limit is neither one of the
			        	            // numeric token types nor UNLIMITED.
			        	            if (state.backtracking > 0) {state.failed=true; return ;}
			        	            NoViableAltException nvae =
			        	                new NoViableAltException("", 538, 0, input);

			        	            throw nvae;
			        	        }
			        	        switch (alt547) {
			        	        	case 1 :
			        	        	    {
			        	        	        PushFollow(Follow._numeric_in_external_table_clause9374);
			        	        	        numeric();
			        	        	        PopFollow();

			        	        	        if (state.failed) return ;

			        	        	    }
			        	        	    break;
			        	        	case 2 :
			        	        	    {
			        	        	        PushFollow(Follow._unlimited_key_in_external_table_clause9378);
			        	        	        unlimited_key();
			        	        	        PopFollow();

			        	        	        if (state.failed) return ;

			        	        	    }
			        	        	    break;

			        	        }


			        	    }
			        	    break;

			        }


			    }

			}
			catch (RecognitionException re)
			{
			    // An exception from the REJECT LIMIT choice or a failed `Match` is handled here,
			    // so the caller continues after recovery.
			    ReportError(re);
			    Recover(input,re);
			}
			finally
			{
			    // do for sure before leaving
			    LeaveRule("external_table_clause", 241);

			}
			return ;
		}

	}
}
