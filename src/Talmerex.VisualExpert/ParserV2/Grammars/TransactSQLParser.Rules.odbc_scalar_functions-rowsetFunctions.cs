/*
 * Recognizes three Transact-SQL forms as rules of one parser class: a braced ODBC escape holding
 * an object reference and a function call, the token kinds allowed as a function name, and a
 * rowset function optionally followed by a hint clause and then a schema declaration or a table
 * alias. Each rule brackets its work with EnterRule and LeaveRule, consumes tokens through Match
 * or sub-rule calls wrapped in PushFollow/PopFollow, and stops at the first failure. Shared parser
 * state decides how a failure surfaces. While state.backtracking is above zero the rules only set
 * state.failed and return, so an enclosing trial parse can rewind; at zero they throw, and the
 * catch blocks report the error and resynchronize. Only the ODBC rule carries a result: the
 * expression details produced by the inner function rule.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Parses '{' dbObject function '}' and returns the function's expression details, with
        /// Start and Stop spanning the braced form once it has fully matched.
        /// </summary>
        [GrammarRuleAttribute("odbc_scalar_functions")]
        private TransactSQLParser.odbc_scalar_functions_return odbc_scalar_functions()
        {
            // LeaveRule in the finally block is paired with this call and runs on every exit path,
            // including the early returns after a failed match.
            EnterRule("odbc_scalar_functions", 402);
            TransactSQLParser.odbc_scalar_functions_return retval = new TransactSQLParser.odbc_scalar_functions_return(this);
            // LT(1) peeks at the next token without consuming it, so Start is the token the rule
            // begins on.
            retval.Start = input.LT(1);
            TransactSQLParser.function_return function106 = default(TransactSQLParser.function_return);

            // Pre-filled so the caller receives a details object even when matching fails before
            // the function's details are copied in.
            retval.expDetails = new VETSqlExpressionDetails();
            try
            {
                // Match consumes the token only if it has the expected type; on a mismatch during
                // a trial parse it sets state.failed instead of throwing, which is why each match
                // is followed by that check.
                Match(input, LCURLY, Follow._LCURLY_in_odbc_scalar_functions32971); if (state.failed) return retval;
                // The follow set pushed before a sub-rule tells error recovery which tokens may
                // come next in this rule; PopFollow removes it again before the next step.
                PushFollow(Follow._dbObject_in_odbc_scalar_functions32973);
                // The return value of dbObject is discarded; it only has to consume the object
                // reference that precedes the function call.
                dbObject();
                PopFollow();
                if (state.failed) return retval;
                PushFollow(Follow._function_in_odbc_scalar_functions32977);
                function106 = function();
                PopFollow();
                if (state.failed) return retval;
                // Actions run only outside trial parses, so a speculative pass through this rule
                // leaves retval.expDetails as the empty object created above.
                if (state.backtracking == 0)
                {
                    // The function rule's details become this rule's whole result, so the braces
                    // and the object reference contribute nothing to it.
                    retval.expDetails = function106.expDetails;
                }
                Match(input, RCURLY, Follow._RCURLY_in_odbc_scalar_functions32987); if (state.failed) return retval;

                // LT(-1) is the last consumed token, the closing brace, so Start through Stop
                // covers the whole escape.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // Reached only when not backtracking. The error is reported, Recover skips tokens
                // to resynchronize, and retval is still returned with Stop unset.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("odbc_scalar_functions", 402);
            }

            return retval;
        }


        /// <summary>
        /// Chooses among five forms of a function name from the next token alone: an object
        /// reference, the keywords LEFT, RIGHT or UPDATE, or the contains_key rule. The result
        /// carries only the Start and Stop tokens.
        /// </summary>
        [GrammarRuleAttribute("function_name")]
        private ParserRuleReturnScope<IToken> function_name()
        {
            EnterRule("function_name", 403);
            ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
            retval.Start = input.LT(1);
            try
            {
                // The initial value is overwritten on every path through the switch that does not
                // return or throw.
                int alt296 = 5;
                // The first case group lists the token kinds that may begin an object reference
                // here, including identifiers and keywords that are also accepted as names. For
                // example, a NonQuotedIdentifier selects alternative 1 and hands parsing to
                // dbObject.
                switch (input.LA(1))
                {
                    case 15:
                    case 18:
                    case 20:
                    case 34:
                    case 38:
                    case 43:
                    case 46:
                    case 68:
                    case EXPAND:
                    case EXPLICIT:
                    case FAST:
                    case FASTFIRSTROW:
                    case 85:
                    case GO:
                    case 130:
                    case 135:
                    case IDENTITYCOL:
                    case 146:
                    case KEEP:
                    case KEEPFIXED:
                    case LOOP:
                    case MATCHED:
                    case MAXDOP:
                    case MERGE:
                    case NEXT:
                    case 174:
                    case NonQuotedIdentifier:
                    case 194:
                    case 196:
                    case QuotedIdentifier:
                    case 209:
                    case 213:
                    case 215:
                    case REFERENCES:
                    case REMOTE:
                    case REPEATABLEREAD:
                    case 225:
                    case 227:
                    case ROWGUIDCOL:
                    case 229:
                    case 237:
                    case 244:
                    case TABLOCK:
                    case 252:
                    case TARGET:
                    case 255:
                    case 270:
                    case 272:
                    case VIEW:
                    case VIEWS:
                    case XLOCK:
                    case 290:
                    case XMLDATA:
                        {
                            alt296 = 1;
                        }
                        break;
                    // LEFT, RIGHT and UPDATE are not treated as object references here; each is
                    // matched as a single token that forms the whole name.
                    case LEFT:
                        {
                            alt296 = 2;
                        }
                        break;
                    case RIGHT:
                        {
                            alt296 = 3;
                        }
                        break;
                    case UPDATE:
                        {
                            alt296 = 4;
                        }
                        break;
                    case 41:
                        {
                            alt296 = 5;
                        }
                        break;
                    default:
                        // During a trial parse, an unexpected token only marks failure so the
                        // enclosing predicate can rewind. Otherwise a NoViableAltException is
                        // thrown and handled by the catch below.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        NoViableAltException nvae_d296s0 =
                            new NoViableAltException("", 1322, 0, input);

                        throw nvae_d296s0;
                }
                // Exactly one branch runs. Each consumes its tokens and returns early, with
                // state.failed set, if its match or sub-rule fails.
                switch (alt296)
                {
                    case 1:
                        {
                            PushFollow(Follow._dbObject_in_function_name32997);
                            dbObject();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        break;
                    case 2:
                        {
                            Match(input, LEFT, Follow._LEFT_in_function_name33003); if (state.failed) return retval;
                        }
                        break;
                    case 3:
                        {
                            Match(input, RIGHT, Follow._RIGHT_in_function_name33009); if (state.failed) return retval;
                        }
                        break;
                    case 4:
                        {
                            Match(input, UPDATE, Follow._UPDATE_in_function_name33014); if (state.failed) return retval;
                        }
                        break;
                    case 5:
                        {
                            PushFollow(Follow._contains_key_in_function_name33019);
                            contains_key();
                            PopFollow();
                            if (state.failed) return retval;
                        }
                        break;
                }

                // Stop is set only after an alternative succeeds; after a failure or a caught
                // error it stays unset.
                retval.Stop = input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // Reached only outside trial parses. Recover skips tokens to resynchronize, and
                // the rule returns its partly filled scope.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("function_name", 403);
            }

            return retval;
        }


        /// <summary>
        /// Parses a rowset function call. When the prediction finds a hint clause, it parses that
        /// clause and then a schema declaration or a table alias. Nothing is returned; failures
        /// travel through the shared parser state or the catch block.
        /// </summary>
        [GrammarRuleAttribute("rowsetFunctions")]
        private void rowsetFunctions()
        {
            EnterRule("rowsetFunctions", 404);
            try
            {
                // The rowset function itself is required and is always parsed first.
                PushFollow(Follow._openRowsetFunction_in_rowsetFunctions33030);
                openRowsetFunction();
                PopFollow();
                if (state.failed) return;
                int alt1324 = 2;
                // The DFA looks ahead as far as it needs to decide whether with_key starts here;
                // alternative 2 means the clause is absent.
                alt1324 = dfa1324.Predict(input);
                switch (alt1324)
                {
                    case 1:
                        {
                            PushFollow(Follow._with_key_in_rowsetFunctions33049);
                            with_key();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                }
                // With no hint clause the rule ends right after the rowset function, so the
                // schema-or-alias choice below is made only after with_key has been parsed.
                if (alt1324 != 1) return;

                int alt1325 = 2;
                // The choice between schemaDeclaration and table_name_only looks at up to two
                // tokens and may run the predicate fragment as a trial parse.
                int LA1325_1 = input.LA(1);

                // An identifier as the first token can open either form, so the second token
                // narrows the choice.
                if (((LA1325_1 == NonQuotedIdentifier || LA1325_1 == QuotedIdentifier)))
                {
                    int LA1325_2 = input.LA(2);

                    if ((LA1325_2 == NonQuotedIdentifier))
                    {
                        int LA1325_5 = input.LA(3);

                        // EvaluatePredicate runs the fragment speculatively with backtracking
                        // raised and rewinds the input afterwards. Success picks the schema
                        // declaration; failure picks the table alias.
                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == IDENTITYCOL))
                    {
                        int LA1325_6 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == ROWGUIDCOL))
                    {
                        int LA1325_7 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == MERGE))
                    {
                        int LA1325_8 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == CURSOR) && (EvaluatePredicate(synpred666_TransactSQL_fragment)))
                    {
                        alt1325 = 1;
                    }
                    else if ((LA1325_2 == TokenTypes.EndOfFile || (LA1325_2 >= 5 && LA1325_2 <= ASSIGNEQUAL) || LA1325_2 == BETWEEN || (LA1325_2 >= BITWISEOR && LA1325_2 <= BITWISEXOR) || LA1325_2 == BULK || (LA1325_2 >= CASE && LA1325_2 <= CHECK) || LA1325_2 == COLLATE || (LA1325_2 >= COMMA && LA1325_2 <= COMPUTE) || LA1325_2 == 39 || LA1325_2 == 41 || (LA1325_2 >= CREATE && LA1325_2 <= CROSS) || (LA1325_2 >= CURRENT_TIMESTAMP && LA1325_2 <= CURRENT_USER) || LA1325_2 == 51 || LA1325_2 == 54 || (LA1325_2 >= DECLARE && LA1325_2 <= DESC) || (LA1325_2 >= DIVIDE && LA1325_2 <= DOLLAR) || LA1325_2 == DROP || (LA1325_2 >= ELSE && LA1325_2 <= EXISTS) || LA1325_2 == 82 || LA1325_2 == 84 || (LA1325_2 >= FOREIGN && LA1325_2 <= FREETEXT) || (LA1325_2 >= FROM && LA1325_2 <= F_VERSION) || (LA1325_2 >= GOTO && LA1325_2 <= GROUP) || LA1325_2 == 131 || LA1325_2 == 133 || LA1325_2 == 135 || (LA1325_2 >= IF && LA1325_2 <= IN) || (LA1325_2 >= INDEX && LA1325_2 <= INNER) || (LA1325_2 >= INSERT && LA1325_2 <= INTO) || (LA1325_2 >= IS && LA1325_2 <= Integer) || LA1325_2 == JOIN || (LA1325_2 >= LCURLY && LA1325_2 <= LIKE) || LA1325_2 == 161 || LA1325_2 == 167 || LA1325_2 == 169 || LA1325_2 == 178 || LA1325_2 == 180 || (LA1325_2 >= ON && LA1325_2 <= OUTER) || LA1325_2 == PERCENT || (LA1325_2 >= PLUS && LA1325_2 <= PRINT) || LA1325_2 == 208 || LA1325_2 == RCURLY || LA1325_2 == 214 || LA1325_2 == 216 || LA1325_2 == 222 || LA1325_2 == RIGHT || LA1325_2 == 226 || (LA1325_2 >= RPAREN && LA1325_2 <= Real) || LA1325_2 == SAVE || (LA1325_2 >= SELECT && LA1325_2 <= SEMICOLON) || (LA1325_2 >= SESSION_USER && LA1325_2 <= SET) || LA1325_2 == 243 || LA1325_2 == 245 || LA1325_2 == 247 || LA1325_2 == 254 || LA1325_2 == 256 || LA1325_2 == 262 || (LA1325_2 >= UNION && LA1325_2 <= UPDATETEXT) || LA1325_2 == 271 || LA1325_2 == 274 || LA1325_2 == 276 || LA1325_2 == 280 || (LA1325_2 >= WHEN && LA1325_2 <= WRITETEXT) || LA1325_2 == T__294))
                    {
                        // A second token from this fixed set, such as a comma, a closing
                        // parenthesis, end of input or a statement keyword, settles alternative 2
                        // without a trial parse. For example, an identifier followed by COMMA is
                        // parsed through table_name_only.
                        alt1325 = 2;
                    }
                    else if ((LA1325_2 == QuotedIdentifier))
                    {
                        int LA1325_14 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == GO))
                    {
                        int LA1325_15 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == NEXT))
                    {
                        int LA1325_16 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else if ((LA1325_2 == REFERENCES))
                    {
                        int LA1325_17 = input.LA(3);

                        if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                        {
                            alt1325 = 1;
                        }
                        else
                        {
                            alt1325 = 2;
                        }
                    }
                    else
                    {
                        // Any other second token must be one of the listed keywords that also
                        // serve as names. These again need the trial parse, and any token outside
                        // the list is a syntax error.
                        switch (input.LA(2))
                        {
                            case 15:
                            case 18:
                            case 20:
                            case 34:
                            case 38:
                            case 43:
                            case 46:
                            case 68:
                            case EXPAND:
                            case EXPLICIT:
                            case FAST:
                            case FASTFIRSTROW:
                            case 85:
                            case 130:
                            case 146:
                            case KEEP:
                            case KEEPFIXED:
                            case LOOP:
                            case MATCHED:
                            case MAXDOP:
                            case 174:
                            case 194:
                            case 196:
                            case 209:
                            case 213:
                            case 215:
                            case REMOTE:
                            case REPEATABLEREAD:
                            case 225:
                            case 227:
                            case 229:
                            case 237:
                            case 244:
                            case TABLOCK:
                            case 252:
                            case TARGET:
                            case 255:
                            case 270:
                            case 272:
                            case VIEW:
                            case VIEWS:
                            case XLOCK:
                            case 290:
                            case XMLDATA:
                                {
                                    int LA1325_18 = input.LA(3);

                                    if ((EvaluatePredicate(synpred666_TransactSQL_fragment)))
                                    {
                                        alt1325 = 1;
                                    }
                                    else
                                    {
                                        alt1325 = 2;
                                    }
                                }
                                break;
                            default:
                                // Same failure rule as elsewhere: mark the failure and return
                                // while backtracking, otherwise throw for the catch block.
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae_d1325s10 =
                                    new NoViableAltException("", 1323, 1, input);

                                throw nvae_d1325s10;
                        }
                    }
                }
                else if (((LA1325_1 == 15 || LA1325_1 == 18 || LA1325_1 == 20 || LA1325_1 == 34 || LA1325_1 == 38 || LA1325_1 == 43 || LA1325_1 == 46 || LA1325_1 == 68 || (LA1325_1 >= EXPAND && LA1325_1 <= EXPLICIT) || (LA1325_1 >= FAST && LA1325_1 <= FASTFIRSTROW) || LA1325_1 == 85 || LA1325_1 == GO || LA1325_1 == 130 || LA1325_1 == 146 || (LA1325_1 >= KEEP && LA1325_1 <= KEEPFIXED) || LA1325_1 == LOOP || (LA1325_1 >= MATCHED && LA1325_1 <= MERGE) || LA1325_1 == NEXT || LA1325_1 == 174 || LA1325_1 == 194 || LA1325_1 == 196 || LA1325_1 == 209 || LA1325_1 == 213 || LA1325_1 == 215 || (LA1325_1 >= REFERENCES && LA1325_1 <= REPEATABLEREAD) || LA1325_1 == 225 || LA1325_1 == 227 || LA1325_1 == 229 || LA1325_1 == 237 || LA1325_1 == 244 || (LA1325_1 >= TABLOCK && LA1325_1 <= TARGET) || LA1325_1 == 255 || LA1325_1 == 270 || LA1325_1 == 272 || (LA1325_1 >= VIEW && LA1325_1 <= VIEWS) || (LA1325_1 >= XLOCK && LA1325_1 <= XMLDATA))) && (EvaluatePredicate(synpred666_TransactSQL_fragment)))
                {
                    // A first token from this keyword set, rather than an identifier, can only
                    // open the schema declaration, and only when the trial parse succeeds. For
                    // example, MERGE followed by input the predicate accepts selects alternative
                    // 1.
                    alt1325 = 1;
                }
                else
                {
                    // Any other first token, or a listed keyword whose trial parse fails, leaves
                    // no viable alternative.
                    if (state.backtracking > 0) { state.failed = true; return; }
                    NoViableAltException nvae_d1325s0 =
                        new NoViableAltException("", 1323, 0, input);

                    throw nvae_d1325s0;
                }

                // Every path above either sets alt1325 to 1 or 2 or leaves the rule, so exactly
                // one branch runs here.
                switch (alt1325)
                {
                    case 1:
                        {
                            // Taken when the predicate fragment parsed successfully at this
                            // position.
                            PushFollow(Follow._schemaDeclaration_in_rowsetFunctions33059);
                            schemaDeclaration();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                    case 2:
                        {
                            // Taken when the following tokens read as a single table alias rather
                            // than a schema declaration.
                            PushFollow(Follow._table_name_only_in_rowsetFunctions33066);
                            table_name_only();
                            PopFollow();
                            if (state.failed) return;
                        }
                        break;
                }
            }
            catch (RecognitionException re)
            {
                // Errors are reported and recovered here, so the caller sees no exception from
                // this rule.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit, including the early return when no hint clause follows and
                // the returns after failures.
                LeaveRule("rowsetFunctions", 404);
            }
        }
    }
}
