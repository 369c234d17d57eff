/*
 * Recognizes the keyword phrases that follow DROP ANY, EXECUTE ANY, EXEMPT, FLASHBACK, FORCE,
 * GRANT ANY and INSERT ANY in privilege clauses, as hand-written or generated ANTLR 3
 * recursive-descent rules on the partial parser class. Each rule brackets its work with EnterRule
 * and LeaveRule, picks an alternative by peeking at the next token, and then calls the matching
 * keyword rules in order. Many keywords arrive as REGULAR_ID tokens and are told apart by a
 * case-insensitive comparison of their text. All rules share the parser's input stream and its
 * state object: while backtracking, a failed match sets state.failed and returns. Outside
 * backtracking, a RecognitionException is reported and recovered inside the same rule, so the
 * caller sees a normal return.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
    using Antlr.Runtime;
    
    
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Token type that flashback_privilege_options and force_privilege_options compare directly
        /// against the first lookahead token to choose their branch that starts with any_key.
        /// </summary>
        public const int SQL92_RESERVED_ANY = 138;
        
        /// <summary>
        /// Matches the object kind named after DROP ANY. A first switch maps the lookahead to one
        /// of 23 alternative numbers, and a second switch runs the keyword rules for that
        /// alternative. Four alternatives take two keywords (MATERIALIZED VIEW, MEASURE FOLDER,
        /// MINING model, SQL PROFILE), and CUBE may be followed by create_cube_privilege_options.
        /// </summary>
        [GrammarRule("drop_any_privilege_options")]
        private void drop_any_privilege_options()
        {
            // The rule name and index given here must match the ones passed to LeaveRule in the
            // finally block, because the two calls bracket the rule for tracing and debugging.
            EnterRule("drop_any_privilege_options", 371);
            try 
    	    {
                int alt843 = D;
                // Prediction looks only at the type and text of the next token. REGULAR_ID is
                // resolved by its text, and a few token types map straight to one alternative
                // each.
                switch (input.LA(1))
                {
                case REGULAR_ID:
                    {
                        int LA843_1 = input.LA(2);
                        // The texts are compared case-insensitively, so "Cluster", "CLUSTER" and
                        // "cluster" all select alternative 1. Each text appears once in the chain,
                        // so the order of the tests does not change which alternative is picked.
                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster")) 
                        {
                            alt843 = 1;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "context")) 
                        {
                            alt843 = 2;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube")) 
                        {
                            alt843 = 3;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension")) 
                        {
                            alt843 = 4;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory")) 
                        {
                            alt843 = 5;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition")) 
                        {
                            alt843 = 6;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype")) 
                        {
                            alt843 = 8;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")) 
                        {
                            alt843 = 9;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "materialized")) 
                        {
                            alt843 = 10;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure")) 
                        {
                            alt843 = 11;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mining")) 
                        {
                            alt843 = 12;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "operator")) 
                        {
                            alt843 = 13;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "outline")) 
                        {
                            alt843 = 14;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role")) 
                        {
                            alt843 = 16;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequence")) 
                        {
                            alt843 = 17;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql")) 
                        {
                            alt843 = 18;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "synonym")) 
                        {
                            alt843 = 19;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trigger")) 
                        {
                            alt843 = 21;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) 
                        {
                            alt843 = 22;
                        }
                        else 
                        {
                            // While backtracking, the rule does not throw. It flags the failure
                            // and returns, so a speculative caller can try another path. LeaveRule
                            // still runs through the finally block.
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            // Reached when a REGULAR_ID holds a text none of the tests accept, for
                            // example "package". The exception is a RecognitionException and is
                            // caught by this method's own catch below, so it does not reach the
                            // caller.
                            NoViableAltException nvae843_1 = new NoViableAltException("", 843, 1, input);
                            throw nvae843_1;
                        }
                    }
                    break;
                // The PROCEDURE keyword has its own token type, so no text test is needed for
                // alternative 15.
                case SQL92_RESERVED_PROCEDURE:
                    {
                        alt843 = 15;
                    }
                    break;
                // Plain numeric token types select alternatives 7, 20 and 23 directly. These
                // alternatives call index_key, table_key and view_key below.
                case 80:
                    {
                        alt843 = 7;
                    }
                    break;

                case 192:
                    {
                        alt843 = 20;
                    }
                    break;

                case 201:
                    {
                        alt843 = 23;
                    }
                    break;
                // Any token type not listed here, including a keyword the chain above would accept
                // but that was lexed under another type, ends the rule with no viable alternative.
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae843_0 = new NoViableAltException("", 843, 0, input);
                        throw nvae843_0;
                    }
                }
                
                // Each case pushes a follow set before the call and pops it after. The pushed set
                // is what Recover uses to find a resynchronization point if the called rule fails.
                // The state.failed check after each call stops the rule early while backtracking,
                // before any later keyword is tried.
                switch (alt843) 
                {
                    case 1 :
                        {
                            PushFollow(Follow._cluster_key_in_drop_any_privilege_options15908);
                            cluster_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 2 :
                        {
                            PushFollow(Follow._context_key_in_drop_any_privilege_options15912);
                            context_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 3 :
                        {
                            PushFollow(Follow._cube_key_in_drop_any_privilege_options15916);
                            cube_key();
                            PopFollow();
                            if (state.failed) return ;
                            // Starts at 2, meaning the optional create_cube_privilege_options part
                            // is skipped unless the test below switches it to 1.
                            int alt844 = 2;
                            try 
                            {
                                int LA844_1 = input.LA(1);
                                // Peeks at the token after the CUBE keyword has been handled. Only
                                // a REGULAR_ID spelled "dimension" or "build" (any case) triggers
                                // the optional part. For example, CUBE BUILD takes the optional
                                // branch, while CUBE followed by a comma does not.
                                if ((LA844_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build"))))
                                {
                                    alt844 = 1;
                                }
                            }
                            finally 
                            {
                                ;
                            }
                            int LA844 = alt844;

                            alt844 = LA844;
                            if ( LA844 == 1 ) 
                            {
                                {
                                    PushFollow(Follow._create_cube_privilege_options_in_drop_any_privilege_options15918);
                                    create_cube_privilege_options();
                                    PopFollow();
                                    if (state.failed) return ;
                                }
                                // Leaves the outer switch right after the optional part. When the
                                // optional part is not taken, the break after this block does the
                                // same, so the two paths end at the same point.
                                break;
                            }
                        }
                        break;
                    case 4 :
                        {
                            PushFollow(Follow._dimension_key_in_drop_any_privilege_options15925);
                            dimension_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 5 :
                        {
                            PushFollow(Follow._directory_key_in_drop_any_privilege_options15929);
                            directory_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 6 :
                        {
                            PushFollow(Follow._edition_key_in_drop_any_privilege_options15933);
                            edition_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 7 :
                        {
                            PushFollow(Follow._index_key_in_drop_any_privilege_options15937);
                            index_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 8 :
                        {
                            PushFollow(Follow._indextype_key_in_drop_any_privilege_options15941);
                            indextype_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 9 :
                        {
                            PushFollow(Follow._library_key_in_drop_any_privilege_options15945);
                            library_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 10 :
                        {
                            // MATERIALIZED on its own is not accepted here. Once alternative 10 is
                            // chosen, view_key must follow, and a mismatch there is reported as an
                            // error rather than as a different alternative.
                            PushFollow(Follow._materialized_key_in_drop_any_privilege_options15949);
                            materialized_key();
                            PopFollow();
                            if (state.failed) return ;
                            {
                                PushFollow(Follow._view_key_in_drop_any_privilege_options15951);
                                view_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                        }
                        break;
                    case 11 :
                        {
                            // MEASURE is likewise always followed by folder_key. Prediction looked
                            // only at the first word, so the second word is checked only by the
                            // called rule.
                            PushFollow(Follow._measure_key_in_drop_any_privilege_options15955);
                            measure_key();
                            PopFollow();
                            if (state.failed) return ;
                            {
                                PushFollow(Follow._folder_key_in_drop_any_privilege_options15957);
                                folder_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                        }
                        break;
                    case 12 :
                        {
                            // MINING must be followed by model_id_key, in this order.
                            PushFollow(Follow._mining_key_in_drop_any_privilege_options15961);
                            mining_key();
                            PopFollow();
                            if (state.failed) return ;
                            {
                                PushFollow(Follow._model_id_key_in_drop_any_privilege_options15963);
                                model_id_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                        }
                        break;
                    case 13 :
                        {
                            PushFollow(Follow._operator_key_in_drop_any_privilege_options15967);
                            operator_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 14 :
                        {
                            PushFollow(Follow._outline_key_in_drop_any_privilege_options15971);
                            outline_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 15 :
                        {
                            PushFollow(Follow._procedure_key_in_drop_any_privilege_options15975);
                            procedure_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 16 :
                        {
                            PushFollow(Follow._role_key_in_drop_any_privilege_options15979);
                            role_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 17 :
                        {
                            PushFollow(Follow._sequence_key_in_drop_any_privilege_options15983);
                            sequence_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 18 :
                        {
                            // SQL is only valid here as the first word of SQL PROFILE, so
                            // profile_key is required after sql_key.
                            PushFollow(Follow._sql_key_in_drop_any_privilege_options15987);
                            sql_key();
                            PopFollow();
                            if (state.failed) return ;
                            {
                                PushFollow(Follow._profile_key_in_drop_any_privilege_options15989);
                                profile_key();
                                PopFollow();
                                if (state.failed) return ;
                            }
                        }
                        break;
                    case 19 :
                        {
                            PushFollow(Follow._synonym_key_in_drop_any_privilege_options15993);
                            synonym_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 20 :
                        {
                            PushFollow(Follow._table_key_in_drop_any_privilege_options15997);
                            table_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 21 :
                        {
                            PushFollow(Follow._trigger_key_in_drop_any_privilege_options16001);
                            trigger_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 22 :
                        {
                            PushFollow(Follow._type_key_in_drop_any_privilege_options16005);
                            type_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 23 :
                        {
                            PushFollow(Follow._view_key_in_drop_any_privilege_options16009);
                            view_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			// Reports the error and then lets Recover skip input according to the follow sets
    			// pushed by callers. The method then returns normally, so a syntax error inside
    			// this clause does not stop the statement that contains it.
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                // Runs on every exit path: normal completion, the early returns taken while
                // backtracking, and after recovery.
                LeaveRule("drop_any_privilege_options", 371);
            }
            return ;
        }

        /// <summary>
        /// Matches EXECUTE ANY and then the object kind, as three calls in a fixed order. A failure
        /// flagged in any step while backtracking returns at once, so the later steps are not
        /// attempted.
        /// </summary>
        [GrammarRule("execute_privilege")]
        private void execute_privilege()
        {
            // Rule index 372 pairs with the LeaveRule call in the finally block.
            EnterRule("execute_privilege", 372);
            try 
    	    {
                {
                    PushFollow(Follow._execute_key_in_execute_privilege16018);
                    execute_key();
                    PopFollow();
                    if (state.failed) return ;

                    PushFollow(Follow._any_key_in_execute_privilege16020);
                    any_key();
                    PopFollow();
                    if (state.failed) return ;

                    {
                        // The object kind is parsed by execute_privilege_options, which accepts
                        // only the seven kinds listed there.
                        PushFollow(Follow._execute_privilege_options_in_execute_privilege16023);
                        execute_privilege_options();
                        PopFollow();
                        if (state.failed) return ;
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
                LeaveRule("execute_privilege", 372);
            }
            return ;
        }

        /// <summary>
        /// Chooses among CLASS, INDEXTYPE, LIBRARY, OPERATOR, PROCEDURE, PROGRAM and TYPE after
        /// EXECUTE ANY. The selection has the same two stages as in drop_any_privilege_options.
        /// </summary>
        [GrammarRule("execute_privilege_options")]
        private void execute_privilege_options()
        {
            EnterRule("execute_privilege_options", 373);
            try 
    	    {
                // The initial value never survives: every path through the next switch either
                // assigns an alternative or leaves the method.
                int alt845 = 7;
                switch (input.LA(1))
                {
                case REGULAR_ID:
                    {
                        int LA845_1 = input.LA(2);
                        // Text tests are case-insensitive. For example, "Program" yields
                        // alternative 6 and "TYPE" yields 7. A REGULAR_ID with any other text
                        // fails below.
                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "class")) 
                        {
                            alt845 = 1;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype")) 
                        {
                            alt845 = 2;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library")) 
                        {
                            alt845 = 3;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "operator")) 
                        {
                            alt845 = 4;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "program")) 
                        {
                            alt845 = 6;
                        }
                        else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type")) 
                        {
                            alt845 = 7;
                        }
                        else 
                        {
                            // While backtracking, the failure is signalled through state.failed
                            // instead of by an exception.
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            NoViableAltException nvae845_1 = new NoViableAltException("", 844, 1, input);
                            throw nvae845_1;
                        }
                    }
                    break;
                // PROCEDURE has its own token type, so it is matched by type, not by text, and
                // maps to alternative 5.
                case SQL92_RESERVED_PROCEDURE:
                    {
                        alt845 = 5;
                    }
                    break;
                // Any other token type, such as a numeric literal, has no viable alternative here.
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae845_0 = new NoViableAltException("", 844, 0, input);
                        throw nvae845_0;
                    }
                }
                
                // Every alternative calls exactly one keyword rule, and that keyword rule is the
                // whole result of this rule.
                switch (alt845) 
                {
                    case 1 :
                        {
                            PushFollow(Follow._class_key_in_execute_privilege_options16040);
                            class_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 2 :
                        {
                            PushFollow(Follow._indextype_key_in_execute_privilege_options16043);
                            indextype_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 3 :
                        {
                            PushFollow(Follow._library_key_in_execute_privilege_options16046);
                            library_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 4 :
                        {
                            PushFollow(Follow._operator_key_in_execute_privilege_options16049);
                            operator_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 5 :
                        {
                            PushFollow(Follow._procedure_key_in_execute_privilege_options16052);
                            procedure_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 6 :
                        {
                            PushFollow(Follow._program_key_in_execute_privilege_options16055);
                            program_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 7 :
                        {
                            PushFollow(Follow._type_key_in_execute_privilege_options16058);
                            type_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("execute_privilege_options", 373);
            }
            return ;
        }

        /// <summary>
        /// Matches EXEMPT followed by exempt_privilege_options. There is no ANY keyword between
        /// them, unlike the execute, grant and insert rules.
        /// </summary>
        [GrammarRule("exempt_privilege")]
        private void exempt_privilege()
        {
            EnterRule("exempt_privilege", 374);
            try 
    	    {
                {
                    PushFollow(Follow._exempt_key_in_exempt_privilege16067);
                    exempt_key();
                    PopFollow();
                    if (state.failed) return ;

                    // This call runs only if exempt_key did not flag a failure during
                    // backtracking.
                    PushFollow(Follow._exempt_privilege_options_in_exempt_privilege16069);
                    exempt_privilege_options();
                    PopFollow();
                    if (state.failed) return ;
                }

            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("exempt_privilege", 374);
            }
            return ;
        }

        /// <summary>
        /// Accepts ACCESS POLICY or REDACTION POLICY. The first word picks the alternative, and
        /// policy_key must follow in both cases.
        /// </summary>
        [GrammarRule("exempt_privilege_options")]
        private void exempt_privilege_options()
        {
            EnterRule("exempt_privilege_options", 375);
            try 
    	    {
                // Both the outer check and the inner chain assign or exit, so this starting value
                // is always replaced before the second switch.
                int alt846 = 2;
                switch (input.LA(1))
                {
                case REGULAR_ID:
                    {
                        // First confirms that the REGULAR_ID text is one of the two accepted
                        // words. Any other text goes straight to the no-viable-alternative path
                        // below.
                        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "redaction") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "access")))
                        {
                            int LA846_2 = input.LA(2);
                            // Splits the two accepted words. For example, "Access" gives
                            // alternative 1 and "REDACTION" gives alternative 2.
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "access")) 
                            {
                                alt846 = 1;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "redaction")) 
                            {
                                alt846 = 2;
                            }
                            else 
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; 
                                    return ;
                                }
                                NoViableAltException nvae846_2 = new NoViableAltException("", 845, 1, input);
                                throw nvae846_2;
                            }
                        }
                        else 
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            NoViableAltException nvae846_1 = new NoViableAltException("", 845, 0, input);
                            throw nvae846_1;
                        }
                    }
                    break;
                // A token that is not a REGULAR_ID cannot start either phrase.
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae846_0 = new NoViableAltException("", 845, 0, input);
                        throw nvae846_0;
                    }
                }
                
                // Both alternatives consume two keywords and differ only in the first. policy_key
                // is pushed with a follow set of its own in each branch.
                switch (alt846) 
                {
                    // ACCESS then POLICY. If POLICY is missing, policy_key raises the error, which
                    // is then recovered here.
                    case 1 :
                        {
                            PushFollow(Follow._access_key_in_exempt_privilege_options16086);
                            access_key();
                            PopFollow();
                            if (state.failed) return ;

                            PushFollow(Follow._policy_key_in_exempt_privilege_options16088);
                            policy_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    // REDACTION then POLICY, in this order.
                    case 2 :
                        {
                            PushFollow(Follow._redaction_key_in_exempt_privilege_options16092);
                            redaction_key();
                            PopFollow();
                            if (state.failed) return ;

                            PushFollow(Follow._policy_key_in_exempt_privilege_options16094);
                            policy_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("exempt_privilege_options", 375);
            }
            return ;
        }

        /// <summary>
        /// Matches FLASHBACK and then flashback_privilege_options, two calls in order, each guarded
        /// by the state.failed check.
        /// </summary>
        [GrammarRule("flashback_privilege")]
        private void flashback_privilege()
        {
            EnterRule("flashback_privilege", 376);
            try 
    	    {
                {
                    PushFollow(Follow._flashback_key_in_flashback_privilege16103);
                    flashback_key();
                    PopFollow();
                    if (state.failed) return ;

                    PushFollow(Follow._flashback_privilege_options_in_flashback_privilege16105);
                    flashback_privilege_options();
                    PopFollow();
                    if (state.failed) return ;
                }

            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("flashback_privilege", 376);
            }
            return ;
        }

        /// <summary>
        /// Accepts ANY TABLE or ARCHIVE ADMINISTER after FLASHBACK. The first token decides: the
        /// SQL92_RESERVED_ANY token type selects the first branch, and a REGULAR_ID spelled
        /// "archive" selects the second.
        /// </summary>
        [GrammarRule("flashback_privilege_options")]
        private void flashback_privilege_options()
        {
            EnterRule("flashback_privilege_options", 377);
            try 
    	    {
                // This value is replaced on every path that reaches the second switch.
                int alt847 = 2;
                switch (input.LA(1))
                {
                // The ANY keyword is matched by token type alone, so its text is not examined.
                case SQL92_RESERVED_ANY:
                    {
                        alt847 = 1;
                    }
                    break;
                case REGULAR_ID:
                    {
                        // Only "archive", in any case, is accepted among REGULAR_ID tokens. Any
                        // other word ends the rule with no viable alternative.
                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archive"))
                        {
                            alt847 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            NoViableAltException nvae847_1 = new NoViableAltException("", 846, 0, input);
                            throw nvae847_1;
                        }
                    }
                    break;
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae847_0 = new NoViableAltException("", 846, 0, input);
                        throw nvae847_0;
                    }
                }
                
                // Each branch requires two keyword rules in sequence. The second word is checked
                // only by its own keyword rule, not during prediction.
                switch (alt847) 
                {
                    case 1 :
                        {
                            PushFollow(Follow._any_key_in_flashback_privilege_options16122);
                            any_key();
                            PopFollow();
                            if (state.failed) return ;

                            // After ANY, only table_key is accepted in this rule.
                            PushFollow(Follow._table_key_in_flashback_privilege_options16124);
                            table_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 2 :
                        {
                            // ARCHIVE must be followed by ADMINISTER, in this order.
                            PushFollow(Follow._archive_key_in_flashback_privilege_options16128);
                            archive_key();
                            PopFollow();
                            if (state.failed) return ;

                            PushFollow(Follow._administer_key_in_flashback_privilege_options16130);
                            administer_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("flashback_privilege_options", 377);
            }
            return ;
        }

        /// <summary>
        /// Matches FORCE and then force_privilege_options, in this order.
        /// </summary>
        [GrammarRule("force_privilege")]
        private void force_privilege()
        {
            EnterRule("force_privilege", 378);
            try 
    	    {
                {
                    PushFollow(Follow._force_key_in_force_privilege16139);
                    force_key();
                    PopFollow();
                    if (state.failed) return ;

                    PushFollow(Follow._force_privilege_options_in_force_privilege16141);
                    force_privilege_options();
                    PopFollow();
                    if (state.failed) return ;
                }

            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("force_privilege", 378);
            }
            return ;
        }

        /// <summary>
        /// Accepts ANY TRANSACTION or a bare TRANSACTION after FORCE. For example, FORCE ANY
        /// TRANSACTION takes branch 1 and FORCE TRANSACTION takes branch 2.
        /// </summary>
        [GrammarRule("force_privilege_options")]
        private void force_privilege_options()
        {
            EnterRule("force_privilege_options", 379);
            try 
    	    {
                // Every path that reaches the second switch either assigns alternative 1 or 2, or
                // leaves the method first.
                int alt848 = 2;
                switch (input.LA(1))
                {
                // Matched by token type, as in flashback_privilege_options.
                case SQL92_RESERVED_ANY:
                    {
                        alt848 = 1;
                    }
                    break;
                case REGULAR_ID:
                    {
                        // Only the text "transaction", in any case, is accepted for a REGULAR_ID.
                        if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "transaction"))
                        {
                            alt848 = 2;
                        }
                        else
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            NoViableAltException nvae848_1 = new NoViableAltException("", 847, 0, input);
                            throw nvae848_1;
                        }
                    }
                    break;
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae848_0 = new NoViableAltException("", 847, 0, input);
                        throw nvae848_0;
                    }
                }
                
                switch (alt848) 
                {
                    // Both branches end in transaction_key. The first also requires any_key before
                    // it, and each call pushes a follow set of its own.
                    case 1 :
                        {
                            PushFollow(Follow._any_key_in_force_privilege_options16158);
                            any_key();
                            PopFollow();
                            if (state.failed) return ;

                            PushFollow(Follow._transaction_key_in_force_privilege_options16160);
                            transaction_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    // TRANSACTION alone, with no ANY before it.
                    case 2 :
                        {
                            PushFollow(Follow._transaction_key_in_force_privilege_options16164);
                            transaction_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("force_privilege_options", 379);
            }
            return ;
        }

        /// <summary>
        /// Matches GRANT ANY followed by one of OBJECT PRIVILEGE, PRIVILEGE or ROLE. The three
        /// parts are parsed in order, and a failure flagged during backtracking stops the sequence
        /// at once.
        /// </summary>
        [GrammarRule("grant_privilege")]
        private void grant_privilege()
        {
            EnterRule("grant_privilege", 380);
            try 
    	    {
                {
                    PushFollow(Follow._grant_key_in_grant_privilege16173);
                    grant_key();
                    PopFollow();
                    if (state.failed) return ;

                    PushFollow(Follow._any_key_in_grant_privilege16175);
                    any_key();
                    PopFollow();
                    if (state.failed) return ;

                    // The final word or words are chosen by grant_privilege_options.
                    PushFollow(Follow._grant_privilege_options_in_grant_privilege16177);
                    grant_privilege_options();
                    PopFollow();
                    if (state.failed) return ;
                }

            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("grant_privilege", 380);
            }
            return ;
        }

        /// <summary>
        /// Chooses between OBJECT PRIVILEGE, PRIVILEGE and ROLE after GRANT ANY. An outer test
        /// first accepts any of the three texts, and an inner chain then assigns the alternative.
        /// </summary>
        [GrammarRule("grant_privilege_options")]
        private void grant_privilege_options()
        {
            EnterRule("grant_privilege_options", 381);
            try 
    	    {
                // This value is replaced or the method exits before the second switch is reached.
                int alt849 = 3;
                switch (input.LA(1))
                {
                case REGULAR_ID:
                    {
                        // Texts other than the three accepted words go to the failure path in the
                        // else branch below.
                        if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "privilege") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object")))
                        {
                            int LA849_11 = input.LA(2);
                            // Case-insensitive. For example, "Object" gives alternative 1, which
                            // then requires privilege_key as well. A REGULAR_ID spelled
                            // "privilege" gives alternative 2, where that single keyword is the
                            // whole phrase.
                            if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "object")) 
                            {
                                alt849 = 1;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "privilege")) 
                            {
                                alt849 = 2;
                            }
                            else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "role")) 
                            {
                                alt849 = 3;
                            }
                            else 
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true; 
                                    return ;
                                }
                                NoViableAltException nvae849_11 = new NoViableAltException("", 848, 1, input);
                                throw nvae849_11;
                            }
                        }
                        else 
                        {
                            if (state.backtracking > 0)
                            {
                                state.failed = true; 
                                return ;
                            }
                            NoViableAltException nvae849_1 = new NoViableAltException("", 848, 0, input);
                            throw nvae849_1;
                        }
                    }
                    break;
                default:
                    {
                        if (state.backtracking > 0)
                        {
                            state.failed = true; 
                            return ;
                        }
                        NoViableAltException nvae849_0 = new NoViableAltException("", 848, 0, input);
                        throw nvae849_0;
                    }
                }
                
                // Alternative 1 consumes two keywords, and alternatives 2 and 3 consume one each.
                switch (alt849) 
                {
                    // OBJECT must be followed by PRIVILEGE. Without it, the error comes from
                    // privilege_key and is recovered in this rule's catch.
                    case 1 :
                        {
                            PushFollow(Follow._object_key_in_grant_privilege_options16194);
                            object_key();
                            PopFollow();
                            if (state.failed) return ;

                            PushFollow(Follow._privilege_key_in_grant_privilege_options16196);
                            privilege_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    // PRIVILEGE on its own.
                    case 2 :
                        {
                            PushFollow(Follow._privilege_key_in_grant_privilege_options16200);
                            privilege_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                    case 3 :
                        {
                            PushFollow(Follow._role_key_in_grant_privilege_options16204);
                            role_key();
                            PopFollow();
                            if (state.failed) return ;
                        }
                        break;
                
                }
            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                LeaveRule("grant_privilege_options", 381);
            }
            return ;
        }

        /// <summary>
        /// Matches INSERT ANY and then insert_privilege_options, with the same three-step sequence
        /// as grant_privilege and execute_privilege.
        /// </summary>
        [GrammarRule("insert_privilege")]
        private void insert_privilege()
        {
            EnterRule("insert_privilege", 382);
            try 
    	    {
                {
                    PushFollow(Follow._insert_key_in_insert_privilege16213);
                    insert_key();
                    PopFollow();
                    if (state.failed) return ;

                    // any_key runs only if insert_key did not flag a failure, so a speculative
                    // mismatch on the first word never reaches the later calls.
                    PushFollow(Follow._any_key_in_insert_privilege16215);
                    any_key();
                    PopFollow();
                    if (state.failed) return ;

                    // The remaining words are matched by insert_privilege_options, under the
                    // follow set pushed here.
                    PushFollow(Follow._insert_privilege_options_in_insert_privilege16217);
                    insert_privilege_options();
                    PopFollow();
                    if (state.failed) return ;
                }

            }
    		catch (RecognitionException re) 
    		{
    			ReportError(re);
    			Recover(input, re);
    	    }
            finally 
            {
                // Paired with the EnterRule call at the top of this method. It runs even when the
                // method returns early after a flagged failure.
                LeaveRule("insert_privilege", 382);
            }
            return ;
        }
    }

    
}
