/*
 * Recognises two pieces of SQL call syntax on an ANTLR 3 token stream: id_expression picks one of
 * three identifier forms from the next token, and exec_parameters reads a comma-separated list by
 * calling exec_parameter once per item. Each exec_parameter chooses between a named form
 * (identifier, EQUAL, optional COLON, value) and a positional form (optional EQUAL and COLON, then
 * value), and builds one ExpressionDetails through CreateExecParameterExpression. exec_parameters
 * appends each result to parametersLink in input order. All three share the parser's input stream
 * and backtracking state, and their side effects run only when state.backtracking is zero, so
 * speculative passes leave no results behind.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Collections.Generic;
    using Talmerex.VisualExpert.ParserManagerV2;
    using Antlr.Runtime.Tree;
    using Antlr.Runtime;
    using ArrayList = System.Collections.Generic.List<object>;
    using Stack = System.Collections.Generic.Stack<object>;
    using Hashtable = System.Collections.Generic.Dictionary<object, object>;

    using Talmerex.VisualExpert.ParserV2.Grammars;

    /// <summary>
    /// Implements a parser for GenericSQL language.
    /// </summary>
    public partial class GenericSQLParser : BaseParser
    {
        // $ANTLR start "id_expression"
        // id_expression : ( CHAINE | sqlID | validIdKeyWords );
        [GrammarRule("id_expression")]
        private ParserRuleReturnScope<IToken> id_expression()
        {
            // Paired with LeaveRule in the finally block, so the rule is always left again, even
            // on the early returns taken when state.failed is set.
            EnterRule("id_expression", 11);
            var retval = new ParserRuleReturnScope<IToken>();
            // Start is the first unconsumed token. With Stop set after a successful parse, the
            // pair spans the tokens this rule covered.
            retval.Start = input.LT(1);

            try
            {
                // ( CHAINE | sqlID | validIdKeyWords )
                var alt3 = 3;
                // One token of lookahead decides the alternative: the next token's type is sorted
                // into the CHAINE branch, the sqlID set or the validIdKeyWords set. No type
                // appears in two sets, so no predicate is needed here.
                switch (input.LA(1))
                {
                    case CHAINE:
                        {
                            alt3 = 1;
                        }
                        break;
                    case 9:
                    case AT:
                    case 21:
                    case 24:
                    case 32:
                    case 35:
                    case 42:
                    case 43:
                    case 45:
                    case 52:
                    case 63:
                    case 65:
                    case 103:
                    case 108:
                    case 121:
                    case 124:
                    case 132:
                    case 156:
                    case 164:
                    case 178:
                    case 188:
                    case 189:
                    case 190:
                    case 191:
                    case 192:
                    case 204:
                    case 207:
                    case 236:
                        {
                            alt3 = 2;
                        }
                        break;
                    case 22:
                    case 36:
                    case 39:
                    case 64:
                    case 71:
                    case 72:
                    case 79:
                    case 92:
                    case 105:
                    case 136:
                    case 138:
                    case 139:
                    case 141:
                    case 194:
                    case 214:
                        {
                            alt3 = 3;
                        }
                        break;
                    default:
                        // While backtracking, a non-match sets state.failed and returns instead of
                        // throwing, so a speculative caller can drop the attempt. Outside
                        // backtracking, the exception below is caught by this method's own
                        // handler.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        var nvae = new NoViableAltException("", 19, 0, input);
                        throw nvae;
                }

                switch (alt3)
                {
                    case 1:
                        // CHAINE
                        {
                            // Match consumes the CHAINE token. If it fails while backtracking it
                            // sets state.failed, and the check returns at once without setting
                            // Stop.
                            Match(input,CHAINE,Follow._CHAINE_in_id_expression720); if (state.failed) return retval;
                        }
                        break;
                    case 2:
                        // sqlID
                        {
                            // The follow set pushed around the call tells error recovery inside
                            // sqlID which tokens may come next in this rule. It is popped as soon
                            // as the call returns.
                            PushFollow(Follow._sqlID_in_id_expression728);
                            sqlID();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        break;
                    case 3:
                        // validIdKeyWords
                        {
                            PushFollow(Follow._validIdKeyWords_in_id_expression736);
                            validIdKeyWords();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        break;

                }
                // LT(-1) is the last consumed token, so Stop marks the end of the id_expression.
                // It stays unset when an error is recovered from below.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException e)
            {
                // Catch Exceptions
                ReportError(e);
                // After reporting, Recover skips tokens to resynchronise, and the method still
                // returns retval. Callers therefore get a result object rather than an exception.
                Recover(input, e);
            }
            finally
            {
                LeaveRule("id_expression", 11);
            }

            return retval;
        }	// $ANTLR end "id_expression"

        // $ANTLR start "exec_parameters"
        // exec_parameters returns [List<ExpressionDetails> parametersLink] : exec_parameter ( COMMA exec_parameter )* ;
        [GrammarRule("exec_parameters")]
        private exec_parameters_return exec_parameters()
        {
            EnterRule("exec_parameters", 12);
            var retval = new exec_parameters_return(this);
            retval.Start = input.LT(1);

            exec_parameter_return exec_parameter1 = default(exec_parameter_return);

            exec_parameter_return exec_parameter2 = default(exec_parameter_return);

            // The list is created before parsing starts, so even an early return on failure hands
            // back an empty list rather than null.
            retval.parametersLink = new List<ExpressionDetails>();

            try
            {
                // exec_parameter ( COMMA exec_parameter )*
                {
                    PushFollow(Follow._exec_parameter_in_exec_parameters761);
                    exec_parameter1 = exec_parameter();
                    PopFollow();
                    if (state.failed) return retval;
                    // Results are collected only outside backtracking, so a speculative pass
                    // through this rule cannot add parameters that the later real pass adds again.
                    if (state.backtracking == 0)
                    {
                        AddToExpressionDetailsList(retval.parametersLink, exec_parameter1);
                    }
                    // ( COMMA exec_parameter )*
                    while (true)
                    {
                        var alt4 = 2;
                        var LA4_0 = input.LA(1);

                        // Only a following COMMA continues the list. Any other token ends it, so
                        // the rule needs no closing token. For exec_parameter COMMA exec_parameter
                        // COMMA exec_parameter, the loop body runs twice and parametersLink ends
                        // with three entries in source order.
                        if ((LA4_0 == COMMA))
                        {
                            alt4 = 1;
                        }

                        if (alt4 != 1)
                        {
                            break;
                        }

                        // COMMA exec_parameter
                        Match(input,COMMA,Follow._COMMA_in_exec_parameters767); if (state.failed) return retval;
                        // The COMMA commits to another parameter. After a trailing comma with
                        // nothing valid behind it, exec_parameter reports and recovers on its own,
                        // and the result it returns is still handed to AddToExpressionDetailsList.
                        PushFollow(Follow._exec_parameter_in_exec_parameters771);
                        exec_parameter2 = exec_parameter();
                        PopFollow();
                        if (state.failed) return retval;
                        if (state.backtracking == 0)
                        {
                            AddToExpressionDetailsList(retval.parametersLink, exec_parameter2);
                        }
                    }
                }

                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // Catch Exceptions
                ReportError(re);
                // Whatever was appended before a recognition error stays in parametersLink,
                // because the list is returned after recovery.
                Recover(input, re);
            }
            finally
            {
                LeaveRule("exec_parameters", 12);
            }

            return retval;
        }	// $ANTLR end "exec_parameters"

        // $ANTLR start "exec_parameter"
        // exec_parameter returns [ExpressionDetails parameterLink] : ( NOMBRE )? ( {...}? idSPEC_ALL_With_Script_Variables EQUAL ( COLON )? scriptVariableExpression | ( EQUAL )? ( COLON )? scriptVariableExpression ) ;
        [GrammarRule("exec_parameter")]
        private exec_parameter_return exec_parameter()
        {
            EnterRule("exec_parameter", 13);
            var retval = new exec_parameter_return(this);
            retval.Start = input.LT(1);

            // Stays null unless an optional COLON is matched in either branch.
            // CreateExecParameterExpression receives it as is, so whether it is null reflects
            // whether a colon came before the value.
            IToken colonsymbol = default(IToken);

            // Set only in the named branch. For a positional parameter it keeps its default and is
            // passed that way to CreateExecParameterExpression.
            idSPEC_ALL_With_Script_Variables_return idSPEC_ALL_With_Script_Variables3 = default(idSPEC_ALL_With_Script_Variables_return);

            scriptVariableExpression_return scriptVariableExpression4 = default(scriptVariableExpression_return);

            try
            {
                // ( NOMBRE )? ( {...}? idSPEC_ALL_With_Script_Variables EQUAL ( COLON )? scriptVariableExpression | ( EQUAL )? ( COLON )? scriptVariableExpression )
                {
                    // ( NOMBRE )?
                    var alt5 = 2;
                    int LA5_0 = input.LA(1);

                    // A leading NOMBRE is consumed and discarded, and nothing from it reaches the
                    // built expression.
                    if ((LA5_0 == NOMBRE))
                    {
                        alt5 = 1;
                    }

                    switch (alt5)
                    {
                        case 1:
                            // NOMBRE
                            {
                                Match(input,NOMBRE,Follow._NOMBRE_in_exec_parameter793); if (state.failed) return retval;
                            }
                            break;

                    }

                    // ( {...}? idSPEC_ALL_With_Script_Variables EQUAL ( COLON )? scriptVariableExpression | ( EQUAL )? ( COLON )? scriptVariableExpression )
                    var alt10 = 2;
                    // Every token in the long list may begin either form, so lookahead alone
                    // cannot choose and the predicate decides. The list holds CHAINE, every sqlID
                    // and validIdKeyWords type from id_expression, and further numbered types. A
                    // leading COLON or EQUAL can only start the positional form.
                    switch (input.LA(1))
                    {
                        case CHAINE:
                        case 191:
                        case 52:
                        case 103:
                        case 32:
                        case 21:
                        case 190:
                        case 156:
                        case 65:
                        case 43:
                        case 192:
                        case 207:
                        case 121:
                        case 124:
                        case 236:
                        case 42:
                        case 188:
                        case 189:
                        case 178:
                        case 204:
                        case 132:
                        case 45:
                        case 63:
                        case AT:
                        case 35:
                        case 9:
                        case 24:
                        case 108:
                        case 164:
                        case 165:
                        case 118:
                        case 79:
                        case 139:
                        case 141:
                        case 92:
                        case 36:
                        case 22:
                        case 194:
                        case 39:
                        case 64:
                        case 71:
                        case 72:
                        case 105:
                        case 136:
                        case 138:
                        case 214:
                        case 170:
                        case 184:
                        case 209:
                        case 75:
                        case 5:
                        case 56:
                        case 131:
                        case 200:
                            {
                                // The named form is chosen only when the predicate
                                // synpred8_GenericSQL_fragment succeeds for the tokens ahead. When
                                // it fails, the same tokens are parsed as a positional value
                                // instead.
                                if (EvaluatePredicate(synpred8_GenericSQL_fragment))
                                {
                                    alt10 = 1;
                                }
                                else
                                {
                                    alt10 = 2;
                                }
                            }
                            break;
                        case COLON:
                        case EQUAL:
                            {
                                alt10 = 2;
                            }
                            break;
                        default:
                            // No token here can start a parameter. The parser fails quietly while
                            // backtracking and otherwise throws to this method's own catch.
                            if (state.backtracking > 0) { state.failed = true; return retval; }
                            var nvae = new NoViableAltException("", 25, 0, input);
                            throw nvae;
                    }

                    switch (alt10)
                    {
                        case 1:
                            // {...}? idSPEC_ALL_With_Script_Variables EQUAL ( COLON )? scriptVariableExpression
                            {
                                PushFollow(Follow._idSPEC_ALL_With_Script_Variables_in_exec_parameter811);
                                // The parameter name is kept only in this return value, which
                                // becomes the first argument to CreateExecParameterExpression.
                                idSPEC_ALL_With_Script_Variables3 = idSPEC_ALL_With_Script_Variables();
                                PopFollow();
                                if (state.failed) return retval;
                                // EQUAL is required in the named form, unlike the positional form,
                                // where it is optional.
                                Match(input,EQUAL,Follow._EQUAL_in_exec_parameter817); if (state.failed) return retval;
                                // ( COLON )?
                                var alt6 = 2;
                                int LA6_0 = input.LA(1);

                                if ((LA6_0 == COLON))
                                {
                                    alt6 = 1;
                                }

                                switch (alt6)
                                {
                                    case 1:
                                        // COLON
                                        {
                                            // Match returns the consumed COLON token, which is
                                            // cast and kept for the expression builder.
                                            colonsymbol = (IToken)Match(input,COLON,Follow._COLON_in_exec_parameter831); if (state.failed) return retval;

                                        }
                                        break;

                                }

                                PushFollow(Follow._scriptVariableExpression_in_exec_parameter838);
                                // The value after the name, and after the optional colon, is
                                // parsed by scriptVariableExpression. Its result is the third
                                // argument to the builder.
                                scriptVariableExpression4 = scriptVariableExpression();
                                PopFollow();
                                if (state.failed) return retval;

                            }
                            break;
                        case 2:
                            // ( EQUAL )? ( COLON )? scriptVariableExpression
                            {
                                // ( EQUAL )?
                                var alt7 = 2;
                                int LA7_0 = input.LA(1);

                                // A positional parameter may still begin with EQUAL. It is
                                // consumed and leaves no trace in the result, so EQUAL COLON value
                                // and COLON value differ in nothing the builder sees.
                                if ((LA7_0 == EQUAL))
                                {
                                    alt7 = 1;
                                }

                                switch (alt7)
                                {
                                    case 1:
                                        // EQUAL
                                        {
                                            Match(input,EQUAL,Follow._EQUAL_in_exec_parameter848); if (state.failed) return retval;

                                        }
                                        break;

                                }

                                // ( COLON )?
                                var alt8 = 2;
                                int LA8_0 = input.LA(1);

                                // Colon capture works as in the named branch. At most one COLON is
                                // taken, because this check runs once.
                                if ((LA8_0 == COLON))
                                {
                                    alt8 = 1;
                                }

                                switch (alt8)
                                {
                                    case 1:
                                        // COLON
                                        {
                                            colonsymbol = (IToken)Match(input,COLON,Follow._COLON_in_exec_parameter862); if (state.failed) return retval;

                                        }
                                        break;

                                }

                                PushFollow(Follow._scriptVariableExpression_in_exec_parameter869);
                                scriptVariableExpression4 = scriptVariableExpression();
                                PopFollow();
                                if (state.failed) return retval;

                            }
                            break;

                    }
                }

                retval.Stop = input.LT(-1);

                // The expression is built only outside backtracking and only after the whole
                // parameter has parsed. A recognition error skips this step and leaves
                // parameterLink unset in the returned result.
                if (state.backtracking == 0)
                {

                    			// Named form: the id result, the optional colon and the value.
                    			// Positional form: the default id, the optional colon and the
                    			// value. For example, NOMBRE EQUAL COLON value arrives here with
                    			// the default id, the COLON token and the parsed value.
                    			retval.parameterLink = CreateExecParameterExpression(idSPEC_ALL_With_Script_Variables3, colonsymbol, scriptVariableExpression4);
                    		
                }
            }
            catch (RecognitionException re)
            {
                // Catch Exceptions
                ReportError(re);
                // After recovery the partly filled retval is still returned, and exec_parameters
                // appends it like any other parameter.
                Recover(input, re);
            }
            finally
            {
                LeaveRule("exec_parameter", 13);
            }

            return retval;
        }	// $ANTLR end "exec_parameter"
    }
}
