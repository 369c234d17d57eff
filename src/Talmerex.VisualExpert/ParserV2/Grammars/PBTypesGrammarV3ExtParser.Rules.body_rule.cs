/*
 * Parses one top-level element of a body by letting the prediction DFA choose among thirteen
 * alternatives and calling the matching sub-rule. A binary section is recognized by its start
 * marker and then skipped by a separate action. Preprocessor conditionals, forward and datatype
 * declarations, access modifiers, variable and constant declarations, function forward
 * declarations, and function, on and event bodies each go to their own rule. Recognition errors
 * are reported and recovered from inside this method rather than passed to the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.Common;
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    [GrammarRule("body_rule")]
    private void body_rule()
    {
        // Paired with the LeaveRule call in the finally block, and both use index 11, so keep the
        // two calls in step if the rule changes.
        EnterRule("body_rule", 11);
        try
        {
            try
            {
                int alt28 = BOOLEAN;
                try
                {
                    // The DFA looks ahead in the token stream and returns the alternative number
                    // that the switch below dispatches on.
                    alt28 = dfa28.Predict((IIntStream)input);
                }
                catch (NoViableAltException)
                {
                    // Rethrown unchanged. Because NoViableAltException is a RecognitionException,
                    // the outer handler reports it and recovers, so a token that starts no
                    // alternative does not escape this method.
                    throw;
                }
                switch (alt28)
                {
                case 1:
                    // The follow set pushed before each sub-rule tells error recovery which tokens
                    // may come after that sub-rule. The PopFollow after the call must stay paired
                    // with this push.
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._is_binary_section_start_in_body_rule655);
                    this.is_binary_section_start();

                    this.PopFollow();

                    // While backtracking, a mismatch sets state.failed instead of throwing, so the
                    // rule stops at once and the caller can try another path.
                    if (this.state.failed) 
                        return;
					if ( this.state.backtracking == 0 ) 
					{
						// Only the start marker is matched by the grammar. The skip action runs
						// only when backtracking is zero, so a speculative pass does not perform
						// it.
						this.SkipUntilBinarySectionEnd();
					}
                    break;
                case 2:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._preprocessor_if_statement_in_body_rule662);
                    this.preprocessor_if_statement();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 3:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._forward_decl_in_body_rule667);
                    this.forward_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 4:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._datatype_decl_in_body_rule673);
                    this.datatype_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 5:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._access_modif_in_body_rule694);
                    this.access_modif();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 6:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._type_variables_decl_in_body_rule699);
                    this.type_variables_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 7:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._global_variables_decl_in_body_rule714);
                    this.global_variables_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 8:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._variable_decl_in_body_rule727);
                    this.variable_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 9:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._constant_decl_in_body_rule748);
                    this.constant_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 10:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._functions_forward_decl_in_body_rule769);
                    this.functions_forward_decl();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 11:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._function_body_in_body_rule781);
                    this.function_body();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 12:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._on_body_in_body_rule802);
                    this.on_body();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                case 13:
                    this.PushFollow(PBTypesGrammarV3ExtParser.Follow._event_body_in_body_rule829);
                    this.event_body();

                    this.PopFollow();

                    if (this.state.failed) 
                        return;
                    break;
                }
            }
            catch (RecognitionException e)
            {

                // The error is reported first. Recover then discards tokens until it reaches one
                // in the follow sets pushed above, so parsing of later body elements can continue.
                this.ReportError(e);
                this.Recover(this.input, e);
            }
        }
        finally
        {
            // Runs on every exit path, including the early returns on state.failed and the path
            // through error recovery.
            this.LeaveRule("body_rule", 11);
        }
    }
}
}
