/*
 * Recognises the keyword sequences that follow a privilege keyword in a PL/SQL privilege clause:
 * the object kinds after CREATE PUBLIC or CREATE ANY, DEBUG, DELETE ANY and DROP options. Each
 * rule looks ahead one token to pick an alternative, then calls the keyword rules for that
 * alternative in order. Most keywords arrive as REGULAR_ID tokens and are told apart by their
 * text; a few have their own token types and are matched on type alone. Every rule shares the
 * parser's input stream, backtracking state and follow-set stack. A rule either reports and
 * recovers from a syntax error itself, or, while backtracking, sets state.failed and returns so
 * that its caller can unwind.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;

public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "create_public_privilege_options"
    // PLSQLALLV1.g:15948:1: create_public_privilege_options : ( database_key link_key | synonym_key ) ;
    [GrammarRule("create_public_privilege_options")]
    private void create_public_privilege_options()
    {
        // Registers entry into rule 362; the finally block leaves the same rule on every exit
        // path, including the early returns taken when a sub-rule fails.
        EnterRule("create_public_privilege_options", 362);

        try
        {
            // PLSQLALLV1.g:15949:5: ( ( database_key link_key | synonym_key ) )
            // PLSQLALLV1.g:15949:7: ( database_key link_key | synonym_key )
            {
            // PLSQLALLV1.g:15949:7: ( database_key link_key | synonym_key )
            int alt2 = 2;
            // The decision needs only the next token, so it uses one token of lookahead and
            // consumes nothing. The try/finally pairs the decision's enter and exit debug events
            // even when no alternative matches and an exception is thrown.
            try { DebugEnterDecision(2, _grammarDecisionCache.getIsCyclicDecision(2));
            int LA2_1 = input.LA(1);

            // Both alternatives start with a REGULAR_ID, so the token type alone cannot choose
            // between them; the text of that token decides. For example, input such as DATABASE
            // LINK selects alternative 1 and SYNONYM selects alternative 2.
            if ( (LA2_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database")))) {
                alt2 = 1;
            }
            else if ( (LA2_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "synonym"))) {
                // The default value of 2 is never used alone; it is set again here, and any token
                // that is neither of the two words leads to the error branch below.
                alt2 = 2;
            }
            else {
                // While backtracking, an error must not be thrown or reported. Setting
                // state.failed and returning lets the speculative caller undo its attempt and try
                // another path without consuming error recovery.
                if (state.backtracking > 0) {state.failed = true; return ;}
                // Outside backtracking, a token that fits neither alternative raises
                // NoViableAltException. The catch block at the end of this method reports it and
                // resynchronises the input.
                NoViableAltException nvae_d2s1 = new NoViableAltException("", 835, 0, input);

                DebugRecognitionException(nvae_d2s1);
                throw nvae_d2s1;
            }
            } finally { DebugExitDecision(2); }
            // Runs the alternative chosen above; the lookahead only inspected the token, so the
            // keyword rules below are the ones that consume it.
            switch (alt2) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:15949:9: database_key link_key
                    {
                    DebugLocation(15949, 9);
                    // Pushes the set of tokens that may follow database_key in this rule onto the
                    // follow-set stack, which error recovery inside database_key uses to find a
                    // point to resume from.
                    PushFollow(Follow._database_key_in_create_public_privilege_options15630);
                    database_key();
                    // The follow set is popped before the failure check, so the stack stays
                    // balanced even when database_key failed during backtracking.
                    PopFollow();
                    // A failed sub-rule while backtracking ends this rule at once; link_key is not
                    // tried, and the failure reaches the caller through state.failed.
                    if (state.failed) return ;
                    DebugLocation(15949, 21);
                    PushFollow(Follow._link_key_in_create_public_privilege_options15632);
                    // link_key is called only after database_key succeeded, so both words must
                    // appear in this order for alternative 1 to complete.
                    link_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:15950:9: synonym_key
                    {
                    DebugLocation(15950, 9);
                    PushFollow(Follow._synonym_key_in_create_public_privilege_options15636);
                    // The synonym alternative is a single keyword, so after it returns the rule is
                    // finished.
                    synonym_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }


            }

        }
        catch (RecognitionException re)
        {
            // A syntax error in this rule is reported and the input is resynchronised using the
            // follow-set stack; the method then returns normally, so the caller goes on parsing as
            // if the rule had matched.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs on every exit, whether normal, after recovery or after an early return for a
            // failed backtrack, so the rule's exit is always recorded.
            TraceOut("create_public_privilege_options", 362);
            LeaveRule("create_public_privilege_options", 362);

        }
    }
	// $ANTLR end "create_public_privilege_options"


    // $ANTLR start "create_any_privilege_options"
    // PLSQLALLV1.g:15952:1: create_any_privilege_options : ( cluster_key | context_key | cube_key ( create_cube_privilege_options )? | dimension_key | directory_key | edition_key | index_key | indextype_key | job_key | library_key | materialized_key view_key | measure_key folder_key | mining_key model_id_key | operator_key | outline_key | procedure_key | sequence_key | sql_key profile_key | synonym_key | table_key | trigger_key | type_key | view_key );
    [GrammarRule("create_any_privilege_options")]
    private void create_any_privilege_options()
    {
        // Enters rule 363, which lists the object kinds that may follow CREATE ANY; LeaveRule in
        // the finally block matches this call.
        EnterRule("create_any_privilege_options", 363);

        try
        {
            // PLSQLALLV1.g:15953:5: ( cluster_key | context_key | cube_key ( create_cube_privilege_options )? | dimension_key | directory_key | edition_key | index_key | indextype_key | job_key | library_key | materialized_key view_key | measure_key folder_key | mining_key model_id_key | operator_key | outline_key | procedure_key | sequence_key | sql_key profile_key | synonym_key | table_key | trigger_key | type_key | view_key )
            int alt10 = 23;
            try { DebugEnterDecision(10, _grammarDecisionCache.getIsCyclicDecision(10));
            // The dispatch is in two stages: the token type of the next token comes first, and
            // only for REGULAR_ID is the token text examined. The other handled token types map
            // straight to one alternative each.
            switch ( input.LA(1) ) 
            {
            case REGULAR_ID:
            	{
                int LA10_1 = input.LA(2);

                // Each test compares the whole text of the current token with one word, so a match
                // is exact and the order of the tests does not change the outcome. For example,
                // CUBE selects alternative 3 and INDEXTYPE selects alternative 8.
                if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cluster"))) ) {
                    alt10 = 1;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "context"))) ) {
                    alt10 = 2;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube"))) ) {
                    alt10 = 3;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension"))) ) {
                    alt10 = 4;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "directory"))) ) {
                    alt10 = 5;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "edition"))) ) {
                    alt10 = 6;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "indextype"))) ) {
                    // Alternatives 7, 16, 20 and 23 have no text test in this chain; they are
                    // reached only through the token-type cases after it.
                    alt10 = 8;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "job"))) ) {
                    alt10 = 9;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "library"))) ) {
                    alt10 = 10;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "materialized"))) ) {
                    // Alternatives 11, 12, 13 and 18 are chosen on their first word alone; the
                    // second word, such as the one required after MATERIALIZED, is checked only
                    // when the alternative runs.
                    alt10 = 11;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure"))) ) {
                    alt10 = 12;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mining"))) ) {
                    alt10 = 13;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "operator"))) ) {
                    alt10 = 14;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "outline"))) ) {
                    alt10 = 15;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sequence"))) ) {
                    alt10 = 17;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sql"))) ) {
                    alt10 = 18;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "synonym"))) ) {
                    alt10 = 19;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trigger"))) ) {
                    alt10 = 21;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "type"))) ) {
                    alt10 = 22;
                }
                else {
                    // A REGULAR_ID whose text matches none of the words either fails quietly
                    // during backtracking or, otherwise, throws below.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    // This exception covers a REGULAR_ID with unlisted text; the default case
                    // further down covers token types that are not handled at all.
                    NoViableAltException nvae_d10s1 = new NoViableAltException("", 837, 1, input);

                    DebugRecognitionException(nvae_d10s1);
                    throw nvae_d10s1;
                }
                }
                break;
            // Token type 80 is matched on type alone and always selects alternative 7, without
            // looking at the token text.
            case 80:
            	{
                alt10 = 7;
                }
                break;
            // Token type 184 selects alternative 16 in the same way, by type alone.
            case 184:
            	{
                alt10 = 16;
                }
                break;
            // SQL92_RESERVED_TABLE has its own token type, so alternative 20 is chosen without any
            // text comparison.
            case SQL92_RESERVED_TABLE:
            	{
                alt10 = 20;
                }
                break;
            // Token type 201 selects alternative 23, the last alternative, again by type alone.
            case 201:
            	{
                alt10 = 23;
                }
                break;
            default:
            	{
                // Any other token type cannot start a CREATE ANY option: the rule fails quietly
                // while backtracking and otherwise throws for the catch block to report.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d10s0 = new NoViableAltException("", 837, 0, input);

                DebugRecognitionException(nvae_d10s0);
                throw nvae_d10s0;
            }
            }

            } finally { DebugExitDecision(10); }
            // Each case below runs the keyword rules of one alternative in order. Two-word
            // alternatives check state.failed after the first word so that a failed backtrack
            // never goes on to the second word.
            switch (alt10) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:15953:7: cluster_key
                    {
                    DebugLocation(15953, 7);
                    // Every single-word case follows the same pattern: push the follow set, call
                    // the keyword rule, pop the follow set, then return early if the call failed
                    // while backtracking.
                    PushFollow(Follow._cluster_key_in_create_any_privilege_options15653);
                    cluster_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:15954:7: context_key
                    {
                    DebugLocation(15954, 7);
                    PushFollow(Follow._context_key_in_create_any_privilege_options15656);
                    context_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 3:
                    DebugEnterAlt(3);
                    // PLSQLALLV1.g:15955:7: cube_key ( create_cube_privilege_options )?
                    {
                    DebugLocation(15955, 7);
                    // The cube alternative consumes CUBE first and then looks ahead again to
                    // decide whether the optional cube options follow.
                    PushFollow(Follow._cube_key_in_create_any_privilege_options15659);
                    cube_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15955, 14);
                    // PLSQLALLV1.g:15955:14: ( create_cube_privilege_options )?
                    int alt11 = 2;
                    // The optional part has one decision: alt11 begins at 2, which means that
                    // nothing follows, and becomes 1 only when the lookahead matches.
                    try { DebugEnterSubRule(11);
                    try { DebugEnterDecision(11, _grammarDecisionCache.getIsCyclicDecision(11));
                    int LA11_1 = input.LA(1);

                    // The optional options are entered only when the next token is a REGULAR_ID
                    // whose text is DIMENSION or BUILD. For example, CUBE BUILD enters them, while
                    // CUBE followed by a comma leaves alt11 at 2.
                    if ( (LA11_1 == REGULAR_ID) && (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dimension") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "build"))))) {
                        alt11 = 1;
                    }
                    } finally { DebugExitDecision(11); }
                    // There is no case 2, so when the option is absent the switch does nothing, no
                    // token is consumed and no error is raised.
                    switch (alt11) 
                    {
                        case 1:
                            DebugEnterAlt(1);
                            // PLSQLALLV1.g:15955:14: create_cube_privilege_options
                            {
                            DebugLocation(15955, 14);
                            PushFollow(Follow._create_cube_privilege_options_in_create_any_privilege_options15662);
                            // create_cube_privilege_options recovers from its own errors, so a
                            // fault inside it does not raise an exception here; only a
                            // backtracking failure stops this rule.
                            create_cube_privilege_options();
                            PopFollow();
                            if (state.failed) return ;

                            }
                            break;

                    }
                    } finally { DebugExitSubRule(11); }


                    }
                    break;
                case 4:
                    DebugEnterAlt(4);
                    // PLSQLALLV1.g:15956:7: dimension_key
                    {
                    DebugLocation(15956, 7);
                    PushFollow(Follow._dimension_key_in_create_any_privilege_options15669);
                    dimension_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 5:
                    DebugEnterAlt(5);
                    // PLSQLALLV1.g:15957:7: directory_key
                    {
                    DebugLocation(15957, 7);
                    PushFollow(Follow._directory_key_in_create_any_privilege_options15672);
                    directory_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 6:
                    DebugEnterAlt(6);
                    // PLSQLALLV1.g:15958:7: edition_key
                    {
                    DebugLocation(15958, 7);
                    PushFollow(Follow._edition_key_in_create_any_privilege_options15675);
                    edition_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 7:
                    DebugEnterAlt(7);
                    // PLSQLALLV1.g:15959:7: index_key
                    {
                    DebugLocation(15959, 7);
                    PushFollow(Follow._index_key_in_create_any_privilege_options15678);
                    index_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 8:
                    DebugEnterAlt(8);
                    // PLSQLALLV1.g:15960:7: indextype_key
                    {
                    DebugLocation(15960, 7);
                    PushFollow(Follow._indextype_key_in_create_any_privilege_options15681);
                    indextype_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 9:
                    DebugEnterAlt(9);
                    // PLSQLALLV1.g:15961:7: job_key
                    {
                    DebugLocation(15961, 7);
                    PushFollow(Follow._job_key_in_create_any_privilege_options15684);
                    job_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 10:
                    DebugEnterAlt(10);
                    // PLSQLALLV1.g:15962:7: library_key
                    {
                    DebugLocation(15962, 7);
                    PushFollow(Follow._library_key_in_create_any_privilege_options15687);
                    library_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 11:
                    DebugEnterAlt(11);
                    // PLSQLALLV1.g:15963:7: materialized_key view_key
                    {
                    DebugLocation(15963, 7);
                    // MATERIALIZED must be followed by VIEW. A wrong second word raises an error
                    // inside view_key, which view_key reports and recovers from itself.
                    PushFollow(Follow._materialized_key_in_create_any_privilege_options15690);
                    materialized_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15963, 23);
                    PushFollow(Follow._view_key_in_create_any_privilege_options15692);
                    view_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 12:
                    DebugEnterAlt(12);
                    // PLSQLALLV1.g:15964:7: measure_key folder_key
                    {
                    DebugLocation(15964, 7);
                    // MEASURE FOLDER is checked word by word; the choice of this alternative
                    // rested only on the first word, MEASURE.
                    PushFollow(Follow._measure_key_in_create_any_privilege_options15695);
                    measure_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15964, 20);
                    PushFollow(Follow._folder_key_in_create_any_privilege_options15697);
                    folder_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 13:
                    DebugEnterAlt(13);
                    // PLSQLALLV1.g:15965:7: mining_key model_id_key
                    {
                    DebugLocation(15965, 7);
                    // MINING is followed by the word that model_id_key matches; as with the other
                    // two-word options, that second word is checked only when this case runs.
                    PushFollow(Follow._mining_key_in_create_any_privilege_options15700);
                    mining_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15965, 20);
                    PushFollow(Follow._model_id_key_in_create_any_privilege_options15702);
                    model_id_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 14:
                    DebugEnterAlt(14);
                    // PLSQLALLV1.g:15966:7: operator_key
                    {
                    DebugLocation(15966, 7);
                    PushFollow(Follow._operator_key_in_create_any_privilege_options15705);
                    operator_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 15:
                    DebugEnterAlt(15);
                    // PLSQLALLV1.g:15967:7: outline_key
                    {
                    DebugLocation(15967, 7);
                    PushFollow(Follow._outline_key_in_create_any_privilege_options15708);
                    outline_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 16:
                    DebugEnterAlt(16);
                    // PLSQLALLV1.g:15968:7: procedure_key
                    {
                    DebugLocation(15968, 7);
                    PushFollow(Follow._procedure_key_in_create_any_privilege_options15711);
                    procedure_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 17:
                    DebugEnterAlt(17);
                    // PLSQLALLV1.g:15969:7: sequence_key
                    {
                    DebugLocation(15969, 7);
                    PushFollow(Follow._sequence_key_in_create_any_privilege_options15714);
                    sequence_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 18:
                    DebugEnterAlt(18);
                    // PLSQLALLV1.g:15970:7: sql_key profile_key
                    {
                    DebugLocation(15970, 7);
                    PushFollow(Follow._sql_key_in_create_any_privilege_options15717);
                    // The SQL alternative requires PROFILE next; the two keyword rules are called
                    // in sequence with an early return between them.
                    sql_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15970, 12);
                    PushFollow(Follow._profile_key_in_create_any_privilege_options15719);
                    profile_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 19:
                    DebugEnterAlt(19);
                    // PLSQLALLV1.g:15971:7: synonym_key
                    {
                    DebugLocation(15971, 7);
                    PushFollow(Follow._synonym_key_in_create_any_privilege_options15722);
                    synonym_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 20:
                    DebugEnterAlt(20);
                    // PLSQLALLV1.g:15972:7: table_key
                    {
                    DebugLocation(15972, 7);
                    PushFollow(Follow._table_key_in_create_any_privilege_options15725);
                    table_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 21:
                    DebugEnterAlt(21);
                    // PLSQLALLV1.g:15973:7: trigger_key
                    {
                    DebugLocation(15973, 7);
                    PushFollow(Follow._trigger_key_in_create_any_privilege_options15728);
                    trigger_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 22:
                    DebugEnterAlt(22);
                    // PLSQLALLV1.g:15974:7: type_key
                    {
                    DebugLocation(15974, 7);
                    // TYPE is matched by text in the decision above, unlike TABLE and the
                    // type-only cases, but it is consumed in the same way by its own keyword rule.
                    PushFollow(Follow._type_key_in_create_any_privilege_options15731);
                    type_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 23:
                    DebugEnterAlt(23);
                    // PLSQLALLV1.g:15975:7: view_key
                    {
                    DebugLocation(15975, 7);
                    PushFollow(Follow._view_key_in_create_any_privilege_options15734);
                    view_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            // Errors thrown by this rule's own decision are handled here; after recovery the
            // method returns normally to its caller.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("create_any_privilege_options", 363);
            LeaveRule("create_any_privilege_options", 363);

        }
    }
	// $ANTLR end "create_any_privilege_options"


    // $ANTLR start "debug_privilege"
    // PLSQLALLV1.g:15977:1: debug_privilege : debug_key debug_privilege_options ;
    [GrammarRule("debug_privilege")]
    private void debug_privilege()
    {
        // Enters rule 364. DEBUG is always consumed first, then the options rule chooses what
        // follows it.
        EnterRule("debug_privilege", 364);

        try
        {
            // PLSQLALLV1.g:15978:5: ( debug_key debug_privilege_options )
            // PLSQLALLV1.g:15978:7: debug_key debug_privilege_options
            {
            DebugLocation(15978, 7);
            PushFollow(Follow._debug_key_in_debug_privilege15743);
            // debug_key is called without a prior lookahead test, so a missing DEBUG word is
            // reported by debug_key itself.
            debug_key();
            PopFollow();
            if (state.failed) return ;
            DebugLocation(15978, 16);
            PushFollow(Follow._debug_privilege_options_in_debug_privilege15745);
            // debug_privilege_options runs even if debug_key had to recover from an error; only a
            // backtracking failure, signalled through state.failed, stops the sequence.
            debug_privilege_options();
            PopFollow();
            if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // Only exceptions that escape this method's own code arrive here; both sub-rules catch
            // their own errors.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("debug_privilege", 364);
            LeaveRule("debug_privilege", 364);

        }
    }
	// $ANTLR end "debug_privilege"


    // $ANTLR start "debug_privilege_options"
    // PLSQLALLV1.g:15980:1: debug_privilege_options : ( any_key procedure_key | connect_key session_key );
    [GrammarRule("debug_privilege_options")]
    private void debug_privilege_options()
    {
        // Enters rule 365, which chooses between the two word pairs that can follow DEBUG.
        EnterRule("debug_privilege_options", 365);

        try
        {
            // PLSQLALLV1.g:15981:5: ( any_key procedure_key | connect_key session_key )
            int alt12 = 2;
            try { DebugEnterDecision(12, _grammarDecisionCache.getIsCyclicDecision(12));
            int LA12_1 = input.LA(1);

            // Both first words have their own token types, so the choice uses the token type alone
            // with no text comparison: ANY selects the procedure pair.
            if ( (LA12_1 == SQL92_RESERVED_ANY) ) {
                alt12 = 1;
            }
            else if ( (LA12_1 == SQL92_RESERVED_CONNECT) ) {
                // CONNECT selects alternative 2, which then requires SESSION.
                alt12 = 2;
            }
            else {
                // Any other token fails quietly while backtracking; otherwise NoViableAltException
                // is thrown and handled by the catch block below.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d12s0 = new NoViableAltException("", 838, 0, input);

                DebugRecognitionException(nvae_d12s0);
                throw nvae_d12s0;
            }
            } finally { DebugExitDecision(12); }
            switch (alt12) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:15981:7: any_key procedure_key
                    {
                    DebugLocation(15981, 7);
                    PushFollow(Follow._any_key_in_debug_privilege_options15762);
                    // For DEBUG ANY PROCEDURE, any_key consumes ANY and procedure_key then
                    // consumes PROCEDURE.
                    any_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15981, 15);
                    PushFollow(Follow._procedure_key_in_debug_privilege_options15764);
                    procedure_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:15982:7: connect_key session_key
                    {
                    DebugLocation(15982, 7);
                    PushFollow(Follow._connect_key_in_debug_privilege_options15768);
                    // For DEBUG CONNECT SESSION, connect_key consumes CONNECT and session_key
                    // consumes SESSION; a failed backtrack after the first word skips the second.
                    connect_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15982, 17);
                    PushFollow(Follow._session_key_in_debug_privilege_options15770);
                    session_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            // A no-viable-alternative error from the decision above is reported here; the input is
            // then resynchronised using the follow sets pushed by the callers.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("debug_privilege_options", 365);
            LeaveRule("debug_privilege_options", 365);

        }
    }
	// $ANTLR end "debug_privilege_options"


    // $ANTLR start "delete_privilege"
    // PLSQLALLV1.g:15984:1: delete_privilege : delete_key any_key delete_privilege_options ;
    [GrammarRule("delete_privilege")]
    private void delete_privilege()
    {
        // Enters rule 366, a fixed sequence of DELETE, ANY and then an object kind, with no
        // decision of its own.
        EnterRule("delete_privilege", 366);

        try
        {
            // PLSQLALLV1.g:15985:5: ( delete_key any_key delete_privilege_options )
            // PLSQLALLV1.g:15985:7: delete_key any_key delete_privilege_options
            {
            DebugLocation(15985, 7);
            PushFollow(Follow._delete_key_in_delete_privilege15779);
            // DELETE is consumed first; each following call relies on the one before having moved
            // the input past its own word.
            delete_key();
            PopFollow();
            if (state.failed) return ;
            DebugLocation(15985, 16);
            PushFollow(Follow._any_key_in_delete_privilege15781);
            // ANY is required here, so DELETE followed directly by an object kind fails inside
            // any_key rather than in this rule.
            any_key();
            PopFollow();
            if (state.failed) return ;
            DebugLocation(15985, 24);
            PushFollow(Follow._delete_privilege_options_in_delete_privilege15783);
            // For example, DELETE ANY TABLE reaches this call with TABLE as the next token, and
            // the options rule chooses its third alternative.
            delete_privilege_options();
            PopFollow();
            if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // The three sub-rules handle their own errors, so this catch mostly serves exceptions
            // raised in this method's own code.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("delete_privilege", 366);
            LeaveRule("delete_privilege", 366);

        }
    }
	// $ANTLR end "delete_privilege"


    // $ANTLR start "delete_privilege_options"
    // PLSQLALLV1.g:15987:1: delete_privilege_options : ( cube_key dimension_key | measure_key folder_key | table_key );
    [GrammarRule("delete_privilege_options")]
    private void delete_privilege_options()
    {
        // Enters rule 367, which chooses the object kind after DELETE ANY.
        EnterRule("delete_privilege_options", 367);

        try
        {
            // PLSQLALLV1.g:15988:5: ( cube_key dimension_key | measure_key folder_key | table_key )
            int alt13 = 3;
            try { DebugEnterDecision(13, _grammarDecisionCache.getIsCyclicDecision(13));
            // As in the CREATE ANY options, the token type is checked first and the text only when
            // the token is a REGULAR_ID.
            switch ( input.LA(1) ) 
            {
            case REGULAR_ID:
            	{
                int LA13_1 = input.LA(2);

                // CUBE and MEASURE are plain identifiers, so they are recognised by exact text;
                // CUBE selects the cube dimension pair.
                if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cube"))) ) {
                    alt13 = 1;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "measure"))) ) {
                    // MEASURE selects the measure folder pair; FOLDER is checked only once this
                    // alternative runs.
                    alt13 = 2;
                }
                else {
                    // A REGULAR_ID with any other text cannot follow DELETE ANY; outside
                    // backtracking it throws, and the catch block reports it.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d13s1 = new NoViableAltException("", 839, 0, input);

                    DebugRecognitionException(nvae_d13s1);
                    throw nvae_d13s1;
                }
                }
                break;
            // TABLE has its own token type, so alternative 3 is taken without a text comparison.
            case SQL92_RESERVED_TABLE:
            	{
                alt13 = 3;
                }
                break;
            default:
            	{
                // Tokens of any other type also end in NoViableAltException when not backtracking,
                // and with a quiet failure when backtracking.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d13s0 = new NoViableAltException("", 839, 0, input);

                DebugRecognitionException(nvae_d13s0);
                throw nvae_d13s0;
            }
            }

            } finally { DebugExitDecision(13); }
            switch (alt13) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:15988:7: cube_key dimension_key
                    {
                    DebugLocation(15988, 7);
                    PushFollow(Follow._cube_key_in_delete_privilege_options15800);
                    // For DELETE ANY CUBE DIMENSION, cube_key consumes CUBE and dimension_key
                    // consumes DIMENSION.
                    cube_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15988, 15);
                    PushFollow(Follow._dimension_key_in_delete_privilege_options15802);
                    dimension_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:15989:7: measure_key folder_key
                    {
                    DebugLocation(15989, 7);
                    PushFollow(Follow._measure_key_in_delete_privilege_options15806);
                    // measure_key and folder_key consume the two words in order, with the usual
                    // early return between them.
                    measure_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15989, 19);
                    PushFollow(Follow._folder_key_in_delete_privilege_options15808);
                    folder_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 3:
                    DebugEnterAlt(3);
                    // PLSQLALLV1.g:15990:7: table_key
                    {
                    DebugLocation(15990, 7);
                    PushFollow(Follow._table_key_in_delete_privilege_options15812);
                    table_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            // After recovery the rule returns normally, so delete_privilege completes and its
            // caller carries on.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("delete_privilege_options", 367);
            LeaveRule("delete_privilege_options", 367);

        }
    }
	// $ANTLR end "delete_privilege_options"


    // $ANTLR start "drop_privilege"
    // PLSQLALLV1.g:15992:1: drop_privilege : drop_key drop_privilege_options ;
    [GrammarRule("drop_privilege")]
    private void drop_privilege()
    {
        // Enters rule 368: DROP is consumed first, then the options rule selects one of six
        // continuations.
        EnterRule("drop_privilege", 368);

        try
        {
            // PLSQLALLV1.g:15993:5: ( drop_key drop_privilege_options )
            // PLSQLALLV1.g:15993:7: drop_key drop_privilege_options
            {
            DebugLocation(15993, 7);
            PushFollow(Follow._drop_key_in_drop_privilege15821);
            // drop_key is called without a lookahead test, so a missing DROP word is reported by
            // drop_key itself.
            drop_key();
            PopFollow();
            if (state.failed) return ;
            DebugLocation(15993, 13);
            PushFollow(Follow._drop_privilege_options_in_drop_privilege15823);
            // The options rule is called even when drop_key recovered from an error; only
            // state.failed during backtracking stops the sequence here.
            drop_privilege_options();
            PopFollow();
            if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // The sub-rules report their own errors, so an error is reported here only when it is
            // raised by this method's own code.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("drop_privilege", 368);
            LeaveRule("drop_privilege", 368);

        }
    }
	// $ANTLR end "drop_privilege"


    // $ANTLR start "drop_privilege_options"
    // PLSQLALLV1.g:15995:1: drop_privilege_options : ( any_key drop_any_privilege_options | profile_key | public_key drop_public_privilege_options | rollback_key segment_key | tablespace_key | user_key );
    [GrammarRule("drop_privilege_options")]
    private void drop_privilege_options()
    {
        // Enters rule 369, which has the widest choice among the DROP options.
        EnterRule("drop_privilege_options", 369);

        try
        {
            // PLSQLALLV1.g:15996:5: ( any_key drop_any_privilege_options | profile_key | public_key drop_public_privilege_options | rollback_key segment_key | tablespace_key | user_key )
            int alt14 = 6;
            try { DebugEnterDecision(14, _grammarDecisionCache.getIsCyclicDecision(14));
            // ANY and token type 185 are decided by token type alone; the remaining words come as
            // REGULAR_ID tokens and are decided by their text.
            switch ( input.LA(1) ) 
            {
            case SQL92_RESERVED_ANY:
            	{
                // ANY always leads to the DROP ANY options, whose own rule chooses the object
                // kind.
                alt14 = 1;
                }
                break;
            case REGULAR_ID:
            	{
                int LA14_2 = input.LA(2);

                // PROFILE, ROLLBACK, TABLESPACE and USER are each compared exactly with the
                // current token text. For example, DROP ROLLBACK SEGMENT selects alternative 4
                // here.
                if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "profile"))) ) {
                    alt14 = 2;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rollback"))) ) {
                    alt14 = 4;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) {
                    alt14 = 5;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "user"))) ) {
                    alt14 = 6;
                }
                else {
                    // A REGULAR_ID with none of the four words fails quietly during backtracking
                    // and otherwise throws for the catch block.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d14s2 = new NoViableAltException("", 840, 2, input);

                    DebugRecognitionException(nvae_d14s2);
                    throw nvae_d14s2;
                }
                }
                break;
            case 185:
            	{
                // Token type 185 always selects alternative 3, after which
                // drop_public_privilege_options chooses the public object kind.
                alt14 = 3;
                }
                break;
            default:
            	{
                // Any other token type cannot start a DROP option, and the same fail-or-throw
                // handling applies.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d14s0 = new NoViableAltException("", 840, 0, input);

                DebugRecognitionException(nvae_d14s0);
                throw nvae_d14s0;
            }
            }

            } finally { DebugExitDecision(14); }
            switch (alt14) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:15996:7: any_key drop_any_privilege_options
                    {
                    DebugLocation(15996, 7);
                    // any_key consumes ANY before the DROP ANY options decide what follows,
                    // because the lookahead above only inspected the token.
                    PushFollow(Follow._any_key_in_drop_privilege_options15840);
                    any_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15996, 15);
                    PushFollow(Follow._drop_any_privilege_options_in_drop_privilege_options15842);
                    drop_any_privilege_options();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:15997:7: profile_key
                    {
                    DebugLocation(15997, 7);
                    PushFollow(Follow._profile_key_in_drop_privilege_options15846);
                    profile_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 3:
                    DebugEnterAlt(3);
                    // PLSQLALLV1.g:15998:7: public_key drop_public_privilege_options
                    {
                    DebugLocation(15998, 7);
                    // The token of type 185 is consumed by public_key, and
                    // drop_public_privilege_options then reads the next word.
                    PushFollow(Follow._public_key_in_drop_privilege_options15851);
                    public_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15998, 15);
                    PushFollow(Follow._drop_public_privilege_options_in_drop_privilege_options15853);
                    drop_public_privilege_options();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 4:
                    DebugEnterAlt(4);
                    // PLSQLALLV1.g:15999:7: rollback_key segment_key
                    {
                    DebugLocation(15999, 7);
                    // ROLLBACK must be followed by SEGMENT; segment_key is reached only if
                    // rollback_key did not fail while backtracking.
                    PushFollow(Follow._rollback_key_in_drop_privilege_options15858);
                    rollback_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(15999, 17);
                    PushFollow(Follow._segment_key_in_drop_privilege_options15860);
                    segment_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 5:
                    DebugEnterAlt(5);
                    // PLSQLALLV1.g:16000:7: tablespace_key
                    {
                    DebugLocation(16000, 7);
                    PushFollow(Follow._tablespace_key_in_drop_privilege_options15864);
                    // TABLESPACE and USER are single-word alternatives, so each finishes after one
                    // keyword rule.
                    tablespace_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 6:
                    DebugEnterAlt(6);
                    // PLSQLALLV1.g:16001:7: user_key
                    {
                    DebugLocation(16001, 7);
                    PushFollow(Follow._user_key_in_drop_privilege_options15868);
                    user_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            // After the error is reported and recovered, the method returns normally and
            // drop_privilege carries on.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            TraceOut("drop_privilege_options", 369);
            LeaveRule("drop_privilege_options", 369);

        }
    }
	// $ANTLR end "drop_privilege_options"


    // $ANTLR start "drop_public_privilege_options"
    // PLSQLALLV1.g:16003:1: drop_public_privilege_options : ( database_key link_key | synonym_key );
    [GrammarRule("drop_public_privilege_options")]
    private void drop_public_privilege_options()
    {
        // Enters rule 370. Its decision is the same as the one for the CREATE PUBLIC options:
        // DATABASE LINK or SYNONYM, chosen by the text of a REGULAR_ID.
        EnterRule("drop_public_privilege_options", 370);

        try
        {
            // PLSQLALLV1.g:16004:5: ( database_key link_key | synonym_key )
            int alt15 = 2;
            try { DebugEnterDecision(15, _grammarDecisionCache.getIsCyclicDecision(15));
            int LA15_1 = input.LA(1);

            // DROP PUBLIC DATABASE LINK selects alternative 1 here, because the token after the
            // public word is a REGULAR_ID with the text DATABASE.
            if ( (LA15_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "database")))) {
                alt15 = 1;
            }
            else if ( (LA15_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "synonym"))) {
                // DROP PUBLIC SYNONYM selects alternative 2.
                alt15 = 2;
            }
            else {
                // Any other token after the public word fails quietly while backtracking;
                // otherwise NoViableAltException is thrown and caught below.
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d15s1 = new NoViableAltException("", 841, 0, input);

                DebugRecognitionException(nvae_d15s1);
                throw nvae_d15s1;
            }
            } finally { DebugExitDecision(15); }
            switch (alt15) 
            {
                case 1:
                    DebugEnterAlt(1);
                    // PLSQLALLV1.g:16004:7: database_key link_key
                    {
                    DebugLocation(16004, 7);
                    // DATABASE is consumed first, and the follow set pushed here tells recovery
                    // inside database_key where LINK may resume.
                    PushFollow(Follow._database_key_in_drop_public_privilege_options15885);
                    database_key();
                    PopFollow();
                    if (state.failed) return ;
                    DebugLocation(16004, 19);
                    PushFollow(Follow._link_key_in_drop_public_privilege_options15887);
                    link_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;
                case 2:
                    DebugEnterAlt(2);
                    // PLSQLALLV1.g:16005:7: synonym_key
                    {
                    DebugLocation(16005, 7);
                    // The synonym alternative consumes a single word and ends the rule.
                    PushFollow(Follow._synonym_key_in_drop_public_privilege_options15891);
                    synonym_key();
                    PopFollow();
                    if (state.failed) return ;

                    }
                    break;

            }

        }
        catch (RecognitionException re)
        {
            // Reports the error and resynchronises; drop_privilege_options then returns normally
            // through its own sequence.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs on every exit from the rule, including the early returns after a backtracking
            // failure.
            TraceOut("drop_public_privilege_options", 370);
            LeaveRule("drop_public_privilege_options", 370);

        }
    }
	// $ANTLR end "drop_public_privilege_options"

}
}
