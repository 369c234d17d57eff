#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using Talmerex.VisualExpert.Common;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
    // package_obj_spec : ({...}? => pragma_declaration | {...}? =>exception_declaration |{...}? variable_declaration | ( subtype_declaration )=> subtype_declaration | ( cursor_declaration )=> cursor_declaration | ( record_declaration )=> record_declaration | ( table_declaration )=> table_declaration | {...}?create_procedure_spec_body ';' |{...}? create_function_spec_body ';' );
    [GrammarRule("package_obj_spec")]
    private void package_obj_spec()
    {
        // EnterRule is paired with LeaveRule in the finally block, so every exit leaves the rule
        // exactly once, including the early returns taken while backtracking and the exceptions
        // caught below.
        EnterRule("package_obj_spec", 564);
        try 
    	{
            int alt208 = 9;
            // LA(1) gives the token type of the next token without consuming it; each case label
            // is a token type number and decides which alternatives are still possible.
            switch ( input.LA(1) ) 
            {
            // Token type 117 is the only type that can begin alternatives 1, 2, 3, 6, 7, 8 and 9,
            // so its tests run in priority order and the first that holds decides; subtype and
            // cursor are not candidates for it.
            case 117:
                {
                int LA208_1 = input.LA(2);

                if ( (EvaluatePredicate(synpred202_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred202_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pragma")) )
                {
                    alt208 = 1;
                }
                else if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning"))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning"))) && (EvaluatePredicate(synpred209_PLSQLALLV1_fragment)) )
                {
                    alt208 = 8;
                }
                else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")) )
                {
                    alt208 = 9;
                }
                else 
                {
                    // While a trial parse is running, backtracking is above zero and nothing is
                    // thrown: state.failed is set and the method returns, so the enclosing
                    // predicate sees a failure, and the finally block still calls LeaveRule.
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    // Outside backtracking the exception records the decision and state numbers
                    // and the input, and is caught by the handler at the end of the method.
                    NoViableAltException nvae_d208s1 =
                        new NoViableAltException("", 1224, 1, input);

                    // Throwing leaves the first switch at once, so the second switch never runs
                    // and no sub-rule is called for this item.
                    throw nvae_d208s1;
                }
                }
                break;
            // For token type 45, and for the types handled the same way below, only the exception,
            // variable, record and table alternatives are possible, tried in that order.
            case 45:
                {
                int LA208_2 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s2 =
                        new NoViableAltException("", 1224, 2, input);

                    throw nvae_d208s2;
                }
                }
                break;
            case 24:
                {
                int LA208_3 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s3 =
                        new NoViableAltException("", 1224, 3, input);

                    throw nvae_d208s3;
                }
                }
                break;
            case 160:
                {
                int LA208_4 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s4 =
                        new NoViableAltException("", 1224, 4, input);

                    throw nvae_d208s4;
                }
                }
                break;
            case 153:
                {
                int LA208_5 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s5 =
                        new NoViableAltException("", 1224, 5, input);

                    throw nvae_d208s5;
                }
                }
                break;
            // Token type 149 is the only one for which the cursor alternative is considered:
            // synpred206 is tried after exception and variable and before record and table, the
            // same order as in the rule.
            case 149:
                {
                int LA208_6 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred206_PLSQLALLV1_fragment)) )
                {
                    alt208 = 5;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s6 =
                        new NoViableAltException("", 1224, 6, input);

                    throw nvae_d208s6;
                }
                }
                break;
            case 183:
                {
                int LA208_7 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s7 =
                        new NoViableAltException("", 1224, 7, input);

                    throw nvae_d208s7;
                }
                }
                break;
            case 81:
                {
                int LA208_8 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s8 =
                        new NoViableAltException("", 1224, 8, input);

                    throw nvae_d208s8;
                }
                }
                break;
            case 148:
                {
                int LA208_9 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s9 =
                        new NoViableAltException("", 1224, 9, input);

                    throw nvae_d208s9;
                }
                }
                break;
            case 196:
                {
                int LA208_10 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s10 =
                        new NoViableAltException("", 1224, 10, input);

                    throw nvae_d208s10;
                }
                }
                break;
            case 161:
                {
                int LA208_11 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s11 =
                        new NoViableAltException("", 1224, 11, input);

                    throw nvae_d208s11;
                }
                }
                break;
            case 159:
                {
                int LA208_12 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s12 =
                        new NoViableAltException("", 1224, 12, input);

                    throw nvae_d208s12;
                }
                }
                break;
            case 70:
                {
                int LA208_13 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s13 =
                        new NoViableAltException("", 1224, 13, input);

                    throw nvae_d208s13;
                }
                }
                break;
            case 71:
                {
                int LA208_14 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s14 =
                        new NoViableAltException("", 1224, 14, input);

                    throw nvae_d208s14;
                }
                }
                break;
            case 162:
                {
                int LA208_15 = input.LA(2);

                if ( (EvaluatePredicate(synpred203_PLSQLALLV1_fragment)) )
                {
                    alt208 = 2;
                }
                else if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else if ( (EvaluatePredicate(synpred208_PLSQLALLV1_fragment)) )
                {
                    alt208 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s15 =
                        new NoViableAltException("", 1224, 15, input);

                    throw nvae_d208s15;
                }
                }
                break;
            // Token types 20 and 12 can only lead to a variable or a record declaration, so only
            // synpred204 and synpred207 are tried; exception and table are not candidates.
            case 20:
                {
                int LA208_16 = input.LA(2);

                if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s16 =
                        new NoViableAltException("", 1224, 16, input);

                    throw nvae_d208s16;
                }
                }
                break;
            case 12:
                {
                int LA208_17 = input.LA(2);

                if ( (EvaluatePredicate(synpred204_PLSQLALLV1_fragment)) )
                {
                    alt208 = 3;
                }
                else if ( (EvaluatePredicate(synpred207_PLSQLALLV1_fragment)) )
                {
                    alt208 = 6;
                }
                else 
                {
                    if ( state.backtracking > 0 ) { state.failed = true; return; }
                    NoViableAltException nvae_d208s17 =
                        new NoViableAltException("", 1224, 17, input);

                    throw nvae_d208s17;
                }
                }
                break;
            // Token type 191 selects the subtype alternative directly, with no trial parse, since
            // no other alternative is considered for it.
            case 191:
                {
                alt208 = 4;
                }
                break;
            // For token type 147 the choice is only between procedure and function header: a
            // successful synpred209 trial parse picks the procedure, and otherwise the function
            // alternative is taken with no check here, so a mismatch surfaces while that
            // alternative is parsed rather than as a no-viable-alternative error.
            case 147:
                {
                int LA208_18 = input.LA(2);

                if ( (EvaluatePredicate(synpred209_PLSQLALLV1_fragment)) )
                {
                    alt208 = 8;
                }
                else 
                {
                    alt208 = 9;}
                }
                break;
            // Token type 184 goes straight to the procedure alternative with no predicate or text
            // check.
            case 184:
                {
                alt208 = 8;
                }
                break;
            // Any token type not listed, end of input included, cannot begin a package item here
            // and gives a no-viable-alternative error, or a silent failure while backtracking.
            default:
                if ( state.backtracking > 0 ) { state.failed = true; return; }
                NoViableAltException nvae_d208s0 =
                    new NoViableAltException("", 1224, 0, input);

                throw nvae_d208s0;
            }

            // Each branch pushes the follow set for its sub-rule call, which the runtime's error
            // recovery consults, and pops it after the call so the follow stack stays balanced.
            switch (alt208) 
            {
                case 1 :
                    // {...}? => pragma_declaration
                    {
                    	PushFollow(Follow._pragma_declaration_in_package_obj_spec24025);
                    	pragma_declaration();
                    	PopFollow();

                    	// A failure inside the sub-rule while backtracking sets state.failed;
                    	// returning here skips the rest of the branch so the enclosing trial parse
                    	// is marked as failed.
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // {...}? =>exception_declaration
                    {
                    	PushFollow(Follow._exception_declaration_in_package_obj_spec24039);
                    	exception_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // {...}? variable_declaration
                    {
                    	PushFollow(Follow._variable_declaration_in_package_obj_spec24049);
                    	// The variable alternative can be reached from almost every listed token
                    	// type, but always behind the exception predicate where that one is also
                    	// tried.
                    	variable_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // ( subtype_declaration )=> subtype_declaration
                    {
                    	PushFollow(Follow._subtype_declaration_in_package_obj_spec24061);
                    	// Only token type 191 leads here.
                    	subtype_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    // ( cursor_declaration )=> cursor_declaration
                    {
                    	PushFollow(Follow._cursor_declaration_in_package_obj_spec24073);
                    	// Only token type 149 leads here, after its exception and variable
                    	// predicates have failed.
                    	cursor_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 6 :
                    // ( record_declaration )=> record_declaration
                    {
                    	PushFollow(Follow._record_declaration_in_package_obj_spec24085);
                    	record_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    // ( table_declaration )=> table_declaration
                    {
                    	PushFollow(Follow._table_declaration_in_package_obj_spec24097);
                    	table_declaration();
                    	PopFollow();

                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    // {...}?create_procedure_spec_body ';'
                    {
                    	// Procedure headers reach here from token types 117, 147 and 184; the
                    	// semicolon that ends the header is matched by this rule after the header
                    	// rule returns.
                    	PushFollow(Follow._create_procedure_spec_body_in_package_obj_spec24109);
                    	create_procedure_spec_body();
                    	PopFollow();

                    	if (state.failed) return ;

                    	// Match consumes the SEMICOLON token; while backtracking a mismatch sets
                    	// state.failed instead, which the check on the same line turns into a
                    	// return, and outside backtracking it goes through the runtime's mismatch
                    	// handling.
                    	Match(input,SEMICOLON,Follow._SEMICOLON_in_package_obj_spec24111); if (state.failed) return ;

                    }
                    break;
                case 9 :
                    // {...}? create_function_spec_body ';'
                    {
                    	// Function headers reach here from token type 117 when the text is an
                    	// edition word or function, and from token type 147 whenever the procedure
                    	// trial parse fails.
                    	PushFollow(Follow._create_function_spec_body_in_package_obj_spec24123);
                    	create_function_spec_body();
                    	PopFollow();

                    	if (state.failed) return ;

                    	// As with procedures, the closing semicolon is consumed here, so input
                    	// after this rule begins past it.
                    	Match(input,SEMICOLON,Follow._SEMICOLON_in_package_obj_spec24125); if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException e)
    	{
            // ReportError passes the exception to the recognizer's error reporting, and Recover
            // then skips tokens using the follow sets on the stack so parsing can continue; the
            // exception does not reach the caller.
            ReportError(e);
            Recover(input, e);
    	}
        finally 
    	{
            // Runs on every exit path, including the returns inside the try, matching the
            // EnterRule call with the same name and number.
            LeaveRule("package_obj_spec", 564);
        }

        // Reached after a successful parse or a recovered error; a failed backtracking attempt has
        // already returned with state.failed set.
        return ;
    }
}
}
