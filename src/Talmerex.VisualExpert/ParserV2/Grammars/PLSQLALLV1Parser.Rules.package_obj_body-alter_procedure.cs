/*
 * Recognizes one declaration inside a package body, and the DROP PROCEDURE and ALTER PROCEDURE
 * statements, by walking the token stream held in input. package_obj_body first predicts which of
 * nine declaration kinds is ahead, then calls the matching rule. It predicts from the current
 * token type, from checks on the current token's text, and from trial parses tried in a fixed
 * priority order. The other two rules match fixed token sequences and use short lookahead to
 * decide each optional or repeated part. All three share the parser state: state.backtracking
 * tells whether a trial parse is running, state.failed carries failure out of it, and each
 * sub-rule call is bracketed by PushFollow and PopFollow so error recovery knows which tokens may
 * follow. Outside a trial, a prediction failure is thrown, then reported and recovered from in the
 * rule's own catch, so the rule returns normally to its caller.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Parses exactly one package-body declaration and returns nothing. While backtracking, the
    /// caller learns of failure only through state.failed; otherwise any error has already been
    /// reported and recovered from. Prediction finishes before any token is consumed, and the
    /// chosen alternative is then committed to. Errors inside its sub-rule are never retried
    /// against the other kinds.
    /// </summary>
    [Antlr.Runtime.GrammarRule("package_obj_body")]
    private void package_obj_body()
    {
        // EnterRule and LeaveRule take the same name and rule number. LeaveRule sits in the
        // finally, so every exit path is paired with this call, including the early returns on
        // failure.
        EnterRule("package_obj_body", 565);
        // Any RecognitionException raised from here on, including those thrown by the prediction
        // below, ends in the catch at the bottom of the method.
        try
        {
            // PLSQLALLV1.g:4817:1: package_obj_body : ( pragma_declaration | subtype_declaration | cursor_declaration | exception_declaration | variable_declaration | record_declaration | table_declaration | create_procedure_spec_body SEMICOLON | create_function_spec_body SEMICOLON );
            int alt9 = 9;
            // The prediction block only sets alt9 or fails. It reads tokens with LA and LT, which
            // look ahead without consuming, so the stream still sits at the declaration's first
            // token when the chosen rule is called.
            try
            {
                // The first token's type narrows the candidate kinds. Each case then tests only
                // the alternatives that can begin with that type, and the default rejects any
                // other token.
                switch (input.LA(1))
                {
                // A plain identifier can start every kind except subtype_declaration and
                // cursor_declaration. The token's text and trial parses decide among the rest, and
                // earlier tests take priority over later ones.
                case REGULAR_ID:
                    {
                    int LA9_1 = input.LA(2);
                    if ( (input.LT(1).getText().equalsIgnoreCase("pragma")) && ((input.LT(1).getText().equalsIgnoreCase("pragma"))) && (EvaluatePredicate(synpred210_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 1;
                    }
                    else if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        // Each EvaluatePredicate call tests the named fragment as a trial parse,
                        // and the first that succeeds decides. Because the tests run in this
                        // order, input that more than one kind would accept goes to
                        // exception_declaration before variable_declaration, and so on down to
                        // table_declaration.
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else if ( ((input.LT(1).getText().equalsIgnoreCase("editionable") || input.LT(1).getText().equalsIgnoreCase("noneditionable") || input.LT(1).getText().equalsIgnoreCase("editioning"))) && ((input.LT(1).getText().equalsIgnoreCase("editionable") || input.LT(1).getText().equalsIgnoreCase("noneditionable") || input.LT(1).getText().equalsIgnoreCase("editioning"))) && (EvaluatePredicate(synpred217_PLSQLALLV1_fragment)) )
                    {
                        // A procedure specification is chosen only when the word is editionable,
                        // noneditionable or editioning and its trial parse succeeds.
                        alt9 = 8;
                    }
                    else if ( ((input.LT(1).getText().equalsIgnoreCase("editionable") || input.LT(1).getText().equalsIgnoreCase("noneditionable") || input.LT(1).getText().equalsIgnoreCase("editioning")) || (input.LT(1).getText().equalsIgnoreCase("function"))) )
                    {
                        // This branch runs no trial parse. An editioning word that failed the
                        // procedure trial, or the word function, falls to the function
                        // specification. Any problem with it then surfaces inside
                        // create_function_spec_body rather than as a prediction failure here.
                        alt9 = 9;
                    }
                    else 
                    {
                        // During a trial parse an enclosing predicate only needs to learn that
                        // this path failed. So the rule sets state.failed and returns instead of
                        // throwing, and LeaveRule still runs from the finally.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        // When no kind matches, the exception records the decision and state
                        // numbers together with the stream. The stream is still positioned at the
                        // offending first token because nothing was consumed.
                        NoViableAltException nvae_d9s1 =
                            new NoViableAltException("", 1225, 1, input);

                        // This throw happens only outside a trial parse. The catch at the end of
                        // the method reports it and recovers.
                        throw nvae_d9s1;
                    }
                    }
                    break;
                // This token type leads only to subtype_declaration, so it is chosen without a
                // trial.
                case 191:
                    {
                    alt9 = 2;
                    }
                    break;
                // A CURSOR token is tried as a cursor declaration first. If that trial fails, the
                // same four trials used for identifier-like tokens follow, so a declaration
                // beginning with this token can still be read as another kind.
                case SQL92_RESERVED_CURSOR:
                    {
                    int LA9_3 = input.LA(2);
                    if ( (EvaluatePredicate(synpred212_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 3;
                    }
                    else if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        // This is the same trial-parse failure path as above, taken for a CURSOR
                        // token that no trial accepts.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s3 =
                            new NoViableAltException("", 1225, 3, input);

                        throw nvae_d9s3;
                    }
                    }
                    break;
                // This token and each case below it through SQL92_RESERVED_FETCH can begin only
                // exception, variable, record or table declarations. They all run the same four
                // trials in the same priority order and differ only in the state number they
                // report.
                case INTRODUCER:
                    {
                    int LA9_4 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s4 =
                            new NoViableAltException("", 1225, 4, input);

                        throw nvae_d9s4;
                    }
                    }
                    break;
                case DELIMITED_ID:
                    {
                    int LA9_5 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s5 =
                            new NoViableAltException("", 1225, 5, input);

                        throw nvae_d9s5;
                    }
                    }
                    break;
                case 160:
                    {
                    int LA9_6 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s6 =
                            new NoViableAltException("", 1225, 6, input);

                        throw nvae_d9s6;
                    }
                    }
                    break;
                // This case repeats the four-way trial exactly; a rejected token is told apart
                // from the other cases only by the state number in the exception.
                case SQL92_RESERVED_DELETE:
                    {
                    int LA9_7 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s7 =
                            new NoViableAltException("", 1225, 7, input);

                        throw nvae_d9s7;
                    }
                    }
                    break;
                case SQL92_RESERVED_PRIOR:
                    {
                    int LA9_8 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s8 =
                            new NoViableAltException("", 1225, 8, input);

                        throw nvae_d9s8;
                    }
                    }
                    break;
                case PLSQL_RESERVED_LOCK:
                    {
                    int LA9_9 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s9 =
                            new NoViableAltException("", 1225, 9, input);

                        throw nvae_d9s9;
                    }
                    }
                    break;
                case SQL92_RESERVED_CURRENT:
                    {
                    int LA9_10 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s10 =
                            new NoViableAltException("", 1225, 10, input);

                        throw nvae_d9s10;
                    }
                    }
                    break;
                case SQL92_RESERVED_TRUE:
                    {
                    int LA9_11 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s11 =
                            new NoViableAltException("", 1225, 11, input);

                        throw nvae_d9s11;
                    }
                    }
                    break;
                case 161:
                    {
                    int LA9_12 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s12 =
                            new NoViableAltException("", 1225, 12, input);

                        throw nvae_d9s12;
                    }
                    }
                    break;
                case SQL92_RESERVED_EXCEPTION:
                    {
                    int LA9_13 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s13 =
                            new NoViableAltException("", 1225, 13, input);

                        throw nvae_d9s13;
                    }
                    }
                    break;
                case PLSQL_NON_RESERVED_PIVOT:
                    {
                    int LA9_14 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s14 =
                            new NoViableAltException("", 1225, 14, input);

                        throw nvae_d9s14;
                    }
                    }
                    break;
                case PLSQL_NON_RESERVED_UNPIVOT:
                    {
                    int LA9_15 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s15 =
                            new NoViableAltException("", 1225, 15, input);

                        throw nvae_d9s15;
                    }
                    }
                    break;
                // This is the last case with the four-way trial; the cases after it narrow the
                // choice further.
                case SQL92_RESERVED_FETCH:
                    {
                    int LA9_16 = input.LA(2);
                    if ( (EvaluatePredicate(synpred213_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 4;
                    }
                    else if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else if ( (EvaluatePredicate(synpred216_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 7;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s16 =
                            new NoViableAltException("", 1225, 16, input);

                        throw nvae_d9s16;
                    }
                    }
                    break;
                // Only variable_declaration and record_declaration are tried for this token type,
                // the variable trial first. A token that fails both is rejected.
                case 20:
                    {
                    int LA9_17 = input.LA(2);
                    if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s17 =
                            new NoViableAltException("", 1225, 17, input);

                        throw nvae_d9s17;
                    }
                    }
                    break;
                // BINDVAR_QUESTION_MARK gets the same two-way choice as the case above, with its
                // own state number for the error.
                case BINDVAR_QUESTION_MARK:
                    {
                    int LA9_18 = input.LA(2);
                    if ( (EvaluatePredicate(synpred214_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 5;
                    }
                    else if ( (EvaluatePredicate(synpred215_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 6;
                    }
                    else 
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s18 =
                            new NoViableAltException("", 1225, 18, input);

                        throw nvae_d9s18;
                    }
                    }
                    break;
                // For this token type the procedure trial decides, and every other input goes to
                // create_function_spec_body with no trial. This case therefore never raises a
                // prediction error.
                case 147:
                    {
                    int LA9_19 = input.LA(2);
                    if ( (EvaluatePredicate(synpred217_PLSQLALLV1_fragment)) )
                    {
                        alt9 = 8;
                    }
                    else 
                    {
                        alt9 = 9;
                    }
                    }
                    break;
                // This token type alone selects the procedure specification, with no trial parse.
                case 184:
                    {
                    alt9 = 8;
                    }
                    break;
                // A first token not listed above cannot start a declaration here and is rejected
                // before any trial parse runs.
                default:
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d9s0 =
                            new NoViableAltException("", 1225, 0, input);

                        throw nvae_d9s0;
                    }
                }

            }
            finally 
            {
            }

            // Exactly one branch runs. alt9 always holds 1 to 9 here, because every prediction
            // path either assigns it or leaves the method.
            switch (alt9) 
            {
                case 1 :
                    // PLSQLALLV1.g:4817:3: pragma_declaration
                    {
                    	// Every call follows the same pattern: push the follow set for this call
                    	// site, run the rule, pop it, then return at once if state.failed is set.
                    	// Nothing after a failed sub-rule is attempted.
                    	PushFollow(Follow._pragma_declaration_in_package_obj_body24161);
                    	pragma_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // PLSQLALLV1.g:4818:3: subtype_declaration
                    {
                    	PushFollow(Follow._subtype_declaration_in_package_obj_body24178);
                    	subtype_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // PLSQLALLV1.g:4819:3: cursor_declaration
                    {
                    	PushFollow(Follow._cursor_declaration_in_package_obj_body24192);
                    	cursor_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // PLSQLALLV1.g:4820:3: exception_declaration
                    {
                    	PushFollow(Follow._exception_declaration_in_package_obj_body24206);
                    	exception_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    // PLSQLALLV1.g:4821:3: variable_declaration
                    {
                    	PushFollow(Follow._variable_declaration_in_package_obj_body24220);
                    	variable_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 6 :
                    // PLSQLALLV1.g:4822:3: record_declaration
                    {
                    	PushFollow(Follow._record_declaration_in_package_obj_body24233);
                    	record_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    // PLSQLALLV1.g:4823:3: table_declaration
                    {
                    	PushFollow(Follow._table_declaration_in_package_obj_body24246);
                    	table_declaration();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    // PLSQLALLV1.g:4824:3: create_procedure_spec_body SEMICOLON
                    {
                    	PushFollow(Follow._create_procedure_spec_body_in_package_obj_body24259);
                    	create_procedure_spec_body();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// The procedure specification must be followed by a SEMICOLON, which this
                    	// rule matches itself. Match gets its own follow set for recovery when the
                    	// semicolon is missing, and the failed check again stops a trial parse
                    	// early.
                    	Match(input,SEMICOLON,Follow._SEMICOLON_in_package_obj_body24261); if (state.failed) return ;

                    }
                    break;
                case 9 :
                    // PLSQLALLV1.g:4825:3: create_function_spec_body SEMICOLON
                    {
                    	PushFollow(Follow._create_function_spec_body_in_package_obj_body24274);
                    	create_function_spec_body();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// Function specifications need the same terminating semicolon, matched the
                    	// same way.
                    	Match(input,SEMICOLON,Follow._SEMICOLON_in_package_obj_body24276); if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // Errors from the prediction or from Match are reported here. Recover then consumes
            // tokens until one that can follow, and the method returns normally, so the caller
            // cannot tell from the return that the declaration was malformed.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            LeaveRule("package_obj_body", 565);

        }
        return ;
    }

    /// <summary>
    /// Matches drop_key, procedure_key and procedure_name in order, with no alternatives and no
    /// lookahead decisions, so the first mismatch ends the rule. Nothing after the name is consumed
    /// by this rule.
    /// </summary>
    [Antlr.Runtime.GrammarRule("drop_procedure")]
    private void drop_procedure()
    {
        EnterRule("drop_procedure", 566);
        try
        {
            // PLSQLALLV1.g:4828:1: drop_procedure : drop_key procedure_key procedure_name ;
            //  throws RecognitionException 
            {
            	// Each step depends on the one before having consumed its tokens. That is why the
            	// failed check after every call returns immediately instead of trying the next
            	// part.
            	PushFollow(Follow._drop_key_in_drop_procedure24303);
            	drop_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._procedure_key_in_drop_procedure24305);
            	procedure_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._procedure_name_in_drop_procedure24307);
            	procedure_name();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            // A mismatch in any of the three parts is reported and recovered from here, so a
            // malformed DROP still returns normally.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            LeaveRule("drop_procedure", 566);

        }
        return ;
    }

    /// <summary>
    /// Matches ALTER PROCEDURE and the name, then one of two tails. The first is editionable
    /// options. The second is a COMPILE clause with an optional debug word, any number of compiler
    /// parameters, and an optional REUSE SETTINGS part that may carry a timestamp string. Keywords
    /// arrive as REGULAR_ID tokens, so the tail is chosen by the token's text, while the optional
    /// parts inside the COMPILE tail are chosen by token types and positions alone.
    /// </summary>
    [Antlr.Runtime.GrammarRule("alter_procedure")]
    private void alter_procedure()
    {
        EnterRule("alter_procedure", 567);
        try
        {
            // PLSQLALLV1.g:4829:1: alter_procedure : alter_key procedure_key procedure_name ( ( editionable_options ) | ( ( compile_key ( debug_key )? ( compiler_parameters_clause )* ) ( reuse_key settings_key ( timestamp_key quoted_string )? )? ) ) ;
            //  throws RecognitionException 
            {
            	// The three leading parts are unconditional. Prediction for the tail starts only
            	// once the name has been consumed.
            	PushFollow(Follow._alter_key_in_alter_procedure24335);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._procedure_key_in_alter_procedure24337);
            	procedure_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._procedure_name_in_alter_procedure24339);
            	procedure_name();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:4830:47: ( ( editionable_options ) | ( ( compile_key ( debug_key )? ( compiler_parameters_clause )* ) ( reuse_key settings_key ( timestamp_key quoted_string )? )? ) )
            	int alt35 = 2;
            	try
            	{
            	    // Only a REGULAR_ID can start either tail. Any other token type after the name
            	    // is rejected through the default case.
            	    switch (input.LA(1))
            	    {
            	    case REGULAR_ID:
            	        {
            	        int LA35_1 = input.LA(2);
            	        // The token's text decides the tail. For example, ALTER PROCEDURE p
            	        // editionable takes the first branch, and ALTER PROCEDURE p compile takes
            	        // the second.
            	        if ( (input.LT(1).getText().equalsIgnoreCase("editionable") || input.LT(1).getText().equalsIgnoreCase("noneditionable") || input.LT(1).getText().equalsIgnoreCase("editioning")) )
            	        {
            	            alt35 = 1;
            	        }
            	        else if ( (input.LT(1).getText().equalsIgnoreCase("compile")) )
            	        {
            	            // Once compile is seen the second tail is committed to; everything
            	            // after it is decided inside that branch.
            	            alt35 = 2;
            	        }
            	        else 
            	        {
            	            // Any other word here is a failed prediction, which inside a trial
            	            // parse only sets state.failed.
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae_d35s1 =
            	                new NoViableAltException("", 1230, 1, input);

            	            throw nvae_d35s1;
            	        }
            	        }
            	        break;
            	    default:
            	        {
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae_d35s0 =
            	                new NoViableAltException("", 1230, 0, input);

            	            throw nvae_d35s0;
            	        }
            	    }

            	}
            	finally 
            	{
            	}

            	switch (alt35) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:4830:49: ( editionable_options )
            	        {
            	        	// editionable_options parses the rest of this tail; this rule matches
            	        	// nothing after it.
            	        	PushFollow(Follow._editionable_options_in_alter_procedure24351);
            	        	editionable_options();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:4831:45: ( ( compile_key ( debug_key )? ( compiler_parameters_clause )* ) ( reuse_key settings_key ( timestamp_key quoted_string )? )? )
            	        {
            	        	// PLSQLALLV1.g:4831:45: ( ( compile_key ( debug_key )? ( compiler_parameters_clause )* ) ( reuse_key settings_key ( timestamp_key quoted_string )? )? )
            	        	// PLSQLALLV1.g:4831:47: ( compile_key ( debug_key )? ( compiler_parameters_clause )* ) ( reuse_key settings_key ( timestamp_key quoted_string )? )?
            	        	{
            	        		// PLSQLALLV1.g:4831:47: ( compile_key ( debug_key )? ( compiler_parameters_clause )* )
            	        		// PLSQLALLV1.g:4831:49: compile_key ( debug_key )? ( compiler_parameters_clause )*
            	        		{
            	        			// compile_key runs without a separate text check here, since
            	        			// the prediction above already required the text compile.
            	        			PushFollow(Follow._compile_key_in_alter_procedure24355);
            	        			compile_key();
            	        			PopFollow();
            	        			if (state.failed) return ;
            	        			// PLSQLALLV1.g:4831:61: ( debug_key )?
            	        			int alt29 = 2;
            	        			try
            	        			{
            	        			    // Decides whether the token after COMPILE is the optional
            	        			    // debug_key by looking up to four tokens ahead, using
            	        			    // token types only; the word itself is not compared. The
            	        			    // debug branch is taken when a REGULAR_ID is followed by
            	        			    // one of three things: the statement end or something that
            	        			    // can start a compiler parameter; a parameter name and an
            	        			    // equals sign; or two identifiers and then EOF, an
            	        			    // identifier, SEMICOLON or SOLIDUS.
            	        			    int LA29_1 = input.LA(1);
            	        			    if ( (LA29_1 == REGULAR_ID) )
            	        			    {
            	        			        int LA29_2 = input.LA(2);
            	        			        // Example: COMPILE DEBUG ; gives a REGULAR_ID then
            	        			        // SEMICOLON, so debug_key is taken. The non-REGULAR_ID
            	        			        // types in this list are the same ones that start a
            	        			        // compiler parameter in the loop below.
            	        			        if ( (LA29_2 == EOF || LA29_2 == DELIMITED_ID || LA29_2 == INTRODUCER || (LA29_2 >= PLSQL_NON_RESERVED_PIVOT && LA29_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA29_2 == PLSQL_RESERVED_LOCK || LA29_2 == SEMICOLON || LA29_2 == SOLIDUS || (LA29_2 >= SQL92_RESERVED_CURRENT && LA29_2 <= SQL92_RESERVED_CURSOR) || LA29_2 == SQL92_RESERVED_DELETE || (LA29_2 >= SQL92_RESERVED_EXCEPTION && LA29_2 <= SQL92_RESERVED_FETCH) || LA29_2 == SQL92_RESERVED_PRIOR || LA29_2 == SQL92_RESERVED_TRUE) )
            	        			        {
            	        			            alt29 = 1;
            	        			        }
            	        			        else if ( (LA29_2 == REGULAR_ID) )
            	        			        {
            	        			            int LA29_4 = input.LA(3);
            	        			            // Example: COMPILE DEBUG x = 1 gives REGULAR_ID,
            	        			            // REGULAR_ID, EQUALS_OP, so the first identifier
            	        			            // becomes debug_key and x = 1 is left for the
            	        			            // parameter loop. COMPILE x = 1 has EQUALS_OP
            	        			            // second, which no test accepts, so debug_key is
            	        			            // skipped.
            	        			            if ( (LA29_4 == EQUALS_OP) )
            	        			            {
            	        			                alt29 = 1;
            	        			            }
            	        			            else if ( (LA29_4 == REGULAR_ID) )
            	        			            {
            	        			                int LA29_8 = input.LA(4);
            	        			                // Example: COMPILE DEBUG REUSE SETTINGS ; has three
            	        			                // identifiers then SEMICOLON, so debug_key is taken.
            	        			                // COMPILE REUSE SETTINGS ; reaches SEMICOLON as the
            	        			                // third token and matches neither inner test, so no
            	        			                // debug word is consumed and REUSE is left for the
            	        			                // optional part below.
            	        			                if ( (LA29_8 == EOF || LA29_8 == REGULAR_ID || LA29_8 == SEMICOLON || LA29_8 == SOLIDUS) )
            	        			                {
            	        			                    alt29 = 1;
            	        			                }
            	        			            }
            	        			        }
            	        			    }
            	        			}
            	        			finally 
            	        			{
            	        			}
            	        			// alt29 stays 2 whenever no test matched. In that case nothing
            	        			// is consumed and parsing continues with the parameter loop.
            	        			switch (alt29) 
            	        			{
            	        			    case 1 :
            	        			        // PLSQLALLV1.g:4831:61: debug_key
            	        			        {
            	        			        	PushFollow(Follow._debug_key_in_alter_procedure24357);
            	        			        	debug_key();
            	        			        	PopFollow();
            	        			        	if (state.failed) return ;

            	        			        }
            	        			        break;

            	        			}

            	        			// PLSQLALLV1.g:4831:72: ( compiler_parameters_clause )*
            	        			bool more30 = true;
            	        			// Parses zero or more compiler_parameters_clause entries,
            	        			// predicting again before each one. The loop ends at the first
            	        			// token that cannot start another entry, without consuming it.
            	        			do 
            	        			{
            	        			    int alt30 = 2;
            	        			    try
            	        			    {
            	        			        int LA30_1 = input.LA(1);
            	        			        // A REGULAR_ID starts a parameter only when EQUALS_OP
            	        			        // follows it, which keeps REUSE SETTINGS and the
            	        			        // statement end out of the loop. For example, x = 1 y
            	        			        // = 2 ; runs two iterations and stops at SEMICOLON.
            	        			        if ( (LA30_1 == REGULAR_ID) )
            	        			        {
            	        			            int LA30_2 = input.LA(2);
            	        			            if ( (LA30_2 == EQUALS_OP) )
            	        			            {
            	        			                alt30 = 1;
            	        			            }
            	        			        }
            	        			        else if ( (LA30_1 == DELIMITED_ID || LA30_1 == INTRODUCER || (LA30_1 >= PLSQL_NON_RESERVED_PIVOT && LA30_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA30_1 == PLSQL_RESERVED_LOCK || (LA30_1 >= SQL92_RESERVED_CURRENT && LA30_1 <= SQL92_RESERVED_CURSOR) || LA30_1 == SQL92_RESERVED_DELETE || (LA30_1 >= SQL92_RESERVED_EXCEPTION && LA30_1 <= SQL92_RESERVED_FETCH) || LA30_1 == SQL92_RESERVED_PRIOR || LA30_1 == SQL92_RESERVED_TRUE) )
            	        			        {
            	        			            // Any of these other identifier-like token types
            	        			            // starts a parameter without looking at the next
            	        			            // token.
            	        			            alt30 = 1;
            	        			        }


            	        			    }
            	        			    finally 
            	        			    {
            	        			    }
            	        			    switch (alt30) 
            	        			    {
            	        				case 1 :
            	        				    // PLSQLALLV1.g:4831:72: compiler_parameters_clause
            	        				    {
            	        				    	PushFollow(Follow._compiler_parameters_clause_in_alter_procedure24360);
            	        				    	compiler_parameters_clause();
            	        				    	PopFollow();
            	        				    	if (state.failed) return ;

            	        				    }
            	        				    break;

            	        			    // No parameter is ahead, so the loop stops after however
            	        			    // many iterations it ran, possibly none.
            	        			    default:
            	        			    	more30 = false;
            	        			    	break;
            	        			    }
            	        			} while (more30);

            	        		}

            	        		// PLSQLALLV1.g:4831:101: ( reuse_key settings_key ( timestamp_key quoted_string )? )?
            	        		int alt32 = 2;
            	        		try 
            	        		{
            	        		    int LA32_1 = input.LA(1);
            	        		    // Any REGULAR_ID left after the parameters commits to the
            	        		    // REUSE SETTINGS part without a text check, so whatever word
            	        		    // appears here must then parse as reuse_key. Anything else,
            	        		    // such as SEMICOLON, skips the part.
            	        		    if ( (LA32_1 == REGULAR_ID) )
            	        		    {
            	        		        alt32 = 1;
            	        		    }
            	        		}
            	        		finally 
            	        		{
            	        		}
            	        		switch (alt32) 
            	        		{
            	        		    case 1 :
            	        		        // PLSQLALLV1.g:4831:103: reuse_key settings_key ( timestamp_key quoted_string )?
            	        		        {
            	        		        	// Once this optional part is entered, reuse_key and
            	        		        	// settings_key are both required, in this order.
            	        		        	PushFollow(Follow._reuse_key_in_alter_procedure24364);
            	        		        	reuse_key();
            	        		        	PopFollow();
            	        		        	if (state.failed) return ;
            	        		        	PushFollow(Follow._settings_key_in_alter_procedure24366);
            	        		        	settings_key();
            	        		        	PopFollow();
            	        		        	if (state.failed) return ;
            	        		        	// PLSQLALLV1.g:4831:126: ( timestamp_key quoted_string )?
            	        		        	int alt31 = 2;
            	        		        	try 
            	        		        	{
            	        		        	    int LA31_1 = input.LA(1);
            	        		        	    // After SETTINGS, any REGULAR_ID likewise commits to
            	        		        	    // timestamp_key followed by quoted_string. For
            	        		        	    // example, REUSE SETTINGS TIMESTAMP 'x' consumes all
            	        		        	    // four tokens, while REUSE SETTINGS ; ends here.
            	        		        	    if ( (LA31_1 == REGULAR_ID) )
            	        		        	    {
            	        		        	        alt31 = 1;
            	        		        	    }
            	        		        	}
            	        		        	finally 
            	        		        	{
            	        		        	}
            	        		        	switch (alt31) 
            	        		        	{
            	        		        	    case 1 :
            	        		        	        // PLSQLALLV1.g:4831:127: timestamp_key quoted_string
            	        		        	        {
            	        		        	        	// The timestamp word and its string come as a pair;
            	        		        	        	// neither is accepted alone.
            	        		        	        	PushFollow(Follow._timestamp_key_in_alter_procedure24369);
            	        		        	        	timestamp_key();
            	        		        	        	PopFollow();
            	        		        	        	if (state.failed) return ;
            	        		        	        	PushFollow(Follow._quoted_string_in_alter_procedure24371);
            	        		        	        	quoted_string();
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
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
        {
            // A prediction error for the tail is reported here and the input is resynchronised, so
            // this method returns normally even for a malformed statement.
            ReportError(re);
            Recover(input,re);
        }
        finally 
        {
            // Balances the EnterRule call on every exit path, including the early returns after a
            // failed trial.
            LeaveRule("alter_procedure", 567);

        }
        return ;
    }
}
}
