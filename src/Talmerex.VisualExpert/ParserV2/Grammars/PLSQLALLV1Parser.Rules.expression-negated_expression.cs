namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Runs from expression's finally block, so it executes on every exit from every expression
        /// call, including nested ones and exits after a failure or a recovered error. When
        /// skipSolidus is off and the next unconsumed token is SOLIDUS, it hands that token to
        /// ConsumeSolidusAll.
        /// </summary>
        private void LeaveRule_expression()
        {
            // skipSolidus is a parser flag set outside this method; while it is true the solidus
            // is left in the stream for the caller to handle.
            if (this.skipSolidus)
                return;

            // LA(1) only peeks at the token type, so nothing is consumed unless the match
            // succeeds.
            if (this.input.LA(1) == SOLIDUS)
            {
                this.ConsumeSolidusAll(true);
            }
        }

        /// <summary>
        /// Top-level expression rule: chooses one of four alternatives from the first token (and
        /// predicates), runs it, then optionally continues with a PERIOD followed by another full
        /// expression. The returned expLinks holds the combined object details; Start is the first
        /// token and Stop the last consumed one on success.
        /// </summary>
        [GrammarRule("expression")]
        private expression_return expression()
        {
            // EnterRule is balanced by LeaveRule in the finally block, so every return path,
            // including the early returns on state.failed, leaves the rule bookkeeping consistent.
            this.EnterRule("expression", 828);
            expression_return retval = new expression_return(this);
            // Start is taken before anything is consumed; Stop is only assigned at the end of a
            // successful parse, so early returns and the catch path leave Stop unset.
            retval.Start = this.input.LT(1);
            cursor_expression_return cursorExpression = default;
            decode_or_xml_functions_return decodeOrXmlFunctions = default;
            json_object_call_return jsonObjectCall = default;
            using_expression_return usingExpression = default;
            standard_using_clause_return standardUsingClause = default;
            // A fresh empty details object gives alternatives 1, 3 and 4 a target to add into;
            // alternative 2 replaces it instead.
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                // Alternative 4, the general using_expression chain, is the default whenever no
                // more specific alternative is chosen below.
                int alt = 4;
                switch (this.input.LA(1))
                {
                // For token type 149 the choice rests solely on the synpred330 fragment: if it
                // succeeds the cursor_expression alternative is taken, otherwise the general
                // chain.
                case 149:
                {
                    int lookahead2 = this.input.LA(2);
                    if (EvaluatePredicate(synpred330_PLSQLALLV1_fragment))
                    {
                        alt = 1;
                    }
                    else
                    {
                        alt = 4;
                    }
                    break;
                }
                // For token type 117 the token text decides between a named function call, a
                // json_object call and the general chain.
                case 117:
                {
                    int lookahead2 = this.input.LA(2);
                    // The text is compared case-insensitively against a fixed list of function
                    // names and four helper checks (isStandardPredictionFunction,
                    // enablesWithinOrOverClause, enablesUsingClause, enablesOverClause), and the
                    // synpred331 fragment must also succeed. For example, a token spelled NVL
                    // matches nvl, so alt becomes 2 if synpred331 succeeds. Because json_object is
                    // in this list too, a JSON_OBJECT call reaches alternative 3 only when
                    // synpred331 rejects it.
                    if ((this.input.LT(1).getText().equalsIgnoreCase("trunc") || this.input.LT(1).getText().equalsIgnoreCase("regexp_replace") || this.input.LT(1).getText().equalsIgnoreCase("substr4") || this.input.LT(1).getText().equalsIgnoreCase("substr2") || this.input.LT(1).getText().equalsIgnoreCase("regexp_substr") || this.input.LT(1).getText().equalsIgnoreCase("first_value") || this.input.LT(1).getText().equalsIgnoreCase("xmlparse") || this.input.LT(1).getText().equalsIgnoreCase("substr") || this.input.LT(1).getText().equalsIgnoreCase("xmlquery") || this.input.LT(1).getText().equalsIgnoreCase("least") || this.input.LT(1).getText().equalsIgnoreCase("greatest") || this.input.LT(1).getText().equalsIgnoreCase("xmlpi") || this.input.LT(1).getText().equalsIgnoreCase("json_object") || this.input.LT(1).getText().equalsIgnoreCase("count") || this.input.LT(1).getText().equalsIgnoreCase("nvl") || this.input.LT(1).getText().equalsIgnoreCase("xmlforest") || this.input.LT(1).getText().equalsIgnoreCase("cast") || this.input.LT(1).getText().equalsIgnoreCase("xmltable") || this.input.LT(1).getText().equalsIgnoreCase("deletexml") || this.isStandardPredictionFunction(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("json") || this.input.LT(1).getText().equalsIgnoreCase("insertxmlbefore") || this.input.LT(1).getText().equalsIgnoreCase("decompose") || this.input.LT(1).getText().equalsIgnoreCase("xmlagg") || this.input.LT(1).getText().equalsIgnoreCase("xmlserialize") || this.input.LT(1).getText().equalsIgnoreCase("decode") || this.input.LT(1).getText().equalsIgnoreCase("translate") || this.input.LT(1).getText().equalsIgnoreCase("to_date") || this.input.LT(1).getText().equalsIgnoreCase("json_query") || this.input.LT(1).getText().equalsIgnoreCase("substrc") || this.input.LT(1).getText().equalsIgnoreCase("extract") || this.input.LT(1).getText().equalsIgnoreCase("rtrim") || this.input.LT(1).getText().equalsIgnoreCase("value") || this.input.LT(1).getText().equalsIgnoreCase("xmlroot") || this.input.LT(1).getText().equalsIgnoreCase("json_array") || this.input.LT(1).getText().equalsIgnoreCase("appendChildxml") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxmlbefore") || this.enablesWithinOrOverClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("to_timestamp") || this.input.LT(1).getText().equalsIgnoreCase("concat") || this.input.LT(1).getText().equalsIgnoreCase("to_number") || this.input.LT(1).getText().equalsIgnoreCase("insertxmlafter") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxml") || this.input.LT(1).getText().equalsIgnoreCase("xmlelement") || this.enablesUsingClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("json_arrayagg") || this.input.LT(1).getText().equalsIgnoreCase("ltrim") || this.input.LT(1).getText().equalsIgnoreCase("json_mergepatch") || this.input.LT(1).getText().equalsIgnoreCase("updatexml") || this.input.LT(1).getText().equalsIgnoreCase("replace") || this.input.LT(1).getText().equalsIgnoreCase("last_value") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxmlafter") || this.input.LT(1).getText().equalsIgnoreCase("to_char") || this.input.LT(1).getText().equalsIgnoreCase("rpad") || this.input.LT(1).getText().equalsIgnoreCase("power") || this.input.LT(1).getText().equalsIgnoreCase("round") || this.input.LT(1).getText().equalsIgnoreCase("collect") || this.enablesOverClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("chr") || this.input.LT(1).getText().equalsIgnoreCase("json_value") || this.input.LT(1).getText().equalsIgnoreCase("lpad") || this.input.LT(1).getText().equalsIgnoreCase("treat") || this.input.LT(1).getText().equalsIgnoreCase("trim") || this.input.LT(1).getText().equalsIgnoreCase("xmlcolattval") || this.input.LT(1).getText().equalsIgnoreCase("extractvalue") || this.input.LT(1).getText().equalsIgnoreCase("substrb") || this.input.LT(1).getText().equalsIgnoreCase("xmlexists") || this.input.LT(1).getText().equalsIgnoreCase("xmltransform") || this.input.LT(1).getText().equalsIgnoreCase("xmlcast"))
                        && (this.input.LT(1).getText().equalsIgnoreCase("trunc") || this.input.LT(1).getText().equalsIgnoreCase("regexp_replace") || this.input.LT(1).getText().equalsIgnoreCase("substr4") || this.input.LT(1).getText().equalsIgnoreCase("substr2") || this.input.LT(1).getText().equalsIgnoreCase("regexp_substr") || this.input.LT(1).getText().equalsIgnoreCase("first_value") || this.input.LT(1).getText().equalsIgnoreCase("xmlparse") || this.input.LT(1).getText().equalsIgnoreCase("substr") || this.input.LT(1).getText().equalsIgnoreCase("xmlquery") || this.input.LT(1).getText().equalsIgnoreCase("least") || this.input.LT(1).getText().equalsIgnoreCase("greatest") || this.input.LT(1).getText().equalsIgnoreCase("xmlpi") || this.input.LT(1).getText().equalsIgnoreCase("json_object") || this.input.LT(1).getText().equalsIgnoreCase("count") || this.input.LT(1).getText().equalsIgnoreCase("nvl") || this.input.LT(1).getText().equalsIgnoreCase("xmlforest") || this.input.LT(1).getText().equalsIgnoreCase("cast") || this.input.LT(1).getText().equalsIgnoreCase("xmltable") || this.input.LT(1).getText().equalsIgnoreCase("deletexml") || this.isStandardPredictionFunction(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("json") || this.input.LT(1).getText().equalsIgnoreCase("insertxmlbefore") || this.input.LT(1).getText().equalsIgnoreCase("decompose") || this.input.LT(1).getText().equalsIgnoreCase("xmlagg") || this.input.LT(1).getText().equalsIgnoreCase("xmlserialize") || this.input.LT(1).getText().equalsIgnoreCase("decode") || this.input.LT(1).getText().equalsIgnoreCase("translate") || this.input.LT(1).getText().equalsIgnoreCase("to_date") || this.input.LT(1).getText().equalsIgnoreCase("json_query") || this.input.LT(1).getText().equalsIgnoreCase("substrc") || this.input.LT(1).getText().equalsIgnoreCase("extract") || this.input.LT(1).getText().equalsIgnoreCase("rtrim") || this.input.LT(1).getText().equalsIgnoreCase("value") || this.input.LT(1).getText().equalsIgnoreCase("xmlroot") || this.input.LT(1).getText().equalsIgnoreCase("json_array") || this.input.LT(1).getText().equalsIgnoreCase("appendChildxml") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxmlbefore") || this.enablesWithinOrOverClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("to_timestamp") || this.input.LT(1).getText().equalsIgnoreCase("concat") || this.input.LT(1).getText().equalsIgnoreCase("to_number") || this.input.LT(1).getText().equalsIgnoreCase("insertxmlafter") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxml") || this.input.LT(1).getText().equalsIgnoreCase("xmlelement") || this.enablesUsingClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("json_arrayagg") || this.input.LT(1).getText().equalsIgnoreCase("ltrim") || this.input.LT(1).getText().equalsIgnoreCase("json_mergepatch") || this.input.LT(1).getText().equalsIgnoreCase("updatexml") || this.input.LT(1).getText().equalsIgnoreCase("replace") || this.input.LT(1).getText().equalsIgnoreCase("last_value") || this.input.LT(1).getText().equalsIgnoreCase("insertchildxmlafter") || this.input.LT(1).getText().equalsIgnoreCase("to_char") || this.input.LT(1).getText().equalsIgnoreCase("rpad") || this.input.LT(1).getText().equalsIgnoreCase("power") || this.input.LT(1).getText().equalsIgnoreCase("round") || this.input.LT(1).getText().equalsIgnoreCase("collect") || this.enablesOverClause(this.input.LT(1).getText()) || this.input.LT(1).getText().equalsIgnoreCase("chr") || this.input.LT(1).getText().equalsIgnoreCase("json_value") || this.input.LT(1).getText().equalsIgnoreCase("lpad") || this.input.LT(1).getText().equalsIgnoreCase("treat") || this.input.LT(1).getText().equalsIgnoreCase("trim") || this.input.LT(1).getText().equalsIgnoreCase("xmlcolattval") || this.input.LT(1).getText().equalsIgnoreCase("extractvalue") || this.input.LT(1).getText().equalsIgnoreCase("substrb") || this.input.LT(1).getText().equalsIgnoreCase("xmlexists") || this.input.LT(1).getText().equalsIgnoreCase("xmltransform") || this.input.LT(1).getText().equalsIgnoreCase("xmlcast"))
                        && EvaluatePredicate(synpred331_PLSQLALLV1_fragment))
                    {
                        alt = 2;
                    }
                    else if (EvaluatePredicate(synpred332_PLSQLALLV1_fragment) && EvaluatePredicate(synpred332_PLSQLALLV1_fragment) && this.input.LT(1).getText().equalsIgnoreCase("json_object"))
                    {
                        // Alternative 3 needs both the synpred332 fragment to succeed and the
                        // literal name json_object.
                        alt = 3;
                    }
                    else
                    {
                        // Any other text under token type 117, or a listed name whose predicates
                        // fail, falls back to the general chain.
                        alt = 4;
                    }

                    break;
                }
                // These token types go straight to the general chain with no predicate.
                // SQL92_RESERVED_NOT is among them, so a leading NOT descends through
                // using_expression and the OR/AND levels into negated_expression.
                case 6:
                case 12:
                case 16:
                case 18:
                case 20:
                case 24:
                case 33:
                case 45:
                case 51:
                case 55:
                case 59:
                case 67:
                case PLSQL_NON_RESERVED_PIVOT:
                case PLSQL_NON_RESERVED_UNPIVOT:
                case 79:
                case 81:
                case 93:
                case 104:
                case 135:
                case 138:
                case 144:
                case SQL92_RESERVED_CURRENT:
                case SQL92_RESERVED_DATE:
                case SQL92_RESERVED_DEFAULT:
                case SQL92_RESERVED_DELETE:
                case SQL92_RESERVED_DISTINCT:
                case SQL92_RESERVED_END:
                case 159:
                case 160:
                case 161:
                case SQL92_RESERVED_FETCH:
                case SQL92_RESERVED_NOT:
                case SQL92_RESERVED_NULL:
                case SQL92_RESERVED_PRIOR:
                case SQL92_RESERVED_PROCEDURE:
                case 191:
                case 196:
                case 198:
                case UNSIGNED_INTEGER:
                {
                    alt = 4;
                    break;
                }

                // No alternative can start with this token. During backtracking the rule only
                // marks the attempt as failed so the enclosing predicate can try something else;
                // otherwise it throws, and the catch below reports and recovers.
                default:
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return retval;
                    }
                    NoViableAltException noViableAlt = new NoViableAltException("", 1817, 0, input);
                    throw noViableAlt;
                }
                }

                // Runs the alternative chosen above; alt is always 1 to 4 here because the default
                // case has already returned or thrown.
                switch (alt)
                {
                case 1:
                {
                    // Each sub-rule call is bracketed by PushFollow and PopFollow so error
                    // recovery knows which tokens may follow; PopFollow runs before the failure
                    // check so the follow stack stays balanced on early return.
                    this.PushFollow(Follow._cursor_expression_in_expression47158);
                    cursorExpression = this.cursor_expression();
                    this.PopFollow();
                    // After every sub-rule a failed speculative parse aborts at once, returning
                    // retval with whatever expLinks holds so far.
                    if (state.failed)
                        return retval;

                    // Details are combined only on a real (non-backtracking) parse, so a predicate
                    // trial run adds nothing.
                    if (state.backtracking == 0)
                    {
                        // A null sub-rule result is passed on as null rather than dereferenced.
                        this.AddCursorExpressionToExpressionDetails(ref retval.expLinks, cursorExpression != null ? cursorExpression.expLinks : null);
                    }

                    break;
                }
                case 2:
                {
                    this.PushFollow(Follow._decode_or_xml_functions_in_expression47184);
                    decodeOrXmlFunctions = this.decode_or_xml_functions();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        // Alternative 2 replaces expLinks with the function call's own details
                        // object instead of merging, so the empty object created at the start is
                        // dropped; it becomes null if the call returned null.
                        retval.expLinks = decodeOrXmlFunctions != null ? decodeOrXmlFunctions.expLinks : null;
                    }

                    // After the function call, tail_expression_clause is parsed repeatedly while
                    // its predicate holds; zero tails is allowed, and the loop stops at the first
                    // token where the predicate fails.
                    while (true)
                    {
                        // tailAlt 2 means no further tail; only a successful predicate switches it
                        // to 1.
                        int tailAlt = 2;
                        if (EvaluatePredicate(tail_expression_clause_predicate))
                        {
                            tailAlt = 1;
                        }

                        if (tailAlt != 1)
                            break;

                        Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails tailExpression = this.tail_expression_clause();
                        if (state.backtracking == 0)
                        {
                            // Each tail's details are combined into the call's details with the
                            // tail-specific merge helper rather than MergePlSqlExpressionDetails.
                            this.MergePlSqlExpressionDetails_Tail_Expression(ref retval.expLinks, tailExpression);
                        }
                    }

                    break;
                }
                case 3:
                {
                    this.PushFollow(Follow._json_object_call_in_expression47207);
                    jsonObjectCall = this.json_object_call();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        // The json_object call's details are merged into the fresh empty object
                        // created at the start.
                        this.MergePlSqlExpressionDetails(ref retval.expLinks, jsonObjectCall != null ? jsonObjectCall.expLinks : null);
                    }

                    break;
                }
                case 4:
                {
                    this.PushFollow(Follow._using_expression_in_expression47219);
                    usingExpression = this.using_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        // The general chain's details are added into the fresh object rather than
                        // replacing it.
                        this.AddUsingExpressionToExpressionDetails(ref retval.expLinks, usingExpression != null ? usingExpression.expLinks : null);
                    }

                    // GetUsingOperator decides whether a USING clause follows; only the value 1
                    // parses using_key and standard_using_clause, and any other value skips the
                    // clause entirely.
                    int usingAlt = this.GetUsingOperator();
                    switch (usingAlt)
                    {
                    case 1:
                    {
                        // The USING keyword is consumed first, then the clause body; each step
                        // returns immediately on a failed speculative parse.
                        this.PushFollow(Follow._using_key_in_expression47237);
                        this.using_key();
                        this.PopFollow();
                        if (state.failed)
                            return retval;

                        this.PushFollow(Follow._standard_using_clause_in_expression47244);
                        standardUsingClause = this.standard_using_clause();
                        this.PopFollow();
                        if (state.failed)
                            return retval;

                        break;
                    }
                    }

                    break;
                }
                }

                // After any alternative, when the select_list_elements_Period_predicate holds, a
                // PERIOD and a further complete expression are parsed and their details merged
                // here. Longer chains are handled by recursion, since the nested expression checks
                // the same predicate after its own alternative.
                if (this.EvaluatePredicate(select_list_elements_Period_predicate))
                {
                    // Match consumes the PERIOD or signals failure; in backtracking mode that
                    // shows up as state.failed, checked next.
                    this.Match(this.input, PERIOD, Follow._PERIOD_in_general_element_part62632);
                    if (state.failed)
                        return retval;

                    this.PushFollow(Follow._expression_in_row_limiting_clause);
                    // The nested call runs its own LeaveRule_expression on exit, so a solidus
                    // right after the continued expression is handled by that inner call before
                    // control returns here.
                    expression_return nextExpression = this.expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        this.MergePlSqlExpressionDetails(ref retval.expLinks, nextExpression != null ? nextExpression.expLinks : null);
                    }
                }

                // LT(-1) is the last token consumed, so Stop marks the end of everything parsed in
                // this rule, including any tails, USING clause or PERIOD continuation.
                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException re)
            {
                // ReportError records the problem and Recover skips tokens to resynchronise;
                // retval is still returned with the details gathered before the error.
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally
            {
                // LeaveRule comes first, then solidus handling, so the solidus check runs on every
                // exit, whether successful, failed or recovered.
                this.LeaveRule("expression", 828);
                this.LeaveRule_expression();
            }
            return retval;
        }

        /// <summary>
        /// OVERLAPS level: one overlaps_expression followed by zero or more OVERLAPS
        /// overlaps_expression pairs. The first operand's details become the result and each later
        /// operand's details are merged into it.
        /// </summary>
        [GrammarRule("using_expression")]
        private using_expression_return using_expression()
        {
            this.EnterRule("using_expression", 829);
            using_expression_return retval = new using_expression_return(this);
            retval.Start = this.input.LT(1);
            overlaps_expression_return firstOverlaps = default;
            overlaps_expression_return nextOverlaps = default;
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                // The first operand is required; a failure here returns before any loop iteration.
                this.PushFollow(Follow._overlaps_expression_in_using_expression47282);
                firstOverlaps = this.overlaps_expression();
                this.PopFollow();
                if (state.failed)
                    return retval;

                if (state.backtracking == 0)
                {
                    // The first operand's details object replaces the fresh one rather than being
                    // copied into it, so later merges go into that object.
                    retval.expLinks = firstOverlaps != null ? firstOverlaps.expLinks : null;
                }

                while (true)
                {
                    int alt = 2;
                    // The loop continues only while the next token is SQL92_RESERVED_OVERLAPS. For
                    // example, a OVERLAPS b OVERLAPS c runs two iterations, merging b and then c
                    // into the details taken from a.
                    int next = this.input.LA(1);
                    if (next == SQL92_RESERVED_OVERLAPS)
                    {
                        alt = 1;
                    }

                    if (alt != 1)
                        break;

                    // The OVERLAPS keyword is consumed by its own rule before the next operand is
                    // parsed.
                    this.PushFollow(Follow._overlaps_key_in_using_expression47289);
                    this.overlaps_key();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    this.PushFollow(Follow._overlaps_expression_in_using_expression47295);
                    nextOverlaps = this.overlaps_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        this.MergePlSqlExpressionDetails(ref retval.expLinks, nextOverlaps != null ? nextOverlaps.expLinks : null);
                    }
                }

                // Stop is the last token of the final operand, since the loop exits without
                // consuming the token that ended it.
                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException re)
            {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally
            {
                this.LeaveRule("using_expression", 829);
            }
            return retval;
        }

        /// <summary>
        /// OR level: one logical_and_expression followed by zero or more OR logical_and_expression
        /// pairs. Details from all operands end up in the first operand's details object, and the
        /// result is marked boolean once any OR is seen.
        /// </summary>
        [GrammarRule("overlaps_expression")]
        private overlaps_expression_return overlaps_expression()
        {
            this.EnterRule("overlaps_expression", 830);
            overlaps_expression_return retval = new overlaps_expression_return(this);
            retval.Start = this.input.LT(1);
            logical_and_expression_return firstAnd = default;
            logical_and_expression_return nextAnd = default;
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                this.PushFollow(Follow._logical_and_expression_in_overlaps_expression47327);
                firstAnd = this.logical_and_expression();
                this.PopFollow();
                if (state.failed)
                    return retval;

                if (state.backtracking == 0)
                {
                    // With no OR present, the single operand's details pass through unchanged,
                    // keeping whatever type link it already had.
                    retval.expLinks = firstAnd != null ? firstAnd.expLinks : null;
                }

                while (true)
                {
                    int alt = 2;
                    int next = this.input.LA(1);
                    // Only the OR token continues the chain; any other token ends this level and
                    // is left for the caller.
                    if (next == SQL92_RESERVED_OR)
                    {
                        alt = 1;
                    }

                    if (alt != 1)
                        break;

                    this.PushFollow(Follow._or_key_in_overlaps_expression47334);
                    this.or_key();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    this.PushFollow(Follow._logical_and_expression_in_overlaps_expression47340);
                    nextAnd = this.logical_and_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        this.MergePlSqlExpressionDetails(ref retval.expLinks, nextAnd != null ? nextAnd.expLinks : null);
                        // The type link is set to boolean after each merge; for x OR y, x's
                        // details receive y's details and are then marked boolean.
                        this.SetExpressionTypeLinkToBoolean(retval.expLinks);
                    }
                }

                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException re)
            {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally
            {
                this.LeaveRule("overlaps_expression", 830);
            }
            return retval;
        }

        /// <summary>
        /// AND level: one negated_expression followed by zero or more AND negated_expression pairs,
        /// merged and marked boolean exactly like the OR level. Because this level sits below OR, a
        /// OR b AND c is parsed with b AND c as a single operand of the OR.
        /// </summary>
        [GrammarRule("logical_and_expression")]
        private logical_and_expression_return logical_and_expression()
        {
            this.EnterRule("logical_and_expression", 831);
            logical_and_expression_return retval = new logical_and_expression_return(this);
            retval.Start = this.input.LT(1);
            negated_expression_return firstNegated = default;
            negated_expression_return nextNegated = default;
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                this.PushFollow(Follow._negated_expression_in_logical_and_expression47372);
                firstNegated = this.negated_expression();
                this.PopFollow();
                if (state.failed)
                    return retval;

                if (state.backtracking == 0)
                {
                    // With no AND present, the operand's details are returned as they are and not
                    // marked boolean.
                    retval.expLinks = firstNegated != null ? firstNegated.expLinks : null;
                }

                while (true)
                {
                    int alt = 2;
                    int next = this.input.LA(1);
                    // Only the AND token continues the chain; anything else, including OR, ends
                    // this level.
                    if (next == SQL92_RESERVED_AND)
                    {
                        alt = 1;
                    }

                    if (alt != 1)
                        break;

                    this.PushFollow(Follow._and_key_in_logical_and_expression47380);
                    this.and_key();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    this.PushFollow(Follow._negated_expression_in_logical_and_expression47385);
                    nextNegated = this.negated_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        this.MergePlSqlExpressionDetails(ref retval.expLinks, nextNegated != null ? nextNegated.expLinks : null);
                        // Marking happens after each AND operand, so a chain of three operands
                        // sets the boolean type link twice on the same details object.
                        this.SetExpressionTypeLinkToBoolean(retval.expLinks);
                    }
                }

                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException re)
            {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally
            {
                this.LeaveRule("logical_and_expression", 831);
            }
            return retval;
        }

        /// <summary>
        /// NOT level: a leading NOT recurses into this same rule, otherwise the input is handed to
        /// equality_expression. For NOT NOT x the rule recurses twice; each NOT level takes the
        /// nested details and marks them boolean.
        /// </summary>
        [GrammarRule("negated_expression")]
        private negated_expression_return negated_expression()
        {
            this.EnterRule("negated_expression", 832);
            negated_expression_return retval = new negated_expression_return(this);
            retval.Start = this.input.LT(1);
            negated_expression_return negatedExpression = default;
            equality_expression_return equalityExpression = default;
            retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
            try
            {
                int alt = 2;
                // The token sets are exclusive: NOT selects the prefix branch, and the listed
                // token types, which match the general-chain list in expression plus types 117 and
                // 149, go to equality_expression.
                switch (this.input.LA(1))
                {
                case SQL92_RESERVED_NOT:
                {
                    alt = 1;
                    break;
                }
                case 6:
                case 12:
                case 16:
                case 18:
                case 20:
                case 24:
                case 33:
                case 45:
                case 51:
                case 55:
                case 59:
                case 67:
                case PLSQL_NON_RESERVED_PIVOT:
                case PLSQL_NON_RESERVED_UNPIVOT:
                case 79:
                case 81:
                case 93:
                case 104:
                case 117:
                case 135:
                case 138:
                case 144:
                case SQL92_RESERVED_CURRENT:
                case 149:
                case SQL92_RESERVED_DATE:
                case SQL92_RESERVED_DEFAULT:
                case SQL92_RESERVED_DELETE:
                case SQL92_RESERVED_DISTINCT:
                case SQL92_RESERVED_END:
                case 159:
                case 160:
                case 161:
                case SQL92_RESERVED_FETCH:
                case SQL92_RESERVED_NULL:
                case SQL92_RESERVED_PRIOR:
                case SQL92_RESERVED_PROCEDURE:
                case 191:
                case 196:
                case 198:
                case UNSIGNED_INTEGER:
                {
                    alt = 2;
                    break;
                }

                // No alternative starts with this token: fail quietly while backtracking,
                // otherwise throw for the catch below to report and recover.
                default:
                {
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return retval;
                    }
                    NoViableAltException noViableAlt = new NoViableAltException("", 1821, 0, input);
                    throw noViableAlt;
                }
                }

                switch (alt)
                {
                case 1:
                {
                    // The NOT keyword is consumed before recursing, so each recursion level
                    // handles exactly one NOT.
                    this.PushFollow(Follow._not_key_in_negated_expression47418);
                    this.not_key();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    this.PushFollow(Follow._negated_expression_in_negated_expression47424);
                    negatedExpression = this.negated_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        // The nested result's details object is taken over directly and then
                        // marked boolean, whatever type the operand had.
                        retval.expLinks = negatedExpression != null ? negatedExpression.expLinks : null;
                        this.SetExpressionTypeLinkToBoolean(retval.expLinks);
                    }

                    break;
                }
                case 2:
                {
                    this.PushFollow(Follow._equality_expression_in_negated_expression47440);
                    equalityExpression = this.equality_expression();
                    this.PopFollow();
                    if (state.failed)
                        return retval;

                    if (state.backtracking == 0)
                    {
                        // Without NOT, the equality_expression details pass up unchanged, with no
                        // boolean marking.
                        retval.expLinks = equalityExpression != null ? equalityExpression.expLinks : null;
                    }

                    break;
                }
                }

                // Stop is set only on a successful parse; early returns and the recovered error
                // path leave it unassigned.
                retval.Stop = this.input.LT(-1);
            }
            catch (RecognitionException re)
            {
                this.ReportError(re);
                this.Recover(this.input, re);
            }
            finally
            {
                // LeaveRule in finally balances EnterRule on every path, including the early
                // returns and the recursive NOT calls.
                this.LeaveRule("negated_expression", 832);
            }
            return retval;
        }
    }
}
